/// <summary>
/// The texts of the backup dialog and the SQL fragments its list, backup and restore statements are
/// built from (BackupOperations joins them with the database name and the file).
/// </summary>
public static class AppResources
{
    public const string DatabaseListQuery = "sp_databases";
    // + database + "' FROM DISK = '" + file + "' WITH REPLACE"
    public const string BackUpSQLCommand = "RESTORE DATABASE N'";
    // + file + BackUpDatabaseCommand + database + BackUpOptions
    public const string BackUpCommand = "DECLARE @file nvarchar(4000) = N'";
    public const string BackUpDatabaseCommand = "'\nBACKUP DATABASE [";
    public const string BackUpOptions = "] TO DISK = @file WITH INIT";

    public const string FormFontName = "Tahoma";
    public const string strFormTitle = "Database Backup";
    public const string strDatabaseLabel = "Database";
    public const string strRestoreButton = "Restore";
    public const string strBackupButton = "Backup";
    public const string strBackupAuthorizedFile = "Backup files (*.vtyd)|*.vtyd|All files (*.*)|*.*";
    public const string strBackupDBRestore = "Choose the backup file to restore";
    public const string strBackupDBSave = "Choose where to save the backup";
    public const string strBackupDBStatus = "Choose Backup or Restore for the selected database.";
    public const string strBilgi = "Information";
    public const string strErrorTitle = "Error";
    public const string strBackupRestored = "The database was restored.";
    public const string strBackupRestoreError = "The database could not be restored: ";
    public const string strBackupDBSuccess = "The database was backed up.";
    public const string strBackupDBErrorMessagePre = "The database could not be backed up: ";
    public const string strRestoreDBProgress = "Restoring the database...";
    public const string strBackupDBProgress = "Backing up the database...";
    public const string strBackupDBError = "The operation failed.";
    public const string strBackupDBFinished = "Restore finished.";
    public const string strProcessSuccess = "Backup finished.";
}

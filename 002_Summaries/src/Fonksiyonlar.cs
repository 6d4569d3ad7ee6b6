using System;
using System.Data;

/// <summary>
/// Shared helpers of the program.
/// </summary>
public static class Fonksiyonlar
{
    /// <summary>
    /// Writes the default rows the program needs in a new database after Setting.sql has run: the
    /// analysis settings row, without which the laboratory and prescription windows do not open.
    /// </summary>
    public static void DefaultValues(ClassSqlSrvConnect connection)
    {
        if (Convert.ToInt32(connection.TekWorth("SELECT COUNT(*) FROM dbo.SettingsAnalysis")) == 0)
            connection.Save("INSERT INTO dbo.SettingsAnalysis (CreatedBy, CreatedDate) VALUES (@CreatedBy, @CreatedDate)",
                new[]
                {
                    connection.SetParameter("@CreatedBy", SqlDbType.NVarChar, Environment.UserName),
                    connection.SetParameter("@CreatedDate", SqlDbType.DateTime, DateTime.Now)
                });
    }
}

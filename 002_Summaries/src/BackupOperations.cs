/*
 * Runs the form that backs up and restores server databases. On load it fills a drop-down list
 * with database names from a query. Each button asks for a backup file, then starts a worker
 * thread that sends one backup or restore command. The worker calls back to the UI thread through
 * Invoke, first to lock the controls and start a marquee, then to show success or error, and last
 * to unlock them again. The shared state is the control set, which only the UI thread touches.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Licensing;

[LicenseProvider(typeof(AppLicenseProvider))]
public class BackupOperations : Form
{
    private System.ComponentModel.IContainer components = null;
    private ComboBox cbBackupDBList;
    private Label lblDatabase;
    private Button bBackupRestore;
    private Button bBackupCreate;
    /// <summary>
    /// Used only as a busy indicator: its style switches between Marquee and Continuous, and its
    /// value is never set.
    /// </summary>
    private ProgressBar pbImportStatus;
    private Label lblDurum;

    /// <summary>
    /// LicenseManager.Validate throws a LicenseException when the provider grants no license, so
    /// the type cannot be used without one; a static constructor runs this check once, before the
    /// first instance.
    /// </summary>
    static BackupOperations()
    {
        LicenseManager.Validate(typeof(BackupOperations));
    }

    public BackupOperations(bool master)
    {
        InitializeComponent();
        // Restore is hidden unless master is true; backup stays available to every caller.
        if (!master)
            bBackupRestore.Visible = false;
    }

    /// <summary>
    /// Wired to the form's Load event in InitializeComponent. It treats column 0 of each result row
    /// as a database name and selects the first one, so the list never starts empty when names
    /// exist.
    /// </summary>
    private void cbBackupDBList_Load(object sender, EventArgs e)
    {
        ClassSqlSrvConnect bgl = DBCONNECT.Bagla();
        try
        {
            cbBackupDBList.Items.Clear();
            DataTable dtDBList = new DataTable();
            bgl.dtVeriDoldur(dtDBList, AppResources.DatabaseListQuery, null, true);
            foreach (DataRow dr in dtDBList.Rows)
            {
                cbBackupDBList.Items.Add(dr[0].ToString());
            }
            if (cbBackupDBList.Items.Count > 0)
                cbBackupDBList.SelectedIndex = 0;
        }
        catch (System.Exception ex)
        {

            // Load errors are only reported, which leaves the list empty or partly filled.
            MessageBox.Goster(ex.Message);
        }

    }
	private void bBackupRestore_Click(object sender, EventArgs e)
    {
        string vtadi = cbBackupDBList.Text;
        OpenFileDialog of = new OpenFileDialog();
        DateTime dt = DateTime.Now;
        of.AddExtension = true;
        // Suggests a default name of eight digits, year then month then day, padded so that month
        // 3 becomes "03".
        of.FileName = dt.Year.ToString().PadLeft(4, '0') + dt.Month.ToString().PadLeft(2, '0') + dt.Day.ToString().PadLeft(2, '0');
        of.Filter = AppResources.strBackupAuthorizedFile;
        of.Title = AppResources.strBackupDBRestore;
        if (of.ShowDialog() == DialogResult.OK)
        {

            // The chosen name is already held in vtadi, so the worker thread still uses it after
            // the list is cleared here.
            cbBackupDBList.Text = "";
            string yedekdosya = of.FileName;
            // The thread keeps the UI responsive during a long restore. The UI helpers change
            // controls, so each one is marshalled back with Invoke.
            System.Threading.Thread t1 = new System.Threading.Thread(delegate()
            {
                this.Invoke((MethodInvoker)BackupStart);
                ClassSqlSrvConnect bagla = null;
                try
                {
                    bagla = DBCONNECT.Bagla();
                    bagla.Open();
                    // Single quotes in the path are doubled so the path stays inside its quoted
                    // SQL literal; WITH REPLACE lets the restore overwrite the existing database.
                    bagla.Save(AppResources.BackUpSQLCommand + vtadi + "' FROM DISK = '" + yedekdosya.Replace("'", "''") + "' WITH REPLACE", null, false);

                    this.Invoke((MethodInvoker)BackupFinished);

                    MessageBox.Goster(AppResources.strBackupRestored
                    , AppResources.strBilgi);

                }
                catch (System.Exception ex)
                {
                    this.Invoke((MethodInvoker)BackupError);
                    MessageBox.Goster(AppResources.strBackupRestoreError + ex.Message
                            , AppResources.strErrorTitle);
                }
                finally
                {
                    if (bagla != null)
                        bagla.Close();
                }
                // Runs after both success and handled failure, because the catch does not rethrow,
                // so the controls are always re-enabled.
                this.Invoke((MethodInvoker)BackFinished);
            });
            t1.Start();
        }

    }

    private void bBackupCreate_Click(object sender, EventArgs e)
    {
        string vtadi = cbBackupDBList.Text;
        SaveFileDialog of = new SaveFileDialog();
        DateTime dt = DateTime.Now;
        of.AddExtension = true;
        of.FileName = dt.Year.ToString().PadLeft(4, '0') + dt.Month.ToString().PadLeft(2, '0') + dt.Day.ToString().PadLeft(2, '0');
        of.Filter = AppResources.strBackupAuthorizedFile;
        of.Title = AppResources.strBackupDBSave;
        if (of.ShowDialog() == DialogResult.OK)
		{

            cbBackupDBList.Text = "";
            string yedekdosya = of.FileName;
            System.Threading.Thread t1 = new System.Threading.Thread(delegate()
            {
                this.Invoke((MethodInvoker)AfterLoad);
                ClassSqlSrvConnect bagla = null;
                try
                {
                    bagla = DBCONNECT.Bagla();
                    bagla.Open();
                    // The command is built from three resource fragments, with the escaped file
                    // path and the database name between them.
                    bagla.Save(AppResources.BackUpCommand + yedekdosya.Replace("'", "''") +
                        AppResources.BackUpDatabaseCommand + vtadi +
                        AppResources.BackUpOptions, null, false);
                    this.Invoke((MethodInvoker)LoadFinishedSuccessfully);
                    MessageBox.Goster(AppResources.strBackupDBSuccess
                    , AppResources.strBilgi);

                }
                catch (System.Exception ex)
                {
                    this.Invoke((MethodInvoker)EditingError);
                    MessageBox.Goster(
                        AppResources.strBackupDBErrorMessagePre + ex.Message
                        , AppResources.strErrorTitle);
                }
                finally
                {
                    if (bagla != null)
                        bagla.Close();
                }
                // Mirrors the restore path: the controls are unlocked whether the backup succeeded
                // or failed.
                this.Invoke((MethodInvoker)LoadFinished);

            });
            t1.Start();
		}

    }

    /// <summary>
    /// The status hint appears only while a database name is selected.
    /// </summary>
    private void cbBackupDBList_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbBackupDBList.Text != "")
            lblDurum.Text = AppResources.strBackupDBStatus;
        else
            lblDurum.Text = "";
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Besides layout, this wires the Load, Click and SelectedIndexChanged handlers. DropDownList
    /// style limits the choice to the names loaded from the server.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupOperations));
        this.cbBackupDBList = new System.Windows.Forms.ComboBox();
        this.lblDatabase = new System.Windows.Forms.Label();
        this.bBackupRestore = new System.Windows.Forms.Button();
        this.bBackupCreate = new System.Windows.Forms.Button();
        this.pbImportStatus = new System.Windows.Forms.ProgressBar();
        this.lblDurum = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // cbBackupDBList
        // 
        this.cbBackupDBList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbBackupDBList.FormattingEnabled = true;
        this.cbBackupDBList.Location = new System.Drawing.Point(129, 12);
        this.cbBackupDBList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.cbBackupDBList.Name = "cbBackupDBList";
        this.cbBackupDBList.Size = new System.Drawing.Size(330, 28);
        this.cbBackupDBList.TabIndex = 21;
        this.cbBackupDBList.SelectedIndexChanged += new System.EventHandler(this.cbBackupDBList_SelectedIndexChanged);
        // 
        // lblDatabase
        // 
        this.lblDatabase.AutoSize = true;
        this.lblDatabase.Location = new System.Drawing.Point(23, 15);
        this.lblDatabase.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblDatabase.Name = "lblDatabase";
        this.lblDatabase.Size = new System.Drawing.Size(89, 20);
        this.lblDatabase.TabIndex = 20;
        this.lblDatabase.Text = AppResources.strDatabaseLabel;
        // 
        // bBackupRestore
        // 
        this.bBackupRestore.Image = PellaVex.Properties.Resources.button2_Image;
        this.bBackupRestore.Location = new System.Drawing.Point(199, 48);
        this.bBackupRestore.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.bBackupRestore.Name = "bBackupRestore";
        this.bBackupRestore.Size = new System.Drawing.Size(126, 49);
        this.bBackupRestore.TabIndex = 25;
        this.bBackupRestore.Text = AppResources.strRestoreButton;
        this.bBackupRestore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.bBackupRestore.UseVisualStyleBackColor = true;
        this.bBackupRestore.Click += new System.EventHandler(this.bBackupRestore_Click);
        // 
        // bBackupCreate
        // 
        this.bBackupCreate.Image = PellaVex.Properties.Resources.button3_Image;
        this.bBackupCreate.Location = new System.Drawing.Point(333, 48);
        this.bBackupCreate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.bBackupCreate.Name = "bBackupCreate";
        this.bBackupCreate.Size = new System.Drawing.Size(126, 49);
        this.bBackupCreate.TabIndex = 26;
        this.bBackupCreate.Text = AppResources.strBackupButton;
        this.bBackupCreate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.bBackupCreate.UseVisualStyleBackColor = true;
        this.bBackupCreate.Click += new System.EventHandler(this.bBackupCreate_Click);
        // 
        // pbImportStatus
        // 
        this.pbImportStatus.Location = new System.Drawing.Point(12, 153);
        this.pbImportStatus.Name = "pbImportStatus";
        this.pbImportStatus.Size = new System.Drawing.Size(447, 23);
        this.pbImportStatus.TabIndex = 27;
        // 
        // lblDurum
        // 
        this.lblDurum.AutoSize = true;
        this.lblDurum.Font = new System.Drawing.Font(AppResources.FormFontName, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.lblDurum.Location = new System.Drawing.Point(9, 133);
        this.lblDurum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblDurum.Name = "lblDurum";
        this.lblDurum.Size = new System.Drawing.Size(269, 17);
        this.lblDurum.TabIndex = 28;
        this.lblDurum.Text = "";
        // 
        // BackupOperations
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(468, 184);
        this.Controls.Add(this.lblDurum);
        this.Controls.Add(this.pbImportStatus);
        this.Controls.Add(this.bBackupCreate);
        this.Controls.Add(this.bBackupRestore);
        this.Controls.Add(this.cbBackupDBList);
        this.Controls.Add(this.lblDatabase);
        this.Font = new System.Drawing.Font(AppResources.FormFontName, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.Name = "BackupOperations";
        this.Text = AppResources.strFormTitle;
        this.Load += new System.EventHandler(this.cbBackupDBList_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Locks every input so a second operation cannot start while a restore runs.
    /// </summary>
    private void BackupStart()
    {
        cbBackupDBList.Enabled = false;
        bBackupRestore.Enabled = false;
        bBackupCreate.Enabled = false;
        pbImportStatus.Style = ProgressBarStyle.Marquee;
        lblDurum.Text = AppResources.strRestoreDBProgress;
    }
    private void BackupError()
    {
        lblDurum.Text = AppResources.strBackupDBError;
    }
    private void BackupFinished()
    {
        lblDurum.Text = AppResources.strBackupDBFinished;
    }
    /// <summary>
    /// Undoes BackupStart but leaves lblDurum as set, so the success or error text stays visible.
    /// </summary>
    private void BackFinished()
    {
        cbBackupDBList.Enabled = true;
        bBackupRestore.Enabled = true;
        bBackupCreate.Enabled = true;
        pbImportStatus.Style = ProgressBarStyle.Continuous;
    }
    /// <summary>
    /// Same as BackupStart except for the progress text shown.
    /// </summary>
    private void AfterLoad()
    {
        cbBackupDBList.Enabled = false;
        bBackupRestore.Enabled = false;
        bBackupCreate.Enabled = false;
        pbImportStatus.Style = ProgressBarStyle.Marquee;
        lblDurum.Text = AppResources.strBackupDBProgress;
    }
    private void LoadFinishedSuccessfully()
    {
        lblDurum.Text = AppResources.strProcessSuccess;
    }
    private void EditingError()
    {
        lblDurum.Text = AppResources.strBackupDBError;
    }
    /// <summary>
    /// Same as BackFinished, used after a backup.
    /// </summary>
    private void LoadFinished()
    {
        cbBackupDBList.Enabled = true;
        bBackupRestore.Enabled = true;
        bBackupCreate.Enabled = true;
        pbImportStatus.Style = ProgressBarStyle.Continuous;
    }

}

using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Drawing;

public class DBCONNECT : Form
{
    /// <summary>
    /// Connection values shared by loading, saving and the connection helpers; Ayarlari_kaydet
    /// copies the form's controls into these fields when OK is pressed and whenever Bagla_form
    /// builds a connection.
    /// </summary>
    public string Server = "";
    public bool Integrated = true;
    public string Username = "";
    public string Password = "";
    /// <summary>
    /// Path of the creation script; Ayarlari_yukle derives it from the startup folder and shows it
    /// in textBox1, which is what the create and Default Values actions read afterwards.
    /// </summary>
    public string script = "";
    public string DataBase = "";

    /// <summary>
    /// When true, loading and saving go through SettingsSave; when false the form shows whatever
    /// the public fields hold at load and saving only updates those fields.
    /// </summary>
    private bool reg = true;

    public DBCONNECT()
    {
        reg = true;
        InitializeComponent();
    }

    /// <summary>
    /// Lets the caller turn off the SettingsSave round trip, for example to edit values that were
    /// placed in the public fields before the form is shown.
    /// </summary>
    public DBCONNECT(bool reg)
    {
        this.reg = reg;
        InitializeComponent();
    }

    /// <summary>
    /// Bracket-quotes a SQL identifier by doubling every closing bracket: "a]b" becomes "[a]]b]",
    /// and null becomes "[]", which the server then rejects as an empty name.
    /// </summary>
    static string QuoteName(string name)
    {
        return "[" + (name ?? "").Replace("]", "]]") + "]";
    }

    /// <summary>
    /// Doubles single quotes so a value can sit inside a literal the caller has already opened:
    /// "O'Brien" becomes "O''Brien". It adds no surrounding quotes itself; null gives "".
    /// </summary>
    static string QuoteLiteral(string value)
    {
        return (value ?? "").Replace("'", "''");
    }

    /// <summary>
    /// Runs once from the Load event. The fields are refreshed from SettingsSave only when reg is
    /// true, but the script path is recomputed on every load either way, so a value placed in
    /// script beforehand is replaced.
    /// </summary>
    void Ayarlari_yukle()
    {
        if (reg)
        {
            Server = SettingsSave.AyarGetir("Server");
            // Only the exact text "Windows Auth" means integrated security; any other stored
            // value, including the "first" written by Ayarlari_kaydet, reads as SQL Server
            // authentication.
            Integrated = SettingsSave.AyarGetir("Integrated") == "Windows Auth" ? true : false;
            Username = SettingsSave.AyarGetir("Username");
            Password = SettingsSave.AyarGetir("Password");
            DataBase = SettingsSave.AyarGetir("Database");
        }
        try
        {
            string tt = Application.StartupPath;
            // Every folder named Client is removed from the startup path: "C:\App\Client" gives
            // "C:\App\script.sql", and "C:\Clients" keeps its name.
            tt = (tt + "\\").Replace("\\Client\\", "\\");
            script = tt + "script.sql";
        }
        catch (Exception)
        {
        }

        // An empty server name only changes what the combo box shows: on a machine named PC1 it
        // shows "PC1\SQLEXPRESS", while the Server field stays empty until the form is saved.
        if (Server == "")
            comboBox_Server.Text = Environment.MachineName + "\\" + "SQLEXPRESS";
        else
            comboBox_Server.Text = Server;

        if (Integrated == true)
            radioButton_integratedSecurityYes.Checked = true;
        else
            radioButton_integratedSecurityNo.Checked = true;
        textBox_UserName.Text = Username;
        textBox_Password.Text = Password;
        textBox1.Text = script;
        comboBox_DataBase.Text = DataBase;
    }

    /// <summary>
    /// Reads the controls first and persists afterwards, so the stored settings always match the
    /// fields as they stand after this call.
    /// </summary>
    void Ayarlari_kaydet()
    {
        try
        {
            Server = comboBox_Server.Text;
            Integrated = radioButton_integratedSecurityYes.Checked;
            Username = textBox_UserName.Text;
            Password = textBox_Password.Text;
            DataBase = comboBox_DataBase.Text;
        }
        catch (Exception)
        { }

        if (reg)
        {
            SettingsSave.AyarYaz("Server", Server);
            // Written as "Windows Auth" or "first", the inverse of the test in Ayarlari_yukle, so
            // a save followed by a load keeps the authentication choice.
            SettingsSave.AyarYaz("Integrated", Integrated == true ? "Windows Auth" : "first");
            SettingsSave.AyarYaz("Username", Username);
            SettingsSave.AyarYaz("Password", Password);
            SettingsSave.AyarYaz("Database", DataBase);

            // The same five values are written a second time with SettingsSave.WindowsService set
            // to true; the finally block puts the flag back to false even if one of those writes
            // throws, and failures in that second pass are swallowed.
            if (SettingsSave.WindowsService == false)
            {
                SettingsSave.WindowsService = true;
                try
                {
                    SettingsSave.AyarYaz("Server", Server);
                    SettingsSave.AyarYaz("Integrated", Integrated == true ? "Windows Auth" : "first");
                    SettingsSave.AyarYaz("Username", Username);
                    SettingsSave.AyarYaz("Password", Password);
                    SettingsSave.AyarYaz("Database", DataBase);
                }
                catch (Exception)
                {
                }
                finally
                {
                    SettingsSave.WindowsService = false;
                }
            }
        }
    }

    private void DBCONNECT_Load(object sender, EventArgs e)
    {
        Ayarlari_yukle();
    }

    /// <summary>
    /// Saving before closing with OK means the public fields and the stored settings both hold the
    /// edited values when the dialog returns.
    /// </summary>
    private void btn_Connect_Click(object sender, EventArgs e)
    {
        Ayarlari_kaydet();
        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Makes the database list load once per setting change: cleared when a list is loaded, set
    /// again when a load fails, when the server list is opened, and when the user name, password or
    /// authentication choice changes.
    /// </summary>
    bool dataBaseEnumaratorRun = true;

    private void comboBox_DataBase_DropDown(object sender, EventArgs e)
    {
        if (dataBaseEnumaratorRun)
        {
            dataBaseEnumaratorRun = false;
            ComboBox cb = (ComboBox)sender;
            string temp = cb.Text;
            cb.Text = "";
            // The connection is built from the controls as they stand and is given an empty
            // database name, so the list comes from whatever the server offers as default; nothing
            // is saved here.
            ClassSqlSrvConnect baglan = new ClassSqlSrvConnect(
                ClassSqlSrvConnect.connection_string(
                    radioButton_integratedSecurityYes.Checked,
                    comboBox_Server.Text, "", "",
                    textBox_UserName.Text, textBox_Password.Text));
            cb.Text = temp;
            try
            {
                cb.Items.Clear();
                DataTable dt = new DataTable();
                // sp_databases returns one row per database with the name in the first column,
                // which is the only column copied into the list.
                baglan.dtVeriDoldur(dt, "sp_databases", null, true);
                foreach (DataRow r in dt.Rows)
                {
                    cb.Items.Add(r[0].ToString());
                }
            }
            catch (Exception x)
            {
                // Re-arming the flag after a failure lets the next drop-down try again, for
                // instance once a wrong password has been corrected.
                dataBaseEnumaratorRun = true;
                MessageBox.Goster(x.Message);
            }
        }
    }

    /// <summary>
    /// Set to false on the first drop-down and never set back in this form, so the network scan for
    /// servers happens at most once per form instance.
    /// </summary>
    bool combobox_Server_enumertorRun = true;

    private void comboBox_Server_DropDown(object sender, EventArgs e)
    {
        if (combobox_Server_enumertorRun)
        {
            combobox_Server_enumertorRun = false;
            // A new server may be chosen from this list, so the database list is marked for
            // reloading on its next drop-down.
            dataBaseEnumaratorRun = true;
            try
            {
                comboBox_Server.Items.Clear();
                // GetDataSources broadcasts on the network and can take several seconds; the call
                // blocks the UI thread until it returns.
                DataTable serversTable = SqlDataSourceEnumerator.Instance.GetDataSources();

                if (serversTable.Rows.Count > 0)
                {
                    foreach (DataRow r in serversTable.Rows)
                    {//tüm satırları döngüye al
                        string serverName = r[0].ToString();
                        string instanceName = r[1].ToString();
                        // Rows for a default instance have a blank instance name: server "HOST"
                        // with instance "SQLEXPRESS" is listed as "HOST\SQLEXPRESS", and with a
                        // blank instance as just "HOST".
                        if (instanceName.Trim() != "")
                            instanceName = "\\" + instanceName;
                        comboBox_Server.Items.Add(serverName + instanceName);
                    }// end foreach
                }
            }
            catch (Exception x)
            {
                MessageBox.Goster(x.Message);
            }
        }
    }

    /// <summary>
    /// Builds a connection from the stored settings only, never from the form, for the database vt;
    /// an empty vt leaves the database unset. Any exception while building returns null instead of
    /// throwing.
    /// </summary>
    public static ClassSqlSrvConnect Bagla(string vt)
    {
        try
        {
            ClassSqlSrvConnect baglan = new ClassSqlSrvConnect(
                    ClassSqlSrvConnect.connection_string(
                        SettingsSave.AyarGetir("Integrated") == "Windows Auth" ? true : false,
                        SettingsSave.AyarGetir("Server"), "", vt,
                        SettingsSave.AyarGetir("Username"), SettingsSave.AyarGetir("Password")));
            return baglan;
        }
        catch (Exception)
        {
        }
        return null;
    }

    public static ClassSqlSrvConnect Bagla()
    {
        return Bagla("");
    }

    /// <summary>
    /// Returns null when no server is entered, or when SQL authentication is chosen with an empty
    /// user name. Callers call Open on the result inside a try, so a null shows up as a caught
    /// exception and its error message.
    /// </summary>
    ClassSqlSrvConnect Bagla_form()
    {
        if (string.IsNullOrEmpty(comboBox_Server.Text))
            return null;
        if (!radioButton_integratedSecurityYes.Checked && string.IsNullOrEmpty(textBox_UserName.Text))
            return null;
        // Saving first takes the form's values into the fields (and into the stored settings when
        // reg is true); the connection is built from those fields, never from what was stored
        // before.
        Ayarlari_kaydet();
        return new ClassSqlSrvConnect(
            ClassSqlSrvConnect.connection_string(Integrated, Server, "", "", Username, Password));
    }

    /// <summary>
    /// Attaches existing files, with logical names vtadi and vtadi_log. Failures reach the caller;
    /// the connection is closed either way.
    /// </summary>
    public static void Attach(string vtadi, string mdf, string ldf)
    {
        // Declared outside the try so the finally block can close it; if Bagla throws or returns
        // null, the later exception reaches the caller and nothing is closed.
        ClassSqlSrvConnect baglan = null;
        try
        {
            baglan = Bagla();
            baglan.Open();

            // Runs against master because FOR ATTACH creates the database from existing files: the
            // name is bracket-quoted as an identifier and each logical name and path is quoted as
            // a Unicode literal.
            baglan.Save("use [master] CREATE DATABASE " + QuoteName(vtadi) +
                " ON ( NAME = N'" + QuoteLiteral(vtadi) + "', FILENAME = N'" + QuoteLiteral(mdf) +
                "'), ( NAME = N'" + QuoteLiteral(vtadi) + "_log', FILENAME = N'" + QuoteLiteral(ldf) + "') FOR ATTACH;", null, false);
        }
        finally
        {
            if (baglan != null)
                baglan.Close();
        }
    }

    /// <summary>
    /// Creates the database vtadi on the server from the stored settings, then runs the script file
    /// dosyaadi inside it. vtyeri is appended after the CREATE DATABASE name unchanged, so it must
    /// be a valid file clause or empty.
    /// </summary>
    public static void TablolariEkle(string vtadi, string vtyeri, string dosyaadi, bool master)
    {
        ClassSqlSrvConnect baglan = Bagla();
        //önce veritabanı oluşturuluyor
        if (!baglan.Open())
        {
            // A failed open throws before the try, so nothing is closed in this case.
            throw new Exception("DG019: Error Connecting Database.");
        }
        try
        {
            // If this CREATE fails, baglan is still the master connection and the finally block
            // closes it; after the reassignment below, the finally closes the connection to the
            // new database instead.
            baglan.Save("use [master] CREATE DATABASE " + QuoteName(vtadi) + " " + vtyeri, null, false);
            baglan.Close();

            //veritabanının bağlantı parametreleri oluşturuluyor
            baglan = new ClassSqlSrvConnect(
                    ClassSqlSrvConnect.connection_string(
                        SettingsSave.AyarGetir("Integrated") == "Windows Auth" ? true : false,
                        SettingsSave.AyarGetir("Server"), "", vtadi,
                        SettingsSave.AyarGetir("Username"), SettingsSave.AyarGetir("Password")));

            //tabloalr oluşturuluyor Dosyadan okunuyor
            string line = "";
            // UTF-16 here is little-endian Unicode; StreamReader still honours a byte order mark,
            // so a script saved as UTF-8 with a BOM is read as UTF-8.
            using (StreamReader reader = new StreamReader(dosyaadi, Encoding.GetEncoding("UTF-16")))
            {
                string templine = "";
                while ((line = reader.ReadLine()) != null)
                {

                    // A line that is only GO, with surrounding whitespace ignored and case kept,
                    // ends a batch, and each batch is sent separately. Text after the last GO is
                    // sent as a batch of its own: "A\nGO\nB" runs A, then B.
                    if (line.Trim() == "GO".Trim())
                    {
                        // Any batch error stops the loop and reaches the caller after the
                        // connection is closed, so batches before the failing one stay applied.
                        baglan.vtSave(vtadi, templine, null, false);
                        templine = "";
                    }
                    else
                    {
                        templine = templine + line + "\n";
                    }
                }
                if (templine.Trim() != "")
                    baglan.vtSave(vtadi, templine, null, false);
            }
        }
        finally
        {
            baglan.Close();
        }
    }

    private void button1_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    /// <summary>
    /// Only fills the folder box; the folder is read when a database is created, and an empty box
    /// means no file clause at all.
    /// </summary>
    private void pathSelect_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog fi = new FolderBrowserDialog();
        if (fi.ShowDialog() == DialogResult.OK)
        {
            textBox_folder.Text = fi.SelectedPath;
        }
    }


    /// <summary>
    /// Any failure, including a null from Bagla_form when the server or user name is missing, falls
    /// through to the same failure box; a successful test also saves the form's values via
    /// Bagla_form.
    /// </summary>
    private void btn_Test_Click(object sender, EventArgs e)
    {
        try
        {
            if (Bagla_form().Open())
            {
                MessageBox.Goster("Connection Successful...",
                    "Server Connection Test");
                return;
            }
        }
        catch (Exception)
        {
        }
        MessageBox.Goster("Connection Failed.\nCheck Parameters Again...",
            "Server Connection Attempt ");
    }

    /// <summary>
    /// Control values are copied into locals on the UI thread before the worker starts, because the
    /// worker must not read controls directly and reaches them only through Invoke.
    /// </summary>
    private void btn_Create_Click(object sender, EventArgs e)
    {
        if (comboBox_DataBase.Text == "")
            return;

        string dataBase = comboBox_DataBase.Text;
        // Emptying the name box during the run shows work is under way; the final Invoke writes
        // the name back whether creation succeeded or failed.
        comboBox_DataBase.Text = "";
        string scriptFile = textBox1.Text;
        string folder = textBox_folder.Text;
        Thread t = new Thread(new ThreadStart(
            delegate()
            {
                // Invoke blocks until Wait has run on the UI thread, so the menu and tabs are
                // disabled before any database work starts.
                this.Invoke((MethodInvoker)(Wait));
                try
                {
                    string txt = "";
                    if (folder != "")
                    {
                        // With folder "D:\Data" and database "Shop" the files become
                        // "D:\Data\Shop.mdf" and "D:\Data\Shop_log.LDF", the log starting at 2048
                        // KB and growing by 1024 KB; with no folder the text stays empty and the
                        // server's default file locations are used.
                        txt =
                        "ON PRIMARY \n" +
                        "( NAME = N'" + QuoteLiteral(dataBase) + "', FILENAME = N'" + QuoteLiteral(folder) + "\\" + QuoteLiteral(dataBase) + ".mdf')\n LOG ON\n" +
                        "( NAME = N'" + QuoteLiteral(dataBase) + "_log', FILENAME = N'" + QuoteLiteral(folder) + "\\" + QuoteLiteral(dataBase) + "_log.LDF" + "' ,\n" +
                        "SIZE = 2048KB , FILEGROWTH = 1024KB )";
                    }
                    // TablolariEkle connects with the stored settings, not the values now in the
                    // form, so unsaved edits to server or credentials are not used here.
                    DBCONNECT.TablolariEkle(dataBase, txt, scriptFile, true);
                    this.Invoke((MethodInvoker)(delegate()
                    {
                        MessageBox.Goster("Operation Successful", "Script");
                    }));
                }
                catch (Exception x)
                {
                    this.Invoke((MethodInvoker)(delegate()
                    {
                        MessageBox.Goster("Operation Failed : \n" + x.Message, "Error");
                    }));
                }
                // Always reached because both outcomes are caught above; it re-enables the same
                // controls as ActionCompleted and also restores the database name.
                this.Invoke((MethodInvoker)(delegate()
                {
                    progressBar1.Style = ProgressBarStyle.Continuous;
                    toolStripStatusLabel1.Text = "Normal";
                    comboBox_DataBase.Text = dataBase;
                    menuStrip1.Enabled = true;
                    tabControl.Enabled = true;
                }));
            }));
        t.Start();
    }

    /// <summary>
    /// Tab 0, the connection page, shows the Operations menu; any other tab shows the SQL menu
    /// instead.
    /// </summary>
    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (tabControl.SelectedIndex == 0)
        {
            databaseToolStripMenuItem.Visible = true;
            sqlToolStripMenuItem.Visible = false;
        }
        else
        {
            databaseToolStripMenuItem.Visible = false;
            sqlToolStripMenuItem.Visible = true;
        }
    }

    private void deleteDataBase_Click(object sender, EventArgs e)
    {
        if (comboBox_DataBase.Text == "")
            return;
        // The drop runs only when the first prompt is answered with anything other than Yes and
        // the second with anything other than No.
        if (MessageBox.Goster("Database : Are there some settings？.", "Script", MessageBoxButtons.YesNo) != DialogResult.Yes)
            if (MessageBox.Goster(comboBox_DataBase.Text + ".\nDatabase : Do you only want to delete one??", "Script", MessageBoxButtons.YesNo) != DialogResult.No)
            {
                ClassSqlSrvConnect baglan = null;
                try
                {
                    string temp = comboBox_DataBase.Text;
                    // Unlike attach and detach, the name box is left empty afterwards, whether the
                    // drop succeeds or fails.
                    comboBox_DataBase.Text = "";
                    baglan = Bagla_form();
                    baglan.Open();
                    baglan.Save("\ndrop database " + QuoteName(temp), null, false);
                    MessageBox.Goster("Database Deleted", "Script");
                }
                catch (Exception x)
                {
                    MessageBox.Goster("Error Deleting Database : " + x.Message, "Error");
                }
                finally
                {
                    if (baglan != null)
                        baglan.Close();
                }
            }
    }

    /// <summary>
    /// The new database takes its name from the name box and its files from two file dialogs. The
    /// box is emptied at once and written back in the finally block, so when either dialog is
    /// cancelled it stays empty.
    /// </summary>
    private void attach_Click(object sender, EventArgs e)
    {
        string dataBase = "";
        string mdf = "";
        string ldf = "";
        dataBase = comboBox_DataBase.Text;
        comboBox_DataBase.Text = "";
        if (dataBase == "")
        {
            MessageBox.Goster("Enter the name of the database to attach.", "Warning");
            return;
        }
        OpenFileDialog fd = new OpenFileDialog();
        fd.Filter = "Data Files|*.mdf|All Files|*.*";
        fd.Title = "Select the database data file";
        if (fd.ShowDialog() == DialogResult.OK)
        {
            mdf = fd.FileName;
            // Suggests the log file beside the data file: "C:\db\Shop.mdf" becomes
            // "C:\db\Shop_log.ldf". The replacement is case-sensitive, so a name ending in ".MDF"
            // is suggested unchanged.
            fd.FileName = fd.FileName.Replace(".mdf", "_log.ldf");
            fd.Filter = "Log Files|*.ldf|All Files|*.*";
            fd.Title = "Select the database log file";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                ldf = fd.FileName;
                ClassSqlSrvConnect baglan = null;
                try
                {
                    baglan = Bagla_form();
                    baglan.Open();
                    // Same statement as the static Attach, but built on the connection from the
                    // form instead of the stored settings.
                    baglan.Save("use [master] CREATE DATABASE " + QuoteName(dataBase) +
                        " ON ( NAME = N'" + QuoteLiteral(dataBase) + "', FILENAME = N'" + QuoteLiteral(mdf) +
                        "'), ( NAME = N'" + QuoteLiteral(dataBase) + "_log', FILENAME = N'" + QuoteLiteral(ldf) + "') FOR ATTACH;", null, false);
                    MessageBox.Goster("Database Attached", "Script");
                }
                catch (Exception x)
                {
                    MessageBox.Goster("Error Attaching Database : " + x.Message, "Error");
                }
                finally
                {
                    if (baglan != null)
                        baglan.Close();
                    comboBox_DataBase.Text = dataBase;
                }
            }
        }
    }

    /// <summary>
    /// Detaches the database named in the name box after a confirmation; any answer other than No
    /// proceeds.
    /// </summary>
    private void compress(object sender, EventArgs e)
    {
        if (MessageBox.Goster(comboBox_DataBase.Text + ".\nDatabase : Is it going to be compressed?", "Script", MessageBoxButtons.YesNo) != DialogResult.No)
        {
            string temp = comboBox_DataBase.Text;
            comboBox_DataBase.Text = "";
            ClassSqlSrvConnect baglan = null;
            try
            {
                baglan = Bagla_form();
                baglan.Open();

                // sp_detach_db takes the name as a string, so it is quoted as a literal here and
                // not bracket-quoted.
                baglan.Save("exec sp_detach_db N'" + QuoteLiteral(temp) + "'", null, false);
                MessageBox.Goster("Database Detached", "Script");
            }
            catch (Exception x)
            {
                MessageBox.Goster("Error Detaching Database : " + x.Message, "Error");
            }
            finally
            {
                if (baglan != null)
                    baglan.Close();
                comboBox_DataBase.Text = temp;
            }

        }

    }
    /// <summary>
    /// Backs up the database named in the box to a chosen file; the name is captured before the
    /// dialog and put back in the finally block, even when the dialog is cancelled.
    /// </summary>
    private void Export(object sender, EventArgs e)
    {
        string ActiveDB = comboBox_DataBase.Text;
        ClassSqlSrvConnect baglan = null;

        try
        {
            SaveFileDialog fd = new SaveFileDialog();

            DateTime dt = DateTime.Now;
            fd.AddExtension = true;
            // The default file name is the current date as eight digits, year then month then day,
            // each part zero-padded, so month 3 becomes "03".
            fd.FileName = dt.Year.ToString().PadLeft(4, '0') + dt.Month.ToString().PadLeft(2, '0') + dt.Day.ToString().PadLeft(2, '0');
            fd.Filter = "vtyd|*.vtyd|*.*|*.*";
            fd.Title = "Select the location of the database backup file";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                comboBox_DataBase.Text = "";
                string dosya = fd.FileName;
                baglan = Bagla_form();
                baglan.Open();

                // WITH INIT overwrites any backup sets already in the file, so the chosen file
                // ends up holding only this backup.
                baglan.Save("Backup database " + QuoteName(ActiveDB) + " to disk='" + QuoteLiteral(dosya) + "' with init", null, false);
                MessageBox.Goster("The Database Backup filed Successfully ", "Script");
            }
        }
        catch (Exception x)
        {
            MessageBox.Goster("Error in Database Backup File : " + x.Message, "Error");
        }
        finally
        {
            if (baglan != null)
                baglan.Close();
            comboBox_DataBase.Text = ActiveDB;
        }
    }

    /// <summary>
    /// Restores the database named in the box from a chosen backup file, with the same default
    /// name, name capture and restore of the box as Export.
    /// </summary>
    private void import(object sender, EventArgs e)
    {
        string ActiveDB = comboBox_DataBase.Text;
        ClassSqlSrvConnect baglan = null;
        try
        {
            OpenFileDialog fd = new OpenFileDialog();

            DateTime dt = DateTime.Now;
            fd.AddExtension = true;
            fd.FileName = dt.Year.ToString().PadLeft(4, '0') + dt.Month.ToString().PadLeft(2, '0') + dt.Day.ToString().PadLeft(2, '0');
            fd.Filter = "vtyd|*.vtyd|*.*|*.*";
            fd.Title = "Select the location of the database backup file";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                comboBox_DataBase.Text = "";
                string dosya = fd.FileName;
                baglan = Bagla_form();
                baglan.Open();

                // The target database is whatever name the box held when the menu item was
                // clicked, which need not match the database the backup was taken from.
                baglan.Save("restore database " + QuoteName(ActiveDB) + " from disk='" + QuoteLiteral(dosya) + "'", null, false);
                MessageBox.Goster("Database Restore filed Successfully", "Script");
            }
        }
        catch (Exception x)
        {
            MessageBox.Goster("Error in Database Restore File : " + x.Message, "Error");
        }
        finally
        {
            if (baglan != null)
                baglan.Close();
            comboBox_DataBase.Text = ActiveDB;
        }
    }

    private void sorgu_Click(object sender, EventArgs e)
    {
        // Called outside the try: it saves the form's values, and a null result makes Open throw a
        // NullReferenceException that the outer catch logs, while the finally skips Close.
        ClassSqlSrvConnect baglan = Bagla_form();
        try
        {
            baglan.Open();
            // Empty SQL text throws here, and the outer catch writes that error to the log.
            char c = textBox_SQL.Text[0];
            // Text starting with S or s is read into the grid. Everything else runs as a
            // non-query, and the affected-row count or the error is logged. " SELECT" with a
            // leading space takes the non-query path.
            if (c == 'S' || c == 's')
            {
                DataTable dt = new DataTable();
                baglan.dtVeriDoldur(dt, textBox_SQL.Text, null, false);
                dataGridView1.DataSource = dt;
                tabControl1.SelectedIndex = 1;
            }
            else
            {
                try
                {
                    // The row count is appended as "<count> col.", so an update of 3 rows logs "3
                    // col."; statements without a row count, such as DDL, give -1.
                    SqlCommand c1 = new SqlCommand(textBox_SQL.Text, baglan.Connection());
                    richTextBox_log.Text += c1.ExecuteNonQuery() + " col.\n";
                    c1.Dispose();
                }
                catch (Exception x)
                {
                    richTextBox_log.Text += x.Message + "\n";
                }
                tabControl1.SelectedIndex = 0;
            }
        }
        catch (Exception x)
        {
            richTextBox_log.Text += x.Message + "\n";
        }
        finally
        {
            if (baglan != null)
                baglan.Close();
        }
    }

    /// <summary>
    /// Path of the Default Values script, resolved on the first run and then kept for the life of
    /// the form; later runs reuse it without asking.
    /// </summary>
    string Script = "";

    private void yedekVeriTabanıToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (comboBox_DataBase.Text == "")
            return;
        ClassSqlSrvConnect bgl = new ClassSqlSrvConnect("");
        string ds = comboBox_DataBase.Text;
        if (Script == "")
        {
            // Script gets the script box path before the lookup, so if the user then cancels, it
            // keeps that path and later clicks run that file without searching again.
            Script = textBox1.Text;
            FileInfo fi = new FileInfo(Script);
            // Looks for a file named Setting.sql in the same folder as the path in the script box,
            // and only asks for a file when it is missing.
            FileInfo fig = new FileInfo(fi.Directory.FullName + "\\Setting.sql");
            if (!fig.Exists)
            {//dosya bulunamadı
                if (MessageBox.Goster("Script File could not be opened?", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
                OpenFileDialog fd = new OpenFileDialog();
                if (fd.ShowDialog() != DialogResult.OK)
                    return;
                Script = fd.FileName;
            }
            else
                Script = fig.FullName;
        }

        Thread t = new Thread(new ThreadStart(
            delegate()
            {
                // Blocks until the UI thread has disabled the menu and tabs; ActionCompleted at
                // the end re-enables them, and every exception above it is caught, so it always
                // runs.
                this.Invoke((MethodInvoker)(ActionDone));

                try
                {
                    // Uses the stored settings and then selects the database named in the box; a
                    // null from Bagla surfaces as an exception caught by the outer handler.
                    bgl = DBCONNECT.Bagla();
                    bgl.ActiveDataBase = ds;
                    if (!bgl.Open())
                    {
                        throw new Exception("DG019: Error Connecting Database.");
                    }
                    try
                    {
                        string templine = "";
                        using (StreamReader reader = new StreamReader(Script, Encoding.GetEncoding("UTF-16")))
                        {
                            string line = "";
                            while ((line = reader.ReadLine()) != null)
                            {

                                // Same GO splitting as TablolariEkle, text after the last GO
                                // included. Here an exception from one batch is caught, so the
                                // later batches still run.
                                if (line.Trim() == "GO".Trim())
                                {
                                    try
                                    {
                                        bgl.vtSave(ds, templine, null, false);
                                    }
                                    catch (Exception x)
                                    {
                                        x.ToString();
                                    }
                                    templine = "";
                                }
                                else
                                {
                                    templine = templine + line + "\n";
                                }
                            }
                            if (templine.Trim() != "")
                            {
                                try
                                {
                                    bgl.vtSave(ds, templine, null, false);
                                }
                                catch (Exception x)
                                {
                                    x.ToString();
                                }
                            }
                        }
                        // Runs only after every batch has been sent. If it fails, the error box
                        // appears instead of the success box.
                        Fonksiyonlar.DefaultValues(bgl);
                        this.Invoke((MethodInvoker)(delegate()
                        {
                            MessageBox.Goster("Operation Succesfull", "Operation Success");
                        }));
                    }
                    catch (Exception x)
                    {
                        x.ToString();
                        this.Invoke((MethodInvoker)(delegate()
                        {
                            MessageBox.Goster(ds + ("Error in setting default values: "
                                ) + x.Message, "Error");
                        }));
                    }
                    finally
                    {
                        bgl.Close();
                    }
                }
                catch (Exception x)
                {
                    this.Invoke((MethodInvoker)(delegate()
                    {
                        x.ToString();
                        MessageBox.Goster("Error in Backup Operation Database. \nException:  " +
                        x.Message, "Error");
                    }));
                }
                // Runs after both success and failure, so the form never stays locked.
                this.Invoke((MethodInvoker)(ActionCompleted));
            }));

        t.Start();
    }

    /// <summary>
    /// Puts the form into its busy state: an animated progress bar and a disabled menu and tab
    /// control, so no second operation can start while a worker runs.
    /// </summary>
    private void Wait()
    {
        progressBar1.Style = ProgressBarStyle.Marquee;
        toolStripStatusLabel1.Text = "Processing...";

        menuStrip1.Enabled = false;
        tabControl.Enabled = false;
    }



    /// <summary>
    /// Same busy state as Wait, with a different status text; used by the Default Values run.
    /// </summary>
    private void ActionDone()
    {
        progressBar1.Style = ProgressBarStyle.Marquee;
        toolStripStatusLabel1.Text = "Database backed up...";
        menuStrip1.Enabled = false;
        tabControl.Enabled = false;
    }

    /// <summary>
    /// Undoes Wait or ActionDone; any code path that called one of them must end here or the menu
    /// and tabs stay disabled.
    /// </summary>
    private void ActionCompleted()
    {
        progressBar1.Style = ProgressBarStyle.Continuous;
        toolStripStatusLabel1.Text = "Normal";
        menuStrip1.Enabled = true;
        tabControl.Enabled = true;
    }


    /// <summary>
    /// Also wired to the password box, so changing either credential forces the database list to
    /// reload on its next drop-down.
    /// </summary>
    private void textBox_UserName_TextChanged(object sender, EventArgs e)
    {
        dataBaseEnumaratorRun = true;
    }

    /// <summary>
    /// Wired to both authentication radio buttons, so switching authentication also forces the
    /// database list to reload.
    /// </summary>
    private void radioButton1_CheckedChanged(object sender, EventArgs e)
    {
        dataBaseEnumaratorRun = true;
    }

    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and wires their events: the Operations menu items call btn_Test_Click,
    /// attach_Click, compress (detach), btn_Create_Click, deleteDataBase_Click, Export (backup),
    /// import (restore) and yedekVeriTabanıToolStripMenuItem_Click (Default Values), and the SQL
    /// menu's Execute calls sorgu_Click. The SQL menu starts hidden until the SQL tab is chosen,
    /// and Load calls DBCONNECT_Load.
    /// </summary>
    private void InitializeComponent()
    {
        this.tabControl = new System.Windows.Forms.TabControl();
        this.tabPageConnection = new System.Windows.Forms.TabPage();
        this.button1 = new System.Windows.Forms.Button();
        this.pathSelect = new System.Windows.Forms.Button();
        this.btn_Connect = new System.Windows.Forms.Button();
        this.textBox1 = new System.Windows.Forms.TextBox();
        this.textBox_folder = new System.Windows.Forms.TextBox();
        this.label_Script = new System.Windows.Forms.Label();
        this.label_Server = new System.Windows.Forms.Label();
        this.label_Folder = new System.Windows.Forms.Label();
        this.label_Authentication = new System.Windows.Forms.Label();
        this.comboBox_Server = new System.Windows.Forms.ComboBox();
        this.radioButton_integratedSecurityNo = new System.Windows.Forms.RadioButton();
        this.radioButton_integratedSecurityYes = new System.Windows.Forms.RadioButton();
        this.label_UserName = new System.Windows.Forms.Label();
        this.textBox_UserName = new System.Windows.Forms.TextBox();
        this.label_DataBase = new System.Windows.Forms.Label();
        this.label_Password = new System.Windows.Forms.Label();
        this.comboBox_DataBase = new System.Windows.Forms.ComboBox();
        this.textBox_Password = new System.Windows.Forms.TextBox();
        this.tabPageSql = new System.Windows.Forms.TabPage();
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.tabPageLog = new System.Windows.Forms.TabPage();
        this.richTextBox_log = new System.Windows.Forms.RichTextBox();
        this.tabPageResult = new System.Windows.Forms.TabPage();
        this.dataGridView1 = new System.Windows.Forms.DataGridView();
        this.splitter1 = new System.Windows.Forms.Splitter();
        this.textBox_SQL = new System.Windows.Forms.TextBox();
        this.menuStrip1 = new System.Windows.Forms.MenuStrip();
        this.databaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.attachToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.detachToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.createToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        this.yedekVeriTabanıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.sqlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.executeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.statusStrip1 = new System.Windows.Forms.StatusStrip();
        this.progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
        this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
        this.tabControl.SuspendLayout();
        this.tabPageConnection.SuspendLayout();
        this.tabPageSql.SuspendLayout();
        this.tabControl1.SuspendLayout();
        this.tabPageLog.SuspendLayout();
        this.tabPageResult.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.menuStrip1.SuspendLayout();
        this.statusStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabControl
        // 
        this.tabControl.Controls.Add(this.tabPageConnection);
        this.tabControl.Controls.Add(this.tabPageSql);
        this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabControl.Location = new System.Drawing.Point(6, 30);
        this.tabControl.Name = "tabControl";
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new System.Drawing.Size(390, 290);
        this.tabControl.TabIndex = 0;
        this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
        // 
        // tabPageConnection
        // 
        this.tabPageConnection.Controls.Add(this.button1);
        this.tabPageConnection.Controls.Add(this.pathSelect);
        this.tabPageConnection.Controls.Add(this.btn_Connect);
        this.tabPageConnection.Controls.Add(this.textBox1);
        this.tabPageConnection.Controls.Add(this.textBox_folder);
        this.tabPageConnection.Controls.Add(this.label_Script);
        this.tabPageConnection.Controls.Add(this.label_Server);
        this.tabPageConnection.Controls.Add(this.label_Folder);
        this.tabPageConnection.Controls.Add(this.label_Authentication);
        this.tabPageConnection.Controls.Add(this.comboBox_Server);
        this.tabPageConnection.Controls.Add(this.radioButton_integratedSecurityNo);
        this.tabPageConnection.Controls.Add(this.radioButton_integratedSecurityYes);
        this.tabPageConnection.Controls.Add(this.label_UserName);
        this.tabPageConnection.Controls.Add(this.textBox_UserName);
        this.tabPageConnection.Controls.Add(this.label_DataBase);
        this.tabPageConnection.Controls.Add(this.label_Password);
        this.tabPageConnection.Controls.Add(this.comboBox_DataBase);
        this.tabPageConnection.Controls.Add(this.textBox_Password);
        this.tabPageConnection.Location = new System.Drawing.Point(4, 22);
        this.tabPageConnection.Name = "tabPageConnection";
        this.tabPageConnection.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageConnection.Size = new System.Drawing.Size(382, 264);
        this.tabPageConnection.TabIndex = 0;
        this.tabPageConnection.Text = "Connection";
        this.tabPageConnection.UseVisualStyleBackColor = true;
        // 
        // button1
        // 
        this.button1.BackColor = System.Drawing.Color.Transparent;
        this.button1.FlatAppearance.BorderSize = 0;
        this.button1.Location = new System.Drawing.Point(169, 214);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(99, 24);
        this.button1.TabIndex = 5;
        this.button1.Text = "Cancel";
        this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.button1.UseVisualStyleBackColor = false;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // pathSelect
        // 
        this.pathSelect.FlatAppearance.BorderColor = System.Drawing.Color.DarkCyan;
        this.pathSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.pathSelect.Image = PellaVex.Properties.Resources.button4_Image;
        this.pathSelect.Location = new System.Drawing.Point(348, 162);
        this.pathSelect.Name = "pathSelect";
        this.pathSelect.Size = new System.Drawing.Size(22, 20);
        this.pathSelect.TabIndex = 18;
        this.pathSelect.UseVisualStyleBackColor = true;
        this.pathSelect.Click += new System.EventHandler(this.pathSelect_Click);
        // 
        // btn_Connect
        // 
        this.btn_Connect.BackColor = System.Drawing.Color.Transparent;
        this.btn_Connect.FlatAppearance.BorderSize = 0;
        this.btn_Connect.Location = new System.Drawing.Point(271, 214);
        this.btn_Connect.Name = "btn_Connect";
        this.btn_Connect.Size = new System.Drawing.Size(99, 24);
        this.btn_Connect.TabIndex = 4;
        this.btn_Connect.Text = "OK";
        this.btn_Connect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btn_Connect.UseVisualStyleBackColor = false;
        this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
        // 
        // textBox1
        // 
        this.textBox1.Location = new System.Drawing.Point(144, 185);
        this.textBox1.Name = "textBox1";
        this.textBox1.Size = new System.Drawing.Size(226, 20);
        this.textBox1.TabIndex = 12;
        // 
        // textBox_folder
        // 
        this.textBox_folder.Location = new System.Drawing.Point(144, 162);
        this.textBox_folder.Name = "textBox_folder";
        this.textBox_folder.Size = new System.Drawing.Size(226, 20);
        this.textBox_folder.TabIndex = 17;
        // 
        // label_Script
        // 
        this.label_Script.AutoSize = true;
        this.label_Script.Location = new System.Drawing.Point(20, 188);
        this.label_Script.Name = "label_Script";
        this.label_Script.Size = new System.Drawing.Size(60, 13);
        this.label_Script.TabIndex = 11;
        this.label_Script.Text = "Script File";
        // 
        // label_Server
        // 
        this.label_Server.AutoSize = true;
        this.label_Server.Location = new System.Drawing.Point(20, 24);
        this.label_Server.Name = "label_Server";
        this.label_Server.Size = new System.Drawing.Size(72, 13);
        this.label_Server.TabIndex = 0;
        this.label_Server.Text = "Server Name";
        // 
        // label_Folder
        // 
        this.label_Folder.AutoSize = true;
        this.label_Folder.Location = new System.Drawing.Point(20, 165);
        this.label_Folder.Name = "label_Folder";
        this.label_Folder.Size = new System.Drawing.Size(91, 13);
        this.label_Folder.TabIndex = 16;
        this.label_Folder.Text = "Database Folder";
        // 
        // label_Authentication
        // 
        this.label_Authentication.AutoSize = true;
        this.label_Authentication.Location = new System.Drawing.Point(20, 50);
        this.label_Authentication.Name = "label_Authentication";
        this.label_Authentication.Size = new System.Drawing.Size(72, 13);
        this.label_Authentication.TabIndex = 2;
        this.label_Authentication.Text = "Authentication";
        // 
        // comboBox_Server
        // 
        this.comboBox_Server.FormattingEnabled = true;
        this.comboBox_Server.Location = new System.Drawing.Point(144, 21);
        this.comboBox_Server.Name = "comboBox_Server";
        this.comboBox_Server.Size = new System.Drawing.Size(226, 21);
        this.comboBox_Server.TabIndex = 14;
        this.comboBox_Server.DropDown += new System.EventHandler(this.comboBox_Server_DropDown);
        // 
        // radioButton_integratedSecurityNo
        // 
        this.radioButton_integratedSecurityNo.AutoSize = true;
        this.radioButton_integratedSecurityNo.Location = new System.Drawing.Point(144, 48);
        this.radioButton_integratedSecurityNo.Name = "radioButton_integratedSecurityNo";
        this.radioButton_integratedSecurityNo.Size = new System.Drawing.Size(151, 17);
        this.radioButton_integratedSecurityNo.TabIndex = 3;
        this.radioButton_integratedSecurityNo.Text = "SQL Server Authentication";
        this.radioButton_integratedSecurityNo.UseVisualStyleBackColor = true;
        this.radioButton_integratedSecurityNo.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
        // 
        // radioButton_integratedSecurityYes
        // 
        this.radioButton_integratedSecurityYes.AutoSize = true;
        this.radioButton_integratedSecurityYes.Location = new System.Drawing.Point(144, 68);
        this.radioButton_integratedSecurityYes.Name = "radioButton_integratedSecurityYes";
        this.radioButton_integratedSecurityYes.Size = new System.Drawing.Size(143, 17);
        this.radioButton_integratedSecurityYes.TabIndex = 4;
        this.radioButton_integratedSecurityYes.Text = "Windows Authentication";
        this.radioButton_integratedSecurityYes.UseVisualStyleBackColor = true;
        this.radioButton_integratedSecurityYes.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
        // 
        // label_UserName
        // 
        this.label_UserName.AutoSize = true;
        this.label_UserName.Location = new System.Drawing.Point(20, 95);
        this.label_UserName.Name = "label_UserName";
        this.label_UserName.Size = new System.Drawing.Size(77, 13);
        this.label_UserName.TabIndex = 5;
        this.label_UserName.Text = "User Name";
        // 
        // textBox_UserName
        // 
        this.textBox_UserName.Location = new System.Drawing.Point(144, 92);
        this.textBox_UserName.Name = "textBox_UserName";
        this.textBox_UserName.Size = new System.Drawing.Size(226, 20);
        this.textBox_UserName.TabIndex = 6;
        this.textBox_UserName.TextChanged += new System.EventHandler(this.textBox_UserName_TextChanged);
        // 
        // label_DataBase
        // 
        this.label_DataBase.AutoSize = true;
        this.label_DataBase.Location = new System.Drawing.Point(20, 141);
        this.label_DataBase.Name = "label_DataBase";
        this.label_DataBase.Size = new System.Drawing.Size(114, 13);
        this.label_DataBase.TabIndex = 10;
        this.label_DataBase.Text = "Database Name";
        // 
        // label_Password
        // 
        this.label_Password.AutoSize = true;
        this.label_Password.Location = new System.Drawing.Point(20, 118);
        this.label_Password.Name = "label_Password";
        this.label_Password.Size = new System.Drawing.Size(43, 13);
        this.label_Password.TabIndex = 7;
        this.label_Password.Text = "Password";
        // 
        // comboBox_DataBase
        // 
        this.comboBox_DataBase.FormattingEnabled = true;
        this.comboBox_DataBase.Location = new System.Drawing.Point(144, 138);
        this.comboBox_DataBase.Name = "comboBox_DataBase";
        this.comboBox_DataBase.Size = new System.Drawing.Size(226, 21);
        this.comboBox_DataBase.TabIndex = 9;
        this.comboBox_DataBase.Tag = "DataBase";
        this.comboBox_DataBase.DropDown += new System.EventHandler(this.comboBox_DataBase_DropDown);
        // 
        // textBox_Password
        // 
        this.textBox_Password.Location = new System.Drawing.Point(144, 115);
        this.textBox_Password.Name = "textBox_Password";
        this.textBox_Password.PasswordChar = '*';
        this.textBox_Password.Size = new System.Drawing.Size(226, 20);
        this.textBox_Password.TabIndex = 8;
        this.textBox_Password.TextChanged += new System.EventHandler(this.textBox_UserName_TextChanged);
        // 
        // tabPageSql
        // 
        this.tabPageSql.Controls.Add(this.tabControl1);
        this.tabPageSql.Controls.Add(this.splitter1);
        this.tabPageSql.Controls.Add(this.textBox_SQL);
        this.tabPageSql.Location = new System.Drawing.Point(4, 22);
        this.tabPageSql.Name = "tabPageSql";
        this.tabPageSql.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageSql.Size = new System.Drawing.Size(382, 264);
        this.tabPageSql.TabIndex = 1;
        this.tabPageSql.Text = "SQL";
        this.tabPageSql.UseVisualStyleBackColor = true;
        // 
        // tabControl1
        // 
        this.tabControl1.Controls.Add(this.tabPageLog);
        this.tabControl1.Controls.Add(this.tabPageResult);
        this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabControl1.Location = new System.Drawing.Point(3, 99);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new System.Drawing.Size(376, 162);
        this.tabControl1.TabIndex = 3;
        // 
        // tabPageLog
        // 
        this.tabPageLog.Controls.Add(this.richTextBox_log);
        this.tabPageLog.Location = new System.Drawing.Point(4, 22);
        this.tabPageLog.Name = "tabPageLog";
        this.tabPageLog.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageLog.Size = new System.Drawing.Size(368, 136);
        this.tabPageLog.TabIndex = 0;
        this.tabPageLog.Text = "Log";
        this.tabPageLog.UseVisualStyleBackColor = true;
        // 
        // richTextBox_log
        // 
        this.richTextBox_log.Dock = System.Windows.Forms.DockStyle.Fill;
        this.richTextBox_log.Location = new System.Drawing.Point(3, 3);
        this.richTextBox_log.Name = "richTextBox_log";
        this.richTextBox_log.Size = new System.Drawing.Size(362, 130);
        this.richTextBox_log.TabIndex = 0;
        this.richTextBox_log.Text = "";
        // 
        // tabPageResult
        // 
        this.tabPageResult.Controls.Add(this.dataGridView1);
        this.tabPageResult.Location = new System.Drawing.Point(4, 22);
        this.tabPageResult.Name = "tabPageResult";
        this.tabPageResult.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageResult.Size = new System.Drawing.Size(368, 136);
        this.tabPageResult.TabIndex = 1;
        this.tabPageResult.Text = "Result";
        this.tabPageResult.UseVisualStyleBackColor = true;
        // 
        // dataGridView1
        // 
        this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataGridView1.Location = new System.Drawing.Point(3, 3);
        this.dataGridView1.Name = "dataGridView1";
        this.dataGridView1.Size = new System.Drawing.Size(362, 130);
        this.dataGridView1.TabIndex = 0;
        this.dataGridView1.Tag = "Result";
        // 
        // splitter1
        // 
        this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
        this.splitter1.Location = new System.Drawing.Point(3, 93);
        this.splitter1.Name = "splitter1";
        this.splitter1.Size = new System.Drawing.Size(376, 6);
        this.splitter1.TabIndex = 4;
        this.splitter1.TabStop = false;
        // 
        // textBox_SQL
        // 
        this.textBox_SQL.Dock = System.Windows.Forms.DockStyle.Top;
        this.textBox_SQL.Location = new System.Drawing.Point(3, 3);
        this.textBox_SQL.Multiline = true;
        this.textBox_SQL.Name = "textBox_SQL";
        this.textBox_SQL.Size = new System.Drawing.Size(376, 90);
        this.textBox_SQL.TabIndex = 1;
        // 
        // menuStrip1
        // 
        this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.databaseToolStripMenuItem,
            this.sqlToolStripMenuItem});
        this.menuStrip1.Location = new System.Drawing.Point(6, 6);
        this.menuStrip1.Name = "menuStrip1";
        this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.menuStrip1.Size = new System.Drawing.Size(390, 24);
        this.menuStrip1.TabIndex = 2;
        this.menuStrip1.Text = "menuStrip1";
        // 
        // databaseToolStripMenuItem
        // 
        this.databaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testToolStripMenuItem,
            this.toolStripSeparator1,
            this.attachToolStripMenuItem,
            this.detachToolStripMenuItem,
            this.toolStripSeparator2,
            this.createToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator3,
            this.backupToolStripMenuItem,
            this.restoreToolStripMenuItem,
            this.toolStripSeparator4,
            this.yedekVeriTabanıToolStripMenuItem});
        this.databaseToolStripMenuItem.Name = "databaseToolStripMenuItem";
        this.databaseToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
        this.databaseToolStripMenuItem.Text = "Operations";
        // 
        // testToolStripMenuItem
        // 
        this.testToolStripMenuItem.Name = "testToolStripMenuItem";
        this.testToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
        this.testToolStripMenuItem.Text = "Test Connection";
        this.testToolStripMenuItem.Click += new System.EventHandler(this.btn_Test_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
        // 
        // attachToolStripMenuItem
        // 
        this.attachToolStripMenuItem.Name = "attachToolStripMenuItem";
        this.attachToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
        this.attachToolStripMenuItem.Text = "Attach Database";
        this.attachToolStripMenuItem.Click += new System.EventHandler(this.attach_Click);
        // 
        // detachToolStripMenuItem
        // 
        this.detachToolStripMenuItem.Name = "detachToolStripMenuItem";
        this.detachToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
        this.detachToolStripMenuItem.Text = "Detach Database";
        this.detachToolStripMenuItem.Click += new System.EventHandler(this.compress);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(163, 6);
        // 
        // createToolStripMenuItem
        // 
        this.createToolStripMenuItem.Name = "createToolStripMenuItem";
        this.createToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
        this.createToolStripMenuItem.Text = "Create Database";
        this.createToolStripMenuItem.Click += new System.EventHandler(this.btn_Create_Click);
        // 
        // deleteToolStripMenuItem
        // 
        this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
        this.deleteToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
        this.deleteToolStripMenuItem.Text = "Delete Database";
        this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteDataBase_Click);
        // 
        // toolStripSeparator3
        // 
        this.toolStripSeparator3.Name = "toolStripSeparator3";
        this.toolStripSeparator3.Size = new System.Drawing.Size(163, 6);
        // 
        // backupToolStripMenuItem
        // 
        this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
        this.backupToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
        this.backupToolStripMenuItem.Text = "Backup";
        this.backupToolStripMenuItem.Click += new System.EventHandler(this.Export);
        // 
        // restoreToolStripMenuItem
        // 
        this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
        this.restoreToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
        this.restoreToolStripMenuItem.Text = "Restore";
        this.restoreToolStripMenuItem.Click += new System.EventHandler(this.import);
        // 
        // toolStripSeparator4
        // 
        this.toolStripSeparator4.Name = "toolStripSeparator4";
        this.toolStripSeparator4.Size = new System.Drawing.Size(163, 6);
        // 
        // yedekVeriTabanıToolStripMenuItem
        // 
        this.yedekVeriTabanıToolStripMenuItem.Name = "yedekVeriTabanıToolStripMenuItem";
        this.yedekVeriTabanıToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
        this.yedekVeriTabanıToolStripMenuItem.Text = "Default Values";
        this.yedekVeriTabanıToolStripMenuItem.Click += new System.EventHandler(this.yedekVeriTabanıToolStripMenuItem_Click);
        // 
        // sqlToolStripMenuItem
        // 
        this.sqlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.executeToolStripMenuItem});
        this.sqlToolStripMenuItem.Name = "sqlToolStripMenuItem";
        this.sqlToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
        this.sqlToolStripMenuItem.Text = "SQL";
        this.sqlToolStripMenuItem.Visible = false;
        // 
        // executeToolStripMenuItem
        // 
        this.executeToolStripMenuItem.Name = "executeToolStripMenuItem";
        this.executeToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
        this.executeToolStripMenuItem.Text = "Execute";
        this.executeToolStripMenuItem.Click += new System.EventHandler(this.sorgu_Click);
        // 
        // statusStrip1
        // 
        this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar1,
            this.toolStripStatusLabel1});
        this.statusStrip1.Location = new System.Drawing.Point(6, 320);
        this.statusStrip1.Name = "statusStrip1";
        this.statusStrip1.Size = new System.Drawing.Size(390, 22);
        this.statusStrip1.TabIndex = 3;
        this.statusStrip1.Text = "statusStrip1";
        // 
        // progressBar1
        // 
        this.progressBar1.Name = "progressBar1";
        this.progressBar1.Size = new System.Drawing.Size(100, 16);
        // 
        // toolStripStatusLabel1
        // 
        this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
        this.toolStripStatusLabel1.Size = new System.Drawing.Size(34, 17);
        this.toolStripStatusLabel1.Text = "Ready";
        // 
        // DBCONNECT
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(402, 348);
        this.Controls.Add(this.tabControl);
        this.Controls.Add(this.statusStrip1);
        this.Controls.Add(this.menuStrip1);
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
        this.KeyPreview = true;
        this.MainMenuStrip = this.menuStrip1;
        this.Name = "DBCONNECT";
        this.Padding = new System.Windows.Forms.Padding(6);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Database Connection Settings";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.DBCONNECT_Load);
        this.tabControl.ResumeLayout(false);
        this.tabPageConnection.ResumeLayout(false);
        this.tabPageConnection.PerformLayout();
        this.tabPageSql.ResumeLayout(false);
        this.tabPageSql.PerformLayout();
        this.tabControl1.ResumeLayout(false);
        this.tabPageLog.ResumeLayout(false);
        this.tabPageResult.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.menuStrip1.ResumeLayout(false);
        this.menuStrip1.PerformLayout();
        this.statusStrip1.ResumeLayout(false);
        this.statusStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage tabPageConnection;
    private System.Windows.Forms.Label label_DataBase;
    private System.Windows.Forms.ComboBox comboBox_DataBase;
    private System.Windows.Forms.TextBox textBox_Password;
    private System.Windows.Forms.Label label_Password;
    private System.Windows.Forms.TextBox textBox_UserName;
    private System.Windows.Forms.Label label_UserName;
    private System.Windows.Forms.RadioButton radioButton_integratedSecurityYes;
    private System.Windows.Forms.RadioButton radioButton_integratedSecurityNo;
    private System.Windows.Forms.Label label_Authentication;
    private System.Windows.Forms.Label label_Server;
    private System.Windows.Forms.TabPage tabPageSql;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button btn_Connect;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPageLog;
    private System.Windows.Forms.RichTextBox richTextBox_log;
    private System.Windows.Forms.TabPage tabPageResult;
    private System.Windows.Forms.TextBox textBox_SQL;
    private System.Windows.Forms.DataGridView dataGridView1;
    private System.Windows.Forms.Splitter splitter1;
    /// <summary>
    /// Holds the script file path; the create action and the Default Values search both read it, so
    /// editing it changes which script they use.
    /// </summary>
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.Label label_Script;
    private System.Windows.Forms.ComboBox comboBox_Server;
    private System.Windows.Forms.Button pathSelect;
    /// <summary>
    /// Folder for the files of a newly created database; an empty box leaves file placement to the
    /// server.
    /// </summary>
    private System.Windows.Forms.TextBox textBox_folder;
    private System.Windows.Forms.Label label_Folder;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem databaseToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem attachToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem detachToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem createToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem sqlToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem executeToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripProgressBar progressBar1;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    private System.Windows.Forms.ToolStripMenuItem yedekVeriTabanıToolStripMenuItem;
}

using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace QuaroRen.Tests
{
    /// <summary>
    /// The database jobs of the connection dialog, run against the SQL Server stand-in.
    /// </summary>
    public class DatabaseAdminTests
    {
        static DBCONNECT Open(string database)
        {
            SqlServerStandIn.Use();
            DBCONNECT dialog = new DBCONNECT(true);
            dialog.Show();
            Ui.Get<TextBox>(dialog, "textBox1").Text = SqlServerStandIn.Script;
            Ui.Get<ComboBox>(dialog, "comboBox_DataBase").Text = database;
            return dialog;
        }

        /// <summary>
        /// Clicks a menu item and gives the message box it leads to (after its worker, if any).
        /// </summary>
        static string Menu(DBCONNECT dialog, string item, params DialogResult[] answers)
        {
            int before = Ui.Messages.Count + answers.Length;
            Ui.Answer(answers);
            Ui.Get<ToolStripMenuItem>(dialog, item).PerformClick();
            return Ui.NextMessage(before);
        }

        static object Scalar(string database, string sql)
        {
            ClassSqlSrvConnect connection = DBCONNECT.Bagla(database);
            try
            {
                return connection.TekWorth(sql);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// The database drop-down's list (the dialog fetches it once).
        /// </summary>
        static string[] DropDown(DBCONNECT dialog)
        {
            ComboBox list = Ui.Get<ComboBox>(dialog, "comboBox_DataBase");
            Ui.Call(dialog, "comboBox_DataBase_DropDown", list, EventArgs.Empty);
            return list.Items.Cast<string>().ToArray();
        }

        static string[] Databases()
        {
            DataTable list = new DataTable();
            DBCONNECT.Bagla().dtVeriDoldur(list, "sp_databases", null, true);
            return list.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        [Fact]
        public void TestConnectionTellsARightPasswordFromAWrongOne()
        {
            using (DBCONNECT dialog = Open(""))
            {
                Assert.Equal("Server Connection Test: Connection Successful...", Menu(dialog, "testToolStripMenuItem"));
                Ui.Get<TextBox>(dialog, "textBox_Password").Text = "wrong";
                Assert.StartsWith("Server Connection Attempt : Connection Failed.", Menu(dialog, "testToolStripMenuItem"));
            }
            // A dialog that keeps no settings connects with what is typed in it, not with the
            // stored (now wrong) password.
            using (DBCONNECT typed = new DBCONNECT(false))
            {
                typed.Show();
                Ui.Get<ComboBox>(typed, "comboBox_Server").Text = "127.0.0.1," + SqlServerStandIn.Port;
                Ui.Get<RadioButton>(typed, "radioButton_integratedSecurityNo").Checked = true;
                Ui.Get<TextBox>(typed, "textBox_UserName").Text = SqlServerStandIn.User;
                Ui.Get<TextBox>(typed, "textBox_Password").Text = SqlServerStandIn.Password;
                Assert.Equal("Server Connection Test: Connection Successful...", Menu(typed, "testToolStripMenuItem"));
                Assert.Equal("wrong", SettingsSave.AyarGetir("Password"));
            }
        }

        [Fact]
        public void CreateListDefaultValuesAndDelete()
        {
            string name = "Created" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (DBCONNECT dialog = Open(""))
            {
                // An empty name does nothing.
                int databases = Databases().Length;
                Ui.Get<ToolStripMenuItem>(dialog, "createToolStripMenuItem").PerformClick();
                Assert.Equal(databases, Databases().Length);

                Ui.Get<ComboBox>(dialog, "comboBox_DataBase").Text = name;
                Assert.Equal("Script: Operation Successful", Menu(dialog, "createToolStripMenuItem"));
                Ui.WaitFor(() => Ui.Get<MenuStrip>(dialog, "menuStrip1").Enabled);
                Assert.Contains(name, DropDown(dialog));
                Assert.Equal(0, Convert.ToInt32(Scalar(name, "SELECT COUNT(*) FROM KULLANICILAR")));

                Assert.Equal("Operation Success: Operation Succesfull", Menu(dialog, "yedekVeriTabanıToolStripMenuItem"));
                Assert.Equal(1, Convert.ToInt32(Scalar(name, "SELECT COUNT(*) FROM SettingsAnalysis")));
                Assert.True(Convert.ToInt32(Scalar(name, "SELECT COUNT(*) FROM tblFixed")) > 0);

                Assert.Equal("Script: Database Deleted", Menu(dialog, "deleteToolStripMenuItem", DialogResult.No, DialogResult.Yes));
                Assert.DoesNotContain(name, Databases());
            }
        }

        [Fact]
        public void ScriptsWhoseLastBatchHasNoClosingGoRunItToo()
        {
            // The shipped scripts, each without its last GO line.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "quaroren-script-" + Guid.NewGuid().ToString("N"))).FullName;
            foreach (string file in new[] { "script.sql", "Setting.sql" })
            {
                string text = File.ReadAllText(Path.Combine(Path.GetDirectoryName(SqlServerStandIn.Script), file), Encoding.Unicode);
                File.WriteAllText(Path.Combine(folder, file), text.Substring(0, text.LastIndexOf("GO", StringComparison.Ordinal)), Encoding.Unicode);
            }
            string name = "Created" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (DBCONNECT dialog = Open(name))
            {
                Ui.Get<TextBox>(dialog, "textBox1").Text = Path.Combine(folder, "script.sql");
                Assert.Equal("Script: Operation Successful", Menu(dialog, "createToolStripMenuItem"));
                Ui.WaitFor(() => Ui.Get<MenuStrip>(dialog, "menuStrip1").Enabled);
                // The script's last batch makes BP0677.
                Scalar(name, "exec BP0677 0, 0, N'a', N'b'");

                Assert.Equal("Operation Success: Operation Succesfull", Menu(dialog, "yedekVeriTabanıToolStripMenuItem"));
                Assert.True(Convert.ToInt32(Scalar(name, "SELECT COUNT(*) FROM tblFixed")) > 0);
                Ui.WaitFor(() => Ui.Get<MenuStrip>(dialog, "menuStrip1").Enabled);
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void DetachAttachBackupAndRestore()
        {
            string name = SqlServerStandIn.NewDatabase();
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "quaroren-backup-" + Guid.NewGuid().ToString("N"))).FullName;
            using (DBCONNECT dialog = Open(name))
            {
                Genel.connection.Close();
                Assert.Equal("Script: Database Detached", Menu(dialog, "detachToolStripMenuItem", DialogResult.Yes));
                Assert.DoesNotContain(name, Databases());

                // Attaching without a name stops at its warning.
                Ui.Get<ComboBox>(dialog, "comboBox_DataBase").Text = "";
                Assert.Equal("Warning: Enter the name of the database to attach.", Menu(dialog, "attachToolStripMenuItem"));
                Ui.Get<ComboBox>(dialog, "comboBox_DataBase").Text = name;
                Ui.PickFile(Path.Combine(SqlServerStandIn.DataFolder, name + ".mdf"));
                Ui.PickFile(Path.Combine(SqlServerStandIn.DataFolder, name + "_log.ldf"));
                Assert.Equal("Script: Database Attached", Menu(dialog, "attachToolStripMenuItem"));
                Assert.Contains(name, Databases());

                string backup = Path.Combine(folder, "clinic.vtyd");
                Ui.PickFile(backup);
                Assert.Equal("Script: The Database Backup filed Successfully ", Menu(dialog, "backupToolStripMenuItem"));
                Scalar(name, "INSERT INTO KULLANICILAR (K_KULLANICI_ID, K_SIFRE) VALUES ('late', 'x')");
                Ui.PickFile(backup);
                Assert.Equal("Script: Database Restore filed Successfully", Menu(dialog, "restoreToolStripMenuItem"));
                Assert.Equal(0, Convert.ToInt32(Scalar(name, "SELECT COUNT(*) FROM KULLANICILAR")));
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SqlTabShowsRowsLogsCountsAndErrors()
        {
            using (DBCONNECT dialog = Open(""))
            {
                TextBox sql = Ui.Get<TextBox>(dialog, "textBox_SQL");
                RichTextBox log = Ui.Get<RichTextBox>(dialog, "richTextBox_log");
                string table = "Notes" + Guid.NewGuid().ToString("N").Substring(0, 6);
                sql.Text = "CREATE TABLE " + table + " (Line nvarchar(50))";
                Ui.Get<ToolStripMenuItem>(dialog, "executeToolStripMenuItem").PerformClick();
                sql.Text = "INSERT INTO " + table + " VALUES ('first'); INSERT INTO " + table + " VALUES ('second')";
                Ui.Get<ToolStripMenuItem>(dialog, "executeToolStripMenuItem").PerformClick();
                Assert.EndsWith("2 col.\n", log.Text);

                sql.Text = "select Line from " + table + " order by Line";
                Ui.Get<ToolStripMenuItem>(dialog, "executeToolStripMenuItem").PerformClick();
                DataTable shown = (DataTable)Ui.Get<DataGridView>(dialog, "dataGridView1").DataSource;
                Assert.Equal(new object[] { "first", "second" }, shown.Rows.Cast<DataRow>().Select(r => r[0]).ToArray());

                sql.Text = "SELECT * FROM NoSuchTable";
                Ui.Get<ToolStripMenuItem>(dialog, "executeToolStripMenuItem").PerformClick();
                Assert.Contains("NoSuchTable", log.Text);
            }
        }

        [Fact]
        public void ServerListShowsWhyItCannotEnumerateAndTheNameIsTyped()
        {
            using (DBCONNECT dialog = Open(""))
            {
                ComboBox server = Ui.Get<ComboBox>(dialog, "comboBox_Server");
                int before = Ui.Messages.Count;
                Ui.Answer();
                Ui.Call(dialog, "comboBox_Server_DropDown", server, EventArgs.Empty);
                Assert.NotEmpty(Ui.NextMessage(before));
                Assert.Empty(server.Items);
                Assert.Equal("127.0.0.1," + SqlServerStandIn.Port, server.Text);
            }
        }

        [Fact]
        public void BackupDialogStatementsAreCarriedOut()
        {
            string name = SqlServerStandIn.NewDatabase();
            string file = Path.Combine(Path.GetTempPath(), "quaroren-" + Guid.NewGuid().ToString("N") + ".vtyd");
            ClassSqlSrvConnect bagla = DBCONNECT.Bagla();
            DataTable list = new DataTable();
            bagla.dtVeriDoldur(list, AppResources.DatabaseListQuery, null, true);
            Assert.Contains(name, list.Rows.Cast<DataRow>().Select(r => r[0].ToString()));

            // Built as BackupOperations builds them.
            bagla.Save(AppResources.BackUpCommand + file.Replace("'", "''") + AppResources.BackUpDatabaseCommand + name + AppResources.BackUpOptions, null, false);
            Genel.connection.Save("INSERT INTO KULLANICILAR (K_KULLANICI_ID, K_SIFRE) VALUES ('late', 'x')", null);
            Genel.connection.Close();
            bagla.Save(AppResources.BackUpSQLCommand + name + "' FROM DISK = '" + file.Replace("'", "''") + "' WITH REPLACE", null, false);
            Assert.Equal(0, Convert.ToInt32(Scalar(name, "SELECT COUNT(*) FROM KULLANICILAR")));
            File.Delete(file);
        }
    }
}

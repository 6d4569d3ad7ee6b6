using System;
using System.Windows.Forms;

namespace QuaroRen.Tests
{
    /// <summary>
    /// One database and one main window that the main-window tests share, opened as the start
    /// leaves things behind the licence check: the settings Load reads, a database made from
    /// script.sql with a doctor, two patient cards, a term and a treatment fee, the user logged in.
    /// </summary>
    static class MainWindow
    {
        static string database, programName;
        static frmAnaMenu form;

        /// <summary>
        /// The shared window, with the connection, the settings and the logged-in user set back to its own.
        /// </summary>
        public static frmAnaMenu Form
        {
            get
            {
                if (form == null || form.IsDisposed)
                    form = Open(true);
                else
                    Use();
                return form;
            }
        }

        /// <summary>
        /// A new window over the shared database (made on first use).
        /// </summary>
        public static frmAnaMenu Open(bool trial)
        {
            if (database == null)
            {
                database = SqlServerStandIn.NewDatabase();
                programName = SettingsSave.ProgramAdi;
                SettingsSave.AyarYaz(454, "0");
                SettingsSave.AyarYaz(466, "0");
                SettingsSave.AyarYaz(482, "1");
                Sql("INSERT INTO tblDoctor (STR_DoctorName, STR_Title, STR_DoctorType, LOG_DoctorIsActive) VALUES (N'Ayşe Kaya', N'Dt.', N'Ortodontist', 1)");
                Sql("INSERT INTO tblCard (Firstname, Surname, CardType, Doctor, firstVisitDate) VALUES (N'Ali', N'Demir', N'1', 1, GETDATE())");
                Sql("INSERT INTO tblCard (Firstname, Surname, CardType, Doctor, firstVisitDate) VALUES (N'Zeynep', N'Yıldız', N'1', 1, GETDATE())");
                Sql("INSERT INTO tblTerms (Id, Term, Color) VALUES (1, N'Kontrol', -16776961)");
                Sql("INSERT INTO tblTreatmentFee (Location, Fee) VALUES (N'Dolgu', 500)");
                Sql("INSERT INTO tblDentalLocation (Location) VALUES (N'Üst Çene')");
            }
            Use();
            Ui.Answer();
            frmAnaMenu window = new frmAnaMenu(trial);
            window.Show();
            Application.DoEvents();
            return window;
        }

        static void Use()
        {
            Genel.UserCode = "admin";
            SettingsSave.ProgramAdi = programName;
            Genel.connection = DBCONNECT.Bagla();
            Genel.connection.Open();
            Genel.connection.ActiveDataBase = database;
            Properties.Settings.Default.QuaroRenConnectionString = DBCONNECT.Bagla(database).DCMSPlusConnectionString;
        }

        public static object Sql(string sql)
        {
            return Genel.connection.TekWorth(sql);
        }
    }
}

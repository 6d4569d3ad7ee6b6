/*
 * Starts the desktop application after its licence check. It applies the saved UI skin and, on
 * first run, guides database setup. It then connects, selects the active database and confirms at
 * least one user exists. Finally it loops through a trial check, a login dialog and the main menu.
 * Settings are read and written through SettingsSave, and the shared connection lives in
 * Genel.connection, which later steps reuse.
 */
using System.ComponentModel;

namespace QuaroRen
{
    /// <summary>
    /// The attribute names the provider that LicenseManager.Validate consults for this type.
    /// </summary>
    [LicenseProvider(typeof(Licensing.AppLicenseProvider))]
    internal static class Program
    {
        /// <summary>
        /// Runs before Main; LicenseManager.Validate throws a LicenseException when the provider
        /// grants no valid licence, so startup stops before any UI appears.
        /// </summary>
        static Program() { LicenseManager.Validate(typeof(Program)); }
        [System.STAThread()]
        private static void Main()
        {
            // The whole startup sequence runs only when this call returns true; otherwise Main
            // returns without showing anything.
            if (pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.wVhaDf9Dlt(0))
            {
                // Both visual-style calls must precede creation of any window, so they come before
                // the first message box or form.
                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                LicenseManager.Validate(typeof(Program));

                bool trialTalepBasariliMi = true;

                // The data file is stored under the roaming application-data folder, and its name
                // is shared with a copy in the system directory.
                string sPathProgramDataDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(0);
                string sPathProgramDataFile = sPathProgramDataDirectory + pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(38);
                string sPathSystemDirectoryFile = System.Environment.SystemDirectory + pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(38);

                // Seeds the application-data file from the system-directory copy only when the
                // former is missing, so an existing file is never overwritten; any I/O failure is
                // ignored and startup continues.
                try
                {
                    if (!System.IO.Directory.Exists(sPathProgramDataDirectory))
                    {
                        System.IO.Directory.CreateDirectory(sPathProgramDataDirectory);
                    }

                    if (System.IO.File.Exists(sPathSystemDirectoryFile) && System.IO.File.Exists(sPathProgramDataFile) == false)
                    {
                        System.IO.File.Copy(sPathSystemDirectoryFile, sPathProgramDataFile);
                    }

                }
                catch (System.Exception) { }


                // Skin libraries are registered before a skin name is assigned, so the saved name
                // can resolve to one of their skins.
                DevExpress.UserSkins.BonusSkins.Register();
                DevExpress.UserSkins.OfficeSkins.Register();

                SettingsSave.ProgramAdi = pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(58);

                // An empty setting means no skin was saved yet, so a fixed default skin is applied
                // instead.
                string sTema = SettingsSave.AyarGetir(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(94));
                if (sTema != "")
                {
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel.SkinName = sTema;
                }
                else
                {
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel.SkinName = pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(106);
                }


                if (SettingsSave.AyarGetir(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(130)) != pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(160))
                {
                    // Yes builds the database from defaults, No opens the connection-settings
                    // form, and Cancel or closing the box ends the process.
                    System.Windows.Forms.DialogResult bb = QuaroRen.MessageBox.Goster(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(166), pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(450), System.Windows.Forms.MessageBoxButtons.YesNoCancel);
                    bool databaseAyarlari = false;

                    switch (bb)
                    {
                        case System.Windows.Forms.DialogResult.Yes:

                            try
                            {
                                // Default connection values are written first, because
                                // DBCONNECT.Bagla builds its connection from the stored settings.
                                SettingsSave.AyarYaz(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(500), System.Environment.MachineName + pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(516));
                                SettingsSave.AyarYaz(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(542), pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(160));
                                SettingsSave.AyarYaz(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(566), "");
                                SettingsSave.AyarYaz(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(586), "");
                                SettingsSave.AyarYaz(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(606), "");

                                string sPath = System.Windows.Forms.Application.StartupPath.Replace(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(626), "") + pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(650);
                                // Creates the program's tables at the path built on the previous
                                // line before the connection is tested.
                                DBCONNECT.TablolariEkle(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(58), "", sPath, true);

                                QuaroRen.Genel.connection = DBCONNECT.Bagla();
                                QuaroRen.Genel.connection.Open();
                                // Only a check: the connection is built again below.
                                QuaroRen.Genel.connection.Close();
                            }
                            catch (System.Exception ex)
                            {
                                // A failed automatic setup falls back to the manual settings form
                                // instead of exiting.
                                MessageBox.Goster(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(684) + ex.Message, pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(818));
                                databaseAyarlari = true;
                            }

                            break;

                        case System.Windows.Forms.DialogResult.No:
                            databaseAyarlari = true;
                            break;

                        default:
                            System.Environment.Exit(-1);
                            return;

                    }

                    // Reached after choosing No or after a failed Yes; declining the form exits
                    // with -1.
                    if (databaseAyarlari)
                    {
                        DBCONNECT frm = new DBCONNECT();
                        if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            System.Environment.Exit(-1);
                            return;
                        }
                    }
                }

                // A new connection is built here, so settings changed by any dialog above take
                // effect.
                QuaroRen.Genel.connection = DBCONNECT.Bagla();
                if (QuaroRen.Genel.connection.Open())
                {
                    // Repeats until a usable database is confirmed, showing the settings form
                    // after each failure; cancelling that form breaks out and exits.
                    while (true)
                    {
                        int sonuc = 1;

                        // An empty active database skips the query and forces the failure path
                        // with sonuc 0.
                        QuaroRen.Genel.connection.ActiveDataBase = SettingsSave.AyarGetir(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(606));
                        if (QuaroRen.Genel.connection.ActiveDataBase == "")
                        {
                            sonuc = 0;
                        }

                        if (sonuc > 0)
                        {
                            // The global connection string is set before the query so that later
                            // data access targets the same database.
                            QuaroRen.Properties.Settings.Default.QuaroRenConnectionString = DBCONNECT.Bagla(QuaroRen.Genel.connection.ActiveDataBase).DCMSPlusConnectionString;

                            sonuc = System.Convert.ToInt32(QuaroRen.Genel.connection.TekWorth(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(850) + QuaroRen.Genel.connection.ActiveDataBase + pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(958)));
                        }

                        if (sonuc == 1)
                        {
                            SettingsSave.AyarYaz(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(130), pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(160));
                            QuaroRen.Genel.SettingssiOku();

                            bool ek = false;

                            // Checks the count of users. On the first pass it shows a message and
                            // the user form. If the count is still zero or less afterwards, the
                            // second pass shows an error and exits, because ek is already true.
                            while (System.Convert.ToInt32(QuaroRen.Genel.connection.TekWorth(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(1012))) <= 0)
                            {
                                bool kullaniciVar = false;

                                if (ek)
                                {
                                    QuaroRen.MessageBox.Goster(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(1072), pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(1260), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                    System.Environment.Exit(-1);
                                }

                                ek = true;

                                if (!kullaniciVar)
                                {
                                    QuaroRen.MessageBox.Goster(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(1274), pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(1406), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                    QuaroRen.frmUsers f = new QuaroRen.frmUsers();
                                    f.ShowDialog();
                                }
                            }

                            while (true)
                            {
                                // The trial object uses the application-data file prepared at
                                // startup.
                                WIM_TrialMaker.TrialMaker trial = new WIM_TrialMaker.TrialMaker(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(1428), sPathProgramDataFile, "", pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(1478));
                                trial.TripleDESKey = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
                                // The flag is false when the dialog reports executed and true for
                                // any other result; it is passed to the main menu.
                                trialTalepBasariliMi = trial.ShowDialog("") == WIM_TrialMaker.TrialMaker.RunTypes.executed ? false : true;

                                frmUserLogin frm = new frmUserLogin();
                                // Cancelling the login ends the process, even after a main-menu
                                // session has closed.
                                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                {
                                    System.Environment.Exit(-1);
                                    return;
                                }

                                // The login time is recorded after each successful login, before
                                // the menu opens.
                                QuaroRen.Genel.LoginDateTime = System.DateTime.Now;
                                // Application.Run blocks until the main menu closes, after which
                                // the loop repeats the trial check and login.
                                System.Windows.Forms.Application.Run(new frmAnaMenu(trialTalepBasariliMi));
                            }
                        }

                        // Reached when no active database is set or the query result is not 1.
                        QuaroRen.MessageBox.Goster(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(1488), pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(1406), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        DBCONNECT frm2 = new DBCONNECT();
                        if (frm2.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    // When the connection cannot be opened, the user is told and the process exits
                    // below.
                    QuaroRen.MessageBox.Goster(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(1644), pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(1764));
                }

                // Every path that leaves the connection loop, or fails to connect, ends here with
                // exit code -1.
                System.Environment.Exit(-1);
            }
        }
    }
}

/*
 * Fills the user combo with active rows of KULLANICILAR, preselects the ID saved under
 * son_kullanici at the last successful login, and half a second after load moves focus to the
 * password box from a worker thread. Enter or the accept button runs btnGiris_Click, which checks
 * the password against K_SIFRE and then writes Genel.UserCode, son_kullanici and three permission
 * flags before closing with DialogResult.OK. Any rejection or error shows a message box and leaves
 * the form open, while cancel closes it with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
namespace QuaroRen
{
    public partial class frmUserLogin : XtraForm
    {
        public frmUserLogin()
        {
            InitializeComponent();
        }

        private void frm_login_Load(object sender, EventArgs e)
        {
            #region Kullanýcýlarý Çek
            DataTable dt = new DataTable();
            // Only rows with K_AKTIFMI = 1 are listed, and because the combo's text editor is
            // disabled, a login can only be one of these IDs.
            Genel.connection.dtVeriDoldur(dt, $"SELECT K_KULLANICI_ID FROM KULLANICILAR where K_AKTIFMI = 1");
            foreach (DataRow row in dt.Rows)
            {
                txtLogin.Properties.Items.Add(row["K_KULLANICI_ID"].ToString());
            }
            #endregion
            var name = SettingsSave.AyarGetir("son_kullanici");
            // An empty value leaves the combo with no selection, so the user has to pick an ID
            // first.
            if (name != "")
            {
                txtLogin.EditValue = name;
            }
            // The thread is kept in a field so that ThreadStarting can reach its own thread object
            // at the end.
            _closingThread = new System.Threading.Thread(ThreadStarting);
            _closingThread.Start();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            // If no user is chosen, the click does nothing: no message is shown and the form stays
            // open.
            if (txtLogin.EditValue != null)
            {
                try
                {
                    // Each check throws, and the catch below shows ex.Message, so this one handler
                    // reports every rejection.
                    if (txtPassword.Text == "")
                    {
                        throw new Exception("Þifreyi boþ býrakamazsýnýz");
                    }
                    var ID = txtLogin.EditValue.ToString();
                    var S = txtPassword.Text;

                    var SrcPassword = Genel.connection.TekWorth("SELECT K_SIFRE FROM KULLANICILAR where K_KULLANICI_ID=@KULLANICI_ID AND K_AKTIFMI = 1", new SqlParameter[] { Genel.connection.SetParameter("@KULLANICI_ID", SqlDbType.NVarChar, ID, 0) });
                    // The query matches only rows with K_AKTIFMI = 1, and a DBNull.Value result
                    // stops the login with the inactive-user message.
                    if (SrcPassword == DBNull.Value)
                    {
                        throw new Exception("Pasif durumda kullanýcý giriþi yapamazsýnýz.");
                    }
                    if (!Fonksiyonlar.PasswordMatches(S, SrcPassword.ToString()))
                    {
                        throw new Exception("Girmiþ olduðunuz parola yanlýþ!");
                    }
                    // A password still stored as typed is replaced by its hash.
                    if (!Fonksiyonlar.IsPasswordHash(SrcPassword.ToString()))
                    {
                        Genel.connection.TekWorth("UPDATE KULLANICILAR SET K_SIFRE=@K_SIFRE WHERE K_KULLANICI_ID=@KULLANICI_ID", new SqlParameter[] { Genel.connection.SetParameter("@K_SIFRE", SqlDbType.NVarChar, Fonksiyonlar.PasswordHash(S), 0), Genel.connection.SetParameter("@KULLANICI_ID", SqlDbType.NVarChar, ID, 0) });
                    }
                    // Session values are written only after the password check has passed.
                    Genel.UserCode = ID;

                    SettingsSave.AyarYaz("son_kullanici", ID);

                    DataTable dt = new DataTable();
                    Genel.connection.dtVeriDoldur(dt, $"SELECT K_GORUS_DEGISTIR_YETKI,K_BILGI_VER_YETKI,K_URUN_DEGISTIRME_YETKI FROM KULLANICILAR where K_KULLANICI_ID = @KULLANICI_ID", new SqlParameter[] { Genel.connection.SetParameter("@KULLANICI_ID", SqlDbType.NVarChar, ID, 0) });
                    // Each flag becomes "1" when Convert.ToBoolean of its column is true and "0"
                    // otherwise; for example, a stored 1 gives "1". If no row comes back, no flag
                    // is written and the values from the previous login remain.
                    foreach (DataRow item in dt.Rows)
                    {
                        if (Convert.ToBoolean(item["K_GORUS_DEGISTIR_YETKI"]))
                        {
                            SettingsSave.AyarYaz("K_GORUS_DEGISTIR_YETKI", "1");
                        }
                        else
                        {
                            SettingsSave.AyarYaz("K_GORUS_DEGISTIR_YETKI", "0");
                        }
                        
                        if (Convert.ToBoolean(item["K_BILGI_VER_YETKI"]))
                        {
                            SettingsSave.AyarYaz("K_BILGI_VER_YETKI", "1");
                        }
                        else
                        {
                            SettingsSave.AyarYaz("K_BILGI_VER_YETKI", "0");
                        }

                        if (Convert.ToBoolean(item["K_URUN_DEGISTIRME_YETKI"]))
                        {
                            SettingsSave.AyarYaz("K_URUN_DEGISTIRME_YETKI", "1");
                        }
                        else
                        {
                            SettingsSave.AyarYaz("K_URUN_DEGISTIRME_YETKI", "0");
                        }
                    }

                    // OK is set only here, after every step above has succeeded.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    MessageBox.Goster(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void KeyPress_Event(object sender, KeyPressEventArgs e)
        {
            // Char 13 is the Enter key, and KeyPreview lets the form receive it even while an
            // editor has focus. The null arguments are never read by btnGiris_Click.
            if (e.KeyChar == Convert.ToChar(13))
                btnGiris_Click(null, null);
        }
        private void ThreadStarting()
        {
            // The sleep runs on the worker thread, so the UI stays responsive during the delay.
            System.Threading.Thread.Sleep(500);
            try
            {
                // Invoke runs Focos on the UI thread, because controls must be touched from the
                // thread that created them.
                Invoke(new MethodInvoker(Focos));
            }
            catch (InvalidOperationException)
            {
                // The form was closed within the half second: nothing left to focus.
            }
            _closingThread.Abort();
        }
        private void Focos()
        {
            try
            {
                // Exceptions are caught here, so a focus failure never reaches the worker thread.
                txtPassword.Focus();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
    }
}

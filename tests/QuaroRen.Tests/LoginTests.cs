using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace QuaroRen.Tests
{
    public class LoginTests
    {
        static void AddUser(frmUsers users, string id, string password, bool active, bool gorus, bool bilgi, bool urun)
        {
            Ui.Get<Button>(users, "btnNew").PerformClick();
            Ui.Get<TextBox>(users, "txtUser").Text = id;
            Ui.Get<TextBox>(users, "txtPassword").Text = password;
            Ui.Get<CheckBox>(users, "chkActive").Checked = active;
            Ui.Get<CheckBox>(users, "chkGorusDegistir").Checked = gorus;
            Ui.Get<CheckBox>(users, "chkBilgiVer").Checked = bilgi;
            Ui.Get<CheckBox>(users, "chkUrunDegistir").Checked = urun;
            Ui.Get<Button>(users, "btnSave").PerformClick();
        }

        static frmUserLogin OpenLogin()
        {
            frmUserLogin login = new frmUserLogin();
            login.Show();
            // The form focuses the password box from a thread half a second after it opens.
            Ui.WaitFor(() => login.ActiveControl != null && login.ActiveControl.Name == "txtPassword" || Ui.Get<System.Threading.Thread>(login, "_closingThread").Join(0));
            return login;
        }

        static string Login(frmUserLogin login, string user, string password)
        {
            int before = Ui.Messages.Count;
            Ui.Answer();
            Ui.Get<ComboBoxEdit>(login, "txtLogin").EditValue = user;
            Ui.Get<TextEdit>(login, "txtPassword").Text = password;
            Ui.Get<SimpleButton>(login, "btnaccept").PerformClick();
            return login.DialogResult == DialogResult.OK ? null : Ui.NextMessage(before);
        }

        [Fact]
        public void UsersAreManagedAndTheLoginFollowsThem()
        {
            SqlServerStandIn.NewDatabase();
            using (frmUsers users = new frmUsers())
            {
                users.Show();
                AddUser(users, "ayse", "1234", true, true, false, true);
                AddUser(users, "mehmet", "abcd", true, false, false, false);
                DataGridView grid = Ui.Get<DataGridView>(users, "grdUsers");
                Assert.Equal(2, grid.Rows.Count);
                // Edit mehmet: new password, made inactive.
                Ui.Call(users, "grdUsers_CellClick", grid, new DataGridViewCellEventArgs(0, 1));
                Assert.Equal("mehmet", Ui.Get<TextBox>(users, "txtUser").Text);
                Ui.Get<TextBox>(users, "txtPassword").Text = "efgh";
                Ui.Get<CheckBox>(users, "chkActive").Checked = false;
                Ui.Get<Button>(users, "btnSave").PerformClick();
                // Edit ayse's rights only: her password is kept.
                Ui.Call(users, "grdUsers_CellClick", grid, new DataGridViewCellEventArgs(0, 0));
                Ui.Get<CheckBox>(users, "chkBilgiVer").Checked = true;
                Ui.Get<Button>(users, "btnSave").PerformClick();
            }
            // Passwords are stored hashed, not as typed.
            Assert.DoesNotContain(Genel.connection.TekWorth("SELECT K_SIFRE FROM KULLANICILAR WHERE K_KULLANICI_ID = 'mehmet'").ToString(), new[] { "efgh", "abcd" });

            SettingsSave.AyarYaz("son_kullanici", "ayse");
            using (frmUserLogin login = OpenLogin())
            {
                ComboBoxEdit list = Ui.Get<ComboBoxEdit>(login, "txtLogin");
                Assert.Equal(new object[] { "ayse" }, list.Properties.Items.Cast<object>().ToArray());
                Assert.Equal("ayse", list.EditValue);

                Assert.Equal("Hata: Þifreyi boþ býrakamazsýnýz", Login(login, "ayse", ""));
                Assert.Equal("Hata: Girmiþ olduðunuz parola yanlýþ!", Login(login, "ayse", "9999"));
                Assert.Equal("Hata: Pasif durumda kullanýcý giriþi yapamazsýnýz.", Login(login, "mehmet", "efgh"));
                Assert.Null(Login(login, "ayse", "1234"));
            }
            Assert.Equal("ayse", Genel.UserCode);
            Assert.Equal("ayse", SettingsSave.AyarGetir("son_kullanici"));
            Assert.Equal(new[] { "1", "1", "1" }, new[] { "K_GORUS_DEGISTIR_YETKI", "K_BILGI_VER_YETKI", "K_URUN_DEGISTIRME_YETKI" }.Select(SettingsSave.AyarGetir).ToArray());
        }

        [Fact]
        public void EnterInThePasswordBoxLogsIn()
        {
            SqlServerStandIn.NewDatabase();
            Genel.connection.Save("INSERT INTO KULLANICILAR (K_KULLANICI_ID, K_SIFRE) VALUES ('zeynep', 'pw')", null);
            using (frmUserLogin login = OpenLogin())
            {
                Ui.Get<ComboBoxEdit>(login, "txtLogin").EditValue = "zeynep";
                Ui.Get<TextEdit>(login, "txtPassword").Text = "pw";
                Ui.Call(login, "KeyPress_Event", Ui.Get<TextEdit>(login, "txtPassword"), new KeyPressEventArgs('\r'));
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            Assert.Equal("zeynep", Genel.UserCode);
            // A password stored as typed before is replaced by its hash, which the next login takes.
            Assert.NotEqual("pw", Genel.connection.TekWorth("SELECT K_SIFRE FROM KULLANICILAR WHERE K_KULLANICI_ID = 'zeynep'"));
            using (frmUserLogin login = OpenLogin())
                Assert.Null(Login(login, "zeynep", "pw"));
        }
    }
}

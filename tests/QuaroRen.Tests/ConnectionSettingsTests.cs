using System.Data.SqlClient;
using System.Windows.Forms;
using Xunit;

namespace QuaroRen.Tests
{
    public class ConnectionSettingsTests
    {
        [Fact]
        public void OkStoresTheSettingsThatTheDialogAndBaglaReadBack()
        {
            SettingsSave.ProgramAdi = "QuaroRenTest" + System.Guid.NewGuid().ToString("N");
            using (DBCONNECT dialog = new DBCONNECT(true))
            {
                dialog.Show();
                Ui.Get<ComboBox>(dialog, "comboBox_Server").Text = "127.0.0.1,1433";
                Ui.Get<RadioButton>(dialog, "radioButton_integratedSecurityNo").Checked = true;
                Ui.Get<TextBox>(dialog, "textBox_UserName").Text = "clinic";
                Ui.Get<TextBox>(dialog, "textBox_Password").Text = "s3cret";
                Ui.Get<ComboBox>(dialog, "comboBox_DataBase").Text = "Dental";
                Ui.Get<Button>(dialog, "btn_Connect").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            Assert.Equal("first", SettingsSave.AyarGetir("Integrated"));
            // The machine-wide copy, for the service, gets the same values.
            SettingsSave.WindowsService = true;
            try
            {
                Assert.Equal("clinic", SettingsSave.AyarGetir("Username"));
            }
            finally
            {
                SettingsSave.WindowsService = false;
            }

            using (DBCONNECT again = new DBCONNECT(true))
            {
                again.Show();
                Assert.Equal("127.0.0.1,1433", Ui.Get<ComboBox>(again, "comboBox_Server").Text);
                Assert.True(Ui.Get<RadioButton>(again, "radioButton_integratedSecurityNo").Checked);
                Assert.Equal("clinic", Ui.Get<TextBox>(again, "textBox_UserName").Text);
                Assert.Equal("s3cret", Ui.Get<TextBox>(again, "textBox_Password").Text);
                Assert.Equal("Dental", Ui.Get<ComboBox>(again, "comboBox_DataBase").Text);
            }

            SqlConnectionStringBuilder built = new SqlConnectionStringBuilder(DBCONNECT.Bagla("Dental").DCMSPlusConnectionString);
            Assert.Equal("127.0.0.1,1433", built.DataSource);
            Assert.Equal("Dental", built.InitialCatalog);
            Assert.Equal("clinic", built.UserID);
            Assert.Equal("s3cret", built.Password);
            Assert.False(built.IntegratedSecurity);
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace QuaroRen.Tests
{
    public class FixedsTests
    {
        static string[] Listed(frmFixeds form)
        {
            return Ui.Get<ListView>(form, "lvFixeds").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        static void Save(frmFixeds form, string name)
        {
            Ui.Get<TextEdit>(form, "txtEqualizedName").Text = name;
            Ui.Get<SimpleButton>(form, "sbtnSave").PerformClick();
        }

        static object Banks(string type)
        {
            return Genel.connection.TekWorth("SELECT COUNT(*) FROM tblBanks WHERE bank_type = N'" + type + "'");
        }

        [Fact]
        public void EntriesAreListedAddedAndDeletedPerCategory()
        {
            SqlServerStandIn.NewDatabase();
            Ui.Answer();
            using (frmFixeds form = new frmFixeds())
            {
                form.Show();
                ComboBoxEdit category = Ui.Get<ComboBoxEdit>(form, "cboKategori");
                category.EditValue = "Fixed Asset Item";
                Save(form, "Masa");
                Save(form, "Bilgisayar");
                Save(form, "   ");
                Assert.Equal(new[] { "Bilgisayar", "Masa" }, Listed(form));
                Assert.Equal(2, Banks("Fixed Asset Item"));

                // Control_Bank leaves the bank categories out of the bank rows.
                category.EditValue = "Bank Maintenance";
                Assert.Empty(Listed(form));
                Save(form, "Ziraat");
                Assert.Equal(new[] { "Ziraat" }, Listed(form));
                Assert.Equal(0, Banks("Bank Maintenance"));

                category.EditValue = "Fixed Asset Item";
                ListView list = Ui.Get<ListView>(form, "lvFixeds");
                list.FocusedItem = list.Items[1];
                Ui.Answer(DialogResult.Yes);
                Ui.Call(form, "lvFixeds_KeyDown", list, new KeyEventArgs(Keys.Delete));
                Assert.Equal(new[] { "Bilgisayar" }, Listed(form));
                Assert.Equal(1, Banks("Fixed Asset Item"));
                Assert.Equal("Bilgisayar", Genel.connection.TekWorth("SELECT bank_name FROM tblBanks"));

                // The payment document processes are listed, and the nations get no bank rows.
                category.SelectedItem = "Paydoc Processes";
                Save(form, "Fatura");
                Assert.Equal(10, Genel.connection.TekWorth("SELECT langres FROM tblFixed WHERE cls_category = N'Paydoc Processes'"));
                category.EditValue = "Hotel Registry Nation";
                Save(form, "Türk");
                Assert.Equal(new[] { "Türk" }, Listed(form));
                Assert.Equal(0, Banks("Hotel Registry Nation"));
            }
        }
    }
}

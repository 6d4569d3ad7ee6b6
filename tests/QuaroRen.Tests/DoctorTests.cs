using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace QuaroRen.Tests
{
    public class DoctorTests
    {
        static frmDoctor Open()
        {
            SqlServerStandIn.NewDatabase();
            Ui.Answer();
            frmDoctor form = new frmDoctor();
            form.Show();
            return form;
        }

        static void Click(frmDoctor form, string button)
        {
            Ui.Get<BarButtonItem>(form, button).PerformClick();
        }

        static void Fill(frmDoctor form, string name, string description, string ime, string phone, string title, string type)
        {
            Ui.Get<TextEdit>(form, "MobStrDoctorNameEdit").Text = name;
            Ui.Get<TextEdit>(form, "MobStrDoctorDescriptionEdit").Text = description;
            Ui.Get<TextEdit>(form, "MobStrDoctorIMEDescriptionEdit").Text = ime;
            Ui.Get<TextEdit>(form, "MobStrMobilePhoneEdit").Text = phone;
            Ui.Get<ComboBoxEdit>(form, "MobStrTitleEdit").EditValue = title;
            Ui.Get<ComboBoxEdit>(form, "MobStrDoctorTypeEdit").EditValue = type;
        }

        static object Scalar(string sql)
        {
            return Genel.connection.TekWorth(sql);
        }

        [Fact]
        public void DoctorsAreAddedEditedAndDeactivated()
        {
            using (frmDoctor form = Open())
            {
                GridView grid = Ui.Get<GridView>(form, "gridView1");
                Click(form, "barBtnNewRegistration");
                Fill(form, "Ayşe", "Ayşe Kaya", "AK", "5551112233", "Dt.", "Ortodotist");
                Click(form, "barBtnSave");
                Click(form, "barBtnNewRegistration");
                Fill(form, "Can", "Can Yıldız", "CY", "5554445566", "Prof. Dr.", "Periodontist");
                Click(form, "barBtnSave");
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("Periodontist", Scalar("SELECT STR_DoctorType FROM tblDoctor WHERE STR_DoctorName = N'Can'"));

                grid.FocusedRowHandle = 1;
                Assert.Equal("Can", Ui.Get<TextEdit>(form, "MobStrDoctorNameEdit").Text);
                Ui.Get<TextEdit>(form, "MobStrDoctorDescriptionEdit").Text = "Can Yıldız Uzm.";
                Ui.Get<ComboBoxEdit>(form, "MobStrTitleEdit").EditValue = "Uzm.Dr.";
                Click(form, "barBtnEdit");
                Assert.Equal("Can Yıldız Uzm.|Uzm.Dr.", Scalar("SELECT STR_DoctorDescription + '|' + STR_Title FROM tblDoctor WHERE STR_DoctorName = N'Can'"));
                // A title typed that is not in the list: Edit reports it as Save does.
                Ui.Get<ComboBoxEdit>(form, "MobStrTitleEdit").EditValue = "Diş Hekimi";
                int before = Ui.Messages.Count;
                Click(form, "barBtnEdit");
                Assert.StartsWith("Hata: ", Ui.NextMessage(before));

                grid.FocusedRowHandle = 0;
                Ui.Answer(DialogResult.Yes);
                Click(form, "barBtnDelete");
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("Can", grid.GetRowCellValue(0, "STR_DoctorName"));
                Assert.Equal(false, Scalar("SELECT LOG_DoctorIsActive FROM tblDoctor WHERE STR_DoctorName = N'Ayşe'"));
            }
        }

        [Fact]
        public void MissingFieldsAreRefusedWithTheirMessage()
        {
            string[] full = { "Ali", "Ali Demir", "AD", "5550000000", "Dt.", "Dt." };
            string[] messages =
            {
                "Lütfen Adı Alanını Doldurunuz.", "Lütfen Açıklama Alanını Doldurunuz.", "Lütfen IME Açıklama Alanını Doldurunuz.",
                "Lütfen Mobil Telefon Alanını Doldurunuz.", "Lütfen Unvan Alanını Doldurunuz.", "Lütfen Unvan Alanını Doldurunuz."
            };
            using (frmDoctor form = Open())
            {
                Click(form, "barBtnNewRegistration");
                for (int blank = 0; blank < full.Length; blank++)
                {
                    string[] values = full.Select((v, i) => i == blank ? (i < 4 ? "" : null) : v).ToArray();
                    Fill(form, values[0], values[1], values[2], values[3], values[4], values[5]);
                    int before = Ui.Messages.Count;
                    Click(form, "barBtnSave");
                    Assert.Equal("Kayıt Uyarı: " + messages[blank], Ui.NextMessage(before));
                }
                // A title typed that is not in the list is no title.
                Fill(form, full[0], full[1], full[2], full[3], "Diş Hekimi", full[5]);
                int typed = Ui.Messages.Count;
                Click(form, "barBtnSave");
                Assert.Equal("Kayıt Uyarı: " + messages[4], Ui.NextMessage(typed));
                Assert.Equal(0, Scalar("SELECT COUNT(*) FROM tblDoctor"));
            }
        }

        [Fact]
        public void APhotoPickedFromAFileIsStoredAndShownAgain()
        {
            // The dialog opens in the last folder used: a folder of its own keeps its thumbnails few.
            string folder = Path.Combine(Path.GetTempPath(), "quaroren-photo-" + System.Guid.NewGuid().ToString("N"));
            string file = Path.Combine(Directory.CreateDirectory(folder).FullName, "doctor.jpg");
            using (Bitmap photo = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(photo))
                    g.Clear(Color.Blue);
                photo.Save(file, ImageFormat.Jpeg);
            }
            using (frmDoctor form = Open())
            {
                Click(form, "barBtnNewRegistration");
                Fill(form, "Elif", "Elif Şahin", "EŞ", "5557778899", "Dt.", "Pedodontist");
                Ui.PickFile(file);
                Ui.Get<SimpleButton>(form, "btnPictureSec").PerformClick();
                Click(form, "barBtnSave");

                using (Bitmap stored = new Bitmap(Fonksiyonlar.ByteToPicture((byte[])Scalar("SELECT IMA_Photo FROM tblDoctor"))))
                    Assert.True(stored.Size == new Size(40, 30) && stored.GetPixel(20, 15).B > 200);
                Assert.Equal(new Size(40, 30), Ui.Get<PictureEdit>(form, "MobImaDoctorPhotoEdit").Image.Size);
            }
            Directory.Delete(folder, true);
        }

    }
}

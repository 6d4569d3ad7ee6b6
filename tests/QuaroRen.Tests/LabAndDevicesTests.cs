using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace QuaroRen.Tests
{
    /// <summary>
    /// Laboratory, prescriptions, users and capture devices from the main window's ribbon.
    /// </summary>
    public class LabAndDevicesTests
    {
        static void Click(Form form, string item)
        {
            Ui.Get<BarButtonItem>(form, item).PerformClick();
        }

        static void Press(Form form, string button)
        {
            Ui.Get<SimpleButton>(form, button).PerformClick();
        }

        internal static void AnalysisSettings(bool present)
        {
            MainWindow.Sql(present
                ? "INSERT INTO SettingsAnalysis (CreatedBy, CreatedDate) SELECT N'admin', GETDATE() WHERE NOT EXISTS (SELECT * FROM SettingsAnalysis)"
                : "DELETE FROM SettingsAnalysis");
        }

        /// <summary>
        /// Adds a laboratory in the definitions dialog and closes it.
        /// </summary>
        static void AddLab(Form define, string name)
        {
            Ui.Get<TextEdit>(define, "txtBranchName").Text = name;
            Press(define, "btnSave");
            Press(define, "btnClose");
        }

        [Fact]
        public void IntakeAndPrescriptionsWarnWithoutTheAnalysisSettings()
        {
            frmAnaMenu form = MainWindow.Form;
            AnalysisSettings(false);
            int before = Ui.Messages.Count;
            Click(form, "barMedicineType");
            Click(form, "barRecipeMedication");
            Ui.WaitFor(() => Ui.Messages.Count == before + 2);
            Assert.Equal("Bakım Sonlanması: Numune kabulü yapabilmek için ayarları tamamlamanız gerekmektedir.Kurulum ayarlarını lütfen tamamlayınız.", Ui.Messages[before]);
            Assert.Equal("Bakım Sonlanması: Reçete girebilmek için ayarları tamamlamanız gerekmektedir.Kurulum ayarlarını lütfen tamamlayınız.", Ui.Messages[before + 1]);
        }

        [Fact]
        public void WithoutALabTheDefinitionsComeFirstAndTheSampleIsSaved()
        {
            frmAnaMenu form = MainWindow.Form;
            AnalysisSettings(true);
            MainWindow.Sql("DELETE FROM Branch WHERE Department = 3");
            Ui.Answer(DialogResult.Yes);
            Ui.OnDialog(define => AddLab(define, "Merkez Lab"));
            // The picker opens from within the registration dialog: the dialog's steps run after
            // Ui's timer tick has returned, so the timer can answer the picker as well.
            Ui.OnDialog(registration => registration.BeginInvoke(new Action(() =>
            {
                Ui.OnDialog(cards =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(cards, "gridCards");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Firstname"].Value == "Zeynep").Cells[0];
                    Press(cards, "sbtnOk");
                });
                Press(registration, "btnPatient");
                Ui.Get<TextEdit>(registration, "txtSample").Text = "Kan sayımı";
                Press(registration, "btnSave");
                Press(registration, "btnClose");
            })));
            Click(form, "barMedicineType");
            Assert.Equal("Merkez Lab", MainWindow.Sql("SELECT b.BranchName FROM tblLabSample s, Branch b, tblCard c WHERE b.ID = s.BranchID AND c.ID = s.CardID AND c.Firstname = N'Zeynep' AND s.Sample = N'Kan sayımı'"));
        }

        [Fact]
        public void NoLabMeansNoRegistrationWhenTheDefinitionsAreRefusedOrLeftEmpty()
        {
            frmAnaMenu form = MainWindow.Form;
            AnalysisSettings(true);
            MainWindow.Sql("DELETE FROM Branch WHERE Department = 3");
            int before = Ui.Messages.Count;
            Ui.Answer(DialogResult.No);
            Click(form, "barMedicineType");
            Assert.StartsWith("Tanılar Arası Geçiş: Laboratuar ile ilgili tanımlama", Ui.NextMessage(before));

            string opened = "";
            Ui.Answer(DialogResult.Yes);
            Ui.OnDialog(define => { opened += define.GetType().Name; Press(define, "btnClose"); });
            Click(form, "barMedicineType");
            Assert.Equal("frmLaboratoryDefine", opened);
            Assert.Empty(Application.OpenForms.OfType<frmLaboratoryRegistration>());
        }

        [Fact]
        public void WithALabTheRegistrationOpensStraightAway()
        {
            frmAnaMenu form = MainWindow.Form;
            AnalysisSettings(true);
            MainWindow.Sql("INSERT INTO Branch (BranchName, Department) SELECT N'Merkez Lab', 3 WHERE NOT EXISTS (SELECT * FROM Branch WHERE Department = 3)");
            int before = Ui.Messages.Count;
            string opened = null;
            Ui.OnDialog(f => { opened = f.GetType().Name; f.Close(); });
            Click(form, "barMedicineType");
            Assert.Equal("frmLaboratoryRegistration", opened);
            Assert.Equal(before, Ui.Messages.Count);
        }

        [Fact]
        public void LabDefinitionsOpenFromTheRibbonAndAddABranch()
        {
            frmAnaMenu form = MainWindow.Form;
            Ui.OnDialog(define => AddLab(define, "Yedek Laboratuvar"));
            Click(form, "barMenuItem3");
            Assert.Equal(3, MainWindow.Sql("SELECT Department FROM Branch WHERE BranchName = N'Yedek Laboratuvar'"));
        }

        [Fact]
        public void PrescriptionsOpenWithTheAnalysisSettings()
        {
            frmAnaMenu form = MainWindow.Form;
            AnalysisSettings(true);
            string opened = null;
            Ui.OnDialog(f => { opened = f.GetType().Name; f.Close(); });
            Click(form, "barRecipeMedication");
            Assert.Equal("frmPrescription", opened);
        }

        [Fact]
        public void TheUserListIsRefusedByItsFlagsAndListsTheUsersWhenOpenedDirectly()
        {
            frmAnaMenu form = MainWindow.Form;
            int before = Ui.Messages.Count;
            Click(form, "barLocalUsers");
            Assert.Equal(": Erişim haklarınız dahilinde değildir.", Ui.NextMessage(before));
            Assert.Empty(Application.OpenForms.OfType<frmUserListele>());

            MainWindow.Sql("INSERT INTO KULLANICILAR (K_KULLANICI_ID, K_SIFRE) SELECT N'hemşire', N'1' WHERE NOT EXISTS (SELECT * FROM KULLANICILAR WHERE K_KULLANICI_ID = N'hemşire')");
            using (frmUserListele users = new frmUserListele())
            {
                users.Show();
                DataGridView grid = Ui.Get<DataGridView>(users, "grdUsers");
                Assert.Equal(MainWindow.Sql("SELECT COUNT(*) FROM KULLANICILAR"), grid.Rows.Count);
                Assert.Contains("hemşire", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["K_KULLANICI_ID"].Value));
            }
        }

        [Fact]
        public void CaptureDevicesChosenFromTheRibbonAreSavedAndReadBack()
        {
            frmAnaMenu form = MainWindow.Form;
            Ui.OnDialog(f =>
            {
                Ui.Get<ComboBox>(f, "cmbPhotoCamera").SelectedItem = "Intraoral Camera";
                Ui.Get<ComboBox>(f, "cmbMouthPieceWebcam").SelectedItem = "USB Camera";
                Ui.Get<ComboBox>(f, "cmbRVG").SelectedItem = "Panoramic X-Ray";
                Ui.Get<ComboBox>(f, "cmbPanoramic").SelectedItem = "RVG Sensor";
                Press(f, "btnOk");
            });
            Click(form, "iCaptureDevice");
            Genel.PhotoCamera = Genel.MouthPieceWebcam = Genel.RVG = Genel.Panoramic = null;
            Genel.SettingssiOku();
            Assert.Equal("Intraoral Camera|USB Camera|Panoramic X-Ray|RVG Sensor", string.Join("|", Genel.PhotoCamera, Genel.MouthPieceWebcam, Genel.RVG, Genel.Panoramic));
        }

        [Fact]
        public void APictureShowsItsTeethAndNotesAndGivesBackTheEdits()
        {
            Bitmap image = new Bitmap(40, 30);
            using (frmPictureCommit commit = new frmPictureCommit { Picture = image, Notes = "Kontrol", Teeth = "11,21," })
            {
                string shown = null;
                Ui.OnDialog(f =>
                {
                    shown = Ui.Get<TextEdit>(f, "txtTeeth").Text + "|" + Ui.Get<MemoEdit>(f, "memNotes").Text;
                    Ui.Get<TextEdit>(f, "txtTeeth").Text = "21,";
                    Ui.Get<MemoEdit>(f, "memNotes").Text = "Çekim sonrası";
                    Press(f, "btnOk");
                });
                Assert.Equal(DialogResult.OK, commit.ShowDialog());
                Assert.Equal("11,21,|Kontrol", shown);
                Assert.Equal("21,|Çekim sonrası", commit.Teeth + "|" + commit.Notes);
                Assert.Same(image, commit.Picture);
            }
        }
    }
}

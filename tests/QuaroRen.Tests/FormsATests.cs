using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DordeVex;
using Xunit;

namespace QuaroRen.Tests
{
    /// <summary>
    /// The pickers and definition forms the main window opens, driven as a user would.
    /// </summary>
    public class FormsATests
    {
        static void Sql(string sql)
        {
            Genel.connection.Save(sql, null);
        }

        static object Scalar(string sql)
        {
            return Genel.connection.TekWorth(sql);
        }

        static T Open<T>() where T : Form, new()
        {
            SqlServerStandIn.NewDatabase();
            Ui.Answer();
            T form = new T();
            form.Show();
            return form;
        }

        static void ClickRow(Form form, string grid, string handler, int row)
        {
            Ui.Get<DataGridView>(form, grid).CurrentCell = Ui.Get<DataGridView>(form, grid).Rows[row].Cells[0];
            Ui.Call(form, handler, null, new DataGridViewCellEventArgs(0, row));
        }

        static void Click(Form form, string button)
        {
            Ui.Get<SimpleButton>(form, button).PerformClick();
        }

        [Fact]
        public void FixedListPicksARowOfTheGivenType()
        {
            SqlServerStandIn.NewDatabase();
            Sql("INSERT INTO tblFixed (cls_category, fix_name) VALUES (N'Akreditelik', N'SGK'), (N'Akreditelik', N'Özel Sigorta'), (N'Sirket', N'Acme')");
            using (frmFixedListe form = new frmFixedListe { FixedType = "Akreditelik" })
            {
                form.Show();
                DataGridView grid = Ui.Get<DataGridView>(form, "grdFixeds");
                Assert.Equal(2, grid.Rows.Count);
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["fix_name"].Value == "Özel Sigorta").Index;
                ClickRow(form, "grdFixeds", "grdFixeds_CellDoubleClick", row);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(Scalar("SELECT cls_ID FROM tblFixed WHERE fix_name = N'Özel Sigorta'"), form.FixedID);
                Assert.Equal("Özel Sigorta", form.Worth);
            }
        }

        [Fact]
        public void LabListPicksALaboratoryBranch()
        {
            SqlServerStandIn.NewDatabase();
            Sql("INSERT INTO Branch (BranchName, Department) VALUES (N'Eczane', 1), (N'Merkez Lab', 3)");
            using (frmLabListe form = new frmLabListe())
            {
                form.Show();
                Assert.Equal(1, Ui.Get<DataGridView>(form, "grdLabs").Rows.Count);
                Click(form, "sbtnOk");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(Scalar("SELECT ID FROM Branch WHERE Department = 3"), form.LabID);
                Assert.Equal("Merkez Lab", form.Title);
            }
        }

        [Fact]
        public void TreatmentFeesAreAddedEditedAndDeleted()
        {
            using (frmTreatmentFee form = Open<frmTreatmentFee>())
            {
                foreach (string treatment in new[] { "Dolgu", "Kanal Tedavisi" })
                {
                    Ui.Get<TextEdit>(form, "txtLocation").Text = treatment;
                    Ui.Get<SpinEdit>(form, "spnFee").EditValue = 500m;
                    Click(form, "btnSave");
                }
                ClickRow(form, "grdFees", "grdFees_CellClick", 0);
                Ui.Get<SpinEdit>(form, "spnFee").EditValue = 750.5m;
                Click(form, "btnSave");
                ClickRow(form, "grdFees", "grdFees_CellClick", 1);
                Ui.Answer(DialogResult.Yes);
                Click(form, "btnDelete");
                Assert.Equal(1, Ui.Get<DataGridView>(form, "grdFees").Rows.Count);
                Assert.Equal("Dolgu", Scalar("SELECT Location FROM tblTreatmentFee"));
                Assert.Equal(750.5m, Convert.ToDecimal(Scalar("SELECT Fee FROM tblTreatmentFee")));
            }
        }

        [Fact]
        public void LabelsTakeTheLowestFreeIdWithinTheSchedulersLabels()
        {
            SqlServerStandIn.NewDatabase();
            for (int id = 1; id < 10; id++)
                Sql("INSERT INTO tblTerms (Id, Term, Color) VALUES (" + id + ", N'Etiket " + id + "', 0)");
            using (frmLabels form = new frmLabels())
            {
                form.Show();
                foreach (string term in new[] { "Ödendi", "Borçlu" })
                {
                    Ui.Get<TextEdit>(form, "txtTerm").Text = term;
                    Ui.Get<ColorEdit>(form, "clrColor").Color = Color.Red;
                    Click(form, "btnSave");
                }
                Assert.Equal("Ödendi", Scalar("SELECT Term FROM tblTerms WHERE Id = 0"));
                Assert.Equal("Borçlu", Scalar("SELECT Term FROM tblTerms WHERE Id = 10"));
                Assert.Equal(Color.Red.ToArgb(), Scalar("SELECT Color FROM tblTerms WHERE Id = 0"));

                int before = Ui.Messages.Count;
                Ui.Answer();
                Ui.Get<TextEdit>(form, "txtTerm").Text = "Fazla";
                Click(form, "btnSave");
                Assert.Equal("Uyarı: Tüm etiketler tanımlı; yeni etiket eklenemez.", Ui.NextMessage(before));
                Assert.Equal(11, Scalar("SELECT COUNT(*) FROM tblTerms"));
            }
        }

        [Fact]
        public void LaboratoriesAreDefinedAsLabBranches()
        {
            using (frmLaboratoryDefine form = Open<frmLaboratoryDefine>())
            {
                Ui.Get<TextEdit>(form, "txtBranchName").Text = "Merkez Lab";
                Click(form, "btnSave");
                ClickRow(form, "grdLabs", "grdLabs_CellClick", 0);
                Ui.Get<TextEdit>(form, "txtBranchName").Text = "Merkez Laboratuvarı";
                Click(form, "btnSave");
                Assert.Equal("Merkez Laboratuvarı", Scalar("select BranchName from Branch where Department=3"));
                Assert.Equal(1, Scalar("SELECT COUNT(*) FROM Branch"));
            }
        }

        [Fact]
        public void ASampleIsRegisteredForThePickedPatient()
        {
            SqlServerStandIn.NewDatabase();
            Sql("INSERT INTO tblCard (Firstname, Surname) VALUES (N'Ayşe', N'Kaya')");
            Sql("INSERT INTO Branch (BranchName, Department) VALUES (N'Merkez Lab', 3)");
            using (frmLaboratoryRegistration form = new frmLaboratoryRegistration())
            {
                form.Show();
                Ui.OnDialog(f => Ui.Get<SimpleButton>(f, "sbtnOk").PerformClick());
                Click(form, "btnPatient");
                Assert.Equal("Ayşe Kaya", Ui.Get<TextEdit>(form, "txtPatient").Text);
                Ui.Get<TextEdit>(form, "txtSample").Text = "Biyopsi";
                Click(form, "btnSave");
                Assert.Equal("Merkez Lab|Biyopsi", Scalar("SELECT b.BranchName + '|' + s.Sample FROM tblLabSample s, Branch b, tblCard c WHERE b.ID = s.BranchID AND c.ID = s.CardID AND c.Firstname = N'Ayşe'"));
                Assert.Equal(1, Ui.Get<DataGridView>(form, "grdSamples").Rows.Count);
            }
        }

        [Fact]
        public void UserListDeletesAUserButNotTheOneSignedIn()
        {
            SqlServerStandIn.NewDatabase();
            Sql("INSERT INTO KULLANICILAR (K_KULLANICI_ID, K_SIFRE) VALUES (N'ayse', N'1'), (N'mehmet', N'2')");
            Genel.UserCode = "ayse";
            using (frmUserListele form = new frmUserListele())
            {
                form.Show();
                DataGridView grid = Ui.Get<DataGridView>(form, "grdUsers");
                Assert.Equal(2, grid.Rows.Count);
                Assert.False(grid.Columns.Contains("K_SIFRE"));
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Ui.Answer(DialogResult.Yes);
                Click(form, "btnDelete");
                int before = Ui.Messages.Count;
                Click(form, "btnDelete");
                Assert.Equal("Uyarı: Oturum açmış kullanıcı silinemez.", Ui.NextMessage(before));
                Assert.Equal("ayse", Scalar("SELECT K_KULLANICI_ID FROM KULLANICILAR"));
            }
        }

        [Fact]
        public void CaptureDevicesAreChosenForTheFourCameraSettings()
        {
            Genel.RVG = "Eski Sensör";
            Ui.OnDialog(f =>
            {
                Assert.Equal("Eski Sensör", Ui.Get<ComboBox>(f, "cmbRVG").SelectedItem);
                Ui.Get<ComboBox>(f, "cmbPhotoCamera").SelectedItem = "USB Camera";
                Ui.Get<ComboBox>(f, "cmbMouthPieceWebcam").SelectedItem = "Intraoral Camera";
                Ui.Get<ComboBox>(f, "cmbRVG").SelectedItem = "RVG Sensor";
                Ui.Get<ComboBox>(f, "cmbPanoramic").SelectedItem = "Panoramic X-Ray";
                Ui.Get<SimpleButton>(f, "btnOk").PerformClick();
            });
            using (CaptureDeviceForm form = new CaptureDeviceForm())
                Assert.Equal(DialogResult.OK, form.ShowDialog());
            Assert.Equal("USB Camera|Intraoral Camera|RVG Sensor|Panoramic X-Ray", string.Join("|", Genel.PhotoCamera, Genel.MouthPieceWebcam, Genel.RVG, Genel.Panoramic));
        }

        [Fact]
        public void APictureGetsNewTeethNotesAndImage()
        {
            Genel.MouthPieceWebcam = "Intraoral Camera";
            using (frmPictureCommit form = new frmPictureCommit { Picture = new Bitmap(40, 30), Notes = "Önce", Teeth = "11," })
            {
                form.Show();
                Ui.Get<TextEdit>(form, "txtTeeth").Text = "11,12,";
                Ui.Get<MemoEdit>(form, "memNotes").Text = "Dolgu sonrası";
                Ui.OnDialog(f =>
                {
                    Ui.WaitFor(() => ((Kamera)f).BMP != null);
                    Ui.Get<Button>(f, "buttonCapture").PerformClick();
                });
                Click(form, "btnCapture");
                Click(form, "btnOk");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("11,12,|Dolgu sonrası|320x240", form.Teeth + "|" + form.Notes + "|" + form.Picture.Width + "x" + form.Picture.Height);
            }
        }
    }
}

using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DordeVex;
using Xunit;

namespace QuaroRen.Tests
{
    /// <summary>
    /// Patient cards on the main window: new and save, open and edit, photo, search, picker, print,
    /// export and layout. Cards a test adds are removed again: the trial ends the program past 10.
    /// </summary>
    public class PatientCardTests
    {
        static void Click(frmAnaMenu form, string item)
        {
            Ui.Get<BarItem>(form, item).PerformClick();
        }

        static void ShowCardPage(frmAnaMenu form)
        {
            Ui.Get<XtraTabControl>(form, "xtrTabControl_Main").SelectedTabPage = Ui.Get<XtraTabPage>(form, "xpgCustomerTreeResults");
        }

        static DataRowView Card(frmAnaMenu form)
        {
            return (DataRowView)Ui.Get<BindingSource>(form, "tblCardBindingSource").Current;
        }

        static void FocusCard(frmAnaMenu form, string firstname)
        {
            BindingSource cards = Ui.Get<BindingSource>(form, "tblCardBindingSource");
            cards.Position = cards.Find("Firstname", firstname);
        }

        static void RemoveCard(object id)
        {
            MainWindow.Sql("DELETE FROM tblContact WHERE CustomerID = " + id);
            MainWindow.Sql("DELETE FROM tblCard WHERE ID = " + id);
        }

        [Fact]
        public void OpeningAnotherCardShowsAndSavesItsOwnContactAndHistory()
        {
            frmAnaMenu form = MainWindow.Form;
            object ali = MainWindow.Sql("SELECT ID FROM tblCard WHERE Firstname = N'Ali'");
            object zeynep = MainWindow.Sql("SELECT ID FROM tblCard WHERE Firstname = N'Zeynep'");
            MainWindow.Sql("INSERT INTO tblContact (CustomerID, ContactName, Phone) VALUES (" + ali + ", N'Ayşe Demir', N'5550001122'), (" + zeynep + ", N'Can Yıldız', N'5559998877')");
            MainWindow.Sql("INSERT INTO tblHistory (CardID, insertTime, ExplanationTitle) VALUES (" + zeynep + ", GETDATE(), N'Kanal')");
            try
            {
                ShowCardPage(form);
                GridView cards = Ui.Get<GridView>(form, "grdVwCustomerList");
                cards.FocusedRowHandle = Enumerable.Range(0, cards.RowCount).Single(r => zeynep.Equals(cards.GetRowCellValue(r, "ID")));
                Click(form, "bar_btnOpenCustomer");
                GridView contacts = Ui.Get<GridView>(form, "grdVwContactList");
                Assert.Equal(new object[] { "Can Yıldız" }, Enumerable.Range(0, contacts.RowCount).Select(r => contacts.GetRowCellValue(r, "ContactName")));
                DataRow[] history = Ui.Get<DentisDataSet>(form, "dentisDataSet").tblHistory.Rows.Cast<DataRow>().ToArray();
                Assert.Contains(history, r => r["ExplanationTitle"].Equals("Kanal"));
                Assert.All(history, r => Assert.Equal(zeynep, r["CardID"]));
                Assert.Equal(zeynep, Ui.Get<DentalPanel>(form, "dentistDentalChart_Home").ID);

                contacts.SetFocusedRowCellValue("Phone", "5551112233");
                Ui.Get<MemoEdit>(form, "memoEdit_Description").Text = "Kontrol";
                form.ValidateChildren();
                Click(form, "bar_btn_Save");
                Assert.Equal("5551112233", MainWindow.Sql("SELECT Phone FROM tblContact WHERE CustomerID = " + zeynep));
                Assert.Equal("5550001122", MainWindow.Sql("SELECT Phone FROM tblContact WHERE CustomerID = " + ali));
            }
            finally
            {
                MainWindow.Sql("DELETE FROM tblContact");
                MainWindow.Sql("DELETE FROM tblHistory WHERE ExplanationTitle = N'Kanal'");
                MainWindow.Sql("UPDATE tblCard SET SpecialNote = NULL");
            }
        }

        [Fact]
        public void ClearingANewCardKeepsItNewAndItsSaveChangesNoOtherCard()
        {
            using (frmAnaMenu form = MainWindow.Open(true))
            {
                DataTable before = new DataTable();
                Genel.connection.dtVeriDoldur(before, "SELECT ID, Firstname, Surname FROM tblCard ORDER BY ID");
                int id = 0;
                try
                {
                    ShowCardPage(form);
                    Click(form, "bar_btn_DeleteCustomer");
                    Ui.Get<TextEdit>(form, "firstNameEdit").Text = "Deniz";
                    Click(form, "bar_btn_ClearForm");
                    Assert.True(Card(form).IsNew);
                    Assert.Equal("", Ui.Get<TextEdit>(form, "firstNameEdit").Text);
                    TypeAndSave(form, "Kaan");
                    id = Convert.ToInt32(MainWindow.Sql("SELECT ISNULL(MAX(ID), 0) FROM tblCard WHERE Firstname = N'Kaan'"));
                    Assert.Equal("Kaan Öztürk", MainWindow.Sql("SELECT PatientName FROM tblPatient WHERE Id = " + id));
                    DataTable after = new DataTable();
                    Genel.connection.dtVeriDoldur(after, "SELECT ID, Firstname, Surname FROM tblCard WHERE ID <> " + id + " ORDER BY ID");
                    Assert.Equal(before.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)), after.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
                }
                finally
                {
                    RemoveCard(id);
                }
            }
        }

        [Fact]
        public void ACardSavedOnTheCardPageIsOfferedAmongThePatients()
        {
            using (frmAnaMenu form = MainWindow.Open(true))
            {
                int id = 0;
                try
                {
                    SaveNewCard(form, "Elif");
                    id = Convert.ToInt32(MainWindow.Sql("SELECT ISNULL(MAX(ID), 0) FROM tblCard WHERE Firstname = N'Elif'"));
                    object[] offered = null;
                    Ui.OnDialog(dialog =>
                    {
                        offered = Ui.Get<DataGridView>(dialog, "gridCards").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ID"].Value).ToArray();
                        dialog.Close();
                    });
                    Ui.Get<XtraTabControl>(form, "xtrTabControl_Main").SelectedTabPage = Ui.Get<XtraTabPage>(form, "xpgDashboard");
                    Ui.Get<XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Ui.Get<XtraTabPage>(form, "xtabPageCashRegistration");
                    Application.DoEvents();
                    Ui.Get<SimpleButton>(form, "btnCurrentPatient").PerformClick();
                    Assert.Contains((object)id, offered);

                    // The prescription's card picker offers it too, and the prescription is stored with it.
                    LabAndDevicesTests.AnalysisSettings(true);
                    Ui.OnDialog(prescription => prescription.BeginInvoke(new Action(() =>
                    {
                        Ui.Get<BarButtonItem>(prescription, "barBtnNewRegistration").PerformClick();
                        PrescriptionTests.PickCard(prescription, r => id.Equals(r.Cells["ID"].Value));
                        Ui.Get<TextEdit>(prescription, "description").Text = "2";
                        Ui.Get<TextEdit>(prescription, "batch").Text = "LOT-E";
                        Ui.Get<BarButtonItem>(prescription, "barSave").PerformClick();
                        Ui.Get<BarButtonItem>(prescription, "barCancel").PerformClick();
                        prescription.Close();
                    })));
                    Click(form, "barRecipeMedication");
                    Assert.Equal(id, MainWindow.Sql("SELECT KartID FROM tblPrescription WHERE LotNumarasi = N'LOT-E'"));
                }
                finally
                {
                    MainWindow.Sql("DELETE FROM tblPrescription");
                    RemoveCard(id);
                }
            }
        }

        /// <summary>
        /// A new card typed on the card page, saved, with one contact phone; gives its database ID.
        /// </summary>
        static int SaveNewCard(frmAnaMenu form, string firstname)
        {
            ShowCardPage(form);
            Click(form, "bar_btn_DeleteCustomer");
            return TypeAndSave(form, firstname);
        }

        /// <summary>
        /// The card's fields and a contact phone typed in, then saved; gives the newest card's ID.
        /// </summary>
        static int TypeAndSave(frmAnaMenu form, string firstname)
        {
            Ui.Get<TextEdit>(form, "firstNameEdit").Text = firstname;
            Ui.Get<TextEdit>(form, "lastNameEdit").Text = "Öztürk";
            Ui.Get<LookUpEdit>(form, "gridlookUp_Doctor").EditValue = MainWindow.Sql("SELECT MIN(INT_DoctorID) FROM tblDoctor");
            Ui.Get<DateEdit>(form, "dtEdit_ProcessDate").EditValue = DateTime.Today;
            Ui.Get<MemoEdit>(form, "memoEdit_Description").Text = "İlk muayene";
            Ui.Get<GridView>(form, "grdVwContactList").SetFocusedRowCellValue("Phone", "5551234567");
            form.ValidateChildren();
            Click(form, "bar_btn_Save");
            return Convert.ToInt32(MainWindow.Sql("SELECT MAX(ID) FROM tblCard"));
        }

        [Fact]
        public void ANewCardIsSavedWithItsContactAndDefaultTeam()
        {
            using (frmAnaMenu form = MainWindow.Open(true))
            {
                int id = 0;
                try
                {
                    id = SaveNewCard(form, "Mehmet");
                    Assert.Equal("Mehmet Öztürk", MainWindow.Sql("SELECT PatientName FROM tblPatient WHERE Id = " + id));
                    Assert.Equal("İlk muayene", MainWindow.Sql("SELECT SpecialNote FROM tblCard WHERE ID = " + id));
                    Assert.Equal("5551234567", MainWindow.Sql("SELECT Phone FROM tblContact WHERE CustomerID = " + id));
                    Assert.Equal("Güncelle", Ui.Get<BarItem>(form, "bar_btn_Save").Caption);
                    Assert.True(Ui.Get<BarItem>(form, "bar_btn_AddCustomer").Enabled);
                    GridView team = Ui.Get<GridView>(form, "grdVwTeam");
                    Assert.Equal(new[] { "Op.Dr Örnek Cerrah", "Dr Örnek Asistan", "Doç.Dr Örnek Doktor", "Uzm.Dr Örnek Uzman", "Örnek Hemşire" },
                        Enumerable.Range(0, team.RowCount).Select(i => team.GetRowCellValue(i, "TeamUser")));

                    // Saved again, the card keeps its team and the team rows take the names typed.
                    foreach (string box in new[] { "txtEdt_PreviewDoctor", "txteRadyolog", "txteAsistani", "txtEdit_Nurse" })
                        Ui.Get<TextEdit>(form, box).Text = "Dr. Can Er";
                    Click(form, "bar_btn_Save");
                    Assert.Equal(5, Ui.Get<GridView>(form, "grdVwTeam").RowCount);
                    Assert.Equal("Dr. Can Er", Ui.Get<GridView>(form, "gridView_Nurse").GetRowCellValue(4, "ModifiedBy"));
                }
                finally
                {
                    RemoveCard(id);
                }
            }
        }

        [Fact]
        public void SavingWithoutAFirstNameWarnsAndWritesNothing()
        {
            using (frmAnaMenu form = MainWindow.Open(true))
            {
                int cards = Convert.ToInt32(MainWindow.Sql("SELECT COUNT(*) FROM tblCard"));
                int before = Ui.Messages.Count;
                SaveNewCard(form, "");
                Assert.Equal("İşlem: Müşteri adını giriniz", Ui.NextMessage(before));
                Assert.Equal(cards, Convert.ToInt32(MainWindow.Sql("SELECT COUNT(*) FROM tblCard")));
                Assert.Equal("Yeni Kaydet", Ui.Get<BarItem>(form, "bar_btn_Save").Caption);

                // A year mistyped as 202 is refused by the database, and the save says so.
                Ui.Get<TextEdit>(form, "firstNameEdit").Text = "Deniz";
                Ui.Get<DateEdit>(form, "dtEdit_ProcessDate").EditValue = new DateTime(202, 5, 1);
                form.ValidateChildren();
                before = Ui.Messages.Count;
                Click(form, "bar_btn_Save");
                Assert.StartsWith("İşlem: Kayıt İşleminde Sorun Oluştu", Ui.NextMessage(before));
                Assert.Equal(cards, Convert.ToInt32(MainWindow.Sql("SELECT COUNT(*) FROM tblCard")));
            }
        }

        [Fact]
        public void NewWithNoDoctorOffersTheDoctorWindowFirst()
        {
            using (frmAnaMenu form = MainWindow.Open(true))
            {
                DataTable doctors = new DataTable();
                Genel.connection.dtVeriDoldur(doctors, "SELECT * FROM tblDoctor");
                MainWindow.Sql("DELETE FROM tblDoctor");
                try
                {
                    int before = Ui.Messages.Count;
                    bool offered = false;
                    Ui.Answer(DialogResult.Yes);
                    Ui.OnDialog(dialog =>
                    {
                        offered = dialog is frmDoctor;
                        dialog.Close();
                    });
                    Click(form, "bar_btn_DeleteCustomer");
                    Assert.Equal("Bilgilendirme: Herhangi bir doktor kaydı bulunamadı. Doktor eklemek ister misiniz?", Ui.NextMessage(before));
                    Assert.True(offered);
                    // No doctor was added there, so no new card is started.
                    Assert.False(Card(form).IsNew);
                    Assert.Equal("Kaydet", Ui.Get<BarItem>(form, "bar_btn_Save").Caption);
                }
                finally
                {
                    DataRow doctor = doctors.Rows[0];
                    string[] columns = doctors.Columns.Cast<DataColumn>().Where(c => doctor[c] != DBNull.Value).Select(c => c.ColumnName).ToArray();
                    Genel.connection.TekWorth("SET IDENTITY_INSERT tblDoctor ON; INSERT INTO tblDoctor (" + string.Join(", ", columns) + ") VALUES (" +
                        string.Join(", ", columns.Select(c => "@" + c)) + "); SET IDENTITY_INSERT tblDoctor OFF",
                        columns.Select(c => new System.Data.SqlClient.SqlParameter("@" + c, doctor[c])).ToArray());
                }
            }
        }

        [Fact]
        public void AnOpenedCardShowsItsListsAndEditsAreWrittenBack()
        {
            frmAnaMenu form = MainWindow.Form;
            object ali = MainWindow.Sql("SELECT ID FROM tblCard WHERE Firstname = N'Ali'");
            MainWindow.Sql("INSERT INTO tblContact (CustomerID, ContactName, Phone) VALUES (" + ali + ", N'Ayşe Demir', N'5550001122')");
            // Two rows a list, so that a row can be left for another.
            MainWindow.Sql("INSERT INTO tblAnamnesis (CardID, RecordDate, Question, Answer) VALUES (" + ali + ", GETDATE(), N'Şeker hastalığı?', N'Hayır'), (" + ali + ", GETDATE(), N'Tansiyon?', N'Yok')");
            MainWindow.Sql("INSERT INTO tblAnamnesisUsedMedicine (CardID, RecordDate, Medicine, Dose) VALUES (" + ali + ", GETDATE(), N'Aspirin', N'100 mg'), (" + ali + ", GETDATE(), N'-', N'-')");
            MainWindow.Sql("INSERT INTO tblAbamnezAllergy (CardID, RecordDate, Allergy, Reaction) VALUES (" + ali + ", GETDATE(), N'Penisilin', N'Kızarıklık'), (" + ali + ", GETDATE(), N'-', N'-')");
            MainWindow.Sql("INSERT INTO tblAnamnesisDiger (CardID, RecordDate, Description) VALUES (" + ali + ", GETDATE(), N'Diş gıcırdatma'), (" + ali + ", GETDATE(), N'-')");
            try
            {
                // The patient list loads the first card's lists (Ali).
                XtraTabControl main = Ui.Get<XtraTabControl>(form, "xtraTabControl1");
                main.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPage_PatientSearch");
                main.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPage_PatientBase");
                ShowCardPage(form);
                RibbonPage cardsPage = Ui.Get<RibbonControl>(form, "ribbonControl").SelectedPage;
                Assert.Same(Ui.Get<RibbonPage>(form, "rbnPgManageSideEffects"), cardsPage);
                Assert.Contains(Ui.Get<BarItem>(form, "bar_btnOpenCustomer"), cardsPage.Groups.SelectMany(g => g.ItemLinks.Cast<BarItemLink>()).Select(l => l.Item));
                Click(form, "bar_btnOpenCustomer");
                Assert.Same(Ui.Get<XtraTabPage>(form, "xtrPgPreview"), Ui.Get<XtraTabControl>(form, "xtrTabControl_Operation").SelectedTabPage);
                Assert.Equal("Ali", Ui.Get<TextEdit>(form, "firstNameEdit").Text);
                GridView contacts = Ui.Get<GridView>(form, "grdVwContactList");
                Assert.Contains("Ayşe Demir", Enumerable.Range(0, contacts.RowCount).Select(r => contacts.GetRowCellValue(r, "ContactName")));
                Assert.Equal("Hayır", Ui.Get<GridView>(form, "gridViewAnamnesis").GetRowCellValue(0, "Answer"));

                // With a card focused the detail pages may be changed.
                XtraTabControl details = Ui.Get<XtraTabControl>(form, "xtraTabControl2");
                details.SelectedTabPage = Ui.Get<XtraTabPage>(form, "xtraTabPageAnamnesis");
                Assert.Same(Ui.Get<XtraTabPage>(form, "xtraTabPageAnamnesis"), details.SelectedTabPage);

                Application.DoEvents();
                Ui.TypeAndLeaveRow(Ui.Get<GridView>(form, "gridViewAnamnesis"), "Answer", "Evet, hafif");
                Ui.TypeAndLeaveRow(Ui.Get<GridView>(form, "gridViewUsedMedicine"), "Dose", "200 mg");
                Ui.TypeAndLeaveRow(Ui.Get<GridView>(form, "gridViewAllergy"), "Reaction", "Ödem");
                Ui.TypeAndLeaveRow(Ui.Get<GridView>(form, "gridViewOtherAnamnesis"), "Description", "Gece plağı");
                Assert.Equal("Evet, hafif|200 mg|Ödem|Gece plağı", MainWindow.Sql("SELECT (SELECT MIN(Answer) FROM tblAnamnesis WHERE Answer <> N'Yok') + '|' + " +
                    "(SELECT MIN(Dose) FROM tblAnamnesisUsedMedicine WHERE Dose <> '-') + '|' + (SELECT MIN(Reaction) FROM tblAbamnezAllergy WHERE Reaction <> '-') + '|' + " +
                    "(SELECT MIN(Description) FROM tblAnamnesisDiger WHERE Description <> '-')"));

                FocusCard(form, "Ali");
                Edit(form, "gridView_CostList", "gridView_CostList_RowClick", "Surname", "Demirci");
                Assert.Equal("Demirci", MainWindow.Sql("SELECT Surname FROM tblCard WHERE ID = " + ali));
                Edit(form, "gridView_CostList", "gridView_CostList_RowClick", "Surname", "Demir");
            }
            finally
            {
                MainWindow.Sql("DELETE FROM tblContact WHERE CustomerID = " + ali);
                foreach (string table in new[] { "tblAnamnesis", "tblAnamnesisUsedMedicine", "tblAbamnezAllergy", "tblAnamnesisDiger" })
                    MainWindow.Sql("DELETE FROM " + table);
            }
        }

        /// <summary>
        /// Edits the focused row of a grid as a user does, and raises the RowUpdated handler the
        /// designer wires to it.
        /// </summary>
        static void Edit(frmAnaMenu form, string grid, string handler, string field, string value)
        {
            GridView view = Ui.Get<GridView>(form, grid);
            view.SetFocusedRowCellValue(field, value);
            ((DataRowView)view.GetRow(view.FocusedRowHandle)).EndEdit();
            Ui.Call(form, handler, view, new DevExpress.XtraGrid.Views.Base.RowObjectEventArgs(view.FocusedRowHandle, view.GetRow(view.FocusedRowHandle)));
        }

        [Fact]
        public void ThePhotoTakenByClickingTheCardPictureIsStoredAndShownAgain()
        {
            frmAnaMenu form = MainWindow.Open(true);
            FocusCard(form, "Ali");
            ShowCardPage(form);
            Ui.Get<MemoEdit>(form, "memoEdit_Description").Text = "Fotoğraf çekildi";
            form.ValidateChildren(ValidationConstraints.None);
            Genel.PhotoCamera = "Desk camera";
            Ui.OnDialog(dialog =>
            {
                Kamera kamera = (Kamera)dialog;
                Ui.WaitFor(() => kamera.BMP != null);
                Ui.Get<Button>(kamera, "buttonCapture").PerformClick();
            });
            PictureEdit photo = Ui.Get<PictureEdit>(form, "kartImg");
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(photo, new object[] { EventArgs.Empty });
            Assert.Equal(new Size(320, 240), photo.Image.Size);
            form.ValidateChildren(ValidationConstraints.None);
            Click(form, "bar_btn_Save");
            try
            {
                using (Image stored = Fonksiyonlar.ByteToPicture((byte[])MainWindow.Sql("SELECT Picture FROM tblCard WHERE Firstname = N'Ali'")))
                    Assert.Equal(new Size(320, 240), stored.Size);
                photo.Image = null;
                XtraTabControl main = Ui.Get<XtraTabControl>(form, "xtraTabControl1");
                main.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPage_PatientSearch");
                main.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPage_PatientBase");
                FocusCard(form, "Ali");
                Assert.Equal(new Size(320, 240), photo.Image.Size);
            }
            finally
            {
                MainWindow.Sql("UPDATE tblCard SET Picture = NULL, SpecialNote = NULL");
                form.Dispose();
            }
        }

        [Fact]
        public void TheSearchPageListsTheCardsAndFindsTheCurrentCardByItsNumber()
        {
            frmAnaMenu form = MainWindow.Form;
            XtraTabControl main = Ui.Get<XtraTabControl>(form, "xtraTabControl1");
            main.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPage_PatientBase");
            FocusCard(form, "Zeynep");
            main.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPage_PatientSearch");
            GridView search = Ui.Get<GridView>(form, "gridViewSearch");
            Assert.Equal(2, search.RowCount);
            Assert.Equal("Zeynep", search.GetFocusedRowCellValue("Firstname"));
            // A card number typed into the search box finds that card; a number of no card, or
            // none, leaves the list where it is.
            foreach (string name in new[] { "Ali", "Zeynep" })
            {
                Ui.Get<SpinEdit>(form, "spn_CardNo").Text = MainWindow.Sql("SELECT ID FROM tblCard WHERE Firstname = N'" + name + "'").ToString();
                Assert.Equal(name, search.GetFocusedRowCellValue("Firstname"));
                Ui.Get<SpinEdit>(form, "spn_CardNo").Text = "99";
                Ui.Get<SpinEdit>(form, "spn_CardNo").Text = "";
                Assert.Equal(name, search.GetFocusedRowCellValue("Firstname"));
            }
            main.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPage_PatientBase");
        }

        [Fact]
        public void TheCardPickerFillsTheNameSurnameAndCardNumber()
        {
            frmAnaMenu form = MainWindow.Form;
            Ui.OnDialog(dialog =>
            {
                DataGridView cards = Ui.Get<DataGridView>(dialog, "gridCards");
                cards.CurrentCell = cards.Rows[1].Cells[0];
                Ui.Get<SimpleButton>(dialog, "sbtnOk").PerformClick();
            });
            Ui.Call(form, "btnCurrentPatient_Click", Ui.Get<SimpleButton>(form, "btnCurrentPatient"), EventArgs.Empty);
            Assert.Equal("Zeynep|Yıldız", Ui.Get<TextEdit>(form, "txtCmbPatient").Text + "|" + Ui.Get<TextEdit>(form, "txtCmbPatientSurnname").Text);
            Assert.Equal(MainWindow.Sql("SELECT ID FROM tblCard WHERE Firstname = N'Zeynep'").ToString(), Ui.Get<TextEdit>(form, "txtDoctorID").Text);
        }

        [Fact]
        public void ThePatientListIsPrintedWithItsHeaderAndCountAndExportedToExcel()
        {
            frmAnaMenu form = MainWindow.Form;
            Genel.companyCode = "Gülüş";
            try
            {
                Click(form, "iWriteGridviewPrint");
            }
            finally
            {
                Genel.companyCode = "";
            }
            foreach (Form preview in Application.OpenForms.Cast<Form>().Where(f => f is PagePreviewForm || f is PrintPreviewDialog).ToList())
                preview.Close();
            var texts = Ui.Get<PrintableComponentLink>(form, "printableLink_PatientRecord").Pages.SelectMany(p => p.Texts).ToList();
            Assert.Equal("Gülüş Hasta Listesi", texts.First());
            Assert.Equal("Toplam Kayıtlı Hasta Sayısı : 2", texts.Last());
            Assert.Contains("Zeynep", texts);

            string file = Path.Combine(Path.GetTempPath(), "patients-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.PickFile(file);
            Click(form, "locLinkRprExcell");
            string sheet = File.ReadAllText(file);
            File.Delete(file);
            Assert.Contains("<td>Ali</td>", sheet);
            Assert.Contains("<td>Zeynep</td>", sheet);
        }

        [Fact]
        public void DefaultLayoutPutsThePatientGridBack()
        {
            frmAnaMenu form = MainWindow.Form;
            GridView patients = Ui.Get<GridView>(form, "gridView1");
            patients.Columns["Surname"].Visible = false;
            Click(form, "DosyayaKaydetLooknfeel");
            Assert.True(patients.Columns["Surname"].Visible);
        }
    }
}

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

        /// <summary>
        /// A new card typed on the card page, saved, with one contact phone; gives its database ID.
        /// </summary>
        static int SaveNewCard(frmAnaMenu form, string firstname)
        {
            ShowCardPage(form);
            Click(form, "bar_btn_DeleteCustomer");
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
            }
        }
    }
}

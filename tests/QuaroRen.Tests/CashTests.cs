using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using Xunit;

namespace QuaroRen.Tests
{
    /// <summary>
    /// The cash book in the main window: the cash tab (tblCash), the cash register's movements
    /// (Accounting), payments, cancels, deletes and the invoices of the movements.
    /// </summary>
    public class CashTests
    {
        static T Get<T>(string field)
        {
            return Ui.Get<T>(MainWindow.Form, field);
        }

        static void Click(string item)
        {
            Get<BarItem>(item).PerformClick();
        }

        static object Scalar(string sql, params object[] values)
        {
            return Genel.connection.TekWorth(sql, values.Select((v, i) => Genel.connection.SetParameter("@p" + i,
                v is int ? SqlDbType.Int : v is DateTime ? SqlDbType.DateTime : v is decimal ? SqlDbType.Decimal : SqlDbType.NVarChar, v)).ToArray());
        }

        /// <summary>A movement on a card: a charge (amount, discount) and, if paid, a collection; gives its Accounting_ID.</summary>
        static int Movement(int card, DateTime date, decimal amount, decimal discount, decimal paid)
        {
            int id = Convert.ToInt32(MainWindow.Sql("SELECT ISNULL(MAX(Accounting_ID), 0) + 1 FROM Accounting"));
            Scalar("INSERT INTO Accounting (Accounting_ID, Accounting_Date, Accounting_User, Accounting_PatientPID, Accounting_FirmID, Accounting_Type, Accounting_Amount, Accounting_Discount, Accounting_Currency) " +
                "VALUES (@p0, @p1, N'admin', @p2, @p2, N'Borç', @p3, @p4, N'₺')", id, date, card.ToString(), amount, discount);
            if (paid > 0)
            {
                int payID = Convert.ToInt32(MainWindow.Sql("SELECT ISNULL(MAX(PayID), 0) + 1 FROM Accounting"));
                Scalar("INSERT INTO Accounting (Accounting_ID, Accounting_Date, Accounting_User, Accounting_PatientPID, Accounting_FirmID, Accounting_Type, Accounting_Amount, Accounting_Currency, PayID) " +
                    "VALUES (@p0, @p1, N'admin', @p2, @p2, N'Tahsilat', @p3, N'₺', @p4)", id, date.AddHours(1), card.ToString(), paid, payID);
            }
            return id;
        }

        /// <summary>Lists the cash register's movements of one day.</summary>
        static GridView ListDay(DateTime day)
        {
            Get<DateEdit>("dtStartDate").EditValue = day;
            Get<DateEdit>("dtEndDate").EditValue = day;
            Click("barCashList");
            return Get<GridView>("gridView2");
        }

        static int[] Rows(GridView view, string field)
        {
            return Enumerable.Range(0, view.RowCount).Select(r => Convert.ToInt32(view.GetRowCellValue(r, field))).ToArray();
        }

        static int Handle(GridView view, int accountingID, string type)
        {
            return Enumerable.Range(0, view.RowCount).Single(r => Convert.ToInt32(view.GetRowCellValue(r, "Accounting_ID")) == accountingID
                && (string)view.GetRowCellValue(r, "Accounting_Type") == type);
        }

        /// <summary>A tblCash movement of a card's treatment entry; gives its CashID.</summary>
        static int CashMovement(int card, string type, decimal amount, DateTime when, string user = "admin")
        {
            int history = Convert.ToInt32(Scalar("INSERT INTO tblHistory (insertTime, employeeID, ExplanationTitle, CardID, CommonFee) VALUES (@p0, N'admin', N'Dolgu', @p1, 500); SELECT SCOPE_IDENTITY()", when, card));
            int cashID = Convert.ToInt32(MainWindow.Sql("SELECT ISNULL(MAX(CashID), 9000) + 1 FROM tblCash"));
            Scalar("INSERT INTO tblCash (CashID, HistoryID, transTypeValue, transAmount, description, [datetime], userName) VALUES (@p0, @p1, @p2, @p3, N'Dolgu', @p4, @p5)",
                cashID, history, type, amount, when, user);
            return cashID;
        }

        /// <summary>A new movement entered with "Tahsilat" (charge, discount, collection), then today's movements listed.</summary>
        static void Pay(string card, string amount, string discount, string payment)
        {
            Ui.OnDialog(f =>
            {
                Ui.Get<LookUpEdit>(f, "lkpPatient").EditValue = card;
                Ui.Get<TextEdit>(f, "txtAmount").Text = amount;
                Ui.Get<TextEdit>(f, "txtDiscount").Text = discount;
                Ui.Get<TextEdit>(f, "txtPayment").Text = payment;
                Ui.Get<SimpleButton>(f, "btnSave").PerformClick();
            });
            Get<DateEdit>("dtStartDate").EditValue = DateTime.Today;
            Get<DateEdit>("dtEndDate").EditValue = DateTime.Today;
            Click("barPayment");
        }

        static void CloseWindow(string text)
        {
            Application.OpenForms.Cast<Form>().Single(f => f.Text == text).Close();
        }

        [Fact]
        public void TheCashTabListsByDatesAndTypeOrByCardWithRadioFilters()
        {
            frmAnaMenu form = MainWindow.Form;
            DateTime day = new DateTime(2031, 3, 2);
            int a = CashMovement(1, "IN", 300, day), b = CashMovement(2, "OUT", -40, day), c = CashMovement(1, "IN", 120, day.AddDays(1).AddHours(15));
            CashMovement(1, "IN", 10, day.AddMonths(1));
            GridView cash = Get<GridView>("lGgRpmxVGO");
            BarCheckItem all = Get<BarCheckItem>("nq7R8cgW9U"), outs = Get<BarCheckItem>("KEyRfIbgeA"), card = Get<BarCheckItem>("iAyRiQG1BP");
            Get<DateEdit>("zCtR0tKqrc").EditValue = day.AddDays(-1);
            Get<DateEdit>("yy7RNUfo32").EditValue = day.AddDays(1);

            outs.PerformClick();
            Assert.Equal(new[] { b }, Rows(cash, "CashID"));
            all.PerformClick();
            Assert.Equal(new[] { a, b, c }, Rows(cash, "CashID"));
            Assert.False(outs.Checked);

            Get<TextEdit>("Q0lREanBeF").EditValue = 2;
            card.PerformClick();
            Assert.Equal(new[] { b }, Rows(cash, "CashID"));
            Assert.Equal(new[] { false, false, true }, new[] { all.Checked, outs.Checked, card.Checked });
            // Clicking the checked item again keeps it checked.
            card.PerformClick();
            Assert.True(card.Checked);
            Get<TextEdit>("Q0lREanBeF").EditValue = null;
            all.PerformClick();
        }

        [Fact]
        public void ABadOrMissingDateIsRefusedAndEmptiesTheCashTab()
        {
            frmAnaMenu form = MainWindow.Form;
            DateTime day = new DateTime(2031, 3, 20);
            CashMovement(1, "IN", 75, day);
            GridView cash = Get<GridView>("lGgRpmxVGO");
            BarCheckItem all = Get<BarCheckItem>("nq7R8cgW9U");
            DateEdit start = Get<DateEdit>("zCtR0tKqrc"), end = Get<DateEdit>("yy7RNUfo32");
            start.EditValue = day;
            end.EditValue = day;
            all.PerformClick();
            all.PerformClick();
            Assert.Equal(1, cash.RowCount);

            int before = Ui.Messages.Count;
            end.EditValue = day.AddDays(-1);
            all.PerformClick();
            Assert.Equal("Uyarı: Başlangıç tarihi bitiş tarihinden sonra olamaz.", Ui.NextMessage(before));
            Assert.Equal(0, cash.RowCount);

            start.EditValue = day;
            end.EditValue = null;
            all.PerformClick();
            Assert.Equal("Uyarı: Lütfen başlangıç ve bitiş tarihlerini giriniz.", Ui.NextMessage(before + 1));
            Assert.Equal(0, cash.RowCount);
        }

        [Fact]
        public void ANewCashLineTakesTheCurrentCardAndTheLira()
        {
            frmAnaMenu form = MainWindow.Form;
            GridView lines = Get<GridView>("hOeQFRg4wW");
            DataTable table = new DataTable();
            foreach (var column in lines.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>())
                table.Columns.Add(column.FieldName, column.FieldName == "FirmaID" ? typeof(int) : typeof(string));
            table.Rows.Add(0, "", "", "", "Eski satır");
            Get<GridControl>("gridControlInvoiceLines").DataSource = table;
            Get<XtraTabControl>("xtraTabControl1").SelectedTabPage = Get<XtraTabPage>("ItemPage_PatientBase");
            Get<XtraTabControl>("xtraTabControl2").SelectedTabPage = Get<XtraTabPage>("xtraTabPageCash");
            Application.DoEvents();
            Get<BindingSource>("tblCardBindingSource").Position = 1;
            DataGridView shown = Get<GridControl>("gridControlInvoiceLines").InnerGrid;
            shown.CurrentCell = shown.Rows[0].Cells["Description"];

            int cardID = Convert.ToInt32(((DataRowView)Get<BindingSource>("tblCardBindingSource").Current)["ID"]);
            lines.AddNewRow();
            Assert.Equal(cardID, lines.GetFocusedRowCellValue("FirmaID"));
            Assert.Equal("₺", lines.GetFocusedRowCellValue("Currency"));
            Assert.Equal("", lines.GetFocusedRowCellValue("ProductName"));
            // The column the user is in keeps what is typed there.
            Assert.Equal(DBNull.Value, lines.GetFocusedRowCellValue("Description"));
        }

        [Fact]
        public void APaymentIsWrittenAndListedAndAnUpdateEditsTheChosenMovement()
        {
            frmAnaMenu form = MainWindow.Form;
            Pay("2", "700", "", "250");
            int id = Convert.ToInt32(MainWindow.Sql("SELECT MAX(Accounting_ID) FROM Accounting WHERE Accounting_PatientPID = N'2'"));
            GridView movements = Get<GridView>("gridView2");
            Assert.Equal(2, Rows(movements, "Accounting_ID").Count(r => r == id));

            string title = null;
            Ui.OnDialog(f =>
            {
                title = f.Text;
                Ui.Get<TextEdit>(f, "txtPayment").Text = "100";
                Ui.Get<SimpleButton>(f, "btnSave").PerformClick();
            });
            Get<BarCheckItem>("chkUpdateRegister").Checked = true;
            Get<TextEdit>("txtcashID").EditValue = id;
            try
            {
                Click("barPayment");
            }
            finally
            {
                Get<BarCheckItem>("chkUpdateRegister").Checked = false;
            }
            Assert.Equal("Hareket Düzenle (" + id + ")", title);
            Assert.Equal(350m, Convert.ToDecimal(Scalar("SELECT dbo.topla(@p0)", id)));
            Assert.Equal(3, Rows(movements, "Accounting_ID").Count(r => r == id));
        }

        [Fact]
        public void TheComputedColumnsFollowEachMovementAlsoWhenSorted()
        {
            frmAnaMenu form = MainWindow.Form;
            DateTime day = new DateTime(2031, 6, 1, 9, 0, 0);
            int a = Movement(1, day, 500, 50, 100), b = Movement(2, day.AddMinutes(5), 90, 0, 0);
            GridView movements = ListDay(day.Date);
            Action check = () =>
            {
                for (int r = 0; r < movements.RowCount; r++)
                {
                    bool first = Convert.ToInt32(movements.GetRowCellValue(r, "Accounting_ID")) == a;
                    Assert.Equal(first ? 100.0 : 0.0, movements.GetRowCellValue(r, "Tahsil Edilen"));
                    Assert.Equal(first ? 450.0 : 90.0, movements.GetRowCellValue(r, "Net Odenecek"));
                    Assert.Equal(first ? 350.0 : 90.0, movements.GetRowCellValue(r, "Accounting_TotalsPrice"));
                }
            };
            Assert.Equal(new[] { a, b, a }, Rows(movements, "Accounting_ID"));
            check();

            DataGridView grid = Get<GridControl>("gridControl2").InnerGrid;
            grid.Sort(grid.Columns["Accounting_ID"], ListSortDirection.Descending);
            Assert.Equal(new[] { b, a, a }, Rows(movements, "Accounting_ID"));
            check();
        }

        [Fact]
        public void CancellingACollectionClearsThePatientsLinkAndMarksItCancelled()
        {
            frmAnaMenu form = MainWindow.Form;
            DateTime day = new DateTime(2031, 7, 1, 10, 0, 0);
            int id = Movement(1, day, 400, 0, 150);
            int payID = Convert.ToInt32(Scalar("SELECT PayID FROM Accounting WHERE Accounting_ID = @p0 AND Accounting_Type = N'Tahsilat'", id));
            MainWindow.Sql("DELETE FROM PatientID WHERE PatientPID = N'1'");
            Scalar("INSERT INTO PatientID (PatientPID, PatientPayID) VALUES (N'1', @p0)", payID);
            GridView movements = ListDay(day.Date);
            movements.FocusedRowHandle = Handle(movements, id, "Tahsilat");

            int before = Ui.Messages.Count;
            Click("barBankCancel");
            Assert.Equal("Tahsilatlar: Seçmiş olduğunuz hareket bilgisi iptal edilmiştir.", Ui.NextMessage(before));
            Assert.Equal(0, MainWindow.Sql("SELECT PatientPayID FROM PatientID WHERE PatientPID = N'1'"));
            DataTable lines = new DataTable();
            Genel.connection.dtVeriDoldur(lines, "SELECT Accounting_Type, CashStatus, IsActive, CancelUser FROM Accounting WHERE Accounting_ID = " + id + " ORDER BY ID");
            Assert.Equal(new[] { "Borç True True ", "Tahsilat False False admin" },
                lines.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT dbo.topla(@p0)", id)));
            Assert.DoesNotContain(id, Rows(movements, "Accounting_ID").Where((r, i) => (string)movements.GetRowCellValue(i, "Accounting_Type") == "Tahsilat"));
        }

        [Fact]
        public void AMovementIsDeletedAfterYesAndTheDeleteKeyRemovesTheFocusedCashRow()
        {
            frmAnaMenu form = MainWindow.Form;
            DateTime day = new DateTime(2031, 8, 1, 10, 0, 0);
            int kept = Movement(1, day, 200, 0, 0), gone = Movement(2, day.AddMinutes(1), 300, 0, 50);
            GridView movements = ListDay(day.Date);
            movements.FocusedRowHandle = Handle(movements, gone, "Borç");
            Ui.Answer(DialogResult.No);
            Click("barCashDelete");
            Assert.Equal(2, MainWindow.Sql("SELECT COUNT(*) FROM Accounting WHERE Accounting_ID = " + gone));

            int before = Ui.Messages.Count;
            Ui.Answer(DialogResult.Yes);
            Click("barCashDelete");
            Assert.Equal("Tahsilatlar: Seçmiş olduğunuz hareket silinecektir. Onaylıyor musunuz?", Ui.NextMessage(before));
            Assert.Equal("Tahsilatlar: Seçmiş olduğunuz hareket bilgisi silinmiştir.", Ui.NextMessage(before + 1));
            Assert.Equal(0, MainWindow.Sql("SELECT COUNT(*) FROM Accounting WHERE Accounting_ID = " + gone));
            Assert.Equal(new[] { kept }, Rows(movements, "Accounting_ID"));

            // The cash tab: the Delete key in gridView10 deletes the focused cash row.
            DateTime today = DateTime.Today.AddHours(8);
            int stays = CashMovement(1, "IN", 60, today), deleted = CashMovement(2, "IN", 80, today);
            Get<DateEdit>("dateEdit15").EditValue = DateTime.Today;
            Get<DateEdit>("dateEdit16").EditValue = DateTime.Today.AddDays(1);
            Get<DateEdit>("zCtR0tKqrc").EditValue = DateTime.Today;
            Get<DateEdit>("yy7RNUfo32").EditValue = DateTime.Today;
            Get<BarCheckItem>("nq7R8cgW9U").PerformClick();
            GridView cash = Get<GridView>("gridView10");
            cash.FocusedRowHandle = Rows(cash, "CashID").ToList().IndexOf(deleted);
            Ui.Answer(DialogResult.Yes);
            Ui.Call(form, "gridView10_KeyDown", cash, new KeyEventArgs(Keys.Delete));
            Assert.Equal(0, MainWindow.Sql("SELECT COUNT(*) FROM tblCash WHERE CashID = " + deleted));
            Assert.Contains(stays, Rows(cash, "CashID"));
            Assert.DoesNotContain(deleted, Rows(cash, "CashID"));
        }

        [Fact]
        public void AnAmountEditedInTheChargesGridIsWrittenWhenAnotherRowIsClicked()
        {
            frmAnaMenu form = MainWindow.Form;
            DateTime day = new DateTime(2031, 9, 1, 10, 0, 0);
            int id = Movement(2, day, 300, 0, 100), other = Movement(1, day.AddHours(2), 1200, 0, 0);
            GridView movements = ListDay(day.Date);
            Get<XtraTabControl>("xtraTabControl1").SelectedTabPage = Get<XtraTabPage>("xtabPageCashRegistration");
            Get<XtraTabControl>("xtraTabControlCash").SelectedTabPage = Get<XtraTabPage>("xtraTabPagePayments");
            Application.DoEvents();
            GridView charges = Get<GridView>("gridView3x");
            Assert.Equal(new[] { id, other }, Rows(charges, "Accounting_ID"));
            Ui.TypeAndLeaveRow(charges, "Accounting_Amount", "450");

            Assert.Equal(450m, Convert.ToDecimal(Scalar("SELECT Accounting_Amount FROM Accounting WHERE Accounting_ID = @p0 AND Accounting_Type = N'Borç'", id)));
            Assert.Equal(1200m, Convert.ToDecimal(Scalar("SELECT Accounting_Amount FROM Accounting WHERE Accounting_ID = @p0", other)));
            Assert.Equal(100m, Convert.ToDecimal(Scalar("SELECT Accounting_Amount FROM Accounting WHERE Accounting_ID = @p0 AND Accounting_Type = N'Tahsilat'", id)));
            Assert.Equal(350.0, movements.GetRowCellValue(Handle(movements, id, "Borç"), "Accounting_TotalsPrice"));
            Get<XtraTabControl>("xtraTabControl1").SelectedTabPage = Get<XtraTabPage>("ItemPage_PatientBase");
        }

        [Fact]
        public void TheInvoiceTheProformaAndTheGridPrintPreview()
        {
            frmAnaMenu form = MainWindow.Form;
            int before = Ui.Messages.Count;
            Get<TextEdit>("txtcashID").EditValue = null;
            Click("barPrint");
            Assert.Equal("Uyarı: Dökümü alınacak kayıt bulunamadı.", Ui.NextMessage(before));

            // A movement entered with "Tahsilat", printed by its number.
            Pay("1", "800", "50", "300");
            Get<TextEdit>("txtcashID").EditValue = MainWindow.Sql("SELECT MAX(Accounting_ID) FROM Accounting");
            Click("barPrint");
            PagePreviewForm invoice = Application.OpenForms.OfType<PagePreviewForm>().Single(f => f.Text == "MuhInvoice");
            Func<string, string[]> printed = label => invoice.Pages.SelectMany(p => p.Items).Where(i => i.Name == label).Select(i => i.Text).ToArray();
            Assert.Equal(new[] { "Borç", "Tahsilat" }, printed("lblTransType"));
            Assert.Equal(new[] { string.Format("{0:0.00}", 750m), string.Format("{0:0.00}", -300m) }, printed("lblAmount"));
            Assert.Equal(new[] { string.Format("{0:0.00}", 450m) }, printed("lblTotalBalance"));
            invoice.Close();

            Get<BindingSource>("tblCardBindingSource").Position = 0;
            Click("iproforma");
            CloseWindow("ProformaInvoiceReport");

            Click("standartGridExport");
            CloseWindow("Preview");
            PrintableComponentLink link = Ui.Get<PrintableComponentLink>(form, "printableLink1");
            Assert.Same(Get<GridControl>("gridControl1"), link.Component);
            Assert.True(link.Landscape);
            Assert.Contains(link.Pages[0].Items, i => i.Text == "Zeynep");
        }

        [Fact]
        public void ListModesSwitchAndLeavingTheRibbonPagePutsThemBack()
        {
            frmAnaMenu form = MainWindow.Form;
            FieldInfo a5 = typeof(frmAnaMenu).GetField("A5Print", BindingFlags.Instance | BindingFlags.NonPublic);
            BarCheckItem normal = Get<BarCheckItem>("barNormalStatus"), detailed = Get<BarCheckItem>("barDetailedList");
            BarItem daySum = Get<BarItem>("barDaySum"), payment = Get<BarItem>("barPayment");
            DateTime day = new DateTime(2031, 11, 1, 10, 0, 0);
            int id = Movement(1, day, 100, 0, 0);
            GridView movements = ListDay(day.Date);
            MainWindow.Sql("UPDATE Accounting SET IsActive = 0 WHERE Accounting_ID = " + id);

            // The cash register page turns the day sum off; the other pages turn it on.
            XtraTabControl main = Get<XtraTabControl>("xtraTabControl1");
            main.SelectedTabPage = Get<XtraTabPage>("xtabPageCashRegistration");
            Assert.False(daySum.Enabled);
            main.SelectedTabPage = Get<XtraTabPage>("ItemPage_PatientBase");
            Assert.True(daySum.Enabled);

            detailed.PerformClick();
            Assert.Equal(new[] { id }, Rows(movements, "Accounting_ID"));
            normal.PerformClick();
            Assert.Equal(new object[] { false, "N&ormal Listeleme", true }, new object[] { payment.Enabled, normal.Caption, a5.GetValue(form) });
            daySum.Caption = "N&ormal Listeleme";

            RibbonControl ribbon = Get<RibbonControl>("ribbonControl");
            RibbonPage page = ribbon.SelectedPage;
            ribbon.SelectedPage = ribbon.Pages.Cast<RibbonPage>().First(p => p != page);
            Assert.Equal(new object[] { false, false, "farklı Stuardları Liste&leme", true, false, "Ne&t Tutara Göre Listele" },
                new object[] { detailed.Checked, normal.Checked, normal.Caption, payment.Enabled, a5.GetValue(form), daySum.Caption });
            Assert.Empty(Rows(movements, "Accounting_ID"));
            ribbon.SelectedPage = page;

            // The standard layout brings back the columns saved under the program's key.
            string key = SettingsSave.RegPath + @"\" + SettingsSave.ProgramAdi + @"\GridLayout";
            movements.SaveLayoutToRegistry(key);
            movements.Columns["Accounting_User"].Visible = false;
            Click("barStandartLayout");
            Assert.True(movements.Columns["Accounting_User"].Visible);
        }
    }
}

using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using Xunit;

namespace QuaroRen.Tests
{
    /// <summary>
    /// The dental chart, the treatment history with its fees, and the definitions behind them, in
    /// the shared main window on Ali Demir, who has an appointment today.
    /// </summary>
    public class TreatmentTests
    {
        static object Scalar(string sql, params object[] values)
        {
            return Genel.connection.TekWorth(sql, values.Select((v, i) => Genel.connection.SetParameter("@p" + i, v is DateTime ? SqlDbType.Date : v is string ? SqlDbType.NVarChar : SqlDbType.Int, v)).ToArray());
        }

        static int Ali()
        {
            return Convert.ToInt32(MainWindow.Sql("SELECT ID FROM tblCard WHERE Firstname = N'Ali'"));
        }

        /// <summary>
        /// The main window with Ali's appointment of today, Ali opened from the card list.
        /// </summary>
        static frmAnaMenu Window()
        {
            frmAnaMenu form = MainWindow.Form;
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblAppointment WHERE HastaId = @p0 AND Tarih = @p1", Ali(), DateTime.Today)) == 0)
                Scalar("INSERT INTO tblAppointment (Sira, HastaId, DoktorId, Tarih, Saat) VALUES (1, @p0, 1, @p1, N'10:00')", Ali(), DateTime.Today);
            Ui.Get<XtraTabControl>(form, "xtrTabControl_Main").SelectedTabPage = Ui.Get<XtraTabPage>(form, "xpgDashboard");
            XtraTabControl pages = Ui.Get<XtraTabControl>(form, "xtraTabControl1");
            pages.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPage_PatientSearch");
            pages.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPage_PatientBase");
            Ui.Get<XtraTabControl>(form, "xtraTabControl2").SelectedTabPage = Ui.Get<XtraTabPage>(form, "xtraTabPage3");
            // Other tests add cards and change pages; Ali is picked in the list and opened.
            Open(form, Ali());
            return form;
        }

        static void Open(frmAnaMenu form, int card)
        {
            GridView cards = Ui.Get<GridView>(form, "grdVwCustomerList");
            cards.FocusedRowHandle = Enumerable.Range(0, cards.RowCount).First(r => Convert.ToInt32(cards.GetRowCellValue(r, "ID")) == card);
            Ui.Get<BarItem>(form, "bar_btnOpenCustomer").PerformClick();
        }

        static ToothButton Tooth(frmAnaMenu form, string number)
        {
            DentalPanel chart = Ui.Get<DentalPanel>(form, "dentistDentalChart_Home");
            return chart.Controls.Cast<Control>().SelectMany(p => p.Controls.OfType<ToothButton>()).Single(t => (string)t.Tag == number);
        }

        /// <summary>A treatment entry of Ali's, with the history shown again.</summary>
        static int Entry(frmAnaMenu form, string title)
        {
            int id = Convert.ToInt32(Scalar("INSERT INTO tblHistory (CardID, insertTime, ExplanationTitle, CommonFee) VALUES (@p0, GETDATE(), @p1, 100); SELECT CAST(SCOPE_IDENTITY() AS int)", Ali(), title));
            Ui.Get<SimpleButton>(form, "btnRefreshHistory").PerformClick();
            return id;
        }

        static void Focus(frmAnaMenu form, string view, int historyId)
        {
            GridView grid = Ui.Get<GridView>(form, view);
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(r => Convert.ToInt32(grid.GetRowCellValue(r, "HistoryID")) == historyId);
        }

        static DataGridView Cells(frmAnaMenu form, string grid)
        {
            return Ui.Get<GridControl>(form, grid).InnerGrid;
        }

        static DentisDataSet.tblHistoryDataTable History(frmAnaMenu form)
        {
            return Ui.Get<DentisDataSet>(form, "dentisDataSet").tblHistory;
        }

        [Fact]
        public void ToothClickRecordsATreatmentForTheAppointment()
        {
            frmAnaMenu form = Window();
            ComboBoxEdit treatment = Ui.Get<ComboBoxEdit>(form, "lue_Treatment");
            try
            {
                Ui.Get<ComboBoxEdit>(form, "lue_surface").EditValue = "Mezial";
                // The treatment is picked from the treatments the chart offers.
                treatment.SelectedIndex = treatment.Items.IndexOf("Dolgu");
                DentalPanel chart = Ui.Get<DentalPanel>(form, "dentistDentalChart_Home");
                Ui.Call(Tooth(form, "17"), "OnClick", EventArgs.Empty);

                DataTable saved = new DataTable();
                Genel.connection.dtVeriDoldur(saved, "SELECT TOP 1 HistoryID, CardID, ToothNumber, ToothSurface, AppointmentId, Doctor, CommonFee FROM tblHistory WHERE ExplanationTitle = N'Dolgu' ORDER BY HistoryID DESC");
                DataRow row = saved.Rows[0];
                DataRowView appointment = (DataRowView)Ui.Get<BindingSource>(form, "tblAppointmentBindingSource").Current;
                Assert.Equal(Ali(), appointment["HastaId"]);
                Assert.Equal(new object[] { Ali(), 17, 2, appointment["ID"], "1", 500m },
                    new[] { row["CardID"], row["ToothNumber"], row["ToothSurface"], row["AppointmentId"], row["Doctor"], Convert.ToDecimal(row["CommonFee"]) });
                Assert.Contains(History(form).Rows.Cast<DataRow>(), r => r["HistoryID"].Equals(row["HistoryID"]));
                Assert.Equal("17", chart.SelectedToothCerceve);
            }
            finally
            {
                treatment.EditValue = "";
            }
        }

        [Fact]
        public void AToothClickRecordsNothingForAPatientWithoutAnAppointment()
        {
            int zeynep = Convert.ToInt32(MainWindow.Sql("SELECT ID FROM tblCard WHERE Firstname = N'Zeynep'"));
            Scalar("DELETE FROM tblAppointment WHERE HastaId = @p0 AND Tarih = @p1", zeynep, DateTime.Today);
            frmAnaMenu form = Window();
            BindingSource appointments = Ui.Get<BindingSource>(form, "tblAppointmentBindingSource");
            int listed = appointments.Count;
            object entries = MainWindow.Sql("SELECT COUNT(*) FROM tblHistory");
            Open(form, zeynep);
            Ui.Call(Tooth(form, "21"), "OnClick", EventArgs.Empty);
            Assert.Equal(entries, MainWindow.Sql("SELECT COUNT(*) FROM tblHistory"));
            Assert.Equal(listed, appointments.Count);
        }

        [Fact]
        public void PickingATreatmentGroupListsItsFees()
        {
            frmAnaMenu form = MainWindow.Form;
            Ui.Get<ComboBoxEdit>(form, "LO0Re4vqXx").EditValue = "Dolgu";
            GridView fees = Ui.Get<GridView>(form, "gridViewAllTreatments");
            Assert.Equal(1, fees.RowCount);
            Assert.Equal(500m, fees.GetRowCellValue(0, "Fee"));
        }

        [Fact]
        public void TheSliderSetsTheToothPictureTransparency()
        {
            TrackBarControl slider = Ui.Get<TrackBarControl>(MainWindow.Form, "trackBarControl1");
            try
            {
                slider.EditValue = 40;
                Assert.Equal(0.4f, ToothButton.Opacity);
            }
            finally
            {
                slider.EditValue = 100;
            }
        }

        [Fact]
        public void ANewFeeRowGetsDefaultsExceptInTheFocusedColumn()
        {
            frmAnaMenu form = Window();
            Entry(form, "Kontrol");
            GridView fees = Ui.Get<GridView>(form, "gridView4");
            DataGridView cells = Cells(form, "gridControl4");
            BindingSource history = Ui.Get<BindingSource>(form, "tblHistoryBindingSource");
            try
            {
                foreach (string focused in new[] { "Explanation", "insertTime" })
                {
                    cells.CurrentCell = cells.Rows[0].Cells[focused];
                    fees.AddNewRow();
                    DataRowView row = (DataRowView)history.Current;
                    Assert.Equal(new object[] { Genel.employeeIdno, "", "", 0L, "", "", 0m },
                        new[] { "employeeID", "ExplanationTitle", "fixedType", "fixedID", "Worth", "ProcessType", "CommonFee" }.Select(c => row[c]));
                    Assert.Equal(focused == "insertTime", row["insertTime"] == DBNull.Value);
                    Assert.Equal(focused == "Explanation", row["Explanation"] == DBNull.Value);
                    history.CancelEdit();
                }
            }
            finally
            {
                history.CancelEdit();
            }
        }

        [Fact]
        public void ChoosingThePriceTypeOpensItsPickerAndFillsTheRow()
        {
            frmAnaMenu form = Window();
            int entry = Entry(form, "Protez");
            if (Convert.ToInt32(MainWindow.Sql("SELECT COUNT(*) FROM Branch WHERE Department = 3")) == 0)
                MainWindow.Sql("INSERT INTO Branch (BranchName, Department) VALUES (N'Merkez Lab', 3)");
            int card = Convert.ToInt32(MainWindow.Sql("INSERT INTO tblCard (Firstname, Surname, CardType) VALUES (N'Kurum', N'Hastası', N'Hasta Turu'); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            GridView fees = Ui.Get<GridView>(form, "gridView4");
            try
            {
                Focus(form, "gridView4", entry);
                DataGridViewRow cells = Cells(form, "gridControl4").Rows[fees.FocusedRowHandle];
                Ui.OnDialog(picker => Ui.Get<SimpleButton>(picker, "sbtnOk").PerformClick());
                cells.Cells["fixedType"].Value = "Laboratuar";
                Assert.Equal(new object[] { Convert.ToInt64(MainWindow.Sql("SELECT MIN(ID) FROM Branch WHERE Department = 3")), MainWindow.Sql("SELECT MIN(BranchName) FROM Branch WHERE Department = 3") },
                    new[] { fees.GetFocusedRowCellValue("fixedID"), fees.GetFocusedRowCellValue("Worth") });

                Ui.OnDialog(picker => Ui.Get<SimpleButton>(picker, "sbtnOk").PerformClick());
                cells.Cells["fixedType"].Value = "Hasta Turu";
                Assert.Equal(new object[] { (long)card, "Kurum Hastası", "Hasta Turu" },
                    new[] { fees.GetFocusedRowCellValue("fixedID"), fees.GetFocusedRowCellValue("Worth"), fees.GetFocusedRowCellValue("ProcessType") });
                Assert.False(fees.Columns["ProcessType"].OptionsColumn.AllowEdit);

                // A plain type has no linked record and keeps the worth.
                cells.Cells["fixedType"].Value = "Normal";
                Assert.Equal(new object[] { 0L, "Kurum Hastası" }, new[] { fees.GetFocusedRowCellValue("fixedID"), fees.GetFocusedRowCellValue("Worth") });
            }
            finally
            {
                MainWindow.Sql("DELETE FROM tblCard WHERE ID = " + card);
                fees.Columns["ProcessType"].OptionsColumn.AllowEdit = true;
            }
        }

        [Fact]
        public void AnEditedHistoryRowIsWrittenWhenLeftUnlessTheHistoryIsLocked()
        {
            frmAnaMenu form = Window();
            int first = Entry(form, "Kontrol");
            int entry = Entry(form, "Kontrol");
            if (Convert.ToInt32(MainWindow.Sql("SELECT COUNT(*) FROM Branch WHERE Department = 3")) == 0)
                MainWindow.Sql("INSERT INTO Branch (BranchName, Department) VALUES (N'Merkez Lab', 3)");
            DataGridView cells = Cells(form, "gridControl4");
            GridView view = Ui.Get<GridView>(form, "gridView4");
            BarCheckItem locked = Ui.Get<BarCheckItem>(form, "barButtonItem103");
            try
            {
                foreach (bool locking in new[] { true, false })
                {
                    locked.Checked = locking;
                    Focus(form, "gridView4", entry);
                    DataGridViewRow row = cells.Rows[view.FocusedRowHandle];
                    cells.CurrentCell = row.Cells["Explanation"];
                    row.Cells["Explanation"].Value = locking ? "Kilitli" : "Dolgu yenilendi";
                    row.Cells["CommonFee"].Value = 650m;
                    // A lab picked for the row is written with it.
                    if (!locking)
                        Ui.OnDialog(picker => Ui.Get<SimpleButton>(picker, "sbtnOk").PerformClick());
                    row.Cells["fixedType"].Value = locking ? "Normal" : "Laboratuar";
                    Assert.Equal(entry, view.GetFocusedRowCellValue("HistoryID"));
                    // The user clicks the other entry.
                    cells.CurrentCell = cells.Rows.Cast<DataGridViewRow>().Single(r => first.Equals(r.Cells["HistoryID"].Value)).Cells["Explanation"];
                    Assert.Equal(first, view.GetFocusedRowCellValue("HistoryID"));
                    Assert.Equal(locking ? null : "Dolgu yenilendi|" + Genel.employeeIdno + "|Laboratuar|" + MainWindow.Sql("SELECT MIN(BranchName) FROM Branch WHERE Department = 3"),
                        MainWindow.Sql("SELECT Explanation + '|' + employeeID + '|' + fixedType + '|' + Worth FROM tblHistory WHERE HistoryID = " + entry) as string);
                    Assert.Equal(locking ? 100m : 650m, Convert.ToDecimal(MainWindow.Sql("SELECT CommonFee FROM tblHistory WHERE HistoryID = " + entry)));
                    Assert.Equal(100m, Convert.ToDecimal(MainWindow.Sql("SELECT CommonFee FROM tblHistory WHERE HistoryID = " + first)));
                }
            }
            finally
            {
                locked.Checked = false;
            }
        }

        [Fact]
        public void TheDeleteKeyDeletesAHistoryEntryAfterYes()
        {
            frmAnaMenu form = Window();
            int entry = Entry(form, "Çekim");
            Focus(form, "gridView3", entry);
            Ui.Get<TextEdit>(form, "searchTbCardNo2").EditValue = Ali().ToString();
            GridControl grid = Ui.Get<GridControl>(form, "historyGridControl");
            Ui.Answer(DialogResult.No);
            Ui.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Equal(1, MainWindow.Sql("SELECT COUNT(*) FROM tblHistory WHERE HistoryID = " + entry));
            int before = Ui.Messages.Count;
            Ui.Answer(DialogResult.Yes);
            Ui.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Equal(0, MainWindow.Sql("SELECT COUNT(*) FROM tblHistory WHERE HistoryID = " + entry));
            Assert.Equal("Yapılan İşlem: Kayıt Silinmiştir", Ui.NextMessage(before + 1));
        }

        [Fact]
        public void TheRefreshButtonReloadsTheHistory()
        {
            frmAnaMenu form = Window();
            object entry = MainWindow.Sql("INSERT INTO tblHistory (CardID, ExplanationTitle) VALUES (" + Ali() + ", N'Muayene'); SELECT CAST(SCOPE_IDENTITY() AS int)");
            Assert.DoesNotContain(History(form).Rows.Cast<DataRow>(), r => r["HistoryID"].Equals(entry));
            Ui.Get<SimpleButton>(form, "btnRefreshHistory").PerformClick();
            Assert.Contains(History(form).Rows.Cast<DataRow>(), r => r["HistoryID"].Equals(entry));
        }

        [Fact]
        public void DeletingAnEntrysRecordsEmptiesTheSevenTablesAndReloadsCardsAndContacts()
        {
            frmAnaMenu form = Window();
            int other = Entry(form, "Köprü");
            int entry = Entry(form, "Köprü");
            string[] tables = { "tblOrthonodentic", "tblPeridontalInformations", "tblProsthesis", "tblProthesisDebit", "tblXrays", "tblProphylaxis" };
            foreach (string table in tables)
                MainWindow.Sql("INSERT INTO " + table + " (HistoryID) VALUES (" + entry + "), (" + other + ")");
            MainWindow.Sql("INSERT INTO tblCash (CashID, HistoryID, transAmount) VALUES (1, " + entry + ", 100), (1, " + other + ", 50)");
            MainWindow.Sql("INSERT INTO tblContact (CustomerID, ContactName) VALUES (" + Ali() + ", N'Veli Demir')");
            decimal credit = Convert.ToDecimal(MainWindow.Sql("SELECT SUM(k.transAmount) FROM tblCash k JOIN tblHistory h ON h.HistoryID = k.HistoryID WHERE h.CardID = " + Ali()));
            Focus(form, "gridView4", entry);
            Ui.Answer(DialogResult.Yes);
            Ui.Get<BarButtonItem>(form, "btnCashDelete").PerformClick();

            foreach (string table in tables.Concat(new[] { "tblCash" }))
            {
                Assert.Equal(0, MainWindow.Sql("SELECT COUNT(*) FROM " + table + " WHERE HistoryID = " + entry));
                Assert.Equal(1, MainWindow.Sql("SELECT COUNT(*) FROM " + table + " WHERE HistoryID = " + other));
            }
            DentisDataSet data = Ui.Get<DentisDataSet>(form, "dentisDataSet");
            Assert.Equal(credit - 100, data.tblCard.Rows.Cast<DataRow>().Where(r => r["ID"].Equals(Ali())).Select(r => Convert.ToDecimal(r["credit"])).Single());
            Assert.Contains(data.tblContact.Rows.Cast<DataRow>(), r => r["ContactName"].Equals("Veli Demir"));
            Assert.All(data.tblContact.Rows.Cast<DataRow>(), r => Assert.Equal(Ali(), r["CustomerID"]));
        }

        [Fact]
        public void ThePeriodontalRowOpensItsHistoryRecord()
        {
            frmAnaMenu form = Window();
            int entry = Entry(form, "Periodontal");
            Focus(form, "gridViewPeridontal", entry);
            BarCheckItem open = Ui.Get<BarCheckItem>(form, "barCheckItem1");
            try
            {
                Ui.Get<BarButtonItem>(form, "barButtonItem109").PerformClick();
                Assert.Equal(entry, Ui.Get<TextEdit>(form, "txtHistoryID").EditValue);
                Assert.Same(Ui.Get<XtraTabPage>(form, "xtraTabPage12"), Ui.Get<XtraTabControl>(form, "xtraTabControl5").SelectedTabPage);
                Assert.True(open.Checked);
            }
            finally
            {
                open.Checked = false;
            }
        }

        [Fact]
        public void DefinitionsAddedFromTheRibbonAreUsedByTheMainWindow()
        {
            frmAnaMenu form = MainWindow.Form;
            Ui.OnDialog(fixeds =>
            {
                Ui.Get<ComboBoxEdit>(fixeds, "cboKategori").EditValue = "Akreditelik";
                Ui.Get<TextEdit>(fixeds, "txtEqualizedName").Text = "SGK";
                Ui.Get<SimpleButton>(fixeds, "sbtnSave").PerformClick();
                fixeds.Close();
            });
            Ui.Get<BarButtonItem>(form, "iFixeds").PerformClick();
            Ui.OnDialog(fees =>
            {
                Ui.Get<TextEdit>(fees, "txtLocation").Text = "Kanal Tedavisi";
                Ui.Get<SpinEdit>(fees, "spnFee").EditValue = 1200m;
                Ui.Get<SimpleButton>(fees, "btnSave").PerformClick();
                fees.Close();
            });
            Ui.Get<BarButtonItem>(form, "btnTreatmentFee").PerformClick();
            Ui.OnDialog(labels =>
            {
                Ui.Get<TextEdit>(labels, "txtTerm").Text = "Ödendi";
                Ui.Get<ColorEdit>(labels, "clrColor").Color = Color.Green;
                Ui.Get<SimpleButton>(labels, "btnSave").PerformClick();
                labels.Close();
            });
            Ui.Get<BarButtonItem>(form, "iLabels").PerformClick();

            using (frmAnaMenu again = MainWindow.Open(true))
            {
                AppointmentLabel label = Ui.Get<SchedulerStorage>(again, "schedulerStorage1").Appointments.Labels[Convert.ToInt32(MainWindow.Sql("SELECT Id FROM tblTerms WHERE Term = N'Ödendi'"))];
                Assert.Equal("Ödendi", label.DisplayName);
                Assert.Equal(Color.Green.ToArgb(), label.Color.ToArgb());
                Assert.Contains("Kanal Tedavisi", Ui.Get<ComboBoxEdit>(again, "LO0Re4vqXx").Properties.Items.Cast<object>());

                int entry = Entry(again, "Muayene");
                Focus(again, "gridView4", entry);
                Ui.OnDialog(picker => Ui.Get<SimpleButton>(picker, "sbtnOk").PerformClick());
                Cells(again, "gridControl4").Rows[Ui.Get<GridView>(again, "gridView4").FocusedRowHandle].Cells["fixedType"].Value = "Akreditelik";
                Assert.Equal("SGK", Ui.Get<GridView>(again, "gridView4").GetFocusedRowCellValue("Worth"));
            }
        }
    }
}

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
        /// The main window with Ali's appointment of today, loaded as the patient page loads it.
        /// </summary>
        static frmAnaMenu Window()
        {
            frmAnaMenu form = MainWindow.Form;
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM tblAppointment WHERE HastaId = @p0 AND Tarih = @p1", Ali(), DateTime.Today)) == 0)
                Scalar("INSERT INTO tblAppointment (Sira, HastaId, DoktorId, Tarih, Saat) VALUES (1, @p0, 1, @p1, N'10:00')", Ali(), DateTime.Today);
            XtraTabControl pages = Ui.Get<XtraTabControl>(form, "xtraTabControl1");
            pages.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPage_PatientSearch");
            pages.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPage_PatientBase");
            return form;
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
                treatment.EditValue = "Dolgu";
                DentalPanel chart = Ui.Get<DentalPanel>(form, "dentistDentalChart_Home");
                ToothButton tooth = chart.Controls.Cast<Control>().SelectMany(p => p.Controls.OfType<ToothButton>()).Single(t => (string)t.Tag == "17");
                Ui.Call(tooth, "OnClick", EventArgs.Empty);

                DataTable saved = new DataTable();
                Genel.connection.dtVeriDoldur(saved, "SELECT TOP 1 HistoryID, CardID, ToothNumber, ToothSurface, AppointmentId, Doctor, CommonFee FROM tblHistory WHERE ExplanationTitle = N'Dolgu' ORDER BY HistoryID DESC");
                DataRow row = saved.Rows[0];
                Assert.Equal(new object[] { Ali(), 17, 2, Scalar("SELECT ID FROM tblAppointment WHERE HastaId = @p0", Ali()), "1", 500m },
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
    }
}

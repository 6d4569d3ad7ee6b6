/*
 * Handles treatment-history rows in gridView4, cash and history deletions, and a few ribbon
 * buttons of the main form. A change to a row's fixedType opens a lookup dialog and copies the
 * chosen id and text into the fixedID and Worth cells. New rows get default values. After a row
 * update in gridView6, the focused gridView4 row is written back to tblHistory. Each delete
 * handler asks for confirmation, sends its SQL through Genel.connection.TekWorth, and then refills
 * the related table adapters so the grids show the new database state. Several handlers depend on
 * the current row of a binding source and on the cashHistoryID field, which the form shares.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using WIM_TrialMaker;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Net.Security;
using System.IO.Ports;
using DevExpress.XtraScheduler;
using System.Xml.Serialization;
using System.Resources;

namespace QuaroRen
{
    public partial class frmAnaMenu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Define Treatment Fee

        /// <summary>
        /// Runs only when the edited column is fixedType, and the new value picks the lookup.
        /// ToString is called directly on e.Value, so the value must not be null. In the dialog
        /// cases, fixedID and Worth change only when the dialog returns OK, so cancelling keeps the
        /// cells' previous contents.
        /// </summary>
        private void gridView4_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            {
                if (e.Column.FieldName == "fixedType")
                {
                    switch (e.Value.ToString())
                    {
                        case "Akreditelik":
                            {
                                // The chosen type is handed to the list form through FixedType
                                // before the form is shown. On OK, the form's FixedID and Worth
                                // fill the row.
                                frmFixedListe filter = new frmFixedListe();
                                filter.FixedType = e.Value.ToString();
                                if (filter.ShowDialog() == DialogResult.OK)
                                {
                                    gridView4.SetRowCellValue(e.RowHandle, "fixedID", filter.FixedID);
                                    gridView4.SetRowCellValue(e.RowHandle, "Worth", filter.Worth);
                                }
                            }
                            break;
                        // These three types need no lookup. fixedID is reset to 0, and Worth keeps
                        // whatever it already held.
                        case "Siru-Aile":
                            gridView4.SetRowCellValue(e.RowHandle, "fixedID", 0);
                            break;
                        case "Sirket":
                            gridView4.SetRowCellValue(e.RowHandle, "fixedID", 0);
                            break;
                        case "Normal":
                            gridView4.SetRowCellValue(e.RowHandle, "fixedID", 0);
                            break;
                        case "Laboratuar":
                            // Worth receives the lab's Title, not a number. This matches the
                            // VarChar type Worth is written with in the tblHistory update.
                            frmLabListe labForm = new frmLabListe();
                            if (labForm.ShowDialog() == DialogResult.OK)
                            {
                                gridView4.SetRowCellValue(e.RowHandle, "fixedID", labForm.LabID);
                                gridView4.SetRowCellValue(e.RowHandle, "Worth", labForm.Title);
                            }
                            break;
                        case "Hasta Turu":
                            // Works like the fixed list: the value is passed in as CardType, and
                            // on OK the card's ID and explanation fill fixedID and Worth.
                            frmCurrentListe filter2 = new frmCurrentListe();
                            filter2.CardType = e.Value.ToString();
                            if (filter2.ShowDialog() == DialogResult.OK)
                            {

                                gridView4.SetRowCellValue(e.RowHandle, "fixedID", filter2.CardID);
                                gridView4.SetRowCellValue(e.RowHandle, "Worth", filter2.CardExplanation);
                            }
                            // ProcessType is set and the column is locked even when the dialog was
                            // cancelled. AllowEdit is a column setting, so the lock applies to
                            // every row, and no handler here sets it back to true.
                            gridView4.SetRowCellValue(e.RowHandle, "ProcessType", "Hasta Turu");
                            gridView4.Columns["ProcessType"].OptionsColumn.AllowEdit = false;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Gives each field of a new row a default but skips whichever column has focus, so that
        /// cell keeps what the new-row edit put there. For example, if the user starts the row in
        /// Worth, every field except Worth is filled here.
        /// </summary>
        private void gridView4_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            {
                if (gridView4.FocusedColumn.FieldName != "insertTime")
                {
                    // The timestamp is the local time when the row is created, not when it is
                    // saved.
                    gridView4.SetRowCellValue(e.RowHandle, "insertTime", System.DateTime.Now);
                }
                if (gridView4.FocusedColumn.FieldName != "employeeID")
                {
                    // The default comes from GetEmployeeID(). The tblHistory update later writes
                    // Genel.employeeIdno for this column instead of the cell value.
                    gridView4.SetRowCellValue(e.RowHandle, "employeeID", GetEmployeeID());
                }
                if (gridView4.FocusedColumn.FieldName != "ExplanationTitle")
                {
                    gridView4.SetRowCellValue(e.RowHandle, "ExplanationTitle", "");
                }
                if (gridView4.FocusedColumn.FieldName != "fixedType")
                {
                    gridView4.SetRowCellValue(e.RowHandle, "fixedType", "");
                }
                if (gridView4.FocusedColumn.FieldName != "fixedID")
                {
                    // Numeric fields default to 0 and text fields to empty strings, so an
                    // untouched cell reaches the update as a value rather than null.
                    gridView4.SetRowCellValue(e.RowHandle, "fixedID", 0);
                }
                if (gridView4.FocusedColumn.FieldName != "Worth")
                {
                    gridView4.SetRowCellValue(e.RowHandle, "Worth", "");
                }
                if (gridView4.FocusedColumn.FieldName != "ProcessType")
                {
                    gridView4.SetRowCellValue(e.RowHandle, "ProcessType", "");
                }
                if (gridView4.FocusedColumn.FieldName != "CommonFee") 
                {
                    gridView4.SetRowCellValue(e.RowHandle, "CommonFee", 0);
                }
                if (gridView4.FocusedColumn.FieldName != "Explanation") 
                {
                    gridView4.SetRowCellValue(e.RowHandle, "Explanation", "");
                }
            }
        }
        #endregion
        /// <summary>
        /// Saves the focused gridView4 row to tblHistory whenever a gridView6 row is updated,
        /// unless barButtonItem103 is checked. Nothing is written when tblHistoryBindingSource is
        /// empty or has no current row.
        /// </summary>
        private void gridView6_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            {
                if (!barButtonItem103.Checked)
                {
                    if (tblHistoryBindingSource.Count > 0 && tblHistoryBindingSource.CurrencyManager.Current != null)
                    {
                        // Convert.ToInt32 turns a null cell into 0, and a HistoryID of 0 skips the
                        // update.
                        int Id = System.Convert.ToInt32(gridView4.GetFocusedRowCellValue("HistoryID"));
                        if (Id != 0)
                        {

                            // Commits any cell still being edited, so the values read below
                            // include it.
                            gridView4.CloseEditor();
                            // Every column is taken from the focused row except employeeID, which
                            // always comes from Genel.employeeIdno. HistoryID selects the row to
                            // change.
                            Genel.connection.TekWorth("update tblHistory set insertTime=@insertTime,employeeID=@employeeID,ExplanationTitle=@ExplanationTitle,fixedType=@fixedType,fixedID=@fixedID,Worth=@Worth,ProcessType=@ProcessType,CommonFee=@CommonFee,Explanation=@Explanation where HistoryID=@historyID"
                            , new SqlParameter[]{	                            
                            Genel.connection.SetParameter("@insertTime", SqlDbType.DateTime, gridView4.GetFocusedRowCellValue("insertTime"), 0),
                            Genel.connection.SetParameter("@employeeID", SqlDbType.NVarChar,Genel.employeeIdno, 0),
                            Genel.connection.SetParameter("@ExplanationTitle", SqlDbType.VarChar, gridView4.GetFocusedRowCellValue("ExplanationTitle"), 0),
                            Genel.connection.SetParameter("@fixedType", SqlDbType.VarChar, gridView4.GetFocusedRowCellValue("fixedType"), 0),
                            Genel.connection.SetParameter("@fixedID", SqlDbType.BigInt, gridView4.GetFocusedRowCellValue("fixedID"), 0),
                            Genel.connection.SetParameter("@Worth",SqlDbType.VarChar, gridView4.GetFocusedRowCellValue("Worth"), 0),
                            Genel.connection.SetParameter("@ProcessType",SqlDbType.VarChar, gridView4.GetFocusedRowCellValue("ProcessType"), 0),
                            Genel.connection.SetParameter("@CommonFee",SqlDbType.Decimal, gridView4.GetFocusedRowCellValue("CommonFee"), 0),
                            Genel.connection.SetParameter("@Explanation",SqlDbType.VarChar, gridView4.GetFocusedRowCellValue("Explanation"), 0),
                            Genel.connection.SetParameter("@historyID",SqlDbType.Int, Id, 0)}, false);
                            // Reloads the history so the grid shows what was stored.
                            ReloadHistory();
                        }
                    }
                }
            }
        }
        private void btnRefreshHistory_Click(object sender, EventArgs e)
        {
            ReloadHistory();
        }
        #region Exist Cash Operations

        /// <summary>
        /// Copies the HistoryID of the current periodontal record into txtHistoryID, switches to
        /// xtraTabPage12 and checks barCheckItem1. Nothing happens when the list is empty or has no
        /// current row.
        /// </summary>
        private void barButtonItem109_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (tblPeridontalInformationsBindingSource.Count > 0 && tblPeridontalInformationsBindingSource.CurrencyManager.Current != null)
            {
                DataRowView drv = (DataRowView)tblPeridontalInformationsBindingSource.CurrencyManager.Current;
                txtHistoryID.EditValue = System.Convert.ToInt32(drv["HistoryID"]);
                xtraTabControl5.SelectedPage = xtraTabPage12;
                barCheckItem1.Checked = true;
            }
        }
        /// <summary>
        /// Deletes the focused history row of gridView3 on the Delete key, after confirmation. The
        /// id is passed to delete_fromHistory through TekWorth. Any exception is shown in a message
        /// box and then rethrown, so it still propagates to the caller.
        /// </summary>
        private void historyGridControl_KeyDown(object sender, KeyEventArgs e)
        {
            {
                try
                {
                    if (e.KeyData == Keys.Delete)
                    {
                        if (MessageBox.Goster("Kaydı silmek istediğinizden eminmisiniz?", "Silme İşlemi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (gridView3.GetFocusedRowCellValue("HistoryID") != null)
                            {
                                int Id = System.Convert.ToInt32(gridView3.GetFocusedRowCellValue("HistoryID").ToString());
                                Genel.connection.TekWorth("delete_fromHistory"
                                        , new SqlParameter[]{	                            
                            Genel.connection.SetParameter("@historyID",SqlDbType.Int, Id, 0)}, false);
                                // The refill needs a current periodontal record and a non-null
                                // card number in searchTbCardNo2. Otherwise the cast or the
                                // ToString call throws, which leads to the catch below.
                                int exhistSearchId = System.Convert.ToInt32(((DataRowView)(tblPeridontalInformationsBindingSource.CurrencyManager.Current))["HistoryID"]);
                                TableAdapterManagerHistory.Fill(this.dentisDataSet.tblHistory, exhistSearchId, ((object)searchTbCardNo2.EditValue).ToString());
                                refreshButton.Refresh();
                                MessageBox.Goster("Kayıt Silinmiştir", "Yapılan İşlem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Goster("Silme işlemi yapılamadı" + ex.Message, "Yapılan İşlem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A bare throw rethrows the original exception with its stack trace intact.
                    throw;

                }
            }
        }
        #endregion
        #region Cash Operations

        /// <summary>
        /// Deletes everything tied to one HistoryID, in order: cash, orthodontic, periodontal,
        /// prosthesis, prosthesis debit, x-ray and prophylaxis rows. Each delete is a separate
        /// TekWorth call. If one fails, the tables deleted before it stay deleted, and the catch
        /// shows the error without rethrowing.
        /// </summary>
        private void btnCashDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            {
                try
                {
                    if (tblPeridontalInformationsBindingSource.CurrencyManager.Count > 0)
                    {
                        // This branch runs only when the current periodontal record has a positive
                        // HistoryID. The id that is actually deleted comes from gridView4's
                        // focused row.
                        if (System.Convert.ToInt32(((DataRowView)(tblPeridontalInformationsBindingSource.CurrencyManager.Current))["HistoryID"]) > 0)
                        {
                            // Returns with no change when gridView4's focused row has no HistoryID
                            // or the user declines.
                            if (gridView4.GetFocusedRowCellValue("HistoryID") == null || MessageBox.Goster("Kaydı silmek istediğinizden eminmisiniz?", "Silme İşlemi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                                return;
                            // The id is kept in the cashHistoryID field, which the form shares, so
                            // it stays set after this handler ends.
                            cashHistoryID = System.Convert.ToInt32(gridView4.GetFocusedRowCellValue("HistoryID").ToString());
                            Genel.connection.TekWorth("delete from tblCash where HistoryID=@historyID"
                            , new SqlParameter[]{Genel.connection.SetParameter("@historyID", SqlDbType.Int, cashHistoryID, 0)}, false);
                            Genel.connection.TekWorth("delete from tblOrthonodentic where HistoryID=@historyID"
                            , new SqlParameter[]{Genel.connection.SetParameter("@historyID", SqlDbType.Int, cashHistoryID, 0) }, false);
                            Genel.connection.TekWorth("delete from tblPeridontalInformations where HistoryID=@historyID"
                            , new SqlParameter[]{Genel.connection.SetParameter("@historyID", SqlDbType.Int, cashHistoryID, 0) }, false);
                            Genel.connection.TekWorth("delete from tblProsthesis where HistoryID=@historyID"
                            , new SqlParameter[]{Genel.connection.SetParameter("@historyID", SqlDbType.Int, cashHistoryID, 0) }, false);
                            Genel.connection.TekWorth("delete from tblProthesisDebit where HistoryID=@historyID"
                            , new SqlParameter[]{Genel.connection.SetParameter("@historyID", SqlDbType.Int, cashHistoryID, 0) }, false);
                            Genel.connection.TekWorth("delete from tblXrays where HistoryID=@historyID"
                            , new SqlParameter[]{Genel.connection.SetParameter("@historyID", SqlDbType.Int, cashHistoryID, 0) }, false);
                            Genel.connection.TekWorth("delete from tblProphylaxis where HistoryID=@historyID"
                            , new SqlParameter[]{Genel.connection.SetParameter("@historyID", SqlDbType.Int, cashHistoryID, 0) }, false);
                            MessageBox.Goster("Kayıt Silinmiştir", "Silme İşlemi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // This refresh runs whenever the list has rows, even if nothing was
                        // deleted.
                        TableAdapterManagerCard.Fill(this.dentisDataSet.tblCard, ((object)comboBoxEdit1.EditValue).ToString());
                        // Contacts are refilled for the current card after the card table reloads,
                        // so a current card row must exist.
                        TableAdapterManagerContact.Fill(this.dentisDataSet.tblContact, System.Convert.ToInt64(((DataRowView)tblCardBindingSource.CurrencyManager.Current)["ID"]));
                        // The steps from here to the end of the block return the form to its "no
                        // history open" state: history tab, reloaded history, the add caption, and
                        // the enabled or disabled ribbon buttons.
                        xtraTabControl2.SelectedTabPage = xtraTabPage3;
                        ReHaveHistory();
                        listChart = false;
                        historyAdd.Caption = "Yeni Tedavi Kaydı Ekleyin";
                        btnSave.Enabled = true;
                        barButtonItem101.Enabled = false;
                        barButtonItem104.Enabled = true;
                        // This handler is called directly with null sender and args, so it must
                        // not depend on either.
                        barButtonItem51_ItemClick(null, null);
                        btnNewAppointment.Enabled = true;
                        barButtonItem23.Enabled = true;
                        barButtonItem49.Enabled = true;
                        barButtonItem59.Enabled = true;
                        barButtonItem61.Enabled = true;
                        barButtonItem89.Enabled = true;
                        barButtonItem99.Enabled = true;
                        barButtonItem93.Enabled = true;
                        // When registered is false, the add-history item is hidden again.
                        if (!registered)
                        {
                            historyAdd.Visibility = BarItemVisibility.Never;
                        }


                    }
                }
                catch (Exception b)
                {
                    // Unlike the history delete, this error is only shown, not rethrown.
                    MessageBox.Goster("Silme işlemi yapılamadı" + b.Message);
                }
            }
        }

        private void barButtonItemCash_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl2.SelectedTabPage = xtraTabPageCash;
        }

        private void gridView10_KeyDown(object sender, KeyEventArgs e)
        {
            {
                if (e.KeyData == Keys.Delete)
                {
                    // The Delete key does nothing unless a cash row is focused, and then only
                    // after confirmation.
                    if (gridView10.GetFocusedRowCellValue("CashID") != null)
                    {
                        if (MessageBox.Goster("Kaydı silmek istediğinizden eminmisiniz?", "Silme İşlemi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            int Id = System.Convert.ToInt32(gridView10.GetFocusedRowCellValue("CashID").ToString());
                            Genel.connection.TekWorth("delete from tblCash where CashID=@historyID"
                            , new SqlParameter[]{
                            Genel.connection.SetParameter("@historyID", SqlDbType.Int, Id, 0)}, false);
                            // Refills cash history for the date range in dateEdit15 and
                            // dateEdit16, with the time part dropped, and the current employee. An
                            // empty date editor converts to DateTime.MinValue.
                            TableAdapterManagerCashHistory.Fill(this.dentisDataSet.tblCashHistory, System.Convert.ToDateTime(dateEdit15.EditValue).Date, System.Convert.ToDateTime(dateEdit16.EditValue).Date, GetEmployeeID());
                            MessageBox.Goster("Kayıt Silinmiştir", "Yapılan İşlem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Opens the treatment fee form modally. Nothing on this form is reloaded after it closes.
        /// </summary>
        private void btnTreatmentFee_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmTreatmentFee frmFee = new frmTreatmentFee();
            frmFee.ShowDialog();
        }
        #region Delete And Save Lab

        /// <summary>
        /// Opens the laboratory definition form modally. The lab lookup used for the Laboratuar
        /// type opens its own frmLabListe each time.
        /// </summary>
        private void barMenuItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmLaboratoryDefine frmLabs = new frmLaboratoryDefine();
            frmLabs.ShowDialog();
        }
        #endregion
    }
}

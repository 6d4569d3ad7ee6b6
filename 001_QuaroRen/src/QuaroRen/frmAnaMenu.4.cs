/*
 * Handles part of the main ribbon form: it fills default cell values when new rows start in two
 * grids, runs a camera capture, a tooth-button opacity slider and a proforma preview, and loads
 * cash-history rows. Three ribbon check items act as one exclusive filter: their shared handler
 * leaves only the clicked item checked, and GetFilterType turns that choice into the "ALL", "OUT"
 * or "IN" text that listele uses to choose between loading by the selected ID and loading by a
 * date range. The cash-history defaults and the proforma report both read the ID of the current
 * row in tblCardBindingSource.
 */
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DordeVex;
using QuaroRen.DentisDataSetTableAdapters;
using QuaroRen.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WIM_TrialMaker;

namespace QuaroRen
{
    public partial class frmAnaMenu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs when SMx2FFGZIG starts a new row. Each default is written only to columns other
        /// than the focused one, so a value the user is entering in the focused cell is not
        /// overwritten. With no focused column, nothing is set. Most text fields start as "",
        /// UyariMiktari as 0, VadeTarihi as the fixed early date built below, and Created as the
        /// current time.
        /// </summary>
        private void _GridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            if (this.SMx2FFGZIG.FocusedColumn != null)
            {
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "OzelKod")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "OzelKod", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Alias")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Alias", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Barkod")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Barkod", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "KDV_Dahil")
                {
                    // KDV_Dahil copies whatever njOQzB2wwE holds when the row is created, so later
                    // changes to that editor do not reach rows already started.
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "KDV_Dahil", this.njOQzB2wwE.EditValue);
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Notes")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Notes", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "VadeTarihi")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "VadeTarihi", new DateTime(1900, 1, 1));
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "ParaBirimi")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "ParaBirimi", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "SKT")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "SKT", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Seri_No")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Seri_No", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Imei1")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Imei1", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Imei2")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Imei2", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Dampinginlik")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Dampinginlik", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Dampingindirim")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Dampingindirim", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "UyariMiktari")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "UyariMiktari", 0);
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Aciklama")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Aciklama", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Picture")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Picture", Fonksiyonlar.PictureYok);
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Description")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Description", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Price3")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Price3", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Price4")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Price4", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Price5")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Price5", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Price6")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Price6", "");
                }
                if (this.SMx2FFGZIG.FocusedColumn.FieldName != "Created")
                {
                    this.SMx2FFGZIG.SetRowCellValue(e.RowHandle, "Created", DateTime.Now);
                }
            }
        }
        /// <summary>
        /// Uses the same focused-column rule as the grid above: the focused cell keeps what the
        /// user typed, and every other listed field gets a default.
        /// </summary>
        private void _GridView2_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // A new cash-history row must belong to the firm at the current position of
            // tblCardBindingSource. The guard skips all defaults when that list is empty or has no current
            // row.
            if (this.hOeQFRg4wW.FocusedColumn != null && this.tblCardBindingSource.Count > 0 && this.tblCardBindingSource.CurrencyManager.Current != null)
            {
                // The firm ID is read once and written to FirmaID, linking the new cash-history
                // row to the selected card.
                int num = Convert.ToInt32(((DataRowView)this.tblCardBindingSource.CurrencyManager.Current)["ID"]);
                if (this.hOeQFRg4wW.FocusedColumn.FieldName != "FirmaID")
                {
                    this.hOeQFRg4wW.SetRowCellValue(e.RowHandle, "FirmaID", num);
                }
                if (this.hOeQFRg4wW.FocusedColumn.FieldName != "ProductBarcode")
                {
                    this.hOeQFRg4wW.SetRowCellValue(e.RowHandle, "ProductBarcode", "");
                }
                if (this.hOeQFRg4wW.FocusedColumn.FieldName != "ProductOzelKod")
                {
                    this.hOeQFRg4wW.SetRowCellValue(e.RowHandle, "ProductOzelKod", "");
                }
                if (this.hOeQFRg4wW.FocusedColumn.FieldName != "ProductAlias")
                {
                    this.hOeQFRg4wW.SetRowCellValue(e.RowHandle, "ProductAlias", "");
                }
                if (this.hOeQFRg4wW.FocusedColumn.FieldName != "ProductName")
                {
                    this.hOeQFRg4wW.SetRowCellValue(e.RowHandle, "ProductName", "");
                }
                if (this.hOeQFRg4wW.FocusedColumn.FieldName != "Quantity")
                {
                    this.hOeQFRg4wW.SetRowCellValue(e.RowHandle, "Quantity", "");
                }
                if (this.hOeQFRg4wW.FocusedColumn.FieldName != "Imei")
                {
                    this.hOeQFRg4wW.SetRowCellValue(e.RowHandle, "Imei", "");
                }
                if (this.hOeQFRg4wW.FocusedColumn.FieldName != "Piece")
                {
                    this.hOeQFRg4wW.SetRowCellValue(e.RowHandle, "Piece", "");
                }
                if (this.hOeQFRg4wW.FocusedColumn.FieldName != "KDV")
                {
                    this.hOeQFRg4wW.SetRowCellValue(e.RowHandle, "KDV", "");
                }
                if (this.hOeQFRg4wW.FocusedColumn.FieldName != "Price")
                {
                    this.hOeQFRg4wW.SetRowCellValue(e.RowHandle, "Price", "");
                }
                if (this.hOeQFRg4wW.FocusedColumn.FieldName != "Currency")
                {
                    // Currency is the only field here that gets a non-empty text default, the lira
                    // sign. FirmaID is the only numeric one.
                    this.hOeQFRg4wW.SetRowCellValue(e.RowHandle, "Currency", "₺");
                }
                if (this.hOeQFRg4wW.FocusedColumn.FieldName != "TotalMoney")
                {
                    this.hOeQFRg4wW.SetRowCellValue(e.RowHandle, "TotalMoney", "");
                }
                if (this.hOeQFRg4wW.FocusedColumn.FieldName != "Description")
                {
                    this.hOeQFRg4wW.SetRowCellValue(e.RowHandle, "Description", "");
                }
                if (this.hOeQFRg4wW.FocusedColumn.FieldName != "Price3")
                {
                    this.hOeQFRg4wW.SetRowCellValue(e.RowHandle, "Price3", "");
                }
            }
        }
        /// <summary>
        /// Releasing the mouse over the panel only forwards to el6AohR390.
        /// </summary>
        private void panel1_MouseUp(object sender, EventArgs e)
        {
            this.el6AohR390();
        }
        /// <summary>
        /// Two paths lead to the capture. When nLP2dijQhm is disabled, the capture runs at once.
        /// When it is enabled, the capture is refused with a warning while lsd2BYDhjm's caption
        /// equals STR_BACK_PICTURE_NONE. The current image is passed in, and the result replaces
        /// kartImg.Image.
        /// </summary>
        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            if (!this.nLP2dijQhm.Enabled)
            {
                this.kartImg.Image = Kamera.PictureCek(this.kartImg.Image, Genel.PhotoCamera);
                return;
            }
            if (this.lsd2BYDhjm.Caption == Resources.STR_BACK_PICTURE_NONE)
            {
                MessageBox.Goster(Resources.STR_PICTURE_WARN, Resources.STR_CAPTION_PRICE_WARN, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.kartImg.Image = Kamera.PictureCek(this.kartImg.Image, Genel.PhotoCamera);
        }
        private void trackBarControl1_EditValueChanged(object sender, EventArgs e)
        {
            // The slider value is divided by 100 in decimal, so 40 becomes 0.4. Opacity is set
            // through the ToothButton type, so it is static and applies to every ToothButton.
            // C6pyn89Isc is then refreshed so the change is repainted.
            ToothButton.Opacity = Convert.ToSingle(Convert.ToDecimal(this.trackBarControl1.EditValue) / 100m);
            this.C6pyn89Isc.Refresh();
        }
        private void iproforma_Click(object sender, ItemClickEventArgs e)
        {
            // With an empty list or no current row, the click does nothing.
            if (this.tblCardBindingSource.Count > 0 && this.tblCardBindingSource.CurrencyManager.Current != null)
            {
                // The proforma report is built for the ID of the current row in tblCardBindingSource.
                new ProformaInvoiceReport(Convert.ToInt32(((DataRowView)this.tblCardBindingSource.CurrencyManager.Current)["ID"])).ShowPreview();
            }
        }
        /// <summary>
        /// Reloads tblCashHistory according to the filter. There are four outcomes: "IN" loads by
        /// the selected ID; a start date later than the end date shows a warning and empties the
        /// grid; a missing date does the same; otherwise the date range is loaded with the filter
        /// text. O5osE3tr3E stays enabled only while the grid ends up holding rows.
        /// </summary>
        private void listele()
        {
            try
            {
                string text = this.GetFilterType();
                if (text == "IN")
                {
                    try
                    {
                        // Only a nonzero ID enables jLrsgomIo8; the date-range branch disables it.
                        // With a null or 0 value, FillByID still runs, with 0, because
                        // Convert.ToInt32(null) returns 0.
                        if (this.Q0lREanBeF.EditValue != null && Convert.ToInt32(this.Q0lREanBeF.EditValue) != 0)
                        {
                            this.jLrsgomIo8.Enabled = true;
                            this.TableAdapterManagerCashHistory.FillByID(this.dentisDataSet.tblCashHistory, (long?)Convert.ToInt32(this.Q0lREanBeF.EditValue));
                        }
                        else
                        {
                            this.TableAdapterManagerCashHistory.FillByID(this.dentisDataSet.tblCashHistory, (long?)Convert.ToInt32(this.Q0lREanBeF.EditValue));
                        }
                        // The enabled state of O5osE3tr3E follows whether the load produced any
                        // rows.
                        if (this.lGgRpmxVGO.RowCount == 0)
                        {
                            this.O5osE3tr3E.Enabled = false;
                        }
                        else
                        {
                            this.O5osE3tr3E.Enabled = true;
                        }
                    }
                    catch
                    {
                        // Any failure while loading by ID clears the selector, then reaches the
                        // outer error message.
                        this.Q0lREanBeF.EditValue = null;
                        throw;
                    }
                }
                else if (this.zCtR0tKqrc.EditValue != null && this.yy7RNUfo32.EditValue != null && Convert.ToDateTime(this.zCtR0tKqrc.EditValue) > Convert.ToDateTime(this.yy7RNUfo32.EditValue))
                {
                    MessageBox.Goster(Resources.STR_CAPTION_DATE_FIRST, Resources.STR_CAPTION_PRICE_WARN, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // The index stays 0. Each DeleteRow removes the first row and RowCount drops,
                    // so the loop ends when the grid is empty.
                    int num = 0;
                    while (num < this.lGgRpmxVGO.RowCount)
                    {
                        this.lGgRpmxVGO.DeleteRow(num);
                    }
                    this.O5osE3tr3E.Enabled = false;
                }
                else if (this.zCtR0tKqrc.EditValue == null || this.yy7RNUfo32.EditValue == null)
                {
                    MessageBox.Goster(Resources.STR_DATE_CONTROL, Resources.STR_CAPTION_WARNING, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // The grid is emptied the same way as above, so rows from an earlier load are
                    // not left on screen.
                    int num2 = 0;
                    while (num2 < this.lGgRpmxVGO.RowCount)
                    {
                        this.lGgRpmxVGO.DeleteRow(num2);
                    }
                    this.O5osE3tr3E.Enabled = false;
                }
                else
                {
                    this.jLrsgomIo8.Enabled = false;
                    // The time parts of both pickers are dropped. The lower bound is midnight of
                    // the start day, and the upper bound is midnight of the day after the end day:
                    // an end of day D at 15:30 becomes D+1 at 00:00. The filter text here is "ALL"
                    // or "OUT", or "" when no item is checked.
                    this.TableAdapterManagerCashHistory.Fill(this.dentisDataSet.tblCashHistory, new DateTime?(Convert.ToDateTime(this.zCtR0tKqrc.EditValue).Date), new DateTime?(Convert.ToDateTime(this.yy7RNUfo32.EditValue).Date.AddDays(1.0)), text);
                    if (this.lGgRpmxVGO.RowCount == 0)
                    {
                        this.O5osE3tr3E.Enabled = false;
                    }
                    else
                    {
                        this.O5osE3tr3E.Enabled = true;
                    }
                }
            }
            catch (Exception ex2)
            {
                // Errors from any branch, including one rethrown after the ID selector is cleared,
                // end here as a single message with the exception text.
                MessageBox.Goster(Resources.STR_ERROR_OCCURED + ex2.Message, Resources.STR_ERRORS, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Items are checked in a fixed order (all, out, in), and the first checked one wins. If
        /// none is checked, the result is "".
        /// </summary>
        private string GetFilterType()
        {
            string result = "";
            if (this.nq7R8cgW9U.Checked)
            {
                result = "ALL";
            }
            else if (this.KEyRfIbgeA.Checked)
            {
                result = "OUT";
            }
            else if (this.iAyRiQG1BP.Checked)
            {
                result = "IN";
            }
            return result;
        }
        /// <summary>
        /// One handler serves all three filter items. It is detached first, so the Checked
        /// assignments below do not raise it again in a loop. listele runs while it is detached,
        /// and it is reattached afterwards.
        /// </summary>
        private void barbtnAll_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.nq7R8cgW9U.CheckedChanged -= this.barbtnAll_CheckedChanged;
            this.KEyRfIbgeA.CheckedChanged -= this.barbtnAll_CheckedChanged;
            this.iAyRiQG1BP.CheckedChanged -= this.barbtnAll_CheckedChanged;
            if (sender != this.nq7R8cgW9U)
            {
                this.nq7R8cgW9U.Checked = false;
            }
            if (sender != this.KEyRfIbgeA)
            {
                this.KEyRfIbgeA.Checked = false;
            }
            if (sender != this.iAyRiQG1BP)
            {
                this.iAyRiQG1BP.Checked = false;
            }
            ((BarCheckItem)sender).Checked = true;
            this.listele();
            this.nq7R8cgW9U.CheckedChanged += this.barbtnAll_CheckedChanged;
            this.KEyRfIbgeA.CheckedChanged += this.barbtnAll_CheckedChanged;
            this.iAyRiQG1BP.CheckedChanged += this.barbtnAll_CheckedChanged;
            // After the load, if "IN" is chosen and no ID is selected (DBNull, or null, which
            // converts to 0), the grid is emptied so it does not show what FillByID loaded for ID
            // 0.
            if (this.iAyRiQG1BP.Checked && (this.Q0lREanBeF.EditValue == DBNull.Value || Convert.ToInt32(this.Q0lREanBeF.EditValue) == 0))
            {
                int num = 0;
                while (num < this.lGgRpmxVGO.RowCount)
                {
                    this.lGgRpmxVGO.DeleteRow(num);
                }
            }
        }
    }
}

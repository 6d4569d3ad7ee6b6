/*
 * Ribbon and grid handlers on the main menu form check setup tables before opening the lab and
 * prescription forms. They manage cash movements shown in gridView2, which can be cancelled,
 * deleted, printed, edited through gridView3x, and filled with per-row values queried from the
 * database. Several handlers call one another with null arguments to reset ribbon state, so they
 * must not depend on sender or e. They share the A5Print flag: barNormal_ItemClick sets it when
 * normal status is checked, and while it is set, frmAna_FormClosing keeps the form from closing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ServiceModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid;

using static QuaroRen.Genel;

using System.Management;

using System.Linq;

namespace QuaroRen
{
    public partial class frmAnaMenu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Opens lab sample registration, but only after two checks. SettingsAnalysis must contain
        /// at least one row, or the handler warns and returns. The Branch table must also have a
        /// Department=3 row. If there is none, the user is asked Yes/No. On Yes, the define form
        /// opens, the query runs again, and registration opens only if rows now exist. On No,
        /// nothing opens. Any exception is shown as an error message instead of being thrown.
        /// </summary>
        private void barMedicineType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DataTable dtCheckVersion = new DataTable();
                connection.dtVeriDoldur(dtCheckVersion, "SELECT * FROM dbo.SettingsAnalysis", null, false);
                if (dtCheckVersion.Rows.Count == 0)
                {
                    MessageBox.Goster("Numune kabulü yapabilmek için ayarları tamamlamanız gerekmektedir." +
                                            "Kurulum ayarlarını lütfen tamamlayınız.", "Bakım Sonlanması",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Clears the settings rows so the table starts empty for the Branch query that
                // reuses it.
                dtCheckVersion.Clear();

                connection.dtVeriDoldur(dtCheckVersion, "select * from Branch where Department=3", null, false);

                if (dtCheckVersion.Rows.Count <= 0)
                {
                    if (MessageBox.Goster("Laboratuar ile ilgili tanımlama yapmanız gerekmektedir." +
                    "Lütfen <Hayır> butonuna basarak cihazları ve menüleri tanımlayın.",
                     "Tanılar Arası Geçiş", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        frmLaboratoryDefine DefineForm = new frmLaboratoryDefine();
                        DefineForm.ShowDialog();

                        // No Clear is needed before this fill, because this branch is reached only
                        // when the previous Branch query returned zero rows.
                        connection.dtVeriDoldur(dtCheckVersion, "select * from Branch where Department=3", null, false);

                        if (dtCheckVersion.Rows.Count > 0)
                        {
                            frmLaboratoryRegistration frmLaboratory = new frmLaboratoryRegistration();
                            frmLaboratory.ShowDialog();
                        }
                    }
                }
                else
                {
                    frmLaboratoryRegistration frmLaboratory = new frmLaboratoryRegistration();
                    frmLaboratory.ShowDialog();
                }
            }
            catch (Exception hata)
            {
                MessageBox.Goster("Laboratuar Numune Kabul işlemi yapılırken hata Oluştu : " + hata.Message,
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the same SettingsAnalysis gate as lab registration, with no try/catch, so a failing
        /// query propagates to the caller. If setup exists, the prescription form opens modally.
        /// </summary>
        private void barRecipeMedication_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable dtCheckVersion = new DataTable();
            connection.dtVeriDoldur(dtCheckVersion, "SELECT * FROM dbo.SettingsAnalysis", null, false);
            if (dtCheckVersion.Rows.Count == 0)
            {
                MessageBox.Goster("Reçete girebilmek için ayarları tamamlamanız gerekmektedir." +
                                        "Kurulum ayarlarını lütfen tamamlayınız.", "Bakım Sonlanması",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            frmPrescription frmPres = new frmPrescription();
            frmPres.ShowDialog();
        }

        /// <summary>
        /// In trial mode the trial label is shown. Otherwise the label's area is removed by making
        /// the form 56 pixels shorter at the same width.
        /// </summary>
        private void barAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            frmAbout2 f = new frmAbout2();
            if (isTrial)
            {
                f.lblTrial.Visible = true;
            }
            else
            {
                System.Drawing.Size NewSize = new System.Drawing.Size(f.Size.Width, f.Height - 56);
                f.Size = NewSize;
            }
            
            f.ShowDialog();
        }

        /// <summary>
        /// Toggles ribbon items by tab. The cash registration tab enables batch print, cash
        /// registration and preview, disables day sum, and resets its caption to the net-amount
        /// text. Any other tab reverses batch print and day sum.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtabPageCashRegistration)
            {
                barDaySum.Caption = "Ne&t Tutara Göre Listele";
                barBatchPrint.Enabled = true;
                // Clearing A5Print here lets the form close while the cash register tab is
                // selected.
                A5Print = false;

                barCashRegistration.Enabled = true;
                barPrintPreview1.Enabled = true;

                barDaySum.Enabled = false;
            }
            else
            {
                barBatchPrint.Enabled = false;
                barDaySum.Enabled = true;
                // lcgA4 is enabled only when day sum is not in net-amount mode. Because the cash
                // tab and the ribbon page change both reset that caption, lcgA4 stays disabled
                // after leaving the cash tab unless the caption was changed elsewhere.
                if (barDaySum.Caption == "Ne&t Tutara Göre Listele")
                {
                    lcgA4.Enabled = false;
                }
                else
                {
                    lcgA4.Enabled = true;
                }
            }
        }

        private void barPayment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When the update box is checked, the register form opens for the existing cash ID in
            // txtcashID; a null EditValue converts to 0. Otherwise it opens blank for a new entry.
            // The list is reloaded after either dialog closes.
            if (chkUpdateRegister.Checked)
            {
                var f = new frmCashRegistration(Convert.ToInt32(txtcashID.EditValue));
                f.ShowDialog();
            }
            else
            {
                var f = new frmCashRegistration();
                f.ShowDialog();
            }

            CashList();
        }

        /// <summary>
        /// tahsili iptal eder
        /// </summary>
        private void barBankCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Both UPDATE statements run as one command text. The first resets PatientPayID
                // for the focused row's patient. The second marks the Accounting rows with the
                // focused PayID as cancelled and inactive. All values are read from the focused
                // row of gridView2 at click time, so the intended movement must be focused.
                Genel.connection.TekWorth("update PatientID set PatientPayID=0 where PatientPID=@PatientPID " +
                                            "update Accounting set CashStatus=0,CancelDate=@CancelDate,CancelUser=@CancelUser,CancelComputer=@CancelComputer, IsActive = 0 where PayID=@PayID ",
                         new[] {
                        Genel.connection.SetParameter("@CancelDate", SqlDbType.DateTime, gridView2.GetFocusedRowCellValue("Accounting_Date"),0),
                        Genel.connection.SetParameter("@CancelUser", SqlDbType.VarChar, GetUserName(),0),
                        Genel.connection.SetParameter("@CancelComputer", SqlDbType.VarChar, gridView2.GetFocusedRowCellValue("Accounting_User"),0),
                        Genel.connection.SetParameter("@PatientPID", SqlDbType.VarChar, gridView2.GetFocusedRowCellValue("Accounting_PatientPID"),0),
                        Genel.connection.SetParameter("@NetPayment", SqlDbType.BigInt, gridView2.GetFocusedRowCellValue("Accounting_ID"),0),
                        Genel.connection.SetParameter("@NetWait", SqlDbType.VarChar, gridView2.GetFocusedRowCellValue("Accounting_FirmID"),0),
                        Genel.connection.SetParameter("@NetSum", SqlDbType.VarChar, gridView2.GetFocusedRowCellValue("Accounting_Currency"),0),
                        Genel.connection.SetParameter("@Describe", SqlDbType.Decimal, gridView2.GetFocusedRowCellValue("Accounting_BankRate"),0),
                        Genel.connection.SetParameter("@Processdesc", SqlDbType.VarChar, gridView2.GetFocusedRowCellValue("Accounting_Description"),0),
                        Genel.connection.SetParameter("@PayID", SqlDbType.Int, gridView2.GetFocusedRowCellValue("PayID"),0)
                         }, false);

                MessageBox.Goster("Seçmiş olduğunuz hareket bilgisi iptal edilmiştir.", "Tahsilatlar",
                MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Once the cancel succeeds, the ribbon returns to normal entry mode: payment,
                // update and normal status are enabled, cancel is disabled, and A5Print is cleared
                // so the form can close again.
                barPayment.Enabled = true;
                chkUpdateRegister.Enabled = true;
                barNormalStatus.Enabled = true;
                barBankCancel.Enabled = false;
                barPrint.Caption = "Ne&t Tutara Göre Listele";
                A5Print = false;
                CashList();
            }
            catch (Exception hata)
            {
                MessageBox.Goster("Bir hata meydana geldi" + hata.Message, "Hata!",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barCashDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Resets the ribbon to normal entry mode before the row is checked, so the reset
                // happens even when nothing is deleted.
                barPrint.Caption = "Ne&t Tutara Göre Listele";
                chkUpdateRegister.Enabled = true;
                barNormalStatus.Enabled = true;
                barPayment.Enabled = true;
                barBankCancel.Enabled = false;

                // A null cell makes ToString throw, and a non-numeric value makes the conversion
                // throw; both are caught below and shown as an error. An ID of 0 or less is never
                // deleted: the history table is refilled and the list reloaded instead.
                int hareketID = Convert.ToInt32(gridView2.GetFocusedRowCellValue("Accounting_ID").ToString());
                if (hareketID <= 0)
                {
                    // Refills the history adapter for the date range, using only the date part of
                    // each picker, and for the current user.
                    TableAdapterManagerCashHistory.Fill(dentisDataSet.tblCashHistory,
                        Convert.ToDateTime(dtStartDate.EditValue).Date,
                        Convert.ToDateTime(dtEndDate.EditValue).Date, GetUserName());
                    CashList();
                }
                else if (MessageBox.Goster("Seçmiş olduğunuz hareket silinecektir. Onaylıyor musunuz?", "Tahsilatlar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                    && gridView2.GetFocusedRowCellValue("Accounting_ID") != null)
                {
                    // Deletes by Accounting_ID only after the user confirms. The list is reloaded
                    // before the confirmation message appears.
                    Genel.connection.TekWorth("delete from Accounting where Accounting_ID=@hareketID", new[] {
                        Genel.connection.SetParameter("@hareketID", SqlDbType.Int, hareketID,0)
                    }, false);
                    CashList();
                    MessageBox.Goster("Seçmiş olduğunuz hareket bilgisi silinmiştir.", "Tahsilatlar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception hata)
            {
                MessageBox.Goster("Bir hata meydana geldi" + hata.Message, "Hata!",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Before the ribbon page changes, every special listing mode is undone. Day sum is
        /// returned to normal mode. Detailed list and normal status are unchecked and their
        /// handlers rerun, so their unchecked branches execute. For normal status this clears
        /// A5Print and reruns barNormalStatus_ItemClick. If cash list is disabled, its handler is
        /// called to restore it.
        /// </summary>
        private void ribbonControl1_SelectedPageChanging(object sender, DevExpress.XtraBars.Ribbon.RibbonPageChangingEventArgs e)
        {
            if (barDaySum.Caption == "N&ormal Listeleme")
            {
                barDaySum.Caption = "Ne&t Tutara Göre Listele";
                barDaySumPrint.Enabled = false;
                barCashRegistration.Enabled = true;
                barPrintPreview1.Enabled = true;
            }

            if (barDetailedList.Checked)
            {
                barDetailedList.Checked = false;
                barDetailedList_ItemClick(null, null);
            }

            if (barNormalStatus.Checked)
            {
                barNormalStatus.Checked = false;
                barNormal_ItemClick(null, null);
            }

            if (!barCashList.Enabled)
            {
                barCashList_ItemClick(null, null);
            }

            barPrint.Caption = "Ne&t Tutara Göre Listele";
            barPayment.Enabled = true;
        }

        /// <summary>
        /// After a gridView3x row is edited, its amount is written back only to the Accounting row
        /// with that ID whose Accounting_Type is N'Borç'; any other type matches no row. IDs of 0
        /// or less are skipped.
        /// </summary>
        private void gridView3_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                int hareketID = Convert.ToInt32(gridView3x.GetFocusedRowCellValue("Accounting_ID"));
                if (hareketID > 0)
                {
                    Genel.connection.TekWorth("update Accounting set Accounting_Amount=@Accounting_Amount where Accounting_ID=@hareketID and Accounting_Type=N'Borç'", new[] {
                        Genel.connection.SetParameter("@Accounting_Amount", SqlDbType.Decimal, Convert.ToDecimal(gridView3x.GetFocusedRowCellValue("Accounting_Amount")),0),
                        Genel.connection.SetParameter("@hareketID", SqlDbType.Int, hareketID,0)
                    }, false);
                    // Refreshing gridView2 makes its unbound amount columns query again and pick
                    // up the edited value.
                    gridView2.RefreshData();
                }
            }
            catch (Exception hata)
            {
                MessageBox.Goster("Bir hata meydana geldi" + hata.Message, "Hata!",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills gridView2's unbound columns row by row from the database. Rows whose Accounting_ID
        /// is 0 or less leave e.Value unset. Each cell issues its own query, so a large grid means
        /// many round trips.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            double net = 0.0, toplam = 0.0;
            int ozelkod = gridView2.GetRowHandle(e.ListSourceRowIndex);
            int currentHareketID = Convert.ToInt32(gridView2.GetRowCellValue(ozelkod, "Accounting_ID"));
            if (currentHareketID > 0)
            {
                switch (e.Column.FieldName)
                {
                    // Derived from the two other unbound columns, which in turn run their own
                    // queries. For example, Net Odenecek 500 and Tahsil Edilen 200 give 500 - 200
                    // = 300.
                    case "Accounting_TotalsPrice":
                        net = Convert.ToDouble((gridView2.GetRowCellValue(ozelkod, "Net Odenecek")));
                        toplam = Convert.ToDouble((gridView2.GetRowCellValue(ozelkod, "Tahsil Edilen")));
                        e.Value = net - toplam;
                        break;
                    case "Tahsil Edilen":
                        // The scalar dbo.topla is called twice: once to test for DBNull and once
                        // to convert. A NULL result becomes 0.0.
                        toplam = connection.TekWorth("SELECT dbo.topla(@hareketID)", new[] {
                    Genel.connection.SetParameter("@hareketID", SqlDbType.Int, currentHareketID,0)
                    }, false) != DBNull.Value ? Convert.ToDouble(connection.TekWorth("SELECT dbo.topla(@hareketID)", new[] {
                    Genel.connection.SetParameter("@hareketID", SqlDbType.Int, currentHareketID,0)
                    }, false)) : 0.0;

                        e.Value = toplam;
                        break;
                    case "Net Odenecek":
                        // dbo.NetOdenecekTutar is handled the same way: it is queried twice and
                        // NULL becomes 0.0.
                        net = connection.TekWorth("SELECT dbo.NetOdenecekTutar (@hareketID)", new[] {
                    Genel.connection.SetParameter("@hareketID", SqlDbType.Int, currentHareketID,0)
                    }, false) != DBNull.Value ? Convert.ToDouble(connection.TekWorth("SELECT dbo.NetOdenecekTutar (@hareketID)", new[] {
                    Genel.connection.SetParameter("@hareketID", SqlDbType.Int, currentHareketID,0)
                    }, false)) : 0.0;
                        e.Value = net;

                        break;
                    case "Accounting_Date":
                        {
                            // Reads the date straight from Accounting for this ID. If no row
                            // exists, the result converts to DateTime.MinValue or throws,
                            // depending on what TekWorth returns.
                            DateTime faturaTarihi = Convert.ToDateTime(connection.TekWorth("SELECT Accounting_Date FROM Accounting" +
                                                      " WHERE Accounting_ID=@hareketID", new[] {
                        Genel.connection.SetParameter("@hareketID", SqlDbType.Int, currentHareketID,0)
                        }, false));
                            e.Value = faturaTarihi;
                            break;
                        }
                }
            }
        }

        private void barPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // An ID of 0, including a null EditValue, shows the "no record" warning. A nonzero
                // ID with an empty grid does nothing.
                if (Convert.ToInt32(txtcashID.EditValue) != 0)
                {
                    if (gridView2.RowCount != 0)
                    {
                        // The invoice report takes the cash ID as a long and opens a preview, not
                        // a direct print.
                        MuhInvoice invoice = new MuhInvoice(Convert.ToInt64(txtcashID.EditValue));
                        invoice.ShowPreview();
                    }
                }
                else
                {
                    MessageBox.Goster("Dökümü alınacak kayıt bulunamadı.", "Uyarı",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception hata)
            {
                MessageBox.Goster("Yazılan:" + hata.Message, "Hata Mesajı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barLocalUsers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // All three flags must be true to open the user list. If any one is false, access is
            // refused.
            if (!isCurrenVersion || !userActivate || !userIsLicense)
            {
                MessageBox.Goster("Erişim haklarınız dahilinde değildir.");
                return;
            }

            frmUserListele kullanicilari = new frmUserListele();
            kullanicilari.ShowDialog();
        }

        /// <summary>
        /// Acts on the state of the normal status toggle. When it is unchecked, A5Print is cleared,
        /// payment is enabled, print is enabled only if gridView2 has rows, and
        /// barNormalStatus_ItemClick is run. When it is checked, payment and print are disabled and
        /// A5Print is set, which blocks closing the form until the mode is left.
        /// </summary>
        private void barNormal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!barNormalStatus.Checked)
            {
                A5Print = false;
                barPayment.Enabled = true;
                if (gridView2.RowCount > 0)
                {
                    barPrint.Enabled = true;
                }
                else
                {
                    barPrint.Enabled = false;
                }
                chkUpdateRegister.Enabled = true;
                barNormalStatus.Caption = "farklı Stuardları Liste&leme";
                barNormalStatus_ItemClick(null, null);
            }
            else
            {
                barPayment.Enabled = false;
                barPrint.Enabled = false;
                barNormalStatus.Caption = "N&ormal Listeleme";
                A5Print = true;
            }
        }

        private void frmAna_FormClosing(object sender, CancelEventArgs e)
        {
            // Closing is cancelled while A5Print is set, which checking the normal status does.
            // Selecting the cash register tab and the normal listing both clear it.
            if (A5Print)
            {
                e.Cancel = true;
            }
        }

        private void standartGridExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // CreateDocument must run before ShowPreview so the preview has pages built from the
            // current contents of gridControl1.
            printableLink1.Component = gridControl1;
            printableLink1.Landscape = true;
            printableLink1.CreateDocument();
            printableLink1.ShowPreview();
        }

        private void barStandartLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Restores gridView2's full saved layout from the registry key built from
            // SettingsSave.RegPath and ProgramAdi under GridLayout.
            gridView2.RestoreLayoutFromRegistry(SettingsSave.RegPath + @"\" + SettingsSave.ProgramAdi + @"\GridLayout",
                           DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void xtraTabControlCash_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // An empty movement list lets the page change go ahead.
            if (gridView2.RowCount == 0)
            {
                e.Cancel = false;
                return;
            }

            // A negative handle, meaning no row is focused or a group row is focused, blocks the
            // tab change and asks the user to pick a movement.
            if (gridView2.FocusedRowHandle <= -1)
            {
                e.Cancel = true;
                MessageBox.Goster("Lütfen Hareket seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCurrentPatient_Click(object sender, EventArgs e)
        {
            // Opens the card list filtered by CardType "1". Only on OK are the first name and
            // surname copied, with CardID kept in the Tag and also shown in txtDoctorID.
            frmCurrentListe f = new frmCurrentListe();
            f.CardType = "1";
            if (f.ShowDialog() == DialogResult.OK)
            {
                txtCmbPatient.Text = f.PatientFirstname;
                txtCmbPatientSurnname.Text = f.PatientSurname;
                txtCmbPatient.Tag = f.CardID;
                txtDoctorID.Text = f.CardID.ToString();
            }
        }

    }

}

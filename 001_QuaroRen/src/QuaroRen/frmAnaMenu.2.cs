/*
 * Handlers on the main ribbon form that keep the ribbon page in step with the selected tab, open a
 * customer's details, save card, contact and team data, and start a blank record. They share the
 * dentisDataSet tables, their binding sources, currentCustNo and m_NewRecord. The captions "Yeni
 * Kaydet" and "Güncelle" on bar_btn_AddCustomer and bar_btn_Save work as a mode flag. The
 * new-record handler sets both captions to "Yeni Kaydet" and disables most bar buttons; a
 * successful save sets bar_btn_Save back to "Güncelle" and enables them again, and the
 * open-customer handler reads that caption.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace QuaroRen {
    public partial class frmAnaMenu : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// Tüm sekme değişiklerini burada kontrol ediyorum.
        /// </summary>
        private void xtrTabControl_MainSelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
            // With no page selected, the ribbon and buttons stay as they are.
            if (xtrTabControl_Main.SelectedTabPage != null) {
                // Each of the three named tabs selects its own ribbon page; any other tab falls
                // through to the detail operations page.
                if (xtrTabControl_Main.SelectedTabPage == xpgCustomerTreeResults) {
                    ribbonControl.SelectedPage = rbnPgManageSideEffects;
                }
                else if (xtrTabControl_Main.SelectedTabPage == xpgDashboard) {
                    ribbonControl.SelectedPage = rbnPgMainDashboard;
                }
                else if (xtrTabControl_Main.SelectedTabPage == xtrPgTeam) {
                    ribbonControl.SelectedPage = rpgOpenTreat;
                }
                else {
                    // For the remaining tabs, the add-patient and add-contractor buttons are
                    // enabled only when the doctor grid has at least one row, so a grid with zero
                    // rows disables both.
                    if (grdVwDoctorList.RowCount <= 0) {
                        bar_btnAddPatient.Enabled = false;
                        bar_btnAddContractor.Enabled = false;
                    }
                    else {
                        bar_btnAddPatient.Enabled = true;
                        bar_btnAddContractor.Enabled = true;
                    }

                    ribbonControl.SelectedPage = rbnPgDetailOperations;
                }

                // Runs after every non-null selection, whichever branch above was taken.
                fSekmeNuller();
            }
        }

        /// <summary>
        /// Müşterinin detaylarının girildigi sekme fonksiyonu
        /// </summary>
        private void bar_btnOpenCustomer_ItemClick(object sender, EventArgs e) {
            // With an empty customer list the click does nothing.
            if (grdVwCustomerList.RowCount != 0) {
                // While bar_btn_AddCustomer still reads "Yeni Kaydet" (set by the new-record
                // handler), the customer info group is locked.
                if (bar_btn_AddCustomer.Caption == "Yeni Kaydet") {
                    lyGrpCustomerInfos.Enabled = false;
                }
                else {
                    lyGrpCustomerInfos.Enabled = true;
                }

                // The preview tab is selected first, then the focused patient is loaded, then
                // fNuller runs on the loaded state.
                xtrTabControl_Operation.SelectedTabPage = xtrPgPreview;
                LoadSelectedPatient();
                fNuller();

                // An empty contact grid gets one blank contact row, which the save handler can
                // later link to the customer through CustomerID.
                if (grdVwContactList.RowCount == 0) {
                    tblContactBindingSource.AddNew();
                }
            }
        }

        private void xtraTabControl2_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e) {
            // When the focused customer row has no ID value, the page change is allowed at once
            // and the focused-row check below is skipped.
            if (grdVwCustomerList.GetFocusedRowCellValue("ID") == null) //veri tabanına ilk kayıt için eğer veri yoksa dönmesi lazım debug
            {
                e.Cancel = false;
                return;
            }

            // A negative row handle means no data row is focused, so the change is cancelled and
            // the user is asked to pick a patient.
            if (grdVwCustomerList.FocusedRowHandle <= -1)
            {
                e.Cancel = true;
                MessageBox.Goster("Devam edebilmek için lütfen önce bir hasta kaydı seçiniz.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void gridView_CostList_RowClick(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e) {
            // Writes pending tblCard changes only when the binding source has a current row; an
            // exception from Update is caught and no message is shown.
            if (tblCardBindingSource.Count > 0 && tblCardBindingSource.CurrencyManager.Current != null) {
                try {
                    TableAdapterManagerCard.Update(dentisDataSet.tblCard);
                }
                catch (Exception ex) {
                    ex.ToString();
                }
            }
        }

        /// <summary>
        /// Each required field is checked in turn, and only the first one that fails is reported;
        /// saving starts only when all pass.
        /// </summary>
        private void btn_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Without a current card row nothing happens and no message appears.
                if (tblCardBindingSource.Count > 0 && tblCardBindingSource.CurrencyManager.Current != null) {
                    if (firstNameEdit.Text != string.Empty) {
                        if (lastNameEdit.Text != string.Empty) {
                            // The doctor text must be non-empty and must not contain "none"; the
                            // description at the next step follows the same rule.
                            if (gridlookUp_Doctor.Text != string.Empty && !gridlookUp_Doctor.Text.Contains("none")) {
                                if (dtEdit_ProcessDate.EditValue != null && dtEdit_ProcessDate.EditValue != DBNull.Value) {
                                    if (memoEdit_Description.Text != string.Empty && !memoEdit_Description.Text.Contains("none")) {
                                        // EndEdit commits the values still held in the bound
                                        // editors to the DataTable row, so Update sends them; the
                                        // contact source is handled the same way below.
                                        tblCardBindingSource.EndEdit();
                                        TableAdapterManagerCard.Update(dentisDataSet.tblCard);

                                        // The card ID is read from the current row after its
                                        // Update and is used for the contact link, the customer
                                        // update and the team queries.
                                        DataRowView curRow = (DataRowView)tblCardBindingSource.CurrencyManager.Current;
                                        currentCustNo = Convert.ToInt32(curRow["ID"].ToString());
                                        // Convert.ToInt32 turns a null cell into 0, which is left
                                        // alone; only a negative CustomerID, for example -1, is
                                        // replaced with the card ID, for example 42.
                                        if (Convert.ToInt32(grdVwContactList.GetFocusedRowCellValue("CustomerID")) < 0) {
                                            grdVwContactList.SetFocusedRowCellValue("CustomerID", currentCustNo);
                                        }

                                        tblContactBindingSource.EndEdit();
                                        TableAdapterManagerContact.Update(dentisDataSet.tblContact);

                                        // tblCustomer.AdSoyad is set to FirstName, a space and
                                        // Surname, so "X" and "Y" become "X Y"; an ID of zero or
                                        // below skips this.
                                        if (currentCustNo > 0) {
                                            #region Hasta kaydını update etme

                                            QuaroRen.Genel.connection.TekWorth("UPDATE tblCustomer SET AdSoyad = @AdSoyad WHERE ID = @ID",
                                            new System.Data.SqlClient.SqlParameter[] {
                                                    QuaroRen.Genel.connection.SetParameter("AdSoyad", System.Data.SqlDbType.VarChar, curRow["FirstName"] + " " + curRow["Surname"],0),
                                                    QuaroRen.Genel.connection.SetParameter("ID", System.Data.SqlDbType.BigInt, currentCustNo,0)
                                            },false);

                                            #endregion Hasta kaydını update etme
                                        }

                                        // The cost list button is enabled only when
                                        // bar_btn_AddCustomer reads "Güncelle"; otherwise
                                        // registration e-mail is enabled and the cost list
                                        // disabled.
                                        if (bar_btn_AddCustomer.Caption == "Güncelle")
                                            bar_btn_CostList.Enabled = true;
                                        else {
                                            bar_CustomerRegEmail.Enabled = true;
                                            bar_btn_CostList.Enabled = false;
                                        }

                                        //Bar button denetimleri etkinleştirme
                                        bar_btn_DeleteCustomer.Enabled = true;
                                        // Re-enables the buttons the new-record handler disabled
                                        // and switches the save caption to update mode.
                                        bar_btn_DeleteContract.Enabled = true;
                                        bar_btn_AddContact.Enabled = true;
                                        bar_btn_PrintListCustomer.Enabled = true;
                                        bar_btn_PrintDocList.Enabled = true;
                                        bar_btn_ExportReport.Enabled = true;
                                        bar_btn_HistoryPrint.Enabled = true;
                                        bar_btn_AddEmail.Enabled = true;
                                        bar_btn_Save.Caption = "Güncelle";
                                        bar_btn_AddCustomer.Enabled = true;

                                        // BP0651 is run with the customer ID, and its row count
                                        // decides whether team rows are created or the existing
                                        // grids are written back.
                                        DataTable dt2 = new DataTable();
                                        Genel.connection.dtVeriDoldur(dt2, "BP0651", new System.Data.SqlClient.SqlParameter[]
                                        {
                                            Genel.connection.SetParameter("CustomerID",SqlDbType.Int,currentCustNo,0),
                                        },false);

                                        // With no rows, BP0664 is run for the customer, then five
                                        // tblTeam rows with fixed TeamUser texts are inserted;
                                        // these inserts set only TeamUser.
                                        if (dt2.Rows.Count == 0) {
                                            Genel.connection.TekWorth("BP0664", new System.Data.SqlClient.SqlParameter[] {
                                                Genel.connection.SetParameter("CustomerID",SqlDbType.Int,currentCustNo,0)
                                            },true);
                                            Genel.connection.TekWorth("INSERT INTO tblTeam (TeamUser) VALUES(@TeamUser)", new System.Data.SqlClient.SqlParameter[] {
                                                Genel.connection.SetParameter("TeamUser",SqlDbType.VarChar,"Op.Dr Örnek Cerrah",0)
                                            },false);
                                            Genel.connection.TekWorth("INSERT INTO tblTeam (TeamUser) VALUES(@TeamUser)", new System.Data.SqlClient.SqlParameter[] {
                                                Genel.connection.SetParameter("TeamUser",SqlDbType.VarChar,"Dr Örnek Asistan",0)
                                            },false);
                                            Genel.connection.TekWorth("INSERT INTO tblTeam (TeamUser) VALUES(@TeamUser)", new System.Data.SqlClient.SqlParameter[] {
                                                Genel.connection.SetParameter("TeamUser",SqlDbType.VarChar,"Doç.Dr Örnek Doktor",0)
                                            },false);
                                            Genel.connection.TekWorth("INSERT INTO tblTeam (TeamUser) VALUES(@TeamUser)", new System.Data.SqlClient.SqlParameter[] {
                                                Genel.connection.SetParameter("TeamUser",SqlDbType.VarChar,"Uzm.Dr Örnek Uzman",0)
                                            },false);
                                            Genel.connection.TekWorth("INSERT INTO tblTeam (TeamUser) VALUES(@TeamUser)", new System.Data.SqlClient.SqlParameter[] {
                                                Genel.connection.SetParameter("TeamUser",SqlDbType.VarChar,"Örnek Hemşire",0)
                                            },false);
                                            fNuller();
                                        }
                                        else {
                                            // An open cell editor is closed first so the value
                                            // being typed reaches the row before GetRowCellValue
                                            // reads it; the three grids below repeat this.
                                            if (grdVwTeam.IsEditing) {
                                                grdVwTeam.CloseEditor();
                                            }
                                            // Every row of the grid is sent to BP0677 with its ID
                                            // and Visible flag, and the grid's text box supplies
                                            // both ModifiedBy and TeamUser.
                                            for (int i = 0; i < grdVwTeam.RowCount; i++) {
                                                Genel.connection.TekWorth("BP0677", new System.Data.SqlClient.SqlParameter[] {
                                                    Genel.connection.SetParameter("ID",SqlDbType.Int,grdVwTeam.GetRowCellValue(i, "ID"),0),
                                                    Genel.connection.SetParameter("Visible", SqlDbType.Bit, grdVwTeam.GetRowCellValue(i, "Visible"),0),
                                                    Genel.connection.SetParameter("ModifiedBy",SqlDbType.VarChar,txtEdt_PreviewDoctor.Text,0),
                                                    Genel.connection.SetParameter("TeamUser",SqlDbType.VarChar,txtEdt_PreviewDoctor.Text,0)

                                                }, false);
                                            }

                                            if (gridView_ProcessDelivered.IsEditing) {
                                                gridView_ProcessDelivered.CloseEditor();
                                            }
                                            for (int i = 0; i < gridView_ProcessDelivered.RowCount; i++) {
                                                Genel.connection.TekWorth("BP0677", new System.Data.SqlClient.SqlParameter[] {
                                                    Genel.connection.SetParameter("ID",SqlDbType.Int,gridView_ProcessDelivered.GetRowCellValue(i, "ID"),0),
                                                    Genel.connection.SetParameter("Visible", SqlDbType.Bit, gridView_ProcessDelivered.GetRowCellValue(i, "Visible"),0),
                                                    Genel.connection.SetParameter("ModifiedBy",SqlDbType.VarChar,txteRadyolog.Text,0),
                                                    Genel.connection.SetParameter("TeamUser",SqlDbType.VarChar,txteRadyolog.Text,0)
                                                }, false);
                                            }

                                            if (gridView_AnesTeam.IsEditing) {
                                                gridView_AnesTeam.CloseEditor();
                                            }
                                            for (int i = 0; i < gridView_AnesTeam.RowCount; i++) {
                                                // Here and in the nurse grid the ID is passed as
                                                // VarChar, while the two grids above pass it as Int.
                                                Genel.connection.TekWorth("BP0677", new System.Data.SqlClient.SqlParameter[] {
                                                    Genel.connection.SetParameter("ID",SqlDbType.VarChar,gridView_AnesTeam.GetRowCellValue(i, "ID"),0),
                                                    Genel.connection.SetParameter("Visible", SqlDbType.Bit, gridView_AnesTeam.GetRowCellValue(i, "Visible"),0),
                                                    Genel.connection.SetParameter("ModifiedBy",SqlDbType.VarChar,txteAsistani.Text,0),
                                                    Genel.connection.SetParameter("TeamUser",SqlDbType.VarChar,txteAsistani.Text,0)
                                                }, false);
                                            }

                                            if (gridView_Nurse.IsEditing) {
                                                gridView_Nurse.CloseEditor();
                                            }
                                            for (int i = 0; i < gridView_Nurse.RowCount; i++) {
                                                Genel.connection.TekWorth("BP0677", new System.Data.SqlClient.SqlParameter[] {
                                                    Genel.connection.SetParameter("ID",SqlDbType.VarChar,gridView_Nurse.GetRowCellValue(i, "ID"),0),
                                                    Genel.connection.SetParameter("Visible", SqlDbType.Bit, gridView_Nurse.GetRowCellValue(i, "Visible"),0),
                                                    Genel.connection.SetParameter("ModifiedBy",SqlDbType.VarChar,txtEdit_Nurse.Text,0),
                                                    Genel.connection.SetParameter("TeamUser",SqlDbType.VarChar,txtEdit_Nurse.Text,0)
                                                }, false);
                                            }
                                            // Both branches end with fNuller once the team data
                                            // has been written.
                                            fNuller();
                                        }
                                    }
                                    else {
                                        // Shown when the description is empty or contains "none".
                                        MessageBox.Goster("Lütfen explorasyon bilgilerini yazınız ardından kaydet butonunu tıklayınız"
                                            , "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    }
                                }
                                else {
                                    // Shown when the process date is null or DBNull.
                                    MessageBox.Goster("Lütfen keşif tarihi ve saatini seçiniz", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                            else {
                                // Shown when the doctor text is empty or contains "none".
                                MessageBox.Goster("Lütfen keşfi yapan doktoru seçiniz", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        else {
                            // Shown when the last name is empty.
                            MessageBox.Goster("Lütfen hasta soyadını giriniz", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else {
                        // Shown when the first name is empty; this is the first check, so it wins
                        // over the others.
                        MessageBox.Goster("Müşteri adını giriniz", "İşlem", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
            catch (Exception ex) {
                // Any exception from the steps above ends the save with its message shown; updates
                // already sent before it are not undone here.
                MessageBox.Goster("Kayıt İşleminde Sorun Oluştu\n\r"
                    + ex.Message, "İşlem", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Makes sure at least one doctor exists, then clears the form and starts a new blank card
        /// with a blank contact row.
        /// </summary>
        private void bar_btn_DeleteCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                DataTable dtDoctor = new DataTable();
                // All doctor rows are loaded only so that their count can be checked.
                QuaroRen.Genel.connection.dtVeriDoldur(dtDoctor, "SELECT * FROM tblDoctor", null,false);

                if (dtDoctor.Rows.Count == 0) {
                    if (isTrial) {
                        if (dtDoctor.Rows.Count > 2) {
                            if (MessageBox.Goster(
                                  "Bu Demo sürümdür, her kayıt için bir doktor kaydı girmeniz gerekmektedir, eklemek istediğiniz doktorlarınızı yazılımdan düzele bilirsiniz."
                                    , "Bilgilendirme"
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Information) == DialogResult.OK) {
                                System.Environment.Exit(exitCode: -1);
                            }
                        }
                    }
                    // If the user answers anything other than Yes, the method returns and the form
                    // is left as it was.
                    if (MessageBox.Goster("Herhangi bir doktor kaydı bulunamadı. Doktor eklemek ister misiniz?"
                        , "Bilgilendirme", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                        return;
                    }

                    // The doctor form is shown modally and disposed by the using block; tblDoctor
                    // is then refilled so the binding source sees any doctors added there.
                    using (frmDoctor frmDr = new frmDoctor()) {
                        frmDr.ShowDialog();
                    }

                    TableAdapterManagerDoctor.Fill(dentisDataSet.tblDoctor);

                    // Position -1 means the doctor source is still empty after the dialog, so no
                    // new record is started.
                    if (tblDoctorBindingSource.CurrencyManager.Position == -1) {
                        return;
                    }
                }

                // The clear-form handler is called directly with null arguments before the new row
                // is added.
                bar_btn_ClearForm_ItemClick(null, null);
                xtrTabControl_Operation.SelectedTabPage = xtrPgPreview;
                m_NewRecord = true;
                // AddNew appends a row and makes it current; Save is enabled when that current row
                // reports IsNew.
                tblCardBindingSource.AddNew();
                if (((DataRowView)tblCardBindingSource.Current).IsNew) {
                    bar_btn_Save.Enabled = true;
                }
                // This caption puts the form in new-record mode, which the open-customer and save
                // handlers read.
                bar_btn_AddCustomer.Caption = "Yeni Kaydet";

                fNuller();

                // Selected contact rows are deleted before a fresh blank contact row is added for
                // the new customer.
                grdVwContactList.DeleteSelectedRows();

                tblContactBindingSource.AddNew();

                //Bar button denetimleri devre dışı bırakma
                bar_btn_AddCustomer.Enabled = false;
                // These stay disabled until a successful save enables them again; the cost list
                // button is the one enabled here.
                bar_CustomerRegEmail.Enabled = false;
                bar_btn_CostList.Enabled = true;
                bar_btn_DeleteCustomer.Enabled = false;
                bar_btn_DeleteContract.Enabled = false;
                bar_btn_AddContact.Enabled = false;
                bar_btn_PrintListCustomer.Enabled = false;
                bar_btn_PrintDocList.Enabled = false;
                bar_btn_ExportReport.Enabled = false;
                bar_btn_HistoryPrint.Enabled = false;
                bar_btn_AddEmail.Enabled = false;
                bar_btn_Save.Caption = "Yeni Kaydet";

                // A Save button hidden with Never is made visible so the new record can be stored.
                if (bar_btn_Save.Visibility == BarItemVisibility.Never) {
                    bar_btn_Save.Visibility = BarItemVisibility.Always;
                }
            }
            catch (Exception ex) {
                // Any exception while preparing the new record is shown with its message.
                MessageBox.Goster("Yeni Kayıt İşleminde Sorun Oluştu\n\r"
                    + ex.Message, "İşlem", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

/*
 * Drives the main ribbon form: loading the form, loading the selected patient, recording tooth
 * treatments, switching tabs and closing the form. On load it reads numbered settings, saves each
 * grid's designed layout under a default registry key and then restores the user's layout. It also
 * binds term names and colours to scheduler labels, fills the lookup lists and loads the current
 * patient. Loading a patient fills the anamnesis, history and contact tables by the current card's
 * Id and points the dental chart at it. That is what lets a tooth click insert a treatment linked
 * to the current appointment. Tab changes pick the matching inner page and refill data through
 * FillByArea, and closing the form writes resources and layouts back for the next load to read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;


using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraReports;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using DevExpress.XtraGrid;

using System.Net.NetworkInformation;

using DevExpress.XtraBars.Ribbon.Gallery;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;

namespace QuaroRen
{
    public partial class frmAnaMenu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Databind Homepage
        /// <summary>
        /// Binding parse handler that turns the edited image back into a byte array before it
        /// reaches the data source. DBNull passes through unchanged, and the image's own size is
        /// passed as the target size.
        /// </summary>
        private void picture_Parse(object sender, ConvertEventArgs e)
        {
            if (e.Value != DBNull.Value)
            {
                Image img = (Image)e.Value;
                e.Value = Fonksiyonlar.PictureToByte(img, img.Size);
            }
        }

        private void frmAnaMenu_Load(object sender, EventArgs e)
        {
            // Settings are stored as numeric strings and go through Int32 before Boolean, so any
            // nonzero value becomes true. A non-numeric value throws here and stops the rest of
            // the load.
            isRowselect = Convert.ToBoolean(Convert.ToInt32(SettingsSave.AyarGetir(454)));
            gricSmsLimit = Convert.ToBoolean(Convert.ToInt32(SettingsSave.AyarGetir(466)));
            ControlIsimExcel = Convert.ToBoolean(Convert.ToInt32(SettingsSave.AyarGetir(482)));

            #region Modal Permissions
            // The Excel export link is shown only when setting 482 is nonzero.
            if (!ControlIsimExcel)
            {
                locLinkRprExcell.Visibility = BarItemVisibility.Never;
            }
            else
            {
                locLinkRprExcell.Visibility = BarItemVisibility.Always;
            }
            #endregion Modal Permissions

            #region Layouts
            // The layouts as designed are written under the default keys before any restore, so
            // those keys always hold the designer layout that DosyayaKaydetLooknfeel_ItemClick
            // reapplies.
            gridView1.SaveLayoutToRegistry(Genel.lm + SettingsSave.ProgramAdi + Genel.gridPacientDefaultLayout, OptionsLayoutBase.FullLayout);
            gridView5.SaveLayoutToRegistry(Genel.lm + SettingsSave.ProgramAdi + Genel.gridRcpListDefaultLayout, OptionsLayoutBase.FullLayout);
            gridView4.SaveLayoutToRegistry(Genel.lm + SettingsSave.ProgramAdi + Genel.gridStockListDefaultLayout, OptionsLayoutBase.FullLayout);
            gridView_invoiceList.SaveLayoutToRegistry(Genel.lm + SettingsSave.ProgramAdi + Genel.gridInvoiceListDefaultLayout, OptionsLayoutBase.FullLayout);

            // Restores the layouts that the FormClosed handler saved under the non-default keys.
            gridView1.RestoreLayoutFromRegistry(Genel.lm + SettingsSave.ProgramAdi + Genel.gridPacientLayout, OptionsLayoutBase.FullLayout);
            gridView4.RestoreLayoutFromRegistry(Genel.lm + SettingsSave.ProgramAdi + Genel.gridStockListLayout, OptionsLayoutBase.FullLayout);
            gridView5.RestoreLayoutFromRegistry(Genel.lm + SettingsSave.ProgramAdi + Genel.gridRcpListLayout, OptionsLayoutBase.FullLayout);
            gridView_invoiceList.RestoreLayoutFromRegistry(Genel.lm + SettingsSave.ProgramAdi + Genel.gridInvoiceListLayout, OptionsLayoutBase.FullLayout);
            #endregion Layouts

            locBtn_Save.Enabled = false;
            btnAppointmentSave.Enabled = false;
            locLinkSeanceSave.Enabled = false;

            // Setting 498 holds the past-time value saved on close. An empty value keeps the
            // editor's default, and a non-numeric one would throw from ToDecimal.
            string pt = SettingsSave.AyarGetir(498);
            if (pt != "")
            {
                appPasttimeBox.EditValue = Convert.ToDecimal(pt);
            }

            #region Payment Name Bind to Scheduler
            // Each term's Id is used directly as an index into the scheduler's label collection,
            // so Id 3 renames and recolours label 3. The Color column holds an ARGB integer.
            DataTable dtTerm = new DataTable();
            Genel.connection.dtVeriDoldur(dtTerm, Genel.queries["SelectTermsKindOfTermConvert"]);
            foreach (DataRow row in dtTerm.Rows)
            {
                int termId = Convert.ToInt32(row["Id"]);
                ((UserInterfaceObject)schedulerStorage1.Appointments.Labels[termId]).DisplayName = row[nameof(Term.Term)].ToString();
                ((UserInterfaceObject)schedulerStorage1.Appointments.Labels[termId]).MenuCaption = " (" + row[nameof(Term.Term)].ToString();
                schedulerStorage1.Appointments.Labels[termId].Color = Color.FromArgb(Convert.ToInt32(row[nameof(Term.Color)]));
            }
            #endregion Payment Binding to Scheduler

            // Doctors and scheduler rows are loaded before the tab handler is called directly with
            // null arguments. That handler selects the inner page and calls FillByArea.
            TableAdapterManagerDoctor.Fill(dentisDataSet.tblDoctor);
            TableAdapterManagerScheduler.Fill(dentisDataSet.tblScheduler);
            xtraTabControl1_SelectedPageChanged(null, (EventArgs)null);

            #region Treatment Methot (Binding)
            DataTable dt_treatmentProc = new DataTable();
            Genel.connection.dtVeriDoldur(dt_treatmentProc, Genel.queries["SelectTreatments"]);

            // The same treatment names feed three editors. Items are appended to whatever the
            // editors already hold.
            foreach (DataRow row in dt_treatmentProc.Rows)
            {
                cmb_richReportTreatment.Properties.Items.Add(row[nameof(DentalLocation.Location)]);
                lue_Treatment.Properties.Items.Add(row[nameof(DentalLocation.Location)]);
                LO0Re4vqXx.Properties.Items.Add(row[nameof(DentalLocation.Location)]);
            }
            #endregion

            #region Lovation Method (Binding)
            DataTable dt_location = new DataTable();
            Genel.connection.dtVeriDoldur(dt_location, Genel.queries["SelectLocations"]);

            foreach (DataRow row in dt_location.Rows)
            {
                chr_cmbLocation.Properties.Items.Add(row[nameof(DentalLocation.Location)]);
            }
            #endregion

            #region Resource Value Binrings
            // Resource names are read by index 0, 1, 2 and so on until the first empty value or
            // any exception. The thrown exception only serves to leave the loop through the catch.
            // With keys 0 and 1 set and key 2 empty, two items are added, and anything after a gap
            // is never read.
            for (int i = 0; ; i++)
            {
                try
                {
                    string location = SettingsSave.AyarGetir2("resource", i.ToString());
                    if (location == "") throw new Exception(); 
                    lue_resourceName.Items.Add(location);
                }
                catch
                {
                    break;
                }
            }
            #endregion

            gridControl1.Refresh();
            // Selecting the patient tab first makes FillByArea refill tblCard by area and load the
            // patient, after which LoadSelectedPatient runs once more.
            xtraTabControl1.SelectedPage = ItemPage_PatientBase;
            FillByArea();
            LoadSelectedPatient();
            // The doctor value is treated as comma-separated text and only the part before the
            // first comma is kept, so "1,2,3" becomes "1". A null EditValue would throw here.
            doctorControl.EditValue = doctorControl.EditValue.ToString().Split(',')[0];

            CheckedListBoxControl chkResource = doctorControl.ResourcesCheckedListBoxControl as CheckedListBoxControl;
            chkResource.UnCheckAll();
        }


        /// <summary>
        /// Refills the table that belongs to the selected outer tab, using lue_Area's value as the
        /// filter. The appointment tab reloads the scheduler without an area, and any other tab
        /// refills nothing here.
        /// </summary>
        private void FillByArea()
        {
            if (xtraTabControl1.SelectedPage == ItemPage_PatientBase)
            {
                TableAdapterManagerCard.Fill(dentisDataSet.tblCard, lue_Area.EditValue.ToString());
                LoadSelectedPatient();
            }
            else if (xtraTabControl1.SelectedPage == ItemPage_PatientSearch)
            {
                TableAdapterSearchManager.Fill(dentisDataSet.tblCardArama, lue_Area.EditValue.ToString());
                GetEvntsPatientSearch();
            }
            else if (xtraTabControl1.SelectedPage == ItemPageAppoinment)
            {
                TableAdapterManagerScheduler.Fill(dentisDataSet.tblScheduler);
            }
        }

        private void dentistDentalChart_Home_OnToothSelected(object sender, DisEventArgs e)
        {
            // A tooth click records a treatment only when a patient is selected and an appointment
            // of that patient is current. Otherwise it is ignored.
            if (isPatientLoaded && tblCardBindingSource.Count > 0 && tblCardBindingSource.CurrencyManager.Current != null)
            {
                DataRowView rowHome = (DataRowView)tblCardBindingSource.CurrencyManager.Current;
                // The current appointment must belong to the patient: the card Id must equal its
                // HastaId. Equals on boxed values also compares types, so an Int32 Id never
                // matches an Int64 HastaId.
                if (tblAppointmentBindingSource.Count > 0 && tblAppointmentBindingSource.CurrencyManager.Current != null
                    && rowHome["Id"].Equals(((DataRowView)tblAppointmentBindingSource.CurrencyManager.Current)["HastaId"]))
                {
                    // The chart selection is cleared and the chart is switched to treatment mode
                    // before the insert.
                    dentistDentalChart_Home.SelectedToothCerceve = string.Empty;
                    dentistDentalChart_Home.SelectedTeeth = string.Empty;
                    dentistDentalChart_Home.UtilizationPlace = UtilizationPlace.Treatment;
                    DataRowView rowAppoint = (DataRowView)tblAppointmentBindingSource.CurrencyManager.Current;

                    // The scalar result becomes the new treatment's Id. The surface list is
                    // zero-based, so index 0 is stored as surface 1, and no selection (-1) stores
                    // 0. Doctor and debit are copied from the appointment.
                    int appId = Convert.ToInt32(Genel.connection.TekWorth(Genel.queries["InsertNewTreatmentNew"], new SqlParameter[] {
                            Genel.connection.SetParameter("@id", SqlDbType.Int, rowHome["Id"], 0),
                            Genel.connection.SetParameter("@ToothNumber", SqlDbType.Int,e.ToothNumber,0),
                            Genel.connection.SetParameter("@ToothSurface", SqlDbType.Int,(lue_surface.SelectedIndex+1),0),
                            Genel.connection.SetParameter("@AppointmentId", SqlDbType.Int,rowAppoint["ID"],0),
                            Genel.connection.SetParameter("@TdateTime", SqlDbType.DateTime,DateTime.Now,0),
                            Genel.connection.SetParameter("@Doctor", SqlDbType.VarChar,rowAppoint["Doctor"],0),
                            Genel.connection.SetParameter("@debit", SqlDbType.Decimal,rowAppoint["debit"],0),
                            Genel.connection.SetParameter("@Treatment", SqlDbType.VarChar,lue_Treatment.EditValue.ToString(),0),

                        }));

                    // The patient is reloaded so the history table includes the new treatment
                    // before it is highlighted.
                    LoadSelectedPatient();

                    DataTable dt_id = new DataTable();
                    Genel.connection.dtVeriDoldur(dt_id, Genel.queries["SelectTreatmentbyId"], new SqlParameter[] {
                    Genel.connection.SetParameter("@Id", SqlDbType.Int,appId,0) });

                    // The first column of the first row sets the chart's selection frame. An empty
                    // result would throw IndexOutOfRangeException.
                    dentistDentalChart_Home.SelectedToothCerceve = dt_id.Rows[0].ItemArray[0].ToString();
                    dentistDentalChart_Home.Refresh();

                }
            }
        }


        private void LoadSelectedPatient()
        {
            DataTable dt1 = new DataTable();
            Genel.connection.dtVeriDoldur(dt1, Genel.queries["CountPatients"]);

            // Compares the number of rows returned by CountPatients with 10. In trial mode above
            // that limit it shows the message, and an OK result ends the process with exit code
            // -1.
            if (isTrial == true && dt1.Rows.Count > 10)
            {
                if (MessageBox.Goster("Deneme sürümü sınırlamasından dolayı 10 hastадan fazla hasta kaydı yapamazsınız. Programı kullanmaya Devam etmek istiyor musunuz?", "Net Bağlantı", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                    System.Environment.Exit(-1);
            }
            else
            {
                // A patient is loaded only when the card source has a current row. Otherwise
                // nothing is refilled and isPatientLoaded is left as it was.
                if (tblCardBindingSource.Count > 0 && tblCardBindingSource.CurrencyManager.Current != null)
                {
                    var rw1 = (DataRowView)tblCardBindingSource.CurrencyManager.Current;
                    int debitId = Convert.ToInt32(rw1["Id"]);

                    // All four anamnesis fills share the AskAnanmnezFromPastAppoinment setting as
                    // their first argument and the card Id as their second.
                    anamnesisTableAdapter.Fill(dentisDataSet.tblAnamnesis, Genel.settings[nameof(Settings.AskAnanmnezFromPastAppoinment)], debitId);
                    TableAdapterManagerUsedMedicine.Fill(dentisDataSet.tblAnamnesisUsedMedicine, Genel.settings[nameof(Settings.AskAnanmnezFromPastAppoinment)], debitId);

                    TableAdapterManagerAnamnesisAllergi.Fill(dentisDataSet.tblAbamnezAllergy, Genel.settings[nameof(Settings.AskAnanmnezFromPastAppoinment)], debitId);
                    TableAdapterManagerDiger.Fill(dentisDataSet.tblAnamnesisDiger, Genel.settings[nameof(Settings.AskAnanmnezFromPastAppoinment)], debitId);

                    #region GetHistory

                    // History is filtered by patient and by the treatment text currently in
                    // lue_Treatment, so changing that editor changes what the history shows after
                    // the next load.
                    TableAdapterManagerHistory.Fill(dentisDataSet.tblHistory, debitId, lue_Treatment.EditValue.ToString());
                    // The contact adapter takes a 64-bit id, hence the cast.
                    TableAdapterManagerContact.Fill(dentisDataSet.tblContact, (Int64)debitId);

                    #endregion
                    dentistDentalChart_Home.ID = debitId;
                    dentistDentalChart_Home.Refresh();
                    // This is the only place the flag is set, and the tooth-click handler checks
                    // it.
                    isPatientLoaded = true;
                    GetEvntsPatientLogic();
                }
            }

        }

        #endregion


        #region Lookand Save-Reset
        private void iSaveLooknfeel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the past-time value that the load handler reads back from setting 498.
            SettingsSave.AyarYaz(498, appPasttimeBox.EditValue.ToString());
            #region Stores Resource Values
            // The resource folder is emptied first and then rewritten as indexes 0 to Count-1 with
            // no gaps. Without this, removed entries would linger at higher indexes, and a gap
            // would stop the load loop early.
            SettingsSave.KlasorTemizle("resource");
            for (int i = 0; i < lue_resourceName.Items.Count; i++)
            {
                SettingsSave.AyarYaz2("resource", i.ToString(), lue_resourceName.Items[i].ToString());
            }
            #endregion

            #region Layouts
            // User layouts go to the non-default keys, leaving the default snapshot untouched.
            gridView1.SaveLayoutToRegistry(Genel.lm + SettingsSave.ProgramAdi + Genel.gridPacientLayout, OptionsLayoutBase.FullLayout);
            gridView4.SaveLayoutToRegistry(Genel.lm + SettingsSave.ProgramAdi + Genel.gridStockListLayout, OptionsLayoutBase.FullLayout);
            gridView5.SaveLayoutToRegistry(Genel.lm + SettingsSave.ProgramAdi + Genel.gridRcpListLayout, OptionsLayoutBase.FullLayout);
            gridView_invoiceList.SaveLayoutToRegistry(Genel.lm + SettingsSave.ProgramAdi + Genel.gridInvoiceListLayout, OptionsLayoutBase.FullLayout);
            #endregion
        }

        private void DosyayaKaydetLooknfeel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the patient grid is reset to its default layout. The other grids keep their
            // current layouts.
            gridView1.RestoreLayoutFromRegistry(Genel.lm + SettingsSave.ProgramAdi + Genel.gridPacientDefaultLayout, OptionsLayoutBase.FullLayout);
        }
        #endregion

        #region GridView - Grid

        private void Grid_CreateDocumentHeader(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            // Draws the company code and title centred across the full page width in a
            // 50-unit-high band.
            string myHeader = Genel.companyCode + " Hasta Listesi";
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(myHeader, Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void Grid_CreateaDocumentSummary(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 25);
            // The count comes from gridView1.RowCount at the moment the document is built.
            e.Graph.DrawString("Toplam Kayıtlı Hasta Sayısı : " + gridView1.RowCount.ToString(), Color.Black, rec, DevExpress.XtraPrinting.BorderSide.None);

        }

        private void iWriteGridviewPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The document is built before the preview, so the preview reflects the grid's state
            // at that moment.
            printableLink_PatientRecord.CreateDocument();
            printableLink_PatientRecord.ShowPreview();
        }

        private void locLinkRprExcell_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The dialog is disposed after use, and cancelling exports nothing. Any exception,
                // including export errors, is shown as an error message instead of propagating.
                using (System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog())
                {
                    dialog.Filter = "Excel Worksheets (*.xls)|*.xls";
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        this.gridView1.ExportToXls(dialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Goster("Hata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Buttons
        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Close goes through the form's normal closing events.
            Close();
        }

        private void iExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ends the whole process directly with exit code -1.
            System.Environment.Exit(-1);
        }

        private void iDatabaseSetting_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The connection dialog is disposed after use. The confirmation appears only when it
            // returns OK.
            using (DBCONNECT frm = new DBCONNECT())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Goster("Ayarlarınız kaydedildi. Çıkarken hafızaya alınır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
            }
        }
        #endregion Buttons

        #region SelectedTab.Check - Binding
        private void xtraTabControl1_SelectedPageChanged(object sender, EventArgs e)
        {
            // With no card rows, each tab simply selects its inner page, loads its data and
            // refills through FillByArea, then returns.
            if (tblCardBindingSource.CurrencyManager.Count <= 0)
            {
                if (xtraTabControl1.SelectedPage == ItemPage_PatientBase)
                {

                    // Today's appointments are requested by a date string formatted with the
                    // current culture.
                    TableAdaptertblAppointment.FillByPdate(dentisDataSet.tblAppointment, DateTime.Now.Date.ToString());
                    tabMainPage.SelectedTabPage = hp1_1;
                }
                else if (xtraTabControl1.SelectedPage == ItemPage_PatientSearch)
                {
                    // The summarize link is enabled only when gridView4 has rows.
                    if (gridView4.RowCount <= 0)
                        locLinkRcpFrmDefineSummarize.Enabled = false;
                    else
                        locLinkRcpFrmDefineSummarize.Enabled = true;
                    locBtn_Save.Enabled = false;
                    tabMainPage.SelectedTabPage = hp2_2;
                }
                else if (xtraTabControl1.SelectedPage == ItemPageAppoinment)
                {
                    // The scheduler view is moved to start at today.
                    schedulerControl1.Start = DateTime.Now.Date;
                    tabMainPage.SelectedTabPage = hp3_3;
                }
                else
                {
                    // Any other tab loads all appointments without a date filter.
                    TableAdaptertblAppointment.Fill(dentisDataSet.tblAppointment);
                    tabMainPage.SelectedTabPage = hp4_4;
                }

                FillByArea();
                return;
            }
            // A new, unsaved current card row pins the user to the patient tab, and the handler
            // returns without refilling.
            if (((DataRowView)tblCardBindingSource.CurrencyManager.Current).IsNew)
            {
                xtraTabControl1.SelectedPage = ItemPage_PatientBase;
                return;
            }

            if (xtraTabControl1.SelectedPage == ItemPage_PatientBase)
            {

                TableAdaptertblAppointment.FillByPdate(dentisDataSet.tblAppointment, DateTime.Now.Date.ToString());
                tabMainPage.SelectedTabPage = hp1_1;
            }
            else if (xtraTabControl1.SelectedPage == ItemPage_PatientSearch)
            {
                var rw = (DataRowView)tblCardBindingSource.CurrencyManager.Current;
                // The current card's Id is copied into the search card-number editor, and that
                // search option is checked.
                spn_CardNo.EditValue = Convert.ToInt32(rw["Id"]);
                rb_CardNo.Checked = true;
                // Both the Excel and summarize links follow whether gridView4 has rows.
                if (gridView4.RowCount == 0)
                    locLinkRcpExcel.Enabled = false;
                else
                    locLinkRcpExcel.Enabled = true;
                if (gridView4.RowCount <= 0)
                    locLinkRcpFrmDefineSummarize.Enabled = false;
                else
                    locLinkRcpFrmDefineSummarize.Enabled = true;
                tabMainPage.SelectedTabPage = hp2_2;
            }
            else if (xtraTabControl1.SelectedPage == ItemPageAppoinment)
            {
                schedulerControl1.Start = DateTime.Now.Date;
                tabMainPage.SelectedTabPage = hp3_3;
            }
            else
            {
                TableAdaptertblAppointment.Fill(dentisDataSet.tblAppointment);
                tabMainPage.SelectedTabPage = hp4_4;
            }

            // Every path except the new-row redirect ends with a refill for the selected tab.
            FillByArea();
        }
        #endregion

    }
}

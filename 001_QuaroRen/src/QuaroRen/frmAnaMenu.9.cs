using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace QuaroRen
{
    /// <summary>
    /// The main window's constructor, state and the helpers the other parts call.
    /// </summary>
    public partial class frmAnaMenu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private bool isRowselect;
        private bool gricSmsLimit;
        private bool ControlIsimExcel;
        private bool isPatientLoaded;
        private int currentCustNo;
        private bool m_NewRecord;
        private int cashHistoryID;
        private bool listChart;
        private bool registered;
        private bool A5Print;
        private bool isCurrenVersion;
        private bool userActivate;
        private bool userIsLicense;
        private bool cGI2qn5n92;
        private bool OOy2wlv4Z1;
        private string SPW2jjbVQB;
        private bool Gij2vhd90W;
        private bool AWW2Z0AyOp;
        private bool aL424QO8Mq;

        /// <summary>
        /// isTrial: the trial check did not report a registered copy.
        /// </summary>
        public frmAnaMenu(bool isTrial)
        {
            this.isTrial = isTrial;
            InitializeComponent();
            Binding picture = kartImg.DataBindings.Add("Image", tblCardBindingSource, "Picture", true);
            picture.Parse += picture_Parse;
            picture.Format += PictureFormat;
        }

        // Called but written nowhere, and no readable method matches their use, so they have no
        // body: H9Z75yvI8W and N2Z7LdkJFr are called only behind hidden checks (EditToggle_ItemClick,
        // timer1_Tick); el6AohR390 and F9bADGXfZg only from panel1_MouseUp and Cvl7jt9sglClick,
        // whose controls the field file does not declare and whose purpose nothing tells.
        partial void el6AohR390();
        partial void F9bADGXfZg();
        partial void N2Z7LdkJFr();
        partial void H9Z75yvI8W(object sender, ItemClickEventArgs e);

        /// <summary>
        /// Reloads the four team grids from the current card's team (BP0651).
        /// </summary>
        private void fNuller()
        {
            DataTable team = new DataTable();
            if (tblCardBindingSource.Current != null && Convert.ToInt32(((DataRowView)tblCardBindingSource.Current)["ID"]) > 0)
            {
                Genel.connection.dtVeriDoldur(team, "BP0651", new SqlParameter[] {
                    Genel.connection.SetParameter("CustomerID", SqlDbType.Int, ((DataRowView)tblCardBindingSource.Current)["ID"], 0) }, false);
            }
            gridControlTeam.DataSource = team;
            gridControlProcessDelivered.DataSource = team.Copy();
            gridControlAnesTeam.DataSource = team.Copy();
            gridControlNurse.DataSource = team.Copy();
        }

        /// <summary>
        /// Puts the patient's detail tabs back on their first page.
        /// </summary>
        private void fSekmeNuller()
        {
            xtrTabControl_Operation.SelectedTabPage = xtrPgPreview;
            xtraTabControl2.SelectedTabPage = xtraTabPage3;
        }

        /// <summary>
        /// Drops the edits not yet saved and empties the team names; a new card stays a new, empty
        /// card with a blank contact.
        /// </summary>
        private void bar_btn_ClearForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool newCard = tblCardBindingSource.Current is DataRowView && ((DataRowView)tblCardBindingSource.Current).IsNew;
            tblCardBindingSource.CancelEdit();
            tblContactBindingSource.CancelEdit();
            if (newCard)
            {
                tblCardBindingSource.AddNew();
                tblContactBindingSource.AddNew();
            }
            txtEdt_PreviewDoctor.Text = txteRadyolog.Text = txteAsistani.Text = txtEdit_Nurse.Text = string.Empty;
        }

        /// <summary>
        /// Searching by card number focuses that card in the search list; the appointment list keeps
        /// every appointment and goes to the focused card's first one.
        /// </summary>
        private void GetEvntsPatientSearch()
        {
            int found = rb_CardNo.Checked ? tblCardSearchBindingSource.Find("ID", Convert.ToInt32(spn_CardNo.EditValue)) : -1;
            if (found >= 0) tblCardSearchBindingSource.Position = found;
            object id = gridViewSearch.GetFocusedRowCellValue("ID");
            int at = id == null ? -1 : tblAppointmentBindingSource.Find("HastaId", Convert.ToInt32(id));
            if (at >= 0) tblAppointmentBindingSource.Position = at;
        }

        private void spn_CardNo_EditValueChanged(object sender, EventArgs e)
        {
            GetEvntsPatientSearch();
        }

        /// <summary>
        /// The appointment (event) of the patient just loaded: the list keeps every appointment and
        /// goes to that patient's first one.
        /// </summary>
        private void GetEvntsPatientLogic()
        {
            int at = tblAppointmentBindingSource.Find("HastaId", Convert.ToInt32(((DataRowView)tblCardBindingSource.CurrencyManager.Current)["ID"]));
            if (at >= 0) tblAppointmentBindingSource.Position = at;
        }

        /// <summary>
        /// Reloads the current patient's treatment history.
        /// </summary>
        private void ReloadHistory()
        {
            if (tblCardBindingSource.Count > 0 && tblCardBindingSource.CurrencyManager.Current != null)
            {
                TableAdapterManagerHistory.Fill(dentisDataSet.tblHistory, Convert.ToInt32(((DataRowView)tblCardBindingSource.CurrencyManager.Current)["ID"]), lue_Treatment.EditValue.ToString());
            }
        }

        /// <summary>
        /// The history again after entries were deleted, and the chart that shows it.
        /// </summary>
        private void ReHaveHistory()
        {
            ReloadHistory();
            dentistDentalChart_Home.Refresh();
        }

        private string GetEmployeeID()
        {
            return Genel.employeeIdno;
        }

        private string GetUserName()
        {
            return Genel.UserCode;
        }

        /// <summary>
        /// Reloads the current card's cash movements.
        /// </summary>
        private void barButtonItem51_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (tblCardBindingSource.Count > 0 && tblCardBindingSource.CurrencyManager.Current != null)
            {
                TableAdapterManagerCashHistory.FillByID(dentisDataSet.tblCashHistory, Convert.ToInt64(((DataRowView)tblCardBindingSource.CurrencyManager.Current)["ID"]));
            }
        }

        /// <summary>
        /// Lists the cash book's movements (Accounting) of the chosen dates, or all of them; the
        /// detailed list shows the cancelled lines too. The second grid shows their charges, whose
        /// amounts can be edited there.
        /// </summary>
        private void CashList()
        {
            DataTable dt = new DataTable();
            Genel.connection.dtVeriDoldur(dt, "SELECT * FROM Accounting WHERE (@Detailed = 1 OR IsActive = 1) " +
                "AND (@Start IS NULL OR Accounting_Date >= @Start) AND (@End IS NULL OR Accounting_Date < @End) ORDER BY Accounting_Date, ID",
                new SqlParameter[] {
                    Genel.connection.SetParameter("@Detailed", SqlDbType.Bit, barDetailedList.Checked, 0),
                    Genel.connection.SetParameter("@Start", SqlDbType.DateTime, dtStartDate.EditValue == null ? (object)DBNull.Value : Convert.ToDateTime(dtStartDate.EditValue).Date, 0),
                    Genel.connection.SetParameter("@End", SqlDbType.DateTime, dtEndDate.EditValue == null ? (object)DBNull.Value : Convert.ToDateTime(dtEndDate.EditValue).Date.AddDays(1), 0) }, false);
            gridControl2.DataSource = dt;
            gridControl3.DataSource = new BindingSource(new DataView(dt), "") { Filter = "Accounting_Type = 'Borç'" };
            barPrint.Enabled = gridView2.RowCount > 0;
        }

        private void barDetailedList_ItemClick(object sender, ItemClickEventArgs e)
        {
            CashList();
        }

        private void barCashList_ItemClick(object sender, ItemClickEventArgs e)
        {
            barCashList.Enabled = true;
            CashList();
        }

        private void barNormalStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            CashList();
        }
    }
}

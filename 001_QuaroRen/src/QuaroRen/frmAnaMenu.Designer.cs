namespace QuaroRen
{
    public partial class frmAnaMenu
    {
        // The controls and components the logic files use that the field file does not declare.
        private System.Windows.Forms.BindingSource V6kuhcl22C;
        private System.Windows.Forms.BindingSource VZ0QMUDKQt;
        private System.Windows.Forms.BindingSource tblPeridontalInformationsBindingSource;
        private QuaroRen.DentisDataSetTableAdapters.tblAnamnesisTableAdapter anamnesisTableAdapter;
        private DevExpress.XtraPrinting.PrintableComponentLink printableLink_PatientRecord;
        private DevExpress.XtraPrinting.PrintableComponentLink printableLink1;
        private DevExpress.XtraPrinting.PrintableComponentLink fVUvAqEZfW;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPgMainDashboard;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgProgram;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iExit;
        private DevExpress.XtraBars.BarButtonItem iDatabaseSetting;
        private DevExpress.XtraBars.BarButtonItem barAbout;
        private DevExpress.XtraBars.BarButtonItem iDoctors;
        private DevExpress.XtraBars.BarButtonItem iFixeds;
        private DevExpress.XtraBars.BarButtonItem iLabels;
        private DevExpress.XtraBars.BarButtonItem iCaptureDevice;
        private DevExpress.XtraBars.BarButtonItem iUsers;
        private DevExpress.XtraBars.BarButtonItem barLocalUsers;
        private DevExpress.XtraBars.BarButtonItem btnTreatmentFee;
        private DevExpress.XtraBars.BarButtonItem barMenuItem3;
        private DevExpress.XtraBars.BarButtonItem barMedicineType;
        private DevExpress.XtraBars.BarButtonItem barRecipeMedication;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgList;
        private DevExpress.XtraBars.BarButtonItem iWriteGridviewPrint;
        private DevExpress.XtraBars.BarButtonItem locLinkRprExcell;
        private DevExpress.XtraBars.BarButtonItem DosyayaKaydetLooknfeel;
        private DevExpress.XtraBars.BarButtonItem standartGridExport;
        private DevExpress.XtraBars.BarButtonItem barStandartLayout;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarButtonItem locBtn_Save;
        private DevExpress.XtraBars.BarButtonItem locLinkRcpExcel;
        private DevExpress.XtraBars.BarButtonItem locLinkRcpFrmDefineSummarize;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAppointment;
        private DevExpress.XtraBars.BarButtonItem btnNewAppointment;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnAppointmentSave;
        private DevExpress.XtraBars.BarButtonItem locLinkSeanceSave;
        private DevExpress.XtraBars.BarCheckItem abXZjCObSN;
        private DevExpress.XtraBars.BarButtonItem u5ah4COVEO;
        private DevExpress.XtraBars.BarButtonItem U1bhZq022c;
        private DevExpress.XtraBars.BarButtonItem VJohvGA3UT;
        private DevExpress.XtraBars.BarButtonItem Bk0hjhkahs;
        private DevExpress.XtraBars.BarButtonItem IBShbebnAm;
        private DevExpress.XtraBars.BarButtonItem wTrvT87Z9l;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCash;
        private DevExpress.XtraBars.BarButtonItem barPayment;
        private DevExpress.XtraBars.BarCheckItem chkUpdateRegister;
        private DevExpress.XtraBars.BarButtonItem barBankCancel;
        private DevExpress.XtraBars.BarButtonItem barCashDelete;
        private DevExpress.XtraBars.BarButtonItem barPrint;
        private DevExpress.XtraBars.BarButtonItem barDaySum;
        private DevExpress.XtraBars.BarButtonItem barBatchPrint;
        private DevExpress.XtraBars.BarButtonItem barCashRegistration;
        private DevExpress.XtraBars.BarButtonItem barPrintPreview1;
        private DevExpress.XtraBars.BarButtonItem barDaySumPrint;
        private DevExpress.XtraBars.BarButtonItem barCashList;
        private DevExpress.XtraBars.BarCheckItem barNormalStatus;
        private DevExpress.XtraBars.BarCheckItem barDetailedList;
        private DevExpress.XtraBars.BarCheckItem nq7R8cgW9U;
        private DevExpress.XtraBars.BarCheckItem KEyRfIbgeA;
        private DevExpress.XtraBars.BarCheckItem iAyRiQG1BP;
        private DevExpress.XtraBars.BarButtonItem iproforma;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.XtraBars.BarButtonItem jLrsgomIo8;
        private DevExpress.XtraBars.BarButtonItem O5osE3tr3E;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCash;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPgDetailOperations;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPatient;
        private DevExpress.XtraBars.BarButtonItem bar_btn_DeleteCustomer;
        private DevExpress.XtraBars.BarButtonItem bar_btn_Save;
        private DevExpress.XtraBars.BarButtonItem bar_btnOpenCustomer;
        private DevExpress.XtraBars.BarButtonItem bar_btn_ClearForm;
        private DevExpress.XtraBars.BarButtonItem bar_btn_AddCustomer;
        private DevExpress.XtraBars.BarButtonItem bar_btnAddPatient;
        private DevExpress.XtraBars.BarButtonItem bar_btnAddContractor;
        private DevExpress.XtraBars.BarButtonItem bar_btn_CostList;
        private DevExpress.XtraBars.BarButtonItem bar_CustomerRegEmail;
        private DevExpress.XtraBars.BarButtonItem bar_btn_DeleteContract;
        private DevExpress.XtraBars.BarButtonItem bar_btn_AddContact;
        private DevExpress.XtraBars.BarButtonItem bar_btn_PrintListCustomer;
        private DevExpress.XtraBars.BarButtonItem bar_btn_PrintDocList;
        private DevExpress.XtraBars.BarButtonItem bar_btn_ExportReport;
        private DevExpress.XtraBars.BarButtonItem bar_btn_HistoryPrint;
        private DevExpress.XtraBars.BarButtonItem bar_btn_AddEmail;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgTreatment;
        private DevExpress.XtraBars.BarButtonItem lsd2BYDhjm;
        private DevExpress.XtraBars.BarButtonItem x3iuekUnJN;
        private DevExpress.XtraBars.BarButtonItem nLP2dijQhm;
        private DevExpress.XtraBars.BarButtonItem sVxQimLMby;
        private DevExpress.XtraBars.BarButtonItem rMJQcJJFD8;
        private DevExpress.XtraBars.BarButtonItem Cyq2NFonoY;
        private DevExpress.XtraBars.BarButtonItem historyAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItem109;
        private DevExpress.XtraBars.BarButtonItem btnCashDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem101;
        private DevExpress.XtraBars.BarButtonItem barButtonItem104;
        private DevExpress.XtraBars.BarButtonItem barButtonItem49;
        private DevExpress.XtraBars.BarButtonItem barButtonItem59;
        private DevExpress.XtraBars.BarButtonItem barButtonItem61;
        private DevExpress.XtraBars.BarButtonItem barButtonItem89;
        private DevExpress.XtraBars.BarButtonItem barButtonItem99;
        private DevExpress.XtraBars.BarButtonItem barButtonItem93;
        private DevExpress.XtraBars.BarCheckItem barButtonItem103;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPgManageSideEffects;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpgOpenTreat;
        private DevExpress.XtraTab.XtraTabControl xtrTabControl_Main;
        private DevExpress.XtraTab.XtraTabPage xpgDashboard;
        private DevExpress.XtraTab.XtraTabPage xpgCustomerTreeResults;
        private DevExpress.XtraTab.XtraTabPage xtrPgTeam;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage ItemPage_PatientBase;
        private DevExpress.XtraTab.XtraTabPage ItemPage_PatientSearch;
        private DevExpress.XtraTab.XtraTabPage ItemPageAppoinment;
        private DevExpress.XtraTab.XtraTabPage xtabPageCashRegistration;
        private DevExpress.XtraTab.XtraTabControl tabMainPage;
        private DevExpress.XtraTab.XtraTabPage hp1_1;
        private DevExpress.XtraTab.XtraTabPage hp2_2;
        private DevExpress.XtraTab.XtraTabPage hp3_3;
        private DevExpress.XtraTab.XtraTabPage hp4_4;
        private System.Windows.Forms.FlowLayoutPanel flpPatientBase;
        private DevExpress.XtraEditors.ComboBoxEdit lue_Area;
        private DevExpress.XtraEditors.SimpleButton btnTakePatientPhoto;
        private DevExpress.XtraEditors.SimpleButton btnMouthPieceWebcam;
        private DevExpress.XtraEditors.SimpleButton btnRvg;
        private DevExpress.XtraEditors.SimpleButton btnPanoramic;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCash;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAnamnesis;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePictures;
        private System.Windows.Forms.FlowLayoutPanel flpTreatment;
        private DentalPanel dentistDentalChart_Home;
        private DevExpress.XtraEditors.ComboBoxEdit lue_surface;
        private DevExpress.XtraEditors.ComboBoxEdit lue_Treatment;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_richReportTreatment;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_chartOperation;
        private DevExpress.XtraEditors.ComboBoxEdit chr_cmbLocation;
        private DevExpress.XtraEditors.ComboBoxEdit LO0Re4vqXx;
        private DevExpress.XtraEditors.SimpleButton btnRefreshHistory;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.GridControl historyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.GridControl gridControlTreatments;
        private DevExpress.XtraGrid.Views.Grid.GridView FRAye5hSmE;
        private DevExpress.XtraGrid.GridControl FVTyungSns;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAllTreatments;
        private DevExpress.XtraGrid.GridControl gridControlPeridontal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPeridontal;
        private DevExpress.XtraEditors.TextEdit txtHistoryID;
        private DevExpress.XtraEditors.TextEdit searchTbCardNo2;
        private DevExpress.XtraEditors.SimpleButton refreshButton;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraEditors.ComboBoxEdit krTQZp6bDG;
        private System.Windows.Forms.FlowLayoutPanel flpPatientCash;
        private DevExpress.XtraEditors.TextEdit Q0lREanBeF;
        private DevExpress.XtraEditors.DateEdit zCtR0tKqrc;
        private DevExpress.XtraEditors.DateEdit yy7RNUfo32;
        private DevExpress.XtraEditors.DateEdit dateEdit15;
        private DevExpress.XtraEditors.DateEdit dateEdit16;
        private DevExpress.XtraGrid.GridControl gridControlCashHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView lGgRpmxVGO;
        private DevExpress.XtraGrid.GridControl gridControl10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.GridControl gridControlInvoiceLines;
        private DevExpress.XtraGrid.Views.Grid.GridView hOeQFRg4wW;
        private DevExpress.XtraGrid.GridControl gridControl_invoiceList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_invoiceList;
        private System.Windows.Forms.FlowLayoutPanel flpAnamnesis;
        private DevExpress.XtraGrid.GridControl gridControlAnamnesis;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAnamnesis;
        private DevExpress.XtraGrid.GridControl gridControlUsedMedicine;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUsedMedicine;
        private DevExpress.XtraGrid.GridControl gridControlAllergy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAllergy;
        private DevExpress.XtraGrid.GridControl gridControlOtherAnamnesis;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOtherAnamnesis;
        private System.Windows.Forms.FlowLayoutPanel flpPictures;
        private DentalPanel xG0yG8n0Yv;
        private DentalPanel C6pyn89Isc;
        private System.Windows.Forms.CheckBox SubygfeApU;
        private DevExpress.XtraEditors.SimpleButton btnDeletePictures;
        private DevExpress.XtraEditors.SimpleButton btnSelectAllPictures;
        private DevExpress.XtraEditors.SimpleButton btnRefreshPictures;
        private DevExpress.XtraEditors.SimpleButton Cvl7jt9sgl;
        private DevExpress.XtraEditors.PanelControl panel1;
        private System.Windows.Forms.FlowLayoutPanel flpSearch;
        private DevExpress.XtraEditors.SpinEdit spn_CardNo;
        private System.Windows.Forms.RadioButton rb_CardNo;
        private DevExpress.XtraGrid.GridControl gridControlSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSearch;
        private DevExpress.XtraGrid.GridControl gridControlProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView SMx2FFGZIG;
        private DevExpress.XtraEditors.ComboBoxEdit njOQzB2wwE;
        private System.Windows.Forms.FlowLayoutPanel flpAppointment;
        private System.Windows.Forms.ListBox lue_resourceName;
        private DevExpress.XtraEditors.SpinEdit appPasttimeBox;
        private System.Windows.Forms.FlowLayoutPanel flpCash;
        private DevExpress.XtraEditors.TextEdit txtcashID;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.SimpleButton btnCurrentPatient;
        private DevExpress.XtraEditors.TextEdit txtCmbPatient;
        private DevExpress.XtraEditors.TextEdit txtCmbPatientSurnname;
        private DevExpress.XtraEditors.TextEdit txtDoctorID;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlCash;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMovements;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePayments;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3x;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private System.Windows.Forms.FlowLayoutPanel flpBooking;
        private DevExpress.XtraGrid.GridControl DGwh6WoB1S;
        private DevExpress.XtraGrid.Views.Grid.GridView RtEhafh0iu;
        private DevExpress.XtraGrid.GridControl gridControlListLayout;
        private DevExpress.XtraGrid.Views.Grid.GridView re7v1ZbMbo;
        private DevExpress.XtraEditors.DateEdit qlKhCPQ5T1;
        private DevExpress.XtraEditors.TextEdit YAlhr1529s;
        private DevExpress.XtraEditors.TextEdit lVIhp5ueGt;
        private DevExpress.XtraEditors.TextEdit xy3vsKopMS;
        private DevExpress.XtraEditors.LookUpEdit r7KvRq94sb;
        private DevExpress.XtraEditors.TextEdit xaphGikV77;
        private DevExpress.XtraEditors.TextEdit eVKh1MUkDB;
        private DevExpress.XtraEditors.RadioGroup LVJh07ba54;
        private DevExpress.XtraTab.XtraTabControl iwW2mqs8lV;
        private DevExpress.XtraTab.XtraTabPage n7e2Hdqpq4;
        private System.Windows.Forms.FlowLayoutPanel flpCustomer;
        private DevExpress.XtraGrid.GridControl gridControlCustomerList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVwCustomerList;
        private DevExpress.XtraGrid.GridControl gridControlCostList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_CostList;
        private DevExpress.XtraGrid.GridControl gridControlDoctorList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVwDoctorList;
        private DevExpress.XtraTab.XtraTabControl xtrTabControl_Operation;
        private DevExpress.XtraTab.XtraTabPage xtrPgPreview;
        private System.Windows.Forms.FlowLayoutPanel flpCustomerInfo;
        private DevExpress.XtraLayout.LayoutControlGroup lyGrpCustomerInfos;
        private DevExpress.XtraLayout.LayoutControlGroup lcgA4;
        private DevExpress.XtraEditors.LookUpEdit gridlookUp_Doctor;
        private DevExpress.XtraEditors.DateEdit dtEdit_ProcessDate;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
        private DevExpress.XtraGrid.GridControl gridControlContactList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVwContactList;
        private System.Windows.Forms.FlowLayoutPanel flpTeam;
        private DevExpress.XtraEditors.TextEdit txtEdt_PreviewDoctor;
        private DevExpress.XtraGrid.GridControl gridControlTeam;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVwTeam;
        private DevExpress.XtraEditors.TextEdit txteRadyolog;
        private DevExpress.XtraGrid.GridControl gridControlProcessDelivered;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_ProcessDelivered;
        private DevExpress.XtraEditors.TextEdit txteAsistani;
        private DevExpress.XtraGrid.GridControl gridControlAnesTeam;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_AnesTeam;
        private DevExpress.XtraEditors.TextEdit txtEdit_Nurse;
        private DevExpress.XtraGrid.GridControl gridControlNurse;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Nurse;

        /// <summary>
        /// Creates the window: the ribbon with its pages, the main tab control with its pages
        /// (patient list, patient search, appointments, cash), the detail tabs, grids and editors.
        /// Each editor's Tag holds the caption shown beside it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dentisDataSet = new QuaroRen.DentisDataSet();
            this.tblCardBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblContactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblDoctorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblHistoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblAppointmentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblSchedulerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblCardSearchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblAnamnesisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblMedicalConditionHistoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblAnamnesisAllergyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblAnamnesisAnswersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblCashHistoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblPrescriptionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblTreatmentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.V6kuhcl22C = new System.Windows.Forms.BindingSource(this.components);
            this.VZ0QMUDKQt = new System.Windows.Forms.BindingSource(this.components);
            this.tblPeridontalInformationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TableAdapterManagerCard = new QuaroRen.DentisDataSetTableAdapters.tblCardTableAdapter();
            this.TableAdapterSearchManager = new QuaroRen.DentisDataSetTableAdapters.tblCardAramaTableAdapter();
            this.TableAdapterManagerUsedMedicine = new QuaroRen.DentisDataSetTableAdapters.tblAnamnesisUsedMedicineTableAdapter();
            this.TableAdapterManagerAnamnesisAllergi = new QuaroRen.DentisDataSetTableAdapters.tblAbamnezAllergyTableAdapter();
            this.TableAdapterManagerDiger = new QuaroRen.DentisDataSetTableAdapters.tblAnamnesisDigerTableAdapter();
            this.TableAdapterManagerHistory = new QuaroRen.DentisDataSetTableAdapters.tblHistoryTableAdapter();
            this.TableAdapterManagerTreatment = new QuaroRen.DentisDataSetTableAdapters.tblTreatmentTableAdapter();
            this.TableAdapterManagerScheduler = new QuaroRen.DentisDataSetTableAdapters.tblSchedulerTableAdapter();
            this.TableAdapterManagerDoctor = new QuaroRen.DentisDataSetTableAdapters.tblDoctorTableAdapter();
            this.TableAdapterManagerContact = new QuaroRen.DentisDataSetTableAdapters.tblContactTableAdapter();
            this.TableAdapterManagerCashHistory = new QuaroRen.DentisDataSetTableAdapters.tblCashHistoryTableAdapter();
            this.TableAdaptertblAppointment = new QuaroRen.DentisDataSetTableAdapters.tblAppointmentTableAdapter();
            this.TableAdapterManagerLog = new QuaroRen.DentisDataSetTableAdapters.tblLogTableAdapter();
            this.anamnesisTableAdapter = new QuaroRen.DentisDataSetTableAdapters.tblAnamnesisTableAdapter();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.printableLink_PatientRecord = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.printableLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.fVUvAqEZfW = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbnPgMainDashboard = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgProgram = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iExit = new DevExpress.XtraBars.BarButtonItem();
            this.iDatabaseSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barAbout = new DevExpress.XtraBars.BarButtonItem();
            this.iDoctors = new DevExpress.XtraBars.BarButtonItem();
            this.iFixeds = new DevExpress.XtraBars.BarButtonItem();
            this.iLabels = new DevExpress.XtraBars.BarButtonItem();
            this.iCaptureDevice = new DevExpress.XtraBars.BarButtonItem();
            this.iUsers = new DevExpress.XtraBars.BarButtonItem();
            this.barLocalUsers = new DevExpress.XtraBars.BarButtonItem();
            this.btnTreatmentFee = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barMedicineType = new DevExpress.XtraBars.BarButtonItem();
            this.barRecipeMedication = new DevExpress.XtraBars.BarButtonItem();
            this.rpgList = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.iWriteGridviewPrint = new DevExpress.XtraBars.BarButtonItem();
            this.locLinkRprExcell = new DevExpress.XtraBars.BarButtonItem();
            this.DosyayaKaydetLooknfeel = new DevExpress.XtraBars.BarButtonItem();
            this.standartGridExport = new DevExpress.XtraBars.BarButtonItem();
            this.barStandartLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.locBtn_Save = new DevExpress.XtraBars.BarButtonItem();
            this.locLinkRcpExcel = new DevExpress.XtraBars.BarButtonItem();
            this.locLinkRcpFrmDefineSummarize = new DevExpress.XtraBars.BarButtonItem();
            this.rpgAppointment = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnNewAppointment = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnAppointmentSave = new DevExpress.XtraBars.BarButtonItem();
            this.locLinkSeanceSave = new DevExpress.XtraBars.BarButtonItem();
            this.abXZjCObSN = new DevExpress.XtraBars.BarCheckItem();
            this.u5ah4COVEO = new DevExpress.XtraBars.BarButtonItem();
            this.U1bhZq022c = new DevExpress.XtraBars.BarButtonItem();
            this.VJohvGA3UT = new DevExpress.XtraBars.BarButtonItem();
            this.Bk0hjhkahs = new DevExpress.XtraBars.BarButtonItem();
            this.IBShbebnAm = new DevExpress.XtraBars.BarButtonItem();
            this.wTrvT87Z9l = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.rpgCash = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barPayment = new DevExpress.XtraBars.BarButtonItem();
            this.chkUpdateRegister = new DevExpress.XtraBars.BarCheckItem();
            this.barBankCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barCashDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barDaySum = new DevExpress.XtraBars.BarButtonItem();
            this.barBatchPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barCashRegistration = new DevExpress.XtraBars.BarButtonItem();
            this.barPrintPreview1 = new DevExpress.XtraBars.BarButtonItem();
            this.barDaySumPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barCashList = new DevExpress.XtraBars.BarButtonItem();
            this.barNormalStatus = new DevExpress.XtraBars.BarCheckItem();
            this.barDetailedList = new DevExpress.XtraBars.BarCheckItem();
            this.nq7R8cgW9U = new DevExpress.XtraBars.BarCheckItem();
            this.KEyRfIbgeA = new DevExpress.XtraBars.BarCheckItem();
            this.iAyRiQG1BP = new DevExpress.XtraBars.BarCheckItem();
            this.iproforma = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.jLrsgomIo8 = new DevExpress.XtraBars.BarButtonItem();
            this.O5osE3tr3E = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCash = new DevExpress.XtraBars.BarButtonItem();
            this.rbnPgDetailOperations = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgPatient = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bar_btn_DeleteCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btn_Save = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btnOpenCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btn_ClearForm = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btn_AddCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btnAddPatient = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btnAddContractor = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btn_CostList = new DevExpress.XtraBars.BarButtonItem();
            this.bar_CustomerRegEmail = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btn_DeleteContract = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btn_AddContact = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btn_PrintListCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btn_PrintDocList = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btn_ExportReport = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btn_HistoryPrint = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btn_AddEmail = new DevExpress.XtraBars.BarButtonItem();
            this.rpgTreatment = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.lsd2BYDhjm = new DevExpress.XtraBars.BarButtonItem();
            this.x3iuekUnJN = new DevExpress.XtraBars.BarButtonItem();
            this.nLP2dijQhm = new DevExpress.XtraBars.BarButtonItem();
            this.sVxQimLMby = new DevExpress.XtraBars.BarButtonItem();
            this.rMJQcJJFD8 = new DevExpress.XtraBars.BarButtonItem();
            this.Cyq2NFonoY = new DevExpress.XtraBars.BarButtonItem();
            this.historyAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem109 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCashDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem101 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem104 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem59 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem61 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem89 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem99 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem93 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem103 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.rbnPgManageSideEffects = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgOpenTreat = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.xtrTabControl_Main = new DevExpress.XtraTab.XtraTabControl();
            this.xpgDashboard = new DevExpress.XtraTab.XtraTabPage();
            this.xpgCustomerTreeResults = new DevExpress.XtraTab.XtraTabPage();
            this.xtrPgTeam = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.ItemPage_PatientBase = new DevExpress.XtraTab.XtraTabPage();
            this.ItemPage_PatientSearch = new DevExpress.XtraTab.XtraTabPage();
            this.ItemPageAppoinment = new DevExpress.XtraTab.XtraTabPage();
            this.xtabPageCashRegistration = new DevExpress.XtraTab.XtraTabPage();
            this.tabMainPage = new DevExpress.XtraTab.XtraTabControl();
            this.hp1_1 = new DevExpress.XtraTab.XtraTabPage();
            this.hp2_2 = new DevExpress.XtraTab.XtraTabPage();
            this.hp3_3 = new DevExpress.XtraTab.XtraTabPage();
            this.hp4_4 = new DevExpress.XtraTab.XtraTabPage();
            this.flpPatientBase = new System.Windows.Forms.FlowLayoutPanel();
            this.lue_Area = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kartImg = new DevExpress.XtraEditors.PictureEdit();
            this.btnTakePatientPhoto = new DevExpress.XtraEditors.SimpleButton();
            this.btnMouthPieceWebcam = new DevExpress.XtraEditors.SimpleButton();
            this.btnRvg = new DevExpress.XtraEditors.SimpleButton();
            this.btnPanoramic = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageCash = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageAnamnesis = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPagePictures = new DevExpress.XtraTab.XtraTabPage();
            this.flpTreatment = new System.Windows.Forms.FlowLayoutPanel();
            this.dentistDentalChart_Home = new DentalPanel();
            this.lue_surface = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lue_Treatment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_richReportTreatment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_chartOperation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chr_cmbLocation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LO0Re4vqXx = new DevExpress.XtraEditors.ComboBoxEdit();
            this.trackBarControl1 = new DevExpress.XtraEditors.TrackBarControl();
            this.btnRefreshHistory = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.historyGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlTreatments = new DevExpress.XtraGrid.GridControl();
            this.FRAye5hSmE = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FVTyungSns = new DevExpress.XtraGrid.GridControl();
            this.gridViewAllTreatments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlPeridontal = new DevExpress.XtraGrid.GridControl();
            this.gridViewPeridontal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtHistoryID = new DevExpress.XtraEditors.TextEdit();
            this.searchTbCardNo2 = new DevExpress.XtraEditors.TextEdit();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl5 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.krTQZp6bDG = new DevExpress.XtraEditors.ComboBoxEdit();
            this.flpPatientCash = new System.Windows.Forms.FlowLayoutPanel();
            this.Q0lREanBeF = new DevExpress.XtraEditors.TextEdit();
            this.zCtR0tKqrc = new DevExpress.XtraEditors.DateEdit();
            this.yy7RNUfo32 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit15 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit16 = new DevExpress.XtraEditors.DateEdit();
            this.gridControlCashHistory = new DevExpress.XtraGrid.GridControl();
            this.lGgRpmxVGO = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl10 = new DevExpress.XtraGrid.GridControl();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlInvoiceLines = new DevExpress.XtraGrid.GridControl();
            this.hOeQFRg4wW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl_invoiceList = new DevExpress.XtraGrid.GridControl();
            this.gridView_invoiceList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.flpAnamnesis = new System.Windows.Forms.FlowLayoutPanel();
            this.gridControlAnamnesis = new DevExpress.XtraGrid.GridControl();
            this.gridViewAnamnesis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlUsedMedicine = new DevExpress.XtraGrid.GridControl();
            this.gridViewUsedMedicine = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlAllergy = new DevExpress.XtraGrid.GridControl();
            this.gridViewAllergy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlOtherAnamnesis = new DevExpress.XtraGrid.GridControl();
            this.gridViewOtherAnamnesis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.flpPictures = new System.Windows.Forms.FlowLayoutPanel();
            this.istasyonCtl = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.xG0yG8n0Yv = new DentalPanel();
            this.C6pyn89Isc = new DentalPanel();
            this.SubygfeApU = new System.Windows.Forms.CheckBox();
            this.btnDeletePictures = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAllPictures = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefreshPictures = new DevExpress.XtraEditors.SimpleButton();
            this.Cvl7jt9sgl = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.flpSearch = new System.Windows.Forms.FlowLayoutPanel();
            this.spn_CardNo = new DevExpress.XtraEditors.SpinEdit();
            this.rb_CardNo = new System.Windows.Forms.RadioButton();
            this.gridControlSearch = new DevExpress.XtraGrid.GridControl();
            this.gridViewSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlProducts = new DevExpress.XtraGrid.GridControl();
            this.SMx2FFGZIG = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.njOQzB2wwE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
            this.flpAppointment = new System.Windows.Forms.FlowLayoutPanel();
            this.doctorControl = new DevExpress.XtraScheduler.UI.ResourcesPopupCheckedListBoxControl();
            this.lue_resourceName = new System.Windows.Forms.ListBox();
            this.appPasttimeBox = new DevExpress.XtraEditors.SpinEdit();
            this.flpCash = new System.Windows.Forms.FlowLayoutPanel();
            this.txtcashID = new DevExpress.XtraEditors.TextEdit();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.btnCurrentPatient = new DevExpress.XtraEditors.SimpleButton();
            this.txtCmbPatient = new DevExpress.XtraEditors.TextEdit();
            this.txtCmbPatientSurnname = new DevExpress.XtraEditors.TextEdit();
            this.txtDoctorID = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabControlCash = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMovements = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPagePayments = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3x = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.flpBooking = new System.Windows.Forms.FlowLayoutPanel();
            this.DGwh6WoB1S = new DevExpress.XtraGrid.GridControl();
            this.RtEhafh0iu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlListLayout = new DevExpress.XtraGrid.GridControl();
            this.re7v1ZbMbo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.qlKhCPQ5T1 = new DevExpress.XtraEditors.DateEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.YAlhr1529s = new DevExpress.XtraEditors.TextEdit();
            this.lVIhp5ueGt = new DevExpress.XtraEditors.TextEdit();
            this.xy3vsKopMS = new DevExpress.XtraEditors.TextEdit();
            this.r7KvRq94sb = new DevExpress.XtraEditors.LookUpEdit();
            this.xaphGikV77 = new DevExpress.XtraEditors.TextEdit();
            this.eVKh1MUkDB = new DevExpress.XtraEditors.TextEdit();
            this.LVJh07ba54 = new DevExpress.XtraEditors.RadioGroup();
            this.iwW2mqs8lV = new DevExpress.XtraTab.XtraTabControl();
            this.n7e2Hdqpq4 = new DevExpress.XtraTab.XtraTabPage();
            this.flpCustomer = new System.Windows.Forms.FlowLayoutPanel();
            this.gridControlCustomerList = new DevExpress.XtraGrid.GridControl();
            this.grdVwCustomerList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlCostList = new DevExpress.XtraGrid.GridControl();
            this.gridView_CostList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlDoctorList = new DevExpress.XtraGrid.GridControl();
            this.grdVwDoctorList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtrTabControl_Operation = new DevExpress.XtraTab.XtraTabControl();
            this.xtrPgPreview = new DevExpress.XtraTab.XtraTabPage();
            this.flpCustomerInfo = new System.Windows.Forms.FlowLayoutPanel();
            this.lyGrpCustomerInfos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgA4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.firstNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.lastNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.gridlookUp_Doctor = new DevExpress.XtraEditors.LookUpEdit();
            this.dtEdit_ProcessDate = new DevExpress.XtraEditors.DateEdit();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            this.gridControlContactList = new DevExpress.XtraGrid.GridControl();
            this.grdVwContactList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.flpTeam = new System.Windows.Forms.FlowLayoutPanel();
            this.txtEdt_PreviewDoctor = new DevExpress.XtraEditors.TextEdit();
            this.gridControlTeam = new DevExpress.XtraGrid.GridControl();
            this.grdVwTeam = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txteRadyolog = new DevExpress.XtraEditors.TextEdit();
            this.gridControlProcessDelivered = new DevExpress.XtraGrid.GridControl();
            this.gridView_ProcessDelivered = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txteAsistani = new DevExpress.XtraEditors.TextEdit();
            this.gridControlAnesTeam = new DevExpress.XtraGrid.GridControl();
            this.gridView_AnesTeam = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtEdit_Nurse = new DevExpress.XtraEditors.TextEdit();
            this.gridControlNurse = new DevExpress.XtraGrid.GridControl();
            this.gridView_Nurse = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTreatments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FRAye5hSmE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FVTyungSns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAllTreatments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPeridontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPeridontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCashHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lGgRpmxVGO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoiceLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hOeQFRg4wW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_invoiceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_invoiceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnamnesis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnamnesis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUsedMedicine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsedMedicine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAllergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAllergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOtherAnamnesis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOtherAnamnesis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SMx2FFGZIG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGwh6WoB1S)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RtEhafh0iu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re7v1ZbMbo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwCustomerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCostList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CostList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDoctorList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwDoctorList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContactList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwContactList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProcessDelivered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ProcessDelivered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnesTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_AnesTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNurse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Nurse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            this.tblCardBindingSource.DataMember = "tblCard";
            this.tblCardBindingSource.DataSource = this.dentisDataSet;
            this.tblContactBindingSource.DataMember = "tblContact";
            this.tblContactBindingSource.DataSource = this.dentisDataSet;
            this.tblDoctorBindingSource.DataMember = "tblDoctor";
            this.tblDoctorBindingSource.DataSource = this.dentisDataSet;
            this.tblHistoryBindingSource.DataMember = "tblHistory";
            this.tblHistoryBindingSource.DataSource = this.dentisDataSet;
            this.tblAppointmentBindingSource.DataMember = "tblAppointment";
            this.tblAppointmentBindingSource.DataSource = this.dentisDataSet;
            this.tblSchedulerBindingSource.DataMember = "tblScheduler";
            this.tblSchedulerBindingSource.DataSource = this.dentisDataSet;
            this.tblCardSearchBindingSource.DataMember = "tblCardArama";
            this.tblCardSearchBindingSource.DataSource = this.dentisDataSet;
            this.tblAnamnesisBindingSource.DataMember = "tblAnamnesis";
            this.tblAnamnesisBindingSource.DataSource = this.dentisDataSet;
            this.tblMedicalConditionHistoryBindingSource.DataMember = "tblAnamnesisUsedMedicine";
            this.tblMedicalConditionHistoryBindingSource.DataSource = this.dentisDataSet;
            this.tblAnamnesisAllergyBindingSource.DataMember = "tblAbamnezAllergy";
            this.tblAnamnesisAllergyBindingSource.DataSource = this.dentisDataSet;
            this.tblAnamnesisAnswersBindingSource.DataMember = "tblAnamnesisDiger";
            this.tblAnamnesisAnswersBindingSource.DataSource = this.dentisDataSet;
            this.tblCashHistoryBindingSource.DataMember = "tblCashHistory";
            this.tblCashHistoryBindingSource.DataSource = this.dentisDataSet;
            this.tblPrescriptionBindingSource.DataMember = "tblPrescription";
            this.tblPrescriptionBindingSource.DataSource = this.dentisDataSet;
            this.tblTreatmentBindingSource.DataMember = "tblTreatment";
            this.tblTreatmentBindingSource.DataSource = this.dentisDataSet;
            this.V6kuhcl22C.DataMember = "tblCard";
            this.V6kuhcl22C.DataSource = this.dentisDataSet;
            this.VZ0QMUDKQt.DataMember = "tblCard";
            this.VZ0QMUDKQt.DataSource = this.dentisDataSet;
            this.tblPeridontalInformationsBindingSource.DataMember = "tblHistory";
            this.tblPeridontalInformationsBindingSource.DataSource = this.dentisDataSet;
            this.schedulerStorage1.Appointments.DataSource = this.tblSchedulerBindingSource;
            this.schedulerStorage1.Appointments.Mappings.AppointmentId = "ID";
            this.schedulerStorage1.Appointments.Mappings.Subject = "Subject";
            this.schedulerStorage1.Appointments.Mappings.Description = "Description";
            this.schedulerStorage1.Appointments.Mappings.Location = "Location";
            this.schedulerStorage1.Appointments.Mappings.Start = "StartDate";
            this.schedulerStorage1.Appointments.Mappings.End = "EndDate";
            this.schedulerStorage1.Appointments.Mappings.AllDay = "AllDay";
            this.schedulerStorage1.Appointments.Mappings.Label = "Label";
            this.schedulerStorage1.Appointments.Mappings.Status = "Status";
            this.schedulerStorage1.Appointments.Mappings.ResourceId = "ResourceID";
            this.schedulerStorage1.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.SchedulerObjectsChanged);
            this.schedulerStorage1.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.SchedulerObjectsChanged);
            this.schedulerStorage1.AppointmentsDeleted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.SchedulerObjectsChanged);
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.printableLink_PatientRecord.Component = this.gridControl1;
            this.printableLink_PatientRecord.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.Grid_CreateDocumentHeader);
            this.printableLink_PatientRecord.CreateReportFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.Grid_CreateaDocumentSummary);
            this.iClose.Caption = "Kapat";
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            this.rpgProgram.ItemLinks.Add(this.iClose);
            this.iExit.Caption = "Çıkış";
            this.iExit.Name = "iExit";
            this.iExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExit_ItemClick);
            this.rpgProgram.ItemLinks.Add(this.iExit);
            this.iDatabaseSetting.Caption = "Veritabanı Ayarları";
            this.iDatabaseSetting.Name = "iDatabaseSetting";
            this.iDatabaseSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDatabaseSetting_ItemClick);
            this.rpgProgram.ItemLinks.Add(this.iDatabaseSetting);
            this.barAbout.Caption = "Hakkında";
            this.barAbout.Name = "barAbout";
            this.barAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAbout_ItemClick);
            this.rpgProgram.ItemLinks.Add(this.barAbout);
            this.iDoctors.Caption = "Doktorlar";
            this.iDoctors.Name = "iDoctors";
            this.iDoctors.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DoctorsItemClick);
            this.rpgProgram.ItemLinks.Add(this.iDoctors);
            this.iFixeds.Caption = "Sabitler";
            this.iFixeds.Name = "iFixeds";
            this.iFixeds.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FixedsItemClick);
            this.rpgProgram.ItemLinks.Add(this.iFixeds);
            this.iLabels.Caption = "Etiketler";
            this.iLabels.Name = "iLabels";
            this.iLabels.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LabelsItemClick);
            this.rpgProgram.ItemLinks.Add(this.iLabels);
            this.iCaptureDevice.Caption = "Görüntü Cihazları";
            this.iCaptureDevice.Name = "iCaptureDevice";
            this.iCaptureDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CaptureDeviceItemClick);
            this.rpgProgram.ItemLinks.Add(this.iCaptureDevice);
            this.iUsers.Caption = "Kullanıcılar";
            this.iUsers.Name = "iUsers";
            this.iUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UsersItemClick);
            this.rpgProgram.ItemLinks.Add(this.iUsers);
            this.barLocalUsers.Caption = "Kullanıcı Listesi";
            this.barLocalUsers.Name = "barLocalUsers";
            this.barLocalUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLocalUsers_ItemClick);
            this.rpgProgram.ItemLinks.Add(this.barLocalUsers);
            this.btnTreatmentFee.Caption = "Tedavi Ücretleri";
            this.btnTreatmentFee.Name = "btnTreatmentFee";
            this.btnTreatmentFee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTreatmentFee_ItemClick);
            this.rpgProgram.ItemLinks.Add(this.btnTreatmentFee);
            this.barMenuItem3.Caption = "Laboratuvar Tanımları";
            this.barMenuItem3.Name = "barMenuItem3";
            this.barMenuItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMenuItem3_ItemClick);
            this.rpgProgram.ItemLinks.Add(this.barMenuItem3);
            this.barMedicineType.Caption = "Numune Kabul";
            this.barMedicineType.Name = "barMedicineType";
            this.barMedicineType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMedicineType_ItemClick);
            this.rpgProgram.ItemLinks.Add(this.barMedicineType);
            this.barRecipeMedication.Caption = "Reçete";
            this.barRecipeMedication.Name = "barRecipeMedication";
            this.barRecipeMedication.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRecipeMedication_ItemClick);
            this.rpgProgram.ItemLinks.Add(this.barRecipeMedication);
            this.rpgProgram.Name = "rpgProgram";
            this.rpgProgram.Text = "Program";
            this.rbnPgMainDashboard.Groups.Add(this.rpgProgram);
            this.iWriteGridviewPrint.Caption = "Hasta Listesini Yazdır";
            this.iWriteGridviewPrint.Name = "iWriteGridviewPrint";
            this.iWriteGridviewPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iWriteGridviewPrint_ItemClick);
            this.rpgList.ItemLinks.Add(this.iWriteGridviewPrint);
            this.locLinkRprExcell.Caption = "Excel'e Aktar";
            this.locLinkRprExcell.Name = "locLinkRprExcell";
            this.locLinkRprExcell.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.locLinkRprExcell_ItemClick);
            this.rpgList.ItemLinks.Add(this.locLinkRprExcell);
            this.DosyayaKaydetLooknfeel.Caption = "Varsayılan Görünüm";
            this.DosyayaKaydetLooknfeel.Name = "DosyayaKaydetLooknfeel";
            this.DosyayaKaydetLooknfeel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DosyayaKaydetLooknfeel_ItemClick);
            this.rpgList.ItemLinks.Add(this.DosyayaKaydetLooknfeel);
            this.standartGridExport.Caption = "Hareketleri Yazdır";
            this.standartGridExport.Name = "standartGridExport";
            this.standartGridExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.standartGridExport_ItemClick);
            this.rpgList.ItemLinks.Add(this.standartGridExport);
            this.barStandartLayout.Caption = "Standart Görünüm";
            this.barStandartLayout.Name = "barStandartLayout";
            this.barStandartLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStandartLayout_ItemClick);
            this.rpgList.ItemLinks.Add(this.barStandartLayout);
            this.barButtonItem25.Caption = "Randevu Görünümü";
            this.barButtonItem25.Name = "barButtonItem25";
            this.barButtonItem25.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem25_ItemClick);
            this.rpgList.ItemLinks.Add(this.barButtonItem25);
            this.barButtonItem1.Caption = "Liste Görünümü";
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            this.rpgList.ItemLinks.Add(this.barButtonItem1);
            this.locBtn_Save.Caption = "Kaydet";
            this.locBtn_Save.Name = "locBtn_Save";
            this.rpgList.ItemLinks.Add(this.locBtn_Save);
            this.locLinkRcpExcel.Caption = "Reçeteleri Excel'e Aktar";
            this.locLinkRcpExcel.Name = "locLinkRcpExcel";
            this.rpgList.ItemLinks.Add(this.locLinkRcpExcel);
            this.locLinkRcpFrmDefineSummarize.Caption = "Reçete Özeti";
            this.locLinkRcpFrmDefineSummarize.Name = "locLinkRcpFrmDefineSummarize";
            this.rpgList.ItemLinks.Add(this.locLinkRcpFrmDefineSummarize);
            this.rpgList.Name = "rpgList";
            this.rpgList.Text = "Liste";
            this.rbnPgMainDashboard.Groups.Add(this.rpgList);
            this.btnNewAppointment.Caption = "Yeni Randevu";
            this.btnNewAppointment.Name = "btnNewAppointment";
            this.btnNewAppointment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewAppointment_ItemClick);
            this.rpgAppointment.ItemLinks.Add(this.btnNewAppointment);
            this.btnSave.Caption = "Randevuyu Kaydet";
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            this.rpgAppointment.ItemLinks.Add(this.btnSave);
            this.btnAppointmentSave.Caption = "Seans Kaydet";
            this.btnAppointmentSave.Name = "btnAppointmentSave";
            this.rpgAppointment.ItemLinks.Add(this.btnAppointmentSave);
            this.locLinkSeanceSave.Caption = "Seansı Kaydet";
            this.locLinkSeanceSave.Name = "locLinkSeanceSave";
            this.rpgAppointment.ItemLinks.Add(this.locLinkSeanceSave);
            this.abXZjCObSN.Caption = "Düzenle";
            this.abXZjCObSN.Name = "abXZjCObSN";
            this.abXZjCObSN.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.abXZjCObSN_CheckedChanged);
            this.rpgAppointment.ItemLinks.Add(this.abXZjCObSN);
            this.u5ah4COVEO.Caption = "İptal";
            this.u5ah4COVEO.Name = "u5ah4COVEO";
            this.rpgAppointment.ItemLinks.Add(this.u5ah4COVEO);
            this.U1bhZq022c.Caption = "İptal";
            this.U1bhZq022c.Name = "U1bhZq022c";
            this.rpgAppointment.ItemLinks.Add(this.U1bhZq022c);
            this.VJohvGA3UT.Caption = "Yeni";
            this.VJohvGA3UT.Name = "VJohvGA3UT";
            this.rpgAppointment.ItemLinks.Add(this.VJohvGA3UT);
            this.Bk0hjhkahs.Caption = "Saat";
            this.Bk0hjhkahs.Name = "Bk0hjhkahs";
            this.rpgAppointment.ItemLinks.Add(this.Bk0hjhkahs);
            this.IBShbebnAm.Caption = "Sil";
            this.IBShbebnAm.Name = "IBShbebnAm";
            this.rpgAppointment.ItemLinks.Add(this.IBShbebnAm);
            this.wTrvT87Z9l.Caption = "Randevuları Yazdır";
            this.wTrvT87Z9l.Name = "wTrvT87Z9l";
            this.wTrvT87Z9l.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.wTrvT87Z9l_ItemClick);
            this.rpgAppointment.ItemLinks.Add(this.wTrvT87Z9l);
            this.barButtonItem23.Caption = "Randevuyu İptal Et";
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem23_ItemClick);
            this.rpgAppointment.ItemLinks.Add(this.barButtonItem23);
            this.rpgAppointment.Name = "rpgAppointment";
            this.rpgAppointment.Text = "Randevu";
            this.rbnPgMainDashboard.Groups.Add(this.rpgAppointment);
            this.barPayment.Caption = "Tahsilat";
            this.barPayment.Name = "barPayment";
            this.barPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPayment_ItemClick);
            this.rpgCash.ItemLinks.Add(this.barPayment);
            this.chkUpdateRegister.Caption = "Kaydı Düzelt";
            this.chkUpdateRegister.Name = "chkUpdateRegister";
            this.rpgCash.ItemLinks.Add(this.chkUpdateRegister);
            this.barBankCancel.Caption = "Tahsilatı İptal Et";
            this.barBankCancel.Name = "barBankCancel";
            this.barBankCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBankCancel_ItemClick);
            this.rpgCash.ItemLinks.Add(this.barBankCancel);
            this.barCashDelete.Caption = "Hareketi Sil";
            this.barCashDelete.Name = "barCashDelete";
            this.barCashDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCashDelete_ItemClick);
            this.rpgCash.ItemLinks.Add(this.barCashDelete);
            this.barPrint.Caption = "Fatura Yazdır";
            this.barPrint.Name = "barPrint";
            this.barPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrint_ItemClick);
            this.rpgCash.ItemLinks.Add(this.barPrint);
            this.barDaySum.Caption = "Ne&t Tutara Göre Listele";
            this.barDaySum.Name = "barDaySum";
            this.rpgCash.ItemLinks.Add(this.barDaySum);
            this.barBatchPrint.Caption = "Toplu Yazdır";
            this.barBatchPrint.Name = "barBatchPrint";
            this.rpgCash.ItemLinks.Add(this.barBatchPrint);
            this.barCashRegistration.Caption = "Kasa Kaydı";
            this.barCashRegistration.Name = "barCashRegistration";
            this.rpgCash.ItemLinks.Add(this.barCashRegistration);
            this.barPrintPreview1.Caption = "Baskı Önizleme";
            this.barPrintPreview1.Name = "barPrintPreview1";
            this.rpgCash.ItemLinks.Add(this.barPrintPreview1);
            this.barDaySumPrint.Caption = "Gün Toplamı Yazdır";
            this.barDaySumPrint.Name = "barDaySumPrint";
            this.rpgCash.ItemLinks.Add(this.barDaySumPrint);
            this.barCashList.Caption = "Kasa Listesi";
            this.barCashList.Name = "barCashList";
            this.barCashList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCashList_ItemClick);
            this.rpgCash.ItemLinks.Add(this.barCashList);
            this.barNormalStatus.Caption = "farklı Stuardları Liste&leme";
            this.barNormalStatus.Name = "barNormalStatus";
            this.barNormalStatus.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barNormal_ItemClick);
            this.rpgCash.ItemLinks.Add(this.barNormalStatus);
            this.barDetailedList.Caption = "Detaylı Liste";
            this.barDetailedList.Name = "barDetailedList";
            this.barDetailedList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDetailedList_ItemClick);
            this.rpgCash.ItemLinks.Add(this.barDetailedList);
            this.nq7R8cgW9U.Caption = "Tümü";
            this.nq7R8cgW9U.Name = "nq7R8cgW9U";
            this.nq7R8cgW9U.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnAll_CheckedChanged);
            this.rpgCash.ItemLinks.Add(this.nq7R8cgW9U);
            this.KEyRfIbgeA.Caption = "Çıkışlar";
            this.KEyRfIbgeA.Name = "KEyRfIbgeA";
            this.KEyRfIbgeA.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnAll_CheckedChanged);
            this.rpgCash.ItemLinks.Add(this.KEyRfIbgeA);
            this.iAyRiQG1BP.Caption = "Seçili Kart";
            this.iAyRiQG1BP.Name = "iAyRiQG1BP";
            this.iAyRiQG1BP.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnAll_CheckedChanged);
            this.rpgCash.ItemLinks.Add(this.iAyRiQG1BP);
            this.iproforma.Caption = "Proforma Fatura";
            this.iproforma.Name = "iproforma";
            this.iproforma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iproforma_Click);
            this.rpgCash.ItemLinks.Add(this.iproforma);
            this.barButtonItem26.Caption = "Kasayı Excel'e Aktar";
            this.barButtonItem26.Name = "barButtonItem26";
            this.barButtonItem26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem26_ItemClick);
            this.rpgCash.ItemLinks.Add(this.barButtonItem26);
            this.jLrsgomIo8.Caption = "Karta Göre";
            this.jLrsgomIo8.Name = "jLrsgomIo8";
            this.rpgCash.ItemLinks.Add(this.jLrsgomIo8);
            this.O5osE3tr3E.Caption = "Hareket İşlemleri";
            this.O5osE3tr3E.Name = "O5osE3tr3E";
            this.rpgCash.ItemLinks.Add(this.O5osE3tr3E);
            this.barButtonItemCash.Caption = "Kasa Sayfası";
            this.barButtonItemCash.Name = "barButtonItemCash";
            this.barButtonItemCash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCash_ItemClick);
            this.rpgCash.ItemLinks.Add(this.barButtonItemCash);
            this.rpgCash.Name = "rpgCash";
            this.rpgCash.Text = "Kasa";
            this.rbnPgMainDashboard.Groups.Add(this.rpgCash);
            this.rbnPgMainDashboard.Name = "rbnPgMainDashboard";
            this.rbnPgMainDashboard.Text = "Ana Sayfa";
            this.ribbonControl.Pages.Add(this.rbnPgMainDashboard);
            this.bar_btn_DeleteCustomer.Caption = "Yeni";
            this.bar_btn_DeleteCustomer.Name = "bar_btn_DeleteCustomer";
            this.bar_btn_DeleteCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_btn_DeleteCustomer_ItemClick);
            this.rpgPatient.ItemLinks.Add(this.bar_btn_DeleteCustomer);
            this.bar_btn_Save.Caption = "Kaydet";
            this.bar_btn_Save.Name = "bar_btn_Save";
            this.bar_btn_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Save_ItemClick);
            this.rpgPatient.ItemLinks.Add(this.bar_btn_Save);
            this.bar_btnOpenCustomer.Caption = "Hastayı Aç";
            this.bar_btnOpenCustomer.Name = "bar_btnOpenCustomer";
            this.bar_btnOpenCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_btnOpenCustomer_ItemClick);
            this.rpgPatient.ItemLinks.Add(this.bar_btnOpenCustomer);
            this.bar_btn_ClearForm.Caption = "Temizle";
            this.bar_btn_ClearForm.Name = "bar_btn_ClearForm";
            this.bar_btn_ClearForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_btn_ClearForm_ItemClick);
            this.rpgPatient.ItemLinks.Add(this.bar_btn_ClearForm);
            this.bar_btn_AddCustomer.Caption = "Hasta Ekle";
            this.bar_btn_AddCustomer.Name = "bar_btn_AddCustomer";
            this.rpgPatient.ItemLinks.Add(this.bar_btn_AddCustomer);
            this.bar_btnAddPatient.Caption = "Hasta Ekle";
            this.bar_btnAddPatient.Name = "bar_btnAddPatient";
            this.rpgPatient.ItemLinks.Add(this.bar_btnAddPatient);
            this.bar_btnAddContractor.Caption = "Anlaşmalı Kurum Ekle";
            this.bar_btnAddContractor.Name = "bar_btnAddContractor";
            this.rpgPatient.ItemLinks.Add(this.bar_btnAddContractor);
            this.bar_btn_CostList.Caption = "Maliyet Listesi";
            this.bar_btn_CostList.Name = "bar_btn_CostList";
            this.rpgPatient.ItemLinks.Add(this.bar_btn_CostList);
            this.bar_CustomerRegEmail.Caption = "Kayıt E-postası";
            this.bar_CustomerRegEmail.Name = "bar_CustomerRegEmail";
            this.rpgPatient.ItemLinks.Add(this.bar_CustomerRegEmail);
            this.bar_btn_DeleteContract.Caption = "Sözleşmeyi Sil";
            this.bar_btn_DeleteContract.Name = "bar_btn_DeleteContract";
            this.rpgPatient.ItemLinks.Add(this.bar_btn_DeleteContract);
            this.bar_btn_AddContact.Caption = "İletişim Ekle";
            this.bar_btn_AddContact.Name = "bar_btn_AddContact";
            this.rpgPatient.ItemLinks.Add(this.bar_btn_AddContact);
            this.bar_btn_PrintListCustomer.Caption = "Listeyi Yazdır";
            this.bar_btn_PrintListCustomer.Name = "bar_btn_PrintListCustomer";
            this.rpgPatient.ItemLinks.Add(this.bar_btn_PrintListCustomer);
            this.bar_btn_PrintDocList.Caption = "Belgeleri Yazdır";
            this.bar_btn_PrintDocList.Name = "bar_btn_PrintDocList";
            this.rpgPatient.ItemLinks.Add(this.bar_btn_PrintDocList);
            this.bar_btn_ExportReport.Caption = "Raporu Aktar";
            this.bar_btn_ExportReport.Name = "bar_btn_ExportReport";
            this.rpgPatient.ItemLinks.Add(this.bar_btn_ExportReport);
            this.bar_btn_HistoryPrint.Caption = "Geçmişi Yazdır";
            this.bar_btn_HistoryPrint.Name = "bar_btn_HistoryPrint";
            this.rpgPatient.ItemLinks.Add(this.bar_btn_HistoryPrint);
            this.bar_btn_AddEmail.Caption = "E-posta Ekle";
            this.bar_btn_AddEmail.Name = "bar_btn_AddEmail";
            this.rpgPatient.ItemLinks.Add(this.bar_btn_AddEmail);
            this.rpgPatient.Name = "rpgPatient";
            this.rpgPatient.Text = "Hasta";
            this.rbnPgManageSideEffects.Groups.Add(this.rpgPatient);
            this.lsd2BYDhjm.Caption = "Düzenle";
            this.lsd2BYDhjm.Name = "lsd2BYDhjm";
            this.lsd2BYDhjm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditToggle_ItemClick);
            this.rpgTreatment.ItemLinks.Add(this.lsd2BYDhjm);
            this.x3iuekUnJN.Caption = "Vazgeç";
            this.x3iuekUnJN.Name = "x3iuekUnJN";
            this.rpgTreatment.ItemLinks.Add(this.x3iuekUnJN);
            this.nLP2dijQhm.Caption = "Yeni";
            this.nLP2dijQhm.Name = "nLP2dijQhm";
            this.rpgTreatment.ItemLinks.Add(this.nLP2dijQhm);
            this.sVxQimLMby.Caption = "Kaydet";
            this.sVxQimLMby.Name = "sVxQimLMby";
            this.rpgTreatment.ItemLinks.Add(this.sVxQimLMby);
            this.rMJQcJJFD8.Caption = "Sil";
            this.rMJQcJJFD8.Name = "rMJQcJJFD8";
            this.rpgTreatment.ItemLinks.Add(this.rMJQcJJFD8);
            this.Cyq2NFonoY.Caption = "Yazdır";
            this.Cyq2NFonoY.Name = "Cyq2NFonoY";
            this.rpgTreatment.ItemLinks.Add(this.Cyq2NFonoY);
            this.historyAdd.Caption = "Yeni Tedavi Kaydı Ekleyin";
            this.historyAdd.Name = "historyAdd";
            this.rpgTreatment.ItemLinks.Add(this.historyAdd);
            this.barButtonItem109.Caption = "Tedavi Kaydını Aç";
            this.barButtonItem109.Name = "barButtonItem109";
            this.barButtonItem109.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem109_ItemClick);
            this.rpgTreatment.ItemLinks.Add(this.barButtonItem109);
            this.btnCashDelete.Caption = "Tedavi Kaydını Sil";
            this.btnCashDelete.Name = "btnCashDelete";
            this.btnCashDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCashDelete_ItemClick);
            this.rpgTreatment.ItemLinks.Add(this.btnCashDelete);
            this.barButtonItem101.Caption = "Ödeme";
            this.barButtonItem101.Name = "barButtonItem101";
            this.rpgTreatment.ItemLinks.Add(this.barButtonItem101);
            this.barButtonItem104.Caption = "Tahsilat";
            this.barButtonItem104.Name = "barButtonItem104";
            this.rpgTreatment.ItemLinks.Add(this.barButtonItem104);
            this.barButtonItem49.Caption = "Reçete";
            this.barButtonItem49.Name = "barButtonItem49";
            this.rpgTreatment.ItemLinks.Add(this.barButtonItem49);
            this.barButtonItem59.Caption = "Röntgen";
            this.barButtonItem59.Name = "barButtonItem59";
            this.rpgTreatment.ItemLinks.Add(this.barButtonItem59);
            this.barButtonItem61.Caption = "Protez";
            this.barButtonItem61.Name = "barButtonItem61";
            this.rpgTreatment.ItemLinks.Add(this.barButtonItem61);
            this.barButtonItem89.Caption = "Ortodonti";
            this.barButtonItem89.Name = "barButtonItem89";
            this.rpgTreatment.ItemLinks.Add(this.barButtonItem89);
            this.barButtonItem99.Caption = "Periodontoloji";
            this.barButtonItem99.Name = "barButtonItem99";
            this.rpgTreatment.ItemLinks.Add(this.barButtonItem99);
            this.barButtonItem93.Caption = "Profilaksi";
            this.barButtonItem93.Name = "barButtonItem93";
            this.rpgTreatment.ItemLinks.Add(this.barButtonItem93);
            this.barButtonItem103.Caption = "Geçmişi Kilitle";
            this.barButtonItem103.Name = "barButtonItem103";
            this.rpgTreatment.ItemLinks.Add(this.barButtonItem103);
            this.barCheckItem1.Caption = "Tedavi Kaydı Açık";
            this.barCheckItem1.Name = "barCheckItem1";
            this.rpgTreatment.ItemLinks.Add(this.barCheckItem1);
            this.rpgTreatment.Name = "rpgTreatment";
            this.rpgTreatment.Text = "Tedavi";
            this.rbnPgDetailOperations.Groups.Add(this.rpgTreatment);
            this.rbnPgDetailOperations.Name = "rbnPgDetailOperations";
            this.rbnPgDetailOperations.Text = "Hasta İşlemleri";
            this.ribbonControl.Pages.Add(this.rbnPgDetailOperations);
            this.rbnPgManageSideEffects.Name = "rbnPgManageSideEffects";
            this.rbnPgManageSideEffects.Text = "Hasta Kartları";
            this.ribbonControl.Pages.Add(this.rbnPgManageSideEffects);
            this.rpgOpenTreat.Name = "rpgOpenTreat";
            this.rpgOpenTreat.Text = "Ekip";
            this.ribbonControl.Pages.Add(this.rpgOpenTreat);
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iClose,
            this.iExit,
            this.iDatabaseSetting,
            this.barAbout,
            this.iDoctors,
            this.iFixeds,
            this.iLabels,
            this.iCaptureDevice,
            this.iUsers,
            this.barLocalUsers,
            this.btnTreatmentFee,
            this.barMenuItem3,
            this.barMedicineType,
            this.barRecipeMedication,
            this.iWriteGridviewPrint,
            this.locLinkRprExcell,
            this.DosyayaKaydetLooknfeel,
            this.standartGridExport,
            this.barStandartLayout,
            this.barButtonItem25,
            this.barButtonItem1,
            this.locBtn_Save,
            this.locLinkRcpExcel,
            this.locLinkRcpFrmDefineSummarize,
            this.btnNewAppointment,
            this.btnSave,
            this.btnAppointmentSave,
            this.locLinkSeanceSave,
            this.abXZjCObSN,
            this.u5ah4COVEO,
            this.U1bhZq022c,
            this.VJohvGA3UT,
            this.Bk0hjhkahs,
            this.IBShbebnAm,
            this.wTrvT87Z9l,
            this.barButtonItem23,
            this.barPayment,
            this.chkUpdateRegister,
            this.barBankCancel,
            this.barCashDelete,
            this.barPrint,
            this.barDaySum,
            this.barBatchPrint,
            this.barCashRegistration,
            this.barPrintPreview1,
            this.barDaySumPrint,
            this.barCashList,
            this.barNormalStatus,
            this.barDetailedList,
            this.nq7R8cgW9U,
            this.KEyRfIbgeA,
            this.iAyRiQG1BP,
            this.iproforma,
            this.barButtonItem26,
            this.jLrsgomIo8,
            this.O5osE3tr3E,
            this.barButtonItemCash,
            this.bar_btn_DeleteCustomer,
            this.bar_btn_Save,
            this.bar_btnOpenCustomer,
            this.bar_btn_ClearForm,
            this.bar_btn_AddCustomer,
            this.bar_btnAddPatient,
            this.bar_btnAddContractor,
            this.bar_btn_CostList,
            this.bar_CustomerRegEmail,
            this.bar_btn_DeleteContract,
            this.bar_btn_AddContact,
            this.bar_btn_PrintListCustomer,
            this.bar_btn_PrintDocList,
            this.bar_btn_ExportReport,
            this.bar_btn_HistoryPrint,
            this.bar_btn_AddEmail,
            this.lsd2BYDhjm,
            this.x3iuekUnJN,
            this.nLP2dijQhm,
            this.sVxQimLMby,
            this.rMJQcJJFD8,
            this.Cyq2NFonoY,
            this.historyAdd,
            this.barButtonItem109,
            this.btnCashDelete,
            this.barButtonItem101,
            this.barButtonItem104,
            this.barButtonItem49,
            this.barButtonItem59,
            this.barButtonItem61,
            this.barButtonItem89,
            this.barButtonItem99,
            this.barButtonItem93,
            this.barButtonItem103,
            this.barCheckItem1});
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.SelectedPage = this.rbnPgMainDashboard;
            this.ribbonControl.SelectedPageChanging += new DevExpress.XtraBars.Ribbon.RibbonPageChangingEventHandler(this.ribbonControl1_SelectedPageChanging);
            this.xtrTabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtrTabControl_Main.Name = "xtrTabControl_Main";
            this.xpgDashboard.Name = "xpgDashboard";
            this.xpgDashboard.Text = "Ana Sayfa";
            this.xtrTabControl_Main.TabPages.Add(this.xpgDashboard);
            this.xpgCustomerTreeResults.Name = "xpgCustomerTreeResults";
            this.xpgCustomerTreeResults.Text = "Hasta Kartları";
            this.xtrTabControl_Main.TabPages.Add(this.xpgCustomerTreeResults);
            this.xtrPgTeam.Name = "xtrPgTeam";
            this.xtrPgTeam.Text = "Ekip";
            this.xtrTabControl_Main.TabPages.Add(this.xtrPgTeam);
            this.xtrTabControl_Main.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtrTabControl_MainSelectedPageChanged);
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.ItemPage_PatientBase.Name = "ItemPage_PatientBase";
            this.ItemPage_PatientBase.Text = "Hasta Listesi";
            this.xtraTabControl1.TabPages.Add(this.ItemPage_PatientBase);
            this.ItemPage_PatientSearch.Name = "ItemPage_PatientSearch";
            this.ItemPage_PatientSearch.Text = "Hasta Arama";
            this.xtraTabControl1.TabPages.Add(this.ItemPage_PatientSearch);
            this.ItemPageAppoinment.Name = "ItemPageAppoinment";
            this.ItemPageAppoinment.Text = "Randevular";
            this.xtraTabControl1.TabPages.Add(this.ItemPageAppoinment);
            this.xtabPageCashRegistration.Name = "xtabPageCashRegistration";
            this.xtabPageCashRegistration.Text = "Kasa";
            this.xtraTabControl1.TabPages.Add(this.xtabPageCashRegistration);
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.SelectedPageChanged += delegate (object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) { this.xtraTabControl1_SelectedPageChanged(sender, (System.EventArgs)e); };
            this.tabMainPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabMainPage.Size = new System.Drawing.Size(900, 260);
            this.tabMainPage.Name = "tabMainPage";
            this.hp1_1.Name = "hp1_1";
            this.hp1_1.Text = "Bugünkü Randevular";
            this.tabMainPage.TabPages.Add(this.hp1_1);
            this.hp2_2.Name = "hp2_2";
            this.hp2_2.Text = "Reçeteler";
            this.tabMainPage.TabPages.Add(this.hp2_2);
            this.hp3_3.Name = "hp3_3";
            this.hp3_3.Text = "Takvim";
            this.tabMainPage.TabPages.Add(this.hp3_3);
            this.hp4_4.Name = "hp4_4";
            this.hp4_4.Text = "Tüm Randevular";
            this.tabMainPage.TabPages.Add(this.hp4_4);
            this.flpPatientBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPatientBase.Name = "flpPatientBase";
            this.flpPatientBase.AutoScroll = true;
            this.lue_Area.Size = new System.Drawing.Size(180, 22);
            this.lue_Area.Name = "lue_Area";
            this.lue_Area.Tag = "Kart Türü";
            this.lue_Area.EditValue = "";
            this.gridControl1.Size = new System.Drawing.Size(860, 200);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.DataSource = this.tblCardBindingSource;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.Add(this.gridView1);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Firstname", Caption = "Firstname", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Surname", Caption = "Surname", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CardType", Caption = "CardType", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "identificationNumber", Caption = "identificationNumber", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "BirthDate", Caption = "BirthDate", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "PDoctor", Caption = "PDoctor", Visible = true, VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "debit", Caption = "debit", Visible = true, VisibleIndex = 7 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "credit", Caption = "credit", Visible = true, VisibleIndex = 8 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "balance", Caption = "balance", Visible = true, VisibleIndex = 9 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "firstVisitDate", Caption = "firstVisitDate", Visible = true, VisibleIndex = 10 }});
            this.gridView2.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.kartImg.Size = new System.Drawing.Size(120, 120);
            this.kartImg.Name = "kartImg";
            this.kartImg.Click += new System.EventHandler(this.pictureEdit1_Click);
            this.btnTakePatientPhoto.Size = new System.Drawing.Size(110, 26);
            this.btnTakePatientPhoto.Text = "Fotoğraf Çek";
            this.btnTakePatientPhoto.Name = "btnTakePatientPhoto";
            this.btnTakePatientPhoto.Click += new System.EventHandler(this.TakePatientPhoto);
            this.btnMouthPieceWebcam.Size = new System.Drawing.Size(110, 26);
            this.btnMouthPieceWebcam.Text = "Ağız İçi Kamera";
            this.btnMouthPieceWebcam.Name = "btnMouthPieceWebcam";
            this.btnMouthPieceWebcam.Click += new System.EventHandler(this.MouthPieceWebcamClick);
            this.btnRvg.Size = new System.Drawing.Size(110, 26);
            this.btnRvg.Text = "RVG";
            this.btnRvg.Name = "btnRvg";
            this.btnRvg.Click += new System.EventHandler(this.RvgClick);
            this.btnPanoramic.Size = new System.Drawing.Size(110, 26);
            this.btnPanoramic.Text = "Panoramik";
            this.btnPanoramic.Name = "btnPanoramic";
            this.btnPanoramic.Click += new System.EventHandler(this.PanoramicClick);
            this.xtraTabControl2.Size = new System.Drawing.Size(880, 520);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "Tedavi";
            this.xtraTabControl2.TabPages.Add(this.xtraTabPage3);
            this.xtraTabPageCash.Name = "xtraTabPageCash";
            this.xtraTabPageCash.Text = "Hesap";
            this.xtraTabControl2.TabPages.Add(this.xtraTabPageCash);
            this.xtraTabPageAnamnesis.Name = "xtraTabPageAnamnesis";
            this.xtraTabPageAnamnesis.Text = "Anamnez";
            this.xtraTabControl2.TabPages.Add(this.xtraTabPageAnamnesis);
            this.xtraTabPagePictures.Name = "xtraTabPagePictures";
            this.xtraTabPagePictures.Text = "Resimler";
            this.xtraTabControl2.TabPages.Add(this.xtraTabPagePictures);
            this.xtraTabControl2.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl2_SelectedPageChanging);
            this.flpTreatment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpTreatment.Name = "flpTreatment";
            this.flpTreatment.AutoScroll = true;
            this.dentistDentalChart_Home.Size = new System.Drawing.Size(700, 260);
            this.dentistDentalChart_Home.Name = "dentistDentalChart_Home";
            this.dentistDentalChart_Home.OnToothClick += new DentalPanel.ToothClick(this.dentistDentalChart_Home_OnToothSelected);
            this.lue_surface.Size = new System.Drawing.Size(180, 22);
            this.lue_surface.Name = "lue_surface";
            this.lue_surface.Tag = "Yüzey";
            this.lue_surface.Properties.Items.AddRange(new object[] { "Oklüzal", "Mezial", "Distal", "Bukkal", "Lingual" });
            this.lue_Treatment.Size = new System.Drawing.Size(180, 22);
            this.lue_Treatment.Name = "lue_Treatment";
            this.lue_Treatment.Tag = "Tedavi";
            this.lue_Treatment.EditValue = "";
            this.cmb_richReportTreatment.Size = new System.Drawing.Size(180, 22);
            this.cmb_richReportTreatment.Name = "cmb_richReportTreatment";
            this.cmb_richReportTreatment.Tag = "Rapor Tedavisi";
            this.cmb_chartOperation.Size = new System.Drawing.Size(180, 22);
            this.cmb_chartOperation.Name = "cmb_chartOperation";
            this.cmb_chartOperation.Tag = "Şema İşlemi";
            this.chr_cmbLocation.Size = new System.Drawing.Size(180, 22);
            this.chr_cmbLocation.Name = "chr_cmbLocation";
            this.chr_cmbLocation.Tag = "Bölge";
            this.LO0Re4vqXx.Size = new System.Drawing.Size(180, 22);
            this.LO0Re4vqXx.Name = "LO0Re4vqXx";
            this.LO0Re4vqXx.Tag = "Tedavi Ücreti";
            this.LO0Re4vqXx.SelectedIndexChanged += new System.EventHandler(this.PopulGetTreatment);
            this.trackBarControl1.Size = new System.Drawing.Size(180, 45);
            this.trackBarControl1.Name = "trackBarControl1";
            this.trackBarControl1.Tag = "Saydamlık";
            this.trackBarControl1.Maximum = 100;
            this.trackBarControl1.EditValue = 100;
            this.trackBarControl1.EditValueChanged += new System.EventHandler(this.trackBarControl1_EditValueChanged);
            this.btnRefreshHistory.Size = new System.Drawing.Size(110, 26);
            this.btnRefreshHistory.Text = "Yenile";
            this.btnRefreshHistory.Name = "btnRefreshHistory";
            this.btnRefreshHistory.Click += new System.EventHandler(this.btnRefreshHistory_Click);
            this.gridControl4.Size = new System.Drawing.Size(860, 180);
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.DataSource = this.tblHistoryBindingSource;
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.ViewCollection.Add(this.gridView4);
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.Name = "gridView4";
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "HistoryID", Caption = "HistoryID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "insertTime", Caption = "insertTime", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "employeeID", Caption = "employeeID", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ExplanationTitle", Caption = "ExplanationTitle", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ToothNumber", Caption = "ToothNumber", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "fixedType", Caption = "fixedType", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "fixedID", Caption = "fixedID", Visible = true, VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Worth", Caption = "Worth", Visible = true, VisibleIndex = 7 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ProcessType", Caption = "ProcessType", Visible = true, VisibleIndex = 8 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CommonFee", Caption = "CommonFee", Visible = true, VisibleIndex = 9 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Explanation", Caption = "Explanation", Visible = true, VisibleIndex = 10 }});
            this.gridView4.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView4_CellValueChanged);
            this.gridView4.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView4_InitNewRow);
            this.gridView4.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView4_RowClick);
            this.gridView4.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView6_RowUpdated);
            this.historyGridControl.Size = new System.Drawing.Size(860, 180);
            this.historyGridControl.Name = "historyGridControl";
            this.historyGridControl.DataSource = this.tblHistoryBindingSource;
            this.historyGridControl.MainView = this.gridView3;
            this.historyGridControl.ViewCollection.Add(this.gridView3);
            this.gridView3.GridControl = this.historyGridControl;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "HistoryID", Caption = "HistoryID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "insertTime", Caption = "insertTime", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "employeeID", Caption = "employeeID", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ExplanationTitle", Caption = "ExplanationTitle", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ToothNumber", Caption = "ToothNumber", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "fixedType", Caption = "fixedType", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "fixedID", Caption = "fixedID", Visible = true, VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Worth", Caption = "Worth", Visible = true, VisibleIndex = 7 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ProcessType", Caption = "ProcessType", Visible = true, VisibleIndex = 8 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CommonFee", Caption = "CommonFee", Visible = true, VisibleIndex = 9 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Explanation", Caption = "Explanation", Visible = true, VisibleIndex = 10 }});
            this.historyGridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.historyGridControl_KeyDown);
            this.gridView3x.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView3_RowUpdated);
            this.gridControlTreatments.Size = new System.Drawing.Size(860, 150);
            this.gridControlTreatments.Name = "gridControlTreatments";
            this.gridControlTreatments.DataSource = this.tblHistoryBindingSource;
            this.gridControlTreatments.MainView = this.FRAye5hSmE;
            this.gridControlTreatments.ViewCollection.Add(this.FRAye5hSmE);
            this.FRAye5hSmE.GridControl = this.gridControlTreatments;
            this.FRAye5hSmE.Name = "FRAye5hSmE";
            this.FRAye5hSmE.OptionsBehavior.Editable = false;
            this.FRAye5hSmE.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "HistoryID", Caption = "HistoryID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "insertTime", Caption = "insertTime", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "employeeID", Caption = "employeeID", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ExplanationTitle", Caption = "ExplanationTitle", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ToothNumber", Caption = "ToothNumber", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "fixedType", Caption = "fixedType", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "fixedID", Caption = "fixedID", Visible = true, VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Worth", Caption = "Worth", Visible = true, VisibleIndex = 7 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ProcessType", Caption = "ProcessType", Visible = true, VisibleIndex = 8 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CommonFee", Caption = "CommonFee", Visible = true, VisibleIndex = 9 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Explanation", Caption = "Explanation", Visible = true, VisibleIndex = 10 }});
            this.FVTyungSns.Size = new System.Drawing.Size(400, 120);
            this.FVTyungSns.Name = "FVTyungSns";
            this.FVTyungSns.DataSource = this.tblTreatmentBindingSource;
            this.FVTyungSns.MainView = this.gridViewAllTreatments;
            this.FVTyungSns.ViewCollection.Add(this.gridViewAllTreatments);
            this.gridViewAllTreatments.GridControl = this.FVTyungSns;
            this.gridViewAllTreatments.Name = "gridViewAllTreatments";
            this.gridViewAllTreatments.OptionsBehavior.Editable = false;
            this.gridViewAllTreatments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Location", Caption = "Location", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Fee", Caption = "Fee", Visible = true, VisibleIndex = 1 }});
            this.gridControlPeridontal.Size = new System.Drawing.Size(860, 120);
            this.gridControlPeridontal.Name = "gridControlPeridontal";
            this.gridControlPeridontal.DataSource = this.tblPeridontalInformationsBindingSource;
            this.gridControlPeridontal.MainView = this.gridViewPeridontal;
            this.gridControlPeridontal.ViewCollection.Add(this.gridViewPeridontal);
            this.gridViewPeridontal.GridControl = this.gridControlPeridontal;
            this.gridViewPeridontal.Name = "gridViewPeridontal";
            this.gridViewPeridontal.OptionsBehavior.Editable = false;
            this.gridViewPeridontal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "HistoryID", Caption = "HistoryID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "insertTime", Caption = "insertTime", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "employeeID", Caption = "employeeID", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ExplanationTitle", Caption = "ExplanationTitle", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ToothNumber", Caption = "ToothNumber", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "fixedType", Caption = "fixedType", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "fixedID", Caption = "fixedID", Visible = true, VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Worth", Caption = "Worth", Visible = true, VisibleIndex = 7 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ProcessType", Caption = "ProcessType", Visible = true, VisibleIndex = 8 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CommonFee", Caption = "CommonFee", Visible = true, VisibleIndex = 9 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Explanation", Caption = "Explanation", Visible = true, VisibleIndex = 10 }});
            this.txtHistoryID.Size = new System.Drawing.Size(180, 22);
            this.txtHistoryID.Name = "txtHistoryID";
            this.txtHistoryID.Tag = "Tedavi No";
            this.searchTbCardNo2.Size = new System.Drawing.Size(180, 22);
            this.searchTbCardNo2.Name = "searchTbCardNo2";
            this.searchTbCardNo2.Tag = "Kart No";
            this.refreshButton.Size = new System.Drawing.Size(110, 26);
            this.refreshButton.Text = "Yenile";
            this.refreshButton.Name = "refreshButton";
            this.xtraTabControl5.Size = new System.Drawing.Size(400, 80);
            this.xtraTabControl5.Name = "xtraTabControl5";
            this.xtraTabPage12.Name = "xtraTabPage12";
            this.xtraTabPage12.Text = "Tedavi Kaydı";
            this.xtraTabControl5.TabPages.Add(this.xtraTabPage12);
            this.comboBoxEdit1.Size = new System.Drawing.Size(180, 22);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Tag = "Kart Türü";
            this.comboBoxEdit1.EditValue = "";
            this.krTQZp6bDG.Size = new System.Drawing.Size(180, 22);
            this.krTQZp6bDG.Name = "krTQZp6bDG";
            this.krTQZp6bDG.Tag = "Doktor Seçimi";
            this.comboBoxEdit1.TextChanged += new System.EventHandler(this.comboBoxEdit1_TextChanged);
            this.flpPatientCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPatientCash.Name = "flpPatientCash";
            this.flpPatientCash.AutoScroll = true;
            this.Q0lREanBeF.Size = new System.Drawing.Size(180, 22);
            this.Q0lREanBeF.Name = "Q0lREanBeF";
            this.Q0lREanBeF.Tag = "Kart No";
            this.zCtR0tKqrc.Size = new System.Drawing.Size(180, 22);
            this.zCtR0tKqrc.Name = "zCtR0tKqrc";
            this.zCtR0tKqrc.Tag = "Başlangıç";
            this.yy7RNUfo32.Size = new System.Drawing.Size(180, 22);
            this.yy7RNUfo32.Name = "yy7RNUfo32";
            this.yy7RNUfo32.Tag = "Bitiş";
            this.dateEdit15.Size = new System.Drawing.Size(180, 22);
            this.dateEdit15.Name = "dateEdit15";
            this.dateEdit15.Tag = "Başlangıç";
            this.dateEdit16.Size = new System.Drawing.Size(180, 22);
            this.dateEdit16.Name = "dateEdit16";
            this.dateEdit16.Tag = "Bitiş";
            this.gridControlCashHistory.Size = new System.Drawing.Size(860, 180);
            this.gridControlCashHistory.Name = "gridControlCashHistory";
            this.gridControlCashHistory.DataSource = this.tblCashHistoryBindingSource;
            this.gridControlCashHistory.MainView = this.lGgRpmxVGO;
            this.gridControlCashHistory.ViewCollection.Add(this.lGgRpmxVGO);
            this.lGgRpmxVGO.GridControl = this.gridControlCashHistory;
            this.lGgRpmxVGO.Name = "lGgRpmxVGO";
            this.lGgRpmxVGO.OptionsBehavior.Editable = false;
            this.lGgRpmxVGO.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CashID", Caption = "CashID", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "HistoryID", Caption = "HistoryID", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "transTypeValue", Caption = "transTypeValue", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "transAmount", Caption = "transAmount", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "description", Caption = "description", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "datetime", Caption = "datetime", Visible = true, VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "userName", Caption = "userName", Visible = true, VisibleIndex = 7 }});
            this.gridControl10.Size = new System.Drawing.Size(860, 150);
            this.gridControl10.Name = "gridControl10";
            this.gridControl10.DataSource = this.tblCashHistoryBindingSource;
            this.gridControl10.MainView = this.gridView10;
            this.gridControl10.ViewCollection.Add(this.gridView10);
            this.gridView10.GridControl = this.gridControl10;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsBehavior.Editable = false;
            this.gridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CashID", Caption = "CashID", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "HistoryID", Caption = "HistoryID", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "transTypeValue", Caption = "transTypeValue", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "transAmount", Caption = "transAmount", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "description", Caption = "description", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "datetime", Caption = "datetime", Visible = true, VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "userName", Caption = "userName", Visible = true, VisibleIndex = 7 }});
            this.gridView10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView10_KeyDown);
            this.gridControlInvoiceLines.Size = new System.Drawing.Size(860, 120);
            this.gridControlInvoiceLines.Name = "gridControlInvoiceLines";
            this.gridControlInvoiceLines.MainView = this.hOeQFRg4wW;
            this.gridControlInvoiceLines.ViewCollection.Add(this.hOeQFRg4wW);
            this.hOeQFRg4wW.GridControl = this.gridControlInvoiceLines;
            this.hOeQFRg4wW.Name = "hOeQFRg4wW";
            this.hOeQFRg4wW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "FirmaID", Caption = "FirmaID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ProductBarcode", Caption = "ProductBarcode", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ProductOzelKod", Caption = "ProductOzelKod", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ProductAlias", Caption = "ProductAlias", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ProductName", Caption = "ProductName", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Quantity", Caption = "Quantity", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Imei", Caption = "Imei", Visible = true, VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Piece", Caption = "Piece", Visible = true, VisibleIndex = 7 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KDV", Caption = "KDV", Visible = true, VisibleIndex = 8 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Price", Caption = "Price", Visible = true, VisibleIndex = 9 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Currency", Caption = "Currency", Visible = true, VisibleIndex = 10 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "TotalMoney", Caption = "TotalMoney", Visible = true, VisibleIndex = 11 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Description", Caption = "Description", Visible = true, VisibleIndex = 12 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Price3", Caption = "Price3", Visible = true, VisibleIndex = 13 }});
            this.hOeQFRg4wW.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this._GridView2_InitNewRow);
            this.gridControl_invoiceList.Size = new System.Drawing.Size(860, 120);
            this.gridControl_invoiceList.Name = "gridControl_invoiceList";
            this.gridControl_invoiceList.DataSource = this.tblCashHistoryBindingSource;
            this.gridControl_invoiceList.MainView = this.gridView_invoiceList;
            this.gridControl_invoiceList.ViewCollection.Add(this.gridView_invoiceList);
            this.gridView_invoiceList.GridControl = this.gridControl_invoiceList;
            this.gridView_invoiceList.Name = "gridView_invoiceList";
            this.gridView_invoiceList.OptionsBehavior.Editable = false;
            this.gridView_invoiceList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CashID", Caption = "CashID", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "HistoryID", Caption = "HistoryID", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "transTypeValue", Caption = "transTypeValue", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "transAmount", Caption = "transAmount", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "description", Caption = "description", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "datetime", Caption = "datetime", Visible = true, VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "userName", Caption = "userName", Visible = true, VisibleIndex = 7 }});
            this.flpAnamnesis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpAnamnesis.Name = "flpAnamnesis";
            this.flpAnamnesis.AutoScroll = true;
            this.gridControlAnamnesis.Size = new System.Drawing.Size(420, 160);
            this.gridControlAnamnesis.Name = "gridControlAnamnesis";
            this.gridControlAnamnesis.DataSource = this.tblAnamnesisBindingSource;
            this.gridControlAnamnesis.MainView = this.gridViewAnamnesis;
            this.gridControlAnamnesis.ViewCollection.Add(this.gridViewAnamnesis);
            this.gridViewAnamnesis.GridControl = this.gridControlAnamnesis;
            this.gridViewAnamnesis.Name = "gridViewAnamnesis";
            this.gridViewAnamnesis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Question", Caption = "Question", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Answer", Caption = "Answer", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "RecordDate", Caption = "RecordDate", Visible = true, VisibleIndex = 2 }});
            this.gridViewAnamnesis.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.GridRowUpdated);
            this.gridControlUsedMedicine.Size = new System.Drawing.Size(420, 160);
            this.gridControlUsedMedicine.Name = "gridControlUsedMedicine";
            this.gridControlUsedMedicine.DataSource = this.tblMedicalConditionHistoryBindingSource;
            this.gridControlUsedMedicine.MainView = this.gridViewUsedMedicine;
            this.gridControlUsedMedicine.ViewCollection.Add(this.gridViewUsedMedicine);
            this.gridViewUsedMedicine.GridControl = this.gridControlUsedMedicine;
            this.gridViewUsedMedicine.Name = "gridViewUsedMedicine";
            this.gridViewUsedMedicine.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Medicine", Caption = "Medicine", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Dose", Caption = "Dose", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "RecordDate", Caption = "RecordDate", Visible = true, VisibleIndex = 2 }});
            this.gridViewUsedMedicine.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.UsedMedicineRowUpdated);
            this.gridControlAllergy.Size = new System.Drawing.Size(420, 160);
            this.gridControlAllergy.Name = "gridControlAllergy";
            this.gridControlAllergy.DataSource = this.tblAnamnesisAllergyBindingSource;
            this.gridControlAllergy.MainView = this.gridViewAllergy;
            this.gridControlAllergy.ViewCollection.Add(this.gridViewAllergy);
            this.gridViewAllergy.GridControl = this.gridControlAllergy;
            this.gridViewAllergy.Name = "gridViewAllergy";
            this.gridViewAllergy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Allergy", Caption = "Allergy", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Reaction", Caption = "Reaction", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "RecordDate", Caption = "RecordDate", Visible = true, VisibleIndex = 2 }});
            this.gridViewAllergy.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.AllergyRowUpdated);
            this.gridControlOtherAnamnesis.Size = new System.Drawing.Size(420, 160);
            this.gridControlOtherAnamnesis.Name = "gridControlOtherAnamnesis";
            this.gridControlOtherAnamnesis.DataSource = this.tblAnamnesisAnswersBindingSource;
            this.gridControlOtherAnamnesis.MainView = this.gridViewOtherAnamnesis;
            this.gridControlOtherAnamnesis.ViewCollection.Add(this.gridViewOtherAnamnesis);
            this.gridViewOtherAnamnesis.GridControl = this.gridControlOtherAnamnesis;
            this.gridViewOtherAnamnesis.Name = "gridViewOtherAnamnesis";
            this.gridViewOtherAnamnesis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Description", Caption = "Description", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "RecordDate", Caption = "RecordDate", Visible = true, VisibleIndex = 1 }});
            this.gridViewOtherAnamnesis.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OtherAnamnesisRowUpdated);
            this.flpPictures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPictures.Name = "flpPictures";
            this.flpPictures.AutoScroll = true;
            this.istasyonCtl.Size = new System.Drawing.Size(600, 220);
            this.istasyonCtl.Name = "istasyonCtl";
            this.istasyonCtl.Gallery.Groups.Add(new DevExpress.XtraBars.Ribbon.GalleryItemGroup());
            this.istasyonCtl.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.PictureGallery_ItemClick);
            this.xG0yG8n0Yv.Size = new System.Drawing.Size(700, 260);
            this.xG0yG8n0Yv.Name = "xG0yG8n0Yv";
            this.xG0yG8n0Yv.OnToothClick += new DentalPanel.ToothClick(this.DentalPanelTeethChanged);
            this.C6pyn89Isc.Size = new System.Drawing.Size(700, 260);
            this.C6pyn89Isc.Name = "C6pyn89Isc";
            this.SubygfeApU.Size = new System.Drawing.Size(180, 24);
            this.SubygfeApU.Text = "Yalnız Seçili Dişler";
            this.SubygfeApU.Name = "SubygfeApU";
            this.btnDeletePictures.Size = new System.Drawing.Size(110, 26);
            this.btnDeletePictures.Text = "Seçilenleri Sil";
            this.btnDeletePictures.Name = "btnDeletePictures";
            this.btnDeletePictures.Click += new System.EventHandler(this.DeletePicturesClick);
            this.btnSelectAllPictures.Size = new System.Drawing.Size(110, 26);
            this.btnSelectAllPictures.Text = "Tümünü Seç";
            this.btnSelectAllPictures.Name = "btnSelectAllPictures";
            this.btnSelectAllPictures.Click += new System.EventHandler(this.SelectAllPicturesClick);
            this.btnRefreshPictures.Size = new System.Drawing.Size(110, 26);
            this.btnRefreshPictures.Text = "Yenile";
            this.btnRefreshPictures.Name = "btnRefreshPictures";
            this.btnRefreshPictures.Click += new System.EventHandler(this.RefreshPicturesClick);
            this.Cvl7jt9sgl.Size = new System.Drawing.Size(110, 26);
            this.Cvl7jt9sgl.Text = "Resim İşlemleri";
            this.Cvl7jt9sgl.Name = "Cvl7jt9sgl";
            this.Cvl7jt9sgl.Click += new System.EventHandler(this.Cvl7jt9sglClick);
            this.panel1.Size = new System.Drawing.Size(200, 60);
            this.panel1.Name = "panel1";
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            this.flpSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpSearch.Name = "flpSearch";
            this.flpSearch.AutoScroll = true;
            this.spn_CardNo.Size = new System.Drawing.Size(180, 22);
            this.spn_CardNo.Name = "spn_CardNo";
            this.spn_CardNo.Tag = "Kart No";
            this.spn_CardNo.EditValueChanged += new System.EventHandler(this.spn_CardNo_EditValueChanged);
            this.rb_CardNo.Size = new System.Drawing.Size(140, 24);
            this.rb_CardNo.Text = "Kart No ile Ara";
            this.rb_CardNo.Name = "rb_CardNo";
            this.gridControlSearch.Size = new System.Drawing.Size(860, 300);
            this.gridControlSearch.Name = "gridControlSearch";
            this.gridControlSearch.DataSource = this.tblCardSearchBindingSource;
            this.gridControlSearch.MainView = this.gridViewSearch;
            this.gridControlSearch.ViewCollection.Add(this.gridViewSearch);
            this.gridViewSearch.GridControl = this.gridControlSearch;
            this.gridViewSearch.Name = "gridViewSearch";
            this.gridViewSearch.OptionsBehavior.Editable = false;
            this.gridViewSearch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Firstname", Caption = "Firstname", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Surname", Caption = "Surname", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CardType", Caption = "CardType", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "identificationNumber", Caption = "identificationNumber", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "BirthDate", Caption = "BirthDate", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "firstVisitDate", Caption = "firstVisitDate", Visible = true, VisibleIndex = 6 }});
            this.gridControlProducts.Size = new System.Drawing.Size(860, 120);
            this.gridControlProducts.Name = "gridControlProducts";
            this.gridControlProducts.MainView = this.SMx2FFGZIG;
            this.gridControlProducts.ViewCollection.Add(this.SMx2FFGZIG);
            this.SMx2FFGZIG.GridControl = this.gridControlProducts;
            this.SMx2FFGZIG.Name = "SMx2FFGZIG";
            this.SMx2FFGZIG.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "OzelKod", Caption = "OzelKod", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Alias", Caption = "Alias", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Barkod", Caption = "Barkod", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KDV_Dahil", Caption = "KDV_Dahil", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Notes", Caption = "Notes", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "VadeTarihi", Caption = "VadeTarihi", Visible = true, VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ParaBirimi", Caption = "ParaBirimi", Visible = true, VisibleIndex = 7 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "SKT", Caption = "SKT", Visible = true, VisibleIndex = 8 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Imei1", Caption = "Imei1", Visible = true, VisibleIndex = 9 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Imei2", Caption = "Imei2", Visible = true, VisibleIndex = 10 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Price3", Caption = "Price3", Visible = true, VisibleIndex = 11 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Price4", Caption = "Price4", Visible = true, VisibleIndex = 12 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Price5", Caption = "Price5", Visible = true, VisibleIndex = 13 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Price6", Caption = "Price6", Visible = true, VisibleIndex = 14 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Created", Caption = "Created", Visible = true, VisibleIndex = 15 }});
            this.SMx2FFGZIG.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this._GridView_InitNewRow);
            this.njOQzB2wwE.Size = new System.Drawing.Size(180, 22);
            this.njOQzB2wwE.Name = "njOQzB2wwE";
            this.njOQzB2wwE.Tag = "KDV Dahil";
            this.schedulerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerControl1.Name = "schedulerControl1";
            this.schedulerControl1.Storage = this.schedulerStorage1;
            this.flpAppointment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpAppointment.Name = "flpAppointment";
            this.flpAppointment.AutoScroll = true;
            this.doctorControl.Size = new System.Drawing.Size(200, 120);
            this.doctorControl.Name = "doctorControl";
            this.doctorControl.Tag = "Doktorlar";
            this.lue_resourceName.Size = new System.Drawing.Size(200, 120);
            this.lue_resourceName.Name = "lue_resourceName";
            this.lue_resourceName.Tag = "Kaynaklar";
            this.appPasttimeBox.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.appPasttimeBox.Size = new System.Drawing.Size(180, 22);
            this.appPasttimeBox.Name = "appPasttimeBox";
            this.appPasttimeBox.Tag = "Geçmiş Randevu Süresi";
            this.flpCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCash.Name = "flpCash";
            this.flpCash.AutoScroll = true;
            this.txtcashID.Size = new System.Drawing.Size(180, 22);
            this.txtcashID.Name = "txtcashID";
            this.txtcashID.Tag = "Hareket No";
            this.dtStartDate.Size = new System.Drawing.Size(180, 22);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Tag = "Başlangıç";
            this.dtEndDate.Size = new System.Drawing.Size(180, 22);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Tag = "Bitiş";
            this.btnCurrentPatient.Size = new System.Drawing.Size(110, 26);
            this.btnCurrentPatient.Text = "Hasta Seç";
            this.btnCurrentPatient.Name = "btnCurrentPatient";
            this.btnCurrentPatient.Click += new System.EventHandler(this.btnCurrentPatient_Click);
            this.txtCmbPatient.Size = new System.Drawing.Size(180, 22);
            this.txtCmbPatient.Name = "txtCmbPatient";
            this.txtCmbPatient.Tag = "Hasta Adı";
            this.txtCmbPatientSurnname.Size = new System.Drawing.Size(180, 22);
            this.txtCmbPatientSurnname.Name = "txtCmbPatientSurnname";
            this.txtCmbPatientSurnname.Tag = "Hasta Soyadı";
            this.txtDoctorID.Size = new System.Drawing.Size(180, 22);
            this.txtDoctorID.Name = "txtDoctorID";
            this.txtDoctorID.Tag = "Kart No";
            this.xtraTabControlCash.Size = new System.Drawing.Size(880, 420);
            this.xtraTabControlCash.Name = "xtraTabControlCash";
            this.xtraTabPageMovements.Name = "xtraTabPageMovements";
            this.xtraTabPageMovements.Text = "Hareketler";
            this.xtraTabControlCash.TabPages.Add(this.xtraTabPageMovements);
            this.xtraTabPagePayments.Name = "xtraTabPagePayments";
            this.xtraTabPagePayments.Text = "Tahsilatlar";
            this.xtraTabControlCash.TabPages.Add(this.xtraTabPagePayments);
            this.xtraTabControlCash.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControlCash_SelectedPageChanging);
            this.gridControl2.Size = new System.Drawing.Size(860, 300);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.ViewCollection.Add(this.gridView2);
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_ID", Caption = "Accounting_ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_Date", Caption = "Accounting_Date", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_User", Caption = "Accounting_User", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_PatientPID", Caption = "Accounting_PatientPID", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_FirmID", Caption = "Accounting_FirmID", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_Currency", Caption = "Accounting_Currency", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_BankRate", Caption = "Accounting_BankRate", Visible = true, VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_Description", Caption = "Accounting_Description", Visible = true, VisibleIndex = 7 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_TotalsPrice", Caption = "Accounting_TotalsPrice", UnboundType = DevExpress.Data.UnboundColumnType.Decimal, Visible = true, VisibleIndex = 8 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CashStatus", Caption = "CashStatus", Visible = true, VisibleIndex = 9 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Tahsil Edilen", Caption = "Tahsil Edilen", UnboundType = DevExpress.Data.UnboundColumnType.Decimal, Visible = true, VisibleIndex = 10 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Net Odenecek", Caption = "Net Odenecek", UnboundType = DevExpress.Data.UnboundColumnType.Decimal, Visible = true, VisibleIndex = 11 }});
            this.gridControl3.Size = new System.Drawing.Size(860, 300);
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.MainView = this.gridView3x;
            this.gridControl3.ViewCollection.Add(this.gridView3x);
            this.gridView3x.GridControl = this.gridControl3;
            this.gridView3x.Name = "gridView3x";
            this.gridView3x.OptionsBehavior.Editable = true;
            this.gridView3x.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_ID", Caption = "Accounting_ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_Date", Caption = "Accounting_Date", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_User", Caption = "Accounting_User", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_PatientPID", Caption = "Accounting_PatientPID", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_FirmID", Caption = "Accounting_FirmID", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_Currency", Caption = "Accounting_Currency", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_BankRate", Caption = "Accounting_BankRate", Visible = true, VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_Description", Caption = "Accounting_Description", Visible = true, VisibleIndex = 7 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CashStatus", Caption = "CashStatus", Visible = true, VisibleIndex = 8 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Accounting_Amount", Caption = "Accounting_Amount", Visible = true, VisibleIndex = 9 }});
            this.gridControl5.Size = new System.Drawing.Size(860, 200);
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.DataSource = this.tblPrescriptionBindingSource;
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.ViewCollection.Add(this.gridView5);
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KartID", Caption = "KartID", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KartAdi", Caption = "KartAdi", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Tarih", Caption = "Tarih", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Aciklama", Caption = "Aciklama", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "LotNumarasi", Caption = "LotNumarasi", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Miktar", Caption = "Miktar", Visible = true, VisibleIndex = 6 }});
            this.flpBooking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBooking.Name = "flpBooking";
            this.flpBooking.AutoScroll = true;
            this.DGwh6WoB1S.Size = new System.Drawing.Size(860, 160);
            this.DGwh6WoB1S.Name = "DGwh6WoB1S";
            this.DGwh6WoB1S.DataSource = this.tblAppointmentBindingSource;
            this.DGwh6WoB1S.MainView = this.RtEhafh0iu;
            this.DGwh6WoB1S.ViewCollection.Add(this.RtEhafh0iu);
            this.RtEhafh0iu.GridControl = this.DGwh6WoB1S;
            this.RtEhafh0iu.Name = "RtEhafh0iu";
            this.RtEhafh0iu.OptionsBehavior.Editable = false;
            this.RtEhafh0iu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "SIRA", Caption = "SIRA", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "PatientName", Caption = "PatientName", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Doctor", Caption = "Doctor", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Tarih", Caption = "Tarih", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Saat", Caption = "Saat", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Notlar", Caption = "Notlar", Visible = true, VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "debit", Caption = "debit", Visible = true, VisibleIndex = 7 }});
            this.gridControlListLayout.Size = new System.Drawing.Size(860, 200);
            this.gridControlListLayout.Name = "gridControlListLayout";
            this.gridControlListLayout.DataSource = this.tblAppointmentBindingSource;
            this.gridControlListLayout.MainView = this.re7v1ZbMbo;
            this.gridControlListLayout.ViewCollection.Add(this.re7v1ZbMbo);
            this.re7v1ZbMbo.GridControl = this.gridControlListLayout;
            this.re7v1ZbMbo.Name = "re7v1ZbMbo";
            this.re7v1ZbMbo.OptionsBehavior.Editable = false;
            this.re7v1ZbMbo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "SIRA", Caption = "SIRA", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "PatientName", Caption = "PatientName", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Doctor", Caption = "Doctor", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Tarih", Caption = "Tarih", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Saat", Caption = "Saat", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Notlar", Caption = "Notlar", Visible = true, VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "debit", Caption = "debit", Visible = true, VisibleIndex = 7 }});
            this.qlKhCPQ5T1.Size = new System.Drawing.Size(180, 22);
            this.qlKhCPQ5T1.Name = "qlKhCPQ5T1";
            this.qlKhCPQ5T1.Tag = "Randevu Tarihi";
            this.textEdit3.Size = new System.Drawing.Size(180, 22);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Tag = "Hasta seçmek için çift tıklayın";
            this.textEdit3.DoubleClick += new System.EventHandler(this.textEdit3_DoubleClick);
            this.YAlhr1529s.Size = new System.Drawing.Size(180, 22);
            this.YAlhr1529s.Name = "YAlhr1529s";
            this.YAlhr1529s.Tag = "Hasta Adı";
            this.lVIhp5ueGt.Size = new System.Drawing.Size(180, 22);
            this.lVIhp5ueGt.Name = "lVIhp5ueGt";
            this.lVIhp5ueGt.Tag = "Hasta Soyadı";
            this.xy3vsKopMS.Size = new System.Drawing.Size(180, 22);
            this.xy3vsKopMS.Name = "xy3vsKopMS";
            this.xy3vsKopMS.Tag = "Hasta No";
            this.r7KvRq94sb.Size = new System.Drawing.Size(180, 22);
            this.r7KvRq94sb.Name = "r7KvRq94sb";
            this.r7KvRq94sb.Tag = "Doktor";
            this.r7KvRq94sb.Properties.DataSource = this.tblDoctorBindingSource;
            this.r7KvRq94sb.Properties.DisplayMember = "STR_DoctorName";
            this.r7KvRq94sb.Properties.ValueMember = "INT_DoctorID";
            this.xaphGikV77.Size = new System.Drawing.Size(180, 22);
            this.xaphGikV77.Name = "xaphGikV77";
            this.xaphGikV77.Tag = "Not";
            this.eVKh1MUkDB.Size = new System.Drawing.Size(180, 22);
            this.eVKh1MUkDB.Name = "eVKh1MUkDB";
            this.eVKh1MUkDB.Tag = "Saat";
            this.LVJh07ba54.Size = new System.Drawing.Size(860, 90);
            this.LVJh07ba54.Name = "LVJh07ba54";
            this.LVJh07ba54.Tag = "Saat";
            this.LVJh07ba54.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("09:00", "09:00"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("09:30", "09:30"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("10:00", "10:00"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("10:30", "10:30"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("11:00", "11:00"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("11:30", "11:30"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("12:00", "12:00"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("12:30", "12:30"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("13:00", "13:00"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("13:30", "13:30"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("14:00", "14:00"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("14:30", "14:30"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("15:00", "15:00"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("15:30", "15:30"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("16:00", "16:00"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("16:30", "16:30"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("17:00", "17:00"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("17:30", "17:30"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("18:00", "18:00"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("18:30", "18:30")});
            this.iwW2mqs8lV.Size = new System.Drawing.Size(200, 60);
            this.iwW2mqs8lV.Name = "iwW2mqs8lV";
            this.n7e2Hdqpq4.Name = "n7e2Hdqpq4";
            this.n7e2Hdqpq4.Text = "Bugün";
            this.iwW2mqs8lV.TabPages.Add(this.n7e2Hdqpq4);
            this.flpCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCustomer.Name = "flpCustomer";
            this.flpCustomer.AutoScroll = true;
            this.gridControlCustomerList.Size = new System.Drawing.Size(860, 180);
            this.gridControlCustomerList.Name = "gridControlCustomerList";
            this.gridControlCustomerList.DataSource = this.tblCardBindingSource;
            this.gridControlCustomerList.MainView = this.grdVwCustomerList;
            this.gridControlCustomerList.ViewCollection.Add(this.grdVwCustomerList);
            this.grdVwCustomerList.GridControl = this.gridControlCustomerList;
            this.grdVwCustomerList.Name = "grdVwCustomerList";
            this.grdVwCustomerList.OptionsBehavior.Editable = false;
            this.grdVwCustomerList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Firstname", Caption = "Firstname", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Surname", Caption = "Surname", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CardType", Caption = "CardType", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "identificationNumber", Caption = "identificationNumber", Visible = true, VisibleIndex = 4 }});
            this.gridControlCostList.Size = new System.Drawing.Size(860, 120);
            this.gridControlCostList.Name = "gridControlCostList";
            this.gridControlCostList.DataSource = this.tblCardBindingSource;
            this.gridControlCostList.MainView = this.gridView_CostList;
            this.gridControlCostList.ViewCollection.Add(this.gridView_CostList);
            this.gridView_CostList.GridControl = this.gridControlCostList;
            this.gridView_CostList.Name = "gridView_CostList";
            this.gridView_CostList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Firstname", Caption = "Firstname", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Surname", Caption = "Surname", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "debit", Caption = "debit", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "credit", Caption = "credit", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "balance", Caption = "balance", Visible = true, VisibleIndex = 5 }});
            this.gridView_CostList.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView_CostList_RowClick);
            this.gridControlDoctorList.Size = new System.Drawing.Size(420, 120);
            this.gridControlDoctorList.Name = "gridControlDoctorList";
            this.gridControlDoctorList.DataSource = this.tblDoctorBindingSource;
            this.gridControlDoctorList.MainView = this.grdVwDoctorList;
            this.gridControlDoctorList.ViewCollection.Add(this.grdVwDoctorList);
            this.grdVwDoctorList.GridControl = this.gridControlDoctorList;
            this.grdVwDoctorList.Name = "grdVwDoctorList";
            this.grdVwDoctorList.OptionsBehavior.Editable = false;
            this.grdVwDoctorList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "INT_DoctorID", Caption = "INT_DoctorID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "STR_DoctorName", Caption = "STR_DoctorName", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "STR_Title", Caption = "STR_Title", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "STR_DoctorType", Caption = "STR_DoctorType", Visible = true, VisibleIndex = 3 }});
            this.xtrTabControl_Operation.Size = new System.Drawing.Size(880, 420);
            this.xtrTabControl_Operation.Name = "xtrTabControl_Operation";
            this.xtrPgPreview.Name = "xtrPgPreview";
            this.xtrPgPreview.Text = "Hasta Bilgileri";
            this.xtrTabControl_Operation.TabPages.Add(this.xtrPgPreview);
            this.flpCustomerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCustomerInfo.Name = "flpCustomerInfo";
            this.flpCustomerInfo.AutoScroll = true;
            this.firstNameEdit.Size = new System.Drawing.Size(180, 22);
            this.firstNameEdit.Name = "firstNameEdit";
            this.firstNameEdit.Tag = "Adı";
            this.firstNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblCardBindingSource, "Firstname", true));
            this.lastNameEdit.Size = new System.Drawing.Size(180, 22);
            this.lastNameEdit.Name = "lastNameEdit";
            this.lastNameEdit.Tag = "Soyadı";
            this.lastNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblCardBindingSource, "Surname", true));
            this.gridlookUp_Doctor.Size = new System.Drawing.Size(180, 22);
            this.gridlookUp_Doctor.Name = "gridlookUp_Doctor";
            this.gridlookUp_Doctor.Tag = "Muayene Eden Doktor";
            this.gridlookUp_Doctor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblCardBindingSource, "Doctor", true));
            this.gridlookUp_Doctor.Properties.DataSource = this.tblDoctorBindingSource;
            this.gridlookUp_Doctor.Properties.DisplayMember = "STR_DoctorName";
            this.gridlookUp_Doctor.Properties.ValueMember = "INT_DoctorID";
            this.dtEdit_ProcessDate.Size = new System.Drawing.Size(180, 22);
            this.dtEdit_ProcessDate.Name = "dtEdit_ProcessDate";
            this.dtEdit_ProcessDate.Tag = "Muayene Tarihi";
            this.dtEdit_ProcessDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblCardBindingSource, "firstVisitDate", true));
            this.memoEdit_Description.Size = new System.Drawing.Size(400, 60);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Tag = "Açıklama";
            this.memoEdit_Description.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblCardBindingSource, "SpecialNote", true));
            this.gridControlContactList.Size = new System.Drawing.Size(860, 140);
            this.gridControlContactList.Name = "gridControlContactList";
            this.gridControlContactList.DataSource = this.tblContactBindingSource;
            this.gridControlContactList.MainView = this.grdVwContactList;
            this.gridControlContactList.ViewCollection.Add(this.grdVwContactList);
            this.grdVwContactList.GridControl = this.gridControlContactList;
            this.grdVwContactList.Name = "grdVwContactList";
            this.grdVwContactList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CustomerID", Caption = "CustomerID", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ContactName", Caption = "ContactName", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Phone", Caption = "Phone", Visible = true, VisibleIndex = 3 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Mobile", Caption = "Mobile", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Email", Caption = "Email", Visible = true, VisibleIndex = 5 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Address", Caption = "Address", Visible = true, VisibleIndex = 6 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "City", Caption = "City", Visible = true, VisibleIndex = 7 }});
            this.flpTeam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpTeam.Name = "flpTeam";
            this.flpTeam.AutoScroll = true;
            this.txtEdt_PreviewDoctor.Size = new System.Drawing.Size(180, 22);
            this.txtEdt_PreviewDoctor.Name = "txtEdt_PreviewDoctor";
            this.txtEdt_PreviewDoctor.Tag = "Doktor";
            this.gridControlTeam.Size = new System.Drawing.Size(420, 120);
            this.gridControlTeam.Name = "gridControlTeam";
            this.gridControlTeam.MainView = this.grdVwTeam;
            this.gridControlTeam.ViewCollection.Add(this.grdVwTeam);
            this.grdVwTeam.GridControl = this.gridControlTeam;
            this.grdVwTeam.Name = "grdVwTeam";
            this.grdVwTeam.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Visible", Caption = "Visible", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "TeamUser", Caption = "TeamUser", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ModifiedBy", Caption = "ModifiedBy", Visible = true, VisibleIndex = 3 }});
            this.txteRadyolog.Size = new System.Drawing.Size(180, 22);
            this.txteRadyolog.Name = "txteRadyolog";
            this.txteRadyolog.Tag = "Radyolog";
            this.gridControlProcessDelivered.Size = new System.Drawing.Size(420, 120);
            this.gridControlProcessDelivered.Name = "gridControlProcessDelivered";
            this.gridControlProcessDelivered.MainView = this.gridView_ProcessDelivered;
            this.gridControlProcessDelivered.ViewCollection.Add(this.gridView_ProcessDelivered);
            this.gridView_ProcessDelivered.GridControl = this.gridControlProcessDelivered;
            this.gridView_ProcessDelivered.Name = "gridView_ProcessDelivered";
            this.gridView_ProcessDelivered.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Visible", Caption = "Visible", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "TeamUser", Caption = "TeamUser", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ModifiedBy", Caption = "ModifiedBy", Visible = true, VisibleIndex = 3 }});
            this.txteAsistani.Size = new System.Drawing.Size(180, 22);
            this.txteAsistani.Name = "txteAsistani";
            this.txteAsistani.Tag = "Asistan";
            this.gridControlAnesTeam.Size = new System.Drawing.Size(420, 120);
            this.gridControlAnesTeam.Name = "gridControlAnesTeam";
            this.gridControlAnesTeam.MainView = this.gridView_AnesTeam;
            this.gridControlAnesTeam.ViewCollection.Add(this.gridView_AnesTeam);
            this.gridView_AnesTeam.GridControl = this.gridControlAnesTeam;
            this.gridView_AnesTeam.Name = "gridView_AnesTeam";
            this.gridView_AnesTeam.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Visible", Caption = "Visible", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "TeamUser", Caption = "TeamUser", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ModifiedBy", Caption = "ModifiedBy", Visible = true, VisibleIndex = 3 }});
            this.txtEdit_Nurse.Size = new System.Drawing.Size(180, 22);
            this.txtEdit_Nurse.Name = "txtEdit_Nurse";
            this.txtEdit_Nurse.Tag = "Hemşire";
            this.gridControlNurse.Size = new System.Drawing.Size(420, 120);
            this.gridControlNurse.Name = "gridControlNurse";
            this.gridControlNurse.MainView = this.gridView_Nurse;
            this.gridControlNurse.ViewCollection.Add(this.gridView_Nurse);
            this.gridView_Nurse.GridControl = this.gridControlNurse;
            this.gridView_Nurse.Name = "gridView_Nurse";
            this.gridView_Nurse.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ID", Caption = "ID", Visible = true, VisibleIndex = 0 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Visible", Caption = "Visible", Visible = true, VisibleIndex = 1 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "TeamUser", Caption = "TeamUser", Visible = true, VisibleIndex = 2 },
            new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ModifiedBy", Caption = "ModifiedBy", Visible = true, VisibleIndex = 3 }});
            this.xpgDashboard.Controls.Add(this.xtraTabControl1);
            this.xpgDashboard.Controls.Add(this.tabMainPage);
            this.ItemPage_PatientBase.Controls.Add(this.flpPatientBase);
            this.flpPatientBase.Controls.Add(this.lue_Area);
            this.flpPatientBase.Controls.Add(this.gridControl1);
            this.flpPatientBase.Controls.Add(this.kartImg);
            this.flpPatientBase.Controls.Add(this.btnTakePatientPhoto);
            this.flpPatientBase.Controls.Add(this.btnMouthPieceWebcam);
            this.flpPatientBase.Controls.Add(this.btnRvg);
            this.flpPatientBase.Controls.Add(this.btnPanoramic);
            this.flpPatientBase.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage3.Controls.Add(this.flpTreatment);
            this.flpTreatment.Controls.Add(this.dentistDentalChart_Home);
            this.flpTreatment.Controls.Add(this.lue_surface);
            this.flpTreatment.Controls.Add(this.lue_Treatment);
            this.flpTreatment.Controls.Add(this.cmb_richReportTreatment);
            this.flpTreatment.Controls.Add(this.cmb_chartOperation);
            this.flpTreatment.Controls.Add(this.chr_cmbLocation);
            this.flpTreatment.Controls.Add(this.LO0Re4vqXx);
            this.flpTreatment.Controls.Add(this.trackBarControl1);
            this.flpTreatment.Controls.Add(this.btnRefreshHistory);
            this.flpTreatment.Controls.Add(this.gridControl4);
            this.flpTreatment.Controls.Add(this.historyGridControl);
            this.flpTreatment.Controls.Add(this.gridControlTreatments);
            this.flpTreatment.Controls.Add(this.FVTyungSns);
            this.flpTreatment.Controls.Add(this.gridControlPeridontal);
            this.flpTreatment.Controls.Add(this.txtHistoryID);
            this.flpTreatment.Controls.Add(this.searchTbCardNo2);
            this.flpTreatment.Controls.Add(this.refreshButton);
            this.flpTreatment.Controls.Add(this.xtraTabControl5);
            this.flpTreatment.Controls.Add(this.comboBoxEdit1);
            this.flpTreatment.Controls.Add(this.krTQZp6bDG);
            this.xtraTabPageCash.Controls.Add(this.flpPatientCash);
            this.flpPatientCash.Controls.Add(this.Q0lREanBeF);
            this.flpPatientCash.Controls.Add(this.zCtR0tKqrc);
            this.flpPatientCash.Controls.Add(this.yy7RNUfo32);
            this.flpPatientCash.Controls.Add(this.dateEdit15);
            this.flpPatientCash.Controls.Add(this.dateEdit16);
            this.flpPatientCash.Controls.Add(this.gridControlCashHistory);
            this.flpPatientCash.Controls.Add(this.gridControl10);
            this.flpPatientCash.Controls.Add(this.gridControlInvoiceLines);
            this.flpPatientCash.Controls.Add(this.gridControl_invoiceList);
            this.xtraTabPageAnamnesis.Controls.Add(this.flpAnamnesis);
            this.flpAnamnesis.Controls.Add(this.gridControlAnamnesis);
            this.flpAnamnesis.Controls.Add(this.gridControlUsedMedicine);
            this.flpAnamnesis.Controls.Add(this.gridControlAllergy);
            this.flpAnamnesis.Controls.Add(this.gridControlOtherAnamnesis);
            this.xtraTabPagePictures.Controls.Add(this.flpPictures);
            this.flpPictures.Controls.Add(this.istasyonCtl);
            this.flpPictures.Controls.Add(this.xG0yG8n0Yv);
            this.flpPictures.Controls.Add(this.C6pyn89Isc);
            this.flpPictures.Controls.Add(this.SubygfeApU);
            this.flpPictures.Controls.Add(this.btnDeletePictures);
            this.flpPictures.Controls.Add(this.btnSelectAllPictures);
            this.flpPictures.Controls.Add(this.btnRefreshPictures);
            this.flpPictures.Controls.Add(this.Cvl7jt9sgl);
            this.flpPictures.Controls.Add(this.panel1);
            this.ItemPage_PatientSearch.Controls.Add(this.flpSearch);
            this.flpSearch.Controls.Add(this.spn_CardNo);
            this.flpSearch.Controls.Add(this.rb_CardNo);
            this.flpSearch.Controls.Add(this.gridControlSearch);
            this.flpSearch.Controls.Add(this.gridControlProducts);
            this.flpSearch.Controls.Add(this.njOQzB2wwE);
            this.ItemPageAppoinment.Controls.Add(this.schedulerControl1);
            this.hp3_3.Controls.Add(this.flpAppointment);
            this.flpAppointment.Controls.Add(this.doctorControl);
            this.flpAppointment.Controls.Add(this.lue_resourceName);
            this.flpAppointment.Controls.Add(this.appPasttimeBox);
            this.xtabPageCashRegistration.Controls.Add(this.flpCash);
            this.flpCash.Controls.Add(this.txtcashID);
            this.flpCash.Controls.Add(this.dtStartDate);
            this.flpCash.Controls.Add(this.dtEndDate);
            this.flpCash.Controls.Add(this.btnCurrentPatient);
            this.flpCash.Controls.Add(this.txtCmbPatient);
            this.flpCash.Controls.Add(this.txtCmbPatientSurnname);
            this.flpCash.Controls.Add(this.txtDoctorID);
            this.flpCash.Controls.Add(this.xtraTabControlCash);
            this.xtraTabPageMovements.Controls.Add(this.gridControl2);
            this.xtraTabPagePayments.Controls.Add(this.gridControl3);
            this.hp2_2.Controls.Add(this.gridControl5);
            this.hp1_1.Controls.Add(this.flpBooking);
            this.flpBooking.Controls.Add(this.DGwh6WoB1S);
            this.hp4_4.Controls.Add(this.gridControlListLayout);
            this.flpBooking.Controls.Add(this.qlKhCPQ5T1);
            this.flpBooking.Controls.Add(this.textEdit3);
            this.flpBooking.Controls.Add(this.YAlhr1529s);
            this.flpBooking.Controls.Add(this.lVIhp5ueGt);
            this.flpBooking.Controls.Add(this.xy3vsKopMS);
            this.flpBooking.Controls.Add(this.r7KvRq94sb);
            this.flpBooking.Controls.Add(this.xaphGikV77);
            this.flpBooking.Controls.Add(this.eVKh1MUkDB);
            this.flpBooking.Controls.Add(this.LVJh07ba54);
            this.flpBooking.Controls.Add(this.iwW2mqs8lV);
            this.xpgCustomerTreeResults.Controls.Add(this.flpCustomer);
            this.flpCustomer.Controls.Add(this.gridControlCustomerList);
            this.flpCustomer.Controls.Add(this.gridControlCostList);
            this.flpCustomer.Controls.Add(this.gridControlDoctorList);
            this.flpCustomer.Controls.Add(this.xtrTabControl_Operation);
            this.xtrPgPreview.Controls.Add(this.flpCustomerInfo);
            this.flpCustomerInfo.Controls.Add(this.firstNameEdit);
            this.flpCustomerInfo.Controls.Add(this.lastNameEdit);
            this.flpCustomerInfo.Controls.Add(this.gridlookUp_Doctor);
            this.flpCustomerInfo.Controls.Add(this.dtEdit_ProcessDate);
            this.flpCustomerInfo.Controls.Add(this.memoEdit_Description);
            this.flpCustomerInfo.Controls.Add(this.gridControlContactList);
            this.xtrPgTeam.Controls.Add(this.flpTeam);
            this.flpTeam.Controls.Add(this.txtEdt_PreviewDoctor);
            this.flpTeam.Controls.Add(this.gridControlTeam);
            this.flpTeam.Controls.Add(this.txteRadyolog);
            this.flpTeam.Controls.Add(this.gridControlProcessDelivered);
            this.flpTeam.Controls.Add(this.txteAsistani);
            this.flpTeam.Controls.Add(this.gridControlAnesTeam);
            this.flpTeam.Controls.Add(this.txtEdit_Nurse);
            this.flpTeam.Controls.Add(this.gridControlNurse);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTreatments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FRAye5hSmE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FVTyungSns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAllTreatments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPeridontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPeridontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCashHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lGgRpmxVGO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoiceLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hOeQFRg4wW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_invoiceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_invoiceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnamnesis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnamnesis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUsedMedicine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsedMedicine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAllergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAllergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOtherAnamnesis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOtherAnamnesis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SMx2FFGZIG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGwh6WoB1S)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RtEhafh0iu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re7v1ZbMbo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCustomerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwCustomerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCostList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CostList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDoctorList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwDoctorList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContactList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwContactList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProcessDelivered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ProcessDelivered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnesTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_AnesTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Nurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.Controls.Add(this.xtrTabControl_Main);
            this.Controls.Add(this.ribbonControl);
            this.ClientSize = new System.Drawing.Size(1000, 760);
            this.Name = "frmAnaMenu";
            this.Text = "QuaroRen";
            this.Load += new System.EventHandler(this.frmAnaMenu_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAnaMenu_FormClosing);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAna_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.iSaveLooknfeel_FormClosed);
            this.ResumeLayout(false);
        }
    }
}

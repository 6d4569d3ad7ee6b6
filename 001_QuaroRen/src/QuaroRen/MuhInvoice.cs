/*
 * Builds a printable DevExpress report for one cash id. The constructor first lays out the bands
 * and controls, then fills three tables of one shared dataset through table adapters, each query
 * keyed by the same id. A header of fixed clinic labels prints once, followed by two detail
 * reports. Both detail reports are bound to the cash-history table, so each cash row prints twice:
 * at level 0 with date, description, type and amount, and at level 1 with date, description and
 * amount. Each detail report ends in a footer whose labels bind to the amount column with two
 * decimals.
 */
namespace QuaroRen
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Barcode;
    using DevExpress.Utils;
    using System.Drawing.Drawing2D;
    using DevExpress.LookAndFeel;
    using DevExpress.Data.ExpressionEditor;
    using System.Diagnostics.Eventing.Reader;
    using System.Data.SqlClient;


    /// <summary>
    /// The margin bands and the main detail band all have zero height and the top and bottom
    /// margins are 0, so the report header starts at the page's top edge.
    /// </summary>
    public class MuhInvoice : DevExpress.XtraReports.UI.XtraReport
	{
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Single data source shared by both detail reports; it is empty until the constructor's
        /// fills run.
        /// </summary>
        DentisDataSet dentisDataSet1;

        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.DetailBand detailBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DentisDataSetTableAdapters.tblHistoryTableAdapter tblHistoryTableAdapter1;
        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand1;
        private DevExpress.XtraReports.UI.XRLabel lblBranch;
        private DevExpress.XtraReports.UI.XRLabel lblClinicInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblEmail;
        private DevExpress.XtraReports.UI.XRLabel lblColon;
        private DevExpress.XtraReports.UI.XRLabel lblClinicInfo4;
        private DevExpress.XtraReports.UI.XRLabel lblClinicInfo5;
        private DevExpress.XtraReports.UI.XRLabel lblClinicInfo2;
        private DevExpress.XtraReports.UI.XRLabel lblClinicInfo3;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderRight;
        private DevExpress.XtraReports.UI.XRLabel lblClinicCaption;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRLabel lblDoctorDetails;
        private DevExpress.XtraReports.UI.XRLabel lblDoctorExtra;
        private DevExpress.XtraReports.UI.XRLabel lblDoctorCaption;
        private DevExpress.XtraReports.UI.XRLabel lblClinicName;
        /// <summary>
        /// Printed before transactionsReport because its Level is 0 and the other's is 1; both read
        /// tblCashHistory through the same adapter.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand cashHistoryReport;
        private DevExpress.XtraReports.UI.DetailBand cashHistoryDetail;
        private DevExpress.XtraReports.UI.ReportHeaderBand cashHistoryHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand cashHistoryFooter;
        private DevExpress.XtraReports.UI.XRLabel lblDateTimeHeader;
        private DevExpress.XtraReports.UI.XRLine lineCashHeader;
        private DevExpress.XtraReports.UI.XRLabel lblDescriptionHeader;
        private DevExpress.XtraReports.UI.XRLabel lblAmountHeader;
        private DevExpress.XtraReports.UI.XRLabel lblAmount;
        private DevExpress.XtraReports.UI.XRLabel lblDescription;
        /// <summary>
        /// Uses the {0:g} format, which is the current culture's short date followed by short time.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblDateTime;
        private DevExpress.XtraReports.UI.XRLine lineCashFooterTop;
        private DevExpress.XtraReports.UI.XRLabel lblTotalBalanceCaption;
        private DevExpress.XtraReports.UI.XRLabel lblTotalBalance;
        private DevExpress.XtraReports.UI.XRLine lineCashFooterBottom;
        private DentisDataSetTableAdapters.tblCashHistoryTableAdapter tblCashHistoryTableAdapter1;
        private DevExpress.XtraReports.UI.XRLabel lblTransType;
        private DevExpress.XtraReports.UI.XRLabel lblTransTypeHeader;
        private DevExpress.XtraReports.UI.DetailReportBand transactionsReport;
        private DevExpress.XtraReports.UI.DetailBand transactionsDetail;
        private DevExpress.XtraReports.UI.XRLine lineTransTotal;
        private DevExpress.XtraReports.UI.XRLabel lblTransTotalCaption;
        private DevExpress.XtraReports.UI.XRLabel lblTransTotal;
        private DevExpress.XtraReports.UI.XRLine lineTransDescriptionHeader;
        private DevExpress.XtraReports.UI.XRLabel lblTransDescriptionHeader;
        private DevExpress.XtraReports.UI.XRLabel lblDebitCreditHeader;
        private DevExpress.XtraReports.UI.XRLabel lblTransAmountHeader;
        private DevExpress.XtraReports.UI.XRLine lineTransAmountHeader;
        private DevExpress.XtraReports.UI.XRLine lineDebitCreditHeader;
        private DentisDataSetTableAdapters.tblUserTableAdapter tblUserTableAdapter1;
        private DevExpress.XtraReports.UI.ReportFooterBand transactionsFooter;
        /// <summary>
        /// Sits in the second footer in dark red, bound to transAmount with format {0:0.00}, so
        /// 1234.5 prints as 1234.50.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblNetBalance;
        private DevExpress.XtraReports.UI.XRLabel lblNetBalanceCaption;
        private DevExpress.XtraReports.UI.XRLine lineNetBalance;
        private DevExpress.XtraReports.UI.ReportHeaderBand transactionsHeader;
        private DevExpress.XtraReports.UI.XRLabel lblTransAmount;
        private DevExpress.XtraReports.UI.XRLabel lblTransDescription;
        private DevExpress.XtraReports.UI.XRLabel lblTransDateTime;

        /// <summary>
        /// The invoice of one cash-book movement (its Accounting_ID): its lines, the treatment entries
        /// of its patient and the users who recorded the lines. An unknown id gives an empty invoice.
        /// </summary>
        public MuhInvoice(long cashId)
		{
			// Must come first because it creates the dataset and the adapters; filling any earlier
			// would dereference null fields.
			InitializeComponent();
			// Every adapter has ClearBeforeFill set, so each fill replaces the table's rows rather
			// than appending to them, and each table then holds only the rows returned for this
			// id.
			tblCashHistoryTableAdapter1.FillByCashID(dentisDataSet1.tblCashHistory, cashId);
			tblHistoryTableAdapter1.FillByCashID(dentisDataSet1.tblHistory, cashId);
			tblUserTableAdapter1.FillByCashID(dentisDataSet1.tblUser, cashId);
		}

        protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose call, and the null check
			// covers the case where no components were ever added.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs in both the explicit and the finalizer path, so the report's own resources are
			// always released.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every band and control, sets their positions and bindings, then adds the bands
		/// to the report. The BeginInit and EndInit calls bracket the dataset and the report so
		/// their settings take effect together at EndInit.
		/// </summary>
		private void InitializeComponent() 
		{
                DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
                DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
                DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
                DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
                this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
                this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
                this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
                this.lblNetBalance = new DevExpress.XtraReports.UI.XRLabel();
                this.lblNetBalanceCaption = new DevExpress.XtraReports.UI.XRLabel();
                this.lineNetBalance = new DevExpress.XtraReports.UI.XRLine();
                this.reportHeaderBand1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
                this.lblBranch = new DevExpress.XtraReports.UI.XRLabel();
                this.lblClinicInfo1 = new DevExpress.XtraReports.UI.XRLabel();
                this.lblEmail = new DevExpress.XtraReports.UI.XRLabel();
                this.lblColon = new DevExpress.XtraReports.UI.XRLabel();
                this.lblClinicInfo4 = new DevExpress.XtraReports.UI.XRLabel();
                this.lblClinicInfo5 = new DevExpress.XtraReports.UI.XRLabel();
                this.lblClinicInfo2 = new DevExpress.XtraReports.UI.XRLabel();
                this.lblClinicInfo3 = new DevExpress.XtraReports.UI.XRLabel();
                this.lblHeaderRight = new DevExpress.XtraReports.UI.XRLabel();
                this.lblClinicCaption = new DevExpress.XtraReports.UI.XRLabel();
                this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
                this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
                this.lblDoctorDetails = new DevExpress.XtraReports.UI.XRLabel();
                this.lblDoctorExtra = new DevExpress.XtraReports.UI.XRLabel();
                this.lblDoctorCaption = new DevExpress.XtraReports.UI.XRLabel();
                this.lblClinicName = new DevExpress.XtraReports.UI.XRLabel();
                this.cashHistoryReport = new DevExpress.XtraReports.UI.DetailReportBand();
                this.cashHistoryDetail = new DevExpress.XtraReports.UI.DetailBand();
                this.lblTransType = new DevExpress.XtraReports.UI.XRLabel();
                this.lblAmount = new DevExpress.XtraReports.UI.XRLabel();
                this.lblDescription = new DevExpress.XtraReports.UI.XRLabel();
                this.lblDateTime = new DevExpress.XtraReports.UI.XRLabel();
                this.cashHistoryHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
                this.lblTransTypeHeader = new DevExpress.XtraReports.UI.XRLabel();
                this.lblDateTimeHeader = new DevExpress.XtraReports.UI.XRLabel();
                this.lineCashHeader = new DevExpress.XtraReports.UI.XRLine();
                this.lblDescriptionHeader = new DevExpress.XtraReports.UI.XRLabel();
                this.lblAmountHeader = new DevExpress.XtraReports.UI.XRLabel();
                this.cashHistoryFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
                this.lineCashFooterBottom = new DevExpress.XtraReports.UI.XRLine();
                this.lblTotalBalanceCaption = new DevExpress.XtraReports.UI.XRLabel();
                this.lblTotalBalance = new DevExpress.XtraReports.UI.XRLabel();
                this.lineCashFooterTop = new DevExpress.XtraReports.UI.XRLine();
                this.tblCashHistoryTableAdapter1 = new QuaroRen.DentisDataSetTableAdapters.tblCashHistoryTableAdapter();
                this.dentisDataSet1 = new QuaroRen.DentisDataSet();
                this.tblHistoryTableAdapter1 = new QuaroRen.DentisDataSetTableAdapters.tblHistoryTableAdapter();
                this.transactionsReport = new DevExpress.XtraReports.UI.DetailReportBand();
                this.transactionsDetail = new DevExpress.XtraReports.UI.DetailBand();
                this.lblTransAmount = new DevExpress.XtraReports.UI.XRLabel();
                this.lblTransDescription = new DevExpress.XtraReports.UI.XRLabel();
                this.lblTransDateTime = new DevExpress.XtraReports.UI.XRLabel();
                this.transactionsFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
                this.lblTransTotalCaption = new DevExpress.XtraReports.UI.XRLabel();
                this.lblTransTotal = new DevExpress.XtraReports.UI.XRLabel();
                this.lineTransTotal = new DevExpress.XtraReports.UI.XRLine();
                this.transactionsHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
                this.lblDebitCreditHeader = new DevExpress.XtraReports.UI.XRLabel();
                this.lblTransDescriptionHeader = new DevExpress.XtraReports.UI.XRLabel();
                this.lblTransAmountHeader = new DevExpress.XtraReports.UI.XRLabel();
                this.lineDebitCreditHeader = new DevExpress.XtraReports.UI.XRLine();
                this.lineTransAmountHeader = new DevExpress.XtraReports.UI.XRLine();
                this.lineTransDescriptionHeader = new DevExpress.XtraReports.UI.XRLine();
                this.tblUserTableAdapter1 = new QuaroRen.DentisDataSetTableAdapters.tblUserTableAdapter();
                ((System.ComponentModel.ISupportInitialize)(this.dentisDataSet1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
                // 
                // topMarginBand1
                // 
                this.topMarginBand1.HeightF = 0F;
                this.topMarginBand1.Name = "topMarginBand1";
                this.topMarginBand1.StylePriority.UseTextAlignment = false;
                // 
                // detailBand1
                // 
                this.detailBand1.Expanded = false;
                this.detailBand1.HeightF = 0F;
                this.detailBand1.Name = "detailBand1";
                // 
                // bottomMarginBand1
                // 
                this.bottomMarginBand1.HeightF = 0F;
                this.bottomMarginBand1.Name = "bottomMarginBand1";
                // 
                // lblNetBalance
                // 
                this.lblNetBalance.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblCashHistory.transAmount")});
                this.lblNetBalance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
                this.lblNetBalance.ForeColor = System.Drawing.Color.DarkRed;
                this.lblNetBalance.LocationFloat = new DevExpress.Utils.PointFloat(538.5416F, 55F);
                this.lblNetBalance.Name = "lblNetBalance";
                this.lblNetBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblNetBalance.SizeF = new System.Drawing.SizeF(101.4584F, 19.875F);
                this.lblNetBalance.StylePriority.UseFont = false;
                this.lblNetBalance.StylePriority.UseForeColor = false;
                xrSummary1.FormatString = "{0:0.00}";
                this.lblNetBalance.Summary = xrSummary1;
                // 
                // lblNetBalanceCaption
                // 
                this.lblNetBalanceCaption.LocationFloat = new DevExpress.Utils.PointFloat(358.3334F, 55F);
                this.lblNetBalanceCaption.Name = "lblNetBalanceCaption";
                this.lblNetBalanceCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblNetBalanceCaption.SizeF = new System.Drawing.SizeF(133.7516F, 19.88F);
                this.lblNetBalanceCaption.StylePriority.UseTextAlignment = false;
                this.lblNetBalanceCaption.Text = "Net Balance :";
                this.lblNetBalanceCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                // 
                // lineNetBalance
                // 
                this.lineNetBalance.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                this.lineNetBalance.LocationFloat = new DevExpress.Utils.PointFloat(343.7501F, 40.00003F);
                this.lineNetBalance.Name = "lineNetBalance";
                this.lineNetBalance.SizeF = new System.Drawing.SizeF(300F, 3.041664F);
                // 
                // reportHeaderBand1
                // 
                this.reportHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblBranch,
            this.lblClinicInfo1,
            this.lblEmail,
            this.lblColon,
            this.lblClinicInfo4,
            this.lblClinicInfo5,
            this.lblClinicInfo2,
            this.lblClinicInfo3,
            this.lblHeaderRight,
            this.lblClinicCaption,
            this.lblTitle,
            this.lblAddress,
            this.lblDoctorDetails,
            this.lblDoctorExtra,
            this.lblDoctorCaption,
            this.lblClinicName});
                this.reportHeaderBand1.HeightF = 226.3751F;
                this.reportHeaderBand1.Name = "reportHeaderBand1";
                // 
                // lblBranch
                // 
                this.lblBranch.LocationFloat = new DevExpress.Utils.PointFloat(297.9167F, 190.8751F);
                this.lblBranch.Name = "lblBranch";
                this.lblBranch.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblBranch.SizeF = new System.Drawing.SizeF(120.8333F, 17.79169F);
                this.lblBranch.Text = "Branch";
                // 
                // lblClinicInfo1
                // 
                this.lblClinicInfo1.LocationFloat = new DevExpress.Utils.PointFloat(494.7918F, 77F);
                this.lblClinicInfo1.Name = "lblClinicInfo1";
                this.lblClinicInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblClinicInfo1.SizeF = new System.Drawing.SizeF(146.2499F, 17F);
                this.lblClinicInfo1.Text = "lblClinicInfo1";
                // 
                // lblEmail
                // 
                this.lblEmail.LocationFloat = new DevExpress.Utils.PointFloat(162.5F, 190.8751F);
                this.lblEmail.Name = "lblEmail";
                this.lblEmail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblEmail.SizeF = new System.Drawing.SizeF(120.8333F, 17.79169F);
                this.lblEmail.Text = "E-Mail";
                // 
                // lblColon
                // 
                this.lblColon.LocationFloat = new DevExpress.Utils.PointFloat(283.3333F, 190.8751F);
                this.lblColon.Name = "lblColon";
                this.lblColon.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblColon.SizeF = new System.Drawing.SizeF(14.58334F, 17.79169F);
                this.lblColon.Text = ":";
                // 
                // lblClinicInfo4
                // 
                this.lblClinicInfo4.LocationFloat = new DevExpress.Utils.PointFloat(494.7918F, 122F);
                this.lblClinicInfo4.Name = "lblClinicInfo4";
                this.lblClinicInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblClinicInfo4.SizeF = new System.Drawing.SizeF(146.2499F, 14F);
                this.lblClinicInfo4.Text = "lblClinicInfo4";
                // 
                // lblClinicInfo5
                // 
                this.lblClinicInfo5.LocationFloat = new DevExpress.Utils.PointFloat(494.7918F, 137.5F);
                this.lblClinicInfo5.Name = "lblClinicInfo5";
                this.lblClinicInfo5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblClinicInfo5.SizeF = new System.Drawing.SizeF(146.2499F, 14F);
                this.lblClinicInfo5.Text = "lblClinicInfo5";
                // 
                // lblClinicInfo2
                // 
                this.lblClinicInfo2.LocationFloat = new DevExpress.Utils.PointFloat(494.7918F, 94F);
                this.lblClinicInfo2.Name = "lblClinicInfo2";
                this.lblClinicInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblClinicInfo2.SizeF = new System.Drawing.SizeF(146.2499F, 14F);
                this.lblClinicInfo2.Text = "lblClinicInfo2";
                // 
                // lblClinicInfo3
                // 
                this.lblClinicInfo3.LocationFloat = new DevExpress.Utils.PointFloat(494.7918F, 108F);
                this.lblClinicInfo3.Name = "lblClinicInfo3";
                this.lblClinicInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblClinicInfo3.SizeF = new System.Drawing.SizeF(146.2499F, 14F);
                this.lblClinicInfo3.Text = "lblClinicInfo3";
                // 
                // lblHeaderRight
                // 
                this.lblHeaderRight.LocationFloat = new DevExpress.Utils.PointFloat(525F, 37.58334F);
                this.lblHeaderRight.Name = "lblHeaderRight";
                this.lblHeaderRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblHeaderRight.SizeF = new System.Drawing.SizeF(116.0417F, 23F);
                this.lblHeaderRight.Text = "lblHeaderRight";
                // 
                // lblClinicCaption
                // 
                this.lblClinicCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 137.5F);
                this.lblClinicCaption.Name = "lblClinicCaption";
                this.lblClinicCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblClinicCaption.SizeF = new System.Drawing.SizeF(147.9167F, 17.79169F);
                this.lblClinicCaption.Text = "Dental Chamber";
                // 
                // lblTitle
                // 
                this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 20F);
                this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
                this.lblTitle.Name = "lblTitle";
                this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblTitle.SizeF = new System.Drawing.SizeF(650F, 37.58334F);
                this.lblTitle.StylePriority.UseFont = false;
                this.lblTitle.StylePriority.UseTextAlignment = false;
                this.lblTitle.Text = "Powered Software By Contoso";
                this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // 
                // lblAddress
                // 
                this.lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 62.5F);
                this.lblAddress.Name = "lblAddress";
                this.lblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblAddress.SizeF = new System.Drawing.SizeF(331.6667F, 64.58333F);
                this.lblAddress.Text = "lblAddress";
                // 
                // lblDoctorDetails
                // 
                this.lblDoctorDetails.LocationFloat = new DevExpress.Utils.PointFloat(162.5F, 155.2917F);
                this.lblDoctorDetails.Name = "lblDoctorDetails";
                this.lblDoctorDetails.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblDoctorDetails.SizeF = new System.Drawing.SizeF(296.875F, 17.79169F);
                this.lblDoctorDetails.Text = "lblDoctorDetails";
                // 
                // lblDoctorExtra
                // 
                this.lblDoctorExtra.LocationFloat = new DevExpress.Utils.PointFloat(162.5F, 173.0834F);
                this.lblDoctorExtra.Name = "lblDoctorExtra";
                this.lblDoctorExtra.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblDoctorExtra.SizeF = new System.Drawing.SizeF(296.875F, 17.79169F);
                this.lblDoctorExtra.Text = "lblDoctorExtra";
                // 
                // lblDoctorCaption
                // 
                this.lblDoctorCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 155.2917F);
                this.lblDoctorCaption.Name = "lblDoctorCaption";
                this.lblDoctorCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblDoctorCaption.SizeF = new System.Drawing.SizeF(147.9167F, 17.79169F);
                this.lblDoctorCaption.Text = "Doctor Details";
                // 
                // lblClinicName
                // 
                this.lblClinicName.LocationFloat = new DevExpress.Utils.PointFloat(162.5F, 137.5F);
                this.lblClinicName.Name = "lblClinicName";
                this.lblClinicName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblClinicName.SizeF = new System.Drawing.SizeF(296.875F, 17.79169F);
                this.lblClinicName.Text = "lblClinicName";
                // 
                // cashHistoryReport
                // 
                this.cashHistoryReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.cashHistoryDetail,
            this.cashHistoryHeader,
            this.cashHistoryFooter});
                this.cashHistoryReport.DataAdapter = this.tblCashHistoryTableAdapter1;
                this.cashHistoryReport.DataMember = "tblCashHistory";
                this.cashHistoryReport.DataSource = this.dentisDataSet1;
                this.cashHistoryReport.Level = 0;
                this.cashHistoryReport.Name = "cashHistoryReport";
                // 
                // cashHistoryDetail
                // 
                this.cashHistoryDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTransType,
            this.lblAmount,
            this.lblDescription,
            this.lblDateTime});
                this.cashHistoryDetail.HeightF = 17F;
                this.cashHistoryDetail.Name = "cashHistoryDetail";
                // 
                // lblTransType
                // 
                this.lblTransType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblCashHistory.transTypeValue")});
                this.lblTransType.LocationFloat = new DevExpress.Utils.PointFloat(437.5001F, 0F);
                this.lblTransType.Name = "lblTransType";
                this.lblTransType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblTransType.SizeF = new System.Drawing.SizeF(53.54318F, 17F);
                this.lblTransType.Text = "lblTransType";
                // 
                // lblAmount
                // 
                this.lblAmount.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblCashHistory.transAmount", "{0:0.00}")});
                this.lblAmount.LocationFloat = new DevExpress.Utils.PointFloat(538.5416F, 0F);
                this.lblAmount.Name = "lblAmount";
                this.lblAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblAmount.SizeF = new System.Drawing.SizeF(101.4584F, 17F);
                xrSummary2.FormatString = "{0:0.00}";
                this.lblAmount.Summary = xrSummary2;
                this.lblAmount.Text = "lblAmount";
                // 
                // lblDescription
                // 
                this.lblDescription.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblCashHistory.description")});
                this.lblDescription.LocationFloat = new DevExpress.Utils.PointFloat(142.7084F, 0F);
                this.lblDescription.Name = "lblDescription";
                this.lblDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblDescription.SizeF = new System.Drawing.SizeF(256.2499F, 17F);
                this.lblDescription.Text = "lblDescription";
                // 
                // lblDateTime
                // 
                this.lblDateTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblCashHistory.datetime", "{0:g}")});
                this.lblDateTime.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
                this.lblDateTime.Name = "lblDateTime";
                this.lblDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblDateTime.SizeF = new System.Drawing.SizeF(107.2917F, 17F);
                this.lblDateTime.Text = "lblDateTime";
                // 
                // cashHistoryHeader
                // 
                this.cashHistoryHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTransTypeHeader,
            this.lblDateTimeHeader,
            this.lineCashHeader,
            this.lblDescriptionHeader,
            this.lblAmountHeader});
                this.cashHistoryHeader.HeightF = 19.79167F;
                this.cashHistoryHeader.Name = "cashHistoryHeader";
                // 
                // lblTransTypeHeader
                // 
                this.lblTransTypeHeader.LocationFloat = new DevExpress.Utils.PointFloat(405.0433F, 0F);
                this.lblTransTypeHeader.Name = "lblTransTypeHeader";
                this.lblTransTypeHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblTransTypeHeader.SizeF = new System.Drawing.SizeF(86F, 16.125F);
                this.lblTransTypeHeader.Text = "Tran.Type";
                // 
                // lblDateTimeHeader
                // 
                this.lblDateTimeHeader.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
                this.lblDateTimeHeader.Name = "lblDateTimeHeader";
                this.lblDateTimeHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblDateTimeHeader.SizeF = new System.Drawing.SizeF(107.2917F, 16.125F);
                this.lblDateTimeHeader.Text = "Date TIme";
                // 
                // lineCashHeader
                // 
                this.lineCashHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 16.125F);
                this.lineCashHeader.Name = "lineCashHeader";
                this.lineCashHeader.SizeF = new System.Drawing.SizeF(643.75F, 2F);
                // 
                // lblDescriptionHeader
                // 
                this.lblDescriptionHeader.LocationFloat = new DevExpress.Utils.PointFloat(142.7084F, 0F);
                this.lblDescriptionHeader.Name = "lblDescriptionHeader";
                this.lblDescriptionHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblDescriptionHeader.SizeF = new System.Drawing.SizeF(256.2499F, 16.125F);
                this.lblDescriptionHeader.Text = "Description";
                // 
                // lblAmountHeader
                // 
                this.lblAmountHeader.LocationFloat = new DevExpress.Utils.PointFloat(538.5416F, 0F);
                this.lblAmountHeader.Name = "lblAmountHeader";
                this.lblAmountHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblAmountHeader.SizeF = new System.Drawing.SizeF(101.4584F, 16.125F);
                this.lblAmountHeader.Text = "Amount";
                // 
                // cashHistoryFooter
                // 
                this.cashHistoryFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineCashFooterBottom,
            this.lblTotalBalanceCaption,
            this.lblTotalBalance,
            this.lineCashFooterTop});
                this.cashHistoryFooter.HeightF = 39.83833F;
                this.cashHistoryFooter.Name = "cashHistoryFooter";
                // 
                // lineCashFooterBottom
                // 
                this.lineCashFooterBottom.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                this.lineCashFooterBottom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.58832F);
                this.lineCashFooterBottom.Name = "lineCashFooterBottom";
                this.lineCashFooterBottom.SizeF = new System.Drawing.SizeF(650F, 4.25F);
                // 
                // lblTotalBalanceCaption
                // 
                this.lblTotalBalanceCaption.LocationFloat = new DevExpress.Utils.PointFloat(363.5417F, 4.249986F);
                this.lblTotalBalanceCaption.Name = "lblTotalBalanceCaption";
                this.lblTotalBalanceCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblTotalBalanceCaption.SizeF = new System.Drawing.SizeF(128.5433F, 19.88F);
                this.lblTotalBalanceCaption.StylePriority.UseTextAlignment = false;
                this.lblTotalBalanceCaption.Text = "Total Balance :";
                this.lblTotalBalanceCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                // 
                // lblTotalBalance
                // 
                this.lblTotalBalance.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblCashHistory.transAmount")});
                this.lblTotalBalance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
                this.lblTotalBalance.LocationFloat = new DevExpress.Utils.PointFloat(538.5417F, 4.249986F);
                this.lblTotalBalance.Name = "lblTotalBalance";
                this.lblTotalBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblTotalBalance.SizeF = new System.Drawing.SizeF(101.4584F, 19.875F);
                this.lblTotalBalance.StylePriority.UseFont = false;
                xrSummary3.FormatString = "{0:0.00}";
                this.lblTotalBalance.Summary = xrSummary3;
                // 
                // lineCashFooterTop
                // 
                this.lineCashFooterTop.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 0F);
                this.lineCashFooterTop.Name = "lineCashFooterTop";
                this.lineCashFooterTop.SizeF = new System.Drawing.SizeF(650F, 4.25F);
                // 
                // tblCashHistoryTableAdapter1
                // 
                this.tblCashHistoryTableAdapter1.ClearBeforeFill = true;
                // 
                // dentisDataSet1
                // 
                this.dentisDataSet1.DataSetName = "DentisDataSet1";
                this.dentisDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
                // 
                // tblHistoryTableAdapter1
                // 
                this.tblHistoryTableAdapter1.ClearBeforeFill = true;
                // 
                // transactionsReport
                // 
                this.transactionsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.transactionsDetail,
            this.transactionsFooter,
            this.transactionsHeader});
                this.transactionsReport.DataAdapter = this.tblCashHistoryTableAdapter1;
                this.transactionsReport.DataMember = "tblCashHistory";
                this.transactionsReport.DataSource = this.dentisDataSet1;
                this.transactionsReport.Level = 1;
                this.transactionsReport.Name = "transactionsReport";
                // 
                // transactionsDetail
                // 
                this.transactionsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTransAmount,
            this.lblTransDescription,
            this.lblTransDateTime});
                this.transactionsDetail.HeightF = 18.12501F;
                this.transactionsDetail.Name = "transactionsDetail";
                // 
                // lblTransAmount
                // 
                this.lblTransAmount.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblCashHistory.transAmount", "{0:0.00}")});
                this.lblTransAmount.LocationFloat = new DevExpress.Utils.PointFloat(538.5417F, 0F);
                this.lblTransAmount.Name = "lblTransAmount";
                this.lblTransAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblTransAmount.SizeF = new System.Drawing.SizeF(101.4583F, 16.125F);
                this.lblTransAmount.Text = "lblTransAmount";
                // 
                // lblTransDescription
                // 
                this.lblTransDescription.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblCashHistory.description")});
                this.lblTransDescription.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
                this.lblTransDescription.Name = "lblTransDescription";
                this.lblTransDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblTransDescription.SizeF = new System.Drawing.SizeF(118.7499F, 16.125F);
                this.lblTransDescription.Text = "lblTransDescription";
                // 
                // lblTransDateTime
                // 
                this.lblTransDateTime.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblCashHistory.datetime", "{0:g}")});
                this.lblTransDateTime.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
                this.lblTransDateTime.Name = "lblTransDateTime";
                this.lblTransDateTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblTransDateTime.SizeF = new System.Drawing.SizeF(118.7499F, 16.125F);
                this.lblTransDateTime.Text = "lblHeaderRight";
                // 
                // transactionsFooter
                // 
                this.transactionsFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTransTotalCaption,
            this.lblTransTotal,
            this.lineTransTotal,
            this.lineNetBalance,
            this.lblNetBalanceCaption,
            this.lblNetBalance});
                this.transactionsFooter.HeightF = 79.875F;
                this.transactionsFooter.Name = "transactionsFooter";
                // 
                // lblTransTotalCaption
                // 
                this.lblTransTotalCaption.LocationFloat = new DevExpress.Utils.PointFloat(357.2917F, 9.994952F);
                this.lblTransTotalCaption.Name = "lblTransTotalCaption";
                this.lblTransTotalCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblTransTotalCaption.SizeF = new System.Drawing.SizeF(133.7516F, 19.88F);
                this.lblTransTotalCaption.StylePriority.UseTextAlignment = false;
                this.lblTransTotalCaption.Text = "Total Balance :";
                this.lblTransTotalCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                // 
                // lblTransTotal
                // 
                this.lblTransTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tblCashHistory.transAmount")});
                this.lblTransTotal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
                this.lblTransTotal.LocationFloat = new DevExpress.Utils.PointFloat(537.5F, 9.999974F);
                this.lblTransTotal.Name = "lblTransTotal";
                this.lblTransTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblTransTotal.SizeF = new System.Drawing.SizeF(101.4584F, 19.875F);
                this.lblTransTotal.StylePriority.UseFont = false;
                xrSummary4.FormatString = "{0:0.00}";
                this.lblTransTotal.Summary = xrSummary4;
                // 
                // lineTransTotal
                // 
                this.lineTransTotal.LocationFloat = new DevExpress.Utils.PointFloat(504.5834F, 0F);
                this.lineTransTotal.Name = "lineTransTotal";
                this.lineTransTotal.SizeF = new System.Drawing.SizeF(135.4167F, 9.458344F);
                // 
                // transactionsHeader
                // 
                this.transactionsHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblDebitCreditHeader,
            this.lblTransDescriptionHeader,
            this.lblTransAmountHeader,
            this.lineDebitCreditHeader,
            this.lineTransAmountHeader,
            this.lineTransDescriptionHeader});
                this.transactionsHeader.HeightF = 25.58335F;
                this.transactionsHeader.Name = "transactionsHeader";
                // 
                // lblDebitCreditHeader
                // 
                this.lblDebitCreditHeader.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
                this.lblDebitCreditHeader.Name = "lblDebitCreditHeader";
                this.lblDebitCreditHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblDebitCreditHeader.SizeF = new System.Drawing.SizeF(118.7499F, 16.125F);
                this.lblDebitCreditHeader.Text = "D/C";
                // 
                // lblTransDescriptionHeader
                // 
                this.lblTransDescriptionHeader.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
                this.lblTransDescriptionHeader.Name = "lblTransDescriptionHeader";
                this.lblTransDescriptionHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblTransDescriptionHeader.SizeF = new System.Drawing.SizeF(118.7499F, 16.125F);
                this.lblTransDescriptionHeader.Text = "Description";
                // 
                // lblTransAmountHeader
                // 
                this.lblTransAmountHeader.LocationFloat = new DevExpress.Utils.PointFloat(520.2084F, 0F);
                this.lblTransAmountHeader.Name = "lblTransAmountHeader";
                this.lblTransAmountHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
                this.lblTransAmountHeader.SizeF = new System.Drawing.SizeF(120.8333F, 16.125F);
                this.lblTransAmountHeader.Text = "Amount";
                // 
                // lineDebitCreditHeader
                // 
                this.lineDebitCreditHeader.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 16.12501F);
                this.lineDebitCreditHeader.Name = "lineDebitCreditHeader";
                this.lineDebitCreditHeader.SizeF = new System.Drawing.SizeF(135.4167F, 9.458344F);
                // 
                // lineTransAmountHeader
                // 
                this.lineTransAmountHeader.LocationFloat = new DevExpress.Utils.PointFloat(503.5417F, 16.12501F);
                this.lineTransAmountHeader.Name = "lineTransAmountHeader";
                this.lineTransAmountHeader.SizeF = new System.Drawing.SizeF(135.4167F, 9.458344F);
                // 
                // lineTransDescriptionHeader
                // 
                this.lineTransDescriptionHeader.LocationFloat = new DevExpress.Utils.PointFloat(175F, 16.12501F);
                this.lineTransDescriptionHeader.Name = "lineTransDescriptionHeader";
                this.lineTransDescriptionHeader.SizeF = new System.Drawing.SizeF(135.4167F, 9.458344F);
                // 
                // tblUserTableAdapter1
                // 
                this.tblUserTableAdapter1.ClearBeforeFill = true;
                // 
                // MuhInvoice
                // 
                this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand1,
            this.detailBand1,
            this.bottomMarginBand1,
            this.reportHeaderBand1,
            this.cashHistoryReport,
            this.transactionsReport});
                this.Margins = new System.Drawing.Printing.Margins(100, 100, 0, 0);
                this.Version = "17.1";
                ((System.ComponentModel.ISupportInitialize)(this.dentisDataSet1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}

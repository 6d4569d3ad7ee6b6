namespace QuaroRen
{
    partial class frmDoctor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.DataNavigator dataNavigator1;
        private DentisDataSet dentisDataSet;
        private System.Windows.Forms.BindingSource tblDoctorBindingSource;
        private global::QuaroRen.DentisDataSetTableAdapters.tblDoctorTableAdapter tblDoctorTableAdapter;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.SpinEdit MobIntDoctorIDEdit;
        private DevExpress.XtraEditors.TextEdit MobStrDoctorNameEdit;
        private DevExpress.XtraEditors.ColorEdit MobIntRGBColorEdit;
        private DevExpress.XtraEditors.PictureEdit MobImaDoctorPhotoEdit;
        private DevExpress.XtraEditors.ComboBoxEdit MobStrTitleEdit;
        private DevExpress.XtraEditors.TextEdit MobStrMobilePhoneEdit;
        private DevExpress.XtraEditors.TextEdit MobStrEmailEdit;
        private DevExpress.XtraEditors.TextEdit MobStrIDNoEdit;
        private DevExpress.XtraEditors.TextEdit MobLogDoserEdit;
        private DevExpress.XtraEditors.ComboBoxEdit MobStrDoctorTypeEdit;
        private DevExpress.XtraEditors.MemoEdit MobStrAddressEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraBars.BarButtonItem barBtnNewRegistration;
        private DevExpress.XtraBars.BarButtonItem barBtnSave;
        private DevExpress.XtraBars.BarButtonItem barBtnEdit;
        private DevExpress.XtraBars.BarButtonItem barBtnDelete;
        private DevExpress.XtraBars.BarButtonItem barBtnCancel;
        private DevExpress.XtraEditors.TextEdit MobStrDoctorDescriptionEdit;
        private DevExpress.XtraEditors.TextEdit MobStrDoctorIMEDescriptionEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn INT_DoctorID;
        private DevExpress.XtraGrid.Columns.GridColumn STR_Title;
        private DevExpress.XtraGrid.Columns.GridColumn STR_DoctorName;
        private DevExpress.XtraGrid.Columns.GridColumn STR_DoctorType;
        private DevExpress.XtraGrid.Columns.GridColumn STR_DoctorIMEDescription;
        private DevExpress.XtraGrid.Columns.GridColumn STR_MobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn STR_Email;
        private DevExpress.XtraGrid.Columns.GridColumn STR_Address;
        private DevExpress.XtraGrid.Columns.GridColumn STR_IDNo;
        private DevExpress.XtraGrid.Columns.GridColumn LOG_Doser;
        private DevExpress.XtraGrid.Columns.GridColumn STR_DoctorDescription;
        private DevExpress.XtraGrid.Columns.GridColumn INT_RGBColor;
        private DevExpress.XtraGrid.Columns.GridColumn IMA_Photo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnCamera;
        private DevExpress.XtraEditors.SimpleButton btnPictureSec;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDoctor));
            this.dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
            this.tblDoctorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dentisDataSet = new QuaroRen.DentisDataSet();
            this.tblDoctorTableAdapter = new QuaroRen.DentisDataSetTableAdapters.tblDoctorTableAdapter();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.btnCamera = new DevExpress.XtraEditors.SimpleButton();
            this.btnPictureSec = new DevExpress.XtraEditors.SimpleButton();
            this.MobIntDoctorIDEdit = new DevExpress.XtraEditors.SpinEdit();
            this.MobStrDoctorNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.MobIntRGBColorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.MobImaDoctorPhotoEdit = new DevExpress.XtraEditors.PictureEdit();
            this.MobStrTitleEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.MobStrMobilePhoneEdit = new DevExpress.XtraEditors.TextEdit();
            this.MobStrEmailEdit = new DevExpress.XtraEditors.TextEdit();
            this.MobStrIDNoEdit = new DevExpress.XtraEditors.TextEdit();
            this.MobLogDoserEdit = new DevExpress.XtraEditors.TextEdit();
            this.MobStrDoctorTypeEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.MobStrAddressEdit = new DevExpress.XtraEditors.MemoEdit();
            this.MobStrDoctorDescriptionEdit = new DevExpress.XtraEditors.TextEdit();
            this.MobStrDoctorIMEDescriptionEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.barBtnNewRegistration = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.INT_DoctorID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STR_DoctorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INT_RGBColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IMA_Photo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STR_Title = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STR_DoctorType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STR_MobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STR_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STR_IDNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LOG_Doser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STR_Address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STR_DoctorDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STR_DoctorIMEDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.tblDoctorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dentisDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MobIntDoctorIDEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrDoctorNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobIntRGBColorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobImaDoctorPhotoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrTitleEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrMobilePhoneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrEmailEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrIDNoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobLogDoserEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrDoctorTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrAddressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrDoctorDescriptionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrDoctorIMEDescriptionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Buttons.Append.Visible = false;
            this.dataNavigator1.Buttons.CancelEdit.Visible = false;
            this.dataNavigator1.Buttons.EndEdit.Visible = false;
            this.dataNavigator1.Buttons.Remove.Visible = false;
            this.dataNavigator1.DataSource = this.tblDoctorBindingSource;
            this.dataNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataNavigator1.Location = new System.Drawing.Point(0, 465);
            this.dataNavigator1.Name = "dataNavigator1";
            this.dataNavigator1.Size = new System.Drawing.Size(955, 19);
            this.dataNavigator1.TabIndex = 0;
            this.dataNavigator1.Text = "dataNavigator1";
            this.dataNavigator1.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.dataNavigator1_ButtonClick);
            // 
            // tblDoctorBindingSource
            // 
            this.tblDoctorBindingSource.DataMember = "tblDoctor";
            this.tblDoctorBindingSource.DataSource = this.dentisDataSet;
            // 
            // dentisDataSet
            // 
            this.dentisDataSet.DataSetName = "DentisDataSet";
            this.dentisDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblDoctorTableAdapter
            // 
            this.tblDoctorTableAdapter.ClearBeforeFill = true;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.btnCamera);
            this.dataLayoutControl1.Controls.Add(this.btnPictureSec);
            this.dataLayoutControl1.Controls.Add(this.MobIntDoctorIDEdit);
            this.dataLayoutControl1.Controls.Add(this.MobStrDoctorNameEdit);
            this.dataLayoutControl1.Controls.Add(this.MobIntRGBColorEdit);
            this.dataLayoutControl1.Controls.Add(this.MobImaDoctorPhotoEdit);
            this.dataLayoutControl1.Controls.Add(this.MobStrTitleEdit);
            this.dataLayoutControl1.Controls.Add(this.MobStrMobilePhoneEdit);
            this.dataLayoutControl1.Controls.Add(this.MobStrEmailEdit);
            this.dataLayoutControl1.Controls.Add(this.MobStrIDNoEdit);
            this.dataLayoutControl1.Controls.Add(this.MobLogDoserEdit);
            this.dataLayoutControl1.Controls.Add(this.MobStrDoctorTypeEdit);
            this.dataLayoutControl1.Controls.Add(this.MobStrAddressEdit);
            this.dataLayoutControl1.Controls.Add(this.MobStrDoctorDescriptionEdit);
            this.dataLayoutControl1.Controls.Add(this.MobStrDoctorIMEDescriptionEdit);
            this.dataLayoutControl1.DataSource = this.tblDoctorBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 118);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(473, 347);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // btnCamera
            // 
            this.btnCamera.Image = global::Properties.Resources.btnCamera_Image;
            this.btnCamera.Location = new System.Drawing.Point(261, 104);
            this.btnCamera.Name = "btnCamera";
            this.btnCamera.Size = new System.Drawing.Size(95, 38);
            this.btnCamera.StyleController = this.dataLayoutControl1;
            this.btnCamera.TabIndex = 18;
            this.btnCamera.Text = "Camera";
            this.btnCamera.Click += new System.EventHandler(this.btnCamera_Click);
            // 
            // btnPictureSec
            // 
            this.btnPictureSec.Image = global::Properties.Resources.btnPictureSec_Image;
            this.btnPictureSec.Location = new System.Drawing.Point(360, 104);
            this.btnPictureSec.Name = "btnPictureSec";
            this.btnPictureSec.Size = new System.Drawing.Size(101, 38);
            this.btnPictureSec.StyleController = this.dataLayoutControl1;
            this.btnPictureSec.TabIndex = 17;
            this.btnPictureSec.Text = "Resim Ekle";
            this.btnPictureSec.Click += new System.EventHandler(this.btnPictureSec_Click);
            // 
            // MobIntDoctorIDEdit
            // 
            this.MobIntDoctorIDEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoctorBindingSource, "INT_DoctorID", true));
            this.MobIntDoctorIDEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MobIntDoctorIDEdit.Location = new System.Drawing.Point(0, 0);
            this.MobIntDoctorIDEdit.Name = "MobIntDoctorIDEdit";
            this.MobIntDoctorIDEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.MobIntDoctorIDEdit.Size = new System.Drawing.Size(0, 20);
            this.MobIntDoctorIDEdit.StyleController = this.dataLayoutControl1;
            this.MobIntDoctorIDEdit.TabIndex = 4;
            // 
            // MobStrDoctorNameEdit
            // 
            this.MobStrDoctorNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoctorBindingSource, "STR_DoctorName", true));
            this.MobStrDoctorNameEdit.Location = new System.Drawing.Point(90, 32);
            this.MobStrDoctorNameEdit.Name = "MobStrDoctorNameEdit";
            this.MobStrDoctorNameEdit.Size = new System.Drawing.Size(181, 20);
            this.MobStrDoctorNameEdit.StyleController = this.dataLayoutControl1;
            this.MobStrDoctorNameEdit.TabIndex = 5;
            // 
            // MobIntRGBColorEdit
            // 
            this.MobIntRGBColorEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoctorBindingSource, "INT_RGBColor", true));
            this.MobIntRGBColorEdit.EditValue = System.Drawing.Color.Empty;
            this.MobIntRGBColorEdit.Location = new System.Drawing.Point(275, 32);
            this.MobIntRGBColorEdit.Name = "MobIntRGBColorEdit";
            this.MobIntRGBColorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MobIntRGBColorEdit.Size = new System.Drawing.Size(186, 20);
            this.MobIntRGBColorEdit.StyleController = this.dataLayoutControl1;
            this.MobIntRGBColorEdit.TabIndex = 6;
            // 
            // MobImaDoctorPhotoEdit
            // 
            this.MobImaDoctorPhotoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoctorBindingSource, "IMA_Photo", true));
            this.MobImaDoctorPhotoEdit.Location = new System.Drawing.Point(261, 146);
            this.MobImaDoctorPhotoEdit.Name = "MobImaDoctorPhotoEdit";
            this.MobImaDoctorPhotoEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.MobImaDoctorPhotoEdit.Size = new System.Drawing.Size(200, 187);
            this.MobImaDoctorPhotoEdit.StyleController = this.dataLayoutControl1;
            this.MobImaDoctorPhotoEdit.TabIndex = 7;
            this.MobImaDoctorPhotoEdit.DoubleClick += new System.EventHandler(this.phPicture_DoubleClick);
            // 
            // MobStrTitleEdit
            // 
            this.MobStrTitleEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoctorBindingSource, "STR_Title", true));
            this.MobStrTitleEdit.Location = new System.Drawing.Point(90, 104);
            this.MobStrTitleEdit.Name = "MobStrTitleEdit";
            this.MobStrTitleEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MobStrTitleEdit.Properties.Items.AddRange(new object[] {
            "Prof. Dr.",
            "Doç.Dr.",
            "Op.Dr.",
            "Uzm.Dr.",
            "Dr.Dt.",
            "Ops.Dr.",
            "Ortodotist",
            "Endodontisit",
            "Dt.",
            "Dt.Ayşe KAYA",
            "Dt.Can YILDIZ",
            "Dt.Elif ŞAHİN",
            "Dt.Burak ÇELİK",
            "Dt.Deniz ARSLAN",
            "Dt.Kerem AYDIN",
            "Dt.Selin KOÇ",
            "Dt.Oğuz POLAT",
            "Dt.Zeynep ERDEM",
            "Dt.Hakan TUNÇ",
            "Dt.Derya KURT",
            "Pedodontist",
            "Periodontist",
            "Protetist",
            "Stajyer Dt."});
            this.MobStrTitleEdit.Size = new System.Drawing.Size(68, 20);
            this.MobStrTitleEdit.StyleController = this.dataLayoutControl1;
            this.MobStrTitleEdit.TabIndex = 8;
            // 
            // MobStrMobilePhoneEdit
            // 
            this.MobStrMobilePhoneEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoctorBindingSource, "STR_MobilePhone", true));
            this.MobStrMobilePhoneEdit.EditValue = "__________";
            this.MobStrMobilePhoneEdit.Location = new System.Drawing.Point(90, 128);
            this.MobStrMobilePhoneEdit.Name = "MobStrMobilePhoneEdit";
            this.MobStrMobilePhoneEdit.Properties.Mask.EditMask = "0000000000";
            this.MobStrMobilePhoneEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.MobStrMobilePhoneEdit.Size = new System.Drawing.Size(167, 20);
            this.MobStrMobilePhoneEdit.StyleController = this.dataLayoutControl1;
            this.MobStrMobilePhoneEdit.TabIndex = 10;
            // 
            // MobStrEmailEdit
            // 
            this.MobStrEmailEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoctorBindingSource, "STR_Email", true));
            this.MobStrEmailEdit.Location = new System.Drawing.Point(90, 152);
            this.MobStrEmailEdit.Name = "MobStrEmailEdit";
            this.MobStrEmailEdit.Properties.Mask.EditMask = "[\\w.%+-]+@[\\w-]+(\\.[\\w-]+)+";
            this.MobStrEmailEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.MobStrEmailEdit.Size = new System.Drawing.Size(167, 20);
            this.MobStrEmailEdit.StyleController = this.dataLayoutControl1;
            this.MobStrEmailEdit.TabIndex = 11;
            // 
            // MobStrIDNoEdit
            // 
            this.MobStrIDNoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoctorBindingSource, "STR_IDNo", true));
            this.MobStrIDNoEdit.Location = new System.Drawing.Point(90, 176);
            this.MobStrIDNoEdit.Name = "MobStrIDNoEdit";
            this.MobStrIDNoEdit.Properties.Mask.EditMask = "00000000000";
            this.MobStrIDNoEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.MobStrIDNoEdit.Size = new System.Drawing.Size(167, 20);
            this.MobStrIDNoEdit.StyleController = this.dataLayoutControl1;
            this.MobStrIDNoEdit.TabIndex = 12;
            // 
            // MobLogDoserEdit
            // 
            this.MobLogDoserEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoctorBindingSource, "LOG_Doser", true));
            this.MobLogDoserEdit.Location = new System.Drawing.Point(90, 200);
            this.MobLogDoserEdit.Name = "MobLogDoserEdit";
            this.MobLogDoserEdit.Size = new System.Drawing.Size(167, 20);
            this.MobLogDoserEdit.StyleController = this.dataLayoutControl1;
            this.MobLogDoserEdit.TabIndex = 13;
            // 
            // MobStrDoctorTypeEdit
            // 
            this.MobStrDoctorTypeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoctorBindingSource, "STR_DoctorType", true));
            this.MobStrDoctorTypeEdit.Location = new System.Drawing.Point(162, 104);
            this.MobStrDoctorTypeEdit.Name = "MobStrDoctorTypeEdit";
            this.MobStrDoctorTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MobStrDoctorTypeEdit.Properties.Items.AddRange(new object[] {
            "Prof. Dr.",
            "Doç.Dr.",
            "Op.Dr.",
            "Uzm.Dr.",
            "Dr.Dt.",
            "Ops.Dr.",
            "Ortodotist",
            "Endodontisit",
            "Dt.",
            "Dt.Ayşe KAYA",
            "Dt.Can YILDIZ",
            "Dt.Elif ŞAHİN",
            "Dt.Burak ÇELİK",
            "Dt.Deniz ARSLAN",
            "Dt.Kerem AYDIN",
            "Dt.Selin KOÇ",
            "Dt.Oğuz POLAT",
            "Dt.Zeynep ERDEM",
            "Dt.Hakan TUNÇ",
            "Dt.Derya KURT",
            "Pedodontist",
            "Periodontist",
            "Protetist",
            "Stajyer Dt."});
            this.MobStrDoctorTypeEdit.Size = new System.Drawing.Size(95, 20);
            this.MobStrDoctorTypeEdit.StyleController = this.dataLayoutControl1;
            this.MobStrDoctorTypeEdit.TabIndex = 9;
            // 
            // MobStrAddressEdit
            // 
            this.MobStrAddressEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoctorBindingSource, "STR_Address", true));
            this.MobStrAddressEdit.EditValue = "";
            this.MobStrAddressEdit.Location = new System.Drawing.Point(90, 224);
            this.MobStrAddressEdit.Name = "MobStrAddressEdit";
            this.MobStrAddressEdit.Size = new System.Drawing.Size(167, 109);
            this.MobStrAddressEdit.StyleController = this.dataLayoutControl1;
            this.MobStrAddressEdit.TabIndex = 14;
            // 
            // MobStrDoctorDescriptionEdit
            // 
            this.MobStrDoctorDescriptionEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoctorBindingSource, "STR_DoctorDescription", true));
            this.MobStrDoctorDescriptionEdit.Location = new System.Drawing.Point(90, 56);
            this.MobStrDoctorDescriptionEdit.Name = "MobStrDoctorDescriptionEdit";
            this.MobStrDoctorDescriptionEdit.Size = new System.Drawing.Size(371, 20);
            this.MobStrDoctorDescriptionEdit.StyleController = this.dataLayoutControl1;
            this.MobStrDoctorDescriptionEdit.TabIndex = 15;
            // 
            // MobStrDoctorIMEDescriptionEdit
            // 
            this.MobStrDoctorIMEDescriptionEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tblDoctorBindingSource, "STR_DoctorIMEDescription", true));
            this.MobStrDoctorIMEDescriptionEdit.Location = new System.Drawing.Point(90, 80);
            this.MobStrDoctorIMEDescriptionEdit.Name = "MobStrDoctorIMEDescriptionEdit";
            this.MobStrDoctorIMEDescriptionEdit.Size = new System.Drawing.Size(371, 20);
            this.MobStrDoctorIMEDescriptionEdit.StyleController = this.dataLayoutControl1;
            this.MobStrDoctorIMEDescriptionEdit.TabIndex = 16;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.MobIntDoctorIDEdit;
            this.layoutControlItem1.CustomizationFormText = "INT_DoctorID";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.Text = "INT_DoctorID";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(473, 347);
            this.layoutControlGroup1.Text = "ÖRNEK KLİNİK";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AllowDrawBackground = false;
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem5,
            this.layoutControlItem12,
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup2";
            this.layoutControlGroup5.Size = new System.Drawing.Size(453, 305);
            this.layoutControlGroup5.Text = "layoutControlGroup2";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.MobStrDoctorNameEdit;
            this.layoutControlItem2.CustomizationFormText = "Adı";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem2.Text = "Adı";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.MobStrTitleEdit;
            this.layoutControlItem3.CustomizationFormText = "Unvanı";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem3.Text = "Unvanı";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.MobStrMobilePhoneEdit;
            this.layoutControlItem4.CustomizationFormText = "Mobil Telefon";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(249, 24);
            this.layoutControlItem4.Text = "Mobil Telefon";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.MobStrEmailEdit;
            this.layoutControlItem7.CustomizationFormText = "STR_Email";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(249, 24);
            this.layoutControlItem7.Text = "E-posta";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.MobStrIDNoEdit;
            this.layoutControlItem10.CustomizationFormText = "TC Kimlik No";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(249, 24);
            this.layoutControlItem10.Text = "TC Kimlik No";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.MobLogDoserEdit;
            this.layoutControlItem11.CustomizationFormText = "Doser";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(249, 24);
            this.layoutControlItem11.Text = "Doser";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.MobStrAddressEdit;
            this.layoutControlItem13.CustomizationFormText = "Adresi";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(249, 113);
            this.layoutControlItem13.Text = "Adresi";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.MobStrDoctorTypeEdit;
            this.layoutControlItem14.CustomizationFormText = "Doktor Türü";
            this.layoutControlItem14.Location = new System.Drawing.Point(150, 72);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(99, 24);
            this.layoutControlItem14.Text = "Doktor Türü";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.MobStrDoctorIMEDescriptionEdit;
            this.layoutControlItem15.CustomizationFormText = "İME Tanım";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(453, 24);
            this.layoutControlItem15.Text = "İME Tanım";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.MobStrDoctorDescriptionEdit;
            this.layoutControlItem16.CustomizationFormText = "İsim ya da Tanım";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(453, 24);
            this.layoutControlItem16.Text = "İsim ya da Tanım";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btnPictureSec;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(348, 72);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(105, 42);
            this.layoutControlItem19.Text = "layoutControlItem19";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btnCamera;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(249, 72);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(99, 42);
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.MobIntRGBColorEdit;
            this.layoutControlItem5.CustomizationFormText = "INT_RGBColor";
            this.layoutControlItem5.Location = new System.Drawing.Point(263, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(190, 24);
            this.layoutControlItem5.Text = "RENK";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.MobImaDoctorPhotoEdit;
            this.layoutControlItem12.CustomizationFormText = "RESİM";
            this.layoutControlItem12.Location = new System.Drawing.Point(249, 114);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(204, 191);
            this.layoutControlItem12.Text = "RESİM";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 305);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(453, 2);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // barBtnNewRegistration
            // 
            this.barBtnNewRegistration.Caption = "Yeni Kayıt";
            this.barBtnNewRegistration.Id = 0;
            this.barBtnNewRegistration.LargeGlyph = global::Properties.Resources.barBtnNewRegistration_LargeGlyph;
            this.barBtnNewRegistration.Name = "barBtnNewRegistration";
            this.barBtnNewRegistration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnNewRegistration_ItemClick);
            // 
            // barBtnSave
            // 
            this.barBtnSave.Caption = "Kaydet";
            this.barBtnSave.Enabled = false;
            this.barBtnSave.Id = 1;
            this.barBtnSave.LargeGlyph = global::Properties.Resources.barBtnSave_LargeGlyph;
            this.barBtnSave.Name = "barBtnSave";
            this.barBtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSave_ItemClick);
            // 
            // barBtnEdit
            // 
            this.barBtnEdit.Caption = "Değiştir";
            this.barBtnEdit.Id = 2;
            this.barBtnEdit.LargeGlyph = global::Properties.Resources.barBtnEdit_LargeGlyph;
            this.barBtnEdit.Name = "barBtnEdit";
            this.barBtnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnEdit_ItemClick);
            // 
            // barBtnDelete
            // 
            this.barBtnDelete.Caption = "Sil";
            this.barBtnDelete.Id = 3;
            this.barBtnDelete.LargeGlyph = global::Properties.Resources.barBtnDelete_LargeGlyph;
            this.barBtnDelete.Name = "barBtnDelete";
            this.barBtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDelete_ItemClick);
            // 
            // barBtnCancel
            // 
            this.barBtnCancel.Caption = "İptal";
            this.barBtnCancel.Id = 4;
            this.barBtnCancel.LargeGlyph = global::Properties.Resources.barBtnCancel_LargeGlyph;
            this.barBtnCancel.Name = "barBtnCancel";
            this.barBtnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCancel_ItemClick);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barBtnNewRegistration,
            this.barBtnSave,
            this.barBtnEdit,
            this.barBtnDelete,
            this.barBtnCancel});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 2;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.Size = new System.Drawing.Size(955, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "İşlemler";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnNewRegistration);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnCancel);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Bilgileri İzle";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DataSource = this.tblDoctorBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "STR_DoctorDescription";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "INT_DoctorID";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.tblDoctorBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 22);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(478, 323);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.INT_DoctorID,
            this.STR_DoctorName,
            this.INT_RGBColor,
            this.IMA_Photo,
            this.STR_Title,
            this.STR_DoctorType,
            this.STR_MobilePhone,
            this.STR_Email,
            this.STR_IDNo,
            this.LOG_Doser,
            this.STR_Address,
            this.STR_DoctorDescription,
            this.STR_DoctorIMEDescription});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            // 
            // INT_DoctorID
            // 
            this.INT_DoctorID.FieldName = "INT_DoctorID";
            this.INT_DoctorID.Name = "INT_DoctorID";
            this.INT_DoctorID.OptionsColumn.ReadOnly = true;
            this.INT_DoctorID.Visible = true;
            this.INT_DoctorID.VisibleIndex = 0;
            this.INT_DoctorID.Width = 24;
            // 
            // STR_DoctorName
            // 
            this.STR_DoctorName.Caption = "Adı";
            this.STR_DoctorName.FieldName = "STR_DoctorName";
            this.STR_DoctorName.Name = "STR_DoctorName";
            this.STR_DoctorName.Visible = true;
            this.STR_DoctorName.VisibleIndex = 3;
            this.STR_DoctorName.Width = 88;
            // 
            // INT_RGBColor
            // 
            this.INT_RGBColor.FieldName = "INT_RGBColor";
            this.INT_RGBColor.Name = "INT_RGBColor";
            // 
            // IMA_Photo
            // 
            this.IMA_Photo.FieldName = "IMA_Photo";
            this.IMA_Photo.Name = "IMA_Photo";
            // 
            // STR_Title
            // 
            this.STR_Title.Caption = "Ünvan";
            this.STR_Title.FieldName = "STR_Title";
            this.STR_Title.Name = "STR_Title";
            this.STR_Title.Width = 88;
            // 
            // STR_DoctorType
            // 
            this.STR_DoctorType.Caption = "Doktor Türü";
            this.STR_DoctorType.FieldName = "STR_DoctorType";
            this.STR_DoctorType.Name = "STR_DoctorType";
            this.STR_DoctorType.Width = 88;
            // 
            // STR_MobilePhone
            // 
            this.STR_MobilePhone.Caption = "Mobil Tlf";
            this.STR_MobilePhone.FieldName = "STR_MobilePhone";
            this.STR_MobilePhone.Name = "STR_MobilePhone";
            this.STR_MobilePhone.Visible = true;
            this.STR_MobilePhone.VisibleIndex = 4;
            this.STR_MobilePhone.Width = 88;
            // 
            // STR_Email
            // 
            this.STR_Email.Caption = "E-Posta Adresi";
            this.STR_Email.FieldName = "STR_Email";
            this.STR_Email.Name = "STR_Email";
            this.STR_Email.Width = 88;
            // 
            // STR_IDNo
            // 
            this.STR_IDNo.Caption = "TC No";
            this.STR_IDNo.FieldName = "STR_IDNo";
            this.STR_IDNo.Name = "STR_IDNo";
            this.STR_IDNo.Width = 88;
            // 
            // LOG_Doser
            // 
            this.LOG_Doser.Caption = "Doser";
            this.LOG_Doser.FieldName = "LOG_Doser";
            this.LOG_Doser.Name = "LOG_Doser";
            this.LOG_Doser.Width = 88;
            // 
            // STR_Address
            // 
            this.STR_Address.Caption = "Adresi";
            this.STR_Address.FieldName = "STR_Address";
            this.STR_Address.Name = "STR_Address";
            this.STR_Address.Width = 121;
            // 
            // STR_DoctorDescription
            // 
            this.STR_DoctorDescription.Caption = "İsim ya da Tanım";
            this.STR_DoctorDescription.FieldName = "STR_DoctorDescription";
            this.STR_DoctorDescription.Name = "STR_DoctorDescription";
            this.STR_DoctorDescription.Visible = true;
            this.STR_DoctorDescription.VisibleIndex = 1;
            this.STR_DoctorDescription.Width = 88;
            // 
            // STR_DoctorIMEDescription
            // 
            this.STR_DoctorIMEDescription.Caption = "İME Tanım";
            this.STR_DoctorIMEDescription.FieldName = "STR_DoctorIMEDescription";
            this.STR_DoctorIMEDescription.Name = "STR_DoctorIMEDescription";
            this.STR_DoctorIMEDescription.Visible = true;
            this.STR_DoctorIMEDescription.VisibleIndex = 2;
            this.STR_DoctorIMEDescription.Width = 88;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(473, 118);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(482, 347);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Settings";
            // 
            // frmDoctor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 484);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.dataNavigator1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Doktor Ayarları";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBranch_FormClosing);
            this.Load += new System.EventHandler(this.frmBranch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblDoctorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dentisDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MobIntDoctorIDEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrDoctorNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobIntRGBColorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobImaDoctorPhotoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrTitleEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrMobilePhoneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrEmailEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrIDNoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobLogDoserEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrDoctorTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrAddressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrDoctorDescriptionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobStrDoctorIMEDescriptionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

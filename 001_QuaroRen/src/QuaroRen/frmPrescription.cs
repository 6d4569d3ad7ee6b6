/*
 * Lists, adds and deletes prescription rows held in the tblPrescription table of a typed DataSet.
 * The upper editors and the lower read-only grid share one binding source, so the editors always
 * show the grid's current row. Add appends a row and leaves only Save and Cancel enabled. A
 * successful Save inserts through a stored procedure and refills the table, which returns the
 * buttons to their idle state. The two delete buttons call different procedures for the current
 * row. While the form is active, a one-second timer polls a change log and refills the grid, and
 * the grid layout is kept in the registry between sessions.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using QuaroRen.DentisDataSetTableAdapters;
using Properties;
using Timer = System.Windows.Forms.Timer;

#endregion

namespace QuaroRen
{
    public class frmPrescription : Form
    {
        #region Tanımlamalar

        private IContainer components;
        private GroupControl groupControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private DentisDataSet dentisDataSet;
        /// <summary>
        /// Single currency source for the editors and the grid, so moving the grid selection
        /// changes what the editors show and what the Save and delete handlers read.
        /// </summary>
        private BindingSource tblPrescriptionBindingSource;
        private tblPrescriptionTableAdapter tblPrescriptionTableAdapter;
        private BarButtonItem barBtnNewRegistration;
        private BarButtonItem barSave;
        private BarButtonItem barDelete;
        private BarButtonItem barSniadasDelete;
        private BarButtonItem barCancel;
        private DataLayoutControl dataLayoutControl1;
        private SpinEdit iDSpinEdit;
        private DateEdit date;
        private TextEdit batch;
        /// <summary>
        /// Holds the Miktar value as plain text, and Save sends that text to the procedure as
        /// VarChar.
        /// </summary>
        private TextEdit supplyQuantity;
        /// <summary>
        /// Bound to the KartAdi column for display, while its Tag holds the card ID chosen in the
        /// picker dialog. Save reads only the Tag.
        /// </summary>
        private TextEdit kartID;
        private TextEdit kartKoduTextEdit;
        private TextEdit kullaniciTextEdit;
        private LayoutControlItem ItemForID;
        private LayoutControlItem ItemForKartAdi;
        private LayoutControlItem ItemForKartKodu;
        private LayoutControlItem ItemForKullanici;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem ItemForTarih;
        private LayoutControlItem ItemForAciklama;
        private LayoutControlItem ItemForLotNumarasi;
        private LayoutControlItem ItemForMiktar;
        private TextEdit description;
        private TextEdit kartIDTextEdit;
        private LayoutControlItem ItemForKartID;
        private GridColumn colID;
        private GridColumn colKartID;
        private GridColumn colTarih;
        private GridColumn colAciklama;
        private GridColumn colLotNumarasi;
        private GridColumn colMiktar;
        private GridColumn colKartAdi;
        private GridColumn colKartKodu;
        private GridColumn colKullanici;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem barReticeDefault;
        private RibbonPageGroup ribbonPageGroup2;
        /// <summary>
        /// Interval is 1000 ms. It is started and stopped by the Activated and Deactivate handlers,
        /// so it polls only while this form is the active window.
        /// </summary>
        private Timer WaitCounter;
        private BindingSource tblLogBindingSource;
        /// <summary>
        /// Used only by the timer, which removes processed log entries through it.
        /// </summary>
        private tblLogTableAdapter tblLogTableAdapter;

        #endregion

        public frmPrescription()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private void InitializeComponent()
        {
            components = new Container();
            groupControl1 = new GroupControl();
            dataLayoutControl1 = new DataLayoutControl();
            iDSpinEdit = new SpinEdit();
            tblPrescriptionBindingSource = new BindingSource(components);
            dentisDataSet = new DentisDataSet();
            date = new DateEdit();
            batch = new TextEdit();
            supplyQuantity = new TextEdit();
            kartID = new TextEdit();
            kartKoduTextEdit = new TextEdit();
            kullaniciTextEdit = new TextEdit();
            kartIDTextEdit = new TextEdit();
            description = new TextEdit();
            ItemForID = new LayoutControlItem();
            ItemForKartKodu = new LayoutControlItem();
            ItemForKullanici = new LayoutControlItem();
            ItemForKartID = new LayoutControlItem();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlGroup2 = new LayoutControlGroup();
            ItemForTarih = new LayoutControlItem();
            ItemForAciklama = new LayoutControlItem();
            ItemForLotNumarasi = new LayoutControlItem();
            ItemForMiktar = new LayoutControlItem();
            ItemForKartAdi = new LayoutControlItem();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            colID = new GridColumn();
            colKartID = new GridColumn();
            colTarih = new GridColumn();
            colAciklama = new GridColumn();
            colLotNumarasi = new GridColumn();
            colMiktar = new GridColumn();
            colKartAdi = new GridColumn();
            colKartKodu = new GridColumn();
            colKullanici = new GridColumn();
            barBtnNewRegistration = new BarButtonItem();
            barSave = new BarButtonItem();
            barDelete = new BarButtonItem();
            barSniadasDelete = new BarButtonItem();
            barCancel = new BarButtonItem();
            tblPrescriptionTableAdapter = new tblPrescriptionTableAdapter();
            ribbonControl1 = new RibbonControl();
            barReticeDefault = new BarButtonItem();
            ribbonPage1 = new RibbonPage();
            ribbonPageGroup1 = new RibbonPageGroup();
            ribbonPageGroup2 = new RibbonPageGroup();
            WaitCounter = new Timer(components);
            tblLogBindingSource = new BindingSource(components);
            tblLogTableAdapter = new tblLogTableAdapter();
            ((ISupportInitialize) groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize) dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((ISupportInitialize) iDSpinEdit.Properties).BeginInit();
            ((ISupportInitialize) tblPrescriptionBindingSource).BeginInit();
            ((ISupportInitialize) dentisDataSet).BeginInit();
            ((ISupportInitialize) date.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize) date.Properties).BeginInit();
            ((ISupportInitialize) batch.Properties).BeginInit();
            ((ISupportInitialize) supplyQuantity.Properties).BeginInit();
            ((ISupportInitialize) kartID.Properties).BeginInit();
            ((ISupportInitialize) kartKoduTextEdit.Properties).BeginInit();
            ((ISupportInitialize) kullaniciTextEdit.Properties).BeginInit();
            ((ISupportInitialize) kartIDTextEdit.Properties).BeginInit();
            ((ISupportInitialize) description.Properties).BeginInit();
            ((ISupportInitialize) ItemForID).BeginInit();
            ((ISupportInitialize) ItemForKartKodu).BeginInit();
            ((ISupportInitialize) ItemForKullanici).BeginInit();
            ((ISupportInitialize) ItemForKartID).BeginInit();
            ((ISupportInitialize) layoutControlGroup1).BeginInit();
            ((ISupportInitialize) layoutControlGroup2).BeginInit();
            ((ISupportInitialize) ItemForTarih).BeginInit();
            ((ISupportInitialize) ItemForAciklama).BeginInit();
            ((ISupportInitialize) ItemForLotNumarasi).BeginInit();
            ((ISupportInitialize) ItemForMiktar).BeginInit();
            ((ISupportInitialize) ItemForKartAdi).BeginInit();
            ((ISupportInitialize) gridControl1).BeginInit();
            ((ISupportInitialize) gridView1).BeginInit();
            ((ISupportInitialize) ribbonControl1).BeginInit();
            ((ISupportInitialize) tblLogBindingSource).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(dataLayoutControl1);
            groupControl1.Controls.Add(gridControl1);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(0, 118);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(623, 370);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Reçete";
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(iDSpinEdit);
            dataLayoutControl1.Controls.Add(date);
            dataLayoutControl1.Controls.Add(batch);
            dataLayoutControl1.Controls.Add(supplyQuantity);
            dataLayoutControl1.Controls.Add(kartID);
            dataLayoutControl1.Controls.Add(kartKoduTextEdit);
            dataLayoutControl1.Controls.Add(kullaniciTextEdit);
            dataLayoutControl1.Controls.Add(kartIDTextEdit);
            dataLayoutControl1.Controls.Add(description);
            dataLayoutControl1.DataSource = tblPrescriptionBindingSource;
            dataLayoutControl1.Dock = DockStyle.Fill;
            dataLayoutControl1.HiddenItems.AddRange(new BaseLayoutItem[]
            {
                ItemForID,
                ItemForKartKodu,
                ItemForKullanici,
                ItemForKartID
            });
            dataLayoutControl1.Location = new Point(2, 22);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = layoutControlGroup1;
            dataLayoutControl1.Size = new Size(619, 145);
            dataLayoutControl1.TabIndex = 1;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // iDSpinEdit
            // 
            iDSpinEdit.DataBindings.Add(new Binding("EditValue", tblPrescriptionBindingSource, "ID", true));
            iDSpinEdit.EditValue = 0m;
            iDSpinEdit.Location = new Point(0, 0);
            iDSpinEdit.Name = "iDSpinEdit";
            iDSpinEdit.Properties.Buttons.AddRange(new[] {new EditorButton()});
            iDSpinEdit.Size = new Size(0, 20);
            iDSpinEdit.StyleController = dataLayoutControl1;
            iDSpinEdit.TabIndex = 4;
            // 
            // tblPrescriptionBindingSource
            // 
            tblPrescriptionBindingSource.DataMember = "tblPrescription";
            tblPrescriptionBindingSource.DataSource = dentisDataSet;
            // 
            // dentisDataSet
            // 
            dentisDataSet.DataSetName = "DentisDataSet";
            dentisDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // date
            // 
            date.DataBindings.Add(new Binding("EditValue", tblPrescriptionBindingSource, "Tarih", true));
            date.EditValue = null;
            date.Location = new Point(65, 36);
            date.Name = "date";
            date.Properties.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
            date.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            date.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            date.Properties.Mask.EditMask = "dd.MM.yyyy";
            date.Properties.VistaTimeProperties.Buttons.AddRange(new[] {new EditorButton()});
            date.Size = new Size(542, 20);
            date.StyleController = dataLayoutControl1;
            date.TabIndex = 6;
            // 
            // batch
            // 
            batch.DataBindings.Add(new Binding("EditValue", tblPrescriptionBindingSource, "LotNumarasi", true));
            batch.Location = new Point(65, 84);
            batch.Name = "batch";
            batch.Size = new Size(542, 20);
            batch.StyleController = dataLayoutControl1;
            batch.TabIndex = 8;
            // 
            // supplyQuantity
            // 
            supplyQuantity.DataBindings.Add(new Binding("EditValue", tblPrescriptionBindingSource, "Miktar", true));
            supplyQuantity.Location = new Point(65, 108);
            supplyQuantity.Name = "supplyQuantity";
            supplyQuantity.Size = new Size(542, 20);
            supplyQuantity.StyleController = dataLayoutControl1;
            supplyQuantity.TabIndex = 9;
            // 
            // kartID
            // 
            kartID.DataBindings.Add(new Binding("EditValue", tblPrescriptionBindingSource, "KartAdi", true));
            kartID.Location = new Point(65, 12);
            kartID.Name = "kartID";
            kartID.Size = new Size(542, 20);
            kartID.StyleController = dataLayoutControl1;
            kartID.TabIndex = 10;
            kartID.Click += s1_ButtonClick;
            // 
            // kartKoduTextEdit
            // 
            kartKoduTextEdit.DataBindings.Add(new Binding("EditValue", tblPrescriptionBindingSource, "KartKodu", true));
            kartKoduTextEdit.Location = new Point(0, 0);
            kartKoduTextEdit.Name = "kartKoduTextEdit";
            kartKoduTextEdit.Size = new Size(0, 20);
            kartKoduTextEdit.StyleController = dataLayoutControl1;
            kartKoduTextEdit.TabIndex = 11;
            // 
            // kullaniciTextEdit
            // 
            kullaniciTextEdit.DataBindings.Add(new Binding("EditValue", tblPrescriptionBindingSource, "KullaniciAdi", true));
            kullaniciTextEdit.Location = new Point(0, 0);
            kullaniciTextEdit.Name = "kullaniciTextEdit";
            kullaniciTextEdit.Size = new Size(0, 20);
            kullaniciTextEdit.StyleController = dataLayoutControl1;
            kullaniciTextEdit.TabIndex = 12;
            // 
            // kartIDTextEdit
            // 
            kartIDTextEdit.DataBindings.Add(new Binding("Text", tblPrescriptionBindingSource, "KartID", true));
            kartIDTextEdit.EditValue = "";
            kartIDTextEdit.Location = new Point(65, 12);
            kartIDTextEdit.Name = "kartIDTextEdit";
            kartIDTextEdit.Size = new Size(516, 20);
            kartIDTextEdit.StyleController = dataLayoutControl1;
            kartIDTextEdit.TabIndex = 5;
            // 
            // description
            // 
            description.DataBindings.Add(new Binding("EditValue", tblPrescriptionBindingSource, "Aciklama", true));
            description.EditValue = "";
            description.Location = new Point(65, 60);
            description.Name = "description";
            description.Properties.Mask.EditMask = "n0";
            description.Size = new Size(542, 20);
            description.StyleController = dataLayoutControl1;
            description.TabIndex = 7;
            // 
            // ItemForID
            // 
            ItemForID.Control = iDSpinEdit;
            ItemForID.CustomizationFormText = "ID";
            ItemForID.Location = new Point(0, 0);
            ItemForID.Name = "ItemForID";
            ItemForID.Size = new Size(0, 0);
            ItemForID.Text = "ID";
            ItemForID.TextSize = new Size(50, 20);
            ItemForID.TextToControlDistance = 5;
            // 
            // ItemForKartKodu
            // 
            ItemForKartKodu.Control = kartKoduTextEdit;
            ItemForKartKodu.CustomizationFormText = "KartKodu";
            ItemForKartKodu.Location = new Point(0, 0);
            ItemForKartKodu.Name = "ItemForKartKodu";
            ItemForKartKodu.Size = new Size(0, 0);
            ItemForKartKodu.Text = "KartKodu";
            ItemForKartKodu.TextSize = new Size(50, 20);
            ItemForKartKodu.TextToControlDistance = 5;
            // 
            // ItemForKullanici
            // 
            ItemForKullanici.Control = kullaniciTextEdit;
            ItemForKullanici.CustomizationFormText = "Kullanıcı";
            ItemForKullanici.Location = new Point(0, 0);
            ItemForKullanici.Name = "ItemForKullanici";
            ItemForKullanici.Size = new Size(0, 0);
            ItemForKullanici.Text = "Kullanıcı";
            ItemForKullanici.TextSize = new Size(50, 20);
            ItemForKullanici.TextToControlDistance = 5;
            // 
            // ItemForKartID
            // 
            ItemForKartID.Control = kartIDTextEdit;
            ItemForKartID.CustomizationFormText = "KartTipAdi";
            ItemForKartID.Location = new Point(0, 0);
            ItemForKartID.Name = "ItemForKartID";
            ItemForKartID.Size = new Size(573, 24);
            ItemForKartID.Text = "KartTipAdi";
            ItemForKartID.TextSize = new Size(50, 13);
            ItemForKartID.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {layoutControlGroup2});
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(619, 145);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AllowDrawBackground = false;
            layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[]
            {
                ItemForTarih,
                ItemForAciklama,
                ItemForLotNumarasi,
                ItemForMiktar,
                ItemForKartAdi
            });
            layoutControlGroup2.Location = new Point(0, 0);
            layoutControlGroup2.Name = "autoGeneratedGroup0";
            layoutControlGroup2.Size = new Size(599, 125);
            layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForTarih
            // 
            ItemForTarih.Control = date;
            ItemForTarih.CustomizationFormText = "Tarih";
            ItemForTarih.Location = new Point(0, 24);
            ItemForTarih.Name = "ItemForTarih";
            ItemForTarih.Size = new Size(599, 24);
            ItemForTarih.Text = "Tarih:";
            ItemForTarih.TextSize = new Size(50, 13);
            // 
            // ItemForAciklama
            // 
            ItemForAciklama.Control = description;
            ItemForAciklama.CustomizationFormText = "Açıklama";
            ItemForAciklama.Location = new Point(0, 48);
            ItemForAciklama.Name = "ItemForAciklama";
            ItemForAciklama.Size = new Size(599, 24);
            ItemForAciklama.Text = "Açıklama";
            ItemForAciklama.TextSize = new Size(50, 13);
            // 
            // ItemForLotNumarasi
            // 
            ItemForLotNumarasi.Control = batch;
            ItemForLotNumarasi.CustomizationFormText = "Lot Numarası";
            ItemForLotNumarasi.Location = new Point(0, 72);
            ItemForLotNumarasi.Name = "ItemForLotNumarasi";
            ItemForLotNumarasi.Size = new Size(599, 24);
            ItemForLotNumarasi.Text = "Lot Numarası";
            ItemForLotNumarasi.TextSize = new Size(50, 13);
            // 
            // ItemForMiktar
            // 
            ItemForMiktar.Control = supplyQuantity;
            ItemForMiktar.CustomizationFormText = "Miktar";
            ItemForMiktar.Location = new Point(0, 96);
            ItemForMiktar.Name = "ItemForMiktar";
            ItemForMiktar.Size = new Size(599, 29);
            ItemForMiktar.Text = "Miktar";
            ItemForMiktar.TextSize = new Size(50, 13);
            // 
            // ItemForKartAdi
            // 
            ItemForKartAdi.Control = kartID;
            ItemForKartAdi.CustomizationFormText = "KartAdi";
            ItemForKartAdi.Location = new Point(0, 0);
            ItemForKartAdi.Name = "ItemForKartAdi";
            ItemForKartAdi.Size = new Size(599, 24);
            ItemForKartAdi.Text = "KartTipAdi";
            ItemForKartAdi.TextSize = new Size(50, 13);
            // 
            // gridControl1
            // 
            gridControl1.DataSource = tblPrescriptionBindingSource;
            gridControl1.Dock = DockStyle.Bottom;
            gridControl1.Location = new Point(2, 167);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(619, 201);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {gridView1});
            // 
            // gridView1
            // 
            gridView1.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.Row.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Columns.AddRange(new[]
            {
                colID,
                colKartID,
                colTarih,
                colAciklama,
                colLotNumarasi,
                colMiktar,
                colKartAdi,
                colKartKodu,
                colKullanici
            });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            // 
            // colID
            // 
            colID.FieldName = "ID";
            colID.Name = "colID";
            colID.OptionsColumn.ReadOnly = true;
            // 
            // colKartID
            // 
            colKartID.FieldName = "KartID";
            colKartID.Name = "colKartID";
            // 
            // colTarih
            // 
            colTarih.AppearanceCell.BackColor = Color.PeachPuff;
            colTarih.AppearanceCell.Options.UseBackColor = true;
            colTarih.DisplayFormat.FormatString = "dd.MM.yyyy";
            colTarih.DisplayFormat.FormatType = FormatType.DateTime;
            colTarih.FieldName = "Tarih";
            colTarih.Name = "colTarih";
            colTarih.Visible = true;
            colTarih.VisibleIndex = 0;
            colTarih.Width = 100;
            // 
            // colAciklama
            // 
            colAciklama.AppearanceCell.BackColor = Color.Beige;
            colAciklama.AppearanceCell.Options.UseBackColor = true;
            colAciklama.Caption = "Açıklama";
            colAciklama.FieldName = "Aciklama";
            colAciklama.Name = "colAciklama";
            colAciklama.Visible = true;
            colAciklama.VisibleIndex = 1;
            colAciklama.Width = 77;
            // 
            // colLotNumarasi
            // 
            colLotNumarasi.AppearanceCell.BackColor = Color.LawnGreen;
            colLotNumarasi.AppearanceCell.Options.UseBackColor = true;
            colLotNumarasi.Caption = "Lot Numarası";
            colLotNumarasi.FieldName = "LotNumarasi";
            colLotNumarasi.Name = "colLotNumarasi";
            colLotNumarasi.Visible = true;
            colLotNumarasi.VisibleIndex = 2;
            colLotNumarasi.Width = 77;
            // 
            // colMiktar
            // 
            colMiktar.AppearanceCell.BackColor = Color.LawnGreen;
            colMiktar.AppearanceCell.Options.UseBackColor = true;
            colMiktar.Caption = "Miktar";
            colMiktar.FieldName = "Miktar";
            colMiktar.Name = "colMiktar";
            colMiktar.Visible = true;
            colMiktar.VisibleIndex = 3;
            colMiktar.Width = 77;
            // 
            // colKartAdi
            // 
            colKartAdi.AppearanceCell.BackColor = Color.Aqua;
            colKartAdi.AppearanceCell.Options.UseBackColor = true;
            colKartAdi.FieldName = "KartAdi";
            colKartAdi.Name = "colKartAdi";
            colKartAdi.Visible = true;
            colKartAdi.VisibleIndex = 4;
            colKartAdi.Width = 77;
            // 
            // colKartKodu
            // 
            colKartKodu.AppearanceCell.BackColor = Color.Aqua;
            colKartKodu.AppearanceCell.Options.UseBackColor = true;
            colKartKodu.FieldName = "KartKodu";
            colKartKodu.Name = "colKartKodu";
            colKartKodu.Visible = true;
            colKartKodu.VisibleIndex = 5;
            colKartKodu.Width = 77;
            // 
            // colKullanici
            // 
            colKullanici.AppearanceCell.BackColor = Color.Aqua;
            colKullanici.AppearanceCell.Options.UseBackColor = true;
            colKullanici.Caption = "Kullanıcı";
            colKullanici.FieldName = "KullaniciAdi";
            colKullanici.Name = "colKullanici";
            colKullanici.Visible = true;
            colKullanici.VisibleIndex = 6;
            colKullanici.Width = 92;
            // 
            // barBtnNewRegistration
            // 
            barBtnNewRegistration.Caption = "Yeni Kayıt";
            barBtnNewRegistration.Id = 0;
            barBtnNewRegistration.LargeGlyph = Resources.barBtnNewRegistration_LargeGlyph;
            barBtnNewRegistration.Name = "barBtnNewRegistration";
            barBtnNewRegistration.ItemClick += barAdd_ItemClick;
            // 
            // barSave
            // 
            barSave.Caption = "Kaydet";
            barSave.Enabled = false;
            barSave.Id = 1;
            barSave.LargeGlyph = Resources.barBtnSave_LargeGlyph;
            barSave.Name = "barSave";
            barSave.ItemClick += barSave_ItemClick;
            // 
            // barDelete
            // 
            barDelete.Caption = "Düzenle";
            barDelete.Id = 2;
            barDelete.LargeGlyph = Resources.barBtnEdit_LargeGlyph;
            barDelete.Name = "barDelete";
            barDelete.ItemClick += barDelete_ItemClick;
            // 
            // barSniadasDelete
            // 
            barSniadasDelete.Caption = "Sil";
            barSniadasDelete.Id = 3;
            barSniadasDelete.LargeGlyph = Resources.barBtnDelete_LargeGlyph;
            barSniadasDelete.Name = "barSniadasDelete";
            barSniadasDelete.ItemClick += barSniadas_ItemClick;
            // 
            // barCancel
            // 
            barCancel.Caption = "İptal";
            barCancel.Id = 4;
            barCancel.LargeGlyph = Resources.barBtnCancel_LargeGlyph;
            barCancel.Name = "barCancel";
            barCancel.ItemClick += barCancel_ItemClick;
            // 
            // tblPrescriptionTableAdapter
            // 
            tblPrescriptionTableAdapter.ClearBeforeFill = true;
            // 
            // ribbonControl1
            // 
            ribbonControl1.ApplicationButtonText = null;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.ExpandCollapseItem.Name = "";
            ribbonControl1.Items.AddRange(new BarItem[]
            {
                ribbonControl1.ExpandCollapseItem,
                barBtnNewRegistration,
                barSave,
                barDelete,
                barSniadasDelete,
                barCancel,
                barReticeDefault
            });
            ribbonControl1.Location = new Point(0, 0);
            ribbonControl1.MaxItemId = 2;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new[] {ribbonPage1});
            ribbonControl1.SelectedPage = ribbonPage1;
            ribbonControl1.Size = new Size(623, 118);
            ribbonControl1.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barReticeDefault
            // 
            barReticeDefault.Caption = "Varsayılan Görünüm";
            barReticeDefault.Id = 1;
            barReticeDefault.LargeGlyph = Resources.barBtnAppointmentResetView_LargeGlyph;
            barReticeDefault.Name = "barReticeDefault";
            barReticeDefault.ItemClick += barReticeDefault_ItemClick;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new[] {ribbonPageGroup1, ribbonPageGroup2});
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "Reçete";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(barBtnNewRegistration);
            ribbonPageGroup1.ItemLinks.Add(barSniadasDelete);
            ribbonPageGroup1.ItemLinks.Add(barDelete);
            ribbonPageGroup1.ItemLinks.Add(barSave);
            ribbonPageGroup1.ItemLinks.Add(barCancel);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Reçete İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(barReticeDefault);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "Görünüm";
            // 
            // WaitCounter
            // 
            WaitCounter.Interval = 1000;
            WaitCounter.Tick += WaitCounter_Tick;
            // 
            // tblLogBindingSource
            // 
            tblLogBindingSource.DataMember = "tblLog";
            tblLogBindingSource.DataSource = dentisDataSet;
            // 
            // tblLogTableAdapter
            // 
            tblLogTableAdapter.ClearBeforeFill = true;
            // 
            // frmPrescription
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(623, 488);
            Controls.Add(groupControl1);
            Controls.Add(ribbonControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Reçeteler";
            Activated += frmRecipe_Activated;
            Deactivate += frmRecipe_Deactivate;
            FormClosing += frmRecipe_FormClosing;
            FormClosed += frmRecipe_FormClosed;
            Load += frmPrescription_Load;
            ((ISupportInitialize) groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize) dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize) iDSpinEdit.Properties).EndInit();
            ((ISupportInitialize) tblPrescriptionBindingSource).EndInit();
            ((ISupportInitialize) dentisDataSet).EndInit();
            ((ISupportInitialize) date.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize) date.Properties).EndInit();
            ((ISupportInitialize) batch.Properties).EndInit();
            ((ISupportInitialize) supplyQuantity.Properties).EndInit();
            ((ISupportInitialize) kartID.Properties).EndInit();
            ((ISupportInitialize) kartKoduTextEdit.Properties).EndInit();
            ((ISupportInitialize) kullaniciTextEdit.Properties).EndInit();
            ((ISupportInitialize) kartIDTextEdit.Properties).EndInit();
            ((ISupportInitialize) description.Properties).EndInit();
            ((ISupportInitialize) ItemForID).EndInit();
            ((ISupportInitialize) ItemForKartKodu).EndInit();
            ((ISupportInitialize) ItemForKullanici).EndInit();
            ((ISupportInitialize) ItemForKartID).EndInit();
            ((ISupportInitialize) layoutControlGroup1).EndInit();
            ((ISupportInitialize) layoutControlGroup2).EndInit();
            ((ISupportInitialize) ItemForTarih).EndInit();
            ((ISupportInitialize) ItemForAciklama).EndInit();
            ((ISupportInitialize) ItemForLotNumarasi).EndInit();
            ((ISupportInitialize) ItemForMiktar).EndInit();
            ((ISupportInitialize) ItemForKartAdi).EndInit();
            ((ISupportInitialize) gridControl1).EndInit();
            ((ISupportInitialize) gridView1).EndInit();
            ((ISupportInitialize) ribbonControl1).EndInit();
            ((ISupportInitialize) tblLogBindingSource).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region FormLoad

        private void frmPrescription_Load(object sender, EventArgs e)
        {
            // The layout currently in the grid is stored as the default preset before the user's
            // saved layout is restored. Restoring first would overwrite the default with the
            // user's layout.
            gridView1.SaveLayoutToRegistry(@"SOFTWARE\DCMS\" + SettingsSave.ProgramAdi + "\\PharmacyPresetDefault", OptionsLayoutBase.FullLayout);
            gridView1.RestoreLayoutFromRegistry(@"SOFTWARE\DCMS\" + SettingsSave.ProgramAdi + "\\PharmacyPreset", OptionsLayoutBase.FullLayout);
            // ClearBeforeFill is true, so each Fill in this form replaces the whole local table,
            // including any row added but not yet inserted.
            tblPrescriptionTableAdapter.Fill(dentisDataSet.tblPrescription);
            // With no rows there is nothing to delete, so that button starts disabled. Cancel and
            // Save turn it back on.
            if (dentisDataSet.tblPrescription.Rows.Count == 0)
            {
                barDelete.Enabled = false;
            }
            EditForm();
        }

        #endregion //FormLoad

        #region SplitContainer

        private void EditForm()
        {
        }

        #endregion

        #region Ekle

        private void barAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The new row becomes current, so the bound editors now edit it, and the card of an
            // earlier pick is forgotten. The other buttons stay disabled until Save or Cancel.
            tblPrescriptionBindingSource.AddNew();
            kartID.Tag = null;
            // Pre-filled through the bound editor, so a new prescription defaults to the current
            // date and time unless the user changes it.
            date.EditValue = DateTime.Now;
            barSave.Enabled = true;
            barDelete.Enabled = false;
            barBtnNewRegistration.Enabled = false;
            barSniadasDelete.Enabled = false;
        }

        #endregion

        #region Kaydet

        private void barSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Tag is set only by the card picker dialog, and a new record starts without it.
                // Text typed into the card field is not enough to pass this check.
                if (kartID.Tag != null)
                {
                    // Checks run in order: card, then description, then lot number. The first
                    // failing check shows its message and stops the save. Quantity is not checked.
                    if (description.Text != string.Empty)
                    {
                        if (batch.Text != string.Empty)
                        {
                            // Only a current row whose ID is zero or less is inserted. A positive
                            // ID returns with no message and leaves Save enabled.
                            if (
                                Convert.ToInt32(((DataRowView) tblPrescriptionBindingSource.CurrencyManager.Current)["ID"]) >
                                0)
                            {
                                return;
                            }
                            // The insert takes its values from the editors and the card Tag, not
                            // from the DataRow. The locally added row itself is never written by
                            // the adapter.
                            Genel.connection.TekWorth("spInsertPrescription",
                                new[]
                                {
                                    Genel.connection.SetParameter("@KartID", SqlDbType.Int, kartID.Tag, 0),
                                    Genel.connection.SetParameter("@Tarih", SqlDbType.DateTime, date.EditValue, 0),
                                    Genel.connection.SetParameter("@Aciklama", SqlDbType.VarChar, description.Text, 0),
                                    Genel.connection.SetParameter("@LotNumarasi", SqlDbType.VarChar, batch.Text, 0),
                                    Genel.connection.SetParameter("@Miktar", SqlDbType.VarChar, supplyQuantity.Text, 0)
                                }, false);
                            MessageBox.Goster(Resources.SuccessfullyAdded, Resources.Ok, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // The refill drops the locally added row and loads the table from the
                            // server, which now includes the inserted record.
                            tblPrescriptionTableAdapter.Fill(dentisDataSet.tblPrescription);
                            barSave.Enabled = false;
                            barDelete.Enabled = true;
                            barBtnNewRegistration.Enabled = true;
                            barSniadasDelete.Enabled = true;
                        }
                        else
                        {
                            MessageBox.Goster(Resources.batch, Resources.Help, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        MessageBox.Goster(Resources.NameMandatory, Resources.Help, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    MessageBox.Goster(Resources.pleasecattype, Resources.Help, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the checks or the insert lands here. The buttons keep their
                // add-mode state, so the user can correct the input and retry.
                MessageBox.Goster(Resources.ErrorOccured + ex.Message, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        #endregion

        #region Tc Sec

        /// <summary>
        /// Wired to the card editor's Click. It opens the card list filtered with type "1". Any
        /// result other than OK keeps the earlier text and Tag.
        /// </summary>
        private void s1_ButtonClick(object c, EventArgs e)
        {
            var frm = new frmCurrentListe();
            frm.CardType = "1";
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            kartID.Text = frm.CardExplanation;
            // This Tag is what lets Save pass its first check.
            kartID.Tag = frm.CardID;
        }

        #endregion

        #region Sil

        /// <summary>
        /// Deletes through spDeletePrescription using the stored values of the current row, with no
        /// confirmation prompt. A row with ID zero or less is ignored silently.
        /// </summary>
        private void barDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var row = (DataRowView) tblPrescriptionBindingSource.CurrencyManager.Current;
                if (Convert.ToInt32(row["ID"]) <= 0)
                {
                    return;
                }
                // The card, date and ID of the current row are converted before the call. A DBNull
                // or non-numeric value throws, and the catch shows the error without reloading.
                Genel.connection.TekWorth("spDeletePrescription",
                    new[]
                    {
                        Genel.connection.SetParameter("@KartID", SqlDbType.Int, Convert.ToInt32(row["KartID"]), 0),
                        Genel.connection.SetParameter("@Tarih", SqlDbType.DateTime, Convert.ToDateTime(row["Tarih"]), 0),
                        Genel.connection.SetParameter("@Aciklama", SqlDbType.VarChar, row["Aciklama"], 0),
                        Genel.connection.SetParameter("@LotNumarasi", SqlDbType.VarChar, row["LotNumarasi"], 0),
                        Genel.connection.SetParameter("@Miktar", SqlDbType.VarChar, row["Miktar"], 0),
                        Genel.connection.SetParameter("@ReceteID", SqlDbType.VarChar, Convert.ToInt32(row["ID"]), 0)
                    }, false);
                MessageBox.Goster(Resources.SuccessfullyDeleted, Resources.Deleted, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reload so the grid shows the table after the procedure has run.
                tblPrescriptionTableAdapter.Fill(dentisDataSet.tblPrescription);
            }
            catch (Exception ex)
            {
                MessageBox.Goster(Resources.ErrorOccured + ex.Message, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region Cancel

        /// <summary>
        /// Refilling discards a pending added row and any unsaved edits in the bound editors. The
        /// buttons are then reset, with Delete enabled only if rows remain.
        /// </summary>
        private void barCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            tblPrescriptionTableAdapter.Fill(dentisDataSet.tblPrescription);
            barSave.Enabled = false;
            if (dentisDataSet.tblPrescription.Rows.Count == 0)
            {
                barDelete.Enabled = false;
            }
            else
            {
                barDelete.Enabled = true;
            }
            barBtnNewRegistration.Enabled = true;
            barSniadasDelete.Enabled = true;
        }

        #endregion

        #region FormClosed

        private void frmRecipe_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save is enabled only between Add and a successful Save or Cancel. In any other state
            // the form closes without a prompt.
            if (!barSave.Enabled)
            {
                return;
            }
            // Yes saves the row as the Save button does and closes the form once it is stored;
            // a row the save refuses keeps the form open. Any other answer keeps it open.
            if (MessageBox.Goster(Resources.SaveChangesQuestion, Resources.Help, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                barSave_ItemClick(null, null);
                e.Cancel = barSave.Enabled;
                return;
            }
            e.Cancel = true;
        }

        private void frmRecipe_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stored under the same key that Load restores, so the user's column layout carries
            // over to the next opening.
            gridView1.SaveLayoutToRegistry(@"SOFTWARE\DCMS\" + SettingsSave.ProgramAdi + "\\PharmacyPreset", OptionsLayoutBase.FullLayout);
        }

        #endregion

        private void barReticeDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Restores the designer layout that Load saved before applying the user's preset.
            gridView1.RestoreLayoutFromRegistry(@"SOFTWARE\DCMS\" + SettingsSave.ProgramAdi + "\\PharmacyPresetDefault", OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Runs every 1000 ms while the form is active. The grid is refilled once for each returned
        /// row whose first column equals "tblPrescription", and that name is passed to the log
        /// adapter's Delete. While a new row is being added the log is left for a later tick, so
        /// the refill does not discard that row.
        /// </summary>
        private void WaitCounter_Tick(object sender, EventArgs e)
        {
            if (barSave.Enabled)
            {
                return;
            }
            var dt = new DataTable();
            // A fresh table each tick, so entries from earlier polls are not processed again
            // locally.
            Genel.connection.dtVeriDoldur(dt, "spDoctorConnection", null, false);
            foreach (DataRow r in dt.Rows)
            {
                if (r[0].ToString() == "tblPrescription")
                {
                    tblLogTableAdapter.Delete(r[0].ToString());
                    tblPrescriptionTableAdapter.Fill(dentisDataSet.tblPrescription);
                }
            }
        }

        /// <summary>
        /// Polling resumes whenever the form regains focus.
        /// </summary>
        private void frmRecipe_Activated(object sender, EventArgs e)
        {
            WaitCounter.Start();
        }

        /// <summary>
        /// Stopping here means changes made elsewhere while the form is inactive are picked up on
        /// the next tick after reactivation.
        /// </summary>
        private void frmRecipe_Deactivate(object sender, EventArgs e)
        {
            WaitCounter.Stop();
        }

        /// <summary>
        /// Deletes the current prescription through spDeleteRecipe by its ID alone, after a Yes/No
        /// confirmation. A row with ID zero or less shows a select-a-record message instead.
        /// </summary>
        private void barSniadas_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var row = (DataRowView) tblPrescriptionBindingSource.CurrencyManager.Current;
                if (Convert.ToInt32(row["ID"]) > 0)
                {
                    if (MessageBox.Goster("Seçili reçete silinecek. Emin misiniz?", "Silme Onayı",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                    Genel.connection.TekWorth("spDeleteRecipe",
                        new[]
                        {
                            Genel.connection.SetParameter("@ReceteID", SqlDbType.Int, Convert.ToInt32(row["ID"]), 0)
                        }, false);
                    MessageBox.Goster("Reçete silindi.", "Silindi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    EditForm();
                    // Reload so the removed prescription disappears from the grid and the editors
                    // move to a remaining row.
                    tblPrescriptionTableAdapter.Fill(dentisDataSet.tblPrescription);
                }
                else
                {
                    MessageBox.Goster("Silinecek kayıt seçiniz.", Resources.Help, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Goster(Resources.ErrorOccured + ex.Message, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;

namespace QuaroRen
{
    /// <summary>
    /// Card picker: lists the cards of CardType (every card when none is given). A double-click on
    /// a row or OK picks the current card and closes with OK.
    /// </summary>
    public class frmCurrentListe : DevExpress.XtraEditors.XtraForm
    {
        private DataGridView gridCards;
        private DevExpress.XtraEditors.SimpleButton sbtnOk;
        private DevExpress.XtraEditors.SimpleButton sbtnCancel;

        public string CardType { get; set; }
        public object CardID { get; private set; }
        public string CardExplanation { get; private set; }
        public string PatientFirstname { get; private set; }
        public string PatientSurname { get; private set; }

        public frmCurrentListe()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gridCards = new DataGridView();
            this.sbtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridCards)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCards
            // 
            this.gridCards.AllowUserToAddRows = false;
            this.gridCards.AllowUserToDeleteRows = false;
            this.gridCards.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridCards.Location = new System.Drawing.Point(8, 8);
            this.gridCards.MultiSelect = false;
            this.gridCards.Name = "gridCards";
            this.gridCards.ReadOnly = true;
            this.gridCards.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridCards.Size = new System.Drawing.Size(524, 300);
            this.gridCards.TabIndex = 0;
            this.gridCards.CellDoubleClick += new DataGridViewCellEventHandler(this.gridCards_CellDoubleClick);
            // 
            // sbtnOk
            // 
            this.sbtnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sbtnOk.Location = new System.Drawing.Point(376, 316);
            this.sbtnOk.Name = "sbtnOk";
            this.sbtnOk.Size = new System.Drawing.Size(75, 23);
            this.sbtnOk.TabIndex = 1;
            this.sbtnOk.Text = "Seç";
            this.sbtnOk.Click += new EventHandler(this.sbtnOk_Click);
            // 
            // sbtnCancel
            // 
            this.sbtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sbtnCancel.DialogResult = DialogResult.Cancel;
            this.sbtnCancel.Location = new System.Drawing.Point(457, 316);
            this.sbtnCancel.Name = "sbtnCancel";
            this.sbtnCancel.Size = new System.Drawing.Size(75, 23);
            this.sbtnCancel.TabIndex = 2;
            this.sbtnCancel.Text = "İptal";
            // 
            // frmCurrentListe
            // 
            this.AcceptButton = this.sbtnOk;
            this.CancelButton = this.sbtnCancel;
            this.ClientSize = new System.Drawing.Size(540, 347);
            this.Controls.Add(this.gridCards);
            this.Controls.Add(this.sbtnOk);
            this.Controls.Add(this.sbtnCancel);
            this.Name = "frmCurrentListe";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Kart Listesi";
            this.Load += new EventHandler(this.frmCurrentListe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCards)).EndInit();
            this.ResumeLayout(false);
        }

        private void frmCurrentListe_Load(object sender, EventArgs e)
        {
            DataTable cards = new DataTable();
            Genel.connection.dtVeriDoldur(cards,
                "SELECT ID, Firstname, Surname, CardType, identificationNumber FROM tblCard " +
                "WHERE @CardType = '' OR CardType = @CardType ORDER BY Firstname, Surname",
                new[] { Genel.connection.SetParameter("@CardType", SqlDbType.NVarChar, CardType ?? "") });
            gridCards.DataSource = cards;
        }

        private void gridCards_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Pick(gridCards.Rows[e.RowIndex]);
        }

        private void sbtnOk_Click(object sender, EventArgs e)
        {
            if (gridCards.CurrentRow != null)
                Pick(gridCards.CurrentRow);
        }

        private void Pick(DataGridViewRow row)
        {
            DataRowView card = (DataRowView)row.DataBoundItem;
            CardID = card["ID"];
            PatientFirstname = card["Firstname"].ToString();
            PatientSurname = card["Surname"].ToString();
            CardExplanation = (PatientFirstname + " " + PatientSurname).Trim();
            DialogResult = DialogResult.OK;
        }
    }
}

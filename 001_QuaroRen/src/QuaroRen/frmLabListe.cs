using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuaroRen
{
    /// <summary>
    /// Laboratory picker: lists the lab branches (Branch rows with Department = 3). A double-click on
    /// a row or OK picks one: LabID is its key, Title its name; the form closes with OK.
    /// </summary>
    public class frmLabListe : XtraForm
    {
        private DataGridView grdLabs;
        private SimpleButton sbtnOk;
        private SimpleButton sbtnCancel;

        public int LabID { get; private set; }
        public string Title { get; private set; }

        public frmLabListe()
        {
            InitializeComponent();
        }

        private void frmLabListe_Load(object sender, EventArgs e)
        {
            DataTable labs = new DataTable();
            Genel.connection.dtVeriDoldur(labs, "SELECT ID, BranchName FROM Branch WHERE Department = 3 ORDER BY BranchName");
            grdLabs.DataSource = labs;
            grdLabs.Columns["ID"].Visible = false;
            grdLabs.Columns["BranchName"].HeaderText = "Laboratuar";
            grdLabs.Columns["BranchName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void grdLabs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Pick(grdLabs.Rows[e.RowIndex]);
        }

        private void sbtnOk_Click(object sender, EventArgs e)
        {
            if (grdLabs.CurrentRow != null)
                Pick(grdLabs.CurrentRow);
        }

        private void Pick(DataGridViewRow row)
        {
            DataRowView lab = (DataRowView)row.DataBoundItem;
            LabID = Convert.ToInt32(lab["ID"]);
            Title = lab["BranchName"].ToString();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            grdLabs = new DataGridView { Location = new Point(8, 8), Size = new Size(364, 300), ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            sbtnOk = new SimpleButton { Location = new Point(216, 316), Size = new Size(75, 23), Text = "Seç", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            sbtnCancel = new SimpleButton { Location = new Point(297, 316), Size = new Size(75, 23), Text = "İptal", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            grdLabs.CellDoubleClick += grdLabs_CellDoubleClick;
            sbtnOk.Click += sbtnOk_Click;
            Controls.AddRange(new Control[] { grdLabs, sbtnOk, sbtnCancel });
            AcceptButton = sbtnOk;
            CancelButton = sbtnCancel;
            ClientSize = new Size(380, 347);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Laboratuar Listesi";
            Load += frmLabListe_Load;
        }
    }
}

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuaroRen
{
    /// <summary>
    /// Fixed-value picker: lists the tblFixed rows of FixedType. A double-click on a row or OK picks
    /// it: FixedID is its key, Worth its name; the form closes with OK.
    /// </summary>
    public class frmFixedListe : XtraForm
    {
        private DataGridView grdFixeds;
        private SimpleButton sbtnOk;
        private SimpleButton sbtnCancel;

        public string FixedType { private get; set; }
        public int FixedID { get; private set; }
        public string Worth { get; private set; }

        public frmFixedListe()
        {
            InitializeComponent();
        }

        private void frmFixedListe_Load(object sender, EventArgs e)
        {
            DataTable fixeds = new DataTable();
            Genel.connection.dtVeriDoldur(fixeds, "SELECT cls_ID, fix_name FROM tblFixed WHERE cls_category = @cls_category ORDER BY fix_name",
                new[] { Genel.connection.SetParameter("@cls_category", SqlDbType.NVarChar, FixedType ?? "") });
            grdFixeds.DataSource = fixeds;
            grdFixeds.Columns["cls_ID"].Visible = false;
            grdFixeds.Columns["fix_name"].HeaderText = FixedType;
            grdFixeds.Columns["fix_name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void grdFixeds_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Pick(grdFixeds.Rows[e.RowIndex]);
        }

        private void sbtnOk_Click(object sender, EventArgs e)
        {
            if (grdFixeds.CurrentRow != null)
                Pick(grdFixeds.CurrentRow);
        }

        private void Pick(DataGridViewRow row)
        {
            DataRowView fixedRow = (DataRowView)row.DataBoundItem;
            FixedID = Convert.ToInt32(fixedRow["cls_ID"]);
            Worth = fixedRow["fix_name"].ToString();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            grdFixeds = new DataGridView { Location = new Point(8, 8), Size = new Size(364, 300), ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            sbtnOk = new SimpleButton { Location = new Point(216, 316), Size = new Size(75, 23), Text = "Seç", Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            sbtnCancel = new SimpleButton { Location = new Point(297, 316), Size = new Size(75, 23), Text = "İptal", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            grdFixeds.CellDoubleClick += grdFixeds_CellDoubleClick;
            sbtnOk.Click += sbtnOk_Click;
            Controls.AddRange(new Control[] { grdFixeds, sbtnOk, sbtnCancel });
            AcceptButton = sbtnOk;
            CancelButton = sbtnCancel;
            ClientSize = new Size(380, 347);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sabit Listesi";
            Load += frmFixedListe_Load;
        }
    }
}

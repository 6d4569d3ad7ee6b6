using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuaroRen
{
    /// <summary>
    /// Treatment fee definitions (tblTreatmentFee): lists the treatments with their fees, adds one
    /// or edits or deletes the chosen one. The main window fills its treatment lists from here.
    /// </summary>
    public class frmTreatmentFee : XtraForm
    {
        private DataGridView grdFees;
        private TextEdit txtLocation;
        private SpinEdit spnFee;
        private SimpleButton btnNew;
        private SimpleButton btnSave;
        private SimpleButton btnDelete;
        private SimpleButton btnClose;
        private int feeId;

        public frmTreatmentFee()
        {
            InitializeComponent();
        }

        private void frmTreatmentFee_Load(object sender, EventArgs e)
        {
            LoadFees();
            btnNew_Click(null, null);
        }

        private void LoadFees()
        {
            DataTable fees = new DataTable();
            Genel.connection.dtVeriDoldur(fees, "SELECT ID, Location, Fee FROM tblTreatmentFee ORDER BY Location");
            grdFees.DataSource = fees;
            grdFees.Columns["ID"].Visible = false;
            grdFees.Columns["Location"].HeaderText = "Tedavi";
            grdFees.Columns["Location"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdFees.Columns["Fee"].HeaderText = "Ücret";
        }

        private void grdFees_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataRowView row = (DataRowView)grdFees.Rows[e.RowIndex].DataBoundItem;
            feeId = Convert.ToInt32(row["ID"]);
            txtLocation.Text = row["Location"].ToString();
            spnFee.EditValue = row["Fee"] == DBNull.Value ? null : row["Fee"];
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            feeId = 0;
            txtLocation.Text = "";
            spnFee.EditValue = null;
            txtLocation.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtLocation.Text.Trim() == "")
            {
                MessageBox.Goster("Tedavi adı boş bırakılamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string sql = feeId == 0
                ? "INSERT INTO tblTreatmentFee (Location, Fee) VALUES (@Location, @Fee)"
                : "UPDATE tblTreatmentFee SET Location = @Location, Fee = @Fee WHERE ID = @ID";
            Genel.connection.Save(sql, new[]
            {
                Genel.connection.SetParameter("@Location", SqlDbType.NVarChar, txtLocation.Text.Trim()),
                Genel.connection.SetParameter("@Fee", SqlDbType.Decimal, spnFee.EditValue),
                Genel.connection.SetParameter("@ID", SqlDbType.Int, feeId)
            });
            LoadFees();
            btnNew_Click(null, null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (feeId == 0 || MessageBox.Goster(txtLocation.Text + " silinsin mi?", "Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Genel.connection.Save("DELETE FROM tblTreatmentFee WHERE ID = @ID", new[] { Genel.connection.SetParameter("@ID", SqlDbType.Int, feeId) });
            LoadFees();
            btnNew_Click(null, null);
        }

        private void InitializeComponent()
        {
            grdFees = new DataGridView { Location = new Point(12, 12), Size = new Size(400, 220), ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            txtLocation = new TextEdit { Location = new Point(100, 245), Size = new Size(312, 20) };
            spnFee = new SpinEdit { Location = new Point(100, 272), Size = new Size(120, 20) };
            btnNew = new SimpleButton { Location = new Point(12, 305), Text = "Yeni" };
            btnSave = new SimpleButton { Location = new Point(175, 305), Text = "Kaydet" };
            btnDelete = new SimpleButton { Location = new Point(256, 305), Text = "Sil" };
            btnClose = new SimpleButton { Location = new Point(337, 305), Text = "Kapat", DialogResult = DialogResult.Cancel };
            grdFees.CellClick += grdFees_CellClick;
            btnNew.Click += btnNew_Click;
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
            Controls.AddRange(new Control[]
            {
                grdFees, new Label { Location = new Point(12, 248), AutoSize = true, Text = "Tedavi:" }, txtLocation,
                new Label { Location = new Point(12, 275), AutoSize = true, Text = "Ücret:" }, spnFee,
                btnNew, btnSave, btnDelete, btnClose
            });
            CancelButton = btnClose;
            ClientSize = new Size(424, 340);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Tedavi Ücretleri";
            Load += frmTreatmentFee_Load;
        }
    }
}

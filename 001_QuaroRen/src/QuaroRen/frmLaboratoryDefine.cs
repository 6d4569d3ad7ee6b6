using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuaroRen
{
    /// <summary>
    /// Laboratory definitions: the lab branches (Branch rows with Department = 3) that sample intake
    /// sends samples to. Lists them, adds one or renames or deletes the chosen one.
    /// </summary>
    public class frmLaboratoryDefine : XtraForm
    {
        /// <summary>The Branch department of the laboratories.</summary>
        public const int LaboratoryDepartment = 3;

        private DataGridView grdLabs;
        private TextEdit txtBranchName;
        private SimpleButton btnNew;
        private SimpleButton btnSave;
        private SimpleButton btnDelete;
        private SimpleButton btnClose;
        private int branchId;

        public frmLaboratoryDefine()
        {
            InitializeComponent();
        }

        private void frmLaboratoryDefine_Load(object sender, EventArgs e)
        {
            LoadLabs();
            btnNew_Click(null, null);
        }

        private void LoadLabs()
        {
            DataTable labs = new DataTable();
            Genel.connection.dtVeriDoldur(labs, "SELECT ID, BranchName FROM Branch WHERE Department = @Department ORDER BY BranchName",
                new[] { Genel.connection.SetParameter("@Department", SqlDbType.Int, LaboratoryDepartment) });
            grdLabs.DataSource = labs;
            grdLabs.Columns["ID"].Visible = false;
            grdLabs.Columns["BranchName"].HeaderText = "Laboratuar";
            grdLabs.Columns["BranchName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void grdLabs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataRowView row = (DataRowView)grdLabs.Rows[e.RowIndex].DataBoundItem;
            branchId = Convert.ToInt32(row["ID"]);
            txtBranchName.Text = row["BranchName"].ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            branchId = 0;
            txtBranchName.Text = "";
            txtBranchName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtBranchName.Text.Trim() == "")
            {
                MessageBox.Goster("Laboratuar adı boş bırakılamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string sql = branchId == 0
                ? "INSERT INTO Branch (BranchName, Department) VALUES (@BranchName, @Department)"
                : "UPDATE Branch SET BranchName = @BranchName WHERE ID = @ID";
            Genel.connection.Save(sql, new[]
            {
                Genel.connection.SetParameter("@BranchName", SqlDbType.NVarChar, txtBranchName.Text.Trim()),
                Genel.connection.SetParameter("@Department", SqlDbType.Int, LaboratoryDepartment),
                Genel.connection.SetParameter("@ID", SqlDbType.Int, branchId)
            });
            LoadLabs();
            btnNew_Click(null, null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (branchId == 0 || MessageBox.Goster(txtBranchName.Text + " silinsin mi?", "Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Genel.connection.Save("DELETE FROM Branch WHERE ID = @ID", new[] { Genel.connection.SetParameter("@ID", SqlDbType.Int, branchId) });
            LoadLabs();
            btnNew_Click(null, null);
        }

        private void InitializeComponent()
        {
            grdLabs = new DataGridView { Location = new Point(12, 12), Size = new Size(400, 220), ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            txtBranchName = new TextEdit { Location = new Point(100, 245), Size = new Size(312, 20) };
            btnNew = new SimpleButton { Location = new Point(12, 278), Text = "Yeni" };
            btnSave = new SimpleButton { Location = new Point(175, 278), Text = "Kaydet" };
            btnDelete = new SimpleButton { Location = new Point(256, 278), Text = "Sil" };
            btnClose = new SimpleButton { Location = new Point(337, 278), Text = "Kapat", DialogResult = DialogResult.Cancel };
            grdLabs.CellClick += grdLabs_CellClick;
            btnNew.Click += btnNew_Click;
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
            Controls.AddRange(new Control[]
            {
                grdLabs, new Label { Location = new Point(12, 248), AutoSize = true, Text = "Laboratuar:" }, txtBranchName,
                btnNew, btnSave, btnDelete, btnClose
            });
            CancelButton = btnClose;
            ClientSize = new Size(424, 313);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Laboratuar Tanımları";
            Load += frmLaboratoryDefine_Load;
        }
    }
}

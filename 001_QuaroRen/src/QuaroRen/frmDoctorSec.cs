using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuaroRen
{
    /// <summary>
    /// Doctor of a patient card: lists the active doctors (tblDoctor) with the card's current
    /// doctor selected. A double-click or "Seç" writes the chosen doctor to tblCard.Doctor and
    /// closes with OK.
    /// </summary>
    public class frmDoctorSec : XtraForm
    {
        private readonly int cardID;
        private DataGridView grdDoctors;
        private SimpleButton btnSelect;
        private SimpleButton btnCancel;

        public frmDoctorSec(int cardID)
        {
            this.cardID = cardID;
            InitializeComponent();
        }

        private void frmDoctorSec_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            Genel.connection.dtVeriDoldur(dt,
                "SELECT INT_DoctorID, STR_DoctorName, STR_DoctorDescription, STR_Title, STR_DoctorType FROM tblDoctor " +
                "WHERE LOG_DoctorIsActive = 1 ORDER BY STR_DoctorName");
            grdDoctors.DataSource = dt;
            grdDoctors.Columns["INT_DoctorID"].Visible = false;
            object current = Genel.connection.TekWorth("SELECT Doctor FROM tblCard WHERE ID = @ID",
                Genel.connection.SetParameter("@ID", SqlDbType.Int, cardID));
            foreach (DataGridViewRow row in grdDoctors.Rows)
            {
                if (current != DBNull.Value && Convert.ToInt32(row.Cells["INT_DoctorID"].Value) == Convert.ToInt32(current))
                    grdDoctors.CurrentCell = row.Cells["STR_DoctorName"];
            }
        }

        private void grdDoctors_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Pick(grdDoctors.Rows[e.RowIndex]);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (grdDoctors.CurrentRow == null)
            {
                MessageBox.Goster("Lütfen doktor seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Pick(grdDoctors.CurrentRow);
        }

        private void Pick(DataGridViewRow row)
        {
            try
            {
                Genel.connection.Save("UPDATE tblCard SET Doctor = @Doctor WHERE ID = @ID", new[]
                {
                    Genel.connection.SetParameter("@Doctor", SqlDbType.Int, row.Cells["INT_DoctorID"].Value),
                    Genel.connection.SetParameter("@ID", SqlDbType.Int, cardID)
                });
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Goster("Doktor kaydedilemedi: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            grdDoctors = new DataGridView { Location = new Point(12, 12), Size = new Size(460, 220), ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            btnSelect = new SimpleButton { Location = new Point(316, 240), Size = new Size(75, 23), Text = "Seç" };
            btnCancel = new SimpleButton { Location = new Point(397, 240), Size = new Size(75, 23), Text = "İptal", DialogResult = DialogResult.Cancel };
            grdDoctors.CellDoubleClick += grdDoctors_CellDoubleClick;
            btnSelect.Click += btnSelect_Click;
            Controls.AddRange(new Control[] { grdDoctors, btnSelect, btnCancel });
            AcceptButton = btnSelect;
            CancelButton = btnCancel;
            ClientSize = new Size(484, 275);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Doktor Seçimi";
            Load += frmDoctorSec_Load;
        }
    }
}

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;

namespace QuaroRen
{
    /// <summary>
    /// Label definitions (tblTerms): the terms and colours the scheduler's appointment labels take.
    /// The main window uses each Id as the index of a label, so a new term gets the lowest free Id
    /// from 0 on, within the storage's label count.
    /// </summary>
    public class frmLabels : XtraForm
    {
        private DataGridView grdTerms;
        private TextEdit txtTerm;
        private ColorEdit clrColor;
        private SimpleButton btnNew;
        private SimpleButton btnSave;
        private SimpleButton btnDelete;
        private SimpleButton btnClose;
        private DataTable terms;
        private int termId = -1;

        public frmLabels()
        {
            InitializeComponent();
        }

        private void frmLabels_Load(object sender, EventArgs e)
        {
            LoadTerms();
            btnNew_Click(null, null);
        }

        private void LoadTerms()
        {
            terms = new DataTable();
            Genel.connection.dtVeriDoldur(terms, "SELECT Id, Term, Color FROM tblTerms ORDER BY Id");
            grdTerms.DataSource = terms;
            grdTerms.Columns["Term"].HeaderText = "Etiket";
            grdTerms.Columns["Term"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdTerms.Columns["Color"].HeaderText = "Renk";
        }

        private void grdTerms_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdTerms.Columns[e.ColumnIndex].Name == "Color" && e.Value is int)
            {
                e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = Color.FromArgb((int)e.Value);
                e.Value = "";
                e.FormattingApplied = true;
            }
        }

        private void grdTerms_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataRowView row = (DataRowView)grdTerms.Rows[e.RowIndex].DataBoundItem;
            termId = Convert.ToInt32(row["Id"]);
            txtTerm.Text = row["Term"].ToString();
            clrColor.Color = Color.FromArgb(Convert.ToInt32(row["Color"]));
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            termId = -1;
            txtTerm.Text = "";
            clrColor.Color = Color.White;
            txtTerm.Focus();
        }

        /// <summary>The lowest Id from 0 on that no term has, or -1 when every label is taken.</summary>
        private int FreeId()
        {
            int labelCount;
            using (SchedulerStorage storage = new SchedulerStorage())
                labelCount = storage.Appointments.Labels.Count;
            for (int id = 0; id < labelCount; id++)
            {
                if (terms.Select("Id = " + id).Length == 0)
                    return id;
            }
            return -1;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtTerm.Text.Trim() == "")
            {
                MessageBox.Goster("Etiket adı boş bırakılamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            bool isNew = termId < 0;
            int id = isNew ? FreeId() : termId;
            if (id < 0)
            {
                MessageBox.Goster("Tüm etiketler tanımlı; yeni etiket eklenemez.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Genel.connection.Save(isNew
                    ? "INSERT INTO tblTerms (Id, Term, Color) VALUES (@Id, @Term, @Color)"
                    : "UPDATE tblTerms SET Term = @Term, Color = @Color WHERE Id = @Id", new[]
            {
                Genel.connection.SetParameter("@Id", SqlDbType.Int, id),
                Genel.connection.SetParameter("@Term", SqlDbType.NVarChar, txtTerm.Text.Trim()),
                Genel.connection.SetParameter("@Color", SqlDbType.Int, clrColor.Color.ToArgb())
            });
            LoadTerms();
            btnNew_Click(null, null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (termId < 0 || MessageBox.Goster(txtTerm.Text + " silinsin mi?", "Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Genel.connection.Save("DELETE FROM tblTerms WHERE Id = @Id", new[] { Genel.connection.SetParameter("@Id", SqlDbType.Int, termId) });
            LoadTerms();
            btnNew_Click(null, null);
        }

        private void InitializeComponent()
        {
            grdTerms = new DataGridView { Location = new Point(12, 12), Size = new Size(400, 220), ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            txtTerm = new TextEdit { Location = new Point(100, 245), Size = new Size(312, 20) };
            clrColor = new ColorEdit { Location = new Point(100, 272), Size = new Size(120, 20) };
            btnNew = new SimpleButton { Location = new Point(12, 305), Text = "Yeni" };
            btnSave = new SimpleButton { Location = new Point(175, 305), Text = "Kaydet" };
            btnDelete = new SimpleButton { Location = new Point(256, 305), Text = "Sil" };
            btnClose = new SimpleButton { Location = new Point(337, 305), Text = "Kapat", DialogResult = DialogResult.Cancel };
            grdTerms.CellClick += grdTerms_CellClick;
            grdTerms.CellFormatting += grdTerms_CellFormatting;
            btnNew.Click += btnNew_Click;
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
            Controls.AddRange(new Control[]
            {
                grdTerms, new Label { Location = new Point(12, 248), AutoSize = true, Text = "Etiket:" }, txtTerm,
                new Label { Location = new Point(12, 275), AutoSize = true, Text = "Renk:" }, clrColor,
                btnNew, btnSave, btnDelete, btnClose
            });
            CancelButton = btnClose;
            ClientSize = new Size(424, 340);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Etiketler";
            Load += frmLabels_Load;
        }
    }
}

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuaroRen
{
    /// <summary>
    /// Patient for an appointment: lists the patient cards (tblCard), filtered by the name typed
    /// in the search box. A double-click or "Seç" picks the current card; "Yeni Hasta" registers
    /// the typed name and surname as a new patient card and picks it. Closes with OK on a pick.
    /// </summary>
    public class frmPatientRegistration : XtraForm
    {
        private DataGridView grdPatients;
        private TextEdit txtSearch;
        private TextEdit txtFirstname;
        private TextEdit txtSurname;
        private TextEdit txtIdentification;
        private SimpleButton btnSelect;
        private SimpleButton btnNewPatient;
        private SimpleButton btnCancel;

        public string PatientFirstname { get; private set; }
        public string PatientSurname { get; private set; }
        public int PatientID { get; private set; }

        public frmPatientRegistration()
        {
            InitializeComponent();
        }

        private void LoadPatients()
        {
            DataTable dt = new DataTable();
            Genel.connection.dtVeriDoldur(dt,
                "SELECT ID, Firstname, Surname, identificationNumber FROM tblCard " +
                "WHERE (CardType IS NULL OR CardType = N'1') AND (Firstname LIKE @Search OR Surname LIKE @Search) ORDER BY Firstname, Surname",
                new[] { Genel.connection.SetParameter("@Search", SqlDbType.NVarChar, "%" + txtSearch.Text.Trim() + "%") });
            grdPatients.DataSource = dt;
        }

        private void grdPatients_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Pick(grdPatients.Rows[e.RowIndex]);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (grdPatients.CurrentRow != null)
                Pick(grdPatients.CurrentRow);
        }

        private void Pick(DataGridViewRow row)
        {
            DataRowView patient = (DataRowView)row.DataBoundItem;
            Choose(Convert.ToInt32(patient["ID"]), patient["Firstname"].ToString(), patient["Surname"].ToString());
        }

        private void Choose(int id, string firstname, string surname)
        {
            PatientID = id;
            PatientFirstname = firstname;
            PatientSurname = surname;
            DialogResult = DialogResult.OK;
        }

        private void btnNewPatient_Click(object sender, EventArgs e)
        {
            if (txtFirstname.Text.Trim() == "" || txtSurname.Text.Trim() == "")
            {
                MessageBox.Goster("Lütfen hastanın adını ve soyadını giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                object id = Genel.connection.TekWorth(
                    "INSERT INTO tblCard (Firstname, Surname, identificationNumber, CardType, firstVisitDate) " +
                    "VALUES (@Firstname, @Surname, @identificationNumber, N'1', @firstVisitDate); SELECT SCOPE_IDENTITY()",
                    Genel.connection.SetParameter("@Firstname", SqlDbType.NVarChar, txtFirstname.Text.Trim()),
                    Genel.connection.SetParameter("@Surname", SqlDbType.NVarChar, txtSurname.Text.Trim()),
                    Genel.connection.SetParameter("@identificationNumber", SqlDbType.NVarChar, txtIdentification.Text.Trim()),
                    Genel.connection.SetParameter("@firstVisitDate", SqlDbType.DateTime, DateTime.Now));
                Choose(Convert.ToInt32(id), txtFirstname.Text.Trim(), txtSurname.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Goster("Hasta kaydedilemedi: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            txtSearch = new TextEdit { Location = new Point(90, 12), Size = new Size(382, 20) };
            grdPatients = new DataGridView { Location = new Point(12, 40), Size = new Size(460, 220), ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            btnSelect = new SimpleButton { Location = new Point(397, 266), Size = new Size(75, 23), Text = "Seç" };
            txtFirstname = new TextEdit { Location = new Point(90, 305), Size = new Size(180, 20) };
            txtSurname = new TextEdit { Location = new Point(90, 331), Size = new Size(180, 20) };
            txtIdentification = new TextEdit { Location = new Point(90, 357), Size = new Size(180, 20) };
            btnNewPatient = new SimpleButton { Location = new Point(286, 355), Size = new Size(105, 23), Text = "Yeni Hasta" };
            btnCancel = new SimpleButton { Location = new Point(397, 355), Size = new Size(75, 23), Text = "İptal", DialogResult = DialogResult.Cancel };
            txtSearch.TextChanged += delegate { LoadPatients(); };
            grdPatients.CellDoubleClick += grdPatients_CellDoubleClick;
            btnSelect.Click += btnSelect_Click;
            btnNewPatient.Click += btnNewPatient_Click;
            Controls.AddRange(new Control[]
            {
                new Label { Location = new Point(12, 15), AutoSize = true, Text = "Ara:" }, txtSearch, grdPatients, btnSelect,
                new Label { Location = new Point(12, 285), AutoSize = true, Text = "Yeni hasta kaydı" },
                new Label { Location = new Point(12, 308), AutoSize = true, Text = "Adı:" }, txtFirstname,
                new Label { Location = new Point(12, 334), AutoSize = true, Text = "Soyadı:" }, txtSurname,
                new Label { Location = new Point(12, 360), AutoSize = true, Text = "TC Kimlik No:" }, txtIdentification,
                btnNewPatient, btnCancel
            });
            AcceptButton = btnSelect;
            CancelButton = btnCancel;
            ClientSize = new Size(484, 390);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Hasta Seçimi / Kaydı";
            Load += delegate { LoadPatients(); };
        }
    }
}

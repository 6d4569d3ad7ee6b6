using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuaroRen
{
    /// <summary>
    /// Laboratory sample intake: the user picks a patient card, a lab branch, writes the sample or
    /// analysis and its date; Save records it in tblLabSample. The grid lists the patient's samples.
    /// </summary>
    public class frmLaboratoryRegistration : XtraForm
    {
        private TextEdit txtPatient;
        private SimpleButton btnPatient;
        private ComboBox cmbLab;
        private TextEdit txtSample;
        private DateEdit dteSampleDate;
        private DataGridView grdSamples;
        private SimpleButton btnSave;
        private SimpleButton btnClose;
        private int cardId;

        public frmLaboratoryRegistration()
        {
            InitializeComponent();
        }

        private void frmLaboratoryRegistration_Load(object sender, EventArgs e)
        {
            DataTable labs = new DataTable();
            Genel.connection.dtVeriDoldur(labs, "SELECT ID, BranchName FROM Branch WHERE Department = 3 ORDER BY BranchName");
            cmbLab.DisplayMember = "BranchName";
            cmbLab.ValueMember = "ID";
            cmbLab.DataSource = labs;
            dteSampleDate.EditValue = DateTime.Today;
        }

        private void btnPatient_Click(object sender, EventArgs e)
        {
            using (frmCurrentListe cards = new frmCurrentListe())
            {
                if (cards.ShowDialog(this) != DialogResult.OK)
                    return;
                cardId = Convert.ToInt32(cards.CardID);
                txtPatient.Text = cards.CardExplanation;
            }
            LoadSamples();
        }

        private void LoadSamples()
        {
            DataTable samples = new DataTable();
            Genel.connection.dtVeriDoldur(samples,
                "SELECT s.SampleDate, b.BranchName, s.Sample FROM tblLabSample s INNER JOIN Branch b ON b.ID = s.BranchID WHERE s.CardID = @CardID ORDER BY s.SampleDate DESC",
                new[] { Genel.connection.SetParameter("@CardID", SqlDbType.Int, cardId) });
            grdSamples.DataSource = samples;
            grdSamples.Columns["SampleDate"].HeaderText = "Tarih";
            grdSamples.Columns["BranchName"].HeaderText = "Laboratuar";
            grdSamples.Columns["Sample"].HeaderText = "Numune / Tahlil";
            grdSamples.Columns["Sample"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cardId == 0 || cmbLab.SelectedValue == null || txtSample.Text.Trim() == "" || !(dteSampleDate.EditValue is DateTime))
            {
                MessageBox.Goster("Hasta, laboratuar, numune ve tarih seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Genel.connection.Save("INSERT INTO tblLabSample (CardID, BranchID, Sample, SampleDate) VALUES (@CardID, @BranchID, @Sample, @SampleDate)", new[]
            {
                Genel.connection.SetParameter("@CardID", SqlDbType.Int, cardId),
                Genel.connection.SetParameter("@BranchID", SqlDbType.Int, cmbLab.SelectedValue),
                Genel.connection.SetParameter("@Sample", SqlDbType.NVarChar, txtSample.Text.Trim()),
                Genel.connection.SetParameter("@SampleDate", SqlDbType.DateTime, dteSampleDate.EditValue)
            });
            txtSample.Text = "";
            LoadSamples();
        }

        private void InitializeComponent()
        {
            txtPatient = new TextEdit { Location = new Point(110, 12), Size = new Size(220, 20), ReadOnly = true };
            btnPatient = new SimpleButton { Location = new Point(337, 10), Text = "Hasta Seç" };
            cmbLab = new ComboBox { Location = new Point(110, 39), Size = new Size(302, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            txtSample = new TextEdit { Location = new Point(110, 66), Size = new Size(302, 20) };
            dteSampleDate = new DateEdit { Location = new Point(110, 93), Size = new Size(120, 20) };
            grdSamples = new DataGridView { Location = new Point(12, 124), Size = new Size(400, 180), ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            btnSave = new SimpleButton { Location = new Point(256, 314), Text = "Kaydet" };
            btnClose = new SimpleButton { Location = new Point(337, 314), Text = "Kapat", DialogResult = DialogResult.Cancel };
            btnPatient.Click += btnPatient_Click;
            btnSave.Click += btnSave_Click;
            Controls.AddRange(new Control[]
            {
                new Label { Location = new Point(12, 15), AutoSize = true, Text = "Hasta:" }, txtPatient, btnPatient,
                new Label { Location = new Point(12, 42), AutoSize = true, Text = "Laboratuar:" }, cmbLab,
                new Label { Location = new Point(12, 69), AutoSize = true, Text = "Numune / Tahlil:" }, txtSample,
                new Label { Location = new Point(12, 96), AutoSize = true, Text = "Tarih:" }, dteSampleDate,
                grdSamples, btnSave, btnClose
            });
            CancelButton = btnClose;
            ClientSize = new Size(424, 349);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Laboratuar Numune Kabul";
            Load += frmLaboratoryRegistration_Load;
        }
    }
}

using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuaroRen
{
    /// <summary>
    /// Payment entry in the cash book (Accounting). Opened empty it starts a new movement for the
    /// chosen patient; opened with a movement's Accounting_ID it shows that movement's net payable
    /// and collected amounts and edits it: the account, currency, bank rate and description of its
    /// lines change, and a further charge or collection is added to it. A charge is a N'Borç' line
    /// (amount less discount is payable); a collection is a N'Tahsilat' line with a new PayID, which
    /// also becomes the patient's PatientID.PatientPayID.
    /// </summary>
    public class frmCashRegistration : XtraForm
    {
        private int movementID;
        private LookUpEdit lkpPatient;
        private LookUpEdit lkpFirm;
        private ComboBoxEdit cmbCurrency;
        private TextEdit txtBankRate;
        private TextEdit txtDescription;
        private TextEdit txtAmount;
        private TextEdit txtDiscount;
        private TextEdit txtPayment;
        private LabelControl lblBalance;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;

        public frmCashRegistration() : this(0)
        {
        }

        public frmCashRegistration(int accountingID)
        {
            movementID = accountingID;
            InitializeComponent();
        }

        private void frmCashRegistration_Load(object sender, EventArgs e)
        {
            DataTable cards = new DataTable();
            Genel.connection.dtVeriDoldur(cards,
                "SELECT CAST(ID AS nvarchar(50)) AS ID, ISNULL(Firstname, '') + ' ' + ISNULL(Surname, '') AS Name FROM tblCard ORDER BY Firstname, Surname");
            lkpPatient.Properties.ValueMember = lkpFirm.Properties.ValueMember = "ID";
            lkpPatient.Properties.DisplayMember = lkpFirm.Properties.DisplayMember = "Name";
            lkpPatient.Properties.DataSource = cards;
            lkpFirm.Properties.DataSource = cards.Copy();

            DataTable movement = new DataTable();
            if (movementID > 0)
                Genel.connection.dtVeriDoldur(movement,
                    "SELECT TOP 1 Accounting_PatientPID, Accounting_FirmID, Accounting_Currency, Accounting_BankRate, Accounting_Description " +
                    "FROM Accounting WHERE Accounting_ID = @Accounting_ID ORDER BY ID",
                    new[] { Genel.connection.SetParameter("@Accounting_ID", SqlDbType.Int, movementID) });
            if (movement.Rows.Count == 0)
            {
                // No such movement (or none given): a new one.
                movementID = 0;
                Text = "Yeni Tahsilat";
                return;
            }
            DataRow row = movement.Rows[0];
            lkpPatient.EditValue = row["Accounting_PatientPID"].ToString();
            lkpPatient.Enabled = false;
            lkpFirm.EditValue = row["Accounting_FirmID"] == DBNull.Value ? null : row["Accounting_FirmID"].ToString();
            cmbCurrency.EditValue = row["Accounting_Currency"].ToString();
            txtBankRate.Text = row["Accounting_BankRate"] == DBNull.Value ? "" : Convert.ToDecimal(row["Accounting_BankRate"]).ToString("0.##");
            txtDescription.Text = row["Accounting_Description"].ToString();
            decimal net = Convert.ToDecimal(Scalar("SELECT dbo.NetOdenecekTutar(@hareketID)"));
            decimal paid = Convert.ToDecimal(Scalar("SELECT dbo.topla(@hareketID)"));
            lblBalance.Text = string.Format("Net Ödenecek: {0:0.00}   Tahsil Edilen: {1:0.00}   Kalan: {2:0.00}", net, paid, net - paid);
            Text = "Hareket Düzenle (" + movementID + ")";
        }

        private object Scalar(string sql)
        {
            return Genel.connection.TekWorth(sql, Genel.connection.SetParameter("@hareketID", SqlDbType.Int, movementID));
        }

        private void lkpPatient_EditValueChanged(object sender, EventArgs e)
        {
            // The movement is booked to the patient's own card unless another account is chosen.
            if (lkpFirm.EditValue == null)
                lkpFirm.EditValue = lkpPatient.EditValue;
        }

        private static bool ReadAmount(TextEdit box, out decimal value)
        {
            value = 0;
            return box.Text.Trim() == "" || (decimal.TryParse(box.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) && value >= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal amount, discount, payment, bankRate;
            if (lkpPatient.EditValue == null)
            {
                MessageBox.Goster("Lütfen hasta seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!ReadAmount(txtAmount, out amount) || !ReadAmount(txtDiscount, out discount) || !ReadAmount(txtPayment, out payment)
                || !ReadAmount(txtBankRate, out bankRate) || discount > amount)
            {
                MessageBox.Goster("Lütfen tutarları doğru giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (movementID == 0 && amount == 0 && payment == 0)
            {
                MessageBox.Goster("Lütfen tutar ya da tahsilat giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                string patient = lkpPatient.EditValue.ToString();
                if (movementID == 0)
                    movementID = Convert.ToInt32(Genel.connection.TekWorth("SELECT ISNULL(MAX(Accounting_ID), 0) + 1 FROM Accounting"));
                else
                    Genel.connection.Save("UPDATE Accounting SET Accounting_FirmID = @FirmID, Accounting_Currency = @Currency, " +
                        "Accounting_BankRate = @BankRate, Accounting_Description = @Description WHERE Accounting_ID = @Accounting_ID",
                        Fields(patient, bankRate, "", 0, 0, 0));
                if (amount > 0)
                    Genel.connection.Save(Insert, Fields(patient, bankRate, "Borç", amount, discount, 0));
                if (payment > 0)
                {
                    int payID = Convert.ToInt32(Genel.connection.TekWorth("SELECT ISNULL(MAX(PayID), 0) + 1 FROM Accounting"));
                    Genel.connection.Save(Insert, Fields(patient, bankRate, "Tahsilat", payment, 0, payID));
                    LinkPatient(patient, payID);
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Goster("Kayıt yapılamadı: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private const string Insert =
            "INSERT INTO Accounting (Accounting_ID, Accounting_Date, Accounting_User, Accounting_PatientPID, Accounting_FirmID, Accounting_Type, " +
            "Accounting_Amount, Accounting_Discount, Accounting_Currency, Accounting_BankRate, Accounting_Description, PayID) " +
            "VALUES (@Accounting_ID, @Date, @User, @PatientPID, @FirmID, @Type, @Amount, @Discount, @Currency, @BankRate, @Description, @PayID)";

        private System.Data.SqlClient.SqlParameter[] Fields(string patient, decimal bankRate, string type, decimal amount, decimal discount, int payID)
        {
            return new[]
            {
                Genel.connection.SetParameter("@Accounting_ID", SqlDbType.Int, movementID),
                Genel.connection.SetParameter("@Date", SqlDbType.DateTime, DateTime.Now),
                Genel.connection.SetParameter("@User", SqlDbType.NVarChar, Genel.UserCode),
                Genel.connection.SetParameter("@PatientPID", SqlDbType.NVarChar, patient),
                Genel.connection.SetParameter("@FirmID", SqlDbType.NVarChar, (lkpFirm.EditValue ?? patient).ToString()),
                Genel.connection.SetParameter("@Type", SqlDbType.NVarChar, type),
                Genel.connection.SetParameter("@Amount", SqlDbType.Decimal, amount),
                Genel.connection.SetParameter("@Discount", SqlDbType.Decimal, discount),
                Genel.connection.SetParameter("@Currency", SqlDbType.NVarChar, cmbCurrency.Text),
                Genel.connection.SetParameter("@BankRate", SqlDbType.Decimal, bankRate),
                Genel.connection.SetParameter("@Description", SqlDbType.NVarChar, txtDescription.Text.Trim()),
                Genel.connection.SetParameter("@PayID", SqlDbType.Int, payID)
            };
        }

        /// <summary>The patient's payment link points at the new collection.</summary>
        private void LinkPatient(string patient, int payID)
        {
            System.Data.SqlClient.SqlParameter[] link =
            {
                Genel.connection.SetParameter("@PatientPID", SqlDbType.NVarChar, patient),
                Genel.connection.SetParameter("@PatientPayID", SqlDbType.Int, payID)
            };
            if (Genel.connection.Save("UPDATE PatientID SET PatientPayID = @PatientPayID WHERE PatientPID = @PatientPID", link) == 0)
                Genel.connection.Save("INSERT INTO PatientID (PatientPID, PatientPayID) VALUES (@PatientPID, @PatientPayID)", link);
        }

        private void InitializeComponent()
        {
            lkpPatient = new LookUpEdit { Location = new Point(130, 12), Size = new Size(250, 21) };
            lkpFirm = new LookUpEdit { Location = new Point(130, 39), Size = new Size(250, 21) };
            cmbCurrency = new ComboBoxEdit { Location = new Point(130, 66), Size = new Size(80, 21) };
            cmbCurrency.Properties.Items.AddRange(new object[] { "₺", "$", "€" });
            cmbCurrency.EditValue = "₺";
            txtBankRate = new TextEdit { Location = new Point(300, 66), Size = new Size(80, 20) };
            txtDescription = new TextEdit { Location = new Point(130, 93), Size = new Size(250, 20) };
            txtAmount = new TextEdit { Location = new Point(130, 120), Size = new Size(100, 20) };
            txtDiscount = new TextEdit { Location = new Point(130, 146), Size = new Size(100, 20) };
            txtPayment = new TextEdit { Location = new Point(130, 172), Size = new Size(100, 20) };
            lblBalance = new LabelControl { Location = new Point(12, 202), AutoSize = true, Text = "" };
            btnSave = new SimpleButton { Location = new Point(224, 228), Size = new Size(75, 23), Text = "Kaydet" };
            btnCancel = new SimpleButton { Location = new Point(305, 228), Size = new Size(75, 23), Text = "İptal", DialogResult = DialogResult.Cancel };
            lkpPatient.EditValueChanged += lkpPatient_EditValueChanged;
            btnSave.Click += btnSave_Click;
            Controls.AddRange(new Control[]
            {
                new Label { Location = new Point(12, 15), AutoSize = true, Text = "Hasta:" }, lkpPatient,
                new Label { Location = new Point(12, 42), AutoSize = true, Text = "Cari Hesap:" }, lkpFirm,
                new Label { Location = new Point(12, 69), AutoSize = true, Text = "Para Birimi:" }, cmbCurrency,
                new Label { Location = new Point(220, 69), AutoSize = true, Text = "Banka %:" }, txtBankRate,
                new Label { Location = new Point(12, 96), AutoSize = true, Text = "Açıklama:" }, txtDescription,
                new Label { Location = new Point(12, 123), AutoSize = true, Text = "Borç Tutarı:" }, txtAmount,
                new Label { Location = new Point(12, 149), AutoSize = true, Text = "İndirim:" }, txtDiscount,
                new Label { Location = new Point(12, 175), AutoSize = true, Text = "Tahsil Edilen:" }, txtPayment,
                lblBalance, btnSave, btnCancel
            });
            CancelButton = btnCancel;
            ClientSize = new Size(392, 263);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Tahsilat";
            Load += frmCashRegistration_Load;
        }
    }
}

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace QuaroRen.Tests
{
    public class FormsBTests
    {
        static object Scalar(string sql, params object[] values)
        {
            return Genel.connection.TekWorth(sql, values.Select((v, i) => Genel.connection.SetParameter("@p" + i, v is int ? SqlDbType.Int : SqlDbType.NVarChar, v)).ToArray());
        }

        static void Run(string sql)
        {
            Genel.connection.Save(sql, null);
        }

        static void Click(Form form, string button)
        {
            Ui.Get<SimpleButton>(form, button).PerformClick();
        }

        /// <summary>Two movements: 1 has charges 500 (less 50) and 100, collections 200 and a cancelled 80; 2 has a charge of 90.</summary>
        static void TwoMovements()
        {
            Run("INSERT INTO tblCard (Firstname, Surname, CardType) VALUES (N'Ayşe', N'Kaya', N'1'), (N'Can', N'Yıldız', N'1')");
            Run("INSERT INTO Accounting (Accounting_ID, Accounting_Date, Accounting_PatientPID, Accounting_FirmID, Accounting_Type, Accounting_Amount, Accounting_Discount, PayID, CashStatus, IsActive) VALUES " +
                "(1, '2024-05-10', N'1', N'1', N'Borç', 500, 50, 0, 1, 1), (1, '2024-05-11', N'1', N'1', N'Borç', 100, 0, 0, 1, 1), " +
                "(1, '2024-05-12', N'1', N'1', N'Tahsilat', 200, 0, 1, 1, 1), (1, '2024-05-13', N'1', N'1', N'Tahsilat', 80, 0, 2, 0, 0), " +
                "(2, '2024-05-14', N'2', N'2', N'Borç', 90, 0, 0, 1, 1)");
        }

        [Fact]
        public void APatientIsPickedOrRegisteredForAnAppointment()
        {
            SqlServerStandIn.NewDatabase();
            Run("INSERT INTO tblCard (Firstname, Surname, CardType) VALUES (N'Ayşe', N'Kaya', N'1'), (N'Can', N'Yıldız', N'1')");
            Ui.OnDialog(f =>
            {
                Ui.Get<TextEdit>(f, "txtSearch").Text = "Can";
                Assert.Equal(1, Ui.Get<DataGridView>(f, "grdPatients").Rows.Count);
                Click(f, "btnSelect");
            });
            frmPatientRegistration k = new frmPatientRegistration();
            Assert.Equal(DialogResult.OK, k.ShowDialog());
            Assert.Equal("Can Yıldız 2", k.PatientFirstname + " " + k.PatientSurname + " " + k.PatientID);

            Ui.OnDialog(f =>
            {
                Ui.Get<TextEdit>(f, "txtFirstname").Text = "Elif";
                Ui.Get<TextEdit>(f, "txtSurname").Text = "Şahin";
                Click(f, "btnNewPatient");
            });
            k = new frmPatientRegistration();
            Assert.Equal(DialogResult.OK, k.ShowDialog());
            Assert.Equal(k.PatientID, Convert.ToInt32(Scalar("SELECT ID FROM tblCard WHERE Firstname = N'Elif' AND Surname = N'Şahin' AND CardType = N'1'")));
        }

        [Fact]
        public void TheChosenDoctorIsWrittenToThePatientsCard()
        {
            SqlServerStandIn.NewDatabase();
            Run("INSERT INTO tblDoctor (STR_DoctorName, LOG_DoctorIsActive) VALUES (N'Ayşe', 1), (N'Eski', 0), (N'Can', 1)");
            Run("INSERT INTO tblCard (Firstname, Surname, Doctor) VALUES (N'Elif', N'Şahin', 3)");
            Ui.OnDialog(f =>
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "grdDoctors");
                Assert.Equal(new[] { "Ayşe", "Can" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["STR_DoctorName"].Value));
                Assert.Equal(1, grid.CurrentRow.Index);
                grid.CurrentCell = grid.Rows[0].Cells["STR_DoctorName"];
                Click(f, "btnSelect");
            });
            Assert.Equal(DialogResult.OK, new frmDoctorSec(1).ShowDialog());
            Assert.Equal(1, Scalar("SELECT Doctor FROM tblCard WHERE ID = 1"));
        }

        [Fact]
        public void APaymentStartsAMovementAndAnEditAddsToIt()
        {
            SqlServerStandIn.NewDatabase();
            Genel.UserCode = "dr.kaya";
            Run("INSERT INTO tblCard (Firstname, Surname, CardType) VALUES (N'Ayşe', N'Kaya', N'1')");
            Ui.OnDialog(f =>
            {
                Ui.Get<LookUpEdit>(f, "lkpPatient").EditValue = "1";
                Ui.Get<TextEdit>(f, "txtDescription").Text = "Kanal tedavisi";
                Ui.Get<TextEdit>(f, "txtAmount").Text = "500";
                Ui.Get<TextEdit>(f, "txtDiscount").Text = "50";
                Ui.Get<TextEdit>(f, "txtPayment").Text = "200";
                Click(f, "btnSave");
            });
            Assert.Equal(DialogResult.OK, new frmCashRegistration().ShowDialog());
            DataTable lines = new DataTable();
            Genel.connection.dtVeriDoldur(lines, "SELECT Accounting_Type, Accounting_Amount - Accounting_Discount, Accounting_User, Accounting_FirmID, Accounting_Currency, PayID FROM Accounting WHERE Accounting_ID = 1 ORDER BY ID");
            Assert.Equal(new[] { "Borç 450 dr.kaya 1 ₺ 0", "Tahsilat 200 dr.kaya 1 ₺ 1" },
                lines.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray.Select(v => v is decimal ? ((decimal)v).ToString("0") : v.ToString()))));

            string balance = null;
            Ui.OnDialog(f =>
            {
                balance = Ui.Get<LabelControl>(f, "lblBalance").Text;
                Ui.Get<TextEdit>(f, "txtPayment").Text = "100";
                Click(f, "btnSave");
            });
            Assert.Equal(DialogResult.OK, new frmCashRegistration(1).ShowDialog());
            Assert.Equal(string.Format("Net Ödenecek: {0:0.00}   Tahsil Edilen: {1:0.00}   Kalan: {2:0.00}", 450m, 200m, 250m), balance);
            Assert.Equal(300m, Convert.ToDecimal(Scalar("SELECT dbo.topla(@p0)", 1)));
            Assert.Equal(2, Scalar("SELECT PatientPayID FROM PatientID WHERE PatientPID = @p0", "1"));
        }

        [Fact]
        public void TheFunctionsSumTheActiveLinesOfAMovement()
        {
            SqlServerStandIn.NewDatabase();
            TwoMovements();
            Assert.Equal(200m, Convert.ToDecimal(Scalar("SELECT dbo.topla(@p0)", 1)));
            Assert.Equal(550m, Convert.ToDecimal(Scalar("SELECT dbo.NetOdenecekTutar (@p0)", 1)));
            Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT dbo.topla(@p0)", 2)));
            Assert.Equal(90m, Convert.ToDecimal(Scalar("SELECT dbo.NetOdenecekTutar(@p0)", 2)));
            Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT dbo.NetOdenecekTutar(@p0)", 3)));
        }

        [Fact]
        public void TheProformaInvoiceShowsTheCardsLinesAndBalance()
        {
            SqlServerStandIn.NewDatabase();
            TwoMovements();
            ProformaInvoiceReport report = new ProformaInvoiceReport(1);
            report.ShowPreview();
            Application.OpenForms.Cast<Form>().Single(f => f.Text == "ProformaInvoiceReport").Close();
            Func<decimal, string> money = m => string.Format("{0:0.00}", m);
            Assert.Equal(new[] { "Sayın Ayşe Kaya" }, report.GetPrintedTexts("lblCard"));
            Assert.Equal(new[] { money(450), money(100), money(0) }, report.GetPrintedTexts("lblCharge"));
            Assert.Equal(new[] { money(0), money(0), money(200) }, report.GetPrintedTexts("lblCollection"));
            Assert.Equal(new[] { money(350) }, report.GetPrintedTexts("lblBalance"));
        }
    }
}

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaroRen.Tests
{
    public class InvoiceTests
    {
        /// <summary>
        /// Opens the invoice of a cash as the main window does, then closes its preview window.
        /// </summary>
        static MuhInvoice Preview(long cashId)
        {
            MuhInvoice invoice = new MuhInvoice(cashId);
            invoice.ShowPreview();
            Application.OpenForms.Cast<Form>().Single(f => f.Text == "MuhInvoice").Close();
            return invoice;
        }

        static void Printed(MuhInvoice invoice, string label, params object[] texts)
        {
            Assert.Equal(texts.Select(t => t.ToString()), invoice.GetPrintedTexts(label));
        }

        [Fact]
        public void InvoiceShowsTheLinesOfItsMovementAndWhatIsLeftToPay()
        {
            SqlServerStandIn.NewDatabase();
            DateTime first = new DateTime(2024, 5, 10, 9, 30, 0), second = new DateTime(2024, 5, 11, 14, 5, 0);
            Genel.connection.Save("INSERT INTO KULLANICILAR (K_KULLANICI_ID, K_SIFRE) VALUES (N'dr.kaya', N'1')", null);
            Genel.connection.Save("INSERT INTO tblHistory (insertTime, employeeID, ExplanationTitle, CardID) VALUES (@first, N'1', N'Dolgu', 4)",
                new[] { Genel.connection.SetParameter("@first", SqlDbType.DateTime, first) });
            // Movement 7: a charge with a discount, a collection and a cancelled collection; movement 8 is another.
            Genel.connection.Save("INSERT INTO Accounting (Accounting_ID, Accounting_Date, Accounting_User, Accounting_PatientPID, Accounting_Type, " +
                "Accounting_Amount, Accounting_Discount, Accounting_Description, PayID, CashStatus, IsActive) VALUES " +
                "(7, @first, N'dr.kaya', N'4', N'Borç', 150, 20, N'Dolgu', 0, 1, 1), (7, @second, N'dr.kaya', N'4', N'Tahsilat', 49.5, 0, N'Nakit', 1, 1, 1), " +
                "(7, @second, N'dr.kaya', N'4', N'Tahsilat', 30, 0, N'İptal', 2, 0, 0), (8, @first, N'dr.kaya', N'5', N'Borç', 1000, 0, N'Kanal', 0, 1, 1)",
                new[] { Genel.connection.SetParameter("@first", SqlDbType.DateTime, first), Genel.connection.SetParameter("@second", SqlDbType.DateTime, second) });

            MuhInvoice invoice = Preview(7);
            string a = string.Format("{0:0.00}", 130m), b = string.Format("{0:0.00}", -49.5m), total = string.Format("{0:0.00}", 80.5m);
            Printed(invoice, "lblTransType", "Borç", "Tahsilat");
            Printed(invoice, "lblAmount", a, b);
            Printed(invoice, "lblDescription", "Dolgu", "Nakit");
            Printed(invoice, "lblDateTime", string.Format("{0:g}", first), string.Format("{0:g}", second));
            Printed(invoice, "lblTransAmount", a, b);
            Printed(invoice, "lblTransDescription", "Dolgu", "Nakit");
            Printed(invoice, "lblTotalBalance", total);
            Printed(invoice, "lblTransTotal", total);
            Printed(invoice, "lblNetBalance", total);
            Assert.Equal("dr.kaya", Ui.Get<DentisDataSet>(invoice, "dentisDataSet1").tblUser.Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal("Dolgu", Ui.Get<DentisDataSet>(invoice, "dentisDataSet1").tblHistory.Rows.Cast<DataRow>().Single()["ExplanationTitle"]);

            // An unknown movement prints no lines and zero totals.
            invoice = Preview(99);
            Printed(invoice, "lblAmount");
            Printed(invoice, "lblTransAmount");
            Printed(invoice, "lblTotalBalance", string.Format("{0:0.00}", 0m));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Text == "MuhInvoice");
        }
    }
}

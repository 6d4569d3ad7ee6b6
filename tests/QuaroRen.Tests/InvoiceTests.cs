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
        public void InvoiceShowsTheMovementsAndTotalsOfItsCash()
        {
            SqlServerStandIn.NewDatabase();
            DateTime first = new DateTime(2024, 5, 10, 9, 30, 0), second = new DateTime(2024, 5, 11, 14, 5, 0);
            Genel.connection.Save("INSERT INTO KULLANICILAR (K_KULLANICI_ID, K_SIFRE) VALUES (N'dr.kaya', N'1')", null);
            Genel.connection.Save("INSERT INTO tblHistory (insertTime, employeeID, ExplanationTitle) VALUES (@first, N'1', N'Dolgu')",
                new[] { Genel.connection.SetParameter("@first", SqlDbType.DateTime, first) });
            Genel.connection.Save("INSERT INTO tblCash (CashID, HistoryID, transTypeValue, transAmount, description, [datetime], userName) VALUES " +
                "(7, 1, N'IN', 150, N'Dolgu ödemesi', @first, N'dr.kaya'), (7, 1, N'OUT', -49.5, N'İade', @second, N'dr.kaya'), " +
                "(8, NULL, N'IN', 1000, N'Kanal', @first, N'dr.kaya')",
                new[] { Genel.connection.SetParameter("@first", SqlDbType.DateTime, first), Genel.connection.SetParameter("@second", SqlDbType.DateTime, second) });

            MuhInvoice invoice = Preview(7);
            string a = string.Format("{0:0.00}", 150m), b = string.Format("{0:0.00}", -49.5m), total = string.Format("{0:0.00}", 100.5m);
            Printed(invoice, "lblTransType", "IN", "OUT");
            Printed(invoice, "lblAmount", a, b);
            Printed(invoice, "lblDescription", "Dolgu ödemesi", "İade");
            Printed(invoice, "lblDateTime", string.Format("{0:g}", first), string.Format("{0:g}", second));
            Printed(invoice, "lblTransAmount", a, b);
            Printed(invoice, "lblTransDescription", "Dolgu ödemesi", "İade");
            Printed(invoice, "lblTotalBalance", total);
            Printed(invoice, "lblTransTotal", total);
            Printed(invoice, "lblNetBalance", total);
            Assert.Equal("dr.kaya", Ui.Get<DentisDataSet>(invoice, "dentisDataSet1").tblUser.Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal("Dolgu", Ui.Get<DentisDataSet>(invoice, "dentisDataSet1").tblHistory.Rows.Cast<DataRow>().Single()["ExplanationTitle"]);

            // An unknown cash prints no movements and zero totals.
            invoice = Preview(99);
            Printed(invoice, "lblAmount");
            Printed(invoice, "lblTransAmount");
            Printed(invoice, "lblTotalBalance", string.Format("{0:0.00}", 0m));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Text == "MuhInvoice");
        }
    }
}

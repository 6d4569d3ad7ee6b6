using System;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace QuaroRen
{
    /// <summary>
    /// Proforma invoice of a card: the active cash book lines (Accounting) booked to the card's
    /// account, one a row with its date, movement, type, description, charge (amount less
    /// discount) and collection, and the totals with the balance still owed.
    /// </summary>
    public class ProformaInvoiceReport : XtraReport
    {
        private readonly DataTable lines = new DataTable("Lines");
        private ReportHeaderBand headerBand;
        private DetailBand detailBand;
        private ReportFooterBand footerBand;

        public ProformaInvoiceReport(int cardID)
        {
            InitializeComponent();
            object name = Genel.connection.TekWorth("SELECT ISNULL(Firstname, '') + ' ' + ISNULL(Surname, '') FROM tblCard WHERE ID = @ID",
                Genel.connection.SetParameter("@ID", SqlDbType.Int, cardID));
            Label(headerBand, "lblCard", 0, 30, 400, "Sayın " + name);
            Genel.connection.dtVeriDoldur(lines,
                "SELECT Accounting_Date, Accounting_ID, Accounting_Type, Accounting_Description, " +
                "CASE WHEN Accounting_Type = N'Borç' THEN Accounting_Amount - Accounting_Discount ELSE 0 END AS Borc, " +
                "CASE WHEN Accounting_Type = N'Tahsilat' THEN Accounting_Amount ELSE 0 END AS Tahsilat, " +
                "CASE WHEN Accounting_Type = N'Borç' THEN Accounting_Amount - Accounting_Discount ELSE -Accounting_Amount END AS Bakiye " +
                "FROM Accounting WHERE Accounting_FirmID = @FirmID AND IsActive = 1 ORDER BY Accounting_Date, ID",
                new[] { Genel.connection.SetParameter("@FirmID", SqlDbType.NVarChar, cardID.ToString()) });
            DataSource = lines;
        }

        private static XRLabel Label(Band band, string name, float x, float y, float width, string text)
        {
            XRLabel label = new XRLabel { Name = name, Text = text, LocationFloat = new PointFloat(x, y), SizeF = new System.Drawing.SizeF(width, 18F) };
            band.Controls.Add(label);
            return label;
        }

        private static XRLabel Bound(Band band, string name, float x, float width, string field, string format, bool sum)
        {
            XRLabel label = Label(band, name, x, band is DetailBand ? 0 : 4, width, "");
            label.DataBindings.Add("Text", null, field, format);
            if (sum)
                label.Summary = new XRSummary { Func = SummaryFunc.Sum, FormatString = format };
            return label;
        }

        private void InitializeComponent()
        {
            headerBand = new ReportHeaderBand { Name = "headerBand", HeightF = 80F };
            detailBand = new DetailBand { Name = "detailBand", HeightF = 18F };
            footerBand = new ReportFooterBand { Name = "footerBand", HeightF = 70F };
            Label(headerBand, "lblTitle", 0, 0, 400, "PROFORMA FATURA");
            Label(headerBand, "lblDate", 450, 0, 200, DateTime.Now.ToString("d"));
            foreach (var column in new[] { Tuple.Create(0F, "Tarih"), Tuple.Create(90F, "Hareket"), Tuple.Create(150F, "İşlem"),
                Tuple.Create(230F, "Açıklama"), Tuple.Create(450F, "Borç"), Tuple.Create(550F, "Tahsilat") })
                Label(headerBand, "lblHeader" + column.Item2, column.Item1, 60, 90, column.Item2);
            Bound(detailBand, "lblDateValue", 0, 90, "Accounting_Date", "{0:d}", false);
            Bound(detailBand, "lblMovement", 90, 60, "Accounting_ID", null, false);
            Bound(detailBand, "lblType", 150, 80, "Accounting_Type", null, false);
            Bound(detailBand, "lblDescription", 230, 220, "Accounting_Description", null, false);
            Bound(detailBand, "lblCharge", 450, 100, "Borc", "{0:0.00}", false);
            Bound(detailBand, "lblCollection", 550, 100, "Tahsilat", "{0:0.00}", false);
            Label(footerBand, "lblTotalCaption", 300, 4, 140, "Toplam :");
            Bound(footerBand, "lblTotalCharge", 450, 100, "Borc", "{0:0.00}", true);
            Bound(footerBand, "lblTotalCollection", 550, 100, "Tahsilat", "{0:0.00}", true);
            Label(footerBand, "lblBalanceCaption", 300, 30, 140, "Kalan Bakiye :");
            Bound(footerBand, "lblBalance", 450, 100, "Bakiye", "{0:0.00}", true).LocationFloat = new PointFloat(450, 30);
            Bands.AddRange(new Band[] { headerBand, detailBand, footerBand });
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        }
    }
}

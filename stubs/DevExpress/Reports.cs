// Stand-in for the DevExpress WinForms controls (reports: bands, labels, bindings, summaries): own code written from what the project's files call; not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning
    {
        None,
        Group,
        Page,
        Report
    }

    public enum SummaryFunc
    {
        Sum,
        Count,
        Avg,
        Min,
        Max
    }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;

        public bool UseForeColor { get; set; } = true;

        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>Binds a control's property (Text) to a field: DataMember is "Table.Column" or "Column".</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString = null)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember ?? string.Empty;
            FormatString = formatString;
        }

        public string PropertyName { get; }

        public object DataSource { get; }

        public string DataMember { get; }

        public string FormatString { get; set; }

        /// <summary>The column name (after the last dot).</summary>
        public string FieldName => DataMember.Substring(DataMember.LastIndexOf('.') + 1);

        /// <summary>The table name (before the last dot), or empty.</summary>
        public string TableName => DataMember.Substring(0, Math.Max(0, DataMember.LastIndexOf('.')));
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding this[string propertyName] => this.FirstOrDefault(b => b.PropertyName == propertyName);

        public void AddRange(XRBinding[] bindings)
        {
            foreach (XRBinding binding in bindings)
            {
                Add(binding);
            }
        }

        public void Add(string propertyName, object dataSource, string dataMember, string formatString = null)
        {
            Add(new XRBinding(propertyName, dataSource, dataMember, formatString));
        }
    }

    /// <summary>
    /// A label's summary: outside the detail band it sums (Func) the bound field over the band's rows;
    /// in the detail band it shows the row's value, or the running total when Running is set.
    /// </summary>
    public class XRSummary
    {
        public string FormatString { get; set; }

        public SummaryRunning Running { get; set; }

        public SummaryFunc Func { get; set; }
    }

    public class XRControl : Component
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public PointFloat LocationFloat { get; set; }

        public SizeF SizeF { get; set; }

        public PaddingInfo Padding { get; set; }

        public TextAlignment TextAlignment { get; set; }

        public bool Visible { get; set; } = true;

        public StylePriority StylePriority { get; } = new StylePriority();

        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }
    }

    public class XRLine : XRControl
    {
        public DashStyle LineStyle { get; set; }
    }

    public class Band : XRControl
    {
        public NotifyingCollection<XRControl> Controls { get; } = new NotifyingCollection<XRControl>();

        public float HeightF { get; set; }

        public bool Expanded { get; set; } = true;
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class DetailBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    /// <summary>A band holding its own bands over its own rows (DataSource/DataMember).</summary>
    public class DetailReportBand : Band
    {
        public NotifyingCollection<Band> Bands { get; } = new NotifyingCollection<Band>();

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        public object DataAdapter { get; set; }

        public int Level { get; set; }
    }

    /// <summary>
    /// A report. CreateDocument goes through the rows of DataSource/DataMember, fills each bound
    /// label from its row (with the binding's format), works out summaries and lays the bands out
    /// on Pages; ShowPreview does that and shows the pages in a print preview.
    /// </summary>
    public class XtraReport : Band, ISupportInitialize
    {
        private PrintedPage page;
        private float y;

        public NotifyingCollection<Band> Bands { get; } = new NotifyingCollection<Band>();

        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

        public bool Landscape { get; set; }

        public string Version { get; set; }

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        public object DataAdapter { get; set; }

        /// <summary>The pages made by the last CreateDocument.</summary>
        public List<PrintedPage> Pages { get; } = new List<PrintedPage>();

        private float PageHeight => Landscape ? 850 : 1100;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The printed texts of one control (by Name), in page order.</summary>
        public List<string> GetPrintedTexts(string controlName)
        {
            return Pages.SelectMany(p => p.Items).Where(i => i.Name == controlName && !i.IsLine).Select(i => i.Text).ToList();
        }

        /// <summary>Fills the bands from the data and lays them out on Pages.</summary>
        public void CreateDocument()
        {
            Pages.Clear();
            NewPage();
            IList masterRows = DataSource != null ? GetRows(DataSource, DataMember, null, Bands) : new object[] { null };
            PlaceBands(Bands.OfType<ReportHeaderBand>(), masterRows, false);
            foreach (object row in masterRows)
            {
                PlaceBands(Bands.OfType<DetailBand>(), new[] { row }, true);
                foreach (DetailReportBand detail in Bands.OfType<DetailReportBand>().OrderBy(b => b.Level))
                {
                    IList rows = GetRows(detail.DataSource ?? DataSource, detail.DataMember, row, detail.Bands);
                    PlaceBands(detail.Bands.OfType<ReportHeaderBand>(), rows, false);
                    PlaceBands(detail.Bands.OfType<DetailBand>(), rows, true);
                    PlaceBands(detail.Bands.OfType<ReportFooterBand>(), rows, false);
                }
            }
            PlaceBands(Bands.OfType<ReportFooterBand>(), masterRows, false);
        }

        public void ShowPreview()
        {
            CreateDocument();
            PagePrinter.ShowPreview(Pages, Landscape, Name ?? GetType().Name, false);
        }

        public void ShowPreviewDialog()
        {
            CreateDocument();
            PagePrinter.ShowPreview(Pages, Landscape, Name ?? GetType().Name, true);
        }

        private void NewPage()
        {
            page = new PrintedPage();
            Pages.Add(page);
            foreach (Band band in Bands.OfType<TopMarginBand>())
            {
                AddControls(band, 0, new object[0], -1);
            }
            foreach (Band band in Bands.OfType<BottomMarginBand>())
            {
                AddControls(band, PageHeight - Margins.Bottom, new object[0], -1);
            }
            y = Margins.Top;
        }

        /// <summary>Places detail bands once per row, other bands once over all the rows.</summary>
        private void PlaceBands(IEnumerable<Band> bands, IList rows, bool perRow)
        {
            foreach (Band band in bands.Where(b => b.Visible && b.HeightF > 0))
            {
                for (int i = perRow ? 0 : -1; i < (perRow ? rows.Count : 0); i++)
                {
                    if (y + band.HeightF > PageHeight - Margins.Bottom && page.Items.Count > 0)
                    {
                        NewPage();
                    }
                    AddControls(band, y, rows, i);
                    y += band.HeightF;
                }
            }
        }

        private void AddControls(Band band, float top, IList rows, int rowIndex)
        {
            foreach (XRControl control in band.Controls.Where(c => c.Visible))
            {
                page.Items.Add(new PrintedItem
                {
                    Name = control.Name,
                    Bounds = new RectangleF(Margins.Left + control.LocationFloat.X, top + control.LocationFloat.Y, control.SizeF.Width, control.SizeF.Height),
                    Font = control.Font,
                    ForeColor = control.ForeColor,
                    Alignment = control.TextAlignment,
                    IsLine = control is XRLine,
                    LineStyle = (control as XRLine)?.LineStyle ?? DashStyle.Solid,
                    Text = control is XRLine ? null : TextOf(control, rows, rowIndex),
                });
            }
        }

        /// <summary>A control's text: its own, its bound field's value in the row, or its summary over the rows.</summary>
        private static string TextOf(XRControl control, IList rows, int rowIndex)
        {
            XRBinding binding = control.DataBindings["Text"];
            XRSummary summary = (control as XRLabel)?.Summary;
            if (binding == null)
            {
                return control.Text ?? string.Empty;
            }
            if (summary != null && (rowIndex < 0 || summary.Running != SummaryRunning.None))
            {
                IEnumerable<object> values = rows.Cast<object>().Take(rowIndex < 0 ? rows.Count : rowIndex + 1).Select(r => GetValue(r, binding.FieldName));
                return Format(Aggregate(values.Where(v => v != null && v != DBNull.Value).ToList(), summary.Func), summary.FormatString ?? binding.FormatString);
            }
            object row = rowIndex >= 0 ? rows[rowIndex] : rows.Count > 0 ? rows[0] : null;
            return row == null ? control.Text ?? string.Empty : Format(GetValue(row, binding.FieldName), binding.FormatString);
        }

        private static object Aggregate(List<object> values, SummaryFunc func)
        {
            if (func == SummaryFunc.Count)
            {
                return values.Count;
            }
            List<decimal> numbers = values.Select(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture)).ToList();
            if (numbers.Count == 0)
            {
                return 0m;
            }
            return func == SummaryFunc.Avg ? numbers.Average() : func == SummaryFunc.Min ? numbers.Min() : func == SummaryFunc.Max ? numbers.Max() : numbers.Sum();
        }

        /// <summary>Formats a value with a "{0:0.00}"-style or plain ("0.00") format string in the current culture.</summary>
        public static string Format(object value, string formatString)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(formatString))
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            return string.Format(CultureInfo.CurrentCulture, formatString.IndexOf('{') < 0 ? "{0:" + formatString + "}" : formatString, value);
        }

        private static object GetValue(object row, string field)
        {
            return row == null || field.Length == 0 ? null : TypeDescriptor.GetProperties(row).Find(field, true)?.GetValue(row);
        }

        /// <summary>
        /// The rows of dataSource/dataMember. For a DataSet: the table named by dataMember, the child
        /// rows of the master row for "Table.Relation", else the table the bands' labels bind to.
        /// </summary>
        private static IList GetRows(object dataSource, string dataMember, object masterRow, IEnumerable<Band> bands)
        {
            DataSet dataSet = dataSource as DataSet;
            if (dataSet == null)
            {
                return (dataSource as IListSource)?.GetList() ?? dataSource as IList ?? new object[0];
            }
            dataMember = dataMember ?? string.Empty;
            if (dataSet.Tables.Contains(dataMember))
            {
                return dataSet.Tables[dataMember].DefaultView;
            }
            string relation = dataMember.Substring(dataMember.LastIndexOf('.') + 1);
            if (masterRow is DataRowView && dataSet.Relations.Contains(relation))
            {
                return ((DataRowView)masterRow).CreateChildView(relation);
            }
            string table = bands.SelectMany(b => b.Controls).SelectMany(c => c.DataBindings).Select(b => b.TableName)
                .FirstOrDefault(t => dataSet.Tables.Contains(t)) ?? (dataMember.Length == 0 && dataSet.Tables.Count > 0 ? dataSet.Tables[0].TableName : null);
            return table != null ? (IList)dataSet.Tables[table].DefaultView : new object[0];
        }
    }
}

// Stand-in for the DevExpress WinForms controls (printing system and component links): own code written from what the project's files call; not the vendor's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraPrinting
{
    [Flags]
    public enum BorderSide
    {
        None = 0,
        Left = 1,
        Top = 2,
        Right = 4,
        Bottom = 8,
        All = 15
    }

    public enum TextAlignment
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }

        public float Dpi { get; set; }
    }

    /// <summary>Marker for what a PrintableComponentLink prints (a GridControl).</summary>
    public interface IPrintable
    {
    }

    /// <summary>One text (or line) placed on a printed page, in hundredths of an inch.</summary>
    public class PrintedItem
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public RectangleF Bounds { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public TextAlignment Alignment { get; set; }

        public bool IsLine { get; set; }

        public DashStyle LineStyle { get; set; }
    }

    public class PrintedPage
    {
        public List<PrintedItem> Items { get; } = new List<PrintedItem>();

        /// <summary>The page's texts, top to bottom, left to right.</summary>
        public List<string> Texts => Items.Where(i => !i.IsLine).OrderBy(i => i.Bounds.Top).ThenBy(i => i.Bounds.Left).Select(i => i.Text).ToList();
    }

    /// <summary>Draws printed pages and shows them in a print preview.</summary>
    public static class PagePrinter
    {
        private static readonly Font DefaultFont = new Font("Tahoma", 9f);

        public static PrintDocument CreatePrintDocument(IList<PrintedPage> pages, bool landscape, string name)
        {
            PrintDocument document = new PrintDocument { DocumentName = name };
            int index = 0;
            document.QueryPageSettings += (sender, e) => e.PageSettings.Landscape = landscape;
            document.BeginPrint += (sender, e) => index = 0;
            document.PrintPage += (sender, e) =>
            {
                Draw(e.Graphics, pages[index++]);
                e.HasMorePages = index < pages.Count;
            };
            return document;
        }

        public static void Draw(Graphics graphics, PrintedPage page)
        {
            foreach (PrintedItem item in page.Items)
            {
                if (item.IsLine)
                {
                    using (Pen pen = new Pen(Color.Black) { DashStyle = item.LineStyle })
                    {
                        float y = item.Bounds.Top + item.Bounds.Height / 2;
                        graphics.DrawLine(pen, item.Bounds.Left, y, item.Bounds.Right, y);
                    }
                    continue;
                }
                string alignment = item.Alignment.ToString();
                using (StringFormat format = new StringFormat())
                using (Brush brush = new SolidBrush(item.ForeColor.IsEmpty ? Color.Black : item.ForeColor))
                {
                    format.Alignment = alignment.EndsWith("Center") ? StringAlignment.Center : alignment.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
                    format.LineAlignment = alignment.StartsWith("Top") ? StringAlignment.Near : alignment.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Center;
                    graphics.DrawString(item.Text ?? string.Empty, item.Font ?? DefaultFont, brush, item.Bounds, format);
                }
            }
        }

        /// <summary>
        /// Shows the pages in a PrintPreviewDialog, or in a PagePreviewForm where no printer is
        /// installed (Mono's print preview needs one); modal waits for the window to close.
        /// </summary>
        public static Form ShowPreview(IList<PrintedPage> pages, bool landscape, string name, bool modal)
        {
            Form window = PrinterSettings.InstalledPrinters.Count > 0
                ? new PrintPreviewDialog { Document = CreatePrintDocument(pages, landscape, name) }
                : (Form)new PagePreviewForm(pages, landscape);
            window.Text = name;
            window.Size = new Size(900, 700);
            if (modal)
            {
                window.ShowDialog();
                window.Dispose();
            }
            else
            {
                window.FormClosed += (sender, e) => window.Dispose();
                window.Show();
            }
            return window;
        }
    }

    /// <summary>A preview window that draws each page itself, one under the other.</summary>
    public class PagePreviewForm : Form
    {
        public PagePreviewForm(IList<PrintedPage> pages, bool landscape)
        {
            Pages = pages;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            Size size = landscape ? new Size(1100, 850) : new Size(850, 1100);
            foreach (PrintedPage page in pages)
            {
                Bitmap bitmap = new Bitmap(size.Width, size.Height);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                    PagePrinter.Draw(graphics, page);
                }
                panel.Controls.Add(new PictureBox { Image = bitmap, Size = size, Margin = new Padding(10) });
            }
            Controls.Add(panel);
        }

        public IList<PrintedPage> Pages { get; }
    }

    public class BrickStringFormat
    {
        public BrickStringFormat(StringAlignment alignment)
        {
            Alignment = alignment;
        }

        public StringAlignment Alignment { get; }
    }

    /// <summary>Collects what a CreateArea handler draws.</summary>
    public class BrickGraphics
    {
        internal BrickGraphics(SizeF clientPageSize)
        {
            ClientPageSize = clientPageSize;
        }

        internal List<PrintedItem> Items { get; } = new List<PrintedItem>();

        public BrickStringFormat StringFormat { get; set; } = new BrickStringFormat(StringAlignment.Near);

        public Font Font { get; set; }

        public SizeF ClientPageSize { get; }

        public void DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            TextAlignment alignment = StringFormat.Alignment == StringAlignment.Center ? TextAlignment.MiddleCenter
                : StringFormat.Alignment == StringAlignment.Far ? TextAlignment.MiddleRight : TextAlignment.MiddleLeft;
            Items.Add(new PrintedItem { Text = text, ForeColor = foreColor, Bounds = rect, Font = Font, Alignment = alignment });
        }
    }

    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    public class CreateAreaEventArgs : EventArgs
    {
        public CreateAreaEventArgs(BrickGraphics graph)
        {
            Graph = graph;
        }

        public BrickGraphics Graph { get; }
    }

    public class PrintingSystem : Component
    {
    }

    /// <summary>Prints a GridControl: the report header area, the rows as the grid shows them, the report footer area.</summary>
    public class PrintableComponentLink : Component
    {
        private const float RowHeight = 20f;

        public PrintableComponentLink()
        {
        }

        public PrintableComponentLink(PrintingSystem printingSystem)
        {
            PrintingSystem = printingSystem;
        }

        public event CreateAreaEventHandler CreateReportHeaderArea;

        public event CreateAreaEventHandler CreateReportFooterArea;

        public IPrintable Component { get; set; }

        public PrintingSystem PrintingSystem { get; set; }

        public bool Landscape { get; set; }

        public Margins Margins { get; set; } = new Margins(50, 50, 50, 50);

        /// <summary>The pages made by the last CreateDocument.</summary>
        public List<PrintedPage> Pages { get; } = new List<PrintedPage>();

        public void CreateDocument()
        {
            Pages.Clear();
            Pages.Add(new PrintedPage());
            float width = (Landscape ? 1100 : 850) - Margins.Left - Margins.Right;
            float bottom = (Landscape ? 850 : 1100) - Margins.Bottom;
            float y = AddArea(CreateReportHeaderArea, Margins.Top, width);
            GridView view = (Component as GridControl)?.MainView as GridView;
            if (view != null)
            {
                List<string[]> table = view.GetShownTable();
                List<int> widths = view.ShownColumnWidths();
                Font bold = new Font("Tahoma", 9f, FontStyle.Bold);
                for (int r = 0; r < table.Count; r++)
                {
                    if (y + RowHeight > bottom && r > 0)
                    {
                        Pages.Add(new PrintedPage());
                        y = Margins.Top;
                        AddRow(table[0], widths, y, width, bold);
                        y += RowHeight;
                    }
                    AddRow(table[r], widths, y, width, r == 0 ? bold : null);
                    y += RowHeight;
                }
            }
            AddArea(CreateReportFooterArea, y, width);
        }

        private void AddRow(string[] cells, List<int> widths, float y, float width, Font font)
        {
            float x = Margins.Left;
            float total = Math.Max(1, widths.Sum());
            for (int c = 0; c < cells.Length; c++)
            {
                float cellWidth = width * widths[c] / total;
                Pages.Last().Items.Add(new PrintedItem { Text = cells[c], Bounds = new RectangleF(x, y, cellWidth, RowHeight), Font = font, Alignment = TextAlignment.MiddleLeft });
                x += cellWidth;
            }
        }

        private float AddArea(CreateAreaEventHandler handler, float y, float width)
        {
            BrickGraphics graph = new BrickGraphics(new SizeF(width, 0));
            handler?.Invoke(this, new CreateAreaEventArgs(graph));
            float height = 0;
            foreach (PrintedItem item in graph.Items)
            {
                height = Math.Max(height, item.Bounds.Bottom);
                item.Bounds = new RectangleF(item.Bounds.X + Margins.Left, item.Bounds.Y + y, item.Bounds.Width, item.Bounds.Height);
                Pages.Last().Items.Add(item);
            }
            return y + height;
        }

        /// <summary>Makes the document again (with Component and Landscape as they are now) and shows it.</summary>
        public void ShowPreview()
        {
            CreateDocument();
            PagePrinter.ShowPreview(Pages, Landscape, "Preview", false);
        }

        public void ShowPreviewDialog()
        {
            CreateDocument();
            PagePrinter.ShowPreview(Pages, Landscape, "Preview", true);
        }
    }
}

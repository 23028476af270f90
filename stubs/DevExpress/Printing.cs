// Stand-in for DevExpress printing, a plain renderer: a link lays the linked grid as shown out on
// pages of the set paper, orientation and margins, with the header and footer areas' texts, and
// shows them in a preview window; no printer is needed. Also the CSV writer the grid exports with.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

namespace DevExpress.Export
{
    /// <summary>Comma-separated text: a field holding a comma, a quote or a line break is quoted.</summary>
    public static class CsvExporter
    {
        public static void Write(string path, IEnumerable<IEnumerable<string>> lines)
        {
            File.WriteAllLines(path, lines.Select(l => string.Join(",", l.Select(Field))), new UTF8Encoding(true));
        }

        private static string Field(string text)
        {
            return text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Near, Center, Far }

    public class PrintingSystem : Component { }

    public class PageArea
    {
        public PageArea(string[] content, Font font, BrickAlignment lineAlignment) { Content = content; Font = font; LineAlignment = lineAlignment; }
        public string[] Content { get; }
        public Font Font { get; }
        public BrickAlignment LineAlignment { get; }
    }

    public class PageHeaderArea : PageArea
    {
        public PageHeaderArea(string[] content, Font font, BrickAlignment lineAlignment) : base(content, font, lineAlignment) { }
    }

    public class PageFooterArea : PageArea
    {
        public PageFooterArea(string[] content, Font font, BrickAlignment lineAlignment) : base(content, font, lineAlignment) { }
    }

    public class PageHeaderFooter
    {
        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer) { Header = header; Footer = footer; }
        public PageHeaderArea Header { get; }
        public PageFooterArea Footer { get; }
    }

    /// <summary>One laid-out page: the header and footer texts (placeholders filled in) and the table lines.</summary>
    public class PrintPage
    {
        public string[] HeaderTexts { get; internal set; }
        public string[] FooterTexts { get; internal set; }
        public List<string[]> Lines { get; } = new List<string[]>();
        internal List<bool> IsGroupLine { get; } = new List<bool>();
    }

    public class PrintableComponentLink : DevExpress.XtraPrintingLinks.PrintableComponentLinkBase
    {
        public PrintableComponentLink(PrintingSystem printingSystem) : base(printingSystem) { }
    }

    /// <summary>The preview window: each page drawn as it would print.</summary>
    public class PrintPreviewForm : DevExpress.XtraEditors.XtraForm
    {
        internal PrintPreviewForm(IList<PrintPage> pages, Func<PrintPage, Bitmap> render)
        {
            Pages = pages;
            Text = "Print Preview";
            Size = new Size(1000, 760);
            StartPosition = FormStartPosition.CenterScreen;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.DimGray };
            foreach (PrintPage page in pages)
            {
                Bitmap image = render(page);
                panel.Controls.Add(new PictureBox { Image = image, Size = image.Size, Margin = new Padding(12) });
            }
            Controls.Add(panel);
        }

        public IList<PrintPage> Pages { get; }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    using DevExpress.XtraPrinting;

    public class PrintableComponentLinkBase
    {
        private const int LineHeight = 18;

        public PrintableComponentLinkBase(PrintingSystem printingSystem) { PrintingSystem = printingSystem; }

        public PrintingSystem PrintingSystem { get; }
        public IComponent Component { get; set; }
        public bool Landscape { get; set; }
        /// <summary>
        /// Only A4 gets its own size in this stub; every other PaperKind is laid out at Letter
        /// size, 850 by 1100, while DevExpress takes each paper kind's own dimensions.
        /// </summary>
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        /// <summary>
        /// This stub stores the flag but never reads it, so the preview offers no Page Setup
        /// dialog; in DevExpress it decides whether that dialog is available.
        /// </summary>
        public bool EnablePageDialog { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PageHeaderFooter PageHeaderFooter { get; set; }

        /// <summary>Page size in hundredths of an inch, one unit a pixel on the preview.</summary>
        private Size PageSize
        {
            get
            {
                Size s = PaperKind == PaperKind.A4 ? new Size(827, 1169) : new Size(850, 1100);
                return Landscape ? new Size(s.Height, s.Width) : s;
            }
        }

        private GridView View => (Component as GridControl)?.MainView as GridView;

        /// <summary>Lays the grid's columns, rows as shown and footer out on pages.</summary>
        internal List<PrintPage> CreatePages()
        {
            GridView view = View;
            List<GridColumn> columns = view?.VisibleColumns ?? new List<GridColumn>();
            List<string[]> lines = new List<string[]>();
            List<bool> groupLines = new List<bool>();
            if (view != null)
            {
                foreach (GridRowInfo row in view.Layout)
                {
                    lines.Add(row.IsGroupRow ? new[] { new string(' ', row.Level * 4) + view.GetGroupRowText(row) } : columns.Select(c => view.GetRowCellDisplayText(row.RowHandle, c)).ToArray());
                    groupLines.Add(row.IsGroupRow);
                }
                if (view.OptionsView.ShowFooter && columns.Any(c => c.Summary.Count > 0))
                {
                    lines.Add(columns.Select(view.GetFooterText).ToArray());
                    groupLines.Add(false);
                }
            }
            int perPage = Math.Max(1, (PageSize.Height - Margins.Top - Margins.Bottom) / LineHeight - 1);
            List<PrintPage> pages = new List<PrintPage>();
            for (int start = 0; start == 0 || start < lines.Count; start += perPage)
            {
                PrintPage page = new PrintPage();
                page.Lines.Add(columns.Select(c => c.GetCaption()).ToArray());
                page.IsGroupLine.Add(false);
                page.Lines.AddRange(lines.Skip(start).Take(perPage));
                page.IsGroupLine.AddRange(groupLines.Skip(start).Take(perPage));
                pages.Add(page);
            }
            DateTime now = DateTime.Now;
            for (int i = 0; i < pages.Count; i++)
            {
                Func<string, string> fill = t => (t ?? string.Empty).Replace("[Date Printed]", now.ToShortDateString()).Replace("[Time Printed]", now.ToShortTimeString())
                    .Replace("[Pages #]", pages.Count.ToString()).Replace("[Page #]", (i + 1).ToString());
                pages[i].HeaderTexts = (PageHeaderFooter?.Header?.Content ?? new string[0]).Select(fill).ToArray();
                pages[i].FooterTexts = (PageHeaderFooter?.Footer?.Content ?? new string[0]).Select(fill).ToArray();
            }
            return pages;
        }

        private Bitmap Render(PrintPage page)
        {
            Size size = PageSize;
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font("Tahoma", 8f))
            {
                g.Clear(Color.White);
                Rectangle content = new Rectangle(Margins.Left, Margins.Top, size.Width - Margins.Left - Margins.Right, size.Height - Margins.Top - Margins.Bottom);
                DrawArea(g, page.HeaderTexts, PageHeaderFooter?.Header?.Font ?? font, new Rectangle(content.Left, 0, content.Width, Margins.Top));
                DrawArea(g, page.FooterTexts, PageHeaderFooter?.Footer?.Font ?? font, new Rectangle(content.Left, content.Bottom, content.Width, Margins.Bottom));
                List<GridColumn> columns = View?.VisibleColumns ?? new List<GridColumn>();
                int total = Math.Max(1, columns.Sum(c => c.Width));
                int[] widths = columns.Select(c => total > content.Width ? c.Width * content.Width / total : c.Width).ToArray();
                for (int li = 0, y = content.Top; li < page.Lines.Count; li++, y += LineHeight)
                {
                    string[] cells = page.Lines[li];
                    if (page.IsGroupLine[li])
                    {
                        g.FillRectangle(Brushes.Gainsboro, content.Left, y, widths.Sum(), LineHeight);
                        TextRenderer.DrawText(g, cells[0], font, new Rectangle(content.Left + 2, y, content.Width, LineHeight), Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                        continue;
                    }
                    for (int c = 0, x = content.Left; c < widths.Length; x += widths[c], c++)
                    {
                        Rectangle cell = new Rectangle(x, y, widths[c], LineHeight);
                        if (li == 0) g.FillRectangle(Brushes.LightGray, cell);
                        g.DrawRectangle(Pens.Silver, cell);
                        TextRenderer.DrawText(g, c < cells.Length ? cells[c] : string.Empty, font, Rectangle.Inflate(cell, -2, 0), Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                    }
                }
            }
            return bitmap;
        }

        private static void DrawArea(Graphics g, string[] texts, Font font, Rectangle r)
        {
            TextFormatFlags[] align = { TextFormatFlags.Left, TextFormatFlags.HorizontalCenter, TextFormatFlags.Right };
            // LineAlignment on the area is never read here: every header and footer text is
            // centered vertically in its margin, whereas DevExpress places the text by the area's
            // LineAlignment.
            for (int i = 0; i < texts.Length && i < 3; i++)
                TextRenderer.DrawText(g, texts[i], font, r, Color.Black, align[i] | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
        }

        /// <summary>Opens the preview window with the pages; it stays open beside the program.</summary>
        public void ShowPreview()
        {
            // The preview is built in one step, with every page rendered to a bitmap before the
            // window opens; there is no toolbar for printing or exporting, as the DevExpress
            // preview has.
            new PrintPreviewForm(CreatePages(), Render).Show();
        }
    }
}

// Stand-in for DevExpress: the shared utility types (appearances, formats, image collections,
// the table panel and the summary and filter enums) that the screens use, on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class SuperToolTip { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>Colours and font of an element; applied to its owner control when the matching option is on.</summary>
    public class AppearanceObject
    {
        private Font font;
        private Color backColor;
        internal Control Owner;

        public AppearanceObject() { Options = new AppearanceOptions(this); }
        internal AppearanceObject(Control owner) : this() { Owner = owner; }

        public AppearanceOptions Options { get; }
        /// <summary>
        /// FontStyleDelta is only stored and never reaches the owner's font here, whereas
        /// DevExpress combines it with the appearance's font style.
        /// </summary>
        public FontStyle FontStyleDelta { get; set; }
        public Font Font { get { return font; } set { font = value; Apply(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Apply(); } }

        internal void Apply()
        {
            if (Owner == null) return;
            if (Options.UseFont && font != null) Owner.Font = font;
            if (Options.UseBackColor && !backColor.IsEmpty) Owner.BackColor = backColor;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class AppearanceOptions
    {
        private readonly AppearanceObject owner;
        private bool useFont, useBackColor;
        internal AppearanceOptions(AppearanceObject owner) { this.owner = owner; }
        public bool UseFont { get { return useFont; } set { useFont = value; owner.Apply(); } }
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; owner.Apply(); } }
    }

    /// <summary>How a value is shown: "c2" gives currency with two decimals in the current culture.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;

        internal string Format(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return f.ToString(FormatString, null);
            if (value is DateTime d) return d.ToShortDateString();
            return value.ToString();
        }
    }

    /// <summary>Named images; the built-in art is not available, so each name gives a blank placeholder.</summary>
    public class SvgImageCollection : Component, ISupportInitialize
    {
        private readonly Dictionary<string, Image> images = new Dictionary<string, Image>();
        public SvgImageCollection(IContainer container) { container?.Add(this); }
        public void Add(string name, string uri) { images[name] = new Bitmap(16, 16); }
        public Image GetImage(string name) { return images.TryGetValue(name, out Image img) ? img : null; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ImageCollectionStreamer { }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container) { container?.Add(this); }
        /// <summary>
        /// The stream is only stored and no images come from it, unlike the DevExpress
        /// ImageCollection, which takes its images from ImageStream.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage { }
}

namespace DevExpress.Utils.Behaviors
{
    /// <summary>
    /// No behaviors can be attached in this stub, so it does nothing at run time.
    /// </summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative }

    public class TablePanelColumn
    {
        public TablePanelColumn(TablePanelEntityStyle style, float width) { Style = style; Width = width; }
        public TablePanelEntityStyle Style { get; }
        public float Width { get; }
    }

    public class TablePanelRow
    {
        public TablePanelRow(TablePanelEntityStyle style, float height) { Style = style; Height = height; }
        public TablePanelEntityStyle Style { get; }
        public float Height { get; }
    }

    public class XtraLayoutPanelBase : Panel { }

    /// <summary>Lays its children out in a grid of columns and rows sized absolutely or relatively;
    /// the last row takes what the others leave.</summary>
    public class TablePanel : XtraLayoutPanelBase, ISupportInitialize
    {
        private readonly Dictionary<Control, Point> cells = new Dictionary<Control, Point>();

        public TablePanel() { Appearance = new AppearanceObject(this); }

        public AppearanceObject Appearance { get; }
        public List<TablePanelColumn> Columns { get; } = new List<TablePanelColumn>();
        public List<TablePanelRow> Rows { get; } = new List<TablePanelRow>();

        public void SetColumn(Control control, int column) { cells[control] = new Point(column, GetCell(control).Y); }
        public void SetRow(Control control, int row) { cells[control] = new Point(GetCell(control).X, row); }
        private Point GetCell(Control control) { return cells.TryGetValue(control, out Point p) ? p : Point.Empty; }

        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        private static int[] Sizes(IList<float> sizes, IList<bool> relative, int total, bool lastTakesRest)
        {
            float fixedSum = sizes.Where((s, i) => !relative[i]).Sum();
            float relSum = sizes.Where((s, i) => relative[i]).Sum();
            int[] result = new int[sizes.Count];
            for (int i = 0; i < sizes.Count; i++)
                result[i] = (int)(relative[i] ? (total - fixedSum) * sizes[i] / relSum : sizes[i]);
            if (lastTakesRest && relSum == 0 && result.Length > 0)
                result[result.Length - 1] = total - result.Take(result.Length - 1).Sum();
            return result;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            Rectangle area = DisplayRectangle;
            if (Columns.Count == 0 || Rows.Count == 0) { base.OnLayout(levent); return; }
            int[] widths = Sizes(Columns.Select(c => c.Width).ToList(), Columns.Select(c => c.Style == TablePanelEntityStyle.Relative).ToList(), area.Width, true);
            int[] heights = Sizes(Rows.Select(r => r.Height).ToList(), Rows.Select(r => r.Style == TablePanelEntityStyle.Relative).ToList(), area.Height, true);
            foreach (Control child in Controls)
            {
                Point cell = GetCell(child);
                int col = Math.Min(cell.X, widths.Length - 1), row = Math.Min(cell.Y, heights.Length - 1);
                Rectangle r = new Rectangle(area.X + widths.Take(col).Sum(), area.Y + heights.Take(row).Sum(), widths[col], heights[row]);
                child.Bounds = new Rectangle(r.X + child.Margin.Left, r.Y + child.Margin.Top,
                    Math.Max(0, r.Width - child.Margin.Horizontal), Math.Max(0, r.Height - child.Margin.Vertical));
            }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public static class DXSkinColors
    {
        public static class FillColors
        {
            /// <summary>
            /// A fixed colour here, whereas DevExpress skin colours follow the active skin.
            /// </summary>
            public static Color Question => Color.FromArgb(0x6B, 0x9B, 0xD8);
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Count, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryProcess SummaryProcess { get; internal set; }
        public int RowHandle { get; internal set; }
        public object FieldValue { get; internal set; }
        public object TotalValue { get; set; }
        public bool IsGroupSummary { get; internal set; }
        public bool IsTotalSummary => !IsGroupSummary;
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(int controllerRow) { ControllerRow = controllerRow; }
        public int ControllerRow { get; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Filtering
{
    public enum FilterCondition { Contains, Equals }
}

namespace DevExpress.Data.Mask
{
    /// <summary>Marks a numeric mask in MaskSettings; the editor reads its mask string.</summary>
    public class NumericMaskManager { }
}

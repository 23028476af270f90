// Stand-in for DevExpress: the editors, buttons, containers and dialogs that the screens use,
// each a working System.Windows.Forms control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Delete, Clear }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSuggest }
    public enum CalendarSelectionBehavior { Simple, OutlookStyle }

    public class EditorButtonImageOptions { }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip,
            ToolTipAnchor toolTipAnchor) : this(kind)
        {
            // Only kind, caption, enabled and visible are kept from this constructor. Width, side,
            // image, shortcut, appearances, tool tips and tag are dropped, although DevExpress
            // applies them to the button.
            Caption = caption;
            Enabled = enabled;
            Visible = visible;
        }

        public ButtonPredefines Kind { get; }
        public string Caption { get; } = string.Empty;
        public bool Enabled { get; } = true;
        public bool Visible { get; } = true;
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event Action Changed;
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Changed?.Invoke(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>Mask options by name; the editors read "mask" and "MaskManagerType".</summary>
    public class MaskSettings
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) { values[name] = value; }
        internal object Get(string name) { return values.TryGetValue(name, out object v) ? v : null; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal event Action Changed;
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
        protected void OnChanged() { Changed?.Invoke(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public bool BeepOnError { get; set; }
        /// <summary>
        /// Only the mask manager type is looked at here. With the numeric one, the box accepts
        /// digits alone and EditValue is an int, whereas DevExpress formats and parses the text by
        /// the mask string.
        /// </summary>
        internal bool IsNumeric => MaskSettings.Get("MaskManagerType") as Type == typeof(DevExpress.Data.Mask.NumericMaskManager);
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Changed += OnChanged; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object dataSource;
        private string displayMember = string.Empty, valueMember = string.Empty, nullText = string.Empty;

        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value; OnChanged(); } }
        public int PopupWidth { get; set; }
        public PopupWidthMode PopupWidthMode { get; set; }
        /// <summary>
        /// These three are stored only. The list here is a plain combo box that always filters by
        /// containment as the user types, whatever SearchMode or popup width is set.
        /// </summary>
        public SearchMode SearchMode { get; set; }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEdit
    {
        /// <summary>
        /// PopupView, PopupFormSize and UseAdvancedMode are unused. The search lookup here shows
        /// the same combo list as LookUpEdit, not the grid with a find panel that DevExpress shows.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get; set; }
        public Size PopupFormSize { get; set; }
        public DefaultBoolean UseAdvancedMode { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = string.Empty;
        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
    }

    public class PictureEditImageOptions
    {
        public SvgImage SvgImage { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureEditImageOptions InitialImageOptions { get; } = new PictureEditImageOptions();
    }
}

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum ImageAlignToText { None, LeftCenter }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft }
    public enum SvgImageSizeMode { Clip, Stretch, Zoom, Squeeze }
    public enum FindPanelBehavior { Default, Filter, Search }
    public enum PopupWidthMode { Default, ContentWidth, UseEditorWidth }

    public class XtraUserControl : UserControl { }

    public class XtraForm : Form
    {
        /// <summary>
        /// Stored only; no shadow or glow is drawn around the form here.
        /// </summary>
        public FormBorderEffect FormBorderEffect { get; set; }
    }

    public class SimpleButtonImageOptions
    {
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public ImageLocation Location { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// The image options are stored only, so the button shows text alone, whereas DevExpress
        /// draws the image beside or instead of the caption.
        /// </summary>
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
    }

    public class CheckButton : CheckBox
    {
        public CheckButton()
        {
            base.Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
    }

    /// <summary>A panel with its caption drawn in a bar at the top; docked children sit below the bar.</summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        private const int CaptionHeight = 21;
        private bool showCaption = true;

        public GroupControl()
        {
            Appearance = new AppearanceObject(this);
            BorderStyle = BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; PerformLayout(); Invalidate(); } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int top = ShowCaption ? CaptionHeight : 0;
                return new Rectangle(r.X + 1, r.Y + top + 1, Math.Max(0, r.Width - 2), Math.Max(0, r.Height - top - 2));
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowCaption) return;
            Rectangle bar = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, bar);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, bar.Width - 8, bar.Height), ForeColor, TextFormatFlags.VerticalCenter);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
    }

    public class SvgImageBox : PictureBox
    {
        public new SvgImageSizeMode SizeMode { get; set; }
        /// <summary>
        /// The SVG is only stored and nothing is drawn, unlike the DevExpress SvgImageBox, which
        /// renders it.
        /// </summary>
        public SvgImage SvgImage { get; set; }
    }

    /// <summary>Base of the editors: an inner WinForms control, the repository Properties, EditValue and
    /// the buttons beside the text that are not the drop-down.</summary>
    public class BaseEdit : Control
    {
        private RepositoryItem properties;
        private readonly List<Button> sideButtons = new List<Button>();
        private int buttonsShown;
        protected readonly Control Editor;

        public BaseEdit()
        {
            Editor = CreateEditor();
            Editor.Dock = DockStyle.Fill;
            Editor.KeyDown += (s, e) => OnEditorKeyDown(e);
            Controls.Add(Editor);
        }

        public event EventHandler EditValueChanged;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        public bool EnterMoveNextControl { get; set; }

        public RepositoryItem Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = CreateProperties();
                    properties.Appearance.Owner = this;
                    properties.Changed += OnPropertiesChanged;
                }
                return properties;
            }
        }

        public virtual object EditValue { get { return Editor.Text; } set { Editor.Text = value?.ToString() ?? string.Empty; } }

        public override string Text { get { return Editor.Text; } set { Editor.Text = value; } }

        protected virtual Control CreateEditor() { return new TextBox(); }
        protected virtual RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }

        /// <summary>Shows a button beside the text for each editor button added.</summary>
        protected virtual void OnPropertiesChanged()
        {
            if (!(Properties is RepositoryItemButtonEdit be) || be.Buttons.Count == buttonsShown) return;
            buttonsShown = be.Buttons.Count;
            foreach (Button b in sideButtons) { Controls.Remove(b); b.Dispose(); }
            sideButtons.Clear();
            foreach (EditorButton eb in be.Buttons.Where(b => b.Visible && (b.Kind != ButtonPredefines.Combo || HasComboButton)))
            {
                string text = eb.Kind == ButtonPredefines.Combo ? "▼" : string.IsNullOrEmpty(eb.Caption) ? "X" : eb.Caption;
                Button button = new Button { Text = text, Dock = DockStyle.Right, Enabled = eb.Enabled, Font = SystemFonts.DefaultFont };
                button.Width = TextRenderer.MeasureText(text, button.Font).Width + 14;
                button.Click += (s, e) => PerformButtonClick(eb);
                sideButtons.Add(button);
                Controls.Add(button);
            }
            Editor.BringToFront();
        }

        /// <summary>Whether a Combo button shows as a button of its own (the lookups' list has its own arrow).</summary>
        protected virtual bool HasComboButton => false;

        internal void PerformButtonClick(EditorButton button)
        {
            ButtonPressedEventArgs args = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, args);
            if (button.Kind == ButtonPredefines.Combo) ShowPopup();
            ButtonClick?.Invoke(this, args);
            if (button.Kind == ButtonPredefines.Clear) EditValue = null;
        }

        protected virtual void ShowPopup() { }

        protected virtual void OnEditorKeyDown(KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.KeyCode == Keys.Return && EnterMoveNextControl && !e.Handled)
                Parent?.SelectNextControl(this, true, true, true, true);
        }

        protected void RaiseEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class TextEdit : BaseEdit
    {
        private object lastValue;

        public TextEdit()
        {
            Editor.TextChanged += (s, e) => { object v = EditValue; if (!Equals(v, lastValue)) { lastValue = v; RaiseEditValueChanged(); } };
            Editor.KeyPress += (s, e) => { if (Properties.IsNumeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true; };
        }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        /// <summary>With the numeric mask the value is an int, or null when the box is empty.</summary>
        public override object EditValue
        {
            get
            {
                if (!Properties.IsNumeric) return Editor.Text;
                return int.TryParse(Editor.Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out int n) ? (object)n : null;
            }
            set { base.EditValue = value; }
        }
    }

    public class ButtonEdit : TextEdit
    {
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }
    }

    /// <summary>A date typed as the current culture's short date, or picked from a calendar under its button.</summary>
    public class DateEdit : ButtonEdit
    {
        private object value;

        public DateEdit() { Editor.Leave += (s, e) => Text = Editor.Text; }

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }
        protected override bool HasComboButton => true;

        public override object EditValue
        {
            get { return value; }
            set
            {
                this.value = value;
                Editor.Text = value is DateTime d ? d.ToShortDateString() : string.Empty;
                // Raised on every set, the same date included, so even leaving the box raises it.
                // DevExpress raises EditValueChanged only when the value actually changes.
                RaiseEditValueChanged();
            }
        }

        /// <summary>The date, DateTime.MinValue when there is none.</summary>
        public DateTime DateTime => value is DateTime d ? d : DateTime.MinValue;

        public override string Text
        {
            get { return value is DateTime d ? d.ToShortDateString() : string.Empty; }
            set { EditValue = DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d) ? (object)d : null; }
        }

        protected override void ShowPopup()
        {
            DevExpress.XtraScheduler.DateNavigator calendar = new DevExpress.XtraScheduler.DateNavigator { Size = new Size(250, 190), Font = SystemFonts.DefaultFont };
            if (value is DateTime d) calendar.DateTime = d;
            ToolStripDropDown drop = new ToolStripDropDown();
            drop.Items.Add(new ToolStripControlHost(calendar));
            calendar.SelectionDone += (s, e) => { EditValue = calendar.SelectionStart; drop.Close(); };
            drop.Show(this, new Point(0, Height));
        }
    }

    /// <summary>A list of the data source's rows shown by DisplayMember; EditValue is the chosen row's
    /// ValueMember, null when none (NullText shows). Typing filters the list to the rows whose text holds it.</summary>
    public class LookUpEdit : ButtonEdit
    {
        private object value;
        private List<DataRow> shown = new List<DataRow>();
        private bool updating;

        public LookUpEdit()
        {
            ComboBox combo = Combo;
            combo.SelectionChangeCommitted += (s, e) => { if (combo.SelectedIndex >= 0) EditValue = shown[combo.SelectedIndex][Properties.ValueMember]; };
            combo.TextUpdate += (s, e) => FilterList(combo.Text);
            combo.Enter += (s, e) => { if (value == null) { updating = true; combo.Text = string.Empty; combo.ForeColor = SystemColors.WindowText; updating = false; } };
            combo.Leave += (s, e) => CommitTypedText();
        }

        private ComboBox Combo => (ComboBox)Editor;
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemLookUpEdit(); }
        protected override Control CreateEditor() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDown }; }

        private IEnumerable<DataRow> Rows
        {
            get
            {
                // Only a DataTable or a DataView is read here, and any other source gives an empty
                // list. DevExpress lookups also bind to lists and binding sources.
                DataTable table = Properties.DataSource as DataTable ?? (Properties.DataSource as DataView)?.ToTable();
                if (table == null || !table.Columns.Contains(Properties.DisplayMember) || !table.Columns.Contains(Properties.ValueMember))
                    return Enumerable.Empty<DataRow>();
                return table.Rows.Cast<DataRow>();
            }
        }

        private string Display(DataRow row) { return row[Properties.DisplayMember]?.ToString() ?? string.Empty; }

        public override object EditValue
        {
            get { return value; }
            set
            {
                bool changed = !Equals(this.value, value);
                this.value = value;
                FilterList(null);
                if (changed) RaiseEditValueChanged();
            }
        }

        public override string Text { get { return value == null ? string.Empty : Combo.Text; } set { Combo.Text = value; CommitTypedText(); } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (!updating) FilterList(null);
        }

        /// <summary>Fills the list with the rows whose text holds the filter (all rows when null) and shows
        /// the chosen row, or NullText, when not filtering.</summary>
        private void FilterList(string filter)
        {
            if (updating) return;
            updating = true;
            ComboBox combo = Combo;
            int caret = combo.SelectionStart;
            shown = Rows.Where(r => filter == null || Display(r).IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0).ToList();
            combo.BeginUpdate();
            combo.Items.Clear();
            combo.Items.AddRange(shown.Select(r => (object)Display(r)).ToArray());
            combo.EndUpdate();
            if (filter == null)
            {
                int index = shown.FindIndex(r => Equals(r[Properties.ValueMember], value));
                combo.SelectedIndex = index;
                combo.ForeColor = index < 0 ? SystemColors.GrayText : SystemColors.WindowText;
                combo.Text = index < 0 ? Properties.NullText : Display(shown[index]);
            }
            else
            {
                combo.ForeColor = SystemColors.WindowText;
                combo.Text = filter;
                combo.SelectionStart = Math.Min(caret, filter.Length);
                if (combo.Focused && shown.Count > 0) combo.DroppedDown = true;
            }
            updating = false;
        }

        /// <summary>Typed text that names a row chooses it; an empty box chooses none; anything else is undone.</summary>
        private void CommitTypedText()
        {
            if (updating) return;
            string text = Combo.Text.Trim();
            DataRow match = Rows.FirstOrDefault(r => string.Equals(Display(r), text, StringComparison.CurrentCultureIgnoreCase));
            if (match != null) EditValue = match[Properties.ValueMember];
            else if (text.Length == 0) EditValue = null;
            else FilterList(null);
        }

        public void ClosePopup() { Combo.DroppedDown = false; }
    }

    public class SearchLookUpEdit : LookUpEdit
    {
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemSearchLookUpEdit(); }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit() { Box.CheckedChanged += (s, e) => RaiseEditValueChanged(); }

        private CheckBox Box => (CheckBox)Editor;
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemCheckEdit(); }
        protected override Control CreateEditor() { return new CheckBox(); }
        protected override void OnPropertiesChanged() { Box.Text = Properties.Caption; }

        public bool Checked { get { return Box.Checked; } set { Box.Checked = value; } }
        public override object EditValue { get { return Box.Checked; } set { Box.Checked = value is bool b && b; } }
    }

    /// <summary>Modal message box; with AllowHtmlText the markup tags are dropped from the text shown.</summary>
    public class XtraMessageBoxForm : XtraForm
    {
        internal XtraMessageBoxForm(string text, string caption, MessageBoxButtons buttons)
        {
            Message = text ?? string.Empty;
            Text = caption ?? string.Empty;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
            // DevExpress renders the supported tags as formatting, but here they are only removed,
            // so bold, colour or links in the message are lost.
            panel.Controls.Add(new Label { Text = XtraMessageBox.AllowHtmlText ? Regex.Replace(Message, "<[^>]+>", string.Empty) : Message, AutoSize = true, MaximumSize = new Size(500, 0) });
            FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
            // Only OKCancel and YesNo get their own buttons. Any other MessageBoxButtons value,
            // such as YesNoCancel or RetryCancel, shows a single OK here, whereas DevExpress shows
            // the buttons asked for.
            foreach (DialogResult result in buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel }
                : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No } : new[] { DialogResult.OK })
            {
                Button b = new Button { Text = result.ToString(), DialogResult = result };
                row.Controls.Add(b);
                if (AcceptButton == null) AcceptButton = b;
                CancelButton = b;
            }
            panel.Controls.Add(row);
            Controls.Add(panel);
        }

        public string Message { get; }
    }

    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }

        public static DialogResult Show(string text) { return Show(text, string.Empty, MessageBoxButtons.OK); }
        public static DialogResult Show(string text, string caption) { return Show(text, caption, MessageBoxButtons.OK); }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            using (XtraMessageBoxForm form = new XtraMessageBoxForm(text, caption, buttons))
                return form.ShowDialog();
        }
    }

    /// <summary>Modal box asking for one line of text; Cancel gives an empty string.</summary>
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse)
        {
            using (XtraForm form = new XtraForm { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, ClientSize = new Size(360, 110) })
            {
                TextBox box = new TextBox { Text = defaultResponse, Location = new Point(12, 34), Width = 336 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 72) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 72) };
                form.Controls.AddRange(new Control[] { new Label { Text = prompt, Location = new Point(12, 12), AutoSize = true }, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? box.Text : string.Empty;
            }
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pending;

        /// <summary>The page shown; one set before the pages are added is selected once they are.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage ?? pending; }
            set { pending = value; if (TabPages.Contains(value)) SelectedTab = value; }
        }

        public void BeginInit() { }
        public void EndInit() { if (pending != null && TabPages.Contains(pending)) SelectedTab = pending; }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(246, 73);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows and closes an instance of the wait form type it was given.</summary>
    public class SplashScreenManager : Component
    {
        private readonly Type waitFormType;
        private Form form;

        public SplashScreenManager(Control parentControl, Type waitFormType, bool useFadeIn, bool useFadeOut, Type parentType)
        {
            this.waitFormType = waitFormType;
        }

        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            form = (Form)Activator.CreateInstance(waitFormType);
            form.TopMost = true;
            // Shown on the calling thread, so while the caller's work blocks, the form repaints
            // only through this Refresh. DevExpress runs the wait form on a thread of its own.
            form.Show();
            form.Refresh();
        }

        public void CloseWaitForm()
        {
            form?.Close();
            form = null;
        }
    }
}

namespace DevExpress.XtraScheduler
{
    public class CalendarAppearance
    {
        public AppearanceObject DayCellSpecial { get; } = new AppearanceObject();
    }

    /// <summary>A month of days drawn as a grid, where a range of any length is selected by dragging over
    /// the days (or Shift and the arrow keys); SelectionEnd is the day after the last one selected.</summary>
    public class DateNavigator : Control, ISupportInitialize
    {
        private const int HeaderHeight = 26, NamesHeight = 20;
        private DateTime month = DateTime.Today.AddDays(1 - DateTime.Today.Day), anchor = DateTime.Today, start = DateTime.Today, end = DateTime.Today;
        private bool dragging;

        public DateNavigator()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
        }

        internal event EventHandler SelectionDone;

        public CalendarAppearance CalendarAppearance { get; } = new CalendarAppearance();
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        public DayOfWeek FirstDayOfWeek { get; set; } = DayOfWeek.Sunday;
        /// <summary>
        /// ShowWeekNumbers, SelectionBehavior and CalendarAppearance are stored only: OnPaint draws
        /// no week numbers and no special day colours, and dragging always selects a plain range.
        /// </summary>
        public bool ShowWeekNumbers { get; set; }
        public DefaultBoolean HighlightTodayCell { get; set; }
        public CalendarSelectionBehavior SelectionBehavior { get; set; }

        /// <summary>The first day selected; setting it selects that one day and shows its month.</summary>
        public DateTime DateTime { get { return start; } set { anchor = value.Date; SetRange(anchor, anchor); } }
        public object EditValue { get { return DateTime; } set { if (value is DateTime d) DateTime = d; } }
        public DateTime SelectionStart => start;
        public DateTime SelectionEnd => end.AddDays(1);

        public void BeginInit() { }
        public void EndInit() { }

        private void SetRange(DateTime a, DateTime b)
        {
            start = a < b ? a : b;
            end = a < b ? b : a;
            DateTime shown = (a == anchor ? b : a);
            if (shown < FirstShown || shown > FirstShown.AddDays(41)) month = shown.AddDays(1 - shown.Day);
            Invalidate();
        }

        private DateTime FirstShown => month.AddDays(-(((int)month.DayOfWeek - (int)FirstDayOfWeek + 7) % 7));
        private Size Cell => new Size(Math.Max(1, ClientSize.Width / 7), Math.Max(1, (ClientSize.Height - HeaderHeight - NamesHeight) / 6));
        private Rectangle CellBounds(int index) { return new Rectangle(index % 7 * Cell.Width, HeaderHeight + NamesHeight + index / 7 * Cell.Height, Cell.Width, Cell.Height); }

        private DateTime? DayAt(Point p)
        {
            if (p.Y < HeaderHeight + NamesHeight) return null;
            int index = Math.Min(6, p.X / Cell.Width) + 7 * Math.Min(5, (p.Y - HeaderHeight - NamesHeight) / Cell.Height);
            return FirstShown.AddDays(index);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;
            g.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, ClientSize.Width, HeaderHeight);
            TextFormatFlags center = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix;
            TextRenderer.DrawText(g, month.ToString("MMMM yyyy"), Font, new Rectangle(0, 0, ClientSize.Width, HeaderHeight), SystemColors.ActiveCaptionText, center);
            TextRenderer.DrawText(g, "◀", Font, new Rectangle(0, 0, HeaderHeight, HeaderHeight), SystemColors.ActiveCaptionText, center);
            TextRenderer.DrawText(g, "▶", Font, new Rectangle(ClientSize.Width - HeaderHeight, 0, HeaderHeight, HeaderHeight), SystemColors.ActiveCaptionText, center);
            for (int i = 0; i < 7; i++)
                TextRenderer.DrawText(g, format.AbbreviatedDayNames[((int)FirstDayOfWeek + i) % 7], Font, new Rectangle(i * Cell.Width, HeaderHeight, Cell.Width, NamesHeight), SystemColors.GrayText, center);
            for (int i = 0; i < 42; i++)
            {
                DateTime day = FirstShown.AddDays(i);
                Rectangle r = CellBounds(i);
                bool selected = day >= start && day <= end;
                if (selected) g.FillRectangle(SystemBrushes.Highlight, r);
                if (day == DateTime.Today && HighlightTodayCell != DefaultBoolean.False) g.DrawRectangle(Pens.Red, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
                Color color = selected ? SystemColors.HighlightText : day.Month == month.Month ? ForeColor : SystemColors.GrayText;
                TextRenderer.DrawText(g, day.Day.ToString(), Font, r, color, center);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Y < HeaderHeight)
            {
                if (e.X < HeaderHeight) month = month.AddMonths(-1);
                else if (e.X > ClientSize.Width - HeaderHeight) month = month.AddMonths(1);
                Invalidate();
                return;
            }
            DateTime? day = DayAt(e.Location);
            if (day == null) return;
            if ((ModifierKeys & Keys.Shift) == 0) anchor = day.Value;
            dragging = true;
            SetRange(anchor, day.Value);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            DateTime? day = DayAt(e.Location);
            if (dragging && day != null) SetRange(anchor, day.Value);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging) { dragging = false; SelectionDone?.Invoke(this, EventArgs.Empty); }
        }

        protected override bool IsInputKey(Keys keyData) { return (keyData & Keys.KeyCode) >= Keys.Left && (keyData & Keys.KeyCode) <= Keys.Down || base.IsInputKey(keyData); }

        /// <summary>The arrows move the selected day; with Shift they stretch the selection from the first one.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            int step = e.KeyCode == Keys.Left ? -1 : e.KeyCode == Keys.Right ? 1 : e.KeyCode == Keys.Up ? -7 : e.KeyCode == Keys.Down ? 7 : 0;
            if (e.KeyCode == Keys.Return) SelectionDone?.Invoke(this, EventArgs.Empty);
            if (step == 0) return;
            DateTime moving = (start == anchor ? end : start).AddDays(step);
            if (!e.Shift) anchor = moving;
            SetRange(anchor, moving);
        }
    }
}

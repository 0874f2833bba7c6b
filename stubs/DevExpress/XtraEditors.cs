// Stand-in for the DevExpress library, written for this project on plain System.Windows.Forms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum HighlightStyle { Standard = 1, Skinned }
    public enum LabelAutoSizeMode { None = 1, Horizontal, Vertical }
    public enum ImageAlignToText { TopCenter = 1 }
    public enum ImageLocation { MiddleCenter = 1 }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        public FormIconOptions IconOptions { get; }
    }

    public class FormIconOptions
    {
        readonly Form f;
        internal FormIconOptions(Form f) { this.f = f; }
        public Icon Icon { set => f.Icon = value; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance = Dx.Of(this);
        }
        public new BorderStyles BorderStyle { set => base.BorderStyle = System.Windows.Forms.BorderStyle.None; }
        public AppearanceObject Appearance { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        Font capFont;
        Color capColor;
        bool caption = true;
        public GroupControl() { AppearanceCaption = new AppearanceObject(a => { capFont = a.F; capColor = a.Fore; Invalidate(); }); }
        /// <summary>Font and colour of the caption only; the children keep their own.</summary>
        public AppearanceObject AppearanceCaption { get; }
        public bool ShowCaption { set { caption = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e) =>
            GroupBoxRenderer.DrawGroupBox(e.Graphics, ClientRectangle, caption ? Text : "", capFont ?? Font, capColor.IsEmpty ? ForeColor : capColor,
                Enabled ? System.Windows.Forms.VisualStyles.GroupBoxState.Normal : System.Windows.Forms.VisualStyles.GroupBoxState.Disabled);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LabelControl : Label
    {
        string raw;
        bool html;
        LabelAutoSizeMode mode;
        int fitWidth = -1;
        ToolTip tip;
        public LabelControl()
        {
            AutoSize = true;
            Appearance = Dx.Of(this, a => { if (a.HA != null) TextAlign = Dx.Align(a.HA.Value); });
        }
        public AppearanceObject Appearance { get; }
        public LabelAutoSizeMode AutoSizeMode { set { mode = value; AutoSize = value == LabelAutoSizeMode.Horizontal; FitHeight(); } }
        public bool AllowHtmlString { set { html = value; Text = raw; } }
        public string ToolTip { set => Dx.Tip(ref tip).SetToolTip(this, value); }
        public string ToolTipTitle { set => Dx.Tip(ref tip).ToolTipTitle = value; }
        public ToolTipIconType ToolTipIconType { set => Dx.Tip(ref tip).ToolTipIcon = Dx.Icon(value); }
        bool painting;
        /// <summary>Reads back what was set, markup included; with AllowHtmlString the tags are not shown.</summary>
        public override string Text
        {
            get => painting ? "" : raw ?? base.Text;
            set { raw = value; base.Text = html ? Dx.StripTags(value) : value; }
        }
        // Label paints what Text reads back and leaves out a line taller than the control: the shown text is drawn
        // here instead, cut off at the bounds as DevExpress does.
        protected override void OnPaint(PaintEventArgs e)
        {
            painting = true;
            try { base.OnPaint(e); } finally { painting = false; }
            int a = (int)TextAlign;
            using (var sf = new StringFormat { HotkeyPrefix = UseMnemonic ? HotkeyPrefix.Show : HotkeyPrefix.None })
            using (var b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                sf.Alignment = (a & 0x111) != 0 ? StringAlignment.Near : (a & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
                sf.LineAlignment = a < 0x10 ? StringAlignment.Near : a < 0x100 ? StringAlignment.Center : StringAlignment.Far;
                if (AutoSize) sf.FormatFlags = StringFormatFlags.NoWrap;
                Rectangle r = new Rectangle(Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
                int h = (int)Math.Ceiling(e.Graphics.MeasureString(base.Text, Font, r.Width, sf).Height);
                if (h > r.Height) { r.Height = h; sf.LineAlignment = StringAlignment.Near; }
                e.Graphics.DrawString(base.Text, Font, b, r, sf);
            }
        }
        protected override void OnTextChanged(EventArgs e) { FitHeight(); base.OnTextChanged(e); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitHeight(); }
        // Only a new width refits: a layout that sets the height back would otherwise never settle.
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (Width != fitWidth) FitHeight(); }
        // Vertical: the width stays, the height follows the wrapped text.
        void FitHeight()
        {
            if (mode == LabelAutoSizeMode.Vertical)
            {
                fitWidth = Width;
                Height = TextRenderer.MeasureText(base.Text, Font, new Size(Width - Padding.Horizontal, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            }
        }
    }

    public class SimpleButton : Button
    {
        string raw;
        bool html;
        public SimpleButton()
        {
            Appearance = Dx.Of(this);
            ImageOptions = new SimpleButtonImageOptions(this);
        }
        public AppearanceObject Appearance { get; }
        public SimpleButtonImageOptions ImageOptions { get; }
        bool painting;
        public DefaultBoolean AllowHtmlDraw { set { html = value == DefaultBoolean.True; Text = raw; } }
        /// <summary>Reads back what was set; Button paints what Text reads, so while painting it gives the shown text.</summary>
        public override string Text
        {
            get => painting ? base.Text : raw ?? base.Text;
            set { raw = value; base.Text = html ? Dx.StripTags(value) : value; }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            painting = true;
            try { base.OnPaint(e); } finally { painting = false; }
        }
    }

    public class SimpleButtonImageOptions
    {
        readonly Button b;
        internal SimpleButtonImageOptions(Button b) { this.b = b; }
        public Image Image
        {
            set
            {
                b.Image = value;
                if (b.TextImageRelation == TextImageRelation.Overlay) b.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
        public ImageAlignToText ImageToTextAlignment
        {
            set { b.ImageAlign = ContentAlignment.TopCenter; b.TextImageRelation = TextImageRelation.ImageAboveText; }
        }
    }

    public class CheckEdit : CheckBox
    {
        ToolTip tip;
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }
        public RepositoryItemCheckEdit Properties { get; }
        public object EditValue { set => Checked = value is bool b && b; }
        public string ToolTip { set => Dx.Tip(ref tip).SetToolTip(this, value); }
        public string ToolTipTitle { set => Dx.Tip(ref tip).ToolTipTitle = value; }
        public ToolTipIconType ToolTipIconType { set => Dx.Tip(ref tip).ToolTipIcon = Dx.Icon(value); }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }
        public RepositoryItemTextEdit Properties { get; }
        public object EditValue { set => Text = value?.ToString(); }
    }

    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            Properties = new RepositoryItemMemoEdit(this);
        }
        public RepositoryItemMemoEdit Properties { get; }
    }

    /// <summary>Date text box: Text reads dd.MM.yyyy (or "" when empty); typed dates are normalised on leaving.</summary>
    public class DateEdit : TextBox
    {
        static readonly string[] formats = { "d.M.yyyy", "d.M.yy" };
        public DateEdit() { Properties = new RepositoryItemDateEdit(this); }
        public RepositoryItemDateEdit Properties { get; }
        public object EditValue { set => Text = value?.ToString(); }
        public DateTime DateTime
        {
            get => Parse(base.Text) ?? DateTime.MinValue;
            set => Text = Format(value);
        }
        public override string Text
        {
            get { var d = Parse(base.Text); return d != null ? Format(d.Value) : base.Text; }
            set { var d = Parse(value); base.Text = d != null ? Format(d.Value) : value; }
        }
        protected override void OnLeave(EventArgs e)
        {
            base.Text = Text;
            base.OnLeave(e);
        }
        static string Format(DateTime d) => d.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        static DateTime? Parse(string s) =>
            DateTime.TryParseExact(s?.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : (DateTime?)null;
    }

    /// <summary>Combo over Properties.Items; a Text outside the list is kept with SelectedIndex -1.</summary>
    public class ComboBoxEdit : ComboBox
    {
        ToolTip tip;
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }
        public RepositoryItemComboBox Properties { get; }
        public object EditValue { set => Text = value?.ToString(); }
        public string ToolTip { set => Dx.Tip(ref tip).SetToolTip(this, value); }
        public override string Text
        {
            set
            {
                int i = Find(value);
                if (i >= 0) SelectedIndex = i;
                else { SelectedIndex = -1; base.Text = value; }
            }
        }
        public void Clear()
        {
            SelectedIndex = -1;
            base.Text = "";
        }
        int Find(string s)
        {
            for (int i = 0; i < Items.Count; i++)
                if (GetItemText(Items[i]) == s) return i;
            return -1;
        }
        // A value set before its items were added selects its item once it exists.
        internal void Sync()
        {
            if (SelectedIndex < 0 && Text.Length > 0)
            {
                int i = Find(Text);
                if (i >= 0) SelectedIndex = i;
            }
        }
        // DisableTextEditor: the user can only pick from the list.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Properties.NoEdit) e.Handled = true;
            base.OnKeyPress(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Properties.NoEdit && e.KeyCode == Keys.Delete) e.Handled = true;
            base.OnKeyDown(e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (Properties.NoEdit) DroppedDown = true;
            base.OnMouseDown(e);
        }
    }

    /// <summary>Text box with a drop-down check list of Properties.Items; the user's ticks set the items' CheckState.</summary>
    public class CheckedComboBoxEdit : TextBox
    {
        internal readonly CheckedListBox List = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None };
        readonly ToolStripDropDown pop = new ToolStripDropDown { Padding = Padding.Empty };
        bool all, busy, dirty;
        public CheckedComboBoxEdit()
        {
            ReadOnly = true;
            BackColor = SystemColors.Window;
            Properties = new RepositoryItemCheckedComboBoxEdit(this);
            pop.Items.Add(new ToolStripControlHost(List) { Padding = Padding.Empty, AutoSize = false });
            List.ItemCheck += ListItemCheck;
            pop.Closed += (s, e) =>
            {
                if (dirty) SetEditValue(string.Join(", ", Properties.Items.Cast<CheckedListBoxItem>().Where(i => i.State == CheckState.Checked)));
                dirty = false;
            };
        }
        public RepositoryItemCheckedComboBoxEdit Properties { get; }
        public void SetEditValue(object value) => Text = value?.ToString();
        public void ShowPopup()
        {
            busy = true;
            List.Items.Clear();
            all = !string.IsNullOrEmpty(Properties.SelectAllItemCaption);
            if (all) List.Items.Add(Properties.SelectAllItemCaption);
            foreach (CheckedListBoxItem i in Properties.Items) List.Items.Add(i, i.State);
            busy = false;
            var min = Properties.PopupFormMinSize;
            pop.Items[0].Size = new Size(Math.Max(Width, min.Width), Math.Max(Math.Min(List.Items.Count, 15) * List.ItemHeight + 6, min.Height));
            pop.Show(this, 0, Height);
        }
        public void ClosePopup() => pop.Close();
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ShowPopup();
        }
        void ListItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (busy) return;
            dirty = true;
            if (all && e.Index == 0)
            {
                busy = true;
                for (int i = 1; i < List.Items.Count; i++)
                {
                    List.SetItemCheckState(i, e.NewValue);
                    ((CheckedListBoxItem)List.Items[i]).State = e.NewValue;
                }
                busy = false;
            }
            else ((CheckedListBoxItem)List.Items[e.Index]).State = e.NewValue;
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { Appearance = Dx.Of(this); }
        public AppearanceObject Appearance { get; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Check list of CheckedListBoxItems; ItemCheck is raised with the new state already in place.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            Appearance = Dx.Of(this);
            Items = new CheckedListBoxItemCollection(base.Items, this);
            CheckedItems = new CheckedItemsCollection(base.Items);
        }
        public new CheckedListBoxItemCollection Items { get; }
        public new CheckedItemsCollection CheckedItems { get; }
        public new event Controls.ItemCheckEventHandler ItemCheck;
        /// <summary>
        /// In this stub, Descending leaves the items unsorted, unlike DevExpress, which sorts them
        /// in reverse order.
        /// </summary>
        public SortOrder SortOrder { set => Sorted = value == SortOrder.Ascending; }
        public new BorderStyles BorderStyle { set => base.BorderStyle = System.Windows.Forms.BorderStyle.None; }
        /// <summary>
        /// In this stub, HotTrackItems and HighlightedItemStyle are only stored, whereas DevExpress
        /// highlights the item under the mouse when HotTrackItems is true.
        /// </summary>
        public bool HotTrackItems { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public AppearanceObject Appearance { get; }
        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs e)
        {
            var it = (CheckedListBoxItem)base.Items[e.Index];
            it.State = e.NewValue;
            ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs { Index = e.Index });
            // A handler may have set this item again; its last state is the one kept.
            e.NewValue = it.State;
        }
        internal void Add(CheckedListBoxItem i) => base.Items.Add(i, i.State);
        internal int Index(CheckedListBoxItem i) => base.Items.IndexOf(i);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>One radio button per item, laid out in Properties.Columns columns.</summary>
    public class RadioGroup : Panel
    {
        int sel = -1;
        public RadioGroup() { Properties = new RepositoryItemRadioGroup(this); }
        public RepositoryItemRadioGroup Properties { get; }
        public event EventHandler EditValueChanged;
        public int SelectedIndex
        {
            get => sel;
            set
            {
                if (sel == value) return;
                sel = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        internal void Add(RadioGroupItem item)
        {
            var b = new RadioButton { Text = item.Description, AutoCheck = false };
            b.Click += (s, e) => SelectedIndex = Controls.IndexOf(b);
            Controls.Add(b);
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = Controls.Count, cols = Math.Max(1, Properties.Cols), rows = Math.Max(1, (n + cols - 1) / cols);
            for (int i = 0; i < n; i++)
                Controls[i].SetBounds(i % cols * Width / cols, i / cols * Height / rows, Width / cols, Height / rows);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder = 1 }
    public enum ButtonPredefines { Combo = 1 }
    public enum TextEditStyles { DisableTextEditor = 1 }

    /// <summary>Editor buttons are drawn by the WinForms controls themselves; these are kept inert.</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection
    {
        /// <summary>
        /// In this stub, AddRange ignores the buttons, unlike DevExpress, where they are shown in
        /// the editor.
        /// </summary>
        public void AddRange(EditorButton[] buttons) { }
    }

    public class RadioGroupItem
    {
        internal readonly string Description;
        /// <summary>
        /// In this stub, the value is dropped, whereas DevExpress keeps it as the item's value and
        /// reports it as the group's EditValue once the item is selected.
        /// </summary>
        public RadioGroupItem(object value, string description) { Description = description; }
    }

    public class ListBoxItem
    {
        public object Value { get; internal set; }
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        internal CheckState State;
        internal CheckedListBoxControl Owner;
        /// <summary>Setting it on an item of a CheckedListBoxControl goes through the list and raises its ItemCheck.</summary>
        public CheckState CheckState
        {
            get => State;
            set
            {
                int i = Owner?.Index(this) ?? -1;
                if (i >= 0) Owner.SetItemCheckState(i, value);
                else State = value;
            }
        }
        public override string ToString() => Value?.ToString() ?? "";
    }

    public class CheckedListBoxItemCollection : IEnumerable
    {
        readonly IList l;
        readonly CheckedListBoxControl o;
        internal CheckedListBoxItemCollection(IList l, CheckedListBoxControl o) { this.l = l; this.o = o; }
        public int Count => l.Count;
        public void Add(object value, bool isChecked = false)
        {
            var i = new CheckedListBoxItem { Value = value, State = isChecked ? CheckState.Checked : CheckState.Unchecked, Owner = o };
            if (o != null) o.Add(i);
            else l.Add(i);
        }
        public void Clear() => l.Clear();
        // A copy, so that check states may be set while enumerating.
        public IEnumerator GetEnumerator() => new ArrayList(l).GetEnumerator();
    }

    public class CheckedItemsCollection : IEnumerable
    {
        readonly IList l;
        internal CheckedItemsCollection(IList l) { this.l = l; }
        System.Collections.Generic.IEnumerable<CheckedListBoxItem> Checked => l.Cast<CheckedListBoxItem>().Where(i => i.State == CheckState.Checked);
        public int Count => Checked.Count();
        public IEnumerator GetEnumerator() => Checked.ToList().GetEnumerator();
    }

    public class ItemCheckEventArgs : EventArgs { public int Index { get; internal set; } }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { DateTimeAdvancingCaret = 1 }
    public class MaskProperties
    {
        // DateEdit parses what is typed and shows dd.MM.yyyy; the mask kind is kept.
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Mask;

    public class RepositoryItem : ISupportInitialize
    {
        internal RepositoryItem(Control c) { Appearance = Dx.Of(c); }
        public AppearanceObject Appearance { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        protected readonly TextBox t;
        Color ro;
        internal RepositoryItemTextEdit(TextBox t) : base(t)
        {
            this.t = t;
            AppearanceReadOnly = new AppearanceObject(a => { ro = a.Back; if (t.ReadOnly && !ro.IsEmpty) t.BackColor = ro; });
        }
        public AppearanceObject AppearanceReadOnly { get; }
        public BorderStyles BorderStyle { set => t.BorderStyle = System.Windows.Forms.BorderStyle.None; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public bool ReadOnly
        {
            set
            {
                t.ReadOnly = value;
                if (value && !ro.IsEmpty) t.BackColor = ro;
            }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemMemoEdit(TextBox t) : base(t) { }
        public LookAndFeel LookAndFeel { get; } = new LookAndFeel();
        public ScrollBars ScrollBars { set => t.ScrollBars = value; }
    }

    public class LookAndFeel
    {
        // Skins are not emulated; the flag is kept.
        public bool UseDefaultLookAndFeel { get; set; }
    }

    public class RepositoryItemTimeEdit : ISupportInitialize
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        internal RepositoryItemDateEdit(Control c) : base(c) { }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        readonly ComboBoxEdit c;
        internal bool NoEdit;
        internal RepositoryItemComboBox(ComboBoxEdit c) : base(c)
        {
            this.c = c;
            Items = new ComboBoxItemCollection(c);
        }
        public ComboBoxItemCollection Items { get; }
        public TextEditStyles TextEditStyle { set => NoEdit = value == TextEditStyles.DisableTextEditor; }
        public int DropDownRows { set => c.MaxDropDownItems = value; }
        public int DropDownItemHeight { set => c.ItemHeight = value; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        /// <summary>
        /// In this stub, changes to this appearance have no effect, unlike DevExpress, where it
        /// styles the drop-down list.
        /// </summary>
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    /// <summary>The combo's own item list; adding items selects the one matching a value set earlier.</summary>
    public class ComboBoxItemCollection
    {
        readonly ComboBoxEdit c;
        internal ComboBoxItemCollection(ComboBoxEdit c) { this.c = c; }
        public void Add(object item) { c.Items.Add(item); c.Sync(); }
        public void AddRange(object[] items) { c.Items.AddRange(items); c.Sync(); }
        public void Insert(int index, object item) { c.Items.Insert(index, item); c.Sync(); }
        public void Clear() => c.Items.Clear();
        public bool Contains(object item) => c.Items.Contains(item);
        public int IndexOf(object item) => c.Items.IndexOf(item);
        public void Remove(object item) => c.Items.Remove(item);
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItem
    {
        internal RepositoryItemCheckedComboBoxEdit(CheckedComboBoxEdit c) : base(c) { AppearanceDropDown = new AppearanceObject(a => c.List.Font = a.F); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection(new ArrayList(), null);
        /// <summary>Caption of a first pop-up row that checks or unchecks every item.</summary>
        public string SelectAllItemCaption { get; set; }
        public Size PopupFormMinSize { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public AppearanceObject AppearanceDropDown { get; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        readonly Control c;
        internal RepositoryItemCheckEdit(Control c) : base(c) { this.c = c; }
        public string Caption { set => c.Text = value; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        readonly RadioGroup g;
        internal int Cols = 1;
        internal RepositoryItemRadioGroup(RadioGroup g) : base(g)
        {
            this.g = g;
            Items = new RadioGroupItemCollection(g);
        }
        public RadioGroupItemCollection Items { get; }
        public int Columns { set { Cols = value; g.PerformLayout(); } }
    }

    public class RadioGroupItemCollection
    {
        readonly RadioGroup g;
        internal RadioGroupItemCollection(RadioGroup g) { this.g = g; }
        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var i in items) g.Add(i);
            g.PerformLayout();
        }
    }
}

// Stand-in for DevExpress, written for this project: the XtraEditors the program uses, each a
// real WinForms control (a TextBox, CheckBox or Button inside) with DevExpress's member names.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum BorderStyles { Simple }
    /// <summary>The editors draw their own arrow, so a button holds nothing.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor (its Properties); Changed makes the editor show them.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        public RepositoryItem() { Appearance.Changed += (s, e) => Raise(); }
        internal event Action Changed;
        internal void Raise() => Changed?.Invoke();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        /// <summary>
        /// NullText is stored but never drawn in this stub. DevExpress editors show it as a prompt
        /// while the value is empty.
        /// </summary>
        public string NullText { get; set; } = "";
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class RepositoryItemTextEdit : RepositoryItem
    {
        bool readOnly;
        char password;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Raise(); } }
        public char PasswordChar { get => password; set { password = value; Raise(); } }
    }
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; Raise(); } }
    }
    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        public Collection<object> Items { get; } = new Collection<object>();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
    }
    public class CheckedListBoxItem
    {
        readonly object value;
        internal CheckedListBoxItem(object value) { this.value = value; }
        /// <summary>
        /// Internal here, so program code cannot read or set an item's check state. DevExpress's
        /// CheckedListBoxItem exposes CheckState publicly.
        /// </summary>
        internal CheckState CheckState { get; set; }
        public override string ToString() => value?.ToString() ?? "";
    }
    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        internal Action Changed;
        public void Add(object value) => base.Add(new CheckedListBoxItem(value));
        protected override void InsertItem(int index, CheckedListBoxItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemTextEdit
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
    }
    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        /// <summary>
        /// EditFormat and CalendarTimeProperties are never read in this stub, and DateEdit both
        /// shows and parses with DisplayFormat. DevExpress switches to EditFormat while the text is
        /// being edited.
        /// </summary>
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public RepositoryItem CalendarTimeProperties { get; } = new RepositoryItem();
    }
    public class RepositoryItemGridLookUpEdit : RepositoryItemTextEdit
    {
        object ds;
        public object DataSource { get => ds; set { ds = value; Raise(); } }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridView();
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public delegate void ShowDropDownControlEventHandler(object sender, ShowDropDownControlEventArgs e);
    public class ShowDropDownControlEventArgs : EventArgs { }

    /// <summary>Common part of the editors: hosts one inner control and passes its events on.</summary>
    public class BaseEdit : Control
    {
        protected Control inner;
        protected bool updating;
        ToolTip tip;
        SuperToolTip superTip;
        internal RepositoryItem props;

        protected void Host(Control c, RepositoryItem p)
        {
            inner = c; props = p;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.Click += (s, e) => OnClick(e);
            c.Leave += (s, e) => OnInnerLeave();
            p.Changed += ApplyProperties;
        }
        protected virtual void OnInnerLeave() { }
        protected override void OnCreateControl() { base.OnCreateControl(); ApplyProperties(); }
        protected virtual void ApplyProperties() => props.Appearance.ApplyTo(inner);
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (inner != null && !inner.Focused && inner.CanFocus) inner.Focus(); }

        /// <summary>
        /// StyleController, MenuManager and ToolTipIconType are only stored here. In DevExpress a
        /// StyleController supplies shared appearance settings to the editors linked to it.
        /// </summary>
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        /// <summary>
        /// Shown as a plain WinForms ToolTip holding SuperTip.ToString(), not as the formatted
        /// SuperToolTip that DevExpress draws.
        /// </summary>
        public SuperToolTip SuperTip
        {
            get => superTip;
            set { superTip = value; (tip = tip ?? new ToolTip()).SetToolTip(inner ?? this, value?.ToString()); }
        }
        public event EventHandler EditValueChanged;
        protected void RaiseEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
        public virtual object EditValue { get => Text; set => Text = value?.ToString(); }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox box = new TextBox { BorderStyle = BorderStyle.FixedSingle, AutoSize = false };
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        protected TextEdit(RepositoryItemTextEdit p)
        {
            Host(box, p);
            box.TextChanged += (s, e) => OnBoxTextChanged();
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) e.SuppressKeyPress = true; };
            Size = new Size(100, 24);
        }
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)props;
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            box.ReadOnly = Properties.ReadOnly || ForceReadOnly;
            box.PasswordChar = Properties.PasswordChar;
            if (ForceReadOnly && props.Appearance.BackColor.IsEmpty) box.BackColor = SystemColors.Window;
        }
        protected virtual bool ForceReadOnly => false;
        public override string Text { get => box.Text; set => box.Text = value ?? ""; }
        protected virtual void OnBoxTextChanged()
        {
            OnTextChanged(EventArgs.Empty);
            if (!updating) RaiseEditValueChanged();
        }
        public void SelectAll() => box.SelectAll();
        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        public int SelectionLength { get => box.SelectionLength; set => box.SelectionLength = value; }
    }

    /// <summary>A text box with an arrow button that drops down a list, calendar or grid.</summary>
    public abstract class PopupBaseEdit : TextEdit, IMessageFilter
    {
        protected readonly Button arrow = new Button { Text = "▼", Dock = DockStyle.Right, Width = 22, TabStop = false, FlatStyle = FlatStyle.Flat };
        Form drop;
        protected PopupBaseEdit(RepositoryItemTextEdit p) : base(p)
        {
            arrow.FlatAppearance.BorderSize = 0;
            arrow.Font = new Font(FontFamily.GenericSansSerif, 7f);
            Controls.Add(arrow);
            arrow.Click += (s, e) => ShowPopup();
            box.Click += (s, e) => { if (box.ReadOnly) ShowPopup(); };
            box.KeyDown += (s, e) => { if (e.Alt && e.KeyCode == Keys.Down || e.KeyCode == Keys.F4) ShowPopup(); };
        }
        protected abstract Control CreatePopupContent();
        void ShowPopup()
        {
            if (!Enabled) return;
            ClosePopup();
            var content = CreatePopupContent();
            if (content == null) return;
            // A borderless owned window (Mono keeps the keyboard after a ToolStripDropDown closes).
            content.Dock = DockStyle.Fill;
            drop = new Form
            {
                FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual,
                ClientSize = content.Size, Location = PointToScreen(new Point(0, Height)), KeyPreview = true
            };
            drop.Controls.Add(content);
            drop.Deactivate += (s, e) => ClosePopup();
            drop.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) ClosePopup(); };
            Form owner = FindForm();
            drop.Show(owner?.MdiParent ?? owner);
            content.Focus();
            Application.AddMessageFilter(this);
        }
        // A mouse press outside the open popup closes it.
        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            if ((m.Msg == 0x201 || m.Msg == 0x204) && drop != null && !drop.Bounds.Contains(Cursor.Position)) ClosePopup();
            return false;
        }
        protected void ClosePopup()
        {
            Application.RemoveMessageFilter(this);
            var d = drop;
            drop = null;
            if (d != null && !d.IsDisposed) BeginInvoke((Action)d.Close);
        }
        protected override void Dispose(bool disposing) { if (disposing) drop?.Dispose(); base.Dispose(disposing); }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit() : base(new RepositoryItemComboBox()) { }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)props;
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Properties.Items[i]?.ToString() == Text) return i; return -1; }
            set { Text = value >= 0 && value < Properties.Items.Count ? Properties.Items[value]?.ToString() : ""; }
        }
        protected override Control CreatePopupContent()
        {
            var list = new ListBox { Width = Math.Max(Width, 120), IntegralHeight = false, BorderStyle = BorderStyle.None };
            Properties.AppearanceDropDown.ApplyTo(list);
            if (Properties.AppearanceDropDown.Font == null) list.Font = box.Font;
            foreach (var i in Properties.Items) list.Items.Add(i);
            list.Height = Math.Min(300, Math.Max(1, list.Items.Count) * list.ItemHeight + 4);
            list.SelectedIndex = SelectedIndex;
            EventHandler pick = (s, e) => { if (list.SelectedItem != null) { Text = list.SelectedItem.ToString(); ClosePopup(); } };
            list.Click += pick;
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) pick(s, e); };
            return list;
        }
    }

    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        // The names last set or checked; items added later are checked by them.
        List<string> names = new List<string>();
        public CheckedComboBoxEdit() : base(new RepositoryItemCheckedComboBoxEdit()) { Properties.Items.Changed = CheckNamed; }
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)props;
        protected override bool ForceReadOnly => true;
        /// <summary>The checked items joined with ", "; setting it checks the items named in it.</summary>
        public override string Text
        {
            get => box.Text;
            set
            {
                names = (value ?? "").Split(',').Select(s => s.Trim()).Where(s => s != "").ToList();
                CheckNamed();
            }
        }
        void CheckNamed()
        {
            foreach (var i in Properties.Items) i.CheckState = names.Contains(i.ToString().Trim()) ? CheckState.Checked : CheckState.Unchecked;
            ShowChecked();
        }
        void ShowChecked() => box.Text = string.Join(", ", Properties.Items.Where(i => i.CheckState == CheckState.Checked));
        protected override Control CreatePopupContent()
        {
            var list = new CheckedListBox { Width = Math.Max(Width, 120), CheckOnClick = true, IntegralHeight = false, BorderStyle = BorderStyle.None, Font = box.Font };
            foreach (var i in Properties.Items) list.Items.Add(i, i.CheckState == CheckState.Checked);
            list.Height = Math.Min(300, Math.Max(1, list.Items.Count) * (list.ItemHeight + 2) + 6);
            list.ItemCheck += (s, e) =>
            {
                Properties.Items[e.Index].CheckState = e.NewValue;
                ShowChecked();
                names = Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString().Trim()).ToList();
            };
            return list;
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        DateTime? value;
        public DateEdit() : base(new RepositoryItemDateEdit()) { }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)props;
        protected virtual string DefaultFormat => "yyyy-MM-dd";
        string Format => string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? DefaultFormat : Properties.DisplayFormat.FormatString;
        public override object EditValue
        {
            get => value;
            set => SetValue(value is DateTime d ? d : value == null || value is DBNull ? (DateTime?)null : Parse(value.ToString()));
        }
        /// <summary>The date, or DateTime.MinValue when the box is empty.</summary>
        public DateTime DateTime { get => value ?? DateTime.MinValue; set => SetValue(value); }
        public override string Text { get => value?.ToString(Format) ?? ""; set => SetValue(Parse(value)); }
        DateTime? Parse(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return null;
            if (DateTime.TryParseExact(s.Trim(), Format, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) return d;
            return DateTime.TryParse(s, out d) ? d : (DateTime?)null;
        }
        protected void SetValue(DateTime? v)
        {
            bool changed = v != value;
            value = v;
            updating = true;
            box.Text = Text;
            updating = false;
            if (changed) RaiseEditValueChanged();
        }
        protected override void OnBoxTextChanged()
        {
            if (!updating)
            {
                var d = Parse(box.Text);
                if (d != value && (d != null || box.Text.Trim() == "")) { value = d; RaiseEditValueChanged(); }
            }
            OnTextChanged(EventArgs.Empty);
        }
        protected override void OnInnerLeave() { updating = true; box.Text = Text; updating = false; }
        protected override Control CreatePopupContent()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            cal.MinimumSize = cal.Size = new Size(Math.Max(cal.Width, 340), Math.Max(cal.Height, 260));
            if (value.HasValue) cal.SetDate(value.Value);
            cal.DateSelected += (s, e) => { SetValue(e.Start.Date + (value?.TimeOfDay ?? TimeSpan.Zero)); ClosePopup(); };
            return cal;
        }
    }

    public class TimeEdit : DateEdit
    {
        /// <summary>
        /// There are no spin buttons and no popup, so the time can only be typed. DevExpress's
        /// TimeEdit is a spin editor.
        /// </summary>
        public TimeEdit() { arrow.Visible = false; }
        protected override string DefaultFormat => "HH:mm:ss";
        public DateTime Time { get => DateTime; set => DateTime = value; }
        protected override Control CreatePopupContent() => null;
    }

    /// <summary>Drops down the rows of Properties.DataSource in the columns of Properties.PopupView.</summary>
    public class GridLookUpEdit : PopupBaseEdit
    {
        object value;
        DataRowView row;
        public GridLookUpEdit() : base(new RepositoryItemGridLookUpEdit()) { }
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)props;
        protected override bool ForceReadOnly => true;
        DataView Rows => Properties.DataSource as DataView ?? (Properties.DataSource as DataTable)?.DefaultView;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (value != null) Select(value, false);
        }
        public override object EditValue { get => value; set => Select(value, true); }
        /// <summary>Setting the text selects the row whose ValueMember value it is.</summary>
        public override string Text { get => box.Text; set => Select(string.IsNullOrEmpty(value) ? null : value, true); }
        /// <summary>The picked row (a DataRowView), or null.</summary>
        public object GetSelectedDataRow() => row;

        DataRowView Find(object key)
        {
            var rows = Rows; string vm = Properties.ValueMember;
            if (rows == null || key == null || string.IsNullOrEmpty(vm) || !rows.Table.Columns.Contains(vm)) return null;
            foreach (DataRowView r in rows) if (Equals(r[vm], key) || r[vm]?.ToString() == key.ToString()) return r;
            return null;
        }
        void Select(object key, bool raise)
        {
            row = Find(key);
            object old = value;
            value = row != null ? row[Properties.ValueMember] : key;
            string dm = !string.IsNullOrEmpty(Properties.DisplayMember) && row != null && row.Row.Table.Columns.Contains(Properties.DisplayMember)
                ? Properties.DisplayMember : Properties.ValueMember;
            updating = true;
            box.Text = row != null ? row[dm]?.ToString() : value?.ToString() ?? "";
            updating = false;
            if (raise && !Equals(old, value)) RaiseEditValueChanged();
        }
        protected override void OnBoxTextChanged() => OnTextChanged(EventArgs.Empty);

        protected override Control CreatePopupContent()
        {
            var grid = new DevExpress.XtraGrid.GridControl { Size = new Size(600, 300), PopupMode = true };
            grid.MainView = Properties.PopupView;
            grid.DataSource = Rows;
            Properties.Appearance.ApplyTo(grid);
            grid.ForeColor = SystemColors.ControlText;
            if (row != null) Properties.PopupView.FocusedRowHandle = IndexOf(row);
            grid.RowPicked = h =>
            {
                var r = Rows != null && h >= 0 && h < Rows.Count ? Rows[h] : null;
                if (r != null) Select(r[Properties.ValueMember], true);
                ClosePopup();
            };
            return grid;
        }
        int IndexOf(DataRowView r) { var rows = Rows; for (int i = 0; i < rows.Count; i++) if (rows[i].Row == r.Row) return i; return -1; }
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox check = new CheckBox();
        public CheckEdit()
        {
            Host(check, new RepositoryItemCheckEdit());
            check.CheckedChanged += (s, e) => { CheckedChanged?.Invoke(this, EventArgs.Empty); RaiseEditValueChanged(); };
            Size = new Size(100, 24);
        }
        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)props;
        protected override void ApplyProperties() { base.ApplyProperties(); check.Text = Properties.Caption; }
        public event EventHandler CheckedChanged;
        public bool Checked { get => check.Checked; set => check.Checked = value; }
        public override object EditValue { get => check.Checked; set => check.Checked = value is bool b ? b : value != null && value.ToString() == "True"; }
    }

    public class LabelControl : Label
    {
        public LabelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlString { get; set; }
        public object StyleController { get; set; }
        // Sized to its text, unless a layout control places it.
        protected override void OnCreateControl() { base.OnCreateControl(); if (StyleController == null) AutoSize = true; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Only <color=name> tags change anything, and colours are looked up through
            // Color.FromName. The parts are drawn on one line from the left edge, ignoring
            // TextAlign and wrapping. DevExpress HTML text also handles tags such as <b>, <i> and
            // <size>.
            if (!AllowHtmlString) { base.OnPaint(e); return; }
            // <color=x>..</color> parts are drawn in their colour, the rest in ForeColor.
            float x = 0;
            var parts = System.Text.RegularExpressions.Regex.Split(Text ?? "", "(<color=[^>]*>|</color>)");
            Color c = ForeColor;
            foreach (var p in parts)
            {
                if (p.StartsWith("<color=")) { c = Color.FromName(p.Substring(7, p.Length - 8)); continue; }
                if (p == "</color>") { c = ForeColor; continue; }
                var t = Utils.Html.Strip(p);
                TextRenderer.DrawText(e.Graphics, t, Font, new Point((int)x, 0), c, TextFormatFlags.NoPadding);
                x += TextRenderer.MeasureText(e.Graphics, t, Font, Size.Empty, TextFormatFlags.NoPadding).Width;
            }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            ImageOptions = new ButtonImageOptions(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ButtonImageOptions ImageOptions { get; }
        public object StyleController { get; set; }
        public class ButtonImageOptions
        {
            readonly Button b;
            internal ButtonImageOptions(Button b) { this.b = b; }
            public Image Image
            {
                get => b.Image;
                set { b.Image = value; b.ImageAlign = ContentAlignment.MiddleLeft; b.TextImageRelation = TextImageRelation.ImageBeforeText; }
            }
        }
    }

    /// <summary>A button whose right part drops down its DropDownControl (a PopupMenu).</summary>
    public class DropDownButton : SimpleButton
    {
        const int ArrowWidth = 24;
        bool arrowHit;
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }
        public event ShowDropDownControlEventHandler ShowDropDownControl;
        protected override void OnMouseDown(MouseEventArgs e) { arrowHit = e.X >= Width - ArrowWidth && DropDownControl != null; base.OnMouseDown(e); }
        protected override void OnClick(EventArgs e)
        {
            if (arrowHit) { arrowHit = false; ShowDropDown(); return; }
            base.OnClick(e);
        }
        public void ShowDropDown()
        {
            ShowDropDownControl?.Invoke(this, new ShowDropDownControlEventArgs());
            (DropDownControl as DevExpress.XtraBars.PopupMenu)?.ShowPopup(PointToScreen(new Point(0, Height)));
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (DropDownControl == null) return;
            int x = Width - ArrowWidth, y = Height / 2;
            using (var p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawLine(p, x, 4, x, Height - 5);
            var c = Enabled ? ForeColor : SystemColors.GrayText;
            using (var b = new SolidBrush(c))
                e.Graphics.FillPolygon(b, new[] { new Point(x + 7, y - 2), new Point(x + 17, y - 2), new Point(x + 12, y + 3) });
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles border;
        public new BorderStyles BorderStyle { get => border; set { border = value; base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A small modal message form (XtraForm), so tests find it in Application.OpenForms.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (var f = new XtraForm { Text = caption ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen,
                MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(12) })
            {
                var table = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Dock = DockStyle.Fill };
                // Any icon other than Error or Question shows as Information, so Warning gets the
                // information icon. DevExpress's XtraMessageBox shows the icon asked for.
                Icon ic = icon == MessageBoxIcon.Error ? SystemIcons.Error : icon == MessageBoxIcon.Question ? SystemIcons.Question : SystemIcons.Information;
                table.Controls.Add(new PictureBox { Image = ic.ToBitmap(), Size = new Size(36, 36), SizeMode = PictureBoxSizeMode.CenterImage }, 0, 0);
                table.Controls.Add(new Label { Text = text ?? "", AutoSize = true, MaximumSize = new Size(600, 0), Padding = new Padding(4, 10, 4, 10) }, 1, 0);
                var row = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, WrapContents = false };
                table.Controls.Add(row, 0, 1);
                table.SetColumnSpan(row, 2);
                // Only YesNo gets its own buttons; every other MessageBoxButtons value, OKCancel
                // included, gives a single OK button. DevExpress offers the buttons asked for.
                var set = buttons == MessageBoxButtons.YesNo
                    ? new[] { ("是", DialogResult.Yes), ("否", DialogResult.No) }
                    : new[] { ("确定", DialogResult.OK) };
                for (int i = set.Length - 1; i >= 0; i--)
                {
                    var b = new Button { Text = set[i].Item1, DialogResult = set[i].Item2 };
                    row.Controls.Add(b);
                    if (i == 0) f.AcceptButton = b;
                    if (i == set.Length - 1) f.CancelButton = b;
                }
                f.Controls.Add(table);
                return f.ShowDialog();
            }
        }
    }
}

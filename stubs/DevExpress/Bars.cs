// Stand-in for DevExpress, written for this project: XtraBars built on WinForms strips. The
// BarManager gives its Form a MenuStrip from MainMenu and a StatusStrip from StatusBar; a
// PopupMenu shows as a ContextMenuStrip. Items keep their strip items up to date.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }
    public enum BarButtonStyle { Default, DropDown }
    public enum BarCanDockStyle { Bottom }
    public enum BarDockStyle { Top, Bottom }
    public enum BarItemLinkAlignment { Left }
    public enum BarItemPaintStyle { CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        internal bool BeginGroup { get; }
    }
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        internal BarItem Item { get; }
        internal bool BeginGroup { get; }
    }
    /// <summary>The designer's way of adding links: AddRange puts them into ItemLinks.</summary>
    public class LinksInfo
    {
        readonly List<BarItemLink> links;
        internal LinksInfo(List<BarItemLink> l) { links = l; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) links.Add(new BarItemLink(i.Item, i.BeginGroup)); }
    }

    public class BarItemImageOptions { public Image Image { get; set; } public Image LargeImage { get; set; } }
    public class BarItemAppearances
    {
        internal BarItemAppearances(Action changed) { Normal.Changed += (s, e) => changed(); }
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    /// <summary>A command; each strip item made for it follows Caption, Enabled, Visibility, colour.</summary>
    public class BarItem : Component
    {
        readonly List<ToolStripItem> shown = new List<ToolStripItem>();
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        public BarItem() { ItemAppearance = new BarItemAppearances(Update); }
        public string Caption { get => caption; set { caption = value ?? ""; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string AccessibleName { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearances ItemAppearance { get; }
        public SuperToolTip SuperTip { get; set; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

        protected void Update()
        {
            shown.RemoveAll(t => t.IsDisposed || t.Owner == null);
            foreach (var t in shown) UpdateItem(t);
        }
        protected virtual void UpdateItem(ToolStripItem t)
        {
            t.Text = caption;
            t.Enabled = enabled;
            t.Available = visibility != BarItemVisibility.Never;
            var a = ItemAppearance.Normal;
            if (!a.ForeColor.IsEmpty) t.ForeColor = a.ForeColor;
            if (a.Font != null) t.Font = a.Font;
            t.ToolTipText = SuperTip?.ToString() ?? Hint;
        }
        /// <summary>Makes a strip item for this command (a menu entry, or a label in a status strip).</summary>
        internal ToolStripItem CreateStripItem(bool status)
        {
            var t = status ? (ToolStripItem)new ToolStripStatusLabel { IsLink = this is BarButtonItem, LinkBehavior = LinkBehavior.HoverUnderline, LinkColor = SystemColors.ControlText }
                           : CreateMenuItem();
            // The image is copied once, when the strip item is made, so later ImageOptions changes
            // are not shown and LargeImage is never used. DevExpress redraws an item when its
            // image changes.
            t.Image = ImageOptions.Image;
            t.Click += (s, e) => { if (!(t is ToolStripMenuItem m && m.HasDropDownItems && this is BarButtonItem)) PerformClick(); };
            shown.Add(t);
            UpdateItem(t);
            return t;
        }
        protected virtual ToolStripMenuItem CreateMenuItem() => new ToolStripMenuItem();

        internal static void Fill(ToolStripItemCollection into, IEnumerable<BarItemLink> links, bool status)
        {
            foreach (var l in links)
            {
                if (l.Item == null) continue;
                if (l.BeginGroup && into.Count > 0) into.Add(status ? (ToolStripItem)new ToolStripStatusLabel("|") : new ToolStripSeparator());
                into.Add(l.Item.CreateStripItem(status));
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        protected override ToolStripMenuItem CreateMenuItem()
        {
            var m = new ToolStripMenuItem();
            if (ButtonStyle == BarButtonStyle.DropDown && DropDownControl != null)
            {
                DropDownControl.FillMenu(m.DropDownItems);
                m.DropDownOpening += (s, e) => DropDownControl.FillMenu(m.DropDownItems);
            }
            return m;
        }
    }
    public class BarStaticItem : BarItem { }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { isChecked = value; Update(); } }
        /// <summary>
        /// The check mark appears only on menu entries, not on status-strip labels. In DevExpress a
        /// BarCheckItem shows its checked state in any bar.
        /// </summary>
        protected override void UpdateItem(ToolStripItem t) { base.UpdateItem(t); if (t is ToolStripMenuItem m) m.Checked = isChecked; }
    }

    /// <summary>Lists skin names; choosing one sets UserLookAndFeel.Default.SkinName.</summary>
    public class SkinDropDownButtonItem : BarItem
    {
        public SkinDropDownButtonItem() { Caption = "皮肤"; }
        protected override ToolStripMenuItem CreateMenuItem()
        {
            var m = new ToolStripMenuItem();
            foreach (var name in UserLookAndFeel.Skins.Keys)
            {
                var s = new ToolStripMenuItem(name);
                s.Click += (o, e) => UserLookAndFeel.Default.SkinName = name;
                m.DropDownItems.Add(s);
            }
            m.DropDownOpening += (o, e) => { foreach (ToolStripMenuItem s in m.DropDownItems) s.Checked = s.Text == UserLookAndFeel.Default.SkinName; };
            return m;
        }
    }

    /// <summary>
    /// Only MultiLine is read here, and only for MainMenu; the other options have no effect, unlike
    /// in DevExpress.
    /// </summary>
    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public Bar() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        internal List<BarItemLink> ItemLinks { get; } = new List<BarItemLink>();
        public LinksInfo LinksPersistInfo { get; }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
    }

    public class BarManager : Component, ISupportInitialize
    {
        MenuStrip menu;
        StatusStrip status;
        Control form;
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }
        /// <summary>
        /// Only MainMenu and StatusBar are ever shown, so any other bar in Bars stays invisible,
        /// and DockStyle, DockRow and DockCol are ignored. DevExpress docks every bar, toolbars
        /// included.
        /// </summary>
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        /// <summary>
        /// MaxItemId, AllowCustomization and AllowQuickCustomization are only stored in this stub.
        /// DevExpress uses the last two to allow bars to be customized at run time.
        /// </summary>
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public Control Form
        {
            get => form;
            set { form = value; if (form != null) form.HandleCreated += (s, e) => Build(); }
        }
        public void BeginInit() { }
        public void EndInit() => Build();

        /// <summary>Puts the menu strip and the status strip on the form (once).</summary>
        void Build()
        {
            if (form == null) return;
            if (MainMenu != null && menu == null)
            {
                menu = new MenuStrip { Dock = DockStyle.Top, Name = "barMainMenu" };
                if (MainMenu.OptionsBar.MultiLine) menu.LayoutStyle = ToolStripLayoutStyle.Flow;
                BarItem.Fill(menu.Items, MainMenu.ItemLinks, false);
                form.Controls.Add(menu);
                if (form is Form f) f.MainMenuStrip = menu;
            }
            if (StatusBar != null && status == null)
            {
                status = new StatusStrip { Dock = DockStyle.Bottom, Name = "barStatus", SizingGrip = false };
                BarItem.Fill(status.Items, StatusBar.ItemLinks, true);
                form.Controls.Add(status);
            }
            // The MDI client (if any) fills what the strips leave.
            foreach (Control c in form.Controls) if (c is MdiClient) c.BringToFront();
        }
    }

    /// <summary>The designer's dock areas; the strips take their place, so they stay hidden.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { Visible = false; }
        public BarManager Manager { get; set; }
        protected override void SetVisibleCore(bool value) => base.SetVisibleCore(false);
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip strip;
        public PopupMenu(IContainer container) { LinksPersistInfo = new LinksInfo(ItemLinks); container.Add(this); }
        public List<BarItemLink> ItemLinks { get; } = new List<BarItemLink>();
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public int MinWidth { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Adds a link to the item; the item also joins the Manager's Items.</summary>
        public BarItemLink AddItem(BarItem item)
        {
            if (Manager != null && !Manager.Items.Contains(item)) Manager.Items.Add(item);
            var link = new BarItemLink(item, false);
            ItemLinks.Add(link);
            return link;
        }

        internal void FillMenu(ToolStripItemCollection into)
        {
            into.Clear();
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption))
            {
                into.Add(new ToolStripMenuItem(MenuCaption) { Enabled = false, Font = new Font(SystemFonts.MenuFont, FontStyle.Bold) });
                into.Add(new ToolStripSeparator());
            }
            BarItem.Fill(into, ItemLinks, false);
        }

        /// <summary>
        /// Internal in this stub, so only its own classes can open the menu. DevExpress's
        /// PopupMenu.ShowPopup(Point) is public.
        /// </summary>
        internal void ShowPopup(Point screenPoint)
        {
            HidePopup();
            strip = strip ?? new ContextMenuStrip();
            FillMenu(strip.Items);
            if (MinWidth > 0) strip.MinimumSize = new Size(MinWidth, 0);
            strip.Show(screenPoint);
        }
        public void HidePopup() { if (strip != null && !strip.IsDisposed) strip.Close(); }
        protected override void Dispose(bool disposing) { if (disposing) strip?.Dispose(); base.Dispose(disposing); }
    }
}

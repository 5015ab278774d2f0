// Stand-in for DevExpress, written for this project: XtraLayout. The controls stay where the
// designer puts them; each item's caption is a Label to the left of its control, and each
// captioned group is drawn as a frame with its title around its items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>The designer's item spacing; the stand-in keeps controls where the designer put them, so it is not used.</summary>
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Custom }

    public class ImageOptionsHolder { public Image Image { get; set; } }
    public class OptionsToolTip
    {
        public DefaultBoolean AllowHtmlString { get; set; }
        public ToolTipIconType IconToolTipIconType { get; set; }
        public string ToolTip { get; set; }
    }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        string text = "";
        bool textVisible = true;
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; Owner?.Refresh(); } }
        public bool TextVisible { get => textVisible; set { textVisible = value; Owner?.Refresh(); } }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public string CustomizationFormText { get; set; }
        internal LayoutControlGroup Parent { get; set; }
        internal LayoutControl Owner => Parent?.Owner ?? (this as LayoutControlGroup)?.owner;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        internal LayoutControl owner;
        public LayoutControlGroup() { Items = new GroupItems(this); }
        public GroupItems Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public ImageOptionsHolder CaptionImageOptions { get; } = new ImageOptionsHolder();
        internal IEnumerable<LayoutControlItem> AllItems() =>
            Items.SelectMany(i => i is LayoutControlGroup g ? g.AllItems() : new[] { i as LayoutControlItem }).Where(i => i != null);
        internal IEnumerable<LayoutControlGroup> AllGroups() =>
            new[] { this }.Concat(Items.OfType<LayoutControlGroup>().SelectMany(g => g.AllGroups()));

        public class GroupItems : List<BaseLayoutItem>
        {
            readonly LayoutControlGroup g;
            internal GroupItems(LayoutControlGroup g) { this.g = g; }
            public void AddRange(BaseLayoutItem[] items)
            {
                foreach (var i in items) { i.Parent = g; Add(i); }
                g.Owner?.Refresh();
            }
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        internal Label caption;
        public LayoutControlItem() { AppearanceItemCaption.Changed += (s, e) => Owner?.Refresh(); }
        public Control Control { get; set; }
        public Size TextSize { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public ContentAlignment ControlAlignment { get; set; }
        /// <summary>
        /// MinSize, MaxSize and SizeConstraintsType are only stored here, while DevExpress uses
        /// them to limit the item's size as the layout resizes.
        /// </summary>
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public ImageOptionsHolder ImageOptions { get; } = new ImageOptionsHolder();
        public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();
        public event EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup root;
        bool initializing, built;
        float scaleX = 1;
        readonly ToolTip tips = new ToolTip();
        public LayoutControlGroup Root { get => root; set { root = value; if (root != null) root.owner = this; } }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        /// <summary>
        /// This stub only stores the value and shows no menu, while DevExpress offers its
        /// customization menu on right-click when it is true.
        /// </summary>
        public bool AllowCustomizationMenu { get; set; } = true;
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; built = true; Refresh(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (!built) { built = true; Refresh(); } }
        // The form's auto-scaling moves the controls; the designer's caption widths (TextSize) must follow.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified) { base.ScaleControl(factor, specified); scaleX *= factor.Width; }

        /// <summary>Shows (or updates) the caption label of every item.</summary>
        public override void Refresh()
        {
            if (initializing || !built || root == null) { base.Refresh(); return; }
            foreach (var item in root.AllItems())
            {
                var c = item.Control;
                if (c == null) continue;
                if (c.Parent != this) Controls.Add(c);
                c.Anchor = AnchorStyles.Top | AnchorStyles.Left;   // the layout places it: no stretching by designer anchors
                bool show = item.TextVisible && item.Text != "";
                if (!show) { if (item.caption != null) item.caption.Visible = false; continue; }
                if (item.caption == null)
                {
                    item.caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.Transparent, AutoEllipsis = true };
                    item.caption.Click += (s, e) => item.RaiseClick();
                    c.VisibleChanged += (s, e) => { if (item.caption.Parent != null && item.caption.Parent.Visible) item.caption.Visible = c.Visible && item.TextVisible; };
                    Controls.Add(item.caption);
                }
                var l = item.caption;
                l.Text = Html.Strip(item.Text);
                l.Font = item.AppearanceItemCaption.Font ?? Font;
                l.ForeColor = item.AppearanceItemCaption.ForeColor.IsEmpty ? ForeColor : item.AppearanceItemCaption.ForeColor;
                l.Image = item.ImageOptions.Image;
                l.ImageAlign = ContentAlignment.MiddleLeft;
                l.Padding = new System.Windows.Forms.Padding(l.Image != null ? l.Image.Width + 2 : 0, 0, 0, 0);
                int w = item.TextSize.Width > 0 ? (int)(item.TextSize.Width * scaleX) : TextRenderer.MeasureText(l.Text, l.Font).Width + 4;
                if (l.Image != null) w = Math.Max(w, l.Image.Width + TextRenderer.MeasureText(l.Text, l.Font).Width + 6);
                l.Bounds = new Rectangle(c.Left - w - 5, c.Top, w, c.Height);
                l.Visible = c.Visible || !c.IsHandleCreated;
                tips.SetToolTip(l, Html.Strip(item.OptionsToolTip.ToolTip));
            }
            base.Refresh();
        }

        Rectangle GroupRect(LayoutControlGroup g)
        {
            Rectangle r = Rectangle.Empty;
            foreach (var i in g.AllItems())
            {
                if (i.Control == null || i.Control.Parent != this) continue;
                var b = i.Control.Bounds;
                if (i.caption != null && i.caption.Visible) b = Rectangle.Union(b, i.caption.Bounds);
                r = r.IsEmpty ? b : Rectangle.Union(r, b);
            }
            return r;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root == null) return;
            foreach (var g in root.AllGroups())
            {
                if (!g.GroupBordersVisible) continue;
                var r = GroupRect(g);
                if (r.IsEmpty) continue;
                int head = g.TextVisible && g.Text != "" ? Font.Height + 12 : 6;
                r = Rectangle.FromLTRB(r.Left - 8, r.Top - head, r.Right + 8, r.Bottom + 6);
                r.Offset(AutoScrollPosition);
                using (var p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawRectangle(p, r);
                if (g.TextVisible && g.Text != "")
                {
                    int x = r.Left + 6;
                    if (g.CaptionImageOptions.Image != null) { e.Graphics.DrawImage(g.CaptionImageOptions.Image, x, r.Top + 3, 16, 16); x += 20; }
                    TextRenderer.DrawText(e.Graphics, Html.Strip(g.Text), new Font(Font, FontStyle.Bold), new Point(x, r.Top + 4), ForeColor);
                    using (var p = new Pen(SystemColors.ControlLight)) e.Graphics.DrawLine(p, r.Left + 1, r.Top + head - 4, r.Right - 1, r.Top + head - 4);
                }
            }
        }
    }
}

// Stand-in for DevExpress, written for this project: XtraTabbedMdiManager. A tab strip docked
// at the top of the MDI parent shows one tab per MDI child; the children fill the client area.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// This stub declares only one of the values of the DevExpress enum.
    /// </summary>
    public enum ClosePageButtonShowMode { InActiveTabPageAndTabControlHeader }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        internal readonly TabPage Tab;
        readonly XtraTabbedMdiManager owner;
        DefaultBoolean close = DefaultBoolean.Default;
        internal XtraMdiTabPage(XtraTabbedMdiManager m, Form child)
        {
            owner = m; MdiChild = child;
            Tab = new TabPage(child.Text);
            child.TextChanged += (s, e) => { Tab.Text = child.Text; owner.Strip.Invalidate(); };
        }
        internal Form MdiChild { get; }
        public string Text { get => MdiChild.Text; set => MdiChild.Text = value; }
        public int ImageIndex { get => Tab.ImageIndex; set { Tab.ImageIndex = value; owner.Strip.Invalidate(); } }
        public DefaultBoolean ShowCloseButton { get => close; set { close = value; owner.Strip.Invalidate(); } }
        internal bool Closable => close != DefaultBoolean.False;
    }

    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        internal readonly TabControl Strip = new TabControl { Dock = DockStyle.Top, Height = 30, DrawMode = TabDrawMode.OwnerDrawFixed, Padding = new Point(20, 5) };
        readonly List<XtraMdiTabPage> pages = new List<XtraMdiTabPage>();
        Form parent;
        MdiClient client;
        ImageCollection images;
        bool switching;

        public XtraTabbedMdiManager(IContainer container)
        {
            Strip.DrawItem += DrawTab;
            Strip.SelectedIndexChanged += (s, e) => { if (!switching) Activate(SelectedPage); };
            Strip.MouseDown += (s, e) =>
            {
                for (int i = 0; i < Strip.TabCount; i++)
                    if (e.Button == MouseButtons.Left && pages[i].Closable && CloseRect(Strip.GetTabRect(i)).Contains(e.Location)) { pages[i].MdiChild.Close(); return; }
            };
            container.Add(this);
        }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// The stub stores this value but nothing reads it. A close cross is drawn on every tab
        /// whose ShowCloseButton is not False, whereas in DevExpress this setting decides where
        /// close buttons appear.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        /// <summary>The images the tabs show by ImageIndex.</summary>
        public ImageCollection Images
        {
            get => images;
            set { images = value; Strip.ImageList = value?.Images.ToWinForms(); Strip.Invalidate(); }
        }
        public IList<XtraMdiTabPage> Pages => pages.AsReadOnly();
        public XtraMdiTabPage SelectedPage
        {
            get { int i = Strip.SelectedIndex; return i >= 0 && i < pages.Count ? pages[i] : null; }
            set { if (value != null) Activate(value); }
        }

        public Form MdiParent
        {
            get => parent;
            set
            {
                if (parent == value) return;
                parent = value;
                if (parent == null) return;
                client = parent.Controls.OfType<MdiClient>().FirstOrDefault();
                if (client == null) { parent.IsMdiContainer = true; client = parent.Controls.OfType<MdiClient>().First(); }
                parent.Controls.Add(Strip);
                client.BringToFront();
                client.ControlAdded += (s, e) => { if (e.Control is Form f) AddPage(f); };
                client.ControlRemoved += (s, e) => { if (e.Control is Form f) RemovePage(f); };
                parent.MdiChildActivate += (s, e) => { var f = parent.ActiveMdiChild; var p = pages.FirstOrDefault(x => x.MdiChild == f); if (p != null) Select(p); };
                foreach (var f in parent.MdiChildren) AddPage(f);
            }
        }

        void AddPage(Form f)
        {
            if (pages.Any(p => p.MdiChild == f)) return;
            var page = new XtraMdiTabPage(this, f);
            pages.Add(page);
            Strip.TabPages.Add(page.Tab);
            f.FormBorderStyle = FormBorderStyle.None;
            f.Dock = DockStyle.Fill;
            f.FormClosed += (s, e) => RemovePage(f);
            f.VisibleChanged += (s, e) => { if (f.Visible) Activate(page); };
        }
        void RemovePage(Form f)
        {
            var p = pages.FirstOrDefault(x => x.MdiChild == f);
            if (p == null) return;
            pages.Remove(p);
            switching = true;
            Strip.TabPages.Remove(p.Tab);
            switching = false;
            if (SelectedPage != null) Activate(SelectedPage);
        }
        void Select(XtraMdiTabPage p)
        {
            int i = pages.IndexOf(p);
            if (i < 0 || Strip.SelectedIndex == i) return;
            switching = true;
            Strip.SelectedIndex = i;
            switching = false;
        }
        /// <summary>Shows that page's child on top and selects its tab.</summary>
        void Activate(XtraMdiTabPage p)
        {
            if (p == null) return;
            Select(p);
            p.MdiChild.BringToFront();
            if (p.MdiChild.Visible && parent?.ActiveMdiChild != p.MdiChild) p.MdiChild.Activate();
        }

        Rectangle CloseRect(Rectangle tab) => new Rectangle(tab.Right - 18, tab.Top + (tab.Height - 12) / 2, 12, 12);

        void DrawTab(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= pages.Count) return;
            var p = pages[e.Index];
            var r = Strip.GetTabRect(e.Index);
            bool sel = e.Index == Strip.SelectedIndex;
            using (var b = new SolidBrush(sel ? SystemColors.Window : SystemColors.Control)) e.Graphics.FillRectangle(b, r);
            int x = r.Left + 4;
            var img = Strip.ImageList;
            if (img != null && p.ImageIndex >= 0 && p.ImageIndex < img.Images.Count)
            {
                e.Graphics.DrawImage(img.Images[p.ImageIndex], x, r.Top + (r.Height - 16) / 2, 16, 16);
                x += 18;
            }
            var font = sel ? new Font(Strip.Font, FontStyle.Bold) : Strip.Font;
            TextRenderer.DrawText(e.Graphics, p.Text, font, new Rectangle(x, r.Top, r.Right - x - (p.Closable ? 18 : 2), r.Height),
                SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            if (p.Closable)
            {
                var c = CloseRect(r);
                using (var pen = new Pen(SystemColors.ControlDarkDark, 1.5f))
                {
                    e.Graphics.DrawLine(pen, c.Left + 2, c.Top + 2, c.Right - 2, c.Bottom - 2);
                    e.Graphics.DrawLine(pen, c.Right - 2, c.Top + 2, c.Left + 2, c.Bottom - 2);
                }
            }
        }
    }
}

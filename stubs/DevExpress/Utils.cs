// Stand-in for DevExpress, written for this project: the small part of DevExpress.Utils,
// LookAndFeel, Data.Filtering and XtraEditors.Mask that the program uses, on plain WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { Custom }
    public enum HorzAlignment { Default, Far }
    public enum WordWrap { NoWrap }
    public enum ToolTipIconType { Hand }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment h;
        internal TextOptions(AppearanceObject o) { owner = o; }
        public HorzAlignment HAlignment { get => h; set { h = value; owner.Raise(); } }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Font and colours of a control part; Changed tells the owner to apply them.</summary>
    public class AppearanceObject
    {
        Font font; Color fore, back;
        public AppearanceObject() { TextOptions = new TextOptions(this); }
        internal event EventHandler Changed;
        internal void Raise() => Changed?.Invoke(this, EventArgs.Empty);
        public Font Font { get => font; set { font = value; Raise(); } }
        public Color ForeColor { get => fore; set { fore = value; Raise(); } }
        public Color BackColor { get => back; set { back = value; Raise(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }

        /// <summary>Puts the set font and colours on a control.</summary>
        internal void ApplyTo(Control c)
        {
            if (font != null) c.Font = font;
            if (!fore.IsEmpty) c.ForeColor = fore;
            if (!back.IsEmpty) c.BackColor = back;
            if (c is TextBox t && TextOptions.HAlignment == HorzAlignment.Far) t.TextAlign = HorizontalAlignment.Right;
        }
    }

    public class ToolTipTitleItem { public string Text { get; set; } }
    public class ToolTipItem { public string Text { get; set; } public int LeftIndent { get; set; } }

    public class SuperToolTip
    {
        public List<object> Items { get; } = new List<object>();
        public DefaultBoolean AllowHtmlText { get; set; }
        /// <summary>The tip as plain text: the title and items one a line, html tags removed.</summary>
        public override string ToString() => string.Join(Environment.NewLine, Items.Select(i =>
            Html.Strip((i as ToolTipTitleItem)?.Text ?? (i as ToolTipItem)?.Text ?? "")));
    }

    static class Html
    {
        public static string Strip(string s) => s == null ? null : Regex.Replace(s, "<[^>]*>", "");
    }

    public class ImageCollectionStreamer { }

    /// <summary>A list of images; SetKeyName past the end adds blank placeholders (the key names are not kept).</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container) { Images = new ImageList(this); container.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        /// <summary>
        /// The stub only stores this value. In DevExpress the streamer carries the serialized
        /// images and setting it fills the collection. Here Images gets its entries only from
        /// SetKeyName, as blank bitmaps.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageList Images { get; }
        public void BeginInit() { }
        public void EndInit() { }

        public class ImageList : List<Image>
        {
            readonly ImageCollection owner;
            internal ImageList(ImageCollection o) { owner = o; }
            public void SetKeyName(int index, string name)
            {
                while (Count <= index) Add(new Bitmap(owner.ImageSize.Width, owner.ImageSize.Height));
            }
            internal System.Windows.Forms.ImageList ToWinForms()
            {
                var l = new System.Windows.Forms.ImageList { ImageSize = owner.ImageSize, ColorDepth = ColorDepth.Depth32Bit };
                foreach (var i in this) l.Images.Add(i);
                return l;
            }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>The chosen skin: a name, and a back colour put on the open forms.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        internal static readonly Dictionary<string, Color> Skins = new Dictionary<string, Color>
        {
            { "DevExpress Style", SystemColors.Control },
            { "Office 2019 Colorful", Color.FromArgb(225, 234, 246) },
            { "Money Twins", Color.FromArgb(206, 225, 244) },
            { "Lilian", Color.FromArgb(244, 233, 240) },
            { "Seven Classic", Color.FromArgb(214, 219, 233) },
        };
        string name = "DevExpress Style";
        public string SkinName { get => name; set { name = value ?? ""; Apply(); } }

        /// <summary>
        /// Only forms open at the moment SkinName is set get the back colour. DevExpress skins
        /// repaint the skinned controls of every form, including forms opened later.
        /// </summary>
        void Apply()
        {
            if (!Skins.TryGetValue(name, out var c)) return;
            foreach (Form f in Application.OpenForms) f.BackColor = c;
        }
    }
}

namespace DevExpress.Data.Filtering { public class CriteriaOperator { } }
namespace DevExpress.XtraEditors.Mask { public enum MaskType { None } }

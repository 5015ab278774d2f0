// Stand-in for the FastReport report engine, which no package registry here serves. A plain
// renderer: a template is an XML file of TextObject elements (Left, Top, Width, Height in
// pixels, Text, Font, HorzAlign, Border.Lines) on a ReportPage (PaperWidth, PaperHeight in mm).
// A text holds [Name] (a parameter) or [Table.Column] (first row of a registered table).
// Prepare() fills the texts, Show() opens a preview window of the filled page, and Print() stands
// in for the printer: it renders the filled page to a PNG file (and its texts to a .txt file
// beside it) in Report.PrintFolder, default the "printed" folder beside the program.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace FastReport
{
    /// <summary>一个文本对象：位置、大小、模板文字和填好的文字</summary>
    public class TextObject
    {
        public RectangleF Bounds;
        public string Text;
        public string Value;
        public string FontName = "SimSun";
        public float FontSize = 10;
        public bool Bold;
        public bool Border;
        public StringAlignment Align = StringAlignment.Near;
    }

    public class Report : IDisposable
    {
        /// <summary>“打印”输出的目录</summary>
        public static string PrintFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");

        public List<TextObject> Objects = new List<TextObject>();
        private string fileName;
        private SizeF pageSize;
        private readonly Dictionary<string, DataTable> data = new Dictionary<string, DataTable>();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        /// <summary>
        /// The stub adds to Objects without clearing it, so loading a second template keeps the
        /// texts of the first. FastReport's Load replaces the report's contents.
        /// </summary>
        public void Load(string file)
        {
            fileName = file;
            XDocument doc = XDocument.Load(file);
            XElement page = doc.Descendants("ReportPage").First();
            pageSize = new SizeF(Number(page, "PaperWidth", 210) * 3.78f, Number(page, "PaperHeight", 297) * 3.78f);
            foreach (XElement x in doc.Descendants("TextObject"))
            {
                TextObject o = new TextObject
                {
                    Bounds = new RectangleF(Number(x, "Left", 0), Number(x, "Top", 0), Number(x, "Width", 100), Number(x, "Height", 20)),
                    Text = (string)x.Attribute("Text") ?? "",
                    Border = ((string)x.Attribute("Border.Lines") ?? "None") != "None",
                };
                string align = (string)x.Attribute("HorzAlign");
                o.Align = align == "Center" ? StringAlignment.Center : align == "Right" ? StringAlignment.Far : StringAlignment.Near;
                string[] font = ((string)x.Attribute("Font") ?? "").Split(',');
                if (font[0].Trim() != "") o.FontName = font[0].Trim();
                if (font.Length > 1) o.FontSize = float.Parse(font[1].Trim().Replace("pt", ""), CultureInfo.InvariantCulture);
                o.Bold = font.Any(f => f.Contains("Bold"));
                Objects.Add(o);
            }
        }

        private static float Number(XElement x, string name, float value)
        {
            string s = (string)x.Attribute(name);
            return s == null ? value : float.Parse(s, CultureInfo.InvariantCulture);
        }

        public void RegisterData(DataTable table, string name)
        {
            data[name] = table;
        }

        public void SetParameterValue(string name, object value)
        {
            parameters[name] = value;
        }

        public void Prepare()
        {
            foreach (TextObject o in Objects)
                o.Value = Regex.Replace(o.Text, @"\[([^\[\]]+)\]", m => Lookup(m.Groups[1].Value) ?? m.Value);
        }

        private string Lookup(string expr)
        {
            object value;
            if (parameters.TryGetValue(expr, out value))
                return Convert.ToString(value);
            int dot = expr.IndexOf('.');
            DataTable table;
            if (dot < 0 || !data.TryGetValue(expr.Substring(0, dot), out table) || !table.Columns.Contains(expr.Substring(dot + 1)))
                return null;
            return table.Rows.Count == 0 ? "" : Convert.ToString(table.Rows[0][expr.Substring(dot + 1)]);
        }

        /// <summary>把填好的页面画成图片</summary>
        internal Bitmap Render()
        {
            Bitmap bmp = new Bitmap((int)pageSize.Width, (int)pageSize.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                foreach (TextObject o in Objects)
                {
                    if (o.Border)
                        g.DrawRectangle(Pens.Black, o.Bounds.X, o.Bounds.Y, o.Bounds.Width, o.Bounds.Height);
                    using (Font font = new Font(o.FontName, o.FontSize, o.Bold ? FontStyle.Bold : FontStyle.Regular))
                    using (StringFormat sf = new StringFormat { Alignment = o.Align, LineAlignment = StringAlignment.Center })
                        g.DrawString(o.Value, font, Brushes.Black, RectangleF.Inflate(o.Bounds, -4, 0), sf);
                }
            }
            return bmp;
        }

        public void Show()
        {
            using (PreviewForm frm = new PreviewForm(this))
                frm.ShowDialog();
        }

        /// <summary>代替打印机：页面存为 PrintFolder 里的 PNG，填好的文字存为同名 .txt</summary>
        public void Print()
        {
            Directory.CreateDirectory(PrintFolder);
            string file = Path.Combine(PrintFolder, Path.GetFileNameWithoutExtension(fileName) + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
            using (Bitmap bmp = Render())
                bmp.Save(file + ".png", ImageFormat.Png);
            File.WriteAllLines(file + ".txt", Objects.Select(o => o.Value));
        }

        /// <summary>
        /// This stub's Dispose does nothing, whereas FastReport's Report releases its resources.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>预览窗口：显示填好的页面</summary>
    public class PreviewForm : Form
    {
        public Report Report { get; private set; }
        private readonly Image image;

        public PreviewForm(Report report)
        {
            Report = report;
            Text = "打印预览";
            StartPosition = FormStartPosition.CenterScreen;
            image = report.Render();
            PictureBox page = new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, 10) };
            Panel panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
            panel.Controls.Add(page);
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            Button btnPrint = new Button { Text = "打印", Width = 80 };
            Button btnClose = new Button { Text = "关闭", Width = 80, DialogResult = DialogResult.Cancel };
            btnPrint.Click += (s, e) => Report.Print();
            bar.Controls.AddRange(new Control[] { btnPrint, btnClose });
            CancelButton = btnClose;
            Controls.Add(panel);
            Controls.Add(bar);
            Screen screen = Screen.PrimaryScreen;
            ClientSize = new Size(Math.Min(page.Width + 40, screen.WorkingArea.Width - 40), Math.Min(page.Height + 60, screen.WorkingArea.Height - 40));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) image.Dispose();
            base.Dispose(disposing);
        }
    }
}

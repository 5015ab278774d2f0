using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Avatar
{
    /// <summary>
    /// 批量导入房间信息：文本/CSV 文件，每行一个房间：房间号码,单位,单价,押金
    /// </summary>
    public class FrmRoomImport : XtraForm
    {
        #region 控件
        private PanelControl pnlTop;
        private TextEdit txtFile;
        private SimpleButton btnOpen;
        private SimpleButton btnImport;
        private GridControl gridControl1;
        private GridView gridView1;
        #endregion

        #region 自定义变量
        private DataTable dtRooms;
        private readonly List<string> badLines = new List<string>();
        #endregion

        #region FrmRoomImport()
        public FrmRoomImport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtFile = new TextEdit { Name = "txtFile", Location = new Point(10, 10), Size = new Size(420, 24) };
            txtFile.Properties.ReadOnly = true;
            btnOpen = new SimpleButton { Name = "btnOpen", Text = "选择文件", Location = new Point(440, 8), Size = new Size(80, 28) };
            btnImport = new SimpleButton { Name = "btnImport", Text = "导入", Location = new Point(530, 8), Size = new Size(80, 28) };
            pnlTop = new PanelControl { Dock = DockStyle.Top, Height = 44 };
            pnlTop.Controls.AddRange(new Control[] { txtFile, btnOpen, btnImport });
            gridView1 = new GridView();
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.Columns.AddVisible("RoomNo", "房间号码");
            gridView1.Columns.AddVisible("Unit", "单位");
            gridView1.Columns.AddVisible("Price", "单价");
            gridView1.Columns.AddVisible("Deposit", "押金");
            gridControl1 = new GridControl { Name = "gridControl1", Dock = DockStyle.Fill, MainView = gridView1 };
            btnOpen.Click += new EventHandler(btnOpen_Click);
            btnImport.Click += new EventHandler(btnImport_Click);
            Controls.Add(gridControl1);
            Controls.Add(pnlTop);
            ClientSize = new Size(800, 500);
            Text = "批量导入房间信息";
        }
        #endregion

        #region 方法
        /// <summary>
        /// 读取文件中的房间显示在表格中，格式不对的行记下来
        /// </summary>
        public void LoadFile(string path)
        {
            txtFile.Text = path;
            badLines.Clear();
            dtRooms = new DataTable();
            dtRooms.Columns.Add("RoomNo");
            dtRooms.Columns.Add("Unit");
            dtRooms.Columns.Add("Price", typeof(decimal));
            dtRooms.Columns.Add("Deposit", typeof(decimal));
            string[] lines = File.ReadAllLines(path);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line == "" || line.StartsWith("房间"))
                    continue;
                string[] parts = line.Split(',', '，');
                decimal price, deposit;
                if (parts.Length != 4 || parts[0].Trim() == ""
                    || !decimal.TryParse(parts[2].Trim(), out price) || !decimal.TryParse(parts[3].Trim(), out deposit))
                {
                    badLines.Add("第" + (i + 1) + "行：" + line);
                    continue;
                }
                dtRooms.Rows.Add(parts[0].Trim(), parts[1].Trim(), price, deposit);
            }
            gridControl1.DataSource = dtRooms;
        }
        #endregion

        #region 事件
        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "文本文件(*.csv;*.txt)|*.csv;*.txt|所有文件(*.*)|*.*" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    LoadFile(dlg.FileName);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (dtRooms == null)
            {
                MT.Error("请先选择要导入的文件");
                return;
            }
            HashSet<string> roomNos = new HashSet<string>();
            using (DataTable dt = DBHelper.GetDataTable(new StringBuilder("select RoomNo from tb_Room")))
                foreach (DataRow row in dt.Rows)
                    roomNos.Add(row["RoomNo"].ToString());
            StringBuilder strSql = new StringBuilder();
            List<SQLiteParameter> ps = new List<SQLiteParameter>();
            int added = 0, existed = 0;
            foreach (DataRow row in dtRooms.Rows)
            {
                if (!roomNos.Add(row["RoomNo"].ToString()))
                {
                    existed++;
                    continue;
                }
                strSql.Append(" insert into tb_Room (RoomNo, Unit, Price, Deposit) values (@RoomNo" + added + ", @Unit" + added + ", @Price" + added + ", @Deposit" + added + ");");
                foreach (string field in new[] { "RoomNo", "Unit", "Price", "Deposit" })
                    ps.Add(new SQLiteParameter("@" + field + added, row[field]));
                added++;
            }
            if (added > 0)
            {
                if (!DBHelper.Insert(strSql, ps.ToArray()))
                    return;
                FrmEdit.Instance.InitRoomData();
            }
            string msg = "导入完成：新增 " + added + " 个房间，已存在 " + existed + " 个";
            if (badLines.Count > 0)
                msg += "\r\n以下行格式不正确，未导入：\r\n" + string.Join("\r\n", badLines);
            MT.Ok(msg);
        }
        #endregion
    }
}

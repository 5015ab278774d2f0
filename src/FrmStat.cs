using System;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Avatar
{
    /// <summary>
    /// 单据统计
    /// </summary>
    public class FrmStat : XtraForm
    {
        #region 自定义变量
        private static readonly string[] Fees = { "HouseFee", "Deposit", "NetFee", "CleanFee", "ManageFee", "ParkingFee", "HeatingFee", "ElecFee", "WaterFee", "HotWaterFee", "ThreeElecFee", "Total" };
        private static readonly string[] FeeCaptions = { "房租", "押金", "网费", "卫生费", "管理费", "车位费", "供暖费", "电费", "水费", "热水费", "三相电费", "合计金额" };
        #endregion

        #region 控件
        private PanelControl pnlTop;
        private DateEdit deBegin;
        private DateEdit deEnd;
        private SimpleButton btnStat;
        private GridControl gcStat;
        private GridView gvStat;
        #endregion

        public FrmStat()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            pnlTop = new PanelControl { Dock = DockStyle.Top, Height = 40 };
            deBegin = new DateEdit { Name = "deBegin", Left = 70, Top = 8, Width = 110 };
            deEnd = new DateEdit { Name = "deEnd", Left = 205, Top = 8, Width = 110 };
            btnStat = new SimpleButton { Name = "btnStat", Text = "统计", Left = 330, Top = 7, Width = 70 };
            pnlTop.Controls.AddRange(new Control[] {
                new LabelControl { Text = "开单日期", Left = 10, Top = 11, AutoSize = true }, deBegin,
                new LabelControl { Text = "至", Left = 186, Top = 11, AutoSize = true }, deEnd, btnStat });

            gvStat = new GridView();
            gvStat.OptionsBehavior.Editable = false;
            gvStat.OptionsView.ShowGroupPanel = false;
            gvStat.Columns.AddVisible("RoomNo", "房间号码");
            gvStat.Columns.AddVisible("ReceiptCount", "单据数");
            for (int i = 0; i < Fees.Length; i++)
                gvStat.Columns.AddVisible(Fees[i], FeeCaptions[i]);
            gcStat = new GridControl { Name = "gcStat", Dock = DockStyle.Fill, MainView = gvStat };

            btnStat.Click += btnStat_Click;

            Controls.Add(gcStat);
            Controls.Add(pnlTop);
            Name = "FrmStat";
            Text = "单据统计";
            ClientSize = new System.Drawing.Size(1000, 600);
            deBegin.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            deEnd.DateTime = DateTime.Today;
            Load += btnStat_Click;
        }

        #region 事件
        /// <summary>
        /// 按房间统计日期范围内未删除单据的张数和各项金额
        /// </summary>
        private void btnStat_Click(object sender, EventArgs e)
        {
            StringBuilder selectSql = new StringBuilder();
            selectSql.Append(" select RoomNo, count(*) as ReceiptCount ");
            foreach (string fee in Fees)
                selectSql.Append(", IfNull(sum(" + fee + "),0) as " + fee);
            selectSql.Append(" from   tb_ReceiptMain               ");
            selectSql.Append(" where  IfNull(IsDeleted,0) <> 1     ");
            selectSql.Append(" and    ReceiptDate >= @Begin        ");
            selectSql.Append(" and    ReceiptDate <  @End          ");
            selectSql.Append(" group  by RoomNo                    ");
            selectSql.Append(" order  by RoomNo                    ");
            gcStat.DataSource = DBHelper.GetDataTable(selectSql,
                new SQLiteParameter("@Begin", deBegin.DateTime.ToString("yyyy-MM-dd")),
                new SQLiteParameter("@End", deEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd")));
        }
        #endregion
    }
}

using System;
using System.Data;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Avatar
{
    /// <summary>
    /// 开单记录
    /// </summary>
    public class FrmList : XtraForm
    {
        public static FrmList Instance;

        #region 控件
        private PanelControl pnlTop;
        private DateEdit deBegin;
        private DateEdit deEnd;
        private TextEdit txtKeyword;
        private SimpleButton btnSearch;
        private SimpleButton btnEdit;
        private SimpleButton btnPreview;
        private SimpleButton btnPrint;
        private SimpleButton btnDelete;
        private GridControl gcList;
        private GridView gvList;
        #endregion

        public FrmList()
        {
            Instance = this;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            pnlTop = new PanelControl { Dock = DockStyle.Top, Height = 40 };
            deBegin = new DateEdit { Name = "deBegin", Left = 70, Top = 8, Width = 110 };
            deEnd = new DateEdit { Name = "deEnd", Left = 205, Top = 8, Width = 110 };
            txtKeyword = new TextEdit { Name = "txtKeyword", Left = 400, Top = 8, Width = 120 };
            btnSearch = new SimpleButton { Name = "btnSearch", Text = "查询", Left = 530, Top = 7, Width = 70 };
            btnEdit = new SimpleButton { Name = "btnEdit", Text = "修改", Left = 610, Top = 7, Width = 70 };
            btnPreview = new SimpleButton { Name = "btnPreview", Text = "预览", Left = 690, Top = 7, Width = 70 };
            btnPrint = new SimpleButton { Name = "btnPrint", Text = "打印", Left = 770, Top = 7, Width = 70 };
            btnDelete = new SimpleButton { Name = "btnDelete", Text = "删除", Left = 850, Top = 7, Width = 70 };
            pnlTop.Controls.AddRange(new Control[] {
                new LabelControl { Text = "开单日期", Left = 10, Top = 11, AutoSize = true }, deBegin,
                new LabelControl { Text = "至", Left = 186, Top = 11, AutoSize = true }, deEnd,
                new LabelControl { Text = "房间/房客", Left = 330, Top = 11, AutoSize = true }, txtKeyword,
                btnSearch, btnEdit, btnPreview, btnPrint, btnDelete });

            gvList = new GridView();
            gvList.OptionsBehavior.Editable = false;
            gvList.OptionsView.ShowGroupPanel = false;
            gvList.Columns.AddVisible("ReceiptNo", "单据编号");
            gvList.Columns.AddVisible("ReceiptDate", "开单时间");
            gvList.Columns.AddVisible("RoomNo", "房间号码");
            gvList.Columns.AddVisible("TenantName", "房客姓名");
            gvList.Columns.AddVisible("Total", "合计金额");
            gvList.Columns.AddVisible("Paytype", "收款方式");
            gvList.Columns.AddVisible("Payee", "收款人");
            gvList.Columns.AddVisible("Status", "单据状态");
            gvList.Columns.AddVisible("MainRemark", "收据备注");
            gvList.DoubleClick += btnEdit_Click;
            gcList = new GridControl { Name = "gcList", Dock = DockStyle.Fill, MainView = gvList };

            btnSearch.Click += btnSearch_Click;
            btnEdit.Click += btnEdit_Click;
            btnPreview.Click += btnPreview_Click;
            btnPrint.Click += btnPrint_Click;
            btnDelete.Click += btnDelete_Click;

            Controls.Add(gcList);
            Controls.Add(pnlTop);
            Name = "FrmList";
            Text = "开单记录";
            ClientSize = new System.Drawing.Size(1000, 600);
            deBegin.DateTime = DateTime.Today.AddMonths(-1);
            deEnd.DateTime = DateTime.Today;
            Load += (s, e) => BindReceiptMain();
        }

        #region 方法
        /// <summary>
        /// 按开单日期、房间号码或房客姓名查询未删除的单据，最新的在前
        /// </summary>
        public void BindReceiptMain()
        {
            StringBuilder selectSql = new StringBuilder();
            selectSql.Append(" select *                          ");
            selectSql.Append(" from   tb_ReceiptMain             ");
            selectSql.Append(" where  IfNull(IsDeleted,0) <> 1   ");
            selectSql.Append(" and    ReceiptDate >= @Begin      ");
            selectSql.Append(" and    ReceiptDate <  @End        ");
            selectSql.Append(" and   (RoomNo like @Keyword or TenantName like @Keyword) ");
            selectSql.Append(" order  by ReceiptDate desc        ");
            gcList.DataSource = DBHelper.GetDataTable(selectSql,
                new SQLiteParameter("@Begin", deBegin.DateTime.ToString("yyyy-MM-dd")),
                new SQLiteParameter("@End", deEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd")),
                new SQLiteParameter("@Keyword", "%" + txtKeyword.Text.Trim() + "%"));
        }

        /// <summary>
        /// 当前选中单据的 Id，未选中时提示并返回 null
        /// </summary>
        private string GetFocusedId()
        {
            DataRow row = gvList.GetFocusedDataRow();
            if (row == null)
            {
                MT.Error("请先选择一张单据");
                return null;
            }
            return row["Id"].ToString();
        }

        private void PrintReceipt(bool isPreview)
        {
            string id = GetFocusedId();
            if (id == null) return;
            ReceiptMain.Id = id;
            ALLHelper.IsPreview = isPreview;
            ReportHelper.PrintReport();
        }
        #endregion

        #region 事件
        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindReceiptMain();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string id = GetFocusedId();
            if (id == null) return;
            FrmEdit.Instance.btnEdit.Tag = id;
            ReceiptMain.Id = id;
            FrmEdit.Instance.BeginEdit();
            FrmEdit.Instance.ShowReceipt();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            PrintReceipt(true);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReceipt(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string id = GetFocusedId();
            if (id == null || !MT.Ask("确定要删除该单据吗？删除后可在【单据回收站】中恢复")) return;
            StringBuilder updateSql = new StringBuilder(" update tb_ReceiptMain set IsDeleted = 1 where Id = @Id ");
            if (DBHelper.Update(updateSql, new SQLiteParameter("@Id", id)))
                BindReceiptMain();
        }
        #endregion
    }
}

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
    /// 单据回收站
    /// </summary>
    public class FrmDeleted : XtraForm
    {
        #region 控件
        private PanelControl pnlTop;
        private SimpleButton btnRestore;
        private SimpleButton btnDelete;
        private GridControl gcDeleted;
        private GridView gvDeleted;
        #endregion

        public FrmDeleted()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            pnlTop = new PanelControl { Dock = DockStyle.Top, Height = 40 };
            btnRestore = new SimpleButton { Name = "btnRestore", Text = "恢复", Left = 10, Top = 7, Width = 80 };
            btnDelete = new SimpleButton { Name = "btnDelete", Text = "彻底删除", Left = 100, Top = 7, Width = 80 };
            pnlTop.Controls.AddRange(new Control[] { btnRestore, btnDelete });

            gvDeleted = new GridView();
            gvDeleted.OptionsBehavior.Editable = false;
            gvDeleted.OptionsView.ShowGroupPanel = false;
            gvDeleted.Columns.AddVisible("ReceiptNo", "单据编号");
            gvDeleted.Columns.AddVisible("ReceiptDate", "开单时间");
            gvDeleted.Columns.AddVisible("RoomNo", "房间号码");
            gvDeleted.Columns.AddVisible("TenantName", "房客姓名");
            gvDeleted.Columns.AddVisible("Total", "合计金额");
            gvDeleted.Columns.AddVisible("DataLastEditor", "最后修改人");
            gcDeleted = new GridControl { Name = "gcDeleted", Dock = DockStyle.Fill, MainView = gvDeleted };

            btnRestore.Click += btnRestore_Click;
            btnDelete.Click += btnDelete_Click;

            Controls.Add(gcDeleted);
            Controls.Add(pnlTop);
            Name = "FrmDeleted";
            Text = "单据回收站";
            ClientSize = new System.Drawing.Size(800, 500);
            StartPosition = FormStartPosition.CenterScreen;
            Load += (s, e) => BindDeleted();
        }

        #region 方法
        private void BindDeleted()
        {
            StringBuilder selectSql = new StringBuilder();
            selectSql.Append(" select *                      ");
            selectSql.Append(" from   tb_ReceiptMain         ");
            // IfNull counts a NULL IsDeleted as not deleted, so such rows never show here.
            selectSql.Append(" where  IfNull(IsDeleted,0) = 1 ");
            selectSql.Append(" order  by ReceiptDate desc    ");
            gcDeleted.DataSource = DBHelper.GetDataTable(selectSql);
        }

        /// <summary>
        /// 对选中的单据执行 sql（参数 @Id），成功后刷新回收站和开单记录
        /// </summary>
        private void Execute(string sql, string ask)
        {
            // This is null when the grid is empty or no row has focus.
            DataRow row = gvDeleted.GetFocusedDataRow();
            if (row == null)
            {
                MT.Error("请先选择一张单据");
                return;
            }
            // A null prompt skips confirmation. Restore passes null; permanent delete asks first.
            if (ask != null && !MT.Ask(ask)) return;
            if (DBHelper.Update(new StringBuilder(sql), new SQLiteParameter("@Id", row["Id"])))
            {
                BindDeleted();
                // Both lists are refreshed only after success. A restore or delete changes which
                // receipts each of them shows.
                FrmList.Instance.BindReceiptMain();
            }
        }
        #endregion

        #region 事件
        private void btnRestore_Click(object sender, EventArgs e)
        {
            Execute(" update tb_ReceiptMain set IsDeleted = 0 where Id = @Id ", null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The delete matches on Id alone. Only rows listed here can be focused, so only
            // receipts already marked deleted reach it.
            Execute(" delete from tb_ReceiptMain where Id = @Id ", "彻底删除后不能恢复，确定要删除该单据吗？");
        }
        #endregion
    }
}

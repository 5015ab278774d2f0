using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Avatar
{
    /// <summary>
    /// 单表维护：表格显示一个表的行，新增、删除、修改后统一保存
    /// </summary>
    public class FrmTableEdit : XtraForm
    {
        #region 控件
        private PanelControl pnlTop;
        private SimpleButton btnAdd;
        private SimpleButton btnDelete;
        private SimpleButton btnSave;
        private SimpleButton btnRefresh;
        private GridControl gridControl1;
        private GridView gridView1;
        #endregion

        #region 自定义变量
        private readonly string tableName;
        private readonly string[] fields;
        private readonly string[] captions;
        protected DataTable dtData;
        #endregion

        #region FrmTableEdit()
        protected FrmTableEdit(string title, string tableName, string[] fields, string[] captions)
        {
            this.tableName = tableName;
            this.fields = fields;
            this.captions = captions;
            InitializeComponent();
            Text = title;
        }

        private void InitializeComponent()
        {
            btnAdd = new SimpleButton { Name = "btnAdd", Text = "新增", Location = new Point(10, 8), Size = new Size(80, 28) };
            btnDelete = new SimpleButton { Name = "btnDelete", Text = "删除", Location = new Point(100, 8), Size = new Size(80, 28) };
            btnSave = new SimpleButton { Name = "btnSave", Text = "保存", Location = new Point(190, 8), Size = new Size(80, 28) };
            btnRefresh = new SimpleButton { Name = "btnRefresh", Text = "刷新", Location = new Point(280, 8), Size = new Size(80, 28) };
            pnlTop = new PanelControl { Dock = DockStyle.Top, Height = 44 };
            pnlTop.Controls.AddRange(new Control[] { btnAdd, btnDelete, btnSave, btnRefresh });
            gridView1 = new GridView();
            gridView1.OptionsView.ShowGroupPanel = false;
            gridControl1 = new GridControl { Name = "gridControl1", Dock = DockStyle.Fill, MainView = gridView1 };
            for (int i = 0; i < fields.Length; i++)
                gridView1.Columns.AddVisible(fields[i], captions[i]);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            Load += new EventHandler(btnRefresh_Click);
            Controls.Add(gridControl1);
            Controls.Add(pnlTop);
            ClientSize = new Size(800, 500);
        }
        #endregion

        #region 方法
        private void BindData()
        {
            dtData = DBHelper.GetDataTable(new StringBuilder("select Id, " + string.Join(", ", fields) + " from " + tableName + " order by Id"));
            gridControl1.DataSource = dtData;
        }

        /// <summary>
        /// 保存前检查一行，返回错误提示，null 表示通过
        /// </summary>
        protected virtual string CheckRow(DataRow row)
        {
            return row[fields[0]].ToString().Trim() == "" ? captions[0] + "不能为空" : null;
        }

        /// <summary>
        /// 保存成功后，刷新读取这个表的界面
        /// </summary>
        protected virtual void AfterSave()
        {
        }
        #endregion

        #region 事件
        private void btnAdd_Click(object sender, EventArgs e)
        {
            gridView1.AddNewRow();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            gridView1.PostEditor();
            gridView1.UpdateCurrentRow();
            StringBuilder strSql = new StringBuilder();
            List<SQLiteParameter> ps = new List<SQLiteParameter>();
            for (int r = 0; r < dtData.Rows.Count; r++)
            {
                DataRow row = dtData.Rows[r];
                if (row.RowState == DataRowState.Deleted)
                {
                    strSql.Append(" delete from " + tableName + " where Id = @Id" + r + ";");
                    ps.Add(new SQLiteParameter("@Id" + r, row["Id", DataRowVersion.Original]));
                    continue;
                }
                if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified)
                    continue;
                string error = CheckRow(row);
                if (error != null)
                {
                    MT.Error("第" + (r + 1) + "行：" + error);
                    return;
                }
                List<string> names = new List<string>();
                foreach (string field in fields)
                {
                    names.Add("@" + field + r);
                    ps.Add(new SQLiteParameter("@" + field + r, row[field]));
                }
                if (row.RowState == DataRowState.Added)
                {
                    strSql.Append(" insert into " + tableName + " (" + string.Join(", ", fields) + ") values (" + string.Join(", ", names) + ");");
                }
                else
                {
                    List<string> sets = new List<string>();
                    for (int i = 0; i < fields.Length; i++)
                        sets.Add(fields[i] + " = " + names[i]);
                    strSql.Append(" update " + tableName + " set " + string.Join(", ", sets) + " where Id = @Id" + r + ";");
                    ps.Add(new SQLiteParameter("@Id" + r, row["Id"]));
                }
            }
            if (strSql.Length == 0)
            {
                MT.Ok("没有需要保存的修改");
                return;
            }
            if (DBHelper.Update(strSql, ps.ToArray()))
            {
                MT.Ok("保存成功");
                BindData();
                AfterSave();
            }
        }
        #endregion
    }
}

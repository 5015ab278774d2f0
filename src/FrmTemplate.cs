using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Avatar
{
    /// <summary>
    /// 模板管理：模板文件在程序目录的 Templates 文件夹里
    /// </summary>
    public class FrmTemplate : XtraForm
    {
        #region 控件
        private PanelControl pnlTop;
        private SimpleButton btnAdd;
        private SimpleButton btnDelete;
        private SimpleButton btnDefault;
        private GridControl gcTemplate;
        private GridView gvTemplate;
        #endregion

        public FrmTemplate()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            pnlTop = new PanelControl { Dock = DockStyle.Top, Height = 40 };
            btnAdd = new SimpleButton { Name = "btnAdd", Text = "添加模板", Left = 10, Top = 7, Width = 80 };
            btnDelete = new SimpleButton { Name = "btnDelete", Text = "删除模板", Left = 100, Top = 7, Width = 80 };
            btnDefault = new SimpleButton { Name = "btnDefault", Text = "设为默认", Left = 190, Top = 7, Width = 80 };
            pnlTop.Controls.AddRange(new Control[] { btnAdd, btnDelete, btnDefault });

            gvTemplate = new GridView();
            gvTemplate.OptionsBehavior.Editable = false;
            gvTemplate.OptionsView.ShowGroupPanel = false;
            gvTemplate.Columns.AddVisible("Title", "模板名称");
            gvTemplate.Columns.AddVisible("IsDefault", "默认模板");
            gvTemplate.Columns.AddVisible("FileName", "模板文件");
            gcTemplate = new GridControl { Name = "gcTemplate", Dock = DockStyle.Fill, MainView = gvTemplate };

            btnAdd.Click += btnAdd_Click;
            btnDelete.Click += btnDelete_Click;
            btnDefault.Click += btnDefault_Click;

            Controls.Add(gcTemplate);
            Controls.Add(pnlTop);
            Name = "FrmTemplate";
            Text = "模板管理";
            ClientSize = new System.Drawing.Size(600, 400);
            Load += (s, e) => BindTemplate();
        }

        #region 方法
        private void BindTemplate()
        {
            gcTemplate.DataSource = DBHelper.GetDataTable(new StringBuilder(" select * from tb_Template order by Title "));
        }

        /// <summary>
        /// 执行 sql 后刷新列表和开单界面的模板菜单
        /// </summary>
        private bool Execute(string sql, params SQLiteParameter[] ps)
        {
            if (!DBHelper.Update(new StringBuilder(sql), ps)) return false;
            BindTemplate();
            FrmEdit.Instance.InitPopupTemplate();
            return true;
        }

        /// <summary>
        /// 把模板文件复制到 Templates 文件夹，并登记为模板
        /// </summary>
        public void AddTemplate(string file)
        {
            string fileName = Path.GetFileName(file);
            string target = Path.Combine(AHelper.APP_PATH, "Templates", fileName);
            if (File.Exists(target))
            {
                MT.Error("模板文件已存在：" + fileName);
                return;
            }
            File.Copy(file, target);
            Execute(" insert into tb_Template (Title, IsDefault, FileName) values (@Title, 'False', @FileName) ",
                new SQLiteParameter("@Title", Path.GetFileNameWithoutExtension(file)), new SQLiteParameter("@FileName", fileName));
        }

        private DataRow FocusedRow()
        {
            DataRow row = gvTemplate.GetFocusedDataRow();
            if (row == null)
                MT.Error("请先选择一个模板");
            return row;
        }
        #endregion

        #region 事件
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "模板文件(*.frx)|*.frx", Title = "选择模板文件" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    AddTemplate(dlg.FileName);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = FocusedRow();
            if (row == null || !MT.Ask("确定要删除模板【" + row["Title"] + "】吗？")) return;
            if (Execute(" delete from tb_Template where Id = @Id ", new SQLiteParameter("@Id", row["Id"])))
                File.Delete(Path.Combine(AHelper.APP_PATH, "Templates", row["FileName"].ToString()));
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            DataRow row = FocusedRow();
            if (row == null) return;
            Execute(" update tb_Template set IsDefault = 'False'; update tb_Template set IsDefault = 'True' where Id = @Id ", new SQLiteParameter("@Id", row["Id"]));
        }
        #endregion
    }
}

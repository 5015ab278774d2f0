using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary>
    /// 公司抬头：打印在单据上
    /// </summary>
    public class FrmCompany : XtraForm
    {
        #region 控件
        private LabelControl lblTitle;
        private TextEdit txtTitle;
        private SimpleButton btnSave;
        #endregion

        #region FrmCompany()
        public FrmCompany()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblTitle = new LabelControl { Text = "公司抬头:", AutoSize = true, Location = new Point(20, 24) };
            txtTitle = new TextEdit { Name = "txtTitle", Location = new Point(100, 20), Size = new Size(360, 24) };
            btnSave = new SimpleButton { Name = "btnSave", Text = "保存", Location = new Point(100, 60), Size = new Size(80, 28) };
            btnSave.Click += new EventHandler(btnSave_Click);
            Load += new EventHandler(FrmCompany_Load);
            Controls.AddRange(new Control[] { lblTitle, txtTitle, btnSave });
            ClientSize = new Size(500, 110);
            Text = "公司抬头";
        }
        #endregion

        #region 事件
        private void FrmCompany_Load(object sender, EventArgs e)
        {
            // Only the first row is read. With no rows the box starts empty.
            using (DataTable dt = DBHelper.GetDataTable(new StringBuilder("select Title from tb_Company")))
                txtTitle.Text = dt.Rows.Count > 0 ? dt.Rows[0]["Title"].ToString() : "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The update has no where clause, so every row of tb_Company gets the trimmed title.
            if (DBHelper.Update(new StringBuilder("update tb_Company set Title = @Title"), new SQLiteParameter("@Title", txtTitle.Text.Trim())))
                MT.Ok("保存成功");
        }
        #endregion
    }
}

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
    /// 单据编号：前缀 + 日期 + 流水号位数
    /// </summary>
    public class FrmReceiptNo : XtraForm
    {
        #region 控件
        private LabelControl lblPrefix;
        private LabelControl lblDatePart;
        private LabelControl lblDigits;
        private LabelControl lblNextCaption;
        private TextEdit txtPrefix;
        private ComboBoxEdit cbbDatePart;
        private TextEdit txtDigits;
        private LabelControl lblNext;
        private SimpleButton btnSave;
        #endregion

        #region FrmReceiptNo()
        public FrmReceiptNo()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblPrefix = new LabelControl { Text = "编号前缀:", AutoSize = true, Location = new Point(20, 24) };
            lblDatePart = new LabelControl { Text = "日期部分:", AutoSize = true, Location = new Point(20, 64) };
            lblDigits = new LabelControl { Text = "流水号位数:", AutoSize = true, Location = new Point(20, 104) };
            lblNextCaption = new LabelControl { Text = "下一个编号:", AutoSize = true, Location = new Point(20, 144) };
            txtPrefix = new TextEdit { Name = "txtPrefix", Location = new Point(110, 20), Size = new Size(200, 24) };
            cbbDatePart = new ComboBoxEdit { Name = "cbbDatePart", Location = new Point(110, 60), Size = new Size(200, 24) };
            foreach (string item in new[] { "", "yyyy", "yyyyMM", "yyyyMMdd" })
                cbbDatePart.Properties.Items.Add(item);
            txtDigits = new TextEdit { Name = "txtDigits", Location = new Point(110, 100), Size = new Size(200, 24) };
            lblNext = new LabelControl { Name = "lblNext", AutoSize = true, Location = new Point(110, 144) };
            btnSave = new SimpleButton { Name = "btnSave", Text = "保存", Location = new Point(110, 180), Size = new Size(80, 28) };
            btnSave.Click += new EventHandler(btnSave_Click);
            Load += new EventHandler(FrmReceiptNo_Load);
            Controls.AddRange(new Control[] { lblPrefix, lblDatePart, lblDigits, lblNextCaption, txtPrefix, cbbDatePart, txtDigits, lblNext, btnSave });
            ClientSize = new Size(360, 230);
            Text = "单据编号";
        }
        #endregion

        #region 事件
        private void FrmReceiptNo_Load(object sender, EventArgs e)
        {
            using (DataTable dt = DBHelper.GetDataTable(new StringBuilder("select Prefix, DatePart, Digits from tb_ReceiptNo")))
            {
                txtPrefix.Text = dt.Rows[0]["Prefix"].ToString();
                cbbDatePart.Text = dt.Rows[0]["DatePart"].ToString();
                txtDigits.Text = dt.Rows[0]["Digits"].ToString();
            }
            lblNext.Text = ReceiptNoHelper.GetReceiptNo();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int digits;
            if (!int.TryParse(txtDigits.Text.Trim(), out digits) || digits < 1 || digits > 18)
            {
                MT.Error("流水号位数必须是1到18之间的数字");
                return;
            }
            StringBuilder strSql = new StringBuilder("update tb_ReceiptNo set Prefix = @Prefix, DatePart = @DatePart, Digits = @Digits");
            if (!DBHelper.Update(strSql, new SQLiteParameter("@Prefix", txtPrefix.Text.Trim()),
                new SQLiteParameter("@DatePart", cbbDatePart.Text.Trim()), new SQLiteParameter("@Digits", digits)))
                return;
            lblNext.Text = ReceiptNoHelper.GetReceiptNo();
            // 修改单据时编号锁定，不替换
            if (FrmEdit.Instance.lblReceiptNo.Enabled)
                FrmEdit.Instance.lblReceiptNo.Text = lblNext.Text;
            MT.Ok("保存成功");
        }
        #endregion
    }
}

/*
 * Prints the saved receipt at ReceiptMain.Id with FastReport. The default template from
 * tb_Template is loaded from Templates under AHelper.APP_PATH. The receipt row is registered as
 * data source ReceiptMain and the company title as parameter Company. The report is then previewed
 * or printed according to ALLHelper.IsPreview.
 */
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text;
using FastReport;

namespace Avatar
{
    /// <summary>
    /// 打印单据：用默认模板打印（或预览）ReceiptMain.Id 那张已保存的单据
    /// </summary>
    public static class ReportHelper
    {
        public static void PrintReport()
        {
            DataTable dtTemplate = DBHelper.GetDataTable(new StringBuilder("select FileName from tb_Template where IsDefault = 'True' limit 1"));
            if (dtTemplate.Rows.Count == 0)
            {
                MT.Error("没有默认模板，请先在【模板管理】中设置");
                return;
            }
            DataTable dtMain = DBHelper.GetDataTable(new StringBuilder("select * from tb_ReceiptMain where Id = @Id"), new SQLiteParameter("@Id", ReceiptMain.Id));
            // Rows[0] below needs at least one tb_Company row.
            DataTable dtCompany = DBHelper.GetDataTable(new StringBuilder("select Title from tb_Company"));

            using (Report report = new Report())
            {
                report.Load(Path.Combine(AHelper.APP_PATH, "Templates", dtTemplate.Rows[0]["FileName"].ToString()));
                report.RegisterData(dtMain, "ReceiptMain");
                report.SetParameterValue("Company", dtCompany.Rows[0]["Title"].ToString());
                report.Prepare();
                if (ALLHelper.IsPreview)
                    report.Show();
                else
                    report.Print();
            }
        }
    }
}

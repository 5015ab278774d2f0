/*
 * Checks saving with print or preview from the editor, the template drop-down menus and the
 * template form. OpenEditor gives each test a fresh database with room 101, the editor filled in,
 * and print output redirected to a folder. Preview captures the filled page text of any
 * PreviewForm raised during an action. Printed reads the text written beside the single printed
 * PNG. Template tests add a .frx named per test and delete its file from the application's
 * Templates folder in finally, whether or not the test passes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using Xunit;
using static Avatar.Tests.TestEnv;

namespace Avatar.Tests
{
    /// <summary>
    /// 打印预览、打印、模板菜单、模板管理
    /// </summary>
    public class PrintTests
    {
        #region 辅助
        /// <summary>新的环境、一个房间、打开的主界面，开单界面已选房间 101，房客王五</summary>
        static FrmEdit OpenEditor()
        {
            TestEnv.Fresh();
            // Output goes under TestEnv.Dir so that Printed finds exactly one PNG from this test.
            Report.PrintFolder = Path.Combine(TestEnv.Dir, "printed");
            // The company title set here is one of the strings the printed and previewed pages
            // must contain.
            Sql("insert into tb_Room (RoomNo, Unit, Price, Deposit) values ('101', '', 1200, 500); update tb_Company set Title = '幸福公寓'");
            TestEnv.OpenMain();
            FrmEdit frm = FrmEdit.Instance;
            Find<GridLookUpEdit>(frm, "cbbRoomNo").EditValue = "101";
            Find<TextEdit>(frm, "txtTenantName").Text = "王五";
            return frm;
        }

        /// <summary>做 action，返回预览窗口里填好的页面文字（没有预览时为 null）</summary>
        static string Preview(Action action)
        {
            // Stays null unless a PreviewForm appears, which lets a test assert that no preview
            // was shown.
            string page = null;
            using (new ModalCloser(handle: f =>
            {
                // Joins the values of every report object, one per line, so a test can search for
                // any filled-in field.
                if (f is PreviewForm p) page = string.Join("\n", p.Report.Objects.Select(o => o.Value));
                return false;
            }))
                action();
            return page;
        }

        /// <summary>打印出的页面：PNG 和同名的文字</summary>
        static string Printed()
        {
            string png = Directory.GetFiles(Report.PrintFolder, "*.png").Single();
            using (Image img = Image.FromFile(png))
                Assert.True(img.Width > 700 && img.Height > 500);
            // The text file has the PNG's name with a .txt extension.
            return File.ReadAllText(Path.ChangeExtension(png, ".txt"));
        }

        /// <summary>像用户那样打开按钮的模板菜单，点其中的一个模板</summary>
        static void ChooseTemplate(FrmEdit frm, string button, string title)
        {
            DropDownButton btn = Find<DropDownButton>(frm, button);
            btn.ShowDropDown();
            PopupMenu menu = (PopupMenu)btn.DropDownControl;
            menu.HidePopup();
            menu.ItemLinks.Select(l => l.Item).Single(i => i.Caption == title).PerformClick();
        }

        /// <summary>Templates 文件夹里一个只用于本测试的模板</summary>
        static string TestTemplate()
        {
            // Naming the file after the test's own directory keeps its title distinct per test
            // directory within the shared Templates folder.
            string file = Path.Combine(TestEnv.Dir, "t" + Path.GetFileName(TestEnv.Dir) + ".frx");
            // One text object with two fields, so the printed text is exactly the label, the room
            // number and the total.
            File.WriteAllText(file, "<Report><ReportPage PaperWidth=\"210\" PaperHeight=\"148\"><TextObject Name=\"a\" Left=\"10\" Top=\"10\" Width=\"400\" Height=\"30\" Text=\"简单模板 [ReceiptMain.RoomNo] [ReceiptMain.Total]\"/></ReportPage></Report>");
            return file;
        }

        static string Defaults()
        {
            // IsDefault is compared with the string 'True'. Several defaults would come back as a
            // comma list and fail tests that expect a single title.
            return string.Join(",", Query("select Title from tb_Template where IsDefault = 'True'").Rows.Cast<DataRow>().Select(r => r[0]));
        }
        #endregion

        /// <summary>
        /// The expected values trace from room 101: 1200 + 500 = 1700, in capitals 壹仟柒佰元整, and
        /// number 000001. The row count shows the receipt was saved as well.
        /// </summary>
        [Fact]
        public void SaveAndPreview_PreviewShowsSavedReceipt()
        {
            FrmEdit frm = OpenEditor();
            string page = Preview(() => Find<SimpleButton>(frm, "btnAdd_Preview").PerformClick());
            foreach (string s in new[] { "幸福公寓", "单据编号：000001", "房间号码：101", "房客姓名：王五", "1200", "500", "1700", "大写：壹仟柒佰元整" })
                Assert.Contains(s, page);
            Assert.Equal(1L, Query("select count(*) from tb_ReceiptMain").Rows[0][0]);
        }

        /// <summary>
        /// A null from Preview shows no preview window appeared, so the content is read from the
        /// printed file instead.
        /// </summary>
        [Fact]
        public void SaveAndPrint_WritesPrintedPage_WithoutPreview()
        {
            FrmEdit frm = OpenEditor();
            Assert.Null(Preview(() => Find<SimpleButton>(frm, "btnAdd_Print").PerformClick()));
            string page = Printed();
            foreach (string s in new[] { "幸福公寓", "单据编号：000001", "房间号码：101", "房客姓名：王五", "1700", "大写：壹仟柒佰元整" })
                Assert.Contains(s, page);
        }

        /// <summary>
        /// Choosing the new template from btnAdd_Print's menu makes it the only default and prints
        /// with it. The whole page text is the label followed by 101 and 1700, and one receipt row
        /// shows the choice also saved.
        /// </summary>
        [Fact]
        public void TemplateMenu_ChosenTemplateBecomesOnlyDefault_AndPrintsWithIt()
        {
            FrmEdit frm = OpenEditor();
            string file = TestTemplate(), title = Path.GetFileNameWithoutExtension(file);
            new FrmTemplate().AddTemplate(file);
            try
            {
                ChooseTemplate(frm, "btnAdd_Print", title);
                Assert.Equal(title, Defaults());
                Assert.Equal("简单模板 101 1700", Printed().Trim());
                Assert.Equal(1L, Query("select count(*) from tb_ReceiptMain").Rows[0][0]);
            }
            finally { File.Delete(Path.Combine(AHelper.APP_PATH, "Templates", Path.GetFileName(file))); }
        }

        /// <summary>
        /// The receipt is saved first, then reopened through the list's edit button. Picking 默认模板
        /// from btnEdit's menu must save the 1500 fee before previewing, so the preview shows 1500
        /// + 500 = 2000 and 贰仟元整.
        /// </summary>
        [Fact]
        public void EditThenChooseTemplate_SavesChangeAndPreviewsChangedReceipt()
        {
            FrmEdit frm = OpenEditor();
            using (new ModalCloser()) Find<SimpleButton>(frm, "btnAdd").PerformClick();
            ((GridView)Find<GridControl>(FrmList.Instance, "gcList").MainView).FocusedRowHandle = 0;
            Find<SimpleButton>(FrmList.Instance, "btnEdit").PerformClick();
            Find<TextEdit>(frm, "txtHouseFee").Text = "1500";
            string page = Preview(() => ChooseTemplate(frm, "btnEdit", "默认模板"));
            Assert.Equal(1500m, Convert.ToDecimal(Query("select HouseFee from tb_ReceiptMain").Rows[0][0]));
            Assert.Contains("2000", page);
            Assert.Contains("大写：贰仟元整", page);
        }

        /// <summary>
        /// The grid starts with 默认模板 alone, so one add makes two rows. A second add of the same
        /// file reports 已存在 and leaves two rows. Making the new template default marks it with * in
        /// the editor's menu. Deleting it leaves 默认模板 without a star, and re-adding does not bring
        /// back a default, so PrintReport reports 没有默认模板.
        /// </summary>
        [Fact]
        public void TemplateForm_AddSetDefaultDelete_OneDefaultAndEditorMenuFollows()
        {
            FrmEdit frm = OpenEditor();
            string file = TestTemplate(), title = Path.GetFileNameWithoutExtension(file);
            FrmTemplate tpl = new FrmTemplate { MdiParent = FrmMain.Instance };
            tpl.Show();
            TestEnv.Pump();
            GridView view = (GridView)Find<GridControl>(tpl, "gcTemplate").MainView;
            PopupMenu menu = (PopupMenu)Find<DropDownButton>(frm, "btnAdd_Print").DropDownControl;
            // Ordinal sorting keeps the expected string fixed whatever order the menu items were
            // created in. The * suffix marks checked items.
            Func<string> menuText = () => string.Join(",", menu.ItemLinks.Select(l => l.Item).Cast<BarCheckItem>().Select(i => i.Caption + (i.Checked ? "*" : "")).OrderBy(t => t, StringComparer.Ordinal));
            try
            {
                tpl.AddTemplate(file);
                Assert.Equal(2, view.RowCount);
                using (var m = new ModalCloser())
                {
                    tpl.AddTemplate(file);
                    Assert.Contains("已存在", m.All);
                }
                Assert.Equal(2L, Query("select count(*) from tb_Template").Rows[0][0]);

                int row = Enumerable.Range(0, view.RowCount).Single(i => view.GetRowCellValue(i, "Title").ToString() == title);
                view.FocusedRowHandle = row;
                Find<SimpleButton>(tpl, "btnDefault").PerformClick();
                Assert.Equal(title, Defaults());
                Assert.Equal(title + "*,默认模板", menuText());

                using (new ModalCloser()) Find<SimpleButton>(tpl, "btnDelete").PerformClick();
                Assert.Equal(1, view.RowCount);
                Assert.Equal("默认模板", menuText());
                using (new ModalCloser()) tpl.AddTemplate(file);
                Assert.Equal(2, view.RowCount);
                ReceiptMain.Id = "1";
                using (var m = new ModalCloser())
                {
                    ReportHelper.PrintReport();
                    Assert.Contains("没有默认模板", m.All);
                }
            }
            finally { File.Delete(Path.Combine(AHelper.APP_PATH, "Templates", Path.GetFileName(file))); }
        }
    }
}

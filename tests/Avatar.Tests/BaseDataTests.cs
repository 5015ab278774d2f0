/*
 * Drives the program's base-data forms through their controls and checks the results in the
 * database, in the printed output, in the ini settings and in other open forms. Each test first
 * calls TestEnv.Fresh and then opens forms with Open. It edits grid rows through AddRow and
 * presses buttons through Click, which returns the text of the message boxes raised by the click.
 * It then checks the outcome with Query, Sql, Find or the program's helpers. Several tests open
 * FrmEdit before changing base data, then read FrmEdit's lookups and labels to check that the
 * change reaches that already-open editor.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Avatar.Tests.TestEnv;

namespace Avatar.Tests
{
    public class BaseDataTests
    {
        #region 辅助
        /// <summary>
        /// T needs a public parameterless constructor; the form is shown and TestEnv.Pump is called
        /// before the test gets it.
        /// </summary>
        private static T Open<T>() where T : Form, new()
        {
            T f = new T();
            f.Show();
            TestEnv.Pump();
            return f;
        }

        /// <summary>
        /// Every form passed here must hold a GridControl named gridControl1 whose MainView is a
        /// GridView, or the cast throws.
        /// </summary>
        private static GridView View(Form f) => (GridView)Find<GridControl>(f, "gridControl1").MainView;

        /// <summary>点按钮，返回弹出的消息</summary>
        private static string Click(Form f, string button)
        {
            // m.All is read inside the using block, before the ModalCloser is disposed.
            using (var m = new ModalCloser())
            {
                Find<SimpleButton>(f, button).PerformClick();
                return m.All;
            }
        }

        /// <summary>在表格里新增一行并填入 字段,值,字段,值...</summary>
        private static void AddRow(Form f, params object[] cells)
        {
            // The values go into whatever row is focused after btnAdd, so this relies on that
            // button focusing the new row. Cells must come in name/value pairs: an odd count
            // throws at cells[i + 1].
            Find<SimpleButton>(f, "btnAdd").PerformClick();
            for (int i = 0; i < cells.Length; i += 2)
                View(f).SetRowCellValue(View(f).FocusedRowHandle, (string)cells[i], cells[i + 1]);
        }
        #endregion

        [Fact]
        public void RoomsAndTenants_ReachTheEditor()
        {
            TestEnv.Fresh();
            FrmEdit editor = Open<FrmEdit>();
            FrmRoom room = Open<FrmRoom>();
            AddRow(room, "RoomNo", "101", "Unit", "A栋", "Price", 1200m, "Deposit", 500m);
            AddRow(room, "RoomNo", "102", "Price", 900m);
            Assert.Contains("保存成功", Click(room, "btnSave"));
            GridView view = View(room);
            // Row handle 1 is room 102, the second row added. Its price becomes 950, then row 0
            // (room 101) is focused and deleted, so after the save only "102 950" is left.
            view.SetRowCellValue(1, "Price", 950m);
            view.FocusedRowHandle = 0;
            Find<SimpleButton>(room, "btnDelete").PerformClick();
            Assert.Contains("保存成功", Click(room, "btnSave"));
            Assert.Equal("102 950", string.Join(";", Query("select RoomNo, Price from tb_Room").Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]))));
            // The editor was opened before any room existed, so this checks that its room lookup
            // now lists only 102.
            DataTable rooms = (DataTable)Find<GridLookUpEdit>(editor, "cbbRoomNo").Properties.DataSource;
            Assert.Equal(new[] { "102" }, rooms.Rows.Cast<DataRow>().Select(r => r["RoomNo"].ToString()));

            FrmTenant tenant = Open<FrmTenant>();
            AddRow(tenant, "RoomNo", "102", "TenantName", "张三", "TenantPhone", "13800000000", "CheckIn", "2024-01-01");
            Assert.Contains("保存成功", Click(tenant, "btnSave"));
            Find<GridLookUpEdit>(editor, "cbbRoomNo").EditValue = "102";
            Assert.Equal("张三", Find<TextEdit>(editor, "txtTenantName").Text);

            // Giving the tenant a CheckOut date must stop the editor from filling in that tenant's
            // name for room 102.
            View(tenant).SetRowCellValue(0, "CheckOut", "2024-06-30");
            Assert.Contains("保存成功", Click(tenant, "btnSave"));
            // Clearing first makes the following assignment of "102" a change of value rather than
            // a repeat of the current one.
            Find<GridLookUpEdit>(editor, "cbbRoomNo").EditValue = null;
            Find<GridLookUpEdit>(editor, "cbbRoomNo").EditValue = "102";
            Assert.Equal("", Find<TextEdit>(editor, "txtTenantName").Text);

            // This row has a Unit but no RoomNo. The save is refused with the empty-room-number
            // message, and tb_Room still holds one row.
            AddRow(room, "Unit", "B栋");
            Assert.Contains("房间号码不能为空", Click(room, "btnSave"));
            Assert.Equal(1, Query("select * from tb_Room").Rows.Count);
        }

        [Fact]
        public void RoomImport_AddsNewRooms_CountsExisting_ReportsMalformedLines()
        {
            TestEnv.Fresh();
            Sql("insert into tb_Room (RoomNo, Unit, Price, Deposit) values ('101', '', 1000, 0)");
            FrmEdit editor = Open<FrmEdit>();
            string file = Path.Combine(TestEnv.Dir, "rooms.csv");
            File.WriteAllLines(file, new[] { "房间号码,单位,单价,押金", "101,A栋,1200,500", "102,A栋,1300,500", "103,A栋,一千,500", "104,A栋,1300", "105,B栋,800.5,0" });
            FrmRoomImport f = Open<FrmRoomImport>();
            f.LoadFile(file);
            // Three rows are shown: 101, 102 and 105. The two malformed lines are left out of the
            // grid.
            Assert.Equal(3, View(f).RowCount);
            string msg = Click(f, "btnImport");
            Assert.Contains("新增 2 个房间，已存在 1 个", msg);
            Assert.Contains("第4行：103,A栋,一千,500", msg);
            Assert.Contains("第5行：104,A栋,1300", msg);
            // Room 101 keeps its stored price of 1000 rather than the file's 1200, so an existing
            // room is counted, not overwritten.
            Assert.Equal("101 1000;102 1300;105 800.5", string.Join(";", Query("select RoomNo, Price from tb_Room order by RoomNo").Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDecimal(r[1]))));
            Assert.Equal(3, ((DataTable)Find<GridLookUpEdit>(editor, "cbbRoomNo").Properties.DataSource).Rows.Count);
        }

        [Fact]
        public void PaytypesRemarksStatuses_AreOfferedByTheEditor()
        {
            TestEnv.Fresh();
            FrmEdit editor = Open<FrmEdit>();
            foreach (Form f in new Form[] { new FrmPaytype(), new FrmRemark(), new FrmStatus() })
            {
                f.Show();
                TestEnv.Pump();
                // Each entry is the form's title followed by 新项, which is how the assertions below
                // find it.
                AddRow(f, "Content", f.Text + "新项");
                Assert.Contains("保存成功", Click(f, "btnSave"));
            }
            // The status list is read from the editor opened before the loop. The pay types and
            // remarks below are read from a newly opened editor.
            Assert.Contains("单据状态新项", editor.cbbStatus.Properties.Items.Cast<object>().Select(i => i.ToString()));
            editor = Open<FrmEdit>();
            Assert.Contains("收款方式新项", Find<CheckedComboBoxEdit>(editor, "cbbPaytype").Properties.Items.Select(i => i.ToString()));
            Assert.Contains("备注新项", Find<ComboBoxEdit>(editor, "cbbMainRemark").Properties.Items.Cast<object>().Select(i => i.ToString()));
        }

        [Fact]
        public void Company_IsPrintedOnTheReceipt()
        {
            TestEnv.Fresh();
            FrmCompany f = Open<FrmCompany>();
            Find<TextEdit>(f, "txtTitle").Text = "某某物业管理有限公司";
            Assert.Contains("保存成功", Click(f, "btnSave"));
            Sql("insert into tb_ReceiptMain (Id, ReceiptNo, RoomNo) values (1, '000001', '101')");
            ReceiptMain.Id = "1";
            // Print output is sent into the test folder, so the Single call below needs exactly
            // one .txt there. That file holds each filled text on its own line.
            FastReport.Report.PrintFolder = Path.Combine(TestEnv.Dir, "printed");
            ReportHelper.PrintReport();
            Assert.Contains("某某物业管理有限公司", File.ReadAllLines(Directory.GetFiles(FastReport.Report.PrintFolder, "*.txt").Single()));
        }

        [Fact]
        public void ReceiptNo_ShowsNextNumber_AndTheEditorUsesIt_BadDigitsRefused()
        {
            TestEnv.Fresh();
            FrmEdit editor = Open<FrmEdit>();
            FrmReceiptNo f = Open<FrmReceiptNo>();
            // A non-numeric digit count is refused before any valid settings are saved.
            Find<TextEdit>(f, "txtDigits").Text = "x";
            Assert.Contains("流水号位数必须是", Click(f, "btnSave"));
            Find<TextEdit>(f, "txtPrefix").Text = "SJ";
            Find<ComboBoxEdit>(f, "cbbDatePart").Text = "yyyyMM";
            Find<TextEdit>(f, "txtDigits").Text = "4";
            Assert.Contains("保存成功", Click(f, "btnSave"));
            // The expected number is the prefix SJ, the current year and month as six digits, then
            // 0001 padded to the four digits set above. Both this form and the editor opened
            // earlier must show it.
            string next = "SJ" + DateTime.Now.ToString("yyyyMM") + "0001";
            Assert.Equal(next, Find<LabelControl>(f, "lblNext").Text);
            Assert.Equal(next, editor.lblReceiptNo.Text);
        }

        [Fact]
        public void Translate_RenamesCaptionOnNextLoad()
        {
            TestEnv.Fresh();
            FrmTranslate f = Open<FrmTranslate>();
            AddRow(f, "Source", "房租", "Target", "月租金");
            Assert.Contains("保存成功", Click(f, "btnSave"));
            string captions = ModalCloser.Describe(Open<FrmEdit>());
            Assert.Contains("月租金", captions);
            // Appending a space lets a 房租 at the very end count, as well as one followed by a
            // space. Text where 房租 runs on into other characters does not match.
            Assert.DoesNotContain("房租 ", captions + " ");
        }

        [Fact]
        public void Setting_BackupFolder_IsWhereTheBackupGoes()
        {
            TestEnv.Fresh();
            Query("select 1");
            // The backup folder name contains Chinese characters. The saved path must come back
            // unchanged from the ini file, and the backup must write exactly one .db file into it.
            string dir = Path.Combine(TestEnv.Dir, "我的备份");
            FrmSetting f = Open<FrmSetting>();
            Find<TextEdit>(f, "txtBackupPath").Text = dir;
            Assert.Contains("保存成功", Click(f, "btnSave"));
            Assert.Equal(dir, IniHelper.GetString("Main", "BackupPath", "", null));
            DBHelper.BackupSQLite();
            Assert.Single(Directory.GetFiles(dir, "*.db"));
        }

        [Fact]
        public void User_AddedByAdministrator_CanLogIn_BadRoleAndDuplicateRefused()
        {
            TestEnv.Fresh();
            FrmUser f = Open<FrmUser>();
            // 超级用户 is not an allowed power, so the first save is refused with the "权限只能是" message.
            AddRow(f, "Username", "lisi", "Password", "123", "Power", "超级用户");
            Assert.Contains("权限只能是", Click(f, "btnSave"));
            View(f).SetRowCellValue(View(f).FocusedRowHandle, "Power", "普通用户");
            // The second lisi row duplicates the username. After that save is refused, btnDelete
            // removes the focused row, which is the duplicate just added, so the save then
            // succeeds.
            AddRow(f, "Username", "lisi", "Password", "456", "Power", "管理员");
            Assert.Contains("重复", Click(f, "btnSave"));
            Find<SimpleButton>(f, "btnDelete").PerformClick();
            Assert.Contains("保存成功", Click(f, "btnSave"));
            // Only the first lisi row remains, with the password 123 and the corrected power.
            Assert.Equal("123 普通用户", string.Join(";", Query("select Password, Power from tb_User where Username = 'lisi'").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1])));

            FrmLogin login = Open<FrmLogin>();
            Find<TextEdit>(login, "txtUsername").Text = "lisi";
            Find<TextEdit>(login, "txtPassword").Text = "123";
            Find<SimpleButton>(login, "btnLogin").PerformClick();
            // Logging in as the new user sets CurrentUser.Power to that user's stored power.
            Assert.Equal("普通用户", CurrentUser.Power);
        }
    }
}

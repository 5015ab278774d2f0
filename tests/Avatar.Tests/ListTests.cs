/*
 * Covers the receipt list, the recycle bin and the statistics form. Receipts are seeded straight
 * into tb_ReceiptMain through DBHelper, then each form is shown and pumped and its buttons are
 * clicked by control name. Results are read both from the grid's GridView in display order and
 * from the table row by Id. Forms that share data are checked together: an edit from the list, or
 * a restore in the bin, must also show up in the list grid.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using Xunit;
using static Avatar.Tests.TestEnv;

namespace Avatar.Tests
{
    /// <summary>
    /// 开单记录、单据回收站、单据统计
    /// </summary>
    public class ListTests
    {
        /// <summary>
        /// Computed once for the class and used as the date part of ReceiptDate, so seeded rows
        /// fall on the current day that the forms' ranges are tested against.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

        /// <summary>
        /// Id doubles as ReceiptNo, Total is always houseFee + elecFee, and Status is fixed to 已收款.
        /// deleted = 1 puts the receipt in the recycle bin. The test fails at once if the insert
        /// reports false.
        /// </summary>
        static void AddReceipt(long id, string date, string room, string tenant, decimal houseFee, decimal elecFee, int deleted = 0)
        {
            Assert.True(DBHelper.Insert(new StringBuilder("insert into tb_ReceiptMain (Id, ReceiptNo, ReceiptDate, RoomNo, TenantName, HouseFee, ElecFee, Total, Status, IsDeleted) values (@Id, @Id, @Date, @Room, @Tenant, @HouseFee, @ElecFee, @Total, '已收款', @Deleted)"),
                new SQLiteParameter("@Id", id), new SQLiteParameter("@Date", date), new SQLiteParameter("@Room", room), new SQLiteParameter("@Tenant", tenant),
                new SQLiteParameter("@HouseFee", houseFee), new SQLiteParameter("@ElecFee", elecFee), new SQLiteParameter("@Total", houseFee + elecFee), new SQLiteParameter("@Deleted", deleted)));
        }

        /// <summary>
        /// Returns null when no row has the Id, which is how a permanent delete is detected.
        /// </summary>
        static DataRow Receipt(long id)
        {
            return DBHelper.GetDataTable(new StringBuilder("select * from tb_ReceiptMain where Id = @Id"), new SQLiteParameter("@Id", id)).Rows.Cast<DataRow>().FirstOrDefault();
        }

        static GridView View(Control form, string grid) { return (GridView)Find<GridControl>(form, grid).MainView; }

        /// <summary>
        /// Joins one field of every row with commas in display order, so the expected string checks
        /// both membership and sorting. No rows gives an empty string.
        /// </summary>
        static string Column(GridView view, string field) { return string.Join(",", Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, field))); }

        /// <summary>
        /// Focuses the row whose Id cell matches. Comparing as strings means the boxed numeric type
        /// of the cell does not matter. An id that is not shown leaves the focus where it was.
        /// </summary>
        static void Focus(GridView view, long id)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (view.GetRowCellValue(i, "Id").ToString() == id.ToString()) view.FocusedRowHandle = i;
        }

        /// <summary>
        /// Returns the same form after Show and TestEnv.Pump(), so its load code has filled the
        /// grid.
        /// </summary>
        static T Open<T>(T form) where T : Form { form.Show(); TestEnv.Pump(); return form; }

        /// <summary>
        /// By default the list shows today's two undeleted receipts, newest first, as 2,1; receipt
        /// 3 is deleted and receipt 4 is 40 days old. Moving the start back 60 days adds 4 at the
        /// end. The keyword matches either tenant name or room number. An end date of yesterday
        /// leaves nothing.
        /// </summary>
        [Fact]
        public void List_ShowsUndeletedReceiptsNewestFirst_FilteredByDateAndRoomOrTenant()
        {
            TestEnv.Fresh();
            AddReceipt(1, Today + " 08:00:00", "101", "张三", 500, 0);
            AddReceipt(2, Today + " 09:30:00", "102", "李四", 600, 0);
            AddReceipt(3, Today + " 10:00:00", "103", "王五", 700, 0, deleted: 1);
            AddReceipt(4, DateTime.Today.AddDays(-40).ToString("yyyy-MM-dd") + " 12:00:00", "101", "张三", 500, 0);
            FrmList list = Open(new FrmList());
            GridView view = View(list, "gcList");
            Assert.Equal("2,1", Column(view, "Id"));

            Find<DateEdit>(list, "deBegin").DateTime = DateTime.Today.AddDays(-60);
            Find<SimpleButton>(list, "btnSearch").PerformClick();
            Assert.Equal("2,1,4", Column(view, "Id"));

            Find<TextEdit>(list, "txtKeyword").Text = "张";
            Find<SimpleButton>(list, "btnSearch").PerformClick();
            Assert.Equal("1,4", Column(view, "Id"));
            Find<TextEdit>(list, "txtKeyword").Text = "102";
            Find<SimpleButton>(list, "btnSearch").PerformClick();
            Assert.Equal("2", Column(view, "Id"));

            Find<DateEdit>(list, "deEnd").DateTime = DateTime.Today.AddDays(-1);
            Find<SimpleButton>(list, "btnSearch").PerformClick();
            Assert.Equal(0, view.RowCount);
        }

        /// <summary>
        /// OpenMain is used so the list and editor are the Instance forms that the edit button
        /// works with. The click loads receipt 7 with its id in btnEdit.Tag, and the stored 500.5
        /// shows as total 501. Saving 650 updates HouseFee, Total and DataEditCount (to 1) and
        /// refreshes the list row. The editor then returns to a new receipt, with btnEdit disabled
        /// and the fee cleared.
        /// </summary>
        [Fact]
        public void EditFromList_ChangesTheReceiptAndReturnsTheEditorToNew()
        {
            TestEnv.Fresh();
            AddReceipt(7, Today + " 08:00:00", "101", "张三", 500.5m, 0);
            TestEnv.OpenMain();
            FrmList list = FrmList.Instance;
            FrmEdit edit = FrmEdit.Instance;
            GridView view = View(list, "gcList");
            Assert.Equal(1, view.RowCount);

            view.FocusedRowHandle = 0;
            Find<SimpleButton>(list, "btnEdit").PerformClick();
            TestEnv.Pump();
            Assert.Equal("修改单据", edit.Text);
            Assert.Equal("7", edit.btnEdit.Tag);
            Assert.Equal("500.5", Find<TextEdit>(edit, "txtHouseFee").Text);
            Assert.Equal("501", Find<TextEdit>(edit, "txtTotal").Text);

            Find<TextEdit>(edit, "txtHouseFee").Text = "650";
            using (var m = new ModalCloser())
            {
                edit.btnEdit.PerformClick();
                Assert.Contains("修改成功", m.All);
            }
            DataRow row = Receipt(7);
            Assert.Equal(650m, Convert.ToDecimal(row["HouseFee"]));
            Assert.Equal(650m, Convert.ToDecimal(row["Total"]));
            Assert.Equal(1L, Convert.ToInt64(row["DataEditCount"]));
            Assert.Equal("650", Convert.ToDecimal(view.GetRowCellValue(0, "Total")).ToString("0.##"));
            Assert.Equal("新开单据", edit.Text);
            Assert.False(edit.btnEdit.Enabled);
            Assert.Equal("0", Find<TextEdit>(edit, "txtHouseFee").Text);
        }

        /// <summary>
        /// Print output goes to a folder under TestEnv.Dir, so the single .txt file can be read
        /// back. Receipt 1 is focused rather than the top row 2, so the printed room and name show
        /// the focused receipt was used. Preview raises a window containing 打印预览 and writes no
        /// second file.
        /// </summary>
        [Fact]
        public void PrintAndPreviewFromList_UseTheFocusedSavedReceipt()
        {
            TestEnv.Fresh();
            Report.PrintFolder = Path.Combine(TestEnv.Dir, "printed");
            AddReceipt(1, Today + " 08:00:00", "101", "张三", 500, 0);
            AddReceipt(2, Today + " 09:00:00", "102", "李四", 600, 0);
            FrmList list = Open(new FrmList());
            Focus(View(list, "gcList"), 1);
            Find<SimpleButton>(list, "btnPrint").PerformClick();
            string printed = File.ReadAllText(Directory.GetFiles(Report.PrintFolder, "*.txt").Single());
            Assert.Contains("房间号码：101", printed);
            Assert.Contains("房客姓名：张三", printed);

            using (var m = new ModalCloser())
            {
                Find<SimpleButton>(list, "btnPreview").PerformClick();
                Assert.Contains("打印预览", m.All);
            }
            Assert.Single(Directory.GetFiles(Report.PrintFolder, "*.txt"));
        }

        /// <summary>
        /// The first delete is answered No: the prompt mentions 回收站 and the row stays. With the
        /// default ModalCloser the delete goes ahead, the row leaves the list, and IsDeleted
        /// becomes 1. The bin then lists 2,1. Restoring 1 removes it from the bin and brings it
        /// back in the list that is still open. Deleting from the bin also asks first, and only the
        /// second click removes row 2 from the table.
        /// </summary>
        [Fact]
        public void DeleteAsksFirst_RecycleBinRestoresOrDeletesForGood()
        {
            TestEnv.Fresh();
            AddReceipt(1, Today + " 08:00:00", "101", "张三", 500, 0);
            AddReceipt(2, Today + " 09:00:00", "102", "李四", 600, 0, deleted: 1);
            FrmList list = Open(new FrmList());
            GridView view = View(list, "gcList");
            using (var m = new ModalCloser(DialogResult.No))
            {
                Find<SimpleButton>(list, "btnDelete").PerformClick();
                Assert.Contains("回收站", m.All);
            }
            Assert.Equal("1", Column(view, "Id"));
            using (new ModalCloser())
                Find<SimpleButton>(list, "btnDelete").PerformClick();
            Assert.Equal(0, view.RowCount);
            Assert.Equal(1L, Convert.ToInt64(Receipt(1)["IsDeleted"]));

            FrmDeleted bin = Open(new FrmDeleted());
            GridView binView = View(bin, "gcDeleted");
            Assert.Equal("2,1", Column(binView, "Id"));
            Focus(binView, 1);
            Find<SimpleButton>(bin, "btnRestore").PerformClick();
            Assert.Equal("2", Column(binView, "Id"));
            Assert.Equal("1", Column(view, "Id"));

            using (new ModalCloser(DialogResult.No))
                Find<SimpleButton>(bin, "btnDelete").PerformClick();
            Assert.NotNull(Receipt(2));
            using (new ModalCloser())
                Find<SimpleButton>(bin, "btnDelete").PerformClick();
            Assert.Null(Receipt(2));
            Assert.Equal(0, binView.RowCount);
        }

        /// <summary>
        /// A range of today to today includes receipt 2 at 23:59:59 and excludes the deleted
        /// receipt 4 and receipt 5 at the next midnight. Room 101 then has 2 receipts: house fee
        /// 500 + 300.5 = 800.5, electricity 12.5 + 20 = 32.5, total 833. Room 102 has one receipt
        /// with electricity 0. Rows come out by room number, and a range with no receipts empties
        /// the grid.
        /// </summary>
        [Fact]
        public void Stat_SumsUndeletedReceiptsInTheRangePerRoom_EmptyRangeShowsNothing()
        {
            TestEnv.Fresh();
            AddReceipt(1, Today + " 08:00:00", "101", "张三", 500, 12.5m);
            AddReceipt(2, Today + " 23:59:59", "101", "张三", 300.5m, 20);
            AddReceipt(3, Today + " 09:00:00", "102", "李四", 600, 0);
            AddReceipt(4, Today + " 10:00:00", "101", "张三", 1000, 0, deleted: 1);
            AddReceipt(5, DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + " 00:00:00", "101", "张三", 1000, 0);
            FrmStat stat = Open(new FrmStat());
            GridView view = View(stat, "gcStat");
            Find<DateEdit>(stat, "deBegin").DateTime = DateTime.Today;
            Find<DateEdit>(stat, "deEnd").DateTime = DateTime.Today;
            Find<SimpleButton>(stat, "btnStat").PerformClick();
            Assert.Equal("101,102", Column(view, "RoomNo"));
            Assert.Equal("2,1", Column(view, "ReceiptCount"));
            Assert.Equal(800.5m, Convert.ToDecimal(view.GetRowCellValue(0, "HouseFee")));
            Assert.Equal(32.5m, Convert.ToDecimal(view.GetRowCellValue(0, "ElecFee")));
            Assert.Equal(833m, Convert.ToDecimal(view.GetRowCellValue(0, "Total")));
            Assert.Equal(0m, Convert.ToDecimal(view.GetRowCellValue(1, "ElecFee")));

            Find<DateEdit>(stat, "deBegin").DateTime = DateTime.Today.AddYears(-2);
            Find<DateEdit>(stat, "deEnd").DateTime = DateTime.Today.AddYears(-1);
            Find<SimpleButton>(stat, "btnStat").PerformClick();
            Assert.Equal(0, view.RowCount);
        }
    }
}

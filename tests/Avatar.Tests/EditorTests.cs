using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace Avatar.Tests
{
    public class EditorTests
    {
        #region 辅助
        static void Sql(string sql, params object[] values)
        {
            Assert.True(DBHelper.Insert(new StringBuilder(sql), values.Select((v, i) => new SQLiteParameter("@p" + i, v)).ToArray()));
        }

        static DataTable Query(string sql)
        {
            return DBHelper.GetDataTable(new StringBuilder(sql));
        }

        static void AddRoom(string no, decimal price, decimal deposit)
        {
            Sql("insert into tb_Room (RoomNo, Unit, Price, Deposit) values (@p0, '', @p1, @p2)", no, price, deposit);
        }

        static FrmEdit Open()
        {
            new FrmList();
            FrmEdit frm = new FrmEdit();
            frm.Show();
            TestEnv.Pump();
            return frm;
        }

        static T C<T>(Form frm, string name) where T : Control
        {
            return (T)frm.Controls.Find(name, true)[0];
        }

        static string Click(Form frm, string button)
        {
            using (var m = new ModalCloser())
            {
                C<SimpleButton>(frm, button).PerformClick();
                return m.All;
            }
        }

        static bool Refused(TextEdit edit, char key)
        {
            var e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edit, new object[] { e });
            return e.Handled;
        }
        #endregion

        #region 开单界面
        [Fact]
        public void Load_ShowsNextNumberListsAndSavedBoxes()
        {
            TestEnv.Fresh();
            AddRoom("101", 1200, 500);
            Sql("insert into tb_Remark (Content) values ('押一付三')");
            IniHelper.WriteBoolean("Main", "SiSheWuRu", false);
            IniHelper.WriteBoolean("Main", "GetSystemTime", false);
            FrmEdit frm = Open();
            Assert.Equal("000001", C<Label>(frm, "lblReceiptNo").Text);
            Assert.Equal("101", ((DataTable)C<GridLookUpEdit>(frm, "cbbRoomNo").Properties.DataSource).Rows[0]["RoomNo"]);
            Assert.Equal(new object[] { "已收款", "未收款" }, C<ComboBoxEdit>(frm, "cbbStatus").Properties.Items);
            Assert.Equal("已收款", C<ComboBoxEdit>(frm, "cbbStatus").Text);
            Assert.Equal(4, C<CheckedComboBoxEdit>(frm, "cbbPaytype").Properties.Items.Count);
            Assert.Equal(new object[] { "admin" }, C<ComboBoxEdit>(frm, "cbbPayee").Properties.Items);
            Assert.Equal(new object[] { "押一付三" }, C<ComboBoxEdit>(frm, "cbbMainRemark").Properties.Items);
            Assert.False(C<CheckEdit>(frm, "chkSiSheWuRu").Checked);
            Assert.False(C<CheckEdit>(frm, "chkGetSystemTime").Checked);
        }

        [Fact]
        public void PickRoom_FillsRoomDefaultsOrCarriesLastReceiptForward()
        {
            TestEnv.Fresh();
            AddRoom("101", 1200, 500);
            AddRoom("102", 800, 300);
            Sql("insert into tb_Tenant (RoomNo, TenantName, TenantPhone) values ('101', '张三', '138')");
            Sql("insert into tb_ReceiptMain (Id, RoomNo, ReceiptDate, TenantName, HouseFee, Deposit, CleanFee, ElecThis, ElecPrice, WaterThis) " +
                "values (1, '102', '2024-01-01 08:00:00', '李四', 900, 0, 20, 1250, 0.6, 35)");
            FrmEdit frm = Open();
            var room = C<GridLookUpEdit>(frm, "cbbRoomNo");
            room.EditValue = "101";
            Assert.Equal("1200", C<TextEdit>(frm, "txtHouseFee").Text);
            Assert.Equal("500", C<TextEdit>(frm, "txtDeposit").Text);
            Assert.Equal("张三", C<TextEdit>(frm, "txtTenantName").Text);
            Assert.Equal("138", C<TextEdit>(frm, "txtTenantPhone").Text);
            room.EditValue = "102";
            Assert.Equal("900", C<TextEdit>(frm, "txtHouseFee").Text);
            Assert.Equal("20", C<TextEdit>(frm, "txtCleanFee").Text);
            Assert.Equal("1250", C<TextEdit>(frm, "txtElecLast").Text);
            Assert.Equal("0.6", C<TextEdit>(frm, "txtElecPrice").Text);
            Assert.Equal("35", C<TextEdit>(frm, "txtWaterLast").Text);
        }

        [Fact]
        public void Typing_RecomputesUsageFeesAndTotal_WithAndWithoutRounding()
        {
            TestEnv.Fresh();
            FrmEdit frm = Open();
            C<CheckEdit>(frm, "chkSiSheWuRu").Checked = true;
            C<TextEdit>(frm, "txtHouseFee").Text = "1000.4";
            C<TextEdit>(frm, "txtElecLast").Text = "1250";
            C<TextEdit>(frm, "txtElecPrice").Text = "0.6";
            C<TextEdit>(frm, "txtElecThis").Text = "1300";
            Assert.Equal("50", C<TextEdit>(frm, "txtElecUse").Text);
            Assert.Equal(30m, decimal.Parse(C<TextEdit>(frm, "txtElecFee").Text));
            Assert.Equal("1030", C<TextEdit>(frm, "txtTotal").Text);
            C<CheckEdit>(frm, "chkSiSheWuRu").Checked = false;
            Assert.Equal(1030.4m, decimal.Parse(C<TextEdit>(frm, "txtTotal").Text));
            Assert.False(IniHelper.GetBoolean("Main", "SiSheWuRu", true, null));
            Assert.True(Refused(C<TextEdit>(frm, "txtHouseFee"), 'a'));
            Assert.False(Refused(C<TextEdit>(frm, "txtHouseFee"), '7'));
        }

        [Fact]
        public void Save_StoresReceiptAndTenant_ShowsNextNumber_ClearsFees()
        {
            TestEnv.Fresh();
            AddRoom("101", 1200, 500);
            FrmEdit frm = Open();
            C<GridLookUpEdit>(frm, "cbbRoomNo").EditValue = "101";
            C<TextEdit>(frm, "txtTenantName").Text = "王五";
            Assert.Contains("保存成功", Click(frm, "btnAdd"));
            DataRow r = Query("select * from tb_ReceiptMain").Rows.Cast<DataRow>().Single();
            foreach (DataColumn c in r.Table.Columns)
                if (c.ColumnName != "DataLastEditor" && c.ColumnName != "DataLastEditTime")
                    Assert.False(r.IsNull(c), c.ColumnName + " is NULL");
            Assert.Equal("000001", r["ReceiptNo"]);
            Assert.Equal("101", r["RoomNo"]);
            Assert.Equal(1700m, Convert.ToDecimal(r["Total"]));
            Assert.Equal("壹仟柒佰元整", r["TotalBig"]);
            Assert.Equal(new object[] { "", "1", "2", "0", "0", "0" }, new[] { r["HouseFee5"], r["HouseFee4"], r["HouseFee3"], r["HouseFee2"], r["HouseFee1"], r["HouseFee_1"] });
            Assert.Equal("admin", r["Creator"]);
            Assert.Equal("已收款", r["Status"]);
            Assert.Equal("王五", Query("select TenantName from tb_Tenant where RoomNo = '101'").Rows[0][0]);
            Assert.Equal("000002", C<Label>(frm, "lblReceiptNo").Text);
            Assert.Equal("0", C<TextEdit>(frm, "txtHouseFee").Text);
        }

        [Fact]
        public void Save_TakenNumberIsReplaced_AndUnregisteredEleventhIsRefused()
        {
            TestEnv.Fresh();
            FrmEdit frm = Open();
            for (int i = 1; i <= 9; i++)
                Sql("insert into tb_ReceiptMain (Id, ReceiptNo) values (@p0, @p1)", i, i.ToString("000000"));
            C<TextEdit>(frm, "txtHouseFee").Text = "100";
            Click(frm, "btnAdd");
            Assert.Equal(1L, Query("select count(*) from tb_ReceiptMain where ReceiptNo = '000010' and HouseFee = 100").Rows[0][0]);
            Assert.Contains(AHelper.TRIAL, Click(frm, "btnAdd"));
            Assert.Equal(10L, Query("select count(*) from tb_ReceiptMain").Rows[0][0]);
            ALLHelper.IsLoveDollars = true;
            Click(frm, "btnAdd");
            Assert.Equal(11L, Query("select count(*) from tb_ReceiptMain").Rows[0][0]);
        }

        [Fact]
        public void Clear_ResetsFeeBoxes()
        {
            TestEnv.Fresh();
            FrmEdit frm = Open();
            C<TextEdit>(frm, "txtHouseFee").Text = "1200";
            C<TextEdit>(frm, "txtWaterThis").Text = "88";
            Assert.Contains("已清空", Click(frm, "btnClean"));
            Assert.Equal("0", C<TextEdit>(frm, "txtHouseFee").Text);
            Assert.Equal("0", C<TextEdit>(frm, "txtWaterThis").Text);
        }
        #endregion

        #region 规则
        [Fact]
        public void DigitOfNumber_MapsPlacesAndBlanksAboveHighestDigit()
        {
            Assert.Equal(new[] { "8", "7", "6", "5", "4", "1", "" }, new[] { 1, 2, 3, 4, 5, 8, 9 }.Select(n => StringHelper.GetDigitOfNumber(12345.678m, n)));
            Assert.Equal(new[] { "0", "0", "" }, new[] { 1, 4, 5 }.Select(n => StringHelper.GetDigitOfNumber(0m, n)));
            Assert.Equal(new[] { "5", "1", "" }, new[] { 3, 4, 5 }.Select(n => StringHelper.GetDigitOfNumber(-1.5m, n)));
        }

        [Fact]
        public void MoneyToCHS_CapitalNumerals()
        {
            Assert.Equal("零元整", RMBHelper.MoneyToCHS(0m));
            Assert.Equal("壹仟柒佰元整", RMBHelper.MoneyToCHS(1700m));
            Assert.Equal("壹拾万零伍佰元整", RMBHelper.MoneyToCHS(100500m));
            Assert.Equal("壹亿零壹万元壹角", RMBHelper.MoneyToCHS(100010000.1m));
            Assert.Equal("贰仟亿零叁元整", RMBHelper.MoneyToCHS(200000000003m));
            Assert.Equal("壹佰元零伍分", RMBHelper.MoneyToCHS(100.05m));
            Assert.Equal("伍角", RMBHelper.MoneyToCHS(0.5m));
            Assert.Equal("负叁拾伍元贰角", RMBHelper.MoneyToCHS(-35.2m));
        }

        [Fact]
        public void ReceiptNo_PrefixDatePartDigits_NextSerial()
        {
            TestEnv.Fresh();
            Assert.Equal("000001", ReceiptNoHelper.GetReceiptNo());
            Sql("update tb_ReceiptNo set Prefix = 'SJ', DatePart = 'yyyyMM', Digits = 4");
            string head = "SJ" + DateTime.Now.ToString("yyyyMM");
            Sql("insert into tb_ReceiptMain (Id, ReceiptNo, IsDeleted) values (1, @p0, 1), (2, @p1, 0), (3, 'SJ2000010099', 0), (4, '0042', 0)", head + "0007", head + "0003");
            Assert.Equal(head + "0008", ReceiptNoHelper.GetReceiptNo());
            Assert.True(ReceiptNoHelper.ExistsReceiptNo(head + "0003"));
            Assert.False(ReceiptNoHelper.ExistsReceiptNo(head + "0008"));
        }

        [Fact]
        public void AddTenant_OnlyNewNameOrNoCurrentTenantOfThatName()
        {
            TestEnv.Fresh();
            Sql("insert into tb_Tenant (RoomNo, TenantName, CheckOut) values ('101', '张三', null), ('102', '李四', '2024-01-01')");
            Sql("insert into tb_ReceiptMain (Id, RoomNo, TenantName, TenantPhone) values (1, '101', '张三', ''), (2, '101', '王五', '139'), (3, '101', '', ''), (4, '102', '李四', '')");
            foreach (string id in new[] { "1", "2", "3", "4" })
            {
                ReceiptMain.Id = id;
                Assert.True(DBHelper.Insert(new StringBuilder(ReceiptHelper.AddTenant())));
            }
            var rows = Query("select RoomNo || TenantName || ifnull(TenantPhone, '') || ifnull(CheckOut, '') from tb_Tenant order by Id").Rows.Cast<DataRow>().Select(r => r[0]);
            Assert.Equal(new object[] { "101张三", "102李四2024-01-01", "101王五139", "102李四" }, rows);
        }

        [Fact]
        public void AmountKeys_DigitsOnePointLeadingMinusInDepositAndTotal()
        {
            var fee = new TextEdit { Name = "txtHouseFee", Text = "12.5" };
            var deposit = new TextEdit { Name = "txtDeposit", Text = "500" };
            Func<TextEdit, int, char, bool> refused = (edit, at, key) =>
            {
                edit.SelectionStart = at;
                var e = new KeyPressEventArgs(key);
                CtrlHelper.TextEdit_KeyPress(edit, e);
                return e.Handled;
            };
            Assert.Equal(new[] { false, false, true, true, true }, new[] { '3', '\b', '.', 'x', '-' }.Select(k => refused(fee, 0, k)));
            Assert.False(refused(deposit, 0, '-'));
            Assert.True(refused(deposit, 1, '-'));
            deposit.Text = "-500";
            Assert.True(refused(deposit, 0, '-'));
            Assert.True(refused(deposit, 0, '1'));
            Assert.False(refused(deposit, 4, '.'));
        }

        [Fact]
        public void NewGuid_DigitsUniqueAcrossQuickCalls()
        {
            var ids = Enumerable.Range(0, 1000).Select(i => GuidHelper.NewGuid(true)).ToList();
            Assert.Equal(1000, ids.Distinct().Count());
            Assert.All(ids, id => Assert.True(id.Length <= 18 && id.All(char.IsDigit)));
        }
        #endregion
    }
}

/*
 * Exercises the receipt editor FrmEdit and the rule helpers behind it. Each form test starts from
 * TestEnv.Fresh() and seeds tables through Sql. It then opens the editor, drives its controls by
 * name through Find, and checks control text or rows read back with Query. Button clicks run
 * inside a ModalCloser, and its All text is what assertions about messages read. Key handling is
 * checked by raising OnKeyPress directly and reading Handled. The rule tests at the end call
 * StringHelper, RMBHelper, ReceiptNoHelper, ReceiptHelper and GuidHelper without opening any form.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static Avatar.Tests.TestEnv;

namespace Avatar.Tests
{
    public class EditorTests
    {
        #region 辅助
        /// <summary>
        /// Unit is stored as an empty string. Price and deposit are the values the editor fills in
        /// when this room is picked and it has no earlier receipt.
        /// </summary>
        static void AddRoom(string no, decimal price, decimal deposit) => Sql("insert into tb_Room (RoomNo, Unit, Price, Deposit) values (@p0, '', @p1, @p2)", no, price, deposit);

        /// <summary>
        /// Returns the editor only after Show and TestEnv.Pump(), so assertions see the form as
        /// loaded rather than freshly constructed.
        /// </summary>
        static FrmEdit Open()
        {
            new FrmList();
            FrmEdit frm = new FrmEdit();
            frm.Show();
            TestEnv.Pump();
            return frm;
        }

        /// <summary>
        /// Reads each named control's Text in argument order, so the result lines up with an
        /// expected array.
        /// </summary>
        static string[] Texts(Form frm, params string[] names) => names.Select(n => Find<Control>(frm, n).Text).ToArray();

        /// <summary>
        /// Takes name/value pairs: pairs[0] is a control name, pairs[1] its new text, and so on. An
        /// odd count throws IndexOutOfRangeException on the last name. Values are set in the given
        /// order, which matters because each change can recompute dependent boxes.
        /// </summary>
        static void Type(Form frm, params string[] pairs)
        {
            for (int i = 0; i < pairs.Length; i += 2) Find<Control>(frm, pairs[i]).Text = pairs[i + 1];
        }

        /// <summary>
        /// Returns m.All from inside the using block, so the text is read before the ModalCloser is
        /// disposed.
        /// </summary>
        static string Click(Form frm, string button)
        {
            using (var m = new ModalCloser())
            {
                Find<SimpleButton>(frm, button).PerformClick();
                return m.All;
            }
        }

        /// <summary>
        /// Puts the caret at index at, then raises the protected Control.OnKeyPress through
        /// reflection so the editor's KeyPress handlers run as for a typed key. A true Handled
        /// means the key was refused.
        /// </summary>
        static bool Refused(TextEdit edit, int at, char key)
        {
            edit.SelectionStart = at;
            var e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edit, new object[] { e });
            return e.Handled;
        }
        #endregion

        #region 开单界面
        /// <summary>
        /// Both ini flags are written false before opening, so both check boxes are expected
        /// unchecked. 000001 is the first number on an empty receipt table, and admin is the only
        /// expected payee. Concatenating the status items with the box text checks the list 已收款,
        /// 未收款 and the starting value 已收款 in one array.
        /// </summary>
        [Fact]
        public void Load_ShowsNextNumberListsAndSavedBoxes()
        {
            TestEnv.Fresh();
            AddRoom("101", 1200, 500);
            Sql("insert into tb_Remark (Content) values ('押一付三')");
            IniHelper.WriteBoolean("Main", "SiSheWuRu", false);
            IniHelper.WriteBoolean("Main", "GetSystemTime", false);
            FrmEdit frm = Open();
            Assert.Equal("000001", Find<Label>(frm, "lblReceiptNo").Text);
            Assert.Equal("101", ((DataTable)Find<GridLookUpEdit>(frm, "cbbRoomNo").Properties.DataSource).Rows[0]["RoomNo"]);
            Assert.Equal(new object[] { "已收款", "未收款", "已收款" }, Find<ComboBoxEdit>(frm, "cbbStatus").Properties.Items.Concat(Texts(frm, "cbbStatus")));
            Assert.Equal(4, Find<CheckedComboBoxEdit>(frm, "cbbPaytype").Properties.Items.Count);
            Assert.Equal(new object[] { "admin" }, Find<ComboBoxEdit>(frm, "cbbPayee").Properties.Items);
            Assert.Equal(new object[] { "押一付三" }, Find<ComboBoxEdit>(frm, "cbbMainRemark").Properties.Items);
            Assert.False(Find<CheckEdit>(frm, "chkSiSheWuRu").Checked || Find<CheckEdit>(frm, "chkGetSystemTime").Checked);
        }

        /// <summary>
        /// Room 101 has no earlier receipt, so price 1200 and deposit 500 come from tb_Room, and
        /// name and phone come from tb_Tenant. Room 102 has a receipt, and its values win over the
        /// room row: house fee 900 rather than price 800, and clean fee 20. Last time's readings,
        /// electricity 1250 and water 35, become this receipt's starting readings.
        /// </summary>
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
            var room = Find<GridLookUpEdit>(frm, "cbbRoomNo");
            room.EditValue = "101";
            Assert.Equal(new[] { "1200", "500", "张三", "138" }, Texts(frm, "txtHouseFee", "txtDeposit", "txtTenantName", "txtTenantPhone"));
            room.EditValue = "102";
            Assert.Equal(new[] { "900", "20", "1250", "0.6", "35" }, Texts(frm, "txtHouseFee", "txtCleanFee", "txtElecLast", "txtElecPrice", "txtWaterLast"));
        }

        /// <summary>
        /// With rounding checked, house fee 1000.5 gives total 1001. Then electricity use is 1300 −
        /// 1250 = 50 and the fee is 50 × 0.6 = 30.0. The total 1000.4 + 30 = 1030.4 shows as 1030.
        /// Unchecking shows 1030.4 and stores false for SiSheWuRu, which is read back with default
        /// true, so a key that was never written would fail.
        /// </summary>
        [Fact]
        public void Typing_RecomputesUsageFeesAndTotal_WithAndWithoutRounding()
        {
            TestEnv.Fresh();
            FrmEdit frm = Open();
            Find<CheckEdit>(frm, "chkSiSheWuRu").Checked = true;
            Type(frm, "txtHouseFee", "1000.5");
            Assert.Equal("1001", Find<TextEdit>(frm, "txtTotal").Text);
            Type(frm, "txtHouseFee", "1000.4", "txtElecLast", "1250", "txtElecPrice", "0.6", "txtElecThis", "1300");
            Assert.Equal(new[] { "50", "30.0", "1030" }, Texts(frm, "txtElecUse", "txtElecFee", "txtTotal"));
            Find<CheckEdit>(frm, "chkSiSheWuRu").Checked = false;
            Assert.Equal(1030.4m, decimal.Parse(Find<TextEdit>(frm, "txtTotal").Text));
            Assert.False(IniHelper.GetBoolean("Main", "SiSheWuRu", true, null));
        }

        /// <summary>
        /// Room 101 gives 1200 + 500 = 1700, written in capitals as 壹仟柒佰元整. The digit columns split
        /// the house fee 1200: HouseFee5 is blank above the highest digit, HouseFee4 to HouseFee1
        /// hold 1, 2, 0, 0, and HouseFee_1 holds the tenths 0. Every column except the two
        /// last-edit ones must be non-null. After saving, the label moves to 000002 and the fee box
        /// is reset to 0.
        /// </summary>
        [Fact]
        public void Save_StoresReceiptAndTenant_ShowsNextNumber_ClearsFees()
        {
            TestEnv.Fresh();
            AddRoom("101", 1200, 500);
            FrmEdit frm = Open();
            Find<GridLookUpEdit>(frm, "cbbRoomNo").EditValue = "101";
            Find<TextEdit>(frm, "txtTenantName").Text = "王五";
            Assert.Contains("保存成功", Click(frm, "btnAdd"));
            DataRow r = Query("select * from tb_ReceiptMain").Rows.Cast<DataRow>().Single();
            foreach (DataColumn c in r.Table.Columns)
                if (c.ColumnName != "DataLastEditor" && c.ColumnName != "DataLastEditTime")
                    Assert.False(r.IsNull(c), c.ColumnName + " is NULL");
            Assert.Equal(new object[] { "000001", "101", "王五", "壹仟柒佰元整", "admin", "已收款" }, new[] { r["ReceiptNo"], r["RoomNo"], r["TenantName"], r["TotalBig"], r["Creator"], r["Status"] });
            Assert.Equal(1700m, Convert.ToDecimal(r["Total"]));
            Assert.Equal(new object[] { "", "1", "2", "0", "0", "0" }, new[] { r["HouseFee5"], r["HouseFee4"], r["HouseFee3"], r["HouseFee2"], r["HouseFee1"], r["HouseFee_1"] });
            Assert.Equal("王五", Query("select TenantName from tb_Tenant where RoomNo = '101'").Rows[0][0]);
            Assert.Equal(new[] { "000002", "0" }, Texts(frm, "lblReceiptNo", "txtHouseFee"));
        }

        /// <summary>
        /// The form is opened first, showing 000001, and only then are 000001 to 000009 inserted.
        /// The save therefore finds its number taken and stores 000010 with fee 100. With ten rows,
        /// the next save returns the AHelper.TRIAL text and adds nothing. Once
        /// ALLHelper.IsLoveDollars is true, the same click adds the eleventh row.
        /// </summary>
        [Fact]
        public void Save_TakenNumberIsReplaced_AndUnregisteredEleventhIsRefused()
        {
            TestEnv.Fresh();
            FrmEdit frm = Open();
            for (int i = 1; i <= 9; i++)
                Sql("insert into tb_ReceiptMain (Id, ReceiptNo) values (@p0, @p1)", i, i.ToString("000000"));
            Find<TextEdit>(frm, "txtHouseFee").Text = "100";
            Click(frm, "btnAdd");
            Assert.Equal(1L, Query("select count(*) from tb_ReceiptMain where ReceiptNo = '000010' and HouseFee = 100").Rows[0][0]);
            Assert.Contains(AHelper.TRIAL, Click(frm, "btnAdd"));
            Assert.Equal(10L, Query("select count(*) from tb_ReceiptMain").Rows[0][0]);
            ALLHelper.IsLoveDollars = true;
            Click(frm, "btnAdd");
            Assert.Equal(11L, Query("select count(*) from tb_ReceiptMain").Rows[0][0]);
        }

        /// <summary>
        /// txtWaterUse is never typed into, so its 0 after clearing shows that derived boxes are
        /// reset too.
        /// </summary>
        [Fact]
        public void Clear_ResetsFeeBoxes()
        {
            TestEnv.Fresh();
            FrmEdit frm = Open();
            Type(frm, "txtHouseFee", "1200", "txtWaterThis", "88");
            Assert.Contains("已清空", Click(frm, "btnClean"));
            Assert.Equal(new[] { "0", "0", "0" }, Texts(frm, "txtHouseFee", "txtWaterThis", "txtWaterUse"));
        }
        #endregion

        #region 规则
        /// <summary>
        /// Place n counts up from the thousandths. For 12345.678, n = 1 is 8, n = 4 is the ones
        /// digit 5, n = 8 is the ten-thousands digit 1, and n = 9, above the highest digit, is
        /// blank. Zero still gives 0 at places 1 and 4. The minus sign of -1.5 is not a digit, so
        /// its place 5 is blank.
        /// </summary>
        [Fact]
        public void DigitOfNumber_MapsPlacesAndBlanksAboveHighestDigit()
        {
            Assert.Equal(new[] { "8", "7", "6", "5", "4", "1", "" }, new[] { 1, 2, 3, 4, 5, 8, 9 }.Select(n => StringHelper.GetDigitOfNumber(12345.678m, n)));
            Assert.Equal(new[] { "0", "0", "" }, new[] { 1, 4, 5 }.Select(n => StringHelper.GetDigitOfNumber(0m, n)));
            Assert.Equal(new[] { "5", "1", "" }, new[] { 3, 4, 5 }.Select(n => StringHelper.GetDigitOfNumber(-1.5m, n)));
        }

        /// <summary>
        /// A skipped group or place adds one 零, as 100500 gives 壹拾万零伍佰元整 and 100.05 gives 壹佰元零伍分. 整
        /// ends amounts with no jiao or fen. 0.5 has no 元 part at all, and negatives get 负 in
        /// front.
        /// </summary>
        [Fact]
        public void MoneyToCHS_CapitalNumerals()
        {
            Assert.Equal(new[] { "零元整", "壹仟柒佰元整", "壹拾万零伍佰元整", "壹亿零壹万元壹角", "贰仟亿零叁元整", "壹万亿零伍万元整", "壹佰元零伍分", "伍角", "负叁拾伍元贰角" },
                new[] { 0m, 1700m, 100500m, 100010000.1m, 200000000003m, 1000000050000m, 100.05m, 0.5m, -35.2m }.Select(RMBHelper.MoneyToCHS));
        }

        /// <summary>
        /// With default settings the number is six zero-padded digits, 000001. After setting prefix
        /// SJ, the current yyyyMM and 4 digits, the next serial follows the highest matching
        /// number, 0007, even though that receipt is deleted. A number from another month and one
        /// without the prefix are ignored. ExistsReceiptNo is true for the used 0003 and false for
        /// the new 0008.
        /// </summary>
        [Fact]
        public void ReceiptNo_PrefixDatePartDigits_NextSerial()
        {
            TestEnv.Fresh();
            Assert.Equal("000001", ReceiptNoHelper.GetReceiptNo());
            Sql("update tb_ReceiptNo set Prefix = 'SJ', DatePart = 'yyyyMM', Digits = 4");
            string head = "SJ" + DateTime.Now.ToString("yyyyMM");
            Sql("insert into tb_ReceiptMain (Id, ReceiptNo, IsDeleted) values (1, @p0, 1), (2, @p1, 0), (3, 'SJ2000010099', 0), (4, '0042', 0)", head + "0007", head + "0003");
            Assert.Equal(head + "0008", ReceiptNoHelper.GetReceiptNo());
            Assert.Equal(new[] { true, false }, new[] { head + "0003", head + "0008" }.Select(ReceiptNoHelper.ExistsReceiptNo));
        }

        /// <summary>
        /// ReceiptHelper.AddTenant returns SQL for the receipt named by ReceiptMain.Id, which is
        /// run here through Sql. Receipt 1 names room 101's current tenant and receipt 3 has no
        /// name, so neither adds a row. Receipt 2 adds a new name with its phone. Receipt 4 matches
        /// only a tenant who has checked out, so a second row with that name is added.
        /// </summary>
        [Fact]
        public void AddTenant_OnlyNewNameOrNoCurrentTenantOfThatName()
        {
            TestEnv.Fresh();
            Sql("insert into tb_Tenant (RoomNo, TenantName, CheckOut) values ('101', '张三', null), ('102', '李四', '2024-01-01')");
            Sql("insert into tb_ReceiptMain (Id, RoomNo, TenantName, TenantPhone) values (1, '101', '张三', ''), (2, '101', '王五', '139'), (3, '101', '', ''), (4, '102', '李四', '')");
            foreach (string id in new[] { "1", "2", "3", "4" })
            {
                ReceiptMain.Id = id;
                Sql(ReceiptHelper.AddTenant());
            }
            var rows = Query("select RoomNo || TenantName || ifnull(TenantPhone, '') || ifnull(CheckOut, '') from tb_Tenant order by Id").Rows.Cast<DataRow>().Select(r => r[0]);
            Assert.Equal(new object[] { "101张三", "102李四2024-01-01", "101王五139", "102李四" }, rows);
        }

        /// <summary>
        /// In house fee 12.5, a digit and backspace pass, while a second point, a letter and a
        /// minus are refused. Deposit takes a minus only at index 0 and only once. With -500, a
        /// digit before the minus is refused, while a point at the end passes.
        /// </summary>
        [Fact]
        public void AmountKeys_DigitsOnePointLeadingMinusInDepositAndTotal()
        {
            TestEnv.Fresh();
            FrmEdit frm = Open();
            TextEdit fee = Find<TextEdit>(frm, "txtHouseFee"), deposit = Find<TextEdit>(frm, "txtDeposit");
            fee.Text = "12.5";
            Assert.Equal(new[] { false, false, true, true, true }, new[] { '3', '\b', '.', 'x', '-' }.Select(k => Refused(fee, 0, k)));
            deposit.Text = "";
            Assert.False(Refused(deposit, 0, '-'));
            deposit.Text = "500";
            Assert.Equal(new[] { false, true }, new[] { 0, 1 }.Select(at => Refused(deposit, at, '-')));
            deposit.Text = "-500";
            Assert.Equal(new[] { true, true, false }, new[] { Refused(deposit, 0, '-'), Refused(deposit, 0, '1'), Refused(deposit, 4, '.') });
        }

        /// <summary>
        /// Counts ids that are distinct, all digits and at most 18 long. A count of 1000 means none
        /// of the rapid calls repeated an id or broke the format.
        /// </summary>
        [Fact]
        public void NewGuid_DigitsUniqueAcrossQuickCalls()
        {
            var ids = Enumerable.Range(0, 1000).Select(i => GuidHelper.NewGuid(true)).Distinct().Where(id => id.Length <= 18 && id.All(char.IsDigit));
            Assert.Equal(1000, ids.Count());
        }
        #endregion
    }
}

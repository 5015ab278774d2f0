/*
 * Shows a DevExpress entry form for a rental receipt. On load it lays out the controls, shows a
 * new receipt number with the current date and time, and fills a room lookup with each room and
 * its current tenant. It also loads the status, payment-type, payee and remark choices.
 * CalcTotalMoney turns the text boxes into numbers on ReceiptMain, derives usage and cost for each
 * metered utility, writes those back into the read-out boxes and sums everything into the total.
 * The public static Instance field and a few public controls let other code reach the open form.
 */
using System;
using System.Text;


namespace Avatar
{
    public partial class FrmEdit : DevExpress.XtraEditors.XtraForm 
    {
        #region 自定义变量
        /// <summary>
        /// Assigned in the constructor, so with several forms created it points at the one built
        /// last.
        /// </summary>
        public static FrmEdit Instance; //自身的实例
        //=====================================
        StringBuilder fSQL = new StringBuilder();
        //=====================================
        #endregion
        #region 控件
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlContainer;
        private DevExpress.XtraEditors.SimpleButton btnClean;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        /// <summary>
        /// The three drop-down buttons share pmTemplate as their menu, set up in FrmEdit_Load.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton btnAdd_Print;
        private DevExpress.XtraEditors.DropDownButton btnAdd_Preview;
        private DevExpress.XtraBars.PopupMenu pmTemplate;
        /// <summary>
        /// Public, unlike the other buttons, so code outside this form can reach it.
        /// </summary>
        public DevExpress.XtraEditors.DropDownButton btnEdit;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.GridLookUpEdit cbbRoomNo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem itemRoomNo;
        private DevExpress.XtraEditors.TextEdit txtDeposit;
        private DevExpress.XtraEditors.TextEdit txtHouseFee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtNetFee;
        private DevExpress.XtraEditors.TextEdit txtCleanFee;
        private DevExpress.XtraEditors.TextEdit txtManageFee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// A checked combo, so several payment types from tb_Paytype can be ticked at once.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbbPaytype;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPayee;
        private DevExpress.XtraLayout.LayoutControlItem itemReceiptNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.TextEdit txtElecFee;
        private DevExpress.XtraEditors.TextEdit txtElecUse;
        private DevExpress.XtraEditors.TextEdit txtElecThis;
        private DevExpress.XtraEditors.TextEdit txtElecLast;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.TextEdit txtElecPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit txtHotWaterThis;
        private DevExpress.XtraEditors.TextEdit txtWaterLast;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.TextEdit txtThreeElecThis;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.TextEdit txtWaterFee;
        private DevExpress.XtraEditors.TextEdit txtWaterPrice;
        private DevExpress.XtraEditors.TextEdit txtWaterUse;
        private DevExpress.XtraEditors.TextEdit txtWaterThis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.TextEdit txtThreeElecFee;
        private DevExpress.XtraEditors.TextEdit txtThreeElecPrice;
        private DevExpress.XtraEditors.TextEdit txtThreeElecUse;
        private DevExpress.XtraEditors.TextEdit txtThreeElecLast;
        private DevExpress.XtraEditors.TextEdit txtHotWaterFee;
        private DevExpress.XtraEditors.TextEdit txtHotWaterPrice;
        private DevExpress.XtraEditors.TextEdit txtHotWaterUse;
        private DevExpress.XtraEditors.TextEdit txtHotWaterLast;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraEditors.TextEdit txtParkingFee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.ComboBoxEdit cbbMainRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        /// <summary>
        /// Public and filled by ReceiptHelper.InitStatus during load.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit cbbStatus;
        /// <summary>
        /// Public label that receives the receipt number from ReceiptNoHelper.GetReceiptNo when the
        /// form loads.
        /// </summary>
        public System.Windows.Forms.Label lblReceiptNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtTenantName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit txtTenantIdcard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.TextEdit txtTenantPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.DateEdit deCheckIn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.TextEdit txtHeatingFee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        /// <summary>
        /// When checked, CalcTotalMoney rounds the total to a whole number; its start state comes
        /// from the "SiSheWuRu" key in the "Main" ini section.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSiSheWuRu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.DateEdit deReceiptDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        /// <summary>
        /// Its saved state decides at load whether tmrSystemTime starts running.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkGetSystemTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        /// <summary>
        /// Enabled only when chkGetSystemTime is checked at load.
        /// </summary>
        private System.Windows.Forms.Timer tmrSystemTime;
        /// <summary>
        /// Holds the receipt time, kept separate from the date in deReceiptDate; both start at the
        /// load-time clock.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit tedeReceiptTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        #endregion
        #region FrmEdit()
        /// <summary>
        /// Instance is set before InitializeComponent, so it already points at this form while the
        /// designer code builds the controls.
        /// </summary>
        public FrmEdit()
        {
            Instance = this;
            InitializeComponent();
        }
        #endregion
        #region FrmEdit_Load
        /// <summary>
        /// The order matters in places: columns are defined before room data is bound, each button
        /// gets its MenuManager before its DropDownControl, and translation runs last, after every
        /// control has been filled.
        /// </summary>
        private void FrmEdit_Load(object sender, EventArgs e)
        {
            CtrlHelper.SetLayoutControl(layoutControl1);
            CtrlHelper.SetBarManager(barManager1);
            // Each opened form asks for a fresh receipt number once, at load; the label is not
            // refreshed later in this code.
            lblReceiptNo.Text = ReceiptNoHelper.GetReceiptNo();
            // Columns first, then data, so the bound rows land in the columns already defined on
            // cbbRoomNo.
            InitRoomColumn();
            InitRoomData();
            ReceiptHelper.InitStatus(cbbStatus,null);
            InitPopupTemplate();
            // The buttons need barManager1 as their menu manager before the shared pmTemplate
            // popup is attached to them.
            btnAdd_Preview.MenuManager = barManager1;
            btnAdd_Print.MenuManager = barManager1;
            btnEdit.MenuManager = barManager1;
            btnAdd_Preview.DropDownControl = pmTemplate;
            btnAdd_Print.DropDownControl = pmTemplate;
            btnEdit.DropDownControl = pmTemplate;
            // Sizes the popup so it is at least as wide as the preview button it drops from.
            pmTemplate.MinWidth = btnAdd_Preview.Width;
            // The third argument is true; the box reflects the saved "SiSheWuRu" setting from the
            // "Main" section.
            chkSiSheWuRu.Checked = IniHelper.GetBoolean("Main", "SiSheWuRu", true, null);
            deReceiptDate.DateTime = DateTime.Now;
            tedeReceiptTime.Time = DateTime.Now;
            // The timer follows the checkbox at load; unchecking the box later is not wired to the
            // timer in this code.
            chkGetSystemTime.Checked = IniHelper.GetBoolean("Main", "GetSystemTime", true, null);
            tmrSystemTime.Enabled = chkGetSystemTime.Checked;
            // These three lists come from tb_Paytype, tb_User and tb_Remark; the payee list shows
            // user names.
            CBoxEditHelper.InitCheckedComboBoxEdit(cbbPaytype, "tb_Paytype", "Content", false);
            CBoxEditHelper.InitComboBoxEdit(cbbPayee, "tb_User", "Username", false, -1);
            CBoxEditHelper.InitComboBoxEdit(cbbMainRemark, "tb_Remark", false, -1);
            // Runs after all lists and captions are set, so the translation covers the final
            // control text.
            ReceiptHelper.InitTranslate(this);
        }
        #endregion

        #region InitRoomColumn() 初始化房间号附表显示的列
        /// <summary>
        /// The two arrays pair by position: the first field name gets the first caption, and so on
        /// for all eight columns. The false flag is passed through to GLueHelper.InitColumn
        /// unchanged.
        /// </summary>
        private void InitRoomColumn()
        {
            GLueHelper.InitColumn(cbbRoomNo, 
                                  new string[] { "RoomNo",      "Unit",         "Price",   "Deposit",    "TenantName",     "TenantIdcard",   "TenantPhone",   "CheckIn" },
                                  new string[] { "房间号码",     "单位",          "单价",     "押金",        "房客姓名",        "证件号码",         "联系电话",      "入住日期" },
                                  false);
        }
        #endregion
        #region InitRoomData() 初始化房间号数据
        /// <summary>
        /// Builds a query over rooms and their current tenants and binds it to cbbRoomNo with
        /// RoomNo as the key field. Each call reruns the query, so the list reflects the tables at
        /// the time of that call.
        /// </summary>
        public void InitRoomData()
        {
            // A new local builder on each call stops repeated calls from appending onto earlier
            // SQL.
            StringBuilder strSql = new StringBuilder();
            // Distinct drops only rows that match in every column; two different current tenants
            // in one room would still give that room two rows.
            strSql.Append(" select distinct           ");
            strSql.Append("        r.RoomNo,          ");
            strSql.Append("        r.Unit,            ");
            strSql.Append("        r.Price,           ");
            strSql.Append("        r.Deposit,         ");
            strSql.Append("        t.TenantName,      ");
            strSql.Append("        t.TenantIdcard,    ");
            strSql.Append("        t.TenantPhone,     ");
            strSql.Append("        t.CheckIn,         ");
            // CheckOut is selected but is not among the eight columns set up in InitRoomColumn.
            strSql.Append("        t.CheckOut         ");
            strSql.Append(" from   tb_Room r          ");
            // The CheckOut test sits in the ON clause, not in a WHERE clause, so every room still
            // appears. A room with no current tenant comes back with null tenant columns. In a
            // WHERE clause, a room whose only tenants had checked out would vanish from the list.
            strSql.Append(" left join tb_Tenant t     ");
            strSql.Append(" on r.RoomNo = t.RoomNo    ");
            strSql.Append(" and (t.CheckOut =''       ");
            strSql.Append(" or    t.CheckOut is null) ");
            strSql.Append(" order by r.RoomNo         ");
            // The built StringBuilder is handed over as is, with "RoomNo" as the field the lookup
            // keys on.
            GLueHelper.Bind(cbbRoomNo,strSql,"RoomNo",null);
        }
        #endregion
        #region 计算收入总金额
        /// <summary>
        /// Reads every fee and meter box into ReceiptMain, computes usage and cost for the
        /// electricity, water, hot water and ThreeElec meters, and shows those results and the
        /// total back in their boxes. Non-numeric text makes Convert.ToDecimal throw
        /// FormatException, which is not caught here.
        /// </summary>
        private void CalcTotalMoney()
        {
            // Prefixing "0" turns an empty box into "0", giving 0. Digits are unchanged in value:
            // "45.5" becomes "045.5", giving 45.5, and ".5" becomes "0.5".
            ReceiptMain.HouseFee = Convert.ToDecimal("0" + txtHouseFee.Text);
            // Deposit is the only field that may go negative. "-200" contains "-" and is longer
            // than one character, so it is parsed directly as -200 and lowers the total by 200. A
            // lone "-" fails the length test and takes the "0"-prefix branch instead.
            if (txtDeposit.Text.Contains("-") && txtDeposit.Text.Trim().Length > 1)
                ReceiptMain.Deposit = Convert.ToDecimal(txtDeposit.Text);
            else
                ReceiptMain.Deposit = Convert.ToDecimal("0" + txtDeposit.Text);
            ReceiptMain.CleanFee = Convert.ToDecimal("0" + txtCleanFee.Text);
            ReceiptMain.ManageFee = Convert.ToDecimal("0" + txtManageFee.Text);
            ReceiptMain.NetFee = Convert.ToDecimal("0" + txtNetFee.Text);
            ReceiptMain.ParkingFee = Convert.ToDecimal("0" + txtParkingFee.Text);
            ReceiptMain.HeatingFee = Convert.ToDecimal("0" + txtHeatingFee.Text);

            ReceiptMain.ElecThis = Convert.ToDecimal("0" + txtElecThis.Text);
            ReceiptMain.ElecLast = Convert.ToDecimal("0" + txtElecLast.Text);
            ReceiptMain.ElecPrice = Convert.ToDecimal("0" + txtElecPrice.Text);

            // Usage is this reading minus last reading, and fee is price times usage. For example,
            // this 120, last 100 and price 0.8 give use 20 and fee 16.0, shown as "16.0" because
            // decimal keeps the scale of 0.8.
            ReceiptMain.ElecUse = ReceiptMain.ElecThis - ReceiptMain.ElecLast;
            // The fee is computed from the raw difference before usage is clamped, so a negative
            // reading gap gives a negative fee here; the check below then zeroes it.
            ReceiptMain.ElecFee = ReceiptMain.ElecPrice * ReceiptMain.ElecUse;
            // When the new reading is below the old one, both values are shown as 0. For example,
            // this 90, last 100 and price 1.2 give use -10 and fee -12.0, and both boxes show 0.
            if (ReceiptMain.ElecUse < 0) ReceiptMain.ElecUse = 0;
            txtElecUse.Text = ReceiptMain.ElecUse.ToString();
            if (ReceiptMain.ElecFee < 0) ReceiptMain.ElecFee = 0;
            txtElecFee.Text = ReceiptMain.ElecFee.ToString();

            ReceiptMain.WaterThis = Convert.ToDecimal("0" + txtWaterThis.Text);
            ReceiptMain.WaterLast = Convert.ToDecimal("0" + txtWaterLast.Text);
            ReceiptMain.WaterPrice = Convert.ToDecimal("0" + txtWaterPrice.Text);

            // Same pattern as electricity: derive use, compute the fee from the unclamped use,
            // then clamp each value at 0 before display.
            ReceiptMain.WaterUse = ReceiptMain.WaterThis - ReceiptMain.WaterLast;
            ReceiptMain.WaterFee = ReceiptMain.WaterPrice * ReceiptMain.WaterUse;
            if (ReceiptMain.WaterUse < 0) ReceiptMain.WaterUse = 0;
            txtWaterUse.Text = ReceiptMain.WaterUse.ToString();
            if (ReceiptMain.WaterFee < 0) ReceiptMain.WaterFee = 0;
            txtWaterFee.Text = ReceiptMain.WaterFee.ToString();

            ReceiptMain.HotWaterThis = Convert.ToDecimal("0" + txtHotWaterThis.Text);
            ReceiptMain.HotWaterLast = Convert.ToDecimal("0" + txtHotWaterLast.Text);
            ReceiptMain.HotWaterPrice = Convert.ToDecimal("0" + txtHotWaterPrice.Text);

            // Hot water repeats the metered pattern with its own three boxes and the same clamping
            // at 0.
            ReceiptMain.HotWaterUse = ReceiptMain.HotWaterThis - ReceiptMain.HotWaterLast;
            ReceiptMain.HotWaterFee = ReceiptMain.HotWaterPrice * ReceiptMain.HotWaterUse;
            if (ReceiptMain.HotWaterUse < 0) ReceiptMain.HotWaterUse = 0;
            txtHotWaterUse.Text = ReceiptMain.HotWaterUse.ToString();
            if (ReceiptMain.HotWaterFee < 0) ReceiptMain.HotWaterFee = 0;
            txtHotWaterFee.Text = ReceiptMain.HotWaterFee.ToString();

            ReceiptMain.ThreeElecThis = Convert.ToDecimal("0" + txtThreeElecThis.Text);
            ReceiptMain.ThreeElecLast = Convert.ToDecimal("0" + txtThreeElecLast.Text);
            ReceiptMain.ThreeElecPrice = Convert.ToDecimal("0" + txtThreeElecPrice.Text);

            // ThreeElec repeats the metered pattern; its clamped use and fee are written back to
            // their boxes like the others.
            ReceiptMain.ThreeElecUse = ReceiptMain.ThreeElecThis - ReceiptMain.ThreeElecLast;
            ReceiptMain.ThreeElecFee = ReceiptMain.ThreeElecPrice * ReceiptMain.ThreeElecUse;
            if (ReceiptMain.ThreeElecUse < 0) ReceiptMain.ThreeElecUse = 0;
            txtThreeElecUse.Text = ReceiptMain.ThreeElecUse.ToString();
            if (ReceiptMain.ThreeElecFee < 0) ReceiptMain.ThreeElecFee = 0;
            txtThreeElecFee.Text = ReceiptMain.ThreeElecFee.ToString();

            // Adds the seven fixed fees and the four metered fees. After the clamps above, Deposit
            // is the only term that can be negative.
            ReceiptMain.Total = ReceiptMain.HouseFee + ReceiptMain.Deposit + ReceiptMain.CleanFee + ReceiptMain.ManageFee + ReceiptMain.NetFee + ReceiptMain.ParkingFee + ReceiptMain.HeatingFee
                + ReceiptMain.ElecFee + ReceiptMain.WaterFee + ReceiptMain.HotWaterFee + ReceiptMain.ThreeElecFee;

            // chkSiSheWuRu rounds halves up (away from zero), so 1234.5 becomes 1235 and
            // 1235.5 becomes 1236. When chkSiSheWuRu is unchecked, the total keeps its decimals.
            if (chkSiSheWuRu.Checked)
                ReceiptMain.Total = Math.Round(ReceiptMain.Total, 0, MidpointRounding.AwayFromZero);
            // Without rounding, decimal ToString keeps the scale, so 500 plus 16.0 shows as
            // "516.0". Rounding to zero places shows "516".
            txtTotal.Text = ReceiptMain.Total.ToString();
        }

        #endregion
    }
}

namespace Avatar {
    public partial class FrmEdit : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEdit));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.pnlContainer = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkGetSystemTime = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.deReceiptDate = new DevExpress.XtraEditors.DateEdit();
            this.btnAdd_Print = new DevExpress.XtraEditors.DropDownButton();
            this.pmTemplate = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnEdit = new DevExpress.XtraEditors.DropDownButton();
            this.btnAdd_Preview = new DevExpress.XtraEditors.DropDownButton();
            this.chkSiSheWuRu = new DevExpress.XtraEditors.CheckEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtHeatingFee = new DevExpress.XtraEditors.TextEdit();
            this.deCheckIn = new DevExpress.XtraEditors.DateEdit();
            this.btnClean = new DevExpress.XtraEditors.SimpleButton();
            this.txtTenantPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtTenantIdcard = new DevExpress.XtraEditors.TextEdit();
            this.txtTenantName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbbMainRemark = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtParkingFee = new DevExpress.XtraEditors.TextEdit();
            this.txtThreeElecFee = new DevExpress.XtraEditors.TextEdit();
            this.txtThreeElecPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtThreeElecUse = new DevExpress.XtraEditors.TextEdit();
            this.txtThreeElecLast = new DevExpress.XtraEditors.TextEdit();
            this.txtHotWaterFee = new DevExpress.XtraEditors.TextEdit();
            this.txtHotWaterPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtHotWaterUse = new DevExpress.XtraEditors.TextEdit();
            this.txtHotWaterLast = new DevExpress.XtraEditors.TextEdit();
            this.txtWaterFee = new DevExpress.XtraEditors.TextEdit();
            this.txtWaterPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtWaterUse = new DevExpress.XtraEditors.TextEdit();
            this.txtWaterThis = new DevExpress.XtraEditors.TextEdit();
            this.txtThreeElecThis = new DevExpress.XtraEditors.TextEdit();
            this.txtHotWaterThis = new DevExpress.XtraEditors.TextEdit();
            this.txtWaterLast = new DevExpress.XtraEditors.TextEdit();
            this.txtElecPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtElecFee = new DevExpress.XtraEditors.TextEdit();
            this.txtElecUse = new DevExpress.XtraEditors.TextEdit();
            this.txtElecThis = new DevExpress.XtraEditors.TextEdit();
            this.txtElecLast = new DevExpress.XtraEditors.TextEdit();
            this.txtNetFee = new DevExpress.XtraEditors.TextEdit();
            this.txtCleanFee = new DevExpress.XtraEditors.TextEdit();
            this.txtManageFee = new DevExpress.XtraEditors.TextEdit();
            this.txtDeposit = new DevExpress.XtraEditors.TextEdit();
            this.txtHouseFee = new DevExpress.XtraEditors.TextEdit();
            this.cbbRoomNo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblReceiptNo = new System.Windows.Forms.Label();
            this.cbbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbPaytype = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cbbPayee = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemRoomNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemReceiptNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.tmrSystemTime = new System.Windows.Forms.Timer(this.components);
            this.tedeReceiptTime = new DevExpress.XtraEditors.TimeEdit();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGetSystemTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceiptDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceiptDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSiSheWuRu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeatingFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckIn.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenantPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenantIdcard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenantName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMainRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParkingFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeElecFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeElecPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeElecUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeElecLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHotWaterFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHotWaterPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHotWaterUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHotWaterLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterThis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeElecThis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHotWaterThis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElecPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElecFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElecUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElecThis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElecLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCleanFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManageFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeposit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouseFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRoomNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaytype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPayee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRoomNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReceiptNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedeReceiptTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlContainer.Controls.Add(this.layoutControl1);
            this.pnlContainer.Location = new System.Drawing.Point(14, 12);
            this.pnlContainer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Padding = new System.Windows.Forms.Padding(20);
            this.pnlContainer.Size = new System.Drawing.Size(1238, 960);
            this.pnlContainer.TabIndex = 11;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tedeReceiptTime);
            this.layoutControl1.Controls.Add(this.chkGetSystemTime);
            this.layoutControl1.Controls.Add(this.deReceiptDate);
            this.layoutControl1.Controls.Add(this.btnAdd_Print);
            this.layoutControl1.Controls.Add(this.btnEdit);
            this.layoutControl1.Controls.Add(this.btnAdd_Preview);
            this.layoutControl1.Controls.Add(this.chkSiSheWuRu);
            this.layoutControl1.Controls.Add(this.btnAdd);
            this.layoutControl1.Controls.Add(this.txtHeatingFee);
            this.layoutControl1.Controls.Add(this.deCheckIn);
            this.layoutControl1.Controls.Add(this.btnClean);
            this.layoutControl1.Controls.Add(this.txtTenantPhone);
            this.layoutControl1.Controls.Add(this.txtTenantIdcard);
            this.layoutControl1.Controls.Add(this.txtTenantName);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.cbbMainRemark);
            this.layoutControl1.Controls.Add(this.txtParkingFee);
            this.layoutControl1.Controls.Add(this.txtThreeElecFee);
            this.layoutControl1.Controls.Add(this.txtThreeElecPrice);
            this.layoutControl1.Controls.Add(this.txtThreeElecUse);
            this.layoutControl1.Controls.Add(this.txtThreeElecLast);
            this.layoutControl1.Controls.Add(this.txtHotWaterFee);
            this.layoutControl1.Controls.Add(this.txtHotWaterPrice);
            this.layoutControl1.Controls.Add(this.txtHotWaterUse);
            this.layoutControl1.Controls.Add(this.txtHotWaterLast);
            this.layoutControl1.Controls.Add(this.txtWaterFee);
            this.layoutControl1.Controls.Add(this.txtWaterPrice);
            this.layoutControl1.Controls.Add(this.txtWaterUse);
            this.layoutControl1.Controls.Add(this.txtWaterThis);
            this.layoutControl1.Controls.Add(this.txtThreeElecThis);
            this.layoutControl1.Controls.Add(this.txtHotWaterThis);
            this.layoutControl1.Controls.Add(this.txtWaterLast);
            this.layoutControl1.Controls.Add(this.txtElecPrice);
            this.layoutControl1.Controls.Add(this.txtElecFee);
            this.layoutControl1.Controls.Add(this.txtElecUse);
            this.layoutControl1.Controls.Add(this.txtElecThis);
            this.layoutControl1.Controls.Add(this.txtElecLast);
            this.layoutControl1.Controls.Add(this.txtNetFee);
            this.layoutControl1.Controls.Add(this.txtCleanFee);
            this.layoutControl1.Controls.Add(this.txtManageFee);
            this.layoutControl1.Controls.Add(this.txtDeposit);
            this.layoutControl1.Controls.Add(this.txtHouseFee);
            this.layoutControl1.Controls.Add(this.cbbRoomNo);
            this.layoutControl1.Controls.Add(this.lblReceiptNo);
            this.layoutControl1.Controls.Add(this.cbbStatus);
            this.layoutControl1.Controls.Add(this.cbbPaytype);
            this.layoutControl1.Controls.Add(this.cbbPayee);
            this.layoutControl1.Controls.Add(this.txtTotal);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(22, 22);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(390, 440, 812, 500);
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(1194, 916);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl2";
            // 
            // chkGetSystemTime
            // 
            this.chkGetSystemTime.Location = new System.Drawing.Point(882, 694);
            this.chkGetSystemTime.MenuManager = this.barManager1;
            this.chkGetSystemTime.Name = "chkGetSystemTime";
            this.chkGetSystemTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkGetSystemTime.Properties.Appearance.Options.UseFont = true;
            this.chkGetSystemTime.Properties.Caption = "获取系统时间";
            this.chkGetSystemTime.Size = new System.Drawing.Size(288, 45);
            this.chkGetSystemTime.StyleController = this.layoutControl1;
            this.chkGetSystemTime.TabIndex = 108;
            this.chkGetSystemTime.CheckedChanged += new System.EventHandler(this.chkGetSystemTime_CheckedChanged);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(1304, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 966);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1304, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 966);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1304, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 966);
            // 
            // deReceiptDate
            // 
            this.deReceiptDate.EditValue = null;
            this.deReceiptDate.Location = new System.Drawing.Point(124, 694);
            this.deReceiptDate.MenuManager = this.barManager1;
            this.deReceiptDate.Name = "deReceiptDate";
            this.deReceiptDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.deReceiptDate.Properties.Appearance.Options.UseFont = true;
            this.deReceiptDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReceiptDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReceiptDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.deReceiptDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.deReceiptDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.deReceiptDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.deReceiptDate.Size = new System.Drawing.Size(387, 46);
            this.deReceiptDate.StyleController = this.layoutControl1;
            this.deReceiptDate.TabIndex = 107;
            // 
            // btnAdd_Print
            // 
            this.btnAdd_Print.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnAdd_Print.Appearance.Options.UseFont = true;
            this.btnAdd_Print.DropDownControl = this.pmTemplate;
            this.btnAdd_Print.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd_Print.ImageOptions.Image")));
            this.btnAdd_Print.Location = new System.Drawing.Point(949, 15);
            this.btnAdd_Print.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd_Print.MaximumSize = new System.Drawing.Size(0, 50);
            this.btnAdd_Print.MinimumSize = new System.Drawing.Size(0, 50);
            this.btnAdd_Print.Name = "btnAdd_Print";
            this.btnAdd_Print.Size = new System.Drawing.Size(230, 50);
            this.btnAdd_Print.StyleController = this.layoutControl1;
            this.btnAdd_Print.TabIndex = 11;
            this.btnAdd_Print.Text = "开单并打印";
            this.btnAdd_Print.ShowDropDownControl += new DevExpress.XtraEditors.ShowDropDownControlEventHandler(this.btnAdd_Print_ShowDropDownControl);
            this.btnAdd_Print.Click += new System.EventHandler(this.btnAdd_Print_Click);
            // 
            // pmTemplate
            // 
            this.pmTemplate.Manager = this.barManager1;
            this.pmTemplate.MenuCaption = "选择模板";
            this.pmTemplate.Name = "pmTemplate";
            this.pmTemplate.ShowCaption = true;
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Enabled = false;
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.Location = new System.Drawing.Point(249, 15);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.MaximumSize = new System.Drawing.Size(0, 50);
            this.btnEdit.MinimumSize = new System.Drawing.Size(0, 50);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(229, 50);
            this.btnEdit.StyleController = this.layoutControl1;
            this.btnEdit.TabIndex = 13;
            this.btnEdit.Text = "修改";
            this.btnEdit.ShowDropDownControl += new DevExpress.XtraEditors.ShowDropDownControlEventHandler(this.btnEdit_ShowDropDownControl);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd_Preview
            // 
            this.btnAdd_Preview.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnAdd_Preview.Appearance.Options.UseFont = true;
            this.btnAdd_Preview.DropDownControl = this.pmTemplate;
            this.btnAdd_Preview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd_Preview.ImageOptions.Image")));
            this.btnAdd_Preview.Location = new System.Drawing.Point(716, 15);
            this.btnAdd_Preview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd_Preview.MaximumSize = new System.Drawing.Size(0, 50);
            this.btnAdd_Preview.MinimumSize = new System.Drawing.Size(0, 50);
            this.btnAdd_Preview.Name = "btnAdd_Preview";
            this.btnAdd_Preview.Size = new System.Drawing.Size(229, 50);
            this.btnAdd_Preview.StyleController = this.layoutControl1;
            this.btnAdd_Preview.TabIndex = 10;
            this.btnAdd_Preview.Text = "开单并预览";
            this.btnAdd_Preview.ShowDropDownControl += new DevExpress.XtraEditors.ShowDropDownControlEventHandler(this.btnAdd_Preview_ShowDropDownControl);
            this.btnAdd_Preview.Click += new System.EventHandler(this.btnAdd_Preview_Click);
            // 
            // chkSiSheWuRu
            // 
            this.chkSiSheWuRu.EditValue = true;
            this.chkSiSheWuRu.Location = new System.Drawing.Point(884, 642);
            this.chkSiSheWuRu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkSiSheWuRu.Name = "chkSiSheWuRu";
            this.chkSiSheWuRu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.chkSiSheWuRu.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.chkSiSheWuRu.Properties.Appearance.Options.UseFont = true;
            this.chkSiSheWuRu.Properties.Appearance.Options.UseForeColor = true;
            this.chkSiSheWuRu.Properties.Appearance.Options.UseTextOptions = true;
            this.chkSiSheWuRu.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.chkSiSheWuRu.Properties.Caption = "四舍五入取整";
            this.chkSiSheWuRu.Size = new System.Drawing.Size(284, 45);
            this.chkSiSheWuRu.StyleController = this.layoutControl1;
            this.chkSiSheWuRu.TabIndex = 106;
            this.chkSiSheWuRu.CheckedChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageOptions.Image")));
            this.btnAdd.Location = new System.Drawing.Point(482, 15);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.MaximumSize = new System.Drawing.Size(0, 50);
            this.btnAdd.MinimumSize = new System.Drawing.Size(0, 50);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(230, 50);
            this.btnAdd.StyleController = this.layoutControl1;
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "开单";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtHeatingFee
            // 
            this.txtHeatingFee.EditValue = "0";
            this.txtHeatingFee.Location = new System.Drawing.Point(428, 274);
            this.txtHeatingFee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHeatingFee.Name = "txtHeatingFee";
            this.txtHeatingFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtHeatingFee.Properties.Appearance.Options.UseFont = true;
            this.txtHeatingFee.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHeatingFee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtHeatingFee.Size = new System.Drawing.Size(153, 30);
            this.txtHeatingFee.StyleController = this.layoutControl1;
            this.txtHeatingFee.TabIndex = 105;
            this.txtHeatingFee.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtHeatingFee.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtHeatingFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // deCheckIn
            // 
            this.deCheckIn.EditValue = null;
            this.deCheckIn.Location = new System.Drawing.Point(722, 274);
            this.deCheckIn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.deCheckIn.Name = "deCheckIn";
            this.deCheckIn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.deCheckIn.Properties.Appearance.Options.UseFont = true;
            this.deCheckIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCheckIn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCheckIn.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.deCheckIn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.deCheckIn.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.deCheckIn.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.deCheckIn.Size = new System.Drawing.Size(152, 30);
            this.deCheckIn.StyleController = this.layoutControl1;
            this.deCheckIn.TabIndex = 104;
            // 
            // btnClean
            // 
            this.btnClean.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnClean.Appearance.Options.UseFont = true;
            this.btnClean.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClean.ImageOptions.Image")));
            this.btnClean.Location = new System.Drawing.Point(15, 15);
            this.btnClean.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClean.MaximumSize = new System.Drawing.Size(0, 50);
            this.btnClean.MinimumSize = new System.Drawing.Size(0, 50);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(230, 50);
            this.btnClean.StyleController = this.layoutControl1;
            this.btnClean.TabIndex = 7;
            this.btnClean.Text = "清空";
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // txtTenantPhone
            // 
            this.txtTenantPhone.Location = new System.Drawing.Point(722, 236);
            this.txtTenantPhone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTenantPhone.Name = "txtTenantPhone";
            this.txtTenantPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTenantPhone.Properties.Appearance.Options.UseFont = true;
            this.txtTenantPhone.Size = new System.Drawing.Size(152, 30);
            this.txtTenantPhone.StyleController = this.layoutControl1;
            this.txtTenantPhone.TabIndex = 103;
            // 
            // txtTenantIdcard
            // 
            this.txtTenantIdcard.Location = new System.Drawing.Point(722, 198);
            this.txtTenantIdcard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTenantIdcard.Name = "txtTenantIdcard";
            this.txtTenantIdcard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTenantIdcard.Properties.Appearance.Options.UseFont = true;
            this.txtTenantIdcard.Size = new System.Drawing.Size(152, 30);
            this.txtTenantIdcard.StyleController = this.layoutControl1;
            this.txtTenantIdcard.TabIndex = 102;
            // 
            // txtTenantName
            // 
            this.txtTenantName.Location = new System.Drawing.Point(722, 160);
            this.txtTenantName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTenantName.Name = "txtTenantName";
            this.txtTenantName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTenantName.Properties.Appearance.Options.UseFont = true;
            this.txtTenantName.Size = new System.Drawing.Size(152, 30);
            this.txtTenantName.StyleController = this.layoutControl1;
            this.txtTenantName.TabIndex = 101;
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(123, 72);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(880, 32);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 100;
            this.labelControl1.Text = "切换房间号码，将自动获取上次的收费记录，如<color=red>房租、押金、电表底数、水表底数、" +
    "水电单价</color>等数据";
            // 
            // cbbMainRemark
            // 
            this.cbbMainRemark.Location = new System.Drawing.Point(126, 746);
            this.cbbMainRemark.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbbMainRemark.Name = "cbbMainRemark";
            this.cbbMainRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.cbbMainRemark.Properties.Appearance.Options.UseFont = true;
            this.cbbMainRemark.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 20F);
            this.cbbMainRemark.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbbMainRemark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMainRemark.Size = new System.Drawing.Size(1042, 46);
            this.cbbMainRemark.StyleController = this.layoutControl1;
            this.cbbMainRemark.TabIndex = 99;
            // 
            // txtParkingFee
            // 
            this.txtParkingFee.EditValue = "0";
            this.txtParkingFee.Location = new System.Drawing.Point(428, 236);
            this.txtParkingFee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtParkingFee.Name = "txtParkingFee";
            this.txtParkingFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtParkingFee.Properties.Appearance.Options.UseFont = true;
            this.txtParkingFee.Properties.Appearance.Options.UseTextOptions = true;
            this.txtParkingFee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtParkingFee.Size = new System.Drawing.Size(153, 30);
            this.txtParkingFee.StyleController = this.layoutControl1;
            this.txtParkingFee.TabIndex = 98;
            this.txtParkingFee.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtParkingFee.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtParkingFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtThreeElecFee
            // 
            this.txtThreeElecFee.EditValue = "0";
            this.txtThreeElecFee.Location = new System.Drawing.Point(1015, 534);
            this.txtThreeElecFee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtThreeElecFee.Name = "txtThreeElecFee";
            this.txtThreeElecFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtThreeElecFee.Properties.Appearance.Options.UseFont = true;
            this.txtThreeElecFee.Properties.Appearance.Options.UseTextOptions = true;
            this.txtThreeElecFee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtThreeElecFee.Size = new System.Drawing.Size(153, 30);
            this.txtThreeElecFee.StyleController = this.layoutControl1;
            this.txtThreeElecFee.TabIndex = 97;
            this.txtThreeElecFee.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtThreeElecFee.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtThreeElecFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtThreeElecPrice
            // 
            this.txtThreeElecPrice.EditValue = "0";
            this.txtThreeElecPrice.Location = new System.Drawing.Point(1015, 496);
            this.txtThreeElecPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtThreeElecPrice.Name = "txtThreeElecPrice";
            this.txtThreeElecPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtThreeElecPrice.Properties.Appearance.Options.UseFont = true;
            this.txtThreeElecPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtThreeElecPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtThreeElecPrice.Size = new System.Drawing.Size(153, 30);
            this.txtThreeElecPrice.StyleController = this.layoutControl1;
            this.txtThreeElecPrice.TabIndex = 96;
            this.txtThreeElecPrice.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtThreeElecPrice.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtThreeElecPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtThreeElecUse
            // 
            this.txtThreeElecUse.EditValue = "0";
            this.txtThreeElecUse.Location = new System.Drawing.Point(1015, 458);
            this.txtThreeElecUse.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtThreeElecUse.Name = "txtThreeElecUse";
            this.txtThreeElecUse.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtThreeElecUse.Properties.Appearance.Options.UseFont = true;
            this.txtThreeElecUse.Properties.Appearance.Options.UseTextOptions = true;
            this.txtThreeElecUse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtThreeElecUse.Size = new System.Drawing.Size(153, 30);
            this.txtThreeElecUse.StyleController = this.layoutControl1;
            this.txtThreeElecUse.TabIndex = 95;
            this.txtThreeElecUse.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtThreeElecUse.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtThreeElecUse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtThreeElecLast
            // 
            this.txtThreeElecLast.EditValue = "0";
            this.txtThreeElecLast.Location = new System.Drawing.Point(1015, 420);
            this.txtThreeElecLast.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtThreeElecLast.Name = "txtThreeElecLast";
            this.txtThreeElecLast.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtThreeElecLast.Properties.Appearance.Options.UseFont = true;
            this.txtThreeElecLast.Properties.Appearance.Options.UseTextOptions = true;
            this.txtThreeElecLast.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtThreeElecLast.Size = new System.Drawing.Size(153, 30);
            this.txtThreeElecLast.StyleController = this.layoutControl1;
            this.txtThreeElecLast.TabIndex = 94;
            this.txtThreeElecLast.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtThreeElecLast.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtThreeElecLast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtHotWaterFee
            // 
            this.txtHotWaterFee.EditValue = "0";
            this.txtHotWaterFee.Location = new System.Drawing.Point(722, 534);
            this.txtHotWaterFee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHotWaterFee.Name = "txtHotWaterFee";
            this.txtHotWaterFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtHotWaterFee.Properties.Appearance.Options.UseFont = true;
            this.txtHotWaterFee.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHotWaterFee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtHotWaterFee.Size = new System.Drawing.Size(152, 30);
            this.txtHotWaterFee.StyleController = this.layoutControl1;
            this.txtHotWaterFee.TabIndex = 93;
            this.txtHotWaterFee.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtHotWaterFee.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtHotWaterFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtHotWaterPrice
            // 
            this.txtHotWaterPrice.EditValue = "0";
            this.txtHotWaterPrice.Location = new System.Drawing.Point(722, 496);
            this.txtHotWaterPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHotWaterPrice.Name = "txtHotWaterPrice";
            this.txtHotWaterPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtHotWaterPrice.Properties.Appearance.Options.UseFont = true;
            this.txtHotWaterPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHotWaterPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtHotWaterPrice.Size = new System.Drawing.Size(152, 30);
            this.txtHotWaterPrice.StyleController = this.layoutControl1;
            this.txtHotWaterPrice.TabIndex = 92;
            this.txtHotWaterPrice.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtHotWaterPrice.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtHotWaterPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtHotWaterUse
            // 
            this.txtHotWaterUse.EditValue = "0";
            this.txtHotWaterUse.Location = new System.Drawing.Point(722, 458);
            this.txtHotWaterUse.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHotWaterUse.Name = "txtHotWaterUse";
            this.txtHotWaterUse.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtHotWaterUse.Properties.Appearance.Options.UseFont = true;
            this.txtHotWaterUse.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHotWaterUse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtHotWaterUse.Size = new System.Drawing.Size(152, 30);
            this.txtHotWaterUse.StyleController = this.layoutControl1;
            this.txtHotWaterUse.TabIndex = 91;
            this.txtHotWaterUse.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtHotWaterUse.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtHotWaterUse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtHotWaterLast
            // 
            this.txtHotWaterLast.EditValue = "0";
            this.txtHotWaterLast.Location = new System.Drawing.Point(722, 420);
            this.txtHotWaterLast.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHotWaterLast.Name = "txtHotWaterLast";
            this.txtHotWaterLast.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtHotWaterLast.Properties.Appearance.Options.UseFont = true;
            this.txtHotWaterLast.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHotWaterLast.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtHotWaterLast.Size = new System.Drawing.Size(152, 30);
            this.txtHotWaterLast.StyleController = this.layoutControl1;
            this.txtHotWaterLast.TabIndex = 90;
            this.txtHotWaterLast.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtHotWaterLast.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtHotWaterLast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtWaterFee
            // 
            this.txtWaterFee.EditValue = "0";
            this.txtWaterFee.Location = new System.Drawing.Point(428, 534);
            this.txtWaterFee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWaterFee.Name = "txtWaterFee";
            this.txtWaterFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWaterFee.Properties.Appearance.Options.UseFont = true;
            this.txtWaterFee.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWaterFee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWaterFee.Size = new System.Drawing.Size(153, 30);
            this.txtWaterFee.StyleController = this.layoutControl1;
            this.txtWaterFee.TabIndex = 89;
            this.txtWaterFee.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtWaterFee.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtWaterFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtWaterPrice
            // 
            this.txtWaterPrice.EditValue = "0";
            this.txtWaterPrice.Location = new System.Drawing.Point(428, 496);
            this.txtWaterPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWaterPrice.Name = "txtWaterPrice";
            this.txtWaterPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWaterPrice.Properties.Appearance.Options.UseFont = true;
            this.txtWaterPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWaterPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWaterPrice.Size = new System.Drawing.Size(153, 30);
            this.txtWaterPrice.StyleController = this.layoutControl1;
            this.txtWaterPrice.TabIndex = 88;
            this.txtWaterPrice.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtWaterPrice.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtWaterPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtWaterUse
            // 
            this.txtWaterUse.EditValue = "0";
            this.txtWaterUse.Location = new System.Drawing.Point(428, 458);
            this.txtWaterUse.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWaterUse.Name = "txtWaterUse";
            this.txtWaterUse.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWaterUse.Properties.Appearance.Options.UseFont = true;
            this.txtWaterUse.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWaterUse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWaterUse.Size = new System.Drawing.Size(153, 30);
            this.txtWaterUse.StyleController = this.layoutControl1;
            this.txtWaterUse.TabIndex = 87;
            this.txtWaterUse.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtWaterUse.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtWaterUse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtWaterThis
            // 
            this.txtWaterThis.EditValue = "0";
            this.txtWaterThis.Location = new System.Drawing.Point(428, 382);
            this.txtWaterThis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWaterThis.Name = "txtWaterThis";
            this.txtWaterThis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtWaterThis.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtWaterThis.Properties.Appearance.Options.UseFont = true;
            this.txtWaterThis.Properties.Appearance.Options.UseForeColor = true;
            this.txtWaterThis.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWaterThis.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWaterThis.Size = new System.Drawing.Size(153, 30);
            this.txtWaterThis.StyleController = this.layoutControl1;
            this.txtWaterThis.TabIndex = 86;
            this.txtWaterThis.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtWaterThis.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtWaterThis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtThreeElecThis
            // 
            this.txtThreeElecThis.EditValue = "0";
            this.txtThreeElecThis.Location = new System.Drawing.Point(1015, 382);
            this.txtThreeElecThis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtThreeElecThis.Name = "txtThreeElecThis";
            this.txtThreeElecThis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtThreeElecThis.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtThreeElecThis.Properties.Appearance.Options.UseFont = true;
            this.txtThreeElecThis.Properties.Appearance.Options.UseForeColor = true;
            this.txtThreeElecThis.Properties.Appearance.Options.UseTextOptions = true;
            this.txtThreeElecThis.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtThreeElecThis.Size = new System.Drawing.Size(153, 30);
            this.txtThreeElecThis.StyleController = this.layoutControl1;
            this.txtThreeElecThis.TabIndex = 85;
            this.txtThreeElecThis.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtThreeElecThis.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtThreeElecThis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtHotWaterThis
            // 
            this.txtHotWaterThis.EditValue = "0";
            this.txtHotWaterThis.Location = new System.Drawing.Point(722, 382);
            this.txtHotWaterThis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHotWaterThis.Name = "txtHotWaterThis";
            this.txtHotWaterThis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtHotWaterThis.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtHotWaterThis.Properties.Appearance.Options.UseFont = true;
            this.txtHotWaterThis.Properties.Appearance.Options.UseForeColor = true;
            this.txtHotWaterThis.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHotWaterThis.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtHotWaterThis.Size = new System.Drawing.Size(152, 30);
            this.txtHotWaterThis.StyleController = this.layoutControl1;
            this.txtHotWaterThis.TabIndex = 84;
            this.txtHotWaterThis.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtHotWaterThis.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtHotWaterThis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtWaterLast
            // 
            this.txtWaterLast.EditValue = "0";
            this.txtWaterLast.Location = new System.Drawing.Point(428, 420);
            this.txtWaterLast.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWaterLast.Name = "txtWaterLast";
            this.txtWaterLast.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWaterLast.Properties.Appearance.Options.UseFont = true;
            this.txtWaterLast.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWaterLast.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWaterLast.Size = new System.Drawing.Size(153, 30);
            this.txtWaterLast.StyleController = this.layoutControl1;
            this.txtWaterLast.TabIndex = 83;
            this.txtWaterLast.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtWaterLast.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtWaterLast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtElecPrice
            // 
            this.txtElecPrice.EditValue = "0";
            this.txtElecPrice.Location = new System.Drawing.Point(126, 496);
            this.txtElecPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtElecPrice.Name = "txtElecPrice";
            this.txtElecPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtElecPrice.Properties.Appearance.Options.UseFont = true;
            this.txtElecPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtElecPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtElecPrice.Size = new System.Drawing.Size(161, 30);
            this.txtElecPrice.StyleController = this.layoutControl1;
            this.txtElecPrice.TabIndex = 82;
            this.txtElecPrice.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtElecPrice.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtElecPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtElecFee
            // 
            this.txtElecFee.EditValue = "0";
            this.txtElecFee.Location = new System.Drawing.Point(126, 534);
            this.txtElecFee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtElecFee.Name = "txtElecFee";
            this.txtElecFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtElecFee.Properties.Appearance.Options.UseFont = true;
            this.txtElecFee.Properties.Appearance.Options.UseTextOptions = true;
            this.txtElecFee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtElecFee.Size = new System.Drawing.Size(161, 30);
            this.txtElecFee.StyleController = this.layoutControl1;
            this.txtElecFee.TabIndex = 81;
            this.txtElecFee.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtElecFee.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtElecFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtElecUse
            // 
            this.txtElecUse.EditValue = "0";
            this.txtElecUse.Location = new System.Drawing.Point(126, 458);
            this.txtElecUse.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtElecUse.Name = "txtElecUse";
            this.txtElecUse.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtElecUse.Properties.Appearance.Options.UseFont = true;
            this.txtElecUse.Properties.Appearance.Options.UseTextOptions = true;
            this.txtElecUse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtElecUse.Size = new System.Drawing.Size(161, 30);
            this.txtElecUse.StyleController = this.layoutControl1;
            this.txtElecUse.TabIndex = 80;
            this.txtElecUse.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtElecUse.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtElecUse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtElecThis
            // 
            this.txtElecThis.EditValue = "0";
            this.txtElecThis.Location = new System.Drawing.Point(126, 382);
            this.txtElecThis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtElecThis.Name = "txtElecThis";
            this.txtElecThis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtElecThis.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtElecThis.Properties.Appearance.Options.UseFont = true;
            this.txtElecThis.Properties.Appearance.Options.UseForeColor = true;
            this.txtElecThis.Properties.Appearance.Options.UseTextOptions = true;
            this.txtElecThis.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtElecThis.Size = new System.Drawing.Size(161, 30);
            this.txtElecThis.StyleController = this.layoutControl1;
            this.txtElecThis.TabIndex = 79;
            this.txtElecThis.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtElecThis.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtElecThis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtElecLast
            // 
            this.txtElecLast.EditValue = "0";
            this.txtElecLast.Location = new System.Drawing.Point(126, 420);
            this.txtElecLast.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtElecLast.Name = "txtElecLast";
            this.txtElecLast.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtElecLast.Properties.Appearance.Options.UseFont = true;
            this.txtElecLast.Properties.Appearance.Options.UseTextOptions = true;
            this.txtElecLast.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtElecLast.Size = new System.Drawing.Size(161, 30);
            this.txtElecLast.StyleController = this.layoutControl1;
            this.txtElecLast.TabIndex = 78;
            this.txtElecLast.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtElecLast.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtElecLast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtNetFee
            // 
            this.txtNetFee.EditValue = "0";
            this.txtNetFee.Location = new System.Drawing.Point(126, 274);
            this.txtNetFee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNetFee.Name = "txtNetFee";
            this.txtNetFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtNetFee.Properties.Appearance.Options.UseFont = true;
            this.txtNetFee.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNetFee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNetFee.Size = new System.Drawing.Size(161, 30);
            this.txtNetFee.StyleController = this.layoutControl1;
            this.txtNetFee.TabIndex = 9;
            this.txtNetFee.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtNetFee.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtNetFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtCleanFee
            // 
            this.txtCleanFee.EditValue = "0";
            this.txtCleanFee.Location = new System.Drawing.Point(428, 160);
            this.txtCleanFee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCleanFee.Name = "txtCleanFee";
            this.txtCleanFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtCleanFee.Properties.Appearance.Options.UseFont = true;
            this.txtCleanFee.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCleanFee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCleanFee.Size = new System.Drawing.Size(153, 30);
            this.txtCleanFee.StyleController = this.layoutControl1;
            this.txtCleanFee.TabIndex = 8;
            this.txtCleanFee.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtCleanFee.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtCleanFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtManageFee
            // 
            this.txtManageFee.EditValue = "0";
            this.txtManageFee.Location = new System.Drawing.Point(428, 198);
            this.txtManageFee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtManageFee.Name = "txtManageFee";
            this.txtManageFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtManageFee.Properties.Appearance.Options.UseFont = true;
            this.txtManageFee.Properties.Appearance.Options.UseTextOptions = true;
            this.txtManageFee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtManageFee.Size = new System.Drawing.Size(153, 30);
            this.txtManageFee.StyleController = this.layoutControl1;
            this.txtManageFee.TabIndex = 7;
            this.txtManageFee.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtManageFee.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtManageFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtDeposit
            // 
            this.txtDeposit.EditValue = "0";
            this.txtDeposit.Location = new System.Drawing.Point(126, 236);
            this.txtDeposit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDeposit.Properties.Appearance.Options.UseFont = true;
            this.txtDeposit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDeposit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDeposit.Size = new System.Drawing.Size(161, 30);
            this.txtDeposit.StyleController = this.layoutControl1;
            this.txtDeposit.TabIndex = 6;
            this.txtDeposit.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtDeposit.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtDeposit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // txtHouseFee
            // 
            this.txtHouseFee.EditValue = "0";
            this.txtHouseFee.Location = new System.Drawing.Point(126, 198);
            this.txtHouseFee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHouseFee.Name = "txtHouseFee";
            this.txtHouseFee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtHouseFee.Properties.Appearance.Options.UseFont = true;
            this.txtHouseFee.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHouseFee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtHouseFee.Size = new System.Drawing.Size(161, 30);
            this.txtHouseFee.StyleController = this.layoutControl1;
            this.txtHouseFee.TabIndex = 5;
            this.txtHouseFee.TextChanged += new System.EventHandler(this.txtHouseFee_TextChanged);
            this.txtHouseFee.Click += new System.EventHandler(this.txtHouseFee_Click);
            this.txtHouseFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // cbbRoomNo
            // 
            this.cbbRoomNo.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbbRoomNo.Location = new System.Drawing.Point(126, 160);
            this.cbbRoomNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbbRoomNo.Name = "cbbRoomNo";
            this.cbbRoomNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.cbbRoomNo.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.cbbRoomNo.Properties.Appearance.Options.UseFont = true;
            this.cbbRoomNo.Properties.Appearance.Options.UseForeColor = true;
            this.cbbRoomNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRoomNo.Properties.NullText = "";
            this.cbbRoomNo.Properties.PopupView = this.gridLookUpEdit1View;
            this.cbbRoomNo.Size = new System.Drawing.Size(161, 30);
            this.cbbRoomNo.StyleController = this.layoutControl1;
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.Text = "提示";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "如果下拉列表为空，请先增加或批量导入<color=red>房间信息</color>";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.cbbRoomNo.SuperTip = superToolTip1;
            this.cbbRoomNo.TabIndex = 4;
            this.cbbRoomNo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.cbbRoomNo.EditValueChanged += new System.EventHandler(this.cbbRoomNo_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lblReceiptNo
            // 
            this.lblReceiptNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblReceiptNo.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReceiptNo.ForeColor = System.Drawing.Color.Red;
            this.lblReceiptNo.Location = new System.Drawing.Point(1015, 160);
            this.lblReceiptNo.MaximumSize = new System.Drawing.Size(0, 30);
            this.lblReceiptNo.MinimumSize = new System.Drawing.Size(0, 30);
            this.lblReceiptNo.Name = "lblReceiptNo";
            this.lblReceiptNo.Size = new System.Drawing.Size(153, 30);
            this.lblReceiptNo.TabIndex = 40;
            this.lblReceiptNo.Text = "000001";
            this.lblReceiptNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbStatus
            // 
            this.cbbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbStatus.Location = new System.Drawing.Point(1015, 198);
            this.cbbStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbbStatus.Properties.Appearance.Options.UseFont = true;
            this.cbbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStatus.Size = new System.Drawing.Size(153, 30);
            this.cbbStatus.StyleController = this.layoutControl1;
            this.cbbStatus.TabIndex = 20;
            // 
            // cbbPaytype
            // 
            this.cbbPaytype.EditValue = "";
            this.cbbPaytype.Location = new System.Drawing.Point(1015, 236);
            this.cbbPaytype.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbbPaytype.Name = "cbbPaytype";
            this.cbbPaytype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbbPaytype.Properties.Appearance.Options.UseFont = true;
            this.cbbPaytype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPaytype.Size = new System.Drawing.Size(153, 30);
            this.cbbPaytype.StyleController = this.layoutControl1;
            this.cbbPaytype.TabIndex = 39;
            // 
            // cbbPayee
            // 
            this.cbbPayee.Location = new System.Drawing.Point(1015, 274);
            this.cbbPayee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbbPayee.Name = "cbbPayee";
            this.cbbPayee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbbPayee.Properties.Appearance.Options.UseFont = true;
            this.cbbPayee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPayee.Size = new System.Drawing.Size(153, 30);
            this.cbbPayee.StyleController = this.layoutControl1;
            this.cbbPayee.TabIndex = 75;
            // 
            // txtTotal
            // 
            this.txtTotal.EditValue = "0";
            this.txtTotal.Location = new System.Drawing.Point(126, 642);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.txtTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotal.Properties.Appearance.Options.UseFont = true;
            this.txtTotal.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotal.Size = new System.Drawing.Size(750, 46);
            this.txtTotal.StyleController = this.layoutControl1;
            this.txtTotal.TabIndex = 52;
            this.txtTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHouseFee_KeyPress);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup3,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup7,
            this.layoutControlGroup8,
            this.layoutControlGroup11,
            this.layoutControlItem1,
            this.layoutControlGroup9,
            this.layoutControlGroup10,
            this.layoutControlGroup12});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1194, 916);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemRoomNo,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem11});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(293, 214);
            this.layoutControlGroup4.Text = "房租信息1";
            // 
            // itemRoomNo
            // 
            this.itemRoomNo.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.itemRoomNo.AppearanceItemCaption.Options.UseForeColor = true;
            this.itemRoomNo.Control = this.cbbRoomNo;
            this.itemRoomNo.Location = new System.Drawing.Point(0, 0);
            this.itemRoomNo.Name = "itemRoomNo";
            this.itemRoomNo.OptionsToolTip.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
            this.itemRoomNo.OptionsToolTip.IconToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.itemRoomNo.OptionsToolTip.ToolTip = "<color=red>点击我刷新下拉表格数据</color>";
            this.itemRoomNo.Size = new System.Drawing.Size(269, 38);
            this.itemRoomNo.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.itemRoomNo.Text = "房间号码";
            this.itemRoomNo.TextSize = new System.Drawing.Size(97, 18);
            this.itemRoomNo.Click += new System.EventHandler(this.itemRoomNo_Click);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtHouseFee;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(269, 38);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem5.Text = "房租";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtDeposit;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(269, 38);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem6.Text = "押金";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtNetFee;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(269, 38);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem11.Text = "网费";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemReceiptNo,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16});
            this.layoutControlGroup3.Location = new System.Drawing.Point(880, 96);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(294, 214);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(11, 2, 2, 2);
            this.layoutControlGroup3.Text = "单据信息";
            // 
            // itemReceiptNo
            // 
            this.itemReceiptNo.Control = this.lblReceiptNo;
            this.itemReceiptNo.CustomizationFormText = "单据编号";
            this.itemReceiptNo.Location = new System.Drawing.Point(0, 0);
            this.itemReceiptNo.Name = "itemReceiptNo";
            this.itemReceiptNo.Size = new System.Drawing.Size(261, 38);
            this.itemReceiptNo.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.itemReceiptNo.Text = "单据编号";
            this.itemReceiptNo.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.cbbStatus;
            this.layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem14.CustomizationFormText = "单据状态";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem14.Text = "单据状态";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.cbbPaytype;
            this.layoutControlItem15.CustomizationFormText = "收款方式";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem15.Text = "收款方式";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.cbbPayee;
            this.layoutControlItem16.CustomizationFormText = "收款人";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem16.Text = "收款人";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup5.CaptionImageOptions.Image")));
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem18,
            this.layoutControlItem21});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 310);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(293, 260);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlGroup5.Text = "电费";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtElecLast;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(269, 38);
            this.layoutControlItem20.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem20.Text = "上月";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtElecUse;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(269, 38);
            this.layoutControlItem22.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem22.Text = "实用";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtElecFee;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(269, 38);
            this.layoutControlItem23.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem23.Text = "金额";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtElecPrice;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(269, 38);
            this.layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem18.Text = "单价";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtElecThis;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(269, 38);
            this.layoutControlItem21.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem21.Text = "本月";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup6.CaptionImageOptions.Image")));
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem26});
            this.layoutControlGroup6.Location = new System.Drawing.Point(293, 310);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(294, 260);
            this.layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(11, 2, 10, 2);
            this.layoutControlGroup6.Text = "水费";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtWaterLast;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem19.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem19.Text = "上月";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtWaterUse;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem27.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem27.Text = "实用";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.txtWaterPrice;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem28.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem28.Text = "单价";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtWaterFee;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem29.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem29.Text = "金额";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtWaterThis;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem26.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem26.Text = "本月";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup7.CaptionImageOptions.Image")));
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33});
            this.layoutControlGroup7.Location = new System.Drawing.Point(587, 310);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(293, 260);
            this.layoutControlGroup7.Spacing = new DevExpress.XtraLayout.Utils.Padding(11, 2, 10, 2);
            this.layoutControlGroup7.Text = "热水费";
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtHotWaterThis;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(260, 38);
            this.layoutControlItem24.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem24.Text = "本月";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtHotWaterLast;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(260, 38);
            this.layoutControlItem30.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem30.Text = "上月";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.txtHotWaterUse;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(260, 38);
            this.layoutControlItem31.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem31.Text = "实用";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.txtHotWaterPrice;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(260, 38);
            this.layoutControlItem32.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem32.Text = "单价";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.txtHotWaterFee;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(260, 38);
            this.layoutControlItem33.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem33.Text = "金额";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup8.CaptionImageOptions.Image")));
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37});
            this.layoutControlGroup8.Location = new System.Drawing.Point(880, 310);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(294, 260);
            this.layoutControlGroup8.Spacing = new DevExpress.XtraLayout.Utils.Padding(11, 2, 10, 2);
            this.layoutControlGroup8.Text = "三相电费";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtThreeElecThis;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem25.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem25.Text = "本月";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.txtThreeElecLast;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem34.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem34.Text = "上月";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.txtThreeElecUse;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem35.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem35.Text = "实用";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.txtThreeElecPrice;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem36.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem36.Text = "单价";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.txtThreeElecFee;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem37.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem37.Text = "金额";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup11.CaptionImageOptions.Image")));
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem39,
            this.layoutControlItem17,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 570);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(1174, 326);
            this.layoutControlGroup11.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlGroup11.Text = "合计";
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.cbbMainRemark;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(1150, 152);
            this.layoutControlItem39.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem39.Text = "收据备注";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtTotal;
            this.layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem17.CustomizationFormText = "合计金额";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(858, 54);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem17.Text = "合计金额";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.chkSiSheWuRu;
            this.layoutControlItem43.Location = new System.Drawing.Point(858, 0);
            this.layoutControlItem43.MaxSize = new System.Drawing.Size(292, 53);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(270, 53);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(292, 54);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem43.Text = "四舍五入";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.deReceiptDate;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(491, 50);
            this.layoutControlItem44.Text = "开单时间";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.chkGetSystemTime;
            this.layoutControlItem45.Location = new System.Drawing.Point(858, 54);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(0, 49);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(236, 49);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(292, 50);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem1.ImageOptions.Image")));
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1174, 36);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(11, 0, 0, 0);
            this.layoutControlItem1.Text = "说明：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(97, 32);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup9.CaptionImageOptions.Image")));
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem38,
            this.layoutControlItem9,
            this.layoutControlItem42,
            this.layoutControlItem10});
            this.layoutControlGroup9.Location = new System.Drawing.Point(293, 96);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(294, 214);
            this.layoutControlGroup9.Spacing = new DevExpress.XtraLayout.Utils.Padding(11, 2, 2, 2);
            this.layoutControlGroup9.Text = "房租信息2";
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.txtParkingFee;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem38.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem38.Text = "车位费";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtManageFee;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem9.Text = "管理费";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.txtHeatingFee;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem42.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem42.Text = "供暖费";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtCleanFee;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(261, 38);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem10.Text = "卫生费";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup10.CaptionImageOptions.Image")));
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem40,
            this.layoutControlItem12,
            this.layoutControlItem41});
            this.layoutControlGroup10.Location = new System.Drawing.Point(587, 96);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(293, 214);
            this.layoutControlGroup10.Spacing = new DevExpress.XtraLayout.Utils.Padding(11, 2, 2, 2);
            this.layoutControlGroup10.Text = "房客信息";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtTenantName;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(260, 38);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem13.Text = "房客姓名";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.txtTenantIdcard;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(260, 38);
            this.layoutControlItem40.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem40.Text = "证件号码";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtTenantPhone;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(260, 38);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem12.Text = "联系电话";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.deCheckIn;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(260, 38);
            this.layoutControlItem41.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem41.Text = "入住日期";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(97, 18);
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup12.Size = new System.Drawing.Size(1174, 60);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnClean;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(234, 54);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(234, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(233, 54);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnAdd;
            this.layoutControlItem3.Location = new System.Drawing.Point(467, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(234, 54);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnAdd_Preview;
            this.layoutControlItem7.Location = new System.Drawing.Point(701, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(233, 54);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnAdd_Print;
            this.layoutControlItem8.Location = new System.Drawing.Point(934, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(234, 54);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Tools";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // tmrSystemTime
            // 
            this.tmrSystemTime.Interval = 1000;
            this.tmrSystemTime.Tick += new System.EventHandler(this.tmrSystemTime_Tick);
            // 
            // tedeReceiptTime
            // 
            this.tedeReceiptTime.EditValue = new System.DateTime(2020, 10, 25, 0, 0, 0, 0);
            this.tedeReceiptTime.Location = new System.Drawing.Point(515, 694);
            this.tedeReceiptTime.MenuManager = this.barManager1;
            this.tedeReceiptTime.Name = "tedeReceiptTime";
            this.tedeReceiptTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.tedeReceiptTime.Properties.Appearance.Options.UseFont = true;
            this.tedeReceiptTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tedeReceiptTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.tedeReceiptTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tedeReceiptTime.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.tedeReceiptTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tedeReceiptTime.Size = new System.Drawing.Size(363, 46);
            this.tedeReceiptTime.StyleController = this.layoutControl1;
            this.tedeReceiptTime.TabIndex = 109;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.tedeReceiptTime;
            this.layoutControlItem46.Location = new System.Drawing.Point(491, 54);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(367, 50);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // FrmEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1304, 966);
            this.ControlBox = false;
            this.Controls.Add(this.pnlContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FrmEdit";
            this.Text = "新开单据";
            this.Load += new System.EventHandler(this.FrmEdit_Load);
            this.Resize += new System.EventHandler(this.FrmEdit_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGetSystemTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceiptDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deReceiptDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSiSheWuRu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeatingFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckIn.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenantPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenantIdcard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenantName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMainRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParkingFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeElecFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeElecPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeElecUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeElecLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHotWaterFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHotWaterPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHotWaterUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHotWaterLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterThis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThreeElecThis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHotWaterThis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElecPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElecFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElecUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElecThis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElecLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCleanFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManageFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeposit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouseFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRoomNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPaytype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPayee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRoomNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReceiptNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedeReceiptTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

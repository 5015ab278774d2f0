/*
 * Sets up and runs the main MDI window. On Load it fills the status-bar captions from the current
 * user, the local IP and the startup path, runs the registration check (which can block on a modal
 * dialog), and starts a 100 ms timer whose single tick opens the list and edit forms as the first
 * two tabbed pages. ChangeActiveTab later finds those pages by the image indexes 0, 1 and 2 set on
 * them, not by position. Menu handlers open child forms as MDI tabs, modal dialogs, folders or
 * URLs. When the form closes, it backs up the database and saves the current skin name to the ini
 * file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace Avatar
{
    public partial class FrmMain :XtraForm
    {
        /// <summary>
        /// Set by the constructor so other forms can reach the main window, for example to call
        /// ChangeActiveTab; it holds the most recently constructed FrmMain.
        /// </summary>
        public static FrmMain Instance;
        public FrmMain()
        {
            Instance = this;
            InitializeComponent();
        }

        #region Loads

        private void FrmMain_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("{0} {1}", AHelper.SOFTNAME, "3.7");

            barStcUser.Caption = "当前用户:" + CurrentUser.Username;
            barStcPower.Caption = "用户权限:" + CurrentUser.Power;
            barStcIP.Caption = "本机IP:" + SystemHelper.GetLocalIP();
            barBtnSoftPath.Caption = "程序目录:" + Application.StartupPath;
            // When the copy is unregistered, this call blocks inside Load on a modal dialog, so
            // the timer below starts only after that dialog closes.
            CheckLoveDollars();
            // Using the timer instead of calling InitDefaultForm here moves child-form creation
            // out of Load to the first tick, about 100 ms after the message loop resumes.
            tmrInit.Interval = 100;
            tmrInit.Enabled = true;
            
            ReceiptHelper.InitTranslate(this);
            // Hides the shortcut item at run time, whatever the designer settings are.
            barBtnCreateShortCut.Visibility = BarItemVisibility.Never;
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            
            // FormClosed also runs after Switch User closes the form, so a user switch backs up
            // the database and saves the skin too.
            DBHelper.BackupSQLite();
            
            IniHelper.WriteString("Main", "SkinName", UserLookAndFeel.Default.SkinName);
        }

        #endregion

        #region timers

        private void tmrInit_Tick(object sender, EventArgs e)
        {
            // The finally block turns the timer off even if InitDefaultForm throws, so the tick
            // runs once instead of retrying every 100 ms.
            try
            {
               
                InitDefaultForm();
            }
            finally
            {
                tmrInit.Enabled = false;
            }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 初始化子窗口
        /// </summary>
        public void InitDefaultForm()
        {
            xtraTabbedMdiManager1.MdiParent = this;
            xtraTabbedMdiManager1.ClosePageButtonShowMode = ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader;
            xtraTabbedMdiManager1.Images = imgCollection;

            // Reuses an open form named "frmList" if there is one; otherwise it creates a new
            // FrmList.
            Form frm1 = System.Windows.Forms.Application.OpenForms["frmList"];
            if (frm1 == null) frm1 = new FrmList();
            frm1.MdiParent = this;
            frm1.Show();
            // Assumes the list form became page 0 because it was shown first; image index 0 is the
            // tag ChangeActiveTab uses to find it.
            xtraTabbedMdiManager1.Pages[0].ImageIndex = 0;
            xtraTabbedMdiManager1.Pages[0].ShowCloseButton = DefaultBoolean.False;

            Form frm2 = System.Windows.Forms.Application.OpenForms["frmEdit"];
            if (frm2 == null) frm2 = new FrmEdit();
            frm2.MdiParent = this;
            frm2.Show();
            // Index 1 tags the edit page in its "new" state; ChangeActiveTab switches it between 1
            // and 2.
            xtraTabbedMdiManager1.Pages[1].ImageIndex = 1;
            xtraTabbedMdiManager1.Pages[1].ShowCloseButton = DefaultBoolean.False;

        }

        /// <summary>
        /// 核对授权码
        /// </summary>
        /// <returns></returns>
        public void CheckLoveDollars()
        {
            barStcVersion.Caption = string.Format("版本号:{0}({1})", "3.7", "2022-07-01");
            barStcCompile.Caption = "版本类型:单机版";

            // The result is stored in the shared ALLHelper.IsLoveDollars flag and the captions
            // below depend on it.
            ALLHelper.IsLoveDollars = RegMachineHelper.CheckRegResult();
            if (ALLHelper.IsLoveDollars)
            {
                barStcRegister.Caption = "注册状态:已注册";
            }
            else
            {
                barStcRegister.Caption = "注册状态:未注册";
                barStcRegister.ItemAppearance.Normal.ForeColor = Color.Red;
                //call register form to register
                FrmRegMachine frm = new FrmRegMachine();
                // The result is not checked again after this dialog closes, so the caption stays
                // "未注册" until CheckLoveDollars runs again.
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 改变Tab页面显示状态
        /// </summary>
        /// <param name="isEditTab"></param>
        public void ChangeActiveTab(bool isEditTab)
        {
            // -1 marks "not found" until the scan below matches a page.
            int listTabIndex = -1;
            int editTabIndex = -1;

            // Every page is checked; if two pages share an index, the later one wins.
            for (int i = 0; i < xtraTabbedMdiManager1.Pages.Count; i++)
            {
                if (xtraTabbedMdiManager1.Pages[i].ImageIndex == 0)
                    listTabIndex = i;
                // The edit page can carry index 1 or 2 depending on its current mode, so both
                // values match it.
                if (xtraTabbedMdiManager1.Pages[i].ImageIndex == 1 || xtraTabbedMdiManager1.Pages[i].ImageIndex == 2)
                    editTabIndex = i;
            }

            // Example: true renames the edit page "修改单据", tags it 2, selects it and disables the
            // receipt-number menu. false renames it "新开单据", tags it 1, selects the list page and
            // enables the menu again.
            if (isEditTab)
            {
                xtraTabbedMdiManager1.Pages[editTabIndex].Text = "修改单据";
                xtraTabbedMdiManager1.Pages[editTabIndex].ImageIndex = 2;
                xtraTabbedMdiManager1.SelectedPage = xtraTabbedMdiManager1.Pages[editTabIndex];
                barBtnReceiptNo.Enabled = false;

            }
            else
            {
                xtraTabbedMdiManager1.Pages[editTabIndex].Text = "新开单据";
                xtraTabbedMdiManager1.Pages[editTabIndex].ImageIndex = 1;
                xtraTabbedMdiManager1.SelectedPage = xtraTabbedMdiManager1.Pages[listTabIndex];
                barBtnReceiptNo.Enabled = true;
                 
            }


        }
        #endregion

        #region 菜单事件
        private void barBtnSwitchUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            // DialogResult is set to Cancel before Close, so Cancel is the value the form reports
            // after closing.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        //系统管理
        private void barBtnUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exact string match on the power value; any other value, including null, is refused.
            if (CurrentUser.Power != "管理员")
            {
                MT.Error("只有管理员才能使用该功能");
            }
            else
            {
                FrmUser frm = new FrmUser();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        //修改密码
        private void barBtnEditPassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmEditPassword frm = new FrmEditPassword();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// 打开备份目录
        /// </summary>
        private void barBtnBackupPath_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Creates the backup folder on demand so OpenFolder always gets a path that exists.
            if (!Directory.Exists(AHelper.BACKUP_PATH))
                Directory.CreateDirectory(AHelper.BACKUP_PATH);

            SystemHelper.OpenFolder(AHelper.BACKUP_PATH);
        }

        private void barBtnCreateShortCut_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        #endregion

        #region 基础数据
        //系统设置
        private void barBtnSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmSetting frm = new FrmSetting();
            frm.MdiParent = this;
            frm.Show();
        }

        //数据字典
        private void barBtnTranslate_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmTranslate frm = new FrmTranslate();
            frm.MdiParent = this;
            frm.Show();
        }

        //公司抬头
        private void barBtnCompany_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmCompany frm = new FrmCompany();
            frm.MdiParent = this;
            frm.Show();
        }

        //编号节点
        private void barBtnReceiptNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmReceiptNo frm = new FrmReceiptNo();
            frm.MdiParent = this;
            frm.Show();
        }

        //单据状态
        private void barBtnReceiptStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmStatus frm = new FrmStatus();
            frm.MdiParent = this;
            frm.Show();
        }

        //模板管理
        private void barBtnTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmTemplate frm = new FrmTemplate();
            frm.MdiParent = this;
            frm.Show();
        }

        //批量导入房间信息
        private void barBtnImportRoom_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmRoomImport frm = new FrmRoomImport();
            frm.MdiParent = this;
            frm.Show();
        }

        //收款方式
        private void barBtnPaytype_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmPaytype frm = new FrmPaytype();
            frm.MdiParent = this;
            frm.Show();
        }

        //房客信息
        private void barBtnGuest_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmTenant frm = new FrmTenant();
            frm.MdiParent = this;
            frm.Show();
        }

        //房间信息
        private void barBtnRoomNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmRoom frm = new FrmRoom();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// 备注
        /// </summary>
        private void barBtnRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmRemark frm = new FrmRemark();
            frm.MdiParent = this;
            frm.Show();
        }


        // 单据统计
        private void barBtnStat_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmStat frm = new FrmStat();
            frm.MdiParent = this;
            frm.Show();
        }
        #endregion

        #region 帮助菜单


        //常见问题
        private void barBtnSupport_ItemClick(object sender, ItemClickEventArgs e)
        {
            SystemHelper.OpenUrl("https://www.vendor.example/faq.aspx");
        }

        //注册软件
        private void barBtnRegister_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the check in Load, this does not refresh the registration caption afterwards.
            FrmRegMachine frm = new FrmRegMachine();
            frm.ShowDialog();
        }

        //官方网站
        private void barBtnHome_ItemClick(object sender, ItemClickEventArgs e)
        {
            SystemHelper.OpenUrl("https://www.vendor.example");
        }
        /// <summary>
        /// 打开回收站
        /// </summary>
        private void barBtnRecycle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // No MdiParent is set, so the recycle bin opens as a separate window, not a tab.
            FrmDeleted frm = new FrmDeleted();
            frm.Show();
        }


        //购买软件
        private void barBtnBuy_ItemClick(object sender, ItemClickEventArgs e)
        {
            SystemHelper.OpenUrl("https://shop.vendor.example/item.htm?id=000000000000");
        }

        //微信公众号
        private void barBtnWeixin_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmWeixin frm = new FrmWeixin();
            frm.ShowDialog();
        }

        //计算器
        private void barBtnCompute_ItemClick(object sender, ItemClickEventArgs e)
        {
            // calc.exe goes through the same OpenUrl helper that the web links use.
            SystemHelper.OpenUrl("calc.exe");
        }

        //软件目录
        private void barBtnSoftPath_ItemClick(object sender, ItemClickEventArgs e)
        {
            SystemHelper.OpenFolder(Application.StartupPath);
        }

        #endregion
    }
}

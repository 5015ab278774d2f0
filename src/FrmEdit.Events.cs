/*
 * Builds the template popup menu from tb_Template and handles the form's events. Clicking a
 * template stores it as the single default, runs the edit or add handler, and prints when that
 * save reports success. Choosing a room number fills tenant, fee and meter fields from that room's
 * newest undeleted receipt, or from the lookup row when the room has none. Other handlers
 * recalculate the total, keep the receipt date and time on the clock, and save checkbox states to
 * the ini file. InitPopupTemplate must run before any template click, because the click handler
 * walks the BarManager it assigns.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Avatar
{
    /// <summary>
    /// 编辑
    /// </summary>
    public partial class FrmEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>初始化模板数据</summary>
        public void InitPopupTemplate()
        {
            // A new BarManager and a cleared link list on each call stop repeated calls from
            // stacking duplicate menu entries.
            pmTemplate.Manager = new DevExpress.XtraBars.BarManager();
            pmTemplate.ItemLinks.Clear();

            StringBuilder selectSql = new StringBuilder();
            selectSql.Append(" select *            ");
            selectSql.Append(" from   tb_Template  ");
            selectSql.Append(" order by Title      ");
            using (DataTable dt = DBHelper.GetDataTable(selectSql))
            {
                // With no template rows the menu stays empty.
                if (dt.Rows.Count == 0) return;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DevExpress.XtraBars.BarCheckItem item = new DevExpress.XtraBars.BarCheckItem();
                    // The row Id is kept as text in Tag; the click handler puts it in the WHERE
                    // clause of its update.
                    item.Tag = dt.Rows[i]["Id"].ToString();
                    item.Caption = dt.Rows[i]["Title"].ToString();
                    // A NULL IsDefault shows unchecked; any other value must convert to Boolean.
                    if (Convert.IsDBNull(dt.Rows[i]["IsDefault"]))
                        item.Checked = false;
                    else
                        item.Checked = Convert.ToBoolean(dt.Rows[i]["IsDefault"]);
                    item.ItemClick += pmTemplate_ItemClick;
                    pmTemplate.AddItem(item);
                }
            }
        }

        private void pmTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Every item is unchecked and then the clicked one is checked, so the menu shows one
            // default, matching the table after the update below.
            for (int i = 0; i < pmTemplate.Manager.Items.Count; i++)
            {
                (pmTemplate.Manager.Items[i] as DevExpress.XtraBars.BarCheckItem).Checked = false;
            }
            (e.Item as DevExpress.XtraBars.BarCheckItem).Checked = true;

            // One batch of two statements: the first sets IsDefault to 'False' on every row, the
            // second sets 'True' on the row whose Id equals the clicked Tag. Single quotes are
            // doubled, so a Tag of O'K becomes 'O''K'.
            StringBuilder updateSql = new StringBuilder();
            updateSql.Append(" update tb_Template     ");
            updateSql.Append(" set IsDefault ='False';");
            updateSql.Append(" update tb_Template     ");
            updateSql.Append(" set IsDefault ='True'  ");
            updateSql.Append(" where Id      ='" + e.Item.Tag?.ToString()?.Replace("'", "''") + "'");
            DBHelper.Update(updateSql);

            // The save logic of the current mode is reused, and ALLHelper.IsSaveSuccess reports
            // whether it worked.
            if (ALLHelper.IsEdit)
                btnEdit_Click(sender, e);
            else
                btnAdd_Click(sender, e);

            if (!ALLHelper.IsSaveSuccess) return;

            // The flag is reset before printing, so a later click whose save fails does not print
            // on an old success.
            ALLHelper.IsSaveSuccess = false;
            ReportHelper.PrintReport();
        }

        private void FrmEdit_Resize(object sender, EventArgs e)
        {
            // The panel fills the client height less a 20 pixel margin and is centred in the client area.
            pnlContainer.Height = ClientSize.Height - 20;
            // For a 1000x700 client area and an 800-wide panel: height 680, left 100, top 10.
            pnlContainer.Left = (ClientSize.Width - pnlContainer.Width) / 2;
            pnlContainer.Top = (ClientSize.Height - pnlContainer.Height) / 2;
        }

        private void itemRoomNo_Click(object sender, EventArgs e)
        {
            InitRoomData();
        }

        private void txtHouseFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            CtrlHelper.TextEdit_KeyPress(sender, e);
        }

        private void txtHouseFee_Click(object sender, EventArgs e)
        {
            (sender as TextEdit).SelectAll();
        }

        private void txtHouseFee_TextChanged(object sender, EventArgs e)
        {
            CalcTotalMoney();
            // Each text change recalculates the total and also writes the chkSiSheWuRu state to
            // the ini file.
            IniHelper.WriteBoolean("Main", "SiSheWuRu", chkSiSheWuRu.Checked);
        }

        private void cbbRoomNo_EditValueChanged(object sender, EventArgs e)
        {
            StringBuilder selectSql = new StringBuilder();
            selectSql.Append(" select *              ");
            selectSql.Append(" from   tb_ReceiptMain ");
            // IfNull treats a NULL IsDeleted as not deleted. Descending ReceiptDate with limit 1
            // picks the newest receipt for the room.
            selectSql.Append(" where  IfNull(IsDeleted,0) <> 1 ");
            selectSql.Append(" and  RoomNo ='" + cbbRoomNo.Text.Trim().Replace("'", "''") + "'");
            selectSql.Append(" order  by ReceiptDate desc  ");
            selectSql.Append(" limit  1 ");
            using (DataTable dt = DBHelper.GetDataTable(selectSql))
            {
                if (dt.Rows.Count==0)
                {
                    // A room with no receipt gets a cleared form, then takes its price, deposit
                    // and tenant details from the selected lookup row.
                    CleanContent();
                    txtHouseFee.Text = GLueHelper.GetCellValue(sender, "Price");
                    txtDeposit.Text = GLueHelper.GetCellValue(sender, "Deposit");

                    txtTenantName.Text = GLueHelper.GetCellValue(sender, "TenantName");
                    txtTenantIdcard.Text = GLueHelper.GetCellValue(sender, "TenantIdcard");
                    txtTenantPhone.Text = GLueHelper.GetCellValue(sender, "TenantPhone");
                    deCheckIn.Text = GLueHelper.GetCellValue(sender, "CheckIn");
                    return;
                }

                // If the receipt's tenant differs from the lookup row's tenant, the tenant fields
                // come from the lookup row; otherwise they come from the receipt. Fees come from
                // the receipt in both cases.
                if (dt.Rows[0]["TenantName"].ToString() != GLueHelper.GetCellValue(sender, "TenantName"))
                {
                    txtTenantName.Text = GLueHelper.GetCellValue(sender, "TenantName");
                    txtTenantIdcard.Text = GLueHelper.GetCellValue(sender, "TenantIdcard");
                    txtTenantPhone.Text = GLueHelper.GetCellValue(sender, "TenantPhone");
                    deCheckIn.Text = GLueHelper.GetCellValue(sender, "CheckIn");
                }
                else
                {
                    txtTenantName.Text = dt.Rows[0]["TenantName"].ToString();
                    txtTenantIdcard.Text = dt.Rows[0]["TenantIdcard"].ToString();
                    txtTenantPhone.Text = dt.Rows[0]["TenantPhone"].ToString();
                    deCheckIn.Text = dt.Rows[0]["CheckIn"].ToString();
                }
                txtHouseFee.Text = dt.Rows[0]["HouseFee"].ToString();
                txtDeposit.Text = dt.Rows[0]["Deposit"].ToString();
                txtCleanFee.Text = dt.Rows[0]["CleanFee"].ToString();
                txtManageFee.Text = dt.Rows[0]["ManageFee"].ToString();
                txtNetFee.Text = dt.Rows[0]["NetFee"].ToString();
                txtParkingFee.Text = dt.Rows[0]["ParkingFee"].ToString();
                txtHeatingFee.Text = dt.Rows[0]["HeatingFee"].ToString();

                // Each "This" reading from the previous receipt becomes this receipt's "Last"
                // reading, so metering continues where it stopped. Unit prices carry over
                // unchanged.
                txtElecLast.Text = dt.Rows[0]["ElecThis"].ToString();
                txtElecPrice.Text = dt.Rows[0]["ElecPrice"].ToString();
                txtWaterLast.Text = dt.Rows[0]["WaterThis"].ToString();
                txtWaterPrice.Text = dt.Rows[0]["WaterPrice"].ToString();
                txtHotWaterLast.Text = dt.Rows[0]["HotWaterThis"].ToString();
                txtHotWaterPrice.Text = dt.Rows[0]["HotWaterPrice"].ToString();
                txtThreeElecLast.Text = dt.Rows[0]["ThreeElecThis"].ToString();
                txtThreeElecPrice.Text = dt.Rows[0]["ThreeElecPrice"].ToString();
            }
        }

        /// <summary>获取系统时间</summary>
        private void chkGetSystemTime_CheckedChanged(object sender, EventArgs e)
        {
            // The timer runs only while the box is checked, and the setting is saved to the ini
            // file.
            tmrSystemTime.Enabled = chkGetSystemTime.Checked;
            IniHelper.WriteBoolean("Main", "GetSystemTime", chkGetSystemTime.Checked);
        }

        private void tmrSystemTime_Tick(object sender, EventArgs e)
        {
            // Each tick sets both the date and the time to the current clock.
            deReceiptDate.DateTime = DateTime.Now;
            tedeReceiptTime.Time = DateTime.Now;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, not on the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}

namespace Avatar
{
    /// <summary>
    /// 房客信息：退房日期不为空的房客不再带入开单界面
    /// </summary>
    public class FrmTenant : FrmTableEdit
    {
        public FrmTenant()
            : base("房客信息", "tb_Tenant", new[] { "RoomNo", "TenantName", "TenantIdcard", "TenantPhone", "CheckIn", "CheckOut" },
                   new[] { "房间号码", "房客姓名", "证件号码", "联系电话", "入住日期", "退房日期" })
        {
        }

        protected override void AfterSave()
        {
            FrmEdit.Instance.InitRoomData();
        }
    }
}

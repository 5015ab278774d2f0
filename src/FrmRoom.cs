namespace Avatar
{
    /// <summary>
    /// 房间信息
    /// </summary>
    public class FrmRoom : FrmTableEdit
    {
        public FrmRoom()
            : base("房间信息", "tb_Room", new[] { "RoomNo", "Unit", "Price", "Deposit" }, new[] { "房间号码", "单位", "单价", "押金" })
        {
        }

        protected override void AfterSave()
        {
            FrmEdit.Instance.InitRoomData();
        }
    }
}

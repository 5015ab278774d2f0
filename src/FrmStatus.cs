namespace Avatar
{
    /// <summary>
    /// 单据状态
    /// </summary>
    public class FrmStatus : FrmTableEdit
    {
        public FrmStatus()
            : base("单据状态", "tb_Status", new[] { "Content" }, new[] { "单据状态" })
        {
        }

        protected override void AfterSave()
        {
            ReceiptHelper.InitStatus(FrmEdit.Instance.cbbStatus, FrmEdit.Instance.cbbStatus.Text);
        }
    }
}

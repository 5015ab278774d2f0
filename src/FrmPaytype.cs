namespace Avatar
{
    /// <summary>
    /// 收款方式
    /// </summary>
    public class FrmPaytype : FrmTableEdit
    {
        public FrmPaytype()
            : base("收款方式", "tb_Paytype", new[] { "Content" }, new[] { "收款方式" })
        {
        }
    }
}

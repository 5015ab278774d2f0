namespace Avatar
{
    /// <summary>
    /// 备注
    /// </summary>
    public class FrmRemark : FrmTableEdit
    {
        public FrmRemark()
            : base("备注", "tb_Remark", new[] { "Content" }, new[] { "备注" })
        {
        }
    }
}

namespace Avatar
{
    /// <summary>
    /// 数据字典：把界面上的名称（如费用名称）改成新的名称，开单界面和主界面下次打开时生效
    /// </summary>
    public class FrmTranslate : FrmTableEdit
    {
        public FrmTranslate()
            : base("数据字典", "tb_Translate", new[] { "Source", "Target" }, new[] { "原名称", "新名称" })
        {
        }
    }
}

namespace Avatar
{
    /// <summary>
    /// 全局状态标志
    /// </summary>
    public static class ALLHelper
    {
        /// <summary>是否已注册</summary>
        public static bool IsLoveDollars;
        /// <summary>最近一次保存是否成功</summary>
        public static bool IsSaveSuccess;
        /// <summary>打印时预览（否则直接打印）</summary>
        public static bool IsPreview;
        /// <summary>模板菜单来自“修改”按钮</summary>
        public static bool IsEdit;
    }
}

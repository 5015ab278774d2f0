namespace Avatar.Properties
{
    /// <summary>
    /// 强类型资源类（图标为空白占位图）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Avatar.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap home24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("home24"); }
        }

        internal static global::System.Drawing.Bitmap calc24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("calc24"); }
        }
    }
}

namespace Avatar
{
    /// <summary>
    /// 当前登录用户
    /// </summary>
    public static class CurrentUser
    {
        /// <summary>
        /// Static, so there is one value per process, shared by every form.
        /// </summary>
        public static string Username { get; set; }
        /// <summary>角色，"管理员"为管理员</summary>
        public static string Power { get; set; }
    }
}

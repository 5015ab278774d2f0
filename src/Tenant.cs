/*
 * Static properties hold one tenant's details at a time, shared by every caller in the process.
 */
namespace Avatar
{
    /// <summary>
    /// 当前单据的房客
    /// </summary>
    public static class Tenant
    {
        public static string TenantName { get; set; }
        public static string TenantIdcard { get; set; }
        public static string TenantPhone { get; set; }
        public static string CheckIn { get; set; }
    }
}

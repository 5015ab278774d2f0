using System.Data;

namespace Avatar
{
    /// <summary>
    /// 用户管理（仅管理员）
    /// </summary>
    public class FrmUser : FrmTableEdit
    {
        public FrmUser()
            : base("用户管理", "tb_User", new[] { "Username", "Password", "Power" }, new[] { "用户名", "密码", "权限（管理员/普通用户）" })
        {
        }

        protected override string CheckRow(DataRow row)
        {
            string power = row["Power"].ToString();
            if (power != "管理员" && power != "普通用户")
                return "权限只能是“管理员”或“普通用户”";
            if (dtData.Select("Username = '" + row["Username"].ToString().Replace("'", "''") + "'").Length > 1)
                return "用户名“" + row["Username"] + "”重复";
            return base.CheckRow(row);
        }
    }
}

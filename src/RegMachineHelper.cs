/*
 * Ties registration to this machine. GetMachineCode hashes the machine name plus the MAC of the
 * first non-loopback adapter. CheckRegCode accepts a Base64 code only if it is an RSA PKCS#1
 * SHA-256 signature of that machine code under the embedded public key. CheckRegResult applies the
 * same check to the string IniHelper.GetString returns for section Reg, key Code.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace Avatar
{
    /// <summary>
    /// 注册：机器码，注册码为软件商用私钥对机器码的签名（Base64），这里只有公钥用来核对
    /// </summary>
    public static class RegMachineHelper
    {
        private const string PUBLIC_KEY = "<RSAKeyValue><Modulus>zQEcvYVWieqGxYWVaznFGQnih6P9iSr5OBOok81ebQF3uulGFUzv6pafG/bWgxeTLUOY33JULAMe+C0JYVAsLfNKAb8+Ri5uj4DoBJuJeEotZ5M+rbWDcfRop5cQgrQTcVJ13HmEZns0fzjrD/tfoJtwIbkB3c1PpdNKEIO1E28=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        #region 机器码
        /// <summary>
        /// 机器名和第一块网卡的MAC地址的散列，显示为 XXXX-XXXX-XXXX-XXXX
        /// </summary>
        public static string GetMachineCode()
        {
            // A new machine name, or a change in which adapter the system lists first, gives a new
            // code, so a stored signature no longer verifies.
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            string source = Environment.MachineName + (nic == null ? "" : nic.GetPhysicalAddress().ToString());
            using (SHA256 sha = SHA256.Create())
            {
                // Only the first 8 of the 32 hash bytes are used: 16 uppercase hex digits, split
                // into four groups of four.
                string hex = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(source)), 0, 8).Replace("-", "");
                return string.Join("-", Enumerable.Range(0, 4).Select(i => hex.Substring(i * 4, 4)));
            }
        }
        #endregion

        #region 核对注册码
        public static bool CheckRegResult()
        {
            return CheckRegCode(IniHelper.GetString("Reg", "Code", "", null));
        }

        public static bool CheckRegCode(string code)
        {
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(PUBLIC_KEY);
                    return rsa.VerifyData(Encoding.UTF8.GetBytes(GetMachineCode()), Convert.FromBase64String(code.Trim()), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                }
            }
            catch (Exception)
            {
                // 格式不对（非Base64、空、长度不符）的注册码都是无效的
                return false;
            }
        }
        #endregion
    }
}

/*
 * Loads the user password list from the database through the data layer, and derives Excel
 * passwords by hashing input with MD5.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using ZenriRen;

namespace telreZo
{
    public static partial class UiMethod
    {
        /// <summary>
        /// 密码列表，由 LoadUserInfoList 从数据库读出，Encryption.IsOK 用它比对
        /// </summary>
        public static List<UserInfo> UserInfoList = new List<UserInfo>();

        public static void LoadUserInfoList()
        {
            try
            {
                UserInfoList = new PaceDaL.UserInfoDal().GetUserInfoList();
            }
            catch (Exception)
            {
                // A failed load leaves an empty list instead of null, so readers can iterate
                // UserInfoList without a null check.
                UserInfoList = new List<UserInfo>();
            }
        }

        /// <summary>
        /// 由输入的字符（至少 6 个）得出 Excel 密码：MD5 的前 8 个十六进制字符
        /// </summary>
        public static string GetExcelPwd(string code)
        {
            using (var md5 = MD5.Create())
            {
                // Input is trimmed and null is treated as empty, so " abc " and "abc" give the
                // same password.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes((code ?? "").Trim()));
                // Only 4 of the 16 MD5 bytes are used. BitConverter writes them as "XX-XX-XX-XX",
                // and dropping the dashes leaves 8 uppercase hex characters.
                return BitConverter.ToString(hash, 0, 4).Replace("-", "");
            }
        }
    }
}

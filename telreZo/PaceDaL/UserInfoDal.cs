/*
 * Reads and rewrites the UserInfo password rows through SqliteDb. The Str values are stored and
 * returned as given; nothing here encrypts or decrypts them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZenriRen;

namespace PaceDaL
{
    /// <summary>
    /// 密码列表（表 UserInfo）：Str 为密码的 DES 密文，UserType 为 "Admin" 或 "Operator"
    /// </summary>
    public class UserInfoDal
    {
        public List<UserInfo> GetUserInfoList()
        {
            var list = new List<UserInfo>();
            // All rows are returned in Id order. A NULL Str or UserType comes back as an empty
            // string from Convert.ToString.
            foreach (DataRow row in SqliteDb.Query("SELECT Id, Str, UserType FROM UserInfo ORDER BY Id").Rows)
            {
                list.Add(new UserInfo
                {
                    Id = Convert.ToInt32(row["Id"]),
                    Str = Convert.ToString(row["Str"]),
                    UserType = Convert.ToString(row["UserType"])
                });
            }
            return list;
        }

        /// <summary>
        /// 修改一条的密文
        /// </summary>
        public bool UpdateStr(int id, string str)
        {
            try
            {
                // True only if a row with this Id exists and was updated. An unknown Id or a
                // database error gives false.
                return SqliteDb.ExecuteNonQuery("UPDATE UserInfo SET Str = @str WHERE Id = @id", "@str", str, "@id", id) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

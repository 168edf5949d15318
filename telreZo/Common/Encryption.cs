using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ZenriRen;

namespace telreZo.Common
{
    /// <summary>
    /// 密码校验与 DES 加密（临时密码、密码列表都用它）
    /// </summary>
    public class Encryption
    {
        private static readonly Encryption _instance = new Encryption();
        private static readonly byte[] DesIv = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };

        public static Encryption Instance
        {
            get { return _instance; }
        }

        private Encryption()
        {
        }

        /// <summary>
        /// DES 加密（CBC，密钥取 key 的 MD5 前 8 字节），返回 Base64 密文；同样的输入总得同样的结果
        /// </summary>
        public string EncryptDES(string text, string key)
        {
            byte[] keyBytes;
            using (var md5 = MD5.Create())
            {
                keyBytes = md5.ComputeHash(Encoding.UTF8.GetBytes(key ?? "")).Take(8).ToArray();
            }
            using (var des = DES.Create())
            using (var encryptor = des.CreateEncryptor(keyBytes, DesIv))
            {
                byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                byte[] output = encryptor.TransformFinalBlock(data, 0, data.Length);
                return Convert.ToBase64String(output);
            }
        }

        /// <summary>
        /// 输入的密码（已小写）与 UiMethod.LoadUserInfoList 读出的列表比对，成功时 mm 为对应的用户
        /// </summary>
        public bool IsOK(string pwd, string key, out UserInfo mm)
        {
            mm = null;
            if (string.IsNullOrEmpty(pwd)) return false;
            if (UiMethod.UserInfoList.Count < 1) UiMethod.LoadUserInfoList();
            string str = EncryptDES(pwd, key);
            mm = UiMethod.UserInfoList.FirstOrDefault(m => m.Str == str);
            return mm != null;
        }

        /// <summary>
        /// 修改密码：旧密码须与某条记录相符，新密码不得与其他记录相同；成功后重新加载列表
        /// </summary>
        public bool UpdatePwd(string oldPwd, string newPwd, string key)
        {
            UserInfo mm;
            if (string.IsNullOrEmpty(newPwd) || !IsOK((oldPwd ?? "").ToLower(), key, out mm)) return false;
            string str = EncryptDES(newPwd.ToLower(), key);
            if (UiMethod.UserInfoList.Any(m => m.Id != mm.Id && m.Str == str)) return false;
            bool ret = new PaceDaL.UserInfoDal().UpdateStr(mm.Id, str);
            UiMethod.LoadUserInfoList();
            return ret;
        }
    }
}

/*
 * Keeps the upper-computer settings in an XML file next to the database, read and written with
 * XmlSerializer under one static lock. GetUpdateSetting falls back to DefaultSetting when the file
 * is absent or unreadable, and fills empty text fields from it. CommSetting merges the caller's
 * object with the stored one and writes through a temporary file. The lock only orders callers
 * inside this process.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using ZenriRen;

namespace PaceDaL
{
    /// <summary>
    /// 上位机设置，保存在 exe 目录下 Config/Data/UpperSetting.xml
    /// </summary>
    public class UpperDal
    {
        /// <summary>
        /// Static, so every UpperDal instance shares it and no read ever interleaves with a write
        /// in this process.
        /// </summary>
        private static readonly object FileLock = new object();

        private static string SettingFile
        {
            get { return Path.Combine(SqliteDb.DataDir, "UpperSetting.xml"); }
        }

        /// <summary>
        /// 读取设置；文件缺失或损坏时返回默认设置（需要握手）
        /// </summary>
        public UpperSetting GetUpdateSetting()
        {
            var def = DefaultSetting();
            UpperSetting setting = null;
            lock (FileLock)
            {
                try
                {
                    if (File.Exists(SettingFile))
                    {
                        using (var fs = File.OpenRead(SettingFile))
                        {
                            // Any open or deserialisation error is caught below and treated the
                            // same as a missing file.
                            setting = (UpperSetting)new XmlSerializer(typeof(UpperSetting)).Deserialize(fs);
                        }
                    }
                }
                catch
                {
                    setting = null;
                }
            }
            if (setting == null) return def;
            //文件中缺少的文字项用默认值
            if (setting.MainFormName == null) setting.MainFormName = def.MainFormName;
            // MainFormName is replaced only when it is null, so a saved empty name stays empty.
            // ProtocolVer and DefaultLanguage are also replaced when empty.
            if (string.IsNullOrEmpty(setting.ProtocolVer)) setting.ProtocolVer = def.ProtocolVer;
            if (string.IsNullOrEmpty(setting.DefaultLanguage)) setting.DefaultLanguage = def.DefaultLanguage;
            return setting;
        }

        /// <summary>
        /// 保存设置。s 中为 null 的文字项（如未设置的 DefaultLanguage）沿用已保存的值，其余各项按 s 保存
        /// </summary>
        public bool CommSetting(UpperSetting s)
        {
            if (s == null) return false;
            // The read takes the lock separately from the write below, so reading and saving are
            // not one atomic step. A missing or broken file merges against the defaults.
            var old = GetUpdateSetting();
            // Only the three text fields fall back on the saved value; every numeric field is
            // taken from s as it is. For example, s with DefaultLanguage null and
            // StoreInfoMaxCount 500 keeps the saved language and stores 500.
            var save = new UpperSetting
            {
                MainFormName = s.MainFormName ?? old.MainFormName,
                ProtocolVer = s.ProtocolVer ?? old.ProtocolVer,
                DefaultLanguage = s.DefaultLanguage ?? old.DefaultLanguage,
                UserType = s.UserType,
                HasBmsSn = s.HasBmsSn,
                HasPackSn = s.HasPackSn,
                NeedHandShake = s.NeedHandShake,
                IsShowLogo = s.IsShowLogo,
                IsAutoConnected = s.IsAutoConnected,
                IsSetDefaultShow = s.IsSetDefaultShow,
                IsCurrGroupShow = s.IsCurrGroupShow,
                IsVoltGroupShow = s.IsVoltGroupShow,
                IsIpShow = s.IsIpShow,
                StoreInfoMaxCount = s.StoreInfoMaxCount
            };
            lock (FileLock)
            {
                try
                {
                    // Creates Config/Data if needed, so a save works even before the database
                    // exists.
                    Directory.CreateDirectory(SqliteDb.DataDir);
                    // The file is serialised into .tmp first, so a failure while writing leaves
                    // the old file untouched. File.Create overwrites any leftover .tmp.
                    string tmp = SettingFile + ".tmp";
                    using (var fs = File.Create(tmp))
                    {
                        new XmlSerializer(typeof(UpperSetting)).Serialize(fs, save);
                    }
                    // File.Move does not overwrite, so the old file is deleted first. If the
                    // process stops between the two calls, only the .tmp is left and the next read
                    // returns the defaults.
                    if (File.Exists(SettingFile)) File.Delete(SettingFile);
                    File.Move(tmp, SettingFile);
                    return true;
                }
                catch
                {
                    // Any I/O or serialisation failure is reported as false instead of being
                    // thrown.
                    return false;
                }
            }
        }

        /// <summary>
        /// Used when the file cannot be read, and as the source for empty text fields.
        /// </summary>
        private static UpperSetting DefaultSetting()
        {
            return new UpperSetting
            {
                MainFormName = "BMS上位机",
                ProtocolVer = "20",
                DefaultLanguage = "By PC",
                UserType = 0,
                HasBmsSn = 1,
                HasPackSn = 1,
                NeedHandShake = 0,
                IsShowLogo = 1,
                IsAutoConnected = 0,
                IsSetDefaultShow = 1,
                IsCurrGroupShow = 1,
                IsVoltGroupShow = 1,
                IsIpShow = 1,
                StoreInfoMaxCount = 1000
            };
        }
    }
}

/*
 * Carries the host program's display, serial-number and connection options as a plain data object
 * with no logic of its own; the flags are ints, not bools.
 */
namespace ZenriRen
{
    /// <summary>
    /// 上位机设置。标志位取 0/1；NeedHandShake 为 0 表示需要握手。
    /// 文字项为 null 表示调用方未设置，PaceDaL.UpperDal.CommSetting 保存时沿用已存的值。
    /// </summary>
    public class UpperSetting
    {
        public string MainFormName { get; set; }   //上位机名称
        public string ProtocolVer { get; set; }    //协议版本，两位十六进制
        public string DefaultLanguage { get; set; } //"By PC" 或语言名称
        public int UserType { get; set; }
        public int HasBmsSn { get; set; }
        public int HasPackSn { get; set; }
        public int NeedHandShake { get; set; }
        public int IsShowLogo { get; set; }
        public int IsAutoConnected { get; set; }
        public int IsSetDefaultShow { get; set; }
        public int IsCurrGroupShow { get; set; }
        public int IsVoltGroupShow { get; set; }
        public int IsIpShow { get; set; }
        /// <summary>
        /// Stored as a ushort, so the largest count it can hold is 65535.
        /// </summary>
        public ushort StoreInfoMaxCount { get; set; } //储能最大条数
    }
}

/*
 * Names three byte-valued command codes used by the protocol layer.
 */
namespace telreZo.Common.Protocol
{
    /// <summary>
    /// 命令码 CID2（代码中未给出取值的命令）
    /// </summary>
    public enum ePro_Cid2 : byte
    {
        SetSlaveSN = 0xC4,
        GetIP = 0xF1,
        LanguageSet = 0xF2
    }
}

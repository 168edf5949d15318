// 电池板握手的真实密钥和算法不属于本工程。
// 这里只是占位：sajfks 不生成质询（返回空数组），OhYEIRJE 总是拒绝（返回 false），
// 所以握手检查保持有效并一直判定失败。不得在此补上密钥或算法。
// The board handshake's real key and algorithm are not part of this project, so this
// placeholder builds no challenge and its check always refuses.
namespace ldjdsga
{
    /// <summary>
    /// 电池板握手（占位，总是拒绝）。
    /// </summary>
    public static class ewoipeo
    {
        /// <summary>
        /// 生成握手质询。占位实现：返回空数组（发出的 C1 帧与不握手时相同）。
        /// </summary>
        public static byte[] sajfks(byte[] k1, byte[] k2)
        {
            return new byte[0];
        }

        /// <summary>
        /// 校验电池板的握手应答。占位实现：总是返回 false（拒绝）。
        /// </summary>
        public static bool OhYEIRJE(byte[] answer)
        {
            return false;
        }
    }
}

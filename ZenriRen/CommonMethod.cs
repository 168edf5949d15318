using System;
using System.Globalization;

namespace ZenriRen
{
    /// <summary>
    /// 协议公用的静态数据和方法。
    /// 帧格式（ASCII）：SOI '~' | VER(2) | ADR(2) | CID1(2) | CID2/RTN(2) | LENGTH(4) | INFO(LENID) | CHKSUM(4) | EOI 0x0D，
    /// SOI 与 EOI 之间每个字节写成两个十六进制字符，固定部分共 18 个字符。
    /// </summary>
    public static class CommonMethod
    {
        /// <summary>
        /// 设备类型码 CID1，每个请求帧都带上。
        /// </summary>
        public const byte Cid1 = 0x46;

        /// <summary>
        /// 协议版本 VER 的默认值，ver 为空或不是 1~2 位十六进制时使用。
        /// </summary>
        public const byte DefaultVer = 0x20;

        /// <summary>
        /// 每次修改请求状态（FirstByteRecStatus、ReqestStatus 等）时使用的锁。
        /// </summary>
        public static readonly object RecStatusLock = new object();

        /// <summary>
        /// 协议版本（来自设置 ProtocolVer），按帧里 VER 的写法给出两个十六进制字符，例如 "20"、"21"。
        /// </summary>
        public static string ver = "20";

        /// <summary>
        /// 是否需要握手（设置 NeedHandShake == 0）。
        /// </summary>
        public static bool IsNeedSK;

        /// <summary>
        /// ver 对应的 VER 字节："21" -> 0x21，可带 "0x" 前缀；为空或无法解析时为 DefaultVer。
        /// </summary>
        public static byte VerByte
        {
            get
            {
                string s = (ver ?? "").Trim();
                if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                {
                    s = s.Substring(2);
                }
                byte b;
                if (s.Length >= 1 && s.Length <= 2 && byte.TryParse(s, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out b))
                {
                    return b;
                }
                return DefaultVer;
            }
        }

        /// <summary>
        /// LENGTH 字段：高 4 位为 LCHKSUM，低 12 位为 LENID（INFO 的字符数）。
        /// LCHKSUM = LENID 三个半字节之和模 16 后取补码，例如 LENID 0x012 -> 0xD012，2 -> 0xE002，0 -> 0x0000。
        /// </summary>
        public static ushort LengthField(int lenId)
        {
            if (lenId < 0 || lenId > 0xFFF)
            {
                throw new ArgumentOutOfRangeException("lenId");
            }
            int lenSum = (lenId & 0x00F) + ((lenId & 0x0F0) >> 4) + ((lenId & 0xF00) >> 8);
            int lchk = (~(lenSum % 16) + 1) & 0xF;
            return (ushort)((lchk << 12) | lenId);
        }

        /// <summary>
        /// CHKSUM：frame[start]..frame[start+count-1]（SOI 之后到 CHKSUM 之前的字符）的 ASCII 码之和模 65536，再取补码。
        /// </summary>
        public static ushort CheckSum(byte[] frame, int start, int count)
        {
            int sum = 0;
            for (int i = start; i < start + count; i++)
            {
                sum += frame[i];
            }
            return (ushort)((~(sum & 0xFFFF) + 1) & 0xFFFF);
        }

        /// <summary>
        /// 检查一个完整的应答帧：SOI、EOI、长度、LENGTH 的校验位和 CHKSUM 都正确时返回 true。
        /// 任何错误（包括非十六进制字符）都返回 false，不抛异常。
        /// </summary>
        public static bool ChkResponseData(byte[] frame)
        {
            try
            {
                if (frame == null || frame.Length < 18)
                {
                    return false;
                }
                if (frame[0] != 0x7E || frame[frame.Length - 1] != 0x0D)
                {
                    return false;
                }
                // SOI 与 EOI 之间只能是十六进制字符
                for (int i = 1; i < frame.Length - 1; i++)
                {
                    if (!IsHexChar(frame[i]))
                    {
                        return false;
                    }
                }
                int lenField = ParseHex(frame, 9, 4);
                int lenId = lenField & 0xFFF;
                if (LengthField(lenId) != lenField)
                {
                    return false;
                }
                if (frame.Length != 18 + lenId)
                {
                    return false;
                }
                int chkSum = ParseHex(frame, frame.Length - 5, 4);
                return CheckSum(frame, 1, frame.Length - 6) == chkSum;
            }
            catch
            {
                return false;
            }
        }

        private static bool IsHexChar(byte c)
        {
            return (c >= (byte)'0' && c <= (byte)'9') || (c >= (byte)'A' && c <= (byte)'F') || (c >= (byte)'a' && c <= (byte)'f');
        }

        private static int ParseHex(byte[] frame, int start, int count)
        {
            return int.Parse(System.Text.Encoding.ASCII.GetString(frame, start, count), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
        }
    }
}

// Stands in for a BMS board: the ASCII frame codec of the stand-in and its table of command codes.
// Frame: '~' VER ADR CID1 CID2/RTN LENGTH INFO CHKSUM CR, every field between '~' and CR is hex text.
using System;
using System.Globalization;
using System.Text;

namespace BmsBoard
{
    /// <summary>CID2 values the board answers. The program's ePro_Cid2 uses the same three values.</summary>
    public static class Cid2
    {
        public const byte Version = 0xC1, Barcode = 0xC2, Analog = 0x42, Alarm = 0x44;
        public const byte SetBarcode = 0xC3, SetSlaveSN = 0xC4, SetIP = 0xF0, GetIP = 0xF1, LanguageSet = 0xF2;
        public const byte ReadTime = 0xB1, WriteTime = 0xB2, ClearHistory = 0xB3, CellCount = 0xB4, Cycles = 0xBD;
        public const byte History = 0xA1, RestoreDefaults = 0xA4, SocThreshold = 0xA5, ReadCapacity = 0xA6, WriteCapacity = 0xA7;
        public const byte VoltReference = 0xA9, HighDsgCurrent = 0xAA, LowDsgCurrent = 0xAB, ChgCurrent = 0xAC;
        public const byte ChgMosOrTotalVolt = 0xAD, DsgMosOrBalance = 0xAE;
        public const byte Switch = 0x99, ChgMos = 0x9A, DsgMos = 0x9B, Sleep = 0x9C;
        public const byte ReadStartCurrent = 0xED, WriteStartCurrent = 0xEE, Special = 0xFF;
    }

    /// <summary>RTN codes the program's GetMsgByRtn knows.</summary>
    public static class Rtn
    {
        public const byte Ok = 0x00, ChkSum = 0x02, LChkSum = 0x03, BadCid2 = 0x04, Format = 0x05, BadData = 0x06;
    }

    public class Frame
    {
        public byte Ver, Adr, Cid1, Cid2;
        public byte[] Info;
        public byte Error;      // RTN for a frame that failed LENGTH/CHKSUM/format, else 0

        /// <summary>Parses one frame '~'..CR; null when the header is not even hex (nobody can be answered).</summary>
        public static Frame Parse(string s)
        {
            if (s.Length < 18 || !IsHex(s.Substring(1, 12))) return null;
            var f = new Frame { Ver = Hex(s, 1), Adr = Hex(s, 3), Cid1 = Hex(s, 5), Cid2 = Hex(s, 7), Info = new byte[0] };
            int length = int.Parse(s.Substring(9, 4), NumberStyles.HexNumber);
            int lenId = length & 0xFFF;
            if (length >> 12 != LChkSum(lenId) || s.Length != 18 + lenId) f.Error = Rtn.LChkSum;
            else if (s.Substring(s.Length - 5, 4) != ChkSum(s.Substring(1, s.Length - 6))) f.Error = Rtn.ChkSum;
            else if (lenId % 2 != 0 || !IsHex(s.Substring(13, lenId))) f.Error = Rtn.Format;
            else
            {
                f.Info = new byte[lenId / 2];
                for (int i = 0; i < f.Info.Length; i++) f.Info[i] = Hex(s, 13 + 2 * i);
            }
            return f;
        }

        /// <summary>Builds the reply frame: VER and CID1 copied from the request, RTN in the CID2 place.</summary>
        public static byte[] Reply(Frame req, byte adr, byte rtn, byte[] info)
        {
            var sb = new StringBuilder();
            sb.AppendFormat("{0:X2}{1:X2}{2:X2}{3:X2}", req.Ver, adr, req.Cid1, rtn);
            int lenId = (info?.Length ?? 0) * 2;
            sb.AppendFormat("{0:X4}", (LChkSum(lenId) << 12) | lenId);
            foreach (var b in info ?? new byte[0]) sb.AppendFormat("{0:X2}", b);
            var body = sb.ToString();
            return Encoding.ASCII.GetBytes("~" + body + ChkSum(body) + "\r");
        }

        /// <summary>LCHKSUM: two's complement of the sum of the three LENID nibbles, mod 16.</summary>
        public static int LChkSum(int lenId) => (~(((lenId & 0xF) + ((lenId >> 4) & 0xF) + ((lenId >> 8) & 0xF)) % 16) + 1) & 0xF;

        /// <summary>CHKSUM: two's complement of the sum of the ASCII codes between SOI and CHKSUM, mod 65536.</summary>
        public static string ChkSum(string body)
        {
            int sum = 0;
            foreach (char c in body) sum += c;
            return ((~(sum % 65536) + 1) & 0xFFFF).ToString("X4");
        }

        static byte Hex(string s, int at) => byte.Parse(s.Substring(at, 2), NumberStyles.HexNumber);

        static bool IsHex(string s)
        {
            foreach (char c in s) if (!Uri.IsHexDigit(c)) return false;
            return true;
        }
    }
}

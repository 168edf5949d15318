/*
 * Drives the form's private parser AnalysisMonitor through reflection with hand-built 0x42 analog
 * and 0x44 alarm replies, then checks what it stores for each pack. Analog and Alarm lay out one
 * pack's info bytes. Parse wraps them in a frame, registers a matching pending Monitor request in
 * _serialPortFrmInfo, and returns the status the parser leaves on it. Before parsing, each test
 * sets IsConnectTrying, _isAllPacks and _monitorInfo on the fixture's form, and it always clears
 * IsConnectTrying again. The last test fills the pack table by hand and reads the combined
 * MonitorCommStatus.
 */
using System.Collections.Generic;
using System.Reflection;
using Xunit;
using ZenriRen;
using ZenriRen.EnumObj;

namespace telreZo.Tests
{
    /// <summary>
    /// The monitor parser (AnalysisMonitor) fed with 0x42/0x44 replies laid out as the board
    /// stand-in sends them, and the status the monitor loop and the progress bar read.
    /// </summary>
    public class MonitoringTests : IClassFixture<MonitoringTests.Fresh>
    {
        /// <summary>A form of its own: the parser rewrites the pack table.</summary>
        public class Fresh { public readonly FormHost H = new FormHost(); }

        /// <summary>
        /// Shared by every test in this class through the fixture, so the tests see each other's
        /// pack tables.
        /// </summary>
        private readonly FormHost _h;
        public MonitoringTests(Fresh f) { _h = f.H; }

        /// <summary>
        /// Writes any instance field of the form by name, on the UI thread. A misspelt name makes
        /// GetField return null, and the SetValue call then throws, failing the test.
        /// </summary>
        private void Set(string name, object v) => _h.Ui(() => _h.Form.GetType()
            .GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(_h.Form, v));

        /// <summary>
        /// Appends v as two bytes, high byte first, cut to 16 bits. For example, 52800 gives 0xCE
        /// 0x40, and the short -1234 (0xFB2E) gives 0xFB 0x2E.
        /// </summary>
        private static void W(List<byte> l, int v) { l.Add((byte)(v >> 8)); l.Add((byte)v); }

        // one 0x42 block: cells, temperatures, current, voltage, remaining, user byte, full, cycles, design
        private static List<byte> Analog(int cells, int temps, short current, int remain, int full, int cycles, int design)
        {
            // Cell voltages run 3300, 3301, …, so the last of 16 cells is 3315. Temperatures run
            // 2980, 2981, …, so the sixth is 2985. Pack voltage is fixed at 52800 and the user
            // byte at 3.
            var l = new List<byte> { (byte)cells };
            for (int i = 0; i < cells; i++) W(l, 3300 + i);
            l.Add((byte)temps);
            for (int i = 0; i < temps; i++) W(l, 2980 + i);
            W(l, current); W(l, 52800); W(l, remain); l.Add(3); W(l, full); W(l, cycles); W(l, design);
            return l;
        }

        // one 0x44 record: cell alarms, temperature alarms, 3 states, Status1..9
        private static List<byte> Alarm(int cells, int temps, params byte[] states)
        {
            // Only cell 3 (index 2) carries alarm value 2, and only temperature 1 carries 1. The
            // states bytes follow unchanged: three states, then Status1..9, so callers pass 12
            // bytes.
            var l = new List<byte> { (byte)cells };
            for (int i = 0; i < cells; i++) l.Add((byte)(i == 2 ? 2 : 0));
            l.Add((byte)temps);
            for (int i = 0; i < temps; i++) l.Add((byte)(i == 0 ? 1 : 0));
            l.AddRange(states);
            return l;
        }

        private RequestResult Parse(byte cmd, byte adr, List<byte> info)
        {
            // The frame carries the address both in its header and in the Entity below, so the
            // parser can match it against the pending request.
            var data = new FrameInfo { Adr = adr, InfoBytes = info.ToArray() }.SendBytes();
            // The parser writes its outcome into the request held in this field, so the request
            // must say Monitor, the same cmd and adr, and Requesting.
            Set("_serialPortFrmInfo", new FrameInfo { OperationType = OperationType.Monitor, Cmd = cmd, Adr = adr, ReqestStatus = RequestResult.Requesting });
            _h.Call("AnalysisMonitor", new Entity { CmdAdr = adr, Cmd = cmd, Data = data, OperationType = OperationType.Monitor });
            // Reads the status back from whatever request the field holds after the parse, on the
            // UI thread.
            return _h.Ui(() => ((FrameInfo)FormHost.Member(_h.Form, "_serialPortFrmInfo")).ReqestStatus);
        }

        [Fact]
        public void AllPacksModeParsesEachPackWithScalingAndTexts()
        {
            // Set only for the parse. The finally block clears it again so that later tests on
            // this form start with it off.
            Set("IsConnectTrying", true);
            Set("_isAllPacks", true);
            // The barcode set here shows up on every parsed pack, as the check on pack 2 below
            // confirms.
            Set("_monitorInfo", new PackInfo { HasGetBarCode = true, Version = "1.2", Barcode = "BC1" });
            try
            {
                // two packs of different sizes, each 0x42 block padded to the same length
                var a1 = Analog(16, 6, -1234, 4500, 4800, 5, 5000);
                // The smaller pack is zero-padded to the first block's length, so both packs
                // occupy the same number of bytes.
                var a2 = Analog(8, 4, 500, 1000, 4800, 20, 5000);
                while (a2.Count < a1.Count) a2.Add(0);
                // Byte 1 holds 2, the number of pack blocks that follow. Address 0xFF with
                // _isAllPacks asks for every pack.
                var analog = new List<byte> { 0, 2 };
                analog.AddRange(a1); analog.AddRange(a2);
                Assert.Equal(RequestResult.Ok, Parse(0x42, 0xFF, analog));

                var alarm = new List<byte> { 0, 2 };
                // Twelve state bytes for pack 1: only the second of the three states is non-zero
                // (2), and Status1..9 carry the flags that yield the texts checked below.
                alarm.AddRange(Alarm(16, 6, 0, 2, 0, 0x05, 0x80, 0x06, 0, 0x02, 0, 0, 0x01, 0));
                // All-zero states for pack 2, which must give an empty ProtectStr.
                alarm.AddRange(Alarm(8, 4, new byte[12]));
                Assert.Equal(RequestResult.Ok, Parse(0x44, 0xFF, alarm));

                var packs = _h.Get<Dictionary<int, PackInfo>>("UiPacksInfoDic");
                Assert.Equal(new[] { 1, 2 }, new List<int>(packs.Keys).ToArray());
                var p1 = packs[1].AnalogPackNinfo;
                // 3300 + 15 for the sixteenth cell, and 2980 + 5 for the sixth temperature.
                Assert.Equal(3315d, p1.VoltDic[16]);
                Assert.Equal(2985, p1.TempDic[6]);
                Assert.Equal((short)-1234, p1.ElectricCurrent);
                // Capacities come out ten times the raw value: 4500 becomes 45000 and 4800 becomes
                // 48000.
                Assert.Equal(45000, p1.RemainingCapacity);
                Assert.Equal(48000, p1.FullyCapacity);
                // SOC is remaining over full, rounded: 4500/4800 = 93.75, giving 94. For pack 2,
                // 1000/4800 = 20.8, giving 21.
                Assert.Equal(94, p1.Soc);
                Assert.Equal(100, p1.Soh);   // fewer than 10 cycles
                var p2 = packs[2].AnalogPackNinfo;
                Assert.Equal(8, p2.CellCount);
                Assert.Equal(4, p2.TempCount);
                Assert.Equal(21, p2.Soc);
                // With 20 cycles, SOH is full over design: 4800/5000 = 96. Pack 1 has the same
                // ratio but reads 100 because it has only 5 cycles.
                Assert.Equal(96, p2.Soh);
                var al = packs[1].AlarmPackNinfo;
                Assert.Equal(2, al.VoltAlarmDic[3]);
                Assert.Equal(2, al.TotalVoltState);
                Assert.Equal(LanguagePack.GetLanguageText(154, "总体过压") + "," + LanguagePack.GetLanguageText(152, "单体过压"), al.ProtectStr);
                Assert.Equal(LanguagePack.GetLanguageText(165, "充电MOS故障"), al.FaultStr);
                Assert.Equal(LanguagePack.GetLanguageText(159, "单体过压"), al.AlarmState);
                Assert.Equal("", packs[2].AlarmPackNinfo.ProtectStr);
                Assert.Equal("BC1", packs[2].Barcode);
            }
            finally
            {
                Set("IsConnectTrying", false);
            }
        }

        /// <summary>
        /// In one-pack mode, the pack key comes from the frame address, and more than 16 cells
        /// fails the parse.
        /// </summary>
        [Fact]
        public void OnePackModeTakesTheFrameAddressAndRejectsMoreThan16Cells()
        {
            Set("IsConnectTrying", true);
            Set("_isAllPacks", false);
            Set("_monitorInfo", new PackInfo());
            try
            {
                // pack index 0 in byte 1: the frame address names the pack
                var analog = new List<byte> { 0, 0 };
                analog.AddRange(Analog(4, 2, 0, 100, 200, 0, 200));
                Assert.Equal(RequestResult.Ok, Parse(0x42, 3, analog));
                // This test reads PacksInfoDic, while the all-packs test reads UiPacksInfoDic.
                var packs = _h.Ui(() => (Dictionary<int, PackInfo>)FormHost.Member(_h.Form, "PacksInfoDic"));
                Assert.Equal(4, packs[3].AnalogPackNinfo.CellCount);

                var big = new List<byte> { 0, 0 };
                big.AddRange(Analog(17, 2, 0, 100, 200, 0, 200));
                // 17 cells is one over the limit: the status becomes ParsingException instead of
                // Ok.
                Assert.Equal(RequestResult.ParsingException, Parse(0x42, 3, big));
            }
            finally
            {
                Set("IsConnectTrying", false);
            }
        }

        /// <summary>
        /// Each pair shows that the second status outranks the first: Init &lt; Normal &lt; Timeout
        /// &lt; Disconnect &lt; AnalysisError &lt; MosStatus &lt; Unknow.
        /// </summary>
        [Fact]
        public void CommStatusIsTheWorstOfPacks1To15()
        {
            // The form's own table, put back in finally so this test doesn't leave the hand-made
            // packs behind.
            var saved = _h.Get<Dictionary<int, PackInfo>>("UiPacksInfoDic");
            Communication Status(params Communication[] s)
            {
                // pack 16 lies outside the packs the status covers
                var dic = new Dictionary<int, PackInfo> { { 16, new PackInfo { CommStatus = Communication.Unknow } } };
                // Packs 1..n get the given statuses. Pack 16 stays Unknow, the highest rank, yet
                // only the last case returns Unknow, so pack 16 is never counted.
                for (int i = 0; i < s.Length; i++) dic[i + 1] = new PackInfo { CommStatus = s[i] };
                Set("UiPacksInfoDic", dic);
                return _h.Get<Communication>("MonitorCommStatus");
            }
            try
            {
                Assert.Equal(Communication.Normal, Status(Communication.Init, Communication.Normal));
                Assert.Equal(Communication.Timeout, Status(Communication.Normal, Communication.Timeout));
                Assert.Equal(Communication.Disconnect, Status(Communication.Timeout, Communication.Disconnect));
                Assert.Equal(Communication.AnalysisError, Status(Communication.Disconnect, Communication.AnalysisError));
                Assert.Equal(Communication.MosStatus, Status(Communication.AnalysisError, Communication.MosStatus));
                Assert.Equal(Communication.Unknow, Status(Communication.MosStatus, Communication.Unknow));
            }
            finally
            {
                Set("UiPacksInfoDic", saved);
            }
        }
    }
}

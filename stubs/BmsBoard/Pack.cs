// Stands in for a BMS board: one simulated battery pack (drifting values, switches, protection
// parameters, clock, history). Reply layouts are those the tool's parsers read (FrmMain.MonitorAnalysis.cs, FrmMain.DataAndPageEvents.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BmsBoard
{
    /// <summary>What the pack reports at one moment: values, alarm codes and the nine status bytes.</summary>
    public class Reading
    {
        public int[] Cells, Temps;          // mV; 0.1 K (2730 = 0 °C)
        public int PackMv;
        public byte[] CellCodes, TempCodes; // 0 normal, 1 low, 2 high, 0xF0 sensor invalid
        public byte ChgState, VoltState, DsgState;
        public readonly byte[] Status = new byte[9];
        public bool BlockChg, BlockDsg;
    }

    public class Pack
    {
        // Parameter write codes -> INFO size, and read code -> write code (a read returns what the write stored).
        public static readonly Dictionary<byte, int> ParamSize = new Dictionary<byte, int>
        {
            { 0xD0, 8 }, { 0xD4, 8 }, { 0xD2, 8 }, { 0xD6, 8 }, { 0xD8, 6 }, { 0xDA, 6 }, { 0xE2, 3 }, { 0xE4, 1 },
            { 0xB5, 4 }, { 0xA8, 4 }, { 0xAE, 5 }, { 0xDC, 13 }, { 0xE0, 7 }, { 0xE6, 13 }, { 0xDE, 13 },
        };
        public static readonly Dictionary<byte, byte> ParamRead = new Dictionary<byte, byte>
        {
            { 0xD1, 0xD0 }, { 0xD5, 0xD4 }, { 0xD3, 0xD2 }, { 0xD7, 0xD6 }, { 0xD9, 0xD8 }, { 0xDB, 0xDA }, { 0xE3, 0xE2 }, { 0xE5, 0xE4 },
            { 0xB6, 0xB5 }, { 0xA0, 0xA8 }, { 0xAF, 0xAE }, { 0xDD, 0xDC }, { 0xE1, 0xE0 }, { 0xE7, 0xE6 }, { 0xDF, 0xDE },
        };

        public readonly byte Adr;
        public string Version, Barcode, PackSn;
        public double[] CellOffset;         // mV per cell around the open-circuit voltage
        public double[] TempBase;           // °C per sensor; a "P" board's last two are MOS and ambient
        public double RemainMah, FullMah, DesignMah, DischargedMah;
        public int Cycles, TargetMa, CurrentMa;
        public int? CurrentSet;             // mA held from stdin; null = charge to 95 %, discharge to 20 %
        public bool Silent, ChgMos = true, DsgMos = true, Buzzer = true, LimitOn, LightOn, LimitHigh, TestMode, Sleeping;
        public byte SocThreshold = 20;
        public ushort StartCurrent = 300, VoltReference = 3000;
        public int VoltOffset;              // mV, from the total-voltage calibration (0xAD)
        public readonly Dictionary<byte, int> CurrentCal = new Dictionary<byte, int>();
        public byte[] Ip = { 192, 168, 1, 100 };
        public ushort IpPort = 502;
        public byte[] Language = new byte[0];
        public TimeSpan ClockOffset;
        public Dictionary<byte, byte[]> Params, Defaults;
        public readonly List<byte[]> History = new List<byte[]>();
        int _autoMa;
        double _t;
        readonly Random _rnd;

        public Pack(byte adr, int cells, int ntc, string version, double designAh, int autoMa)
        {
            Adr = adr;
            Version = version;
            _rnd = new Random(adr);
            _autoMa = autoMa;
            Barcode = $"BMS{adr:D2}{cells:D2}S{(int)designAh:D3}A2401";
            PackSn = $"PK2401{adr:D4}{cells:D2}";
            CellOffset = Enumerable.Range(0, cells).Select(i => (double)_rnd.Next(-8, 9)).ToArray();
            var temps = Enumerable.Range(0, ntc).Select(i => 24 + adr * 0.5 + i * 0.3);
            TempBase = (HasMosTemp ? temps.Concat(new[] { 31.0, 23.0 }) : temps).ToArray();
            DesignMah = designAh * 1000;
            FullMah = DesignMah * (0.98 - 0.01 * adr);
            RemainMah = FullMah * (0.35 + 0.15 * (adr % 4));
            Cycles = 5 + 57 * (adr - 1);
            Params = DefaultParams(cells);
            Defaults = Copy(Params);
        }

        public bool HasMosTemp => Version.StartsWith("P");
        public double Soc => FullMah > 0 ? RemainMah / FullMah : 0;
        double OcvMv => 3000 + 350 * Soc;
        /// <summary>
        /// In this stub the clock is the host's local time plus ClockOffset, unlike a real board,
        /// which keeps its own clock. A time write only changes the offset.
        /// </summary>
        public DateTime Clock => DateTime.Now + ClockOffset;

        static Dictionary<byte, byte[]> DefaultParams(int n)
        {
            return new Dictionary<byte, byte[]>
            {
                { 0xD0, Volt(3600, 3650, 3400) },               // cell over-voltage: alarm, protect, release (mV)
                { 0xD2, Volt(2900, 2700, 3000) },               // cell under-voltage
                { 0xD4, Volt(n * 3550, n * 3600, n * 3400) },   // pack over-voltage
                { 0xD6, Volt(n * 2950, n * 2750, n * 3000) },   // pack under-voltage
                { 0xD8, new byte[] { 1, 0, 55, 0, 60, 10 } },   // charge over-current: alarm, protect (A), delay/100
                { 0xDA, new byte[] { 1, 0, 105, 0, 110, 10 } }, // discharge over-current
                { 0xE2, Be(300).Concat(new byte[] { 300 / 25 }).ToArray() }, // short circuit: current (A), delay/25 (no enable flag)
                { 0xE4, new byte[] { 250 / 25 } },
                { 0xB5, Be(3400, 30) },                         // balancing: start mV, difference mV
                { 0xA8, Be(3300, 20) },
                { 0xAE, Be(n * 3500, 500).Concat(new byte[] { 20 }).ToArray() }, // pack cut-off mV, cut-off mA, low-SOC alarm %
                { 0xDC, Temp(50, 55, 50, 55, 60, 55) },         // charge / discharge high temperature: alarm, protect, release
                { 0xDE, Temp(2, 0, 5, -15, -20, -10) },         // charge / discharge low temperature
                { 0xE0, Temp(90, 100, 85) },                    // MOS high temperature
                { 0xE6, Temp(-10, -20, -15, 60, 65, 60) },      // ambient low / high temperature
            };
        }

        static byte[] Be(params int[] v) => v.SelectMany(x => new[] { (byte)(x >> 8), (byte)x }).ToArray();
        static byte[] Volt(int alarm, int protect, int release) => new byte[] { 1 }.Concat(Be(alarm, protect, release)).Concat(new byte[] { 10 }).ToArray();
        static byte[] Temp(params int[] c) => new byte[] { 1 }.Concat(Be(c.Select(x => (x + 273) * 10).ToArray())).ToArray();
        public static Dictionary<byte, byte[]> Copy(Dictionary<byte, byte[]> d) => d.ToDictionary(k => k.Key, k => (byte[])k.Value.Clone());

        bool On(byte code) => Params[code][0] != 0;
        int U16(byte code, int at) => (Params[code][at] << 8) | Params[code][at + 1];
        int Tk(byte code, int at, int off) => On(code) ? U16(code, at) : off;   // 0.1 K; a switched-off group never trips

        double SensorC(int i)
        {
            bool mos = HasMosTemp && i == TempBase.Length - 2;
            return TempBase[i] + Math.Abs(CurrentMa) / 1000.0 * (mos ? 0.4 : 0.1) + 0.3 * Math.Sin(_t / 90 + i);
        }

        public Reading Read()
        {
            var r = new Reading();
            int m = TempBase.Length;
            // In this stub each cell voltage is computed from SOC rather than measured, unlike a
            // real BMS board, which reports the voltages it measures on its cells. The value is
            // 3000 mV + 350 mV × SOC plus that cell's offset, so at 50 % SOC with offset −4 a cell
            // reads round(3175 − 4) = 3171 mV.
            r.Cells = CellOffset.Select(o => (int)Math.Round(OcvMv + o)).ToArray();
            r.Temps = Enumerable.Range(0, m).Select(i => (int)Math.Round(SensorC(i) * 10) + 2730).ToArray();
            r.PackMv = r.Cells.Sum() + VoltOffset;
            bool chg = TargetMa > 0;
            int min = r.Cells.Min(), max = r.Cells.Max();

            r.CellCodes = r.Cells.Select(v => (byte)(On(0xD0) && v >= U16(0xD0, 1) ? 2 : On(0xD2) && v <= U16(0xD2, 1) ? 1 : 0)).ToArray();
            r.TempCodes = new byte[m];
            bool tempBlock = false;
            for (int i = 0; i < m; i++)
            {
                int t = r.Temps[i], hi, lo, hiProt, loProt;
                const int never = int.MaxValue, never2 = int.MinValue;
                if (HasMosTemp && i == m - 2) { hi = Tk(0xE0, 1, never); hiProt = Tk(0xE0, 3, never); lo = loProt = never2; }
                else if (HasMosTemp && i == m - 1) { lo = Tk(0xE6, 1, never2); hi = Tk(0xE6, 7, never); loProt = never2; hiProt = never; }
                else
                {
                    hi = Tk(0xDC, chg ? 1 : 7, never); hiProt = Tk(0xDC, chg ? 3 : 9, never);
                    lo = Tk(0xDE, chg ? 1 : 7, never2); loProt = Tk(0xDE, chg ? 3 : 9, never2);
                }
                r.TempCodes[i] = (byte)(t < 2330 || t > 3930 ? 0xF0 : t >= hi ? 2 : t <= lo ? 1 : 0);
                if (r.TempCodes[i] != 0xF0 && (t >= hiProt || t <= loProt)) tempBlock = true;
            }

            int chgA = TargetMa / 1000, dsgA = -TargetMa / 1000;
            r.ChgState = (byte)(On(0xD8) && chgA >= U16(0xD8, 1) ? 2 : 0);
            r.DsgState = (byte)(On(0xDA) && dsgA >= U16(0xDA, 1) ? 2 : 0);
            r.VoltState = (byte)(On(0xD4) && r.PackMv >= U16(0xD4, 1) ? 2 : On(0xD6) && r.PackMv <= U16(0xD6, 1) ? 1 : 0);

            var s = r.Status;
            if (On(0xD0) && max >= U16(0xD0, 3)) s[0] |= 0x01;          // Status1: protections
            if (On(0xD2) && min <= U16(0xD2, 3)) s[0] |= 0x02;
            if (On(0xD4) && r.PackMv >= U16(0xD4, 3)) s[0] |= 0x04;
            if (On(0xD6) && r.PackMv <= U16(0xD6, 3)) s[0] |= 0x08;
            if (On(0xD8) && chgA >= U16(0xD8, 3)) s[0] |= 0x10;
            if (On(0xDA) && dsgA >= U16(0xDA, 3)) s[0] |= 0x20;
            if (U16(0xE2, 0) > 0 && Math.Abs(TargetMa) / 1000 >= U16(0xE2, 0)) s[0] |= 0x40;
            if (RemainMah >= FullMah - 1) s[1] |= 0x80;                  // Status2: fully charged
            if (chg && Enumerable.Range(0, m - (HasMosTemp ? 2 : 0)).Any(i => r.Temps[i] < 2730)) s[2] |= 0x80; // Status3: heater
            if (CurrentMa > 0) s[2] |= 0x20;                             // charger connected
            if (DsgMos) s[2] |= 0x04;
            if (ChgMos) s[2] |= 0x02;
            if (LimitOn && CurrentMa > 0) s[2] |= 0x01;
            s[3] = (byte)((Buzzer ? 0x01 : 0) | (LimitOn ? 0 : 0x10) | (LightOn ? 0 : 0x20)); // Status4: switches
            if (r.TempCodes.Contains((byte)0xF0)) s[4] |= 0x04;         // Status5: NTC fault
            for (int i = 0; i < r.Cells.Length; i++)                      // Status6/7: balancing
                if (r.Cells[i] >= U16(0xB5, 0) && r.Cells[i] - min >= U16(0xB5, 2)) s[5 + i / 8] |= (byte)(1 << (i % 8));
            if (r.CellCodes.Contains((byte)2)) s[7] |= 0x01;             // Status8: alarms
            if (r.CellCodes.Contains((byte)1)) s[7] |= 0x02;
            if (r.VoltState == 2) s[7] |= 0x04;
            if (r.VoltState == 1) s[7] |= 0x08;
            if (r.ChgState == 2) s[7] |= 0x10;
            if (r.DsgState == 2) s[7] |= 0x20;
            r.BlockChg = (s[0] & 0x55) != 0 || tempBlock;
            r.BlockDsg = (s[0] & 0x6A) != 0 || tempBlock;
            return r;
        }

        /// <summary>Advances the simulation by dt seconds: current, capacity, cycles, slow cell drift.</summary>
        public void Step(double dt)
        {
            _t += dt;
            if (CurrentSet == null && (Soc >= 0.95 && _autoMa > 0 || Soc <= 0.20 && _autoMa < 0)) _autoMa = -_autoMa;
            // The current here is generated rather than measured, unlike a real board, which
            // reports the current it measures. Unless CurrentSet holds a value, it is the auto
            // current plus a 400 mA sine swing with a 45 s time scale, and its direction flips at
            // 95 % and 20 % SOC.
            TargetMa = CurrentSet ?? _autoMa + (int)(400 * Math.Sin(_t / 45));
            var r = Read();
            if (TargetMa > 0) CurrentMa = ChgMos && !r.BlockChg ? (LimitOn ? Math.Min(TargetMa, LimitHigh ? 10000 : 5000) : TargetMa) : 0;
            else CurrentMa = DsgMos && !r.BlockDsg ? TargetMa : 0;
            RemainMah = Math.Max(0, Math.Min(FullMah, RemainMah + CurrentMa * dt / 3600));
            if (CurrentMa < 0 && (DischargedMah += -CurrentMa * dt / 3600) >= FullMah)
            {
                DischargedMah -= FullMah;
                Cycles++;
            }
            for (int i = 0; i < CellOffset.Length; i++)
                if (_rnd.NextDouble() < 0.05 * dt) CellOffset[i] += _rnd.Next(2) * 2 - 1;
        }

        public void SetCellCount(int n)
        {
            CellOffset = Enumerable.Range(0, n).Select(i => i < CellOffset.Length ? CellOffset[i] : _rnd.Next(-8, 9)).ToArray();
        }

        public void SetCell(int n, int mv) => CellOffset[n - 1] = mv - OcvMv;

        public void Record(DateTime time)
        {
            History.Add(HistoryRecord(time, Read()));
            if (History.Count > 2000) History.RemoveAt(0);
        }

        // ---- reply layouts ----

        public static byte[] Ascii(string s, int len)
        {
            var b = new byte[len];
            Encoding.ASCII.GetBytes(s.Length > len ? s.Substring(0, len) : s, 0, Math.Min(s.Length, len), b, 0);
            return b;
        }

        static void Put16(List<byte> o, int v) { o.Add((byte)(v >> 8)); o.Add((byte)v); }

        /// <summary>0x42 block: cells, temperatures, current (10 mA, signed), voltage, capacities (10 mAh), cycles.</summary>
        public List<byte> AnalogBlock()
        {
            var r = Read();
            var o = new List<byte> { (byte)r.Cells.Length };
            foreach (var c in r.Cells) Put16(o, c);
            o.Add((byte)r.Temps.Length);
            foreach (var t in r.Temps) Put16(o, t);
            Put16(o, (short)(CurrentMa / 10));
            Put16(o, r.PackMv);
            Put16(o, (int)(RemainMah / 10));
            o.Add(3);                       // user-defined byte (skipped by the tool)
            Put16(o, (int)(FullMah / 10));
            Put16(o, Cycles);
            Put16(o, (int)(DesignMah / 10));
            return o;
        }

        /// <summary>0x44 block: alarm codes, current/voltage states, Status1..Status9.</summary>
        public List<byte> AlarmBlock()
        {
            var r = Read();
            var o = new List<byte> { (byte)r.Cells.Length };
            o.AddRange(r.CellCodes);
            o.Add((byte)r.Temps.Length);
            o.AddRange(r.TempCodes);
            o.AddRange(new[] { r.ChgState, r.VoltState, r.DsgState });
            o.AddRange(r.Status);
            return o;
        }

        /// <summary>0xA1 record: time, cells, temperatures, current, voltage, capacities, protect1/2, fault1, alarm2/3.</summary>
        byte[] HistoryRecord(DateTime t, Reading r)
        {
            var o = new List<byte> { (byte)(t.Year - 2000), (byte)t.Month, (byte)t.Day, (byte)t.Hour, (byte)t.Minute, (byte)t.Second, (byte)r.Cells.Length };
            foreach (var c in r.Cells) Put16(o, c);
            o.Add((byte)r.Temps.Length);
            foreach (var x in r.Temps) Put16(o, x);
            Put16(o, (short)(CurrentMa / 10));
            Put16(o, r.PackMv);
            Put16(o, (int)(RemainMah / 10));
            Put16(o, (int)(FullMah / 10));
            o.AddRange(new[] { r.Status[0], r.Status[1], r.Status[4], r.Status[7], r.Status[8] });
            return o.ToArray();
        }

        public string Describe()
        {
            var r = Read();
            return $"pack {Adr} {Version}{(Silent ? " SILENT" : "")}: cells {r.Cells.Length} [{string.Join(" ", r.Cells)}] mV, " +
                   $"temps [{string.Join(" ", r.Temps.Select(t => ((t - 2730) / 10.0).ToString("0.0")))}] C, current {CurrentMa} mA" +
                   $"{(CurrentSet == null ? " (auto)" : " (held)")}, pack {r.PackMv} mV, SOC {Soc * 100:0.0} %, remain {RemainMah:0} / full {FullMah:0} / design {DesignMah:0} mAh, " +
                   $"cycles {Cycles}, MOS chg {(ChgMos ? "on" : "off")} dsg {(DsgMos ? "on" : "off")}, buzzer {Buzzer}, limit {LimitOn}{(LimitHigh ? " high" : " low")}, light {LightOn}, " +
                   $"status [{string.Join(" ", r.Status.Select(b => b.ToString("X2")))}], barcode '{Barcode}', pack SN '{PackSn}', clock {Clock:yyyy-MM-dd HH:mm:ss}, " +
                   $"IP {string.Join(".", Ip)}:{IpPort}, history {History.Count}, start current {StartCurrent}, SOC threshold {SocThreshold}, " +
                   $"vref {VoltReference}, volt offset {VoltOffset}, current cal [{string.Join(" ", CurrentCal.Select(k => $"{k.Key:X2}={k.Value}"))}], test mode {TestMode}, sleeping {Sleeping}";
        }
    }
}

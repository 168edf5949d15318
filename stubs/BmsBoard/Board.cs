// Stands in for a BMS board: the packs at addresses 1..N on one bus and the answer to every command
// code the tool sends (spec protocol.md §5). ADR 0 and 0xFF are answered by pack 1 (the master),
// except 0x42/0x44 with ADR 0xFF, which report every pack. The handshake is never answered.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BmsBoard
{
    public class Board
    {
        public readonly List<Pack> Packs = new List<Pack>();
        public readonly object Sync = new object();

        public Board(int count)
        {
            for (int i = 1; i <= count; i++)
            {
                switch (i % 3)
                {
                    case 1: Packs.Add(new Pack((byte)i, 16, 4, "P16S100A-V2.13", 100, 8000)); break;   // MOS and ambient sensors
                    case 2: Packs.Add(new Pack((byte)i, 15, 4, "15S100A-V1.20", 100, -6000)); break;
                    default: Packs.Add(new Pack((byte)i, 8, 2, "08S050A-V1.05", 50, 0)); break;
                }
            }
            // Earlier history: 40 records five minutes apart, made by running the simulation.
            var now = DateTime.Now;
            for (int k = 40; k > 0; k--)
                foreach (var p in Packs)
                {
                    p.Step(300);
                    p.Record(now.AddSeconds(-300 * k));
                }
        }

        public void Tick(double dt, bool record)
        {
            lock (Sync)
                foreach (var p in Packs)
                {
                    p.Step(dt);
                    if (record) p.Record(p.Clock);
                }
        }

        /// <summary>The reply to one frame, or null when no pack answers (unknown or silent address).</summary>
        public byte[] Handle(Frame f)
        {
            lock (Sync)
            {
                var p = f.Adr == 0 || f.Adr == 0xFF ? Packs[0] : Packs.FirstOrDefault(x => x.Adr == f.Adr);
                if (p == null || p.Silent) return null;
                if (f.Error != Rtn.Ok) return Frame.Reply(f, p.Adr, f.Error, null);
                var info = new List<byte>();
                byte rtn;
                try
                {
                    rtn = Answer(f, p, f.Info, info);
                }
                catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException)
                {
                    rtn = Rtn.BadData;
                }
                p.Sleeping = p.Sleeping && f.Cid2 == Cid2.Sleep;
                return Frame.Reply(f, p.Adr, rtn, rtn == Rtn.Ok ? info.ToArray() : null);
            }
        }

        byte Answer(Frame f, Pack p, byte[] d, List<byte> o)
        {
            int u16 = d.Length >= 2 ? (d[0] << 8) | d[1] : -1;
            switch (f.Cid2)
            {
                case Cid2.Version:              // any INFO (a handshake challenge) gets the plain version
                    o.AddRange(Pack.Ascii(p.Version, 20));
                    return Rtn.Ok;
                case Cid2.Barcode:
                    o.AddRange(Pack.Ascii(p.Barcode, 20));
                    o.AddRange(Pack.Ascii(p.PackSn, 20));
                    return Rtn.Ok;
                case Cid2.Analog:
                case Cid2.Alarm:
                    var list = f.Adr == 0xFF ? Packs.Where(x => !x.Silent).ToList() : new List<Pack> { p };
                    var blocks = list.Select(x => f.Cid2 == Cid2.Analog ? x.AnalogBlock() : x.AlarmBlock()).ToList();
                    o.Add(0);
                    o.Add(f.Adr == 0xFF ? (byte)list.Count : p.Adr);
                    int size = blocks.Max(b => b.Count);
                    foreach (var b in blocks)   // 0x42 splits its INFO into equal blocks: pad them
                        o.AddRange(f.Cid2 == Cid2.Analog ? b.Concat(new byte[size - b.Count]) : b);
                    return Rtn.Ok;
                case Cid2.SetBarcode:
                    if (d.Length != 20) return Rtn.Format;
                    p.Barcode = Encoding.ASCII.GetString(d).Trim();
                    return Rtn.Ok;
                case Cid2.SetSlaveSN:
                    if (d.Length == 0 || d.Length > 20) return Rtn.Format;
                    p.PackSn = Encoding.ASCII.GetString(d).Trim();
                    return Rtn.Ok;
                case Cid2.SetIP:
                    if (d.Length != 6) return Rtn.Format;
                    p.Ip = d.Take(4).ToArray();
                    p.IpPort = (ushort)((d[4] << 8) | d[5]);
                    return Rtn.Ok;
                case Cid2.GetIP:
                    o.AddRange(p.Ip);
                    o.Add((byte)(p.IpPort >> 8));
                    o.Add((byte)p.IpPort);
                    return Rtn.Ok;
                case Cid2.LanguageSet:
                    p.Language = d;
                    return Rtn.Ok;
                case Cid2.ReadTime:
                    var c = p.Clock;
                    o.AddRange(new[] { (byte)(c.Year - 2000), (byte)c.Month, (byte)c.Day, (byte)c.Hour, (byte)c.Minute, (byte)c.Second });
                    return Rtn.Ok;
                case Cid2.WriteTime:
                    if (d.Length != 6) return Rtn.Format;
                    p.ClockOffset = new DateTime(2000 + d[0], d[1], d[2], d[3], d[4], d[5]) - DateTime.Now;
                    return Rtn.Ok;
                case Cid2.History:
                    if (d.Length != 2) return Rtn.Format;
                    if (u16 < p.History.Count) o.AddRange(p.History[u16]);   // past the end: empty INFO = no more records
                    return Rtn.Ok;
                case Cid2.ClearHistory:
                    p.History.Clear();
                    return Rtn.Ok;
                case Cid2.CellCount:
                    if (d.Length != 1 || d[0] < 1 || d[0] > 16) return Rtn.BadData;
                    p.SetCellCount(d[0]);
                    return Rtn.Ok;
                case Cid2.Cycles:
                    if (d.Length != 2) return Rtn.Format;
                    p.Cycles = u16;
                    return Rtn.Ok;
                case Cid2.ReadCapacity:
                    foreach (var v in new[] { p.RemainMah, p.FullMah, p.DesignMah }) { o.Add((byte)((int)(v / 10) >> 8)); o.Add((byte)(int)(v / 10)); }
                    return Rtn.Ok;
                case Cid2.WriteCapacity:
                    if (d.Length != 6) return Rtn.Format;
                    p.DesignMah = ((d[4] << 8) | d[5]) * 10;
                    p.FullMah = ((d[2] << 8) | d[3]) * 10;
                    p.RemainMah = Math.Min(p.FullMah, u16 * 10);
                    return Rtn.Ok;
                case Cid2.RestoreDefaults:
                    p.Params = Pack.Copy(p.Defaults);
                    return Rtn.Ok;
                case Cid2.Special:               // [1] test mode, [2] current parameters become the defaults
                    if (d.Length != 1 || d[0] < 1 || d[0] > 2) return Rtn.BadData;
                    if (d[0] == 1) p.TestMode = true;
                    else p.Defaults = Pack.Copy(p.Params);
                    return Rtn.Ok;
                case Cid2.SocThreshold:
                    if (d.Length != 1) return Rtn.Format;
                    p.SocThreshold = d[0];
                    return Rtn.Ok;
                case Cid2.VoltReference:
                    if (d.Length != 2) return Rtn.Format;
                    p.VoltReference = (ushort)u16;
                    return Rtn.Ok;
                case Cid2.ChgCurrent:
                case Cid2.HighDsgCurrent:
                case Cid2.LowDsgCurrent:        // current calibration, 10 mA; [0,0] resets it
                    if (d.Length != 2) return Rtn.Format;
                    // Calibration values are only stored here, and only Describe reads them back;
                    // the simulated current is never scaled by them, while a board applies a
                    // current calibration to the current it measures.
                    if (u16 == 0) p.CurrentCal.Remove(f.Cid2); else p.CurrentCal[f.Cid2] = u16;
                    return Rtn.Ok;
                case Cid2.ChgMosOrTotalVolt:    // [1] ask to switch, [0] read the charge MOS; 2 bytes: total voltage (mV)
                case Cid2.DsgMosOrBalance:      // [1] ask to switch, [0] read the discharge MOS; 5 bytes: pack cut-off parameters
                    if (d.Length == 1)
                    {
                        if (d[0] == 0) o.Add((byte)((f.Cid2 == Cid2.ChgMosOrTotalVolt ? p.ChgMos : p.DsgMos) ? 1 : 0));
                        return d[0] <= 1 ? Rtn.Ok : Rtn.BadData;
                    }
                    if (f.Cid2 == Cid2.DsgMosOrBalance) return WriteParam(p, f.Cid2, d);
                    if (d.Length != 2) return Rtn.Format;
                    p.VoltOffset += u16 - p.Read().PackMv;
                    return Rtn.Ok;
                case Cid2.ChgMos:               // [0] on, [1] off
                case Cid2.DsgMos:
                    if (d.Length != 1 || d[0] > 1) return Rtn.BadData;
                    if (f.Cid2 == Cid2.ChgMos) p.ChgMos = d[0] == 0; else p.DsgMos = d[0] == 0;
                    return Rtn.Ok;
                case Cid2.Switch:               // 13/12 buzzer on/off, 10/11 limit charging/allow, 6/7 light on/off, 8/9 limit high/low
                    if (d.Length != 1) return Rtn.Format;
                    switch (d[0])
                    {
                        case 13: case 12: p.Buzzer = d[0] == 13; break;
                        case 10: case 11: p.LimitOn = d[0] == 10; break;
                        case 6: case 7: p.LightOn = d[0] == 6; break;
                        case 8: case 9: p.LimitHigh = d[0] == 8; break;
                        default: return Rtn.BadData;
                    }
                    return Rtn.Ok;
                case Cid2.Sleep:
                    p.Sleeping = true;          // wakes on the next frame for it
                    return Rtn.Ok;
                case Cid2.ReadStartCurrent:
                    o.Add((byte)(p.StartCurrent >> 8));
                    o.Add((byte)p.StartCurrent);
                    return Rtn.Ok;
                case Cid2.WriteStartCurrent:
                    if (d.Length != 2) return Rtn.Format;
                    p.StartCurrent = (ushort)u16;
                    return Rtn.Ok;
            }
            if (Pack.ParamRead.TryGetValue(f.Cid2, out var writeCode))
            {
                o.AddRange(p.Params[writeCode]);
                return Rtn.Ok;
            }
            return Pack.ParamSize.ContainsKey(f.Cid2) ? WriteParam(p, f.Cid2, d) : Rtn.BadCid2;
        }

        static byte WriteParam(Pack p, byte code, byte[] d)
        {
            if (d.Length != Pack.ParamSize[code]) return Rtn.Format;
            p.Params[code] = (byte[])d.Clone();
            return Rtn.Ok;
        }

        /// <summary>One stdin line: cell/temp/current/soc/silent/status/help. Returns the text to print.</summary>
        public string Command(string line)
        {
            var a = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (a.Length == 0) return null;
            lock (Sync)
            {
                try
                {
                    Pack P(string s) => Packs.First(x => x.Adr == int.Parse(s));
                    switch (a[0].ToLowerInvariant())
                    {
                        case "cell":
                            P(a[1]).SetCell(int.Parse(a[2]), int.Parse(a[3]));
                            return P(a[1]).Describe();
                        case "temp":
                            P(a[1]).TempBase[int.Parse(a[2]) - 1] = double.Parse(a[3], System.Globalization.CultureInfo.InvariantCulture);
                            return P(a[1]).Describe();
                        case "current":
                            P(a[1]).CurrentSet = a[2] == "auto" ? (int?)null : int.Parse(a[2]);
                            P(a[1]).Step(0);
                            return P(a[1]).Describe();
                        case "soc":
                            P(a[1]).RemainMah = P(a[1]).FullMah * Math.Max(0, Math.Min(100, double.Parse(a[2], System.Globalization.CultureInfo.InvariantCulture))) / 100;
                            return P(a[1]).Describe();
                        case "silent":
                            foreach (var p in a[1] == "all" ? Packs : new List<Pack> { P(a[1]) }) p.Silent = a[2] == "on";
                            return "silent " + string.Join(",", Packs.Where(x => x.Silent).Select(x => x.Adr));
                        case "status":
                            return string.Join(Environment.NewLine, (a.Length > 1 ? new List<Pack> { P(a[1]) } : Packs).Select(x => x.Describe()));
                    }
                }
                catch (Exception e) when (!(e is OutOfMemoryException))
                {
                    return "error: " + e.Message;
                }
            }
            return "commands: cell <pack> <n> <mV> | temp <pack> <n> <degC> | current <pack> <mA>|auto | soc <pack> <percent> | silent <pack>|all on|off | status [pack]";
        }
    }
}

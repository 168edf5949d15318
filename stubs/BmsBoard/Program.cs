// Stands in for a BMS board (one or more packs on a serial bus) for the telreZo tool.
// It opens the far end of a socat pty pair, answers the tool's frames from a simulated, slowly
// drifting battery state, and reads simple commands on stdin to change that state for a try.
// Usage: mono BmsBoard.exe <device> [packs=3] [-v]     (-v logs every frame on stderr)
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace BmsBoard
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: BmsBoard.exe <device> [packs=3] [-v]");
                return 2;
            }
            int count = args.Length > 1 && int.TryParse(args[1], out var n) && n >= 1 && n <= 15 ? n : 3;
            bool verbose = Array.IndexOf(args, "-v") >= 0;
            var board = new Board(count);

            var port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Console.WriteLine($"BmsBoard: {count} pack(s) on {args[0]}");

            // Drift once a second; a history record every minute.
            var ticks = 0;
            new Thread(() => { while (true) { Thread.Sleep(1000); board.Tick(1, ++ticks % 60 == 0); } }) { IsBackground = true }.Start();
            // stdin commands; at EOF the board keeps running.
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    var text = board.Command(line);
                    if (text != null) Console.WriteLine(text);
                }
            }) { IsBackground = true }.Start();

            var frame = new StringBuilder();
            var buf = new byte[1024];
            while (true)
            {
                int got = port.Read(buf, 0, buf.Length);
                if (got <= 0)
                {
                    Thread.Sleep(50);
                    continue;
                }
                for (int i = 0; i < got; i++)
                {
                    char ch = (char)buf[i];
                    if (ch == '~') frame.Clear();
                    if (frame.Length > 4096) frame.Clear();
                    frame.Append(ch);
                    if (ch != '\r' || frame[0] != '~') continue;
                    var text = frame.ToString();
                    frame.Clear();
                    var request = Frame.Parse(text);
                    var reply = request == null ? null : board.Handle(request);
                    if (verbose) Console.Error.WriteLine($"rx {text.TrimEnd('\r')}  tx {(reply == null ? "-" : Encoding.ASCII.GetString(reply).TrimEnd('\r'))}");
                    if (reply == null) continue;
                    port.Write(reply, 0, reply.Length);
                    port.Flush();
                }
            }
        }
    }
}

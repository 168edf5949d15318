using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace telreZo.Tests
{
    /// <summary>
    /// Starts the BMS board stand-in (stubs/BmsBoard) on its own socat pseudo-terminal pair, as run.sh
    /// does; the program side is a /dev/ttyS name that SerialPort.GetPortNames() lists.
    /// </summary>
    public sealed class Board : IDisposable
    {
        private static int _next = 40 + Process.GetCurrentProcess().Id % 100;
        private readonly Process _socat;
        private readonly Process _board;
        private readonly string _boardEnd;

        public string PortName { get; }

        public static string Root => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Board).Assembly.Location), "../../../.."));

        public Board(int packs = 3)
        {
            int n = Interlocked.Increment(ref _next);
            PortName = "/dev/ttyS" + n;
            string boardEnd = _boardEnd = "/tmp/ttyBMS-test" + n;
            _socat = Start("socat", $"pty,raw,echo=0,link={PortName} pty,raw,echo=0,link={boardEnd}");
            for (int i = 0; i < 50 && !(File.Exists(PortName) && File.Exists(boardEnd)); i++) Thread.Sleep(100);
            _board = Start("mono", $"{Root}/stubs/BmsBoard/bin/Debug/BmsBoard.exe {boardEnd} {packs}");
            Thread.Sleep(1500);
        }

        private static Process Start(string file, string args)
        {
            var psi = new ProcessStartInfo(file, args)
            {
                UseShellExecute = false, RedirectStandardInput = true,
                RedirectStandardOutput = true, RedirectStandardError = true
            };
            psi.EnvironmentVariables.Remove("LD_PRELOAD");
            var p = Process.Start(psi);
            p.OutputDataReceived += (s, e) => { };
            p.ErrorDataReceived += (s, e) => { };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        /// <summary>A line for the stand-in's standard input, e.g. "silent all on".</summary>
        public void Send(string line)
        {
            _board.StandardInput.WriteLine(line);
            _board.StandardInput.Flush();
            Thread.Sleep(300);
        }

        /// <summary>Selects this board's port in the form's list, opens it with the open button and checks it is open.</summary>
        public void Open(FormHost host)
        {
            host.Ui(() =>
            {
                var cmb = (ComboBox)FormHost.Member(host.Form, "cmbPort");
                if (!cmb.Items.Contains(PortName)) cmb.Items.Add(PortName);
                cmb.SelectedItem = PortName;
                ((Button)FormHost.Member(host.Form, "btnOpenOrClose")).PerformClick();
            });
            Assert.True(host.WaitFor(() => (bool)FormHost.Member(host.Form, "IsPortOpen")));
        }

        public void Dispose()
        {
            foreach (var p in new[] { _board, _socat })
            {
                try { if (!p.HasExited) p.Kill(); p.WaitForExit(3000); } catch (Exception) { }
            }
            // a killed socat leaves its links behind, and the program would list the stale port
            File.Delete(PortName);
            File.Delete(_boardEnd);
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using ZenriRen;
using ZenriRen.EnumObj;

namespace telreZo.Tests
{
    /// <summary>
    /// The serial link: the frames FrameInfo.SendBytes builds against the reply check the receive
    /// path uses, and one request/reply through the port class with the board stand-in.
    /// </summary>
    public class SerialTests
    {
        [Fact]
        public void SendBytesFramesPassTheFrameCheckAndBrokenOnesFail()
        {
            var f = new FrameInfo { Adr = 1, Cmd = 0x42, InfoBytes = new byte[9] }.SendBytes();
            // LENGTH: LENID 0x012 (18 INFO characters) with its check nibble D; 18 fixed characters
            Assert.Equal("D012", Encoding.ASCII.GetString(f, 9, 4));
            Assert.Equal(36, f.Length);
            Assert.True(CommonMethod.ChkResponseData(f));
            Assert.True(CommonMethod.ChkResponseData(new FrameInfo { Cmd = 0xC1 }.SendBytes()));

            byte[] Broken(int at, string s) { var b = (byte[])f.Clone(); Encoding.ASCII.GetBytes(s, 0, s.Length, b, at); return b; }
            Assert.False(CommonMethod.ChkResponseData(Broken(9, "E")));            // wrong LENGTH check nibble
            Assert.False(CommonMethod.ChkResponseData(Broken(9, "B014")));         // LENID longer than the frame
            Assert.False(CommonMethod.ChkResponseData(Broken(20, "1")));           // INFO changed: CHKSUM fails
            Assert.False(CommonMethod.ChkResponseData(Broken(f.Length - 1, "~"))); // no EOI
        }

        [Fact]
        public void PortWriteExchangesAFrameWithTheBoardAndLogsIt()
        {
            using (var board = new Board(1))
            using (var host = new FormHost())
            {
                host.Ui(() =>
                {
                    var cmb = (ComboBox)FormHost.Member(host.Form, "cmbPort");
                    if (!cmb.Items.Contains(board.PortName)) cmb.Items.Add(board.PortName);
                    cmb.SelectedItem = board.PortName;
                    ((CheckBox)FormHost.Member(host.Form, "chkIsRecSendShow")).Checked = true;
                });
                Assert.True((bool)host.Call("OpenOrClosePort", true, false));
                try
                {
                    // stored record 0 (0xA1) is answered by the board and settled by the receive path itself
                    var read = new FrameInfo { OperationType = OperationType.Write, Cmd = 0xA1, InfoBytes = new byte[2] };
                    Assert.Equal(RequestResult.Succeed, host.Form.PortWrite(read).Result);
                    var reply = host.Get<Queue<Entity>>("_storageRecEntityQue").Single().Data;
                    Assert.True(CommonMethod.ChkResponseData(reply));
                    Assert.Equal("00", Encoding.ASCII.GetString(reply, 7, 2));

                    // the CMD tab lists the reply (↑) and the request (↓)
                    var grid = host.Get<DataGridView>("grdRecAndSend");
                    Assert.True(host.WaitFor(() => grid.Rows.Count == 2));
                    Assert.Equal(new[] { "  ↓", "↑" }, host.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[3].Value).ToArray()));
                    host.Call("btnCmdListClear_Click", null, System.EventArgs.Empty);
                    Assert.Equal(0, host.Ui(() => grid.Rows.Count));

                    // a board that stays silent gives the timeout text
                    board.Send("silent all on");
                    var r2 = host.Form.PortWrite(read);
                    Assert.Equal(RequestResult.Error, r2.Result);
                    Assert.Equal(LanguagePack.GetLanguageText(79, "通讯超时"), r2.Msg);
                }
                finally
                {
                    host.Call("OpenOrClosePort", false, false);
                }
            }
        }

        [Fact]
        public void MonitorPausesAfterTheBoardIsUnplugged()
        {
            using (var board = new Board(1))
            using (var host = new FormHost())
            {
                board.Open(host);
                try
                {
                    Assert.True(host.WaitFor(() => (bool)FormHost.Member(host.Form, "IsMonitoring")));
                    // the pseudo-terminal goes away: the monitor loop's writes to the port fail
                    board.Dispose();
                    Thread.Sleep(3000);
                    var pause = Task.Run(() => host.Form.MonitorPause());
                    Assert.True(pause.Wait(10000));
                    host.Form.MonitorContinue();
                }
                finally
                {
                    host.Call("OpenOrClosePort", false, false);
                }
            }
        }
    }
}

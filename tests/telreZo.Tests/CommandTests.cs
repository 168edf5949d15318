/*
 * Drives FrmMain's manual reply parser by reflection on the shared host, and runs one
 * write-then-read round trip against a Board opened in its own FormHost. Reply plants a pending
 * request in the form's private field, feeds it a built reply, and returns that same request
 * object. The tests then read the status and text the parser wrote into it.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenriRen;
using ZenriRen.EnumObj;

namespace telreZo.Tests
{
    /// <summary>
    /// Board commands: the manual reply parser (AnalysisManual) and a command sent to the stand-in.
    /// </summary>
    public class CommandTests
    {
        private static FormHost Host => FormHost.Shared;

        /// <summary>Parses a reply with this RTN and INFO to a manual request of this CID2.</summary>
        private static FrameInfo Reply(byte cmd, byte rtn, params byte[] info)
        {
            var req = new FrameInfo { OperationType = OperationType.Storage, Cmd = cmd, ReqestStatus = RequestResult.Requesting };
            // AnalysisManual finds the pending request through this private field and writes its
            // outcome into req. That is why Reply returns req rather than a parse result.
            Host.Ui(() => typeof(FrmMain).GetField("_serialPortFrmInfo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Host.Form, req));
            // The reply frame is built with SendBytes, with the RTN in Cmd and INFO left null when
            // no bytes are given. It is then passed as Data together with the request's CID2.
            var data = new FrameInfo { Cmd = rtn, InfoBytes = info.Length > 0 ? info : null }.SendBytes();
            Host.Call("AnalysisManual", new Entity { Cmd = cmd, Data = data, OperationType = OperationType.Storage });
            return req;
        }

        [Fact]
        public void AckEndsTheRequestWithSuccess()
        {
            var req = Reply(0xB4, 0);
            Assert.Equal(RequestResult.Succeed, req.ReqestStatus);
            Assert.Equal(LanguagePack.GetLanguageText(99, "完成"), req.Msg);
        }

        [Fact]
        public void RtnErrorEndsTheRequestWithItsText()
        {
            var req = Reply(0xB2, 0x04);
            Assert.Equal(RequestResult.Error, req.ReqestStatus);
            Assert.Equal(LanguagePack.GetLanguageText(18, "命令无效"), req.Msg);
        }

        [Fact]
        public void ClockReplyFillsTheBmsTimeBox()
        {
            // The INFO bytes 24, 5, 1, 10, 0, 30 must appear in the text box as 2024-05-01
            // 10:00:30.
            var req = Reply(0xB1, 0, 24, 5, 1, 10, 0, 30);
            Assert.Equal(RequestResult.Succeed, req.ReqestStatus);
            Assert.Equal("2024-05-01 10:00:30", Host.Ui(() => Host.Get<TextBox>("txtBMStime").Text));
        }

        [Fact]
        public void CapacityWrittenToTheBoardIsReadBack()
        {
            using (var board = new Board(1))
            using (var host = new FormHost())
            {
                board.Open(host);
                TextBox remain = host.Get<TextBox>("textBox71"), full = host.Get<TextBox>("textBox70"), design = host.Get<TextBox>("textBox8");
                try
                {
                    host.Ui(() => { remain.Text = "30000"; full.Text = "58000"; design.Text = "60000"; });
                    host.Click("button41");
                    // The sleep gives the click time to start the write, so the wait does not
                    // catch the idle state from before the click.
                    System.Threading.Thread.Sleep(300);
                    Assert.True(host.WaitFor(() => host.Idle));
                    // The boxes are emptied so that the read below has to refill all three from
                    // the board.
                    host.Ui(() => { remain.Text = full.Text = design.Text = ""; });

                    host.Click("btn_ReadBatteryCapacity");
                    // Only the design box is waited on; the other two are checked once it has
                    // arrived.
                    Assert.True(host.WaitFor(() => design.Text == "60000"));
                    Assert.Equal(new[] { "30000", "58000" }, host.Ui(() => new[] { remain.Text, full.Text }));
                }
                finally
                {
                    // Waits for any pending command and closes the port even when an assertion
                    // above has failed.
                    host.WaitFor(() => host.Idle);
                    host.Call("OpenOrClosePort", false, false);
                }
            }
        }
    }
}

/*
 * Writes identity values to a Board through a private FormHost, then checks them by reading back
 * what the form shows. The barcode test also checks the no-repeat options: once a code has been
 * written, trying it again is refused at once with a message and leaves the form idle. Each test
 * restores what it changed and closes the port in finally, whatever the outcome.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace telreZo.Tests
{
    /// <summary>
    /// Identity writes: BMS barcode, pack SN and IP address, against the board stand-in.
    /// </summary>
    public class IdentityTests
    {
        [Fact]
        public void WrittenBarcodeAndPackSnAreRefusedAgainWithNoRepeat()
        {
            using (var board = new Board(1))
            using (var host = new FormHost())
            {
                // as admin: the refused board handshake stops an operator's poll after a few cycles
                host.Ui(() => host.Get<TextBox>("txt_AdminPwd").Text = "admin123");
                board.Open(host);
                Label bar = host.Get<Label>("lblBarcode"), sn = host.Get<Label>("lblButtomSn"), msg = host.Get<Label>("lblMsgContent");
                CheckBox bmsNoRepeat = host.Get<CheckBox>("chkIsBmsNotRepeat"), snNoRepeat = host.Get<CheckBox>("chkPackSnNoRepeat");
                bool[] was = host.Ui(() => new[] { bmsNoRepeat.Checked, snNoRepeat.Checked });
                // a code new to the database, which keeps what earlier runs wrote
                string code = "ID" + DateTime.Now.Ticks % 10000000000;
                try
                {
                    // Waits up to 20 s for the bottom bar to show a pack SN starting with PK,
                    // which shows that polling is running.
                    Assert.True(host.WaitFor(() => sn.Text.StartsWith("PK"), 20000));
                    host.Ui(() =>
                    {
                        bmsNoRepeat.Checked = snNoRepeat.Checked = true;
                        host.Get<TextBox>("txtBarcode").Text = host.Get<TextBox>("txtPksn").Text = code;
                    });
                    // Barcode and pack SN are written one after the other. Each sleep lets the
                    // command start before Idle is polled.
                    host.Click("button48");
                    Thread.Sleep(300);
                    Assert.True(host.WaitFor(() => host.Idle));
                    host.Click("btnPackSn");
                    Thread.Sleep(300);
                    Assert.True(host.WaitFor(() => host.Idle));
                    // the board took both: the next poll shows them on the bottom bar
                    Assert.True(host.WaitFor(() => bar.Text == code && sn.Text == code));

                    string refused = LanguagePack.GetLanguageText(669, "");
                    foreach (var button in new[] { "button48", "btnPackSn" })
                    {
                        host.Ui(() => msg.Text = "");
                        host.Click(button);
                        // On the second attempt the refusal text must be shown immediately, with
                        // the form still idle, so no command went to the board.
                        Assert.Equal(refused, host.Ui(() => msg.Text));
                        Assert.True(host.Idle);
                    }
                }
                finally
                {
                    host.WaitFor(() => host.Idle);
                    // The no-repeat options are set back to the values they had before the test.
                    host.Ui(() => { bmsNoRepeat.Checked = was[0]; snNoRepeat.Checked = was[1]; });
                    host.Call("OpenOrClosePort", false, false);
                }
            }
        }

        [Fact]
        public void IpWrittenToTheBoardIsReadBack()
        {
            using (var board = new Board(1))
            using (var host = new FormHost())
            {
                board.Open(host);
                var boxes = new[] { "txtip1", "txtip2", "txtip3", "txtip4", "txtPort" };
                // Four address octets and the port, matched by index to the boxes above.
                string[] written = { "10", "7", "250", "33", "8081" };
                // Reads all five boxes on the UI thread, in the order of boxes.
                Func<string[]> Shown = () => host.Ui(() => Array.ConvertAll(boxes, b => host.Get<TextBox>(b).Text));
                try
                {
                    Label msg = host.Get<Label>("lblMsgContent");
                    host.Ui(() => { for (int i = 0; i < boxes.Length; i++) host.Get<TextBox>(boxes[i]).Text = written[i]; msg.Text = ""; });
                    host.Click("btnIPwrite");
                    // the write goes through BmsDevice on a thread of its own and ends with its success text
                    string ok = LanguagePack.GetLanguageText(59, "操作成功。");
                    // The result of this wait is not asserted; the next line reports the message
                    // text if it never arrived.
                    host.WaitFor(() => msg.Text == ok);
                    Assert.Equal(ok, host.Ui(() => msg.Text));
                    Assert.True(host.WaitFor(() => host.Idle));
                    // Clearing the boxes makes the read below show that the values came from the
                    // board.
                    host.Ui(() => { foreach (var b in boxes) host.Get<TextBox>(b).Text = ""; });

                    host.Click("btnIPread");
                    // Waits for the port box, the last in the list, and then compares all five.
                    Assert.True(host.WaitFor(() => Shown()[4] != ""));
                    Assert.Equal(written, Shown());
                }
                finally
                {
                    host.WaitFor(() => host.Idle);
                    host.Call("OpenOrClosePort", false, false);
                }
            }
        }
    }
}

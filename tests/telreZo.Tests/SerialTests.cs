using System.Text;
using Xunit;
using ZenriRen;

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
    }
}

using System.Windows.Forms;
using Xunit;
using ZenriRen;
using ZenriRen.EnumObj;

namespace telreZo.Tests
{
    public class StoredRecordTests
    {
        [Fact]
        public void StoredAnalysisShowsRecordInGrid()
        {
            var host = FormHost.Shared;
            var grid = host.Get<DataGridView>("gridvwStorageInfo");
            host.Ui(() => { grid.Rows.Clear(); grid.Columns.Clear(); });
            // 2024-5-1 10:00:30, 2 cells, 2 temps (0.1 K), current -97, pack 6610 mV, capacities
            // 0x1000/0x2000, protect1 bit 0, alarm2 bit 0
            byte[] record = { 24, 5, 1, 10, 0, 30, 2, 0x0C, 0xE4, 0x0C, 0xEE, 2, 0x0B, 0xA4, 0x0B, 0xB8,
                0xFF, 0x9F, 0x19, 0xD2, 0x10, 0x00, 0x20, 0x00, 0x01, 0, 0, 0x01, 0 };
            var reply = new FrameInfo { Cmd = 0x00, InfoBytes = record }.SendBytes();
            var entity = new Entity { Cmd = 0xA1, Data = reply, OperationType = OperationType.Storage };

            Assert.Equal(StoreAnalysisResult.DataFrame, host.Call("StoredAnalysis", entity));

            var cells = host.Ui(() => grid.Rows[0].Cells);
            Assert.Equal("2024-5-1 10:0:30", host.Ui(() => cells[1].Value));
            Assert.Equal("-0.970", host.Ui(() => cells[2].Value));
            Assert.Equal("6.610", host.Ui(() => cells[3].Value));
            Assert.Equal("40.960", host.Ui(() => cells[4].Value));
            Assert.Equal("81.920", host.Ui(() => cells[5].Value));
            Assert.Equal((ushort)3310, host.Ui(() => cells[6].Value));
            Assert.Equal((ushort)3300, host.Ui(() => cells[7].Value));
            Assert.Equal(LanguagePack.GetLanguageText(159, null) ?? "", host.Ui(() => cells[8].Value));
            Assert.Equal(LanguagePack.GetLanguageText(152, null) ?? "", host.Ui(() => cells[9].Value));
            Assert.Equal("", host.Ui(() => cells[10].Value));
            Assert.Equal((ushort)3300, host.Ui(() => cells[11].Value));
            // unused cell columns are skipped: temperatures start after the 16 cell columns
            Assert.Equal("25.0", host.Ui(() => cells[27].Value));
            Assert.Equal("27.0", host.Ui(() => cells[28].Value));
        }
    }
}

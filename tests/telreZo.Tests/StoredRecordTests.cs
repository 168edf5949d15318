/*
 * Exercises the stored-records page: the 0xA1 record parser on its own, then reading, pausing,
 * deleting and saving to .xls against a one-pack Board on the form's port. The fixture logs in as
 * admin once, because the page is locked for others. WithBoard opens the port from the monitor
 * page, waits for monitoring, switches to the records page, runs the job, and always closes the
 * port. Clicks are posted to the UI thread, and progress is observed by polling _isStoreReading,
 * the grid's row count and the message labels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using telreZo.Frms;
using Xunit;
using ZenriRen;
using ZenriRen.EnumObj;

namespace telreZo.Tests
{
    /// <summary>
    /// The 存储信息 page: the 0xA1 record parser, and read / pause / delete / save against the stand-in.
    /// </summary>
    public class StoredRecordTests : IClassFixture<StoredRecordTests.Admin>
    {
        /// <summary>A form of its own, as admin: the refused handshake locks the page for anyone else.</summary>
        public class Admin
        {
            public readonly FormHost H = new FormHost();
            /// <summary>
            /// Entering the admin password before any port is opened is what keeps the page open
            /// when the handshake is refused.
            /// </summary>
            public Admin() { H.Ui(() => H.Get<TextBox>("txt_AdminPwd").Text = "admin123"); }
        }

        private readonly FormHost _h;
        public StoredRecordTests(Admin a) { _h = a.H; }

        private DataGridView Grid => _h.Get<DataGridView>("gridvwStorageInfo");
        /// <summary>
        /// Row and label reads go through the UI thread, because the read loop fills the grid from
        /// there.
        /// </summary>
        private int Rows => _h.Ui(() => Grid.Rows.Count);
        private string Msg => _h.Ui(() => _h.Get<Label>("lblStoreMsg").Text);
        private bool Reading => _h.Get<bool>("_isStoreReading");
        // a button clicks only while its page is shown
        private void Page(string p) => _h.Ui(() => _h.Get<TabControl>("tabControl1").SelectedTab = _h.Get<TabPage>(p));
        /// <summary>
        /// Posted rather than run, so a click that opens a modal dialog returns to the test, which
        /// then finds the dialog through Dialog.
        /// </summary>
        private void Click(string b) => _h.Ui(() => _h.Form.BeginInvoke(new Action(() => _h.Get<Button>(b).PerformClick())));

        private Form Dialog(Func<Form, bool> p)
        {
            Form f = null;
            // Polls the open forms until one matches, and fails the test if none appears before
            // WaitFor gives up.
            Assert.True(_h.WaitFor(() => (f = Application.OpenForms.Cast<Form>().FirstOrDefault(p)) != null));
            return f;
        }

        private void StartRead(int end)
        {
            // Reads always start at record 1, and end is the last record asked for.
            _h.Ui(() => { _h.Get<TextBox>("txtStoreBegin").Text = "1"; _h.Get<TextBox>("txtStoreEnd").Text = end + ""; });
            Click("btnStoreRead");
            // Waits only for the read to start; Read below also waits for it to finish, for up to
            // 30 s.
            Assert.True(_h.WaitFor(() => Reading));
        }

        private void Read(int end)
        {
            StartRead(end);
            Assert.True(_h.WaitFor(() => !Reading, 30000));
        }

        /// <summary>Runs a job with a one-pack stand-in (40 stored records) on the form's port.</summary>
        private void WithBoard(Action<Board> job)
        {
            using (var board = new Board(1))
            {
                Page("tabPage1");
                board.Open(_h);
                // The job runs only once the form reports IsMonitoring on the opened port.
                Assert.True(_h.WaitFor(() => (bool)FormHost.Member(_h.Form, "IsMonitoring")));
                // Store buttons act only while their page is shown.
                Page("tabPage2");
                try { job(board); }
                finally { _h.Call("OpenOrClosePort", false, false); }
            }
        }

        [Fact]
        public void StoredAnalysisShowsRecordInGrid()
        {
            // Columns are cleared too, so the layout checked below is the one StoredAnalysis
            // builds.
            _h.Ui(() => { Grid.Rows.Clear(); Grid.Columns.Clear(); });
            // 2024-5-1 10:00:30, 2 cells, 2 temps (0.1 K), current -97, pack 6610 mV, capacities
            // 0x1000/0x2000, protect1 bit 0, alarm2 bit 0
            byte[] record = { 24, 5, 1, 10, 0, 30, 2, 0x0C, 0xE4, 0x0C, 0xEE, 2, 0x0B, 0xA4, 0x0B, 0xB8,
                0xFF, 0x9F, 0x19, 0xD2, 0x10, 0x00, 0x20, 0x00, 0x01, 0, 0, 0x01, 0 };
            // Cmd 0 is the reply header. The request command 0xA1 travels in the Entity instead.
            var reply = new FrameInfo { Cmd = 0x00, InfoBytes = record }.SendBytes();
            var entity = new Entity { Cmd = 0xA1, Data = reply, OperationType = OperationType.Storage };

            Assert.Equal(StoreAnalysisResult.DataFrame, _h.Call("StoredAnalysis", entity));

            var row = _h.Ui(() => Grid.Rows[0]);
            // Times print without zero padding. -97 / 100 gives -0.970, 6610 / 1000 gives 6.610,
            // and 4096 and 8192 become 40.960 and 81.920. Max and min cell are 3310 and 3300,
            // followed by the alarm and protection texts, an empty column, and cell 1.
            Assert.Equal(new object[] { "2024-5-1 10:0:30", "-0.970", "6.610", "40.960", "81.920", (ushort)3310, (ushort)3300,
                LanguagePack.GetLanguageText(159), LanguagePack.GetLanguageText(152), "", (ushort)3300 },
                _h.Ui(() => Enumerable.Range(1, 11).Select(i => row.Cells[i].Value).ToArray()));
            // unused cell columns are skipped: temperatures start after the 16 cell columns
            Assert.Equal(new object[] { "25.0", "27.0" }, _h.Ui(() => new[] { row.Cells[27].Value, row.Cells[28].Value }));
            // an alarm row is red for an admin
            Assert.Equal(Color.Red, _h.Ui(() => row.DefaultCellStyle.ForeColor));
        }

        [Fact]
        public void ReadStopsAtTheEndOfTheBoardsRecords() => WithBoard(b =>
        {
            // Asking for 50 records from a board that holds 40 ends the read early, with message
            // 502 instead of an error.
            Read(50);
            Assert.Equal(40, Rows);
            Assert.Equal(LanguagePack.GetLanguageText(502, "没有更多数据"), Msg);
            // the stand-in's history: one record every five minutes, oldest first
            var t = _h.Ui(() => new[] { Grid.Rows[0].Cells[1].Value, Grid.Rows[39].Cells[1].Value }).Select(v => DateTime.Parse((string)v)).ToArray();
            // 40 records give 39 gaps of five minutes between the first and last row.
            Assert.Equal(TimeSpan.FromMinutes(39 * 5), t[1] - t[0]);
        });

        [Fact]
        public void PauseHoldsTheReadAndContinueFinishesIt() => WithBoard(b =>
        {
            StartRead(40);
            Assert.True(_h.WaitFor(() => Rows >= 3));
            Click("btnStorePause");
            // Read being enabled again is the sign that the pause took effect.
            Assert.True(_h.WaitFor(() => _h.Get<Button>("btnStoreRead").Enabled));
            Thread.Sleep(500); // the record in flight still lands
            int held = Rows;
            Thread.Sleep(1000);
            // No rows arrive for a full second while paused.
            Assert.Equal(held, Rows);
            Assert.True(held < 40);

            // The same button continues the read, which must end with exactly 40 rows and the
            // success message 541.
            Click("btnStorePause");
            Assert.True(_h.WaitFor(() => Reading));
            Assert.True(_h.WaitFor(() => !Reading, 30000));
            Assert.Equal(40, Rows);
            Assert.Equal(LanguagePack.GetLanguageText(541, "读取成功"), Msg);
        });

        [Fact]
        public void ReadAbortsAfterTwoLossesInARowOnly() => WithBoard(b =>
        {
            // one unanswered request right after a good record: paused, the board goes silent
            // for the first request after continue only
            StartRead(40);
            Assert.True(_h.WaitFor(() => Rows >= 3));
            Click("btnStorePause");
            Assert.True(_h.WaitFor(() => _h.Get<Button>("btnStoreRead").Enabled));
            // The board stays silent while the read is paused, so the first request after
            // continuing goes unanswered.
            b.Send("silent all on");
            Click("btnStorePause");
            Assert.True(_h.WaitFor(() => Reading));
            Thread.Sleep(200);
            // Lifted after 200 ms: one lost request in a row must not abort the read, so all 40
            // rows still arrive.
            b.Send("silent all off");
            Assert.True(_h.WaitFor(() => !Reading, 30000));
            Assert.Equal(40, Rows);

            // With every request unanswered, a new read gives up with the timeout message 79. It
            // also empties the grid from the previous read.
            b.Send("silent all on");
            Read(40);
            Assert.Equal(0, Rows);
            Assert.Equal(LanguagePack.GetLanguageText(79, "通讯超时"), Msg);
        });

        [Fact]
        public void DeleteClearsTheRecordsOnlyWhenConfirmed() => WithBoard(b =>
        {
            // Cancel first, then confirm, so the second pass shows the delete acting on the 40
            // records still there.
            foreach (var ok in new[] { false, true })
            {
                Click("btnStoreDelete");
                var ask = Dialog(f => f is FrmAsk && f.Visible);
                _h.Ui(() => ((Button)(ok ? ask.AcceptButton : ask.CancelButton)).PerformClick());
                Thread.Sleep(300);
                // The delete must be over before the read below checks what it did.
                Assert.True(_h.WaitFor(() => _h.Idle));
                Read(40);
                Assert.Equal(ok ? 0 : 40, Rows);
            }
        });

        /// <summary>Clicks 保存 and gives Mono's SaveFileDialog the file.</summary>
        private void SaveAs(string file)
        {
            Click("btnStoreSave");
            var dlg = Dialog(f => f.GetType().Name == "DialogForm");
            _h.Ui(() =>
            {
                var boxes = dlg.Controls.Cast<Control>();
                // The filter box shows *.xls, so the other combo box is the file name box.
                boxes.First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*.xls")).Text = file;
                ((Button)boxes.First(c => c is Button && c.Text == "Save")).PerformClick();
            });
        }

        [Fact]
        public void SaveWritesHeaderAndRowsToXls() => WithBoard(b =>
        {
            // 40 rows read. The last row's time cell is then overwritten with a text too long for
            // a sheet column.
            Read(40);
            // a long text is wider than a sheet column may be: the column stops at the widest
            _h.Ui(() => Grid.Rows[39].Cells[1].Value = new string('x', 300));
            string file = Path.Combine(Path.GetTempPath(), "stored" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".xls");
            SaveAs(file);
            // The file existing isn't enough: the export is over only once tableLayoutPanel31 is
            // hidden again.
            Assert.True(_h.WaitFor(() => File.Exists(file) && !_h.Get<Control>("tableLayoutPanel31").Visible));
            try
            {
                using (var fs = File.OpenRead(file))
                {
                    var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                    Assert.Equal(Path.GetFileNameWithoutExtension(file), sheet.SheetName);
                    // LastRowNum is zero-based: the header is row 0 and the 40 records are rows
                    // 1..40.
                    Assert.Equal(40, sheet.LastRowNum);
                    Assert.Equal(LanguagePack.GetLanguageText(121, "时间"), sheet.GetRow(0).GetCell(1).StringCellValue);
                    var first = _h.Ui(() => new[] { Grid.Rows[0].Cells[1].Value, Grid.Rows[0].Cells[3].Value });
                    Assert.Equal(first[0], sheet.GetRow(1).GetCell(1).StringCellValue);
                    // Numeric columns are written as numbers, so the grid's text is parsed and
                    // compared as a double.
                    Assert.Equal(double.Parse((string)first[1]), sheet.GetRow(1).GetCell(3).NumericCellValue);
                }
            }
            finally { File.Delete(file); }
        });

        [Fact]
        public void SaveToAFolderThatIsGoneShowsTheFailure() => WithBoard(b =>
        {
            Read(2);
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "gone" + Guid.NewGuid().ToString("N").Substring(0, 8))).FullName;
            SaveAs(Path.Combine(dir, "stored.xls"));
            // the export waits 500 ms before it writes
            Directory.Delete(dir);
            Assert.True(_h.WaitFor(() => _h.Get<Label>("lblMsgContent").Text.StartsWith(LanguagePack.GetLanguageText(65, "操作失败。"))));
            // The progress panel is hidden again after a failed export as well.
            Assert.True(_h.WaitFor(() => !_h.Get<Control>("tableLayoutPanel31").Visible));
        });
    }
}

using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace telreZo.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormLoadsPagesAndSettings()
        {
            // an unreadable help picture is skipped, and the start goes on
            string book = Path.Combine(Path.GetDirectoryName(typeof(FormHost).Assembly.Location), "Config/Image/book.jpg");
            byte[] picture = File.ReadAllBytes(book);
            File.WriteAllText(book, "not a picture");
            FormHost started;
            try { started = new FormHost(); }
            finally { File.WriteAllBytes(book, picture); }
            using (var host = started)
            {
                var tabs = host.Get<TabControl>("tabControl1");
                var pages = host.Ui(() => tabs.TabPages.Cast<TabPage>().Select(p => p.Name).ToList());
                Assert.Contains("tabPage1", pages);
                Assert.Contains("tabPage2", pages);
                Assert.Contains("tabPage4", pages);
                Assert.Contains("tab_RealTimeData", pages);
                Assert.Contains("tabpgParamsSetting", pages);
                // admin pages are removed at start
                Assert.DoesNotContain("tbpgCmd", pages);
                // the shipped settings reach the controls
                Assert.Equal("1000", host.Ui(() => host.Get<TextBox>("txtStoreMaxInput").Text));
                Assert.True(host.Ui(() => host.Get<CheckBox>("chkHandShake").Checked));
                // the parameter ranges come from the shipped database
                Assert.True(host.WaitFor(() => host.Get<ComboBox>("parameterText_1").Items.Count > 1));
            }
        }
    }
}

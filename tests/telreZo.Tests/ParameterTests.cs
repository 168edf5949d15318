/*
 * Checks the parameter page of the shared form: how a 0xD1 read reply fills the combo boxes, an
 * XML export/clear/import round trip, the refusal to write when a release value is not below its
 * protection value, and the formatting of range items under a comma-decimal culture. Every test
 * first waits for the range lists, which load after the form shows. SetDefaults puts all 53
 * parameters at their defaults so each test starts from known values. The culture test builds a
 * separate form of its own, because the culture must already be set when the form starts.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using telreZo.Common;
using Xunit;
using ZenriRen;
using ZenriRen.EnumObj;

namespace telreZo.Tests
{
    public class ParameterTests
    {
        /// <summary>
        /// One form shared with other test classes, so anything a test changes stays for later
        /// tests unless it puts it back.
        /// </summary>
        private static FormHost Host => FormHost.Shared;

        private static ComboBox Param(int n) => Host.Get<ComboBox>("parameterText_" + n);

        /// <summary>
        /// Item counts above 1 on the last parameter (53) are taken as the sign that every range
        /// has loaded.
        /// </summary>
        public ParameterTests()
        {
            // the ranges are loaded by a pool work item after the form shows
            Assert.True(Host.WaitFor(() => Param(53).Items.Count > 1));
        }

        /// <summary>Every parameter at its shipped default, the parameter page shown.</summary>
        private static void SetDefaults()
        {
            // Default values are read from the form's own range table, keyed by combo name.
            var ranges = Host.Get<Dictionary<string, ParamSetting>>("_paramsRange");
            Host.Ui(() =>
            {
                var tabs = Host.Get<TabControl>("tabControl1");
                // The parameter page is selected first, since buttons on it act only while it is
                // shown.
                tabs.SelectedTab = Host.Get<TabPage>("tabpgParamsSetting");
                for (var n = 1; n <= 53; n++)
                {
                    var name = "parameterText_" + n;
                    // Defaults are formatted by the form's own FormatParamValue, so the texts
                    // match the combo items exactly.
                    Param(n).Text = (string)Host.Call("FormatParamValue", name, ranges[name].DefaultValue);
                }
            });
        }

        [Fact]
        public void ReadReplyFillsCombosAndCheckBox()
        {
            // 0xD1 mirrors the 0xD0 write: [flag][3.65 V][3.75 V][3.40 V] ×1000 BE16, [1000 mS / 100]
            var reply = new FrameInfo { Cmd = 0, InfoBytes = new byte[] { 0, 0x0E, 0x42, 0x0E, 0xA6, 0x0D, 0x48, 10 } }.SendBytes();
            // Kept in a local: the assert below reads the status from this same instance after the
            // parser has written into it.
            var request = new FrameInfo { OperationType = OperationType.Read, Cmd = 0xD1, ReqestStatus = RequestResult.Run };
            var field = typeof(FrmMain).GetField("_serialPortFrmInfo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var tryField = typeof(FrmMain).GetField("IsConnectTrying", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Both fields are set in one UI-thread call, so the parser never sees the request
            // without IsConnectTrying.
            Host.Ui(() => { field.SetValue(Host.Form, request); tryField.SetValue(Host.Form, true); });
            try
            {
                Host.Call("AnalysisMonitor", new Entity { Cmd = 0xD1, OperationType = OperationType.Read, Data = reply });
                Assert.Equal(RequestResult.Ok, request.ReqestStatus);
            }
            finally
            {
                Host.Ui(() => tryField.SetValue(Host.Form, false));
            }
            // The PackInfo passed in is empty, so the values shown come from what the parse stored
            // on the form.
            Host.Call("ShowParamsReadValues", new PackInfo());
            Assert.Equal(new[] { "3.65", "3.75", "3.40", "1000" }, Host.Ui(() => new[] { Param(1).Text, Param(2).Text, Param(3).Text, Param(4).Text }));
            // The text must match an entry of the range list exactly for the combo to select it.
            Assert.Equal("3.65", Host.Ui(() => Param(1).SelectedItem));
            Assert.False(Host.Ui(() => Host.Get<CheckBox>("checkBox1").Checked));
        }

        [Fact]
        public void XmlExportClearImportRestoresPage()
        {
            SetDefaults();
            // The list is built from the page, which SetDefaults has just filled.
            var list = (List<SystemParams>)Host.Call("InitSystemParams");
            var file = Path.GetTempFileName();
            try
            {
                General.ParameterSaveToXml(list, file, out var error);
                Assert.Equal("", error);
                // Parameter 2 is written with its index and name as attributes and its default
                // 3.65 as text.
                Assert.Contains("<Param Index=\"2\" Name=\"单体过充保护(V)\">3.65</Param>", File.ReadAllText(file));

                Host.Call("btnParamClear_Click", null, null);
                Assert.Equal("", Host.Ui(() => Param(2).Text));

                General.ParameterReadeFromXml(list, file, out error, out var error2);
                Assert.Equal("", error + error2);
                // Three values spread over the page (2, 42, 53) come back as their defaults, with
                // their own formatting, from the file.
                Assert.Equal(new[] { "3.65", "-20", "20" }, Host.Ui(() => new[] { Param(2).Text, Param(42).Text, Param(53).Text }));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void WriteRefusedWhenReleaseNotBelowProtection()
        {
            SetDefaults();
            // 单体过充解除 (3) must stay below 单体过充保护 (2)
            Host.Ui(() => Param(3).Text = "3.65");
            Host.Ui(() => Host.Get<Label>("lblMsgContent").Text = "");
            Host.Call("btnParamsWrite_Click", null, null);
            // A fixed wait, because the message label is read once rather than polled.
            System.Threading.Thread.Sleep(1000);
            Assert.Equal(LanguagePack.GetLanguageText(141), Host.Ui(() => Host.Get<Label>("lblMsgContent").Text));
            // The refusal shows message 141 but does not mark parameter 3 with its red label.
            Assert.False(Host.Ui(() => Host.Get<Label>("lblParamRed3").Visible));
        }

        [Fact]
        public void RangeItemsKeepDecimalsAndMaximumUnderACommaCulture()
        {
            var old = CultureInfo.DefaultThreadCurrentCulture;
            // Set before the new form exists, so the threads that load its ranges start in this
            // comma-decimal culture.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
            try
            {
                // A form of its own, disposed at the end of the using block, because the shared
                // form was built under the previous culture.
                using (var h = new FormHost())
                {
                    Assert.True(h.WaitFor(() => h.Get<ComboBox>("parameterText_53").Items.Count > 1));
                    // 3.00..4.50 by 0.01 and 20.0..65.0 by 0.1
                    var p1 = h.Ui(() => h.Get<ComboBox>("parameterText_1").Items.Cast<string>().ToList());
                    var p5 = h.Ui(() => h.Get<ComboBox>("parameterText_5").Items.Cast<string>().ToList());
                    Assert.Equal(new[] { "3.00", "3.01", "4.50" }, new[] { p1[0], p1[1], p1.Last() });
                    // (4.50 − 3.00) / 0.01 + 1 = 151 items, so the maximum 4.50 is included and
                    // not lost to rounding.
                    Assert.Equal(151, p1.Count);
                    Assert.Equal(new[] { "20.0", "20.1", "65.0" }, new[] { p5[0], p5[1], p5.Last() });
                }
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = old;
            }
        }
    }
}

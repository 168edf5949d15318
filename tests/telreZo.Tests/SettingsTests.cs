/*
 * Checks the tool's own settings through the shared form: saving the settings page to the store
 * that UpperDal reads, refusing a zero record limit, switching every visible text to English and
 * back, and writing an option box straight into the exe's config. Each test reads the stored
 * settings first and writes them back in finally, then makes the form reload them, so later tests
 * see the original values. The option test swaps in the program's config file for the test host's
 * and restores the original bytes afterwards.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PaceDaL;
using telreZo.Common.Protocol;
using telreZo.Frms;
using Xunit;

namespace telreZo.Tests
{
    /// <summary>The tool's own settings, the language switch and the option boxes in the config.</summary>
    [Collection("Alone")]
    public class SettingsTests
    {
        private static FormHost H => FormHost.Shared;

        /// <summary>
        /// Looks up a control of the shared form by name and type.
        /// </summary>
        private static T C<T>(string name) where T : Control => H.Get<T>(name);

        [Fact]
        public void SavedSettingsLoadBackAndKeepTheLanguage()
        {
            // Snapshot of the stored settings, restored in finally together with a reload of the
            // form.
            var old = new UpperDal().GetUpdateSetting();
            try
            {
                H.Ui(() =>
                {
                    C<TextBox>("txtUpperName").Text = "Tool X";
                    C<TextBox>("txtProtocolVer").Text = "21";
                    C<CheckBox>("chkShowBmsSN").Checked = false;
                    // The record limit entered here is also copied into the store page's end box,
                    // checked below.
                    C<TextBox>("txtStoreMaxInput").Text = "500";
                });
                H.Call("btnUpperSettingSave_Click", null, EventArgs.Empty);
                var s = new UpperDal().GetUpdateSetting();
                Assert.Equal("Tool X", s.MainFormName);
                Assert.Equal("21", s.ProtocolVer);
                // The cleared check box is stored as 0.
                Assert.Equal(0, s.HasBmsSn);
                Assert.Equal(500, s.StoreInfoMaxCount);
                // Saving this page leaves the stored language as it was.
                Assert.Equal(old.DefaultLanguage, s.DefaultLanguage);
                Assert.Equal("500", H.Ui(() => C<TextBox>("txtStoreEnd").Text));
            }
            finally
            {
                new UpperDal().CommSetting(old);
                // Reloads the form from the restored store, so its boxes match it again.
                H.Call("LoadUpperSetting");
            }
        }

        [Fact]
        public void ZeroMaxRecordsIsNotSaved()
        {
            var old = new UpperDal().GetUpdateSetting();
            try
            {
                // 0 records is outside what the save accepts, so the stored limit must stay at the
                // old value.
                H.Ui(() => C<TextBox>("txtStoreMaxInput").Text = "0");
                H.Call("btnUpperSettingSave_Click", null, EventArgs.Empty);
                Assert.Equal(old.StoreInfoMaxCount, new UpperDal().GetUpdateSetting().StoreInfoMaxCount);
            }
            finally
            {
                new UpperDal().CommSetting(old);
                H.Call("LoadUpperSetting");
            }
        }

        [Fact]
        public void EnglishChoiceSwitchesTheWholeUi()
        {
            var old = new UpperDal().GetUpdateSetting();
            // The form's private message hook, used to tell it that the language has changed.
            var send = typeof(FrmMain).GetMethod("SendMessage", BindingFlags.Instance | BindingFlags.NonPublic);
            try
            {
                var picked = H.Ui(() =>
                {
                    // The language dialog is run on the UI thread with the current language filled
                    // in. Pressing Ok both stores the choice and sets LanguageName.
                    var f = new FrmChangeLanuage { LanguageName = LanguagePack.LanguageName };
                    f.Show();
                    ((ComboBox)FormHost.Member(f, "cmbxLanguage")).SelectedItem = "English";
                    ((Button)f.Controls["btnOk"]).PerformClick();
                    f.Close();
                    return f.LanguageName;
                });
                Assert.Equal("English", picked);
                Assert.Equal("English", new UpperDal().GetUpdateSetting().DefaultLanguage);
                // Storing the language alone doesn't change the open form; this message makes it
                // re-read every text.
                send.Invoke(H.Form, new object[] { ePro_Cid2.LanguageSet });
                Assert.Equal("Monitor", H.Ui(() => C<TabPage>("tabPage1").Text));
                // a page out of the tab control (admin only), a menu item and a column
                Assert.Equal("CMD", H.Ui(() => C<TabPage>("tbpgCmd").Text));
                Assert.Equal("Export to Excel", H.Ui(() => H.Get<ToolStripMenuItem>("tsmiRecord").Text));
                Assert.Equal("Direction", H.Ui(() => H.Get<DataGridViewColumn>("colRecSendDirection").HeaderText));
                // text and id from GetLanguageText(600, "关", label)
                Assert.Equal("Off", H.Ui(() => C<Label>("lblBalance1").Text));
                // The label's Tag keeps the text id 600 as a string.
                Assert.Equal("600", H.Ui(() => C<Label>("lblBalance1").Tag));
                // The help page stays out of the tab control after the switch.
                Assert.False(H.Ui(() => C<TabControl>("tabControl1").TabPages.Contains(C<TabPage>("tbpgHelp"))));
            }
            finally
            {
                new UpperDal().CommSetting(old);
                // Restores the old language and re-translates the form, even if an assert failed.
                send.Invoke(H.Form, new object[] { ePro_Cid2.LanguageSet });
            }
            // Reached only when the try block passed, and confirms that the Chinese texts came
            // back.
            Assert.Equal("实时监控", H.Ui(() => C<TabPage>("tabPage1").Text));
            Assert.Equal("通讯报文", H.Ui(() => C<TabPage>("tbpgCmd").Text));
        }

        [Fact]
        public void OptionBoxIsKeptInTheConfig()
        {
            // SaveAppSetting writes the running exe's config, here the test host's: a copy of the
            // program's config takes its place for the test.
            var file = Application.ExecutablePath + ".config";
            // The exact bytes are kept, so that finally can put the host's config back as it was.
            var backup = File.ReadAllBytes(file);
            try
            {
                File.Copy(Path.Combine(Path.GetDirectoryName(typeof(FormHost).Assembly.Location), "telreZo.exe.config"), file, true);
                // Toggling the box writes its value straight into the config, with no save button
                // pressed.
                H.Ui(() => C<CheckBox>("chkPackSnNoRepeat").Checked = !C<CheckBox>("chkPackSnNoRepeat").Checked);
                var expected = H.Ui(() => C<CheckBox>("chkPackSnNoRepeat").Checked) ? "1" : "0";
                // Opened fresh from disk, so this reads what was written, not a cached copy.
                var config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                Assert.Equal(expected, config.AppSettings.Settings["PkSnNoRepeat"].Value);
                // Toggles back so the form's box ends as it started. The file itself is restored
                // from the backup.
                H.Ui(() => C<CheckBox>("chkPackSnNoRepeat").Checked = !C<CheckBox>("chkPackSnNoRepeat").Checked);
            }
            finally
            {
                File.WriteAllBytes(file, backup);
            }
        }
    }
}

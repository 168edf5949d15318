/*
 * Checks logging in through txt_AdminPwd on the shared form: operator and admin passwords, a wrong
 * password, a temporary code made by an admin, and a password change. All these tests belong to
 * the Alone collection, so none of them runs alongside another test. The helpers read private
 * flags and controls through FormHost on the UI thread.
 */
using System;
using System.Windows.Forms;
using telreZo.Frms;
using Xunit;

namespace telreZo.Tests
{
    /// <summary>
    /// Tests that change what the whole process shares (password list, settings file, language,
    /// the running exe's config) run alone, after the parallel ones.
    /// </summary>
    [CollectionDefinition("Alone", DisableParallelization = true)]
    public class AloneCollection { }

    /// <summary>Logging in through txt_AdminPwd as the form runs it, and the rights it gives.</summary>
    [Collection("Alone")]
    public class LoginTests
    {
        private static FormHost H => FormHost.Shared;

        /// <summary>
        /// The form reacts to the text itself, so the login flags can be checked as soon as this
        /// returns.
        /// </summary>
        private static void Type(string pwd) => H.Ui(() => H.Get<TextBox>("txt_AdminPwd").Text = pwd);
        private static bool Flag(string name) => H.Get<bool>(name);
        private static bool Has(string tabs, string page) => H.Ui(() => H.Get<TabControl>(tabs).TabPages.Contains(H.Get<TabPage>(page)));
        private static bool WriteEnabled => H.Ui(() => H.Get<Button>("btnParamsWrite").Enabled);

        [Fact]
        public void OperatorEnablesWriteButtonsUntilCleared()
        {
            Type("USER123"); // compared in lower case
            Assert.True(Flag("IsLogin"));
            Assert.False(Flag("IsAdminLogin"));
            Assert.True(WriteEnabled);
            Assert.False(Has("tabControl1", "tbpgUpperSetting"));
            H.Call("btnClearPwd_Click", null, EventArgs.Empty);
            Assert.False(Flag("IsLogin"));
            Assert.False(WriteEnabled);
        }

        [Fact]
        public void AdminShowsAdminPagesUntilDoubleClick()
        {
            Type("admin123");
            Assert.True(Flag("IsAdminLogin"));
            Assert.True(WriteEnabled);
            Assert.True(Has("tabControl1", "tbpgCmd"));
            Assert.True(Has("tabControl1", "tbpgUpperSetting"));
            Assert.True(Has("tbcHelp", "tbpgHistoryVer"));
            // Double-clicking the password box logs out and removes the admin pages again.
            H.Call("txt_AdminPwd_MouseDoubleClick", null, null);
            Assert.False(Flag("IsLogin"));
            Assert.False(Has("tabControl1", "tbpgCmd"));
            Assert.False(Has("tbcHelp", "tbpgHistoryVer"));
        }

        [Fact]
        public void WrongPasswordGivesNoRights()
        {
            Type("admin12"); // 5+ characters: the temporary-code check runs too
            Assert.False(Flag("IsLogin"));
            Assert.False(WriteEnabled);
            Assert.False(Has("tabControl1", "tbpgUpperSetting"));
        }

        [Fact]
        public void TemporaryCodeIsAdminUntilItsTimeEnds()
        {
            Type("admin123");
            H.Ui(() => H.Get<TabControl>("tabControl1").SelectedTab = H.Get<TabPage>("tbpgUpperSetting"));
            H.Call("btnCreate_Click", null, EventArgs.Empty);
            var code = H.Ui(() => H.Get<TextBox>("txtCode").Text);
            // The made code has five characters, which is the length the temporary-code check at
            // login applies to.
            Assert.Equal(5, code.Length);
            Type(code);
            Assert.True(Flag("IsAdminLogin"));
            Assert.True(Flag("IsTemPwd"));
            // a temporary admin makes no codes itself
            Assert.False(H.Ui(() => H.Get<Button>("btnCreate").Visible));
            // Presetting the private TemPwdTimeLeng counter to 178 lets the code's time run out
            // within the 5 s wait below.
            H.Ui(() => typeof(FrmMain).GetField("TemPwdTimeLeng", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(H.Form, 178));
            Assert.True(H.WaitFor(() => !(bool)FormHost.Member(H.Form, "IsLogin"), 5000));
            // When the time ends, the password box is also cleared.
            Assert.Equal("", H.Ui(() => H.Get<TextBox>("txt_AdminPwd").Text));
            // Returns to the first tab so later tests start there.
            H.Ui(() => H.Get<TabControl>("tabControl1").SelectedIndex = 0);
        }

        [Fact]
        public void PasswordChangeReplacesTheOldPassword()
        {
            // UpdatePwdForm gets the same private key as the main form, so the password it stores
            // is one that login accepts.
            var key = H.Get<string>("_encryptKey");
            Func<string, string, string, bool> change = (old, pwd, confirm) => H.Ui(() =>
            {
                var f = new UpdatePwdForm(key);
                f.Show();
                ((TextBox)FormHost.Member(f, "txtOldPwd")).Text = old;
                ((TextBox)FormHost.Member(f, "txtNewPwd")).Text = pwd;
                ((TextBox)FormHost.Member(f, "txtNewPwd2")).Text = confirm;
                ((Button)f.Controls["btnOk"]).PerformClick();
                f.Close();
                return f.PwdChanged;
            });
            // A confirmation that differs leaves PwdChanged false and the stored password
            // unchanged. That is why the next call can still use user123 as the old password.
            Assert.False(change("user123", "user456", "user457"));
            Assert.True(change("user123", "user456", "user456"));
            try
            {
                // After the change, the old password no longer logs in and the new one does.
                Type("user123");
                Assert.False(Flag("IsLogin"));
                Type("user456");
                Assert.True(Flag("IsLogin"));
            }
            finally
            {
                // The original password is put back in finally so other tests still log in with
                // user123. Clearing the box then logs out.
                Assert.True(change("user456", "user123", "user123"));
                Type("");
            }
        }
    }
}

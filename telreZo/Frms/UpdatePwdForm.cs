/*
 * Changes the password through Encryption.Instance.UpdatePwd, passing along the key given to the
 * constructor. The two new entries must match before the update is tried. Errors appear in red in
 * lblMsg and leave the dialog open, while success sets PwdChanged and closes with OK. Messages are
 * in Chinese or English depending on whether the current language name contains "中文".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using telreZo.Common;

namespace telreZo.Frms
{
    /// <summary>
    /// 修改密码：旧密码、新密码、确认新密码；成功时 PwdChanged 为 true 并关闭
    /// </summary>
    public class UpdatePwdForm : Form
    {
        /// <summary>
        /// Held only to pass to UpdatePwd; the form never reads or changes it otherwise.
        /// </summary>
        private readonly string _encryptKey;
        private readonly TextBox txtOldPwd = new TextBox { PasswordChar = '*', Location = new Point(110, 17), Width = 160 };
        private readonly TextBox txtNewPwd = new TextBox { PasswordChar = '*', Location = new Point(110, 52), Width = 160 };
        private readonly TextBox txtNewPwd2 = new TextBox { PasswordChar = '*', Location = new Point(110, 87), Width = 160 };
        private readonly Label lblMsg = new Label { ForeColor = Color.Red, Location = new Point(15, 120), Size = new Size(260, 20) };

        public bool PwdChanged { get; private set; }

        public UpdatePwdForm(string encryptKey)
        {
            _encryptKey = encryptKey;
            Text = "修改密码";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(290, 185);
            var btnOk = new Button { Name = "btnOk", Text = "确定", Location = new Point(110, 145) };
            var btnCancel = new Button { Name = "btnCancel", Text = "取消", Location = new Point(195, 145), DialogResult = DialogResult.Cancel };
            // OK has no DialogResult of its own, so only a successful btnOk_Click closes the form
            // with OK. Cancel or the close box leave PwdChanged false.
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[]
            {
                new Label { Name = "lblOldPwd", Text = "旧密码:", Location = new Point(15, 20), AutoSize = true },
                new Label { Name = "lblNewPwd", Text = "新密码:", Location = new Point(15, 55), AutoSize = true },
                new Label { Name = "lblNewPwd2", Text = "确认新密码:", Location = new Point(15, 90), AutoSize = true },
                txtOldPwd, txtNewPwd, txtNewPwd2, lblMsg, btnOk, btnCancel
            });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            // The English title is set before the language pass, which may replace it with text
            // from the pack.
            if (!LanguagePack.LanguageName.Contains("中文")) Text = "Change password";
            LanguagePack.LanguageShowToUi(this, Controls, true);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bool isChinese = LanguagePack.LanguageName.Contains("中文");
            // Checking the match first means UpdatePwd is never called with mismatched entries, so
            // a typo cannot change the stored password.
            if (txtNewPwd.Text != txtNewPwd2.Text)
            {
                lblMsg.Text = isChinese ? "两次输入的新密码不一致。" : "The new passwords do not match.";
                return;
            }
            // A false return covers both a wrong old password and a rejected new one, so the
            // message cannot tell them apart.
            if (!Encryption.Instance.UpdatePwd(txtOldPwd.Text, txtNewPwd.Text, _encryptKey))
            {
                lblMsg.Text = isChinese ? "旧密码错误或新密码无效。" : "Wrong old password or invalid new password.";
                return;
            }
            PwdChanged = true;
            DialogResult = DialogResult.OK;
        }
    }
}

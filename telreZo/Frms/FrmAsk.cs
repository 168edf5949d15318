/*
 * Shows a yes/no confirmation. The caller sets Msg, shows the form modally and treats
 * DialogResult.OK as consent. Both buttons carry their own DialogResult, so a click, Enter
 * (AcceptButton) or Esc (CancelButton) closes the form without any handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace telreZo.Frms
{
    /// <summary>
    /// 确认对话框：显示 Msg，DialogResult.OK = 确认（删除记录、数据表前询问）
    /// </summary>
    public class FrmAsk : Form
    {
        public string Msg;

        private Label lblMsg;
        private Button btnOK;
        private Button btnCancel;

        public FrmAsk()
        {
            lblMsg = new Label
            {
                Name = "lblMsg",
                Location = new Point(12, 12),
                Size = new Size(336, 70),
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("宋体", 11F, FontStyle.Regular),
            };
            btnOK = new Button
            {
                Name = "btnOK",
                Text = "确定",
                Location = new Point(90, 92),
                Size = new Size(80, 28),
                DialogResult = DialogResult.OK,
            };
            btnCancel = new Button
            {
                Name = "btnCancel",
                Text = "取消",
                Location = new Point(190, 92),
                Size = new Size(80, 28),
                DialogResult = DialogResult.Cancel,
            };
            Controls.Add(lblMsg);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(360, 132);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "提示";
        }

        /// <summary>
        /// Base OnLoad runs last, so Load handlers already see the translated buttons and the
        /// message text.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            //Msg 在构造之后才赋值，显示时再写到界面
            LanguagePack.LanguageShowToUi(this, Controls, true);
            // Msg is written after the language pass, so any text that pass gives lblMsg is
            // replaced. A null Msg leaves the label blank.
            lblMsg.Text = Msg;
            base.OnLoad(e);
        }
    }
}

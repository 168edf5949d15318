/*
 * Lets the user pick a display language from LanguagePack's list. The caller sets LanguageName
 * before showing the form, and OnLoad preselects it. OK copies the choice into LanguageName and
 * into DefaultLanguage of the setting read from UpperDal, saves it with CommSetting and closes
 * with OK. Cancel changes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PaceDaL;

namespace telreZo.Frms
{
    /// <summary>
    /// 切换语言：传入当前语言，OK 时 LanguageName 为所选语言，并已保存为默认语言
    /// </summary>
    public class FrmChangeLanuage : Form
    {
        /// <summary>
        /// DropDownList restricts input to the listed names, so LanguageName can only become one of
        /// them.
        /// </summary>
        private readonly ComboBox cmbxLanguage = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(15, 35), Width = 200 };

        public string LanguageName { get; set; }

        public FrmChangeLanuage()
        {
            Text = "语言 / Language";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(230, 110);
            var btnOk = new Button { Name = "btnOk", Text = "确定", Location = new Point(55, 72) };
            var btnCancel = new Button { Name = "btnCancel", Text = "取消", Location = new Point(140, 72), DialogResult = DialogResult.Cancel };
            // The OK button has no DialogResult of its own, so the form closes only when
            // btnOk_Click sets one after saving.
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[]
            {
                new Label { Name = "lblLanguage", Text = "选择语言:", Location = new Point(15, 12), AutoSize = true },
                cmbxLanguage, btnOk, btnCancel
            });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            cmbxLanguage.Items.AddRange(LanguagePack.GetLanguageNameList().ToArray());
            LanguagePack.LanguageShowToUi(this, Controls, true);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            cmbxLanguage.SelectedItem = LanguageName;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With nothing selected, the click does nothing and the dialog stays open.
            if (cmbxLanguage.SelectedItem == null) return;
            LanguageName = cmbxLanguage.SelectedItem.ToString();
            // 所选语言保存为默认语言，FrmMain.LoadUpperSetting 按它加载语言包
            var dal = new UpperDal();
            // The current setting is read first and only DefaultLanguage is changed, so the object
            // passed to CommSetting carries its other fields unchanged.
            var setting = dal.GetUpdateSetting();
            setting.DefaultLanguage = LanguageName;
            dal.CommSetting(setting);
            DialogResult = DialogResult.OK;
        }
    }
}

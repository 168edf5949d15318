/*
 * Edits the numeric range of one parameter combo box. The constructor loads the ParamSetting row
 * named after the combo and shows Min, Max, Interval and DefaultValue in four text boxes. Save
 * parses the boxes back, writes a copy of the row with the new numbers through ParamSettingDal,
 * and on success asks the owning FrmMain to refill the combo. Any failure shows the localized
 * failure text (key 65) and keeps the dialog open.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using PaceDaL;
using ZenriRen;

namespace telreZo.Frms
{
    /// <summary>
    /// 参数范围编辑（管理员双击参数标签）：改 ParamSetting 表中该下拉框一行的最小值、最大值、间隔、默认值，
    /// 保存后按新范围重填下拉框
    /// </summary>
    public class FrmParamsetting : Form
    {
        private readonly ComboBox _combo;
        /// <summary>
        /// Null when no row matches the combo name, and Save then always fails.
        /// </summary>
        private readonly ParamSetting _param;
        private readonly TextBox[] _txts = new TextBox[4];
        private Button btnSave;
        private Button btnCancel;

        public FrmParamsetting(ComboBox combo, string title)
        {
            _combo = combo;
            _param = new ParamSettingDal().GetParam(combo.Name);
            var captions = new[] { "最小值", "最大值", "间隔", "默认值" };
            // A missing row gives four nulls, which appear as empty boxes.
            var values = _param == null ? new double?[4] : new double?[] { _param.Min, _param.Max, _param.Interval, _param.DefaultValue };
            for (var i = 0; i < 4; i++)
            {
                Controls.Add(new Label
                {
                    Text = captions[i],
                    Location = new Point(12, 15 + i * 32),
                    Size = new Size(80, 22),
                    TextAlign = ContentAlignment.MiddleRight,
                });
                _txts[i] = new TextBox
                {
                    Name = "txtParam" + i,
                    Location = new Point(100, 15 + i * 32),
                    Size = new Size(150, 22),
                    Text = values[i] == null ? "" : values[i].Value.ToString(UiMethod.FormatAsUS),
                };
                Controls.Add(_txts[i]);
            }
            btnSave = new Button
            {
                Name = "btnSave",
                Text = "保存",
                Location = new Point(60, 150),
                Size = new Size(80, 28),
            };
            btnSave.Click += btnSave_Click;
            btnCancel = new Button
            {
                Name = "btnCancel",
                Text = "取消",
                Location = new Point(160, 150),
                Size = new Size(80, 28),
                DialogResult = DialogResult.Cancel,
            };
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            AcceptButton = btnSave;
            CancelButton = btnCancel;
            ClientSize = new Size(280, 192);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = title;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var vals = new double[4];
            var ok = _param != null;
            // The loop stops at the first box that is not a number, and every box must parse, so
            // an empty box also fails the save.
            for (var i = 0; ok && i < 4; i++)
            {
                ok = double.TryParse(_txts[i].Text, NumberStyles.Float, UiMethod.FormatAsUS, out vals[i]);
            }
            // A new object is built instead of editing _param, so a failed update leaves the
            // loaded values untouched. Id, the names and ParamType are carried over as loaded.
            var p = ok ? new ParamSetting
            {
                Id = _param.Id,
                ParamName = _param.ParamName,
                CnName = _param.CnName,
                Min = vals[0],
                Max = vals[1],
                Interval = vals[2],
                DefaultValue = vals[3],
                ParamType = _param.ParamType
            } : null;
            if (p == null || !new ParamSettingDal().UpdateParam(p))
            {
                UiMethod.MessageBox(this, LanguagePack.GetLanguageText(65, "操作失败", null), Text);
                return;
            }
            // Only a combo hosted on FrmMain is refilled. Otherwise the row is still saved and the
            // dialog still closes with OK.
            var form = _combo.FindForm() as FrmMain;
            if (form != null)
            {
                form.UpdateParamRange(_combo, p);
            }
            DialogResult = DialogResult.OK;
        }
    }
}

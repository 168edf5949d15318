/*
 * Wraps reads and writes of WinForms controls so that any thread can call them. Each method
 * marshals its lambda to the control's thread through InvokeIfRequired when needed, and otherwise
 * runs it directly. Setters use the void overload, which ignores a null control and swallows
 * errors from disposed or handle-less controls. Getters use the generic overload, which returns
 * the lambda's result. The file also builds a modeless message box, sets a form's topmost state
 * and activation, and supplies Paint handlers that draw a solid border in a fixed color.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace telreZo
{
    /// <summary>
    /// 界面公共方法：控件读写都可以在非界面线程调用（需要时 Invoke 到控件所在线程）。
    /// 密码表 LoadUserInfoList 和 GetExcelPwd 在 UiMethod.Data.cs。
    /// </summary>
    public static partial class UiMethod
    {
        // 握手密钥不属于本项目：这里只是占位，不生成、不解码任何密钥。
        public static byte[] SlpJDOSAJIFDSA = new byte[0];
        public static byte[] ALDSZJIDk = new byte[0];

        /// <summary>
        /// 数字统一按 en-US 格式（小数点为 "."）
        /// </summary>
        public static IFormatProvider FormatAsUS = CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// 启动时的窗体动作
        /// </summary>
        public static ZenriRen.EnumObj.StartingActionType StartActionType { get; set; }

        #region 线程安全的调用
        /// <summary>
        /// 在控件所在线程执行 action；控件为空或已释放时不做任何事
        /// </summary>
        private static void InvokeIfRequired(Control ctrl, Action action)
        {
            if (ctrl == null) return;
            try
            {
                // InvokeRequired is true when the caller is on a different thread from the one
                // that created the handle; Invoke then blocks until the action has run there.
                if (ctrl.InvokeRequired)
                {
                    ctrl.Invoke(action);
                }
                else
                {
                    action();
                }
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }//窗体关闭时句柄已销毁
        }

        private static T InvokeIfRequired<T>(Control ctrl, Func<T> func)
        {
            if (ctrl.InvokeRequired)
            {
                // Invoke returns the delegate's result boxed as object, hence the cast back to T.
                return (T)ctrl.Invoke(func);
            }
            return func();
        }
        #endregion

        #region 设置
        public static void SetControlText(this Control ctrl, string text)
        {
            // Declared as an extension, so callers can also write ctrl.SetControlText(text).
            InvokeIfRequired(ctrl, () => ctrl.Text = text);
        }

        public static void SetControlVisible(Control ctrl, bool visible)
        {
            InvokeIfRequired(ctrl, () => ctrl.Visible = visible);
        }

        public static void SetControlEnabled(Control ctrl, bool enabled)
        {
            InvokeIfRequired(ctrl, () => ctrl.Enabled = enabled);
        }

        public static void SetControlForeColor(Control ctrl, Color color)
        {
            InvokeIfRequired(ctrl, () => ctrl.ForeColor = color);
        }

        public static void SetControlBackColor(Control ctrl, Color color)
        {
            InvokeIfRequired(ctrl, () => ctrl.BackColor = color);
        }

        public static void SetControlTag(Control ctrl, object tag)
        {
            InvokeIfRequired(ctrl, () => ctrl.Tag = tag);
        }

        public static void SetControlFocuse(Control ctrl)
        {
            InvokeIfRequired(ctrl, () => ctrl.Focus());
        }

        public static void SetControlWidth(Control ctrl, int width)
        {
            InvokeIfRequired(ctrl, () => ctrl.Width = width);
        }

        public static void SetCheckBoxChecked(CheckBox chk, bool isChecked)
        {
            InvokeIfRequired(chk, () => chk.Checked = isChecked);
        }

        public static void SetPcitureBoxImg(PictureBox pic, Image img)
        {
            InvokeIfRequired(pic, () => pic.Image = img);
        }

        /// <summary>
        /// 均衡指示灯：开 = 高亮粗体“开”，关 = 灰色“关”（同 FrmMain.SetLabelColor）
        /// </summary>
        public static void SetLabelOnOff(Control lbl, bool isOn)
        {
            InvokeIfRequired(lbl, () =>
            {
                var color = isOn ? SystemColors.Highlight : Color.Gray;
                // The target color stands for the current state. If the label already shows that
                // color, text and font are left alone, so repeating the same state does no work
                // and builds no new Font.
                if (lbl.ForeColor == color) return;//状态没变
                lbl.ForeColor = color;
                lbl.Text = isOn ? LanguagePack.GetLanguageText(118, "开") : LanguagePack.GetLanguageText(600, "关");
                lbl.Font = new Font("宋体", 11, isOn ? FontStyle.Bold : FontStyle.Regular);
            });
        }

        /// <summary>
        /// 选中 item，列表里没有时先加入
        /// </summary>
        public static void SetComboBoxItem(ComboBox cmbx, string item)
        {
            InvokeIfRequired(cmbx, () =>
            {
                if (!cmbx.Items.Contains(item)) cmbx.Items.Add(item);
                cmbx.SelectedItem = item;
            });
        }

        public static void ComboxItemAdd(ComboBox cmbx, object item)
        {
            InvokeIfRequired(cmbx, () => cmbx.Items.Add(item));
        }

        public static void ComboxItemAddRange(ComboBox cmbx, object[] items)
        {
            InvokeIfRequired(cmbx, () => cmbx.Items.AddRange(items));
        }

        public static void SetComboxSelected(ComboBox cmbx, int index)
        {
            // An index outside -1 to Count-1 makes SelectedIndex throw
            // ArgumentOutOfRangeException. The void wrapper does not catch that exception, so it
            // reaches the caller.
            InvokeIfRequired(cmbx, () => cmbx.SelectedIndex = index);
        }

        /// <summary>
        /// 显示（加入）或隐藏（移除）tab 页
        /// </summary>
        public static void TabControlPageAddRemove(TabControl tab, TabPage page, bool show)
        {
            InvokeIfRequired(tab, () =>
            {
                // Each branch checks membership first, so a second call with the same show value
                // changes nothing.
                if (show && !tab.TabPages.Contains(page)) tab.TabPages.Add(page);
                if (!show && tab.TabPages.Contains(page)) tab.TabPages.Remove(page);
            });
        }

        /// <summary>
        /// 启用/禁用一组控件，空的跳过
        /// </summary>
        public static void ControlEnableInvoke(bool enable, Control owner, Control[] ctrls)
        {
            // The whole batch runs in one marshalled call on owner's thread, which assumes the
            // listed controls live on that same thread.
            InvokeIfRequired(owner, () =>
            {
                foreach (var ctrl in ctrls)
                {
                    if (ctrl != null) ctrl.Enabled = enable;
                }
            });
        }
        #endregion

        #region 读取
        public static int GetComboxItemCount(ComboBox cmbx)
        {
            return InvokeIfRequired(cmbx, () => cmbx.Items.Count);
        }

        /// <summary>
        /// 选中项文本，没有选中时为 ""
        /// </summary>
        public static string GetComboxSelectedItem(ComboBox cmbx)
        {
            return InvokeIfRequired(cmbx, () => cmbx.SelectedItem == null ? "" : cmbx.SelectedItem.ToString());
        }

        public static string GetControlText(Control ctrl)
        {
            return InvokeIfRequired(ctrl, () => ctrl.Text);
        }

        /// <summary>
        /// kind 1 = Visible，2 = Enabled
        /// </summary>
        public static bool GetControlBool(Control ctrl, int kind)
        {
            // Any kind other than 2 reads Visible, so kind 0 or 3 behaves like kind 1.
            return InvokeIfRequired(ctrl, () => kind == 2 ? ctrl.Enabled : ctrl.Visible);
        }

        /// <summary>
        /// 文字按 font 显示的宽度（像素）
        /// </summary>
        public static int GetWordWidth(string text, Font font)
        {
            // No control is involved, so this runs on the calling thread without marshalling; null
            // text is measured as an empty string.
            return TextRenderer.MeasureText(text ?? "", font).Width;
        }
        #endregion

        #region 窗体
        /// <summary>
        /// 非模态提示框：显示后立即返回该窗体（调用者可以稍后 Close）
        /// </summary>
        public static Form MessageBox(IWin32Window owner, string text, string caption = null)
        {
            var ownerCtrl = owner as Control;
            // When called off the owner's thread, the method re-enters itself on that thread, so
            // the box is created and shown there and the caller still gets the Form back.
            if (ownerCtrl != null && ownerCtrl.InvokeRequired)
            {
                return (Form)ownerCtrl.Invoke(new Func<Form>(() => MessageBox(owner, text, caption)));
            }
            // FindForm gives the form that hosts the owner control; that form supplies the default
            // caption and the centering. An owner that is not a Control leaves it null.
            var ownerForm = ownerCtrl == null ? null : ownerCtrl.FindForm();
            // The button reads 确定 only when the language pack name contains 中文; a null name counts
            // as non-Chinese.
            var isChinese = (LanguagePack.LanguageName ?? "").Contains("中文");
            var box = new Form
            {
                Text = caption ?? (ownerForm == null ? "" : ownerForm.Text),
                FormBorderStyle = FormBorderStyle.FixedDialog,
                MaximizeBox = false,
                MinimizeBox = false,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterScreen,
            };
            var lbl = new Label { AutoSize = true, MaximumSize = new Size(400, 0), Location = new Point(20, 20), Text = text };
            var btnOk = new Button { Text = isChinese ? "确定" : "OK", Size = new Size(80, 28) };
            btnOk.Click += (s, e) => box.Close();
            var textSize = lbl.GetPreferredSize(new Size(400, 0));
            // Width is the text width plus 40 of margin, but at least 240; height adds 80 for
            // margins and the button row. For example, text measuring 150x30 gives a 240x110
            // client area, and text 300 wide gives a width of 340.
            box.ClientSize = new Size(Math.Max(textSize.Width + 40, 240), textSize.Height + 80);
            // The button sits 15 from the right edge and 12 from the bottom; with a 240x110 client
            // area and an 80x28 button it lands at (145, 70).
            btnOk.Location = new Point(box.ClientSize.Width - btnOk.Width - 15, box.ClientSize.Height - btnOk.Height - 12);
            box.Controls.Add(lbl);
            box.Controls.Add(btnOk);
            box.AcceptButton = btnOk;
            // The owner form is used for centering and ownership only while it is visible;
            // otherwise the box is shown unowned at the screen centre.
            if (ownerForm != null && ownerForm.Visible)
            {
                //居中到主窗体
                box.StartPosition = FormStartPosition.Manual;
                // Centering uses outer sizes: an owner at (100,100) sized 800x600 with a 260x150
                // box gives (370, 325). Showing with an owner keeps the box above that form.
                box.Location = new Point(ownerForm.Left + (ownerForm.Width - box.Width) / 2,
                    ownerForm.Top + (ownerForm.Height - box.Height) / 2);
                box.Show(ownerForm);
            }
            else
            {
                box.Show();
            }
            return box;
        }

        public static void FrmTop(Form frm, bool isTop)
        {
            InvokeIfRequired(frm, () => frm.TopMost = isTop);
        }

        public static void FrmActivate(Form frm)
        {
            InvokeIfRequired(frm, () => frm.Activate());
        }
        #endregion

        #region Paint 边框
        /// <summary>
        /// Attach as a Paint handler; the three handlers differ only in border color.
        /// </summary>
        public static void Panel_Paint(object sender, PaintEventArgs e)
        {
            DrawBorder(sender, e, Color.LightGray);
        }

        public static void Panel_Blue(object sender, PaintEventArgs e)
        {
            DrawBorder(sender, e, Color.DodgerBlue);
        }

        public static void Panel_orangeRed(object sender, PaintEventArgs e)
        {
            DrawBorder(sender, e, Color.OrangeRed);
        }

        private static void DrawBorder(object sender, PaintEventArgs e, Color color)
        {
            var ctrl = sender as Control;
            if (ctrl == null) return;
            // Draws a solid line along the edges of the client area, using the Graphics of the
            // current paint.
            ControlPaint.DrawBorder(e.Graphics, ctrl.ClientRectangle, color, ButtonBorderStyle.Solid);
        }
        #endregion
    }
}

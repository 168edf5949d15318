/*
 * Handles the main form's settings events. The IP write button parses four octet boxes and a port
 * box into a six-byte payload, wraps it in a FrameInfo and hands it to a BmsDevice on a background
 * thread with a five-second timeout. Other handlers toggle the BMS time side panel, blank the
 * data-acquisition combo boxes, move grid columns, build an Excel password, and save checkbox
 * options. Each option handler updates a form flag and writes "1" or "0" to an app setting through
 * SaveAppSetting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ZenriRen;
using ZenriRen.EnumObj;

using telreZo.Common;

namespace telreZo
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 写ip地址按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIPwrite_Click(object sender, EventArgs e)
        {
            // One warning text with the range 0~255 is built once and reused for all four octet
            // checks.
            string msg = string.Format(LanguagePack.GetLanguageText(651.11, "输入有误，范围{0}~{1}。", null), 0, 255);
            // Bytes 0 to 3 hold the octets in entry order and bytes 4 and 5 hold the port, high
            // byte first.
            byte[] NetSet = new byte[6];
            /*******检验ip******/
            byte ip1;
            // byte.TryParse fails on empty, non-numeric, negative or over-255 text, so "256"
            // fails. The box then turns red, a warning shows, and nothing is sent.
            if (!byte.TryParse(txtip1.Text, out ip1))
            {
                UiMethod.SetControlForeColor(txtip1, Color.Red);
                WaitingShowThenClose(ImgType.Warning, msg);
                return;
            }
            // Setting the colour back to black clears a red mark left by an earlier failed attempt
            // once the value parses.
            UiMethod.SetControlForeColor(txtip1, Color.Black);

            byte ip2;
            if (!byte.TryParse(txtip2.Text,out ip2))
            {
                UiMethod.SetControlForeColor(txtip2, Color.Red);
                WaitingShowThenClose(ImgType.Warning, msg);
                return;
            }
            UiMethod.SetControlForeColor(txtip2, Color.Black);
            

            byte ip3;
            if (!byte.TryParse(txtip3.Text, out ip3))
            {
                UiMethod.SetControlForeColor(txtip3, Color.Red);
                WaitingShowThenClose(ImgType.Warning, msg);
                return;
            }
            UiMethod.SetControlForeColor(txtip3, Color.Black);

            byte ip4;
            if (!byte.TryParse(txtip4.Text, out ip4))
            {
                UiMethod.SetControlForeColor(txtip4, Color.Red);
                WaitingShowThenClose(ImgType.Warning, msg);
                return;
            }
            UiMethod.SetControlForeColor(txtip4, Color.Black);

            NetSet[0] = ip1;
            NetSet[1] = ip2;
            NetSet[2] = ip3;
            NetSet[3] = ip4;

            /*******检验端口******/

            ushort port = 0;//无效端口
            // The warning text is rebuilt for the port range 0~65535 before the port is checked.
            msg = string.Format(LanguagePack.GetLanguageText(651.11, "输入有误，范围{0}~{1}。", null), 0, 65535);
            if (!ushort.TryParse(txtPort.Text, out port))
            {
                UiMethod.SetControlForeColor(txtPort, Color.Red);
                WaitingShowThenClose(ImgType.Warning, msg);
                return;
            }
            UiMethod.SetControlForeColor(txtPort, Color.Black);

            // Worked example: port 502 is 0x01F6, which gives NetSet[4] = 0x01 and NetSet[5] =
            // 0xF6.
            NetSet[4] = (byte) ((port >> 8)&0xff);
            NetSet[5] = (byte) (port&0xff);


            // The frame is a custom send to the BMS packer with address 0x00, command 0xF0 and the
            // six-byte payload.
            FrameInfo fmInfo = new FrameInfo
            {
                OperationType = OperationType.CustomSend,
                PurposeType = PurposeType.BmsPacker,
                InfoBytes = NetSet,
                Adr = 0x00,
                Cmd = 0xF0
            };

            // The device exchange runs on its own thread so the wait of up to five seconds does
            // not block the form. Its results come back only through the timeout and exception
            // callbacks.
            Thread sendThread = new Thread(obj =>
            {
                var bmsDevice = new PaceDaL.bms.BmsDevice();//创建bms仪器设备
                // The timeout callback shows an info message and the exception callback shows the
                // device's own error text. Both handlers are attached before Start is called.
                bmsDevice.LostTimeMsg += () => WaitingShowThenClose(ImgType.Info, LanguagePack.GetLanguageText("操作超时。"));
                bmsDevice.ExceptionMsg += msg2 => WaitingShowThenClose(ImgType.Error, msg2);
                bmsDevice.Start(fmInfo, TimeSpan.FromSeconds(5));
            });
            sendThread.Start();
            Thread.Sleep(1);
        }

        /// <summary>
        /// 鼠标双击密码框，密码清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_AdminPwd_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            txt_AdminPwd.Text = "";
        }

        /// <summary>
        /// 双击打开或关闭右侧面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbpnlBMStime_DoubleClick(object sender, EventArgs e)
        {
            // isStoreExpand holds the panel state. Collapsing leaves a 15-pixel strip that can be
            // double-clicked to open it again at 303 pixels, and the read and write buttons are
            // shown only when the panel is open.
            if (isStoreExpand)
            {
                btnBMStimeRead.Visible = false;
                btnBMStimeWrite.Visible = false;
                tbpnlStoreRight.Width = 15;
                isStoreExpand = false;
            }
            else
            {
                btnBMStimeRead.Visible = true;
                btnBMStimeWrite.Visible = true;
                tbpnlStoreRight.Width = 303;
                isStoreExpand = true;
            }

        }
        /// <summary>
        /// 清空参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnParamClear_Click(object sender, EventArgs e)
        {
            // Only entries whose ControlFrom is DataAcquistion are blanked. SelectedIndex is set
            // to -1 and the text is also cleared, so the box shows nothing even if it holds typed
            // text.
            List<SystemParams> systemParams = InitSystemParams();

            foreach (var systemParam in systemParams)
            {
                if (systemParam.ControlFrom != ParamsType.DataAcquistion) continue;
                systemParam.ComboBox.SelectedIndex = -1;
                systemParam.ComboBox.Text = "";
            }
            WaitingShowThenClose(ImgType.Success, LanguagePack.GetLanguageText(660.1, "已清空", null));
        }

      
        #region 系统参数设置块

        


        /// <summary>
        /// 表格抬头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void gridvwStorageInfo_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Columns 0 and 1 stay fixed. Double-clicking any later header colours it blue and
            // moves it to display position 2, just after them, and the other columns shift over.
            if (e.ColumnIndex > 1)
            {
                gridvwStorageInfo.Columns[e.ColumnIndex].HeaderCell.Style = new DataGridViewCellStyle() { ForeColor = Color.DodgerBlue};
                gridvwStorageInfo.Columns[e.ColumnIndex].DisplayIndex = 2;
            }
        }


        /// <summary>
        /// Each toggle resets the _bmsWriteTimeNum counter and the status label, shows the label
        /// only while auto-write is on, and saves the choice as AutoWriteTime.
        /// </summary>
        private void chkBmsTimeAutoWrite_CheckedChanged(object sender, EventArgs e)
        {
            IsAutoWriteBmsTime = chkBmsTimeAutoWrite.Checked;
            _bmsWriteTimeNum = 0;
            lblTimeAutoWriteStatus.Text = "";
            lblTimeAutoWriteStatus.Visible = IsAutoWriteBmsTime;
            SaveAppSetting("AutoWriteTime", IsAutoWriteBmsTime ? "1" : "0");
        }

        private void btnExcelPwdCreate_Click(object sender, EventArgs e)
        {
            // Text shorter than 6 characters after trimming is rejected. Longer text is accepted,
            // and the box is then overwritten with the result of GetExcelPwd.
            if (txtExcelPwd.Text.Trim().Length<6)
            {
                WaitingShowThenClose(ImgType.Warning, "请输入6个字符");
                return;
            }
            string pwd = UiMethod.GetExcelPwd(txtExcelPwd.Text);
            txtExcelPwd.Text = pwd;
        }

        private void chkAutoClearInput_CheckedChanged(object sender, EventArgs e)
        {
            // The save is skipped when the checkbox already matches the flag. chkPackSnNoRepeat
            // has no such check and saves on every change.
            if(chkAutoClearInput.Checked==IsAutoClearInput)return;
            IsAutoClearInput = chkAutoClearInput.Checked;
            SaveAppSetting("ClearInput", IsAutoClearInput ? "1" : "0");
        }

        private void chkIsBmsNotRepeat_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsBmsNotRepeat.Checked == IsBmsNotRepeat) return;
            IsBmsNotRepeat = chkIsBmsNotRepeat.Checked;
            SaveAppSetting("BmsNotRepeat", IsBmsNotRepeat ? "1" : "0");
        }

        private void chkPackSnNoRepeat_CheckedChanged(object sender, EventArgs e)
        {
            IsPackSnNoRepeat = chkPackSnNoRepeat.Checked;
            SaveAppSetting("PkSnNoRepeat", IsPackSnNoRepeat ? "1" : "0");
        }




        #endregion

        /// <summary>
        /// Disposes the designer components container only when disposing is true, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

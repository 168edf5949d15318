/*
 * Handles parameter file import and export, serial port open and close, manual BMS commands,
 * login-dependent control rights, real-time data saving, and a timer that drains received frames.
 * Button handlers build either a FrameInfo (address, command byte, payload) for ManualSendAndReply
 * or a cmdSetMos call, then run it off the UI thread through the ThreadPool or a new Thread. While
 * the work runs, the handler disables the sender or whole panels, and it restores them afterwards.
 * Several FrameInfo handlers return at once while _isManualRequesting is set, and they set
 * _manualRec before sending. The password box drives SetAdminStatus, which sets IsAdminLogin and
 * IsLogin and shows, hides or enables controls to match. Received entities wait in two queues that
 * AnalysisTimerCall empties on a one-shot timer that re-arms itself.
 */
namespace telreZo
{
    using DevComponents.DotNetBar;
    using telreZo.Common;
    using PaceDaL;
    using telreZo.Frms;
    using ZenriRen;
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO.Ports;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Threading;
    using System.Windows.Forms;
    using ImgType = ZenriRen.EnumObj.ImgType;
    using OperationType = ZenriRen.EnumObj.OperationType;
    using PurposeType = ZenriRen.EnumObj.PurposeType;
    using UserType = ZenriRen.EnumObj.UserType;
    using ParamsType = ZenriRen.EnumObj.ParamsType;

    public partial class FrmMain : Form
    {
        #region  参数设置

        /// <summary>
        /// Builds the list of parameter combo boxes, each paired with its label, that both export
        /// and import use, so the two sides cover the same controls in the same order. The order is
        /// not numeric: 1–25, then 32–37, 26–29, 38–43, 30–31 and 53, which makes 44 pairs. When
        /// _hasMosTemp is set, ten more follow (44–52 and the start-current box), for 54 in all.
        /// Each call returns a new list, so callers never share one.
        /// </summary>
        List<SystemParams> InitSystemParams()
        {
            List<SystemParams> list = new List<SystemParams>();
            list.Clear();
            list.Add(new SystemParams() { ComboBox = parameterText_1, Label = label93 });
            list.Add(new SystemParams() { ComboBox = parameterText_2, Label = label94 });
            list.Add(new SystemParams() { ComboBox = parameterText_3, Label = label95 });
            list.Add(new SystemParams() { ComboBox = parameterText_4, Label = label187 });
            list.Add(new SystemParams() { ComboBox = parameterText_5, Label = label189 });
            list.Add(new SystemParams() { ComboBox = parameterText_6, Label = label190 });
            list.Add(new SystemParams() { ComboBox = parameterText_7, Label = label191 });
            list.Add(new SystemParams() { ComboBox = parameterText_8, Label = label188 });
            list.Add(new SystemParams() { ComboBox = parameterText_9, Label = label193 });
            list.Add(new SystemParams() { ComboBox = parameterText_10, Label = label194 });
            list.Add(new SystemParams() { ComboBox = parameterText_11, Label = label195 });
            list.Add(new SystemParams() { ComboBox = parameterText_12, Label = label192 });
            list.Add(new SystemParams() { ComboBox = parameterText_13, Label = label197 });
            list.Add(new SystemParams() { ComboBox = parameterText_14, Label = label198 });
            list.Add(new SystemParams() { ComboBox = parameterText_15, Label = label199 });
            list.Add(new SystemParams() { ComboBox = parameterText_16, Label = label196 });
            list.Add(new SystemParams() { ComboBox = parameterText_17, Label = label109 });
            list.Add(new SystemParams() { ComboBox = parameterText_18, Label = label110 });
            list.Add(new SystemParams() { ComboBox = parameterText_19, Label = label111 });
            list.Add(new SystemParams() { ComboBox = parameterText_20, Label = label105 });
            list.Add(new SystemParams() { ComboBox = parameterText_21, Label = label106 });
            list.Add(new SystemParams() { ComboBox = parameterText_22, Label = label107 });
            list.Add(new SystemParams() { ComboBox = parameterText_23, Label = label104 });
            list.Add(new SystemParams() { ComboBox = parameterText_24, Label = label96 });
            list.Add(new SystemParams() { ComboBox = parameterText_25, Label = label97 });
            list.Add(new SystemParams() { ComboBox = parameterText_32, Label = label108 });
            list.Add(new SystemParams() { ComboBox = parameterText_33, Label = label112 });
            list.Add(new SystemParams() { ComboBox = parameterText_34, Label = label113 });
            list.Add(new SystemParams() { ComboBox = parameterText_35, Label = label114 });
            list.Add(new SystemParams() { ComboBox = parameterText_36, Label = label115 });
            list.Add(new SystemParams() { ComboBox = parameterText_37, Label = label116 });
            list.Add(new SystemParams() { ComboBox = parameterText_26, Label = label99 });
            list.Add(new SystemParams() { ComboBox = parameterText_27, Label = label98 });
            list.Add(new SystemParams() { ComboBox = parameterText_28, Label = label101 });
            list.Add(new SystemParams() { ComboBox = parameterText_29, Label = label100 });
            list.Add(new SystemParams() { ComboBox = parameterText_38, Label = label120 });
            list.Add(new SystemParams() { ComboBox = parameterText_39, Label = label121 });
            list.Add(new SystemParams() { ComboBox = parameterText_40, Label = label122 });
            list.Add(new SystemParams() { ComboBox = parameterText_41, Label = label117 });
            list.Add(new SystemParams() { ComboBox = parameterText_42, Label = label118 });
            list.Add(new SystemParams() { ComboBox = parameterText_43, Label = label119 });
            list.Add(new SystemParams() { ComboBox = parameterText_30, Label = label103 });
            list.Add(new SystemParams() { ComboBox = parameterText_31, Label = label102 });
            list.Add(new SystemParams() { ComboBox = parameterText_53, Label = label214 });
            // Only with _hasMosTemp set are these ten controls included; without it they are
            // neither written to nor read from the XML file.
            if (_hasMosTemp)
            {
                list.Add(new SystemParams() { ComboBox = parameterText_44, Label = label206 });
                list.Add(new SystemParams() { ComboBox = parameterText_45, Label = label207 });
                list.Add(new SystemParams() { ComboBox = parameterText_46, Label = label208 });
                list.Add(new SystemParams() { ComboBox = parameterText_47, Label = label137 });
                list.Add(new SystemParams() { ComboBox = parameterText_48, Label = label138 });
                list.Add(new SystemParams() { ComboBox = parameterText_49, Label = label139 });
                list.Add(new SystemParams() { ComboBox = parameterText_50, Label = label135 });
                list.Add(new SystemParams() { ComboBox = parameterText_51, Label = label136 });
                list.Add(new SystemParams() { ComboBox = parameterText_52, Label = label141 });
                // The start-current entry is the only one with ControlFrom set to the 控件 value;
                // every other entry keeps the SystemParams default.
                list.Add(new SystemParams() { ComboBox = cmbxStartCurrent, Label = lblStartCurrent, ControlFrom = ParamsType.控件 });
            }
            return list;
        }
        /// <summary>
        /// Exports the parameter controls to an XML file the user picks. The write runs on a
        /// thread-pool worker, after the dialog has closed.
        /// </summary>
        void btnParamsExport_Click(object sender, EventArgs e)
        {
            // Input that fails the range check stops the export before any dialog appears, and the
            // error shows for 1000 ms.
            if (!IsRangePass())
            {
                string text = "(*)" + LanguagePack.GetLanguageText(504.1, "输入有误", null);
                WaitingShowThenClose(ImgType.错误, text, 1000);
                return;
            }
            // The dialog offers only the xml filter, so the chosen name normally carries that
            // extension.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = LanguagePack.GetLanguageText(137, "保存xml文件", null);
            sfd.Filter = string.Format("{0}(*.xml) |*.xml ", LanguagePack.GetLanguageText(138, "xml文件", null));
            sfd.FilterIndex = 1;
            // The suggested name is the tab caption plus a timestamp whose time part has no
            // colons, which Windows file names do not allow; a save at 14:05:09 ends in "
            // 140509)".
            sfd.FileName = tabpgParamsSetting.Text + "(" + DateTime.Now.ToString("yyyy-MM-dd HHmmss") + ")";
            if (sfd.ShowDialog(this) != DialogResult.OK) return;
            // The control list is built here on the UI thread and captured by the worker.
            var paramsControlList = InitSystemParams();

            // QueueUserWorkItem with only a callback passes null as state, so msg is never "1"
            // here and text is always the save routine's result message; an empty result means
            // success.
            ThreadPool.QueueUserWorkItem(delegate (object msg)  //存放参数到XML文件
            {
                string result;
                General.ParameterSaveToXml(paramsControlList, sfd.FileName, out result);
                string text = (string)msg == "1" ? "" : result;
                if (string.IsNullOrEmpty(text))
                {
                    // Admins are logged with message id 532.1 and other users with id 532; both
                    // messages record the file name.
                    if (IsAdminLogin)
                    {
                        OpLog.Instance.AddOpLog(OpType.参数操作, LanguagePack.GetLanguageText(532.1, "保存符合上位机的XML文件-{0}", null).FormatWith(sfd.FileName), XmlCatType.Op);
                    }
                    else
                    {
                        OpLog.Instance.AddOpLog(OpType.参数操作, LanguagePack.GetLanguageText(532, "保存XML文件-{0}", null).FormatWith(sfd.FileName), XmlCatType.Op);
                    }
                    text = LanguagePack.GetLanguageText(137.1, "保存成功.", null);
                    WaitingShowThenClose(ImgType.正确, text, 500);
                }
                else
                {
                    WaitingShowThenClose(ImgType.错误, text, 1000);
                }
            });
            System.Threading.Thread.Sleep(1);
        }
        /// <summary>
        /// Loads parameter values from an XML file into the same kind of control list the export
        /// uses, on a new thread.
        /// </summary>
        void btnParamsImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog()
            {
                InitialDirectory = System.Environment.CurrentDirectory,
                Filter = String.Format("{0}(*.xml)|*.xml",
                LanguagePack.GetLanguageText(138, "xml文件", null)),
                RestoreDirectory = true,
                FilterIndex = 1
            };
            if (openFileDialog.ShowDialog(this) != DialogResult.OK) return;
            // The thread is started without an argument, so msg is null and unused.
            Thread j = new Thread(delegate (object msg)
            {
                string result;
                string result2;
                // Two result messages come back, and success needs both to be empty. The list is
                // rebuilt at this point, so the value of _hasMosTemp at import time decides
                // whether the MOS-temperature group is read.
                General.ParameterReadeFromXml(InitSystemParams(), openFileDialog.FileName, out result, out result2);
                if (string.IsNullOrEmpty(result) && string.IsNullOrEmpty(result2))
                {
                    OpLog.Instance.AddOpLog(OpType.参数操作, LanguagePack.GetLanguageText(533, "读取XML文件-{0}", null).FormatWith(openFileDialog.FileName), XmlCatType.Op);
                    // Success logs the file name and shows "操作完成." with a 1 ms display argument.
                    WaitingShowThenClose(ImgType.正确, LanguagePack.GetLanguageText(55, "操作完成.", null), 1);
                }
                else
                {
                    // When the second message is present, it is added on a new line after the
                    // first, so both appear in one error popup for 1500 ms.
                    if (!string.IsNullOrEmpty(result2))
                    {
                        result = string.Format("{0} \r\n{1}", result, result2);
                    }
                    WaitingShowThenClose(ImgType.错误, result, 1500);
                }
            });
            j.Start();
        }

#endregion

#region 2.0基础设置
        /// <summary>
        /// Toggles the port. The handler judges open or closed by comparing the button caption with
        /// the language text for id 2, the same id passed with the button when a port opens, so
        /// that text and this check must stay in step.
        /// </summary>
        void btnOpenCloseSerialPort_Click(object sender, EventArgs e)
        {
            if (btnOpenOrClose.Text == LanguagePack.GetLanguageText(2, "关闭串口", null))
            {
                OpenOrClosePort(false, true);
            }
            else
            {
                // An index of -1 means nothing is selected; a message box is shown and no port is
                // opened.
                if (cmbPort.SelectedIndex < 0)
                {
                    frmDialog = UiMethod.MessageBox(this, LanguagePack.GetLanguageText(7, "没有串口...", null), null);
                    return;
                }

                // The port opens on the UI thread. Only after that succeeds does
                // StartOrStopListen(true) run on a pool thread, so starting the listener does not
                // hold up the form.
                if (OpenOrClosePort(true, true))
                {
                    //优化串口打开操作，使其不卡主界面
                    WaitCallback callback = (_) => StartOrStopListen(true);
                    System.Threading.ThreadPool.QueueUserWorkItem(callback);
                }
            }
        }
        /// <summary>
        /// 打开或者关闭串口
        /// </summary>
        private bool OpenOrClosePort(bool toOpen = true, bool isShowMsg = false)
        {

            // When called from a worker thread, the method re-enters itself on the UI thread
            // through Invoke and returns that call's result, so all the control updates below run
            // on the UI thread.
            if (btnOpenOrClose.InvokeRequired)
            {
                return (bool)this.Invoke(new OpenOrClosePortCallBack(OpenOrClosePort), new object[] { toOpen, isShowMsg });
            }

            // Both counters restart on every open and close, so no count carries over from one
            // session to the next.
            _uiRefreshCount = 0;
            _bmsWriteTimeNum = 0;
            // Closing stops monitoring before the port closes, then unlocks the port and baud
            // boxes. This path always returns true.
            if (!toOpen)
            {
                MonitorStop(false);

                SerialPortClose();
                LanguagePack.GetLanguageText(1, "打开串口", btnOpenOrClose);
                btnOpenOrClose.BackColor = Color.OrangeRed;
                cmbPort.Enabled = true;
                cmbBaudRate.Enabled = true;
                IsPortOpen = false;
                //串口连接状态
                LanguagePack.GetLanguageText(2.1, "串口已关闭", prBar);


                return true;
            }
            else
            {
                string outInfo = "";
                // SerialPortOpen fills outInfo with details when it fails. On success, the port
                // and baud boxes stay locked until the port is closed again.
                if (SerialPortOpen(ref outInfo))
                {
                    LanguagePack.GetLanguageText(2, "关闭串口", btnOpenOrClose);
                    btnOpenOrClose.BackColor = Color.Green;
                    cmbPort.Enabled = false;
                    cmbBaudRate.Enabled = false;
                    IsPortOpen = true;


                    //串口连接状态
                    LanguagePack.GetLanguageText(1.1, "串口已打开", prBar);


                    return true;
                }
                else
                {
                    // A failed open always returns false, but it shows "操作失败" plus outInfo only
                    // when isShowMsg is true; the button handler passes true.
                    if (isShowMsg)
                    {
                        string text = LanguagePack.GetLanguageText(65, "操作失败", null);
                        text += "\r\n" + outInfo;
                        WaitingShowThenClose(ImgType.错误, text, 1500);
                    }

                    return false;
                }
            }
        }

#endregion

#region  BMS控制

        /// <summary>
        /// Sends command 0xFF with a single payload byte of 1 to address 0 as a set request, on a
        /// new thread. The click is ignored while a manual request is in progress.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;

            byte[] data = new byte[1]; data[0] = 1;
            FrameInfo fmInfo = new FrameInfo()
            {
                OperationType = OperationType.发送,
                PurposeType = PurposeType.设定,
                InfoBytes = data,
                Adr = 0x00, Cmd = 0xFF,

            };
            Thread j = new Thread(delegate (object msg)
            {
                // The sender and the tbcMain and pnlCmd containers stay disabled for the whole
                // exchange and are enabled again whether or not a reply came. _manualRec is set to
                // 2 before sending; the other manual requests in this file use 3, 4, 5 and 1755.
                SetControlEnabledByContainEnabled(sender, false);
                _manualRec = 2;
                UiMethod.ControlEnableInvoke(false, this, new Control[] { tbcMain, pnlCmd });
                // Only success shows a message, naming the operation and purpose types; a failure
                // shows nothing from this handler.
                if (ManualSendAndReply(fmInfo))
                {
                    string text = string.Format("{0}:{1};{2}:{3}..", LanguagePack.GetLanguageText(10, "命令类型", null), fmInfo.OperationType, LanguagePack.GetLanguageText(10.1, "命令名称", null), fmInfo.PurposeType);
                    WaitingShowThenClose(ImgType.正确, text, 1500);
                }

                UiMethod.ControlEnableInvoke(true, this, new Control[] { tbcMain, pnlCmd });
                SetControlEnabledByContainEnabled(sender, true);
            });
            j.Start(); System.Threading.Thread.Sleep(1);

        }
        /// <summary>
        /// Handles the charge MOS button. A Tag of exactly "120" takes the short path: one
        /// cmdSetMos call with code 1 and a payload byte of 0, which is the array's default value.
        /// </summary>
        private void btnCharMos_Click(object sender, EventArgs e)
        {
            if (string.Concat(btnCharMos.Tag) == "120")
            {
                WaitCallback callback = null;
                byte[] data = new byte[1];

                callback = delegate (object msg)
                {
                    SetControlEnabledByContainEnabled(sender, false);

                    // The wait argument here is one times _controlWaitBaseMs plus
                    // _delayRecvTimeMs. The buzzer, limit, light and sleep handlers pass eight
                    // times the base.
                    cmdSetMos(data, 1, LanguagePack.GetLanguageText(510, "打开充电", null), "347", _controlWaitBaseMs + _delayRecvTimeMs, sender);

                    SetControlEnabledByContainEnabled(sender, true);
                };
                System.Threading.ThreadPool.QueueUserWorkItem(callback, null);
                System.Threading.Thread.Sleep(1);
            }
            else
            {
                // Any other Tag runs three steps on a pool thread. It sends command 0xAD with
                // payload 1, waits 2000 ms, then sends a read request for 0xAD with payload 0.
                WaitCallback callback = delegate (object msg)
                {
                    #region 打开充电
                    byte[] data = new byte[1];
                    data[0] = 1;
                    FrameInfo fmInfo = new FrameInfo()
                    {
                        OperationType = OperationType.发送,
                        PurposeType = PurposeType.设定,
                        InfoBytes = data,
                        Adr = 0x00,
                        Cmd = 0xAD,
                        Time = DateTime.Now
                    };
                    SetControlEnabledByContainEnabled(sender, false);
                    if (ManualSendAndReply(fmInfo))
                    {
                        // The sender stays disabled through this 2000 ms pause, so it cannot be
                        // clicked again between the set and the read-back.
                        Thread.Sleep(2000);
                        #region 读取充电MOS状态显示
                        byte[] data2 = new byte[1];
                        data2[0] = 0;
                        FrameInfo fmInfo2 = new FrameInfo()
                        {
                            OperationType = OperationType.接收,
                            PurposeType = PurposeType.读取,
                            InfoBytes = data2,
                            Adr = 0x00,
                            Cmd = 0xAD
                        };

                        if (ManualSendAndReply(fmInfo2))
                        {
                            // This point is reached only when both the set and the read-back
                            // succeed; cmdSetMos then runs with code 1 and the payload of 1 from
                            // the first step.
                            cmdSetMos(data, 1, LanguagePack.GetLanguageText(510, "打开充电", null), "347", _controlWaitBaseMs + _delayRecvTimeMs, sender);

                        }
                        #endregion
                    }
                    else
                    {
                        // A failed first send shows the operation and purpose types for 1500 ms. A
                        // failed read-back shows nothing here.
                        string text = string.Format("{0}:{1};{2}:{3}", LanguagePack.GetLanguageText(10, "命令类型", null), fmInfo.OperationType, LanguagePack.GetLanguageText(10.1, "命令名称", null), fmInfo.PurposeType);
                        WaitingShowThenClose(ImgType.错误, text, 1500);
                    }

                    #endregion

                    SetControlEnabledByContainEnabled(sender, true);
                };
                System.Threading.ThreadPool.QueueUserWorkItem(callback, null);
                System.Threading.Thread.Sleep(1);
            }
        }
        /// <summary>
        /// Follows the charge handler's pattern with command 0xAE and code 2. Here the short path
        /// is taken when the Tag starts with "120", and its payload byte is set to 0 explicitly.
        /// </summary>
        private void btnDisCharMos_Click(object sender, EventArgs e)
        {
            if (string.Concat(btnDisCharMos.Tag).StartsWith("120"))
            {
                WaitCallback callback = null;
                byte[] data = new byte[1];
                data[0] = 0;
                callback = delegate (object msg)
                {
                    SetControlEnabledByContainEnabled(sender, false);

                    cmdSetMos(data, 2, LanguagePack.GetLanguageText(511, "关闭充电", null), "348", _controlWaitBaseMs + _delayRecvTimeMs, sender);

                    SetControlEnabledByContainEnabled(sender, true);
                };
                System.Threading.ThreadPool.QueueUserWorkItem(callback, null);
                System.Threading.Thread.Sleep(1);
            }
            else
            {
                // Uses the same set, 2000 ms wait and read-back sequence as the charge handler,
                // with 0xAE. The final cmdSetMos gets code 2 and payload 1, and only when both
                // requests succeed.
                WaitCallback callback = delegate (object msg)
                {

                    byte[] data = new byte[1];
                    data[0] = 1;
                    FrameInfo fmInfo = new FrameInfo()
                    {
                        OperationType = OperationType.发送,
                        PurposeType = PurposeType.设定,
                        InfoBytes = data,
                        Adr = 0x00,
                        Cmd = 0xAE,
                        Time = DateTime.Now
                    };
                    SetControlEnabledByContainEnabled(sender, false);
                    if (ManualSendAndReply(fmInfo))
                    {
                        Thread.Sleep(2000);
                        #region 读取放电MOS状态显示
                        byte[] data2 = new byte[1];
                        data2[0] = 0;
                        FrameInfo fmInfo2 = new FrameInfo()
                        {
                            OperationType = OperationType.接收,
                            PurposeType = PurposeType.读取,
                            InfoBytes = data2,
                            Adr = 0x00,
                            Cmd = 0xAE
                        };

                        if (ManualSendAndReply(fmInfo2))
                        {
                            cmdSetMos(data, 2, LanguagePack.GetLanguageText(511, "关闭充电", null), "348", _controlWaitBaseMs + _delayRecvTimeMs, sender);

                        }
                        #endregion

                    }
                    else
                    {
                        string text = string.Format("{0}:{1};{2}:{3}", LanguagePack.GetLanguageText(10, "命令类型", null), fmInfo.OperationType, LanguagePack.GetLanguageText(10.1, "命令名称", null), fmInfo.PurposeType);
                        WaitingShowThenClose(ImgType.错误, text, 1500);
                    }
                    SetControlEnabledByContainEnabled(sender, true);
                };
                System.Threading.ThreadPool.QueueUserWorkItem(callback, null);
            }
        }
        /// <summary>
        /// A Tag starting with "120" sends payload 13 with code 5; any other Tag sends payload 12
        /// with code 6. Both use the eightfold wait, and neither disables the sender while it runs.
        /// </summary>
        private void btnAudioAlarm_Click(object sender, EventArgs e)
        {
            //开启蜂鸣器
            if (string.Concat(btnAudioAlarm.Tag).StartsWith("120"))
            {
                WaitCallback callback = null;
                byte[] data = new byte[1];
                data[0] = 13;
                callback = delegate (object msg)
                {
                    cmdSetMos(data, 5, LanguagePack.GetLanguageText(512, "打开蜂鸣", null), "3349", 8 * _controlWaitBaseMs + _delayRecvTimeMs, sender);
                };

                System.Threading.ThreadPool.QueueUserWorkItem(callback, null);
                System.Threading.Thread.Sleep(1);
            }
            //关闭蜂鸣器
            else
            {
                WaitCallback callback2 = delegate (object msg)
                {
                    byte[] data = new byte[1];
                    data[0] = 12;
                    cmdSetMos(data, 6, LanguagePack.GetLanguageText(513, "关闭蜂鸣", null), "3350", 8 * _controlWaitBaseMs + _delayRecvTimeMs, sender);
                };
                System.Threading.ThreadPool.QueueUserWorkItem(callback2, null);
                System.Threading.Thread.Sleep(1);
            }
        }


        /// <summary>
        /// A Tag of exactly "120" sends payload 10 with code 3 and disables the sender meanwhile.
        /// Any other Tag sends payload 11 with code 4 and leaves the sender enabled.
        /// </summary>
        private void btnLimit_Click(object sender, EventArgs e)
        {
            //让充MOS管失效
            if (string.Concat(btnLimit.Tag) == "120")
            {
                WaitCallback callback = null;
                byte[] data = new byte[1];
                data[0] = 10;
                callback = delegate (object msg)
                {
                    SetControlEnabledByContainEnabled(sender, false);

                    cmdSetMos(data, 3, LanguagePack.GetLanguageText(591, "限制充电", null), "349", 8 * _controlWaitBaseMs + _delayRecvTimeMs, sender);

                    SetControlEnabledByContainEnabled(sender, true);
                };

                System.Threading.ThreadPool.QueueUserWorkItem(callback, null);
                System.Threading.Thread.Sleep(1);
            }
            //让充MOS管生效
            else
            {
                WaitCallback callback2 = delegate (object msg)
                {
                    byte[] data = new byte[1];
                    data[0] = 11;
                    cmdSetMos(data, 4, LanguagePack.GetLanguageText(592, "允许充电", null), "350", 8 * _controlWaitBaseMs + _delayRecvTimeMs, sender);
                };
                System.Threading.ThreadPool.QueueUserWorkItem(callback2, null);
                System.Threading.Thread.Sleep(1);
            }
        }
        /// <summary>
        /// A Tag starting with "120" sends payload 6 with code 9 and disables the sender while it
        /// runs. Any other Tag sends payload 7 with code 10 and leaves the sender enabled.
        /// </summary>
        private void btnLightAlarm_Click(object sender, EventArgs e)
        {
            //开启灯光警示
            if (string.Concat(btnLightAlarm.Tag).StartsWith("120"))
            {
                WaitCallback callback = null;
                byte[] data = new byte[1];
                data[0] = 6;
                callback = delegate (object msg)
                {
                    SetControlEnabledByContainEnabled(sender, false);

                    cmdSetMos(data, 9, LanguagePack.GetLanguageText(758.2, "开启灯光", null), "3361", 8 * _controlWaitBaseMs + _delayRecvTimeMs, sender);

                    SetControlEnabledByContainEnabled(sender, true);
                };
                System.Threading.ThreadPool.QueueUserWorkItem(callback, null);
                System.Threading.Thread.Sleep(1);
            }
            //关闭灯光警示
            else
            {
                WaitCallback callback2 = delegate (object msg)
                {
                    byte[] data = new byte[1];
                    data[0] = 7;
                    cmdSetMos(data, 10, LanguagePack.GetLanguageText(758.3, "开启警示", null), "3362", 8 * _controlWaitBaseMs + _delayRecvTimeMs, sender);
                };
                System.Threading.ThreadPool.QueueUserWorkItem(callback2, null);
                System.Threading.Thread.Sleep(1);
            }
        }
        #region 发送休眠命令
        /// <summary>
        /// Has one path: payload 1 with code 7 and the eightfold wait, with the sender disabled
        /// during the call.
        /// </summary>
        private void btnSleep_Click(object sender, EventArgs e)
        {
            WaitCallback callback = null;
            byte[] data = new byte[1];
            data[0] = 1;
            callback = delegate (object msg)
            {
                SetControlEnabledByContainEnabled(sender, false);

                cmdSetMos(data, 7, LanguagePack.GetLanguageText(599.1, "开启休眠", null), "351", 8 * _controlWaitBaseMs + _delayRecvTimeMs, sender);

                SetControlEnabledByContainEnabled(sender, true);
            };
            System.Threading.ThreadPool.QueueUserWorkItem(callback, null);
            System.Threading.Thread.Sleep(1);
        }
        #endregion

#endregion

#region  BMS历史存储数据读取

        /// <summary>
        /// Flips between storage reading and paused, where a true _isStorageReadPause means paused.
        /// In that case this call pauses live monitoring, locks the store-read controls, marks
        /// reading and sets Event_StorageReadPause. Otherwise it resets the event, marks paused
        /// and, after a 50 ms wait, unlocks the controls, shows the continue caption and a red
        /// pause message, and resumes monitoring. Through this toggle, monitoring and storage
        /// reading are never active together.
        /// </summary>
        private void StorageReadPauseOrContinue()
        {
            if (_isStorageReadPause)
            {
                MonitorPause();
                SetStoreReadControlsEnabled(false);
                _isStoreReading = true;
                // The event is set only after monitoring is paused and _isStoreReading is true. On
                // the other branch it is reset before those flags change.
                Event_StorageReadPause.Set();
                _isStorageReadPause = false;
                LanguagePack.GetLanguageText(596, "暂停", btnStorePause);
            }
            else
            {
                Event_StorageReadPause.Reset();
                _isStorageReadPause = true;
                _isStoreReading = false;
                Thread.Sleep(50);//因为流程中可能会读取完最后一条数据进行显示并保存，等该流程走完就设置暂停可用与保存可用。所以，该处需等流程走完
                SetStoreReadControlsEnabled(true);
                LanguagePack.GetLanguageText(597, "继续", btnStorePause);
                UiMethod.SetControlEnabled(btnStorePause, true);
                LanguagePack.GetLanguageText(596, "暂停", lblStoreMsg);
                UiMethod.SetControlForeColor(lblStoreMsg, Color.Red);
                // Monitoring resumes last, after the controls and captions are updated.
                MonitorContinue();
            }
        }

        private void btnStorePause_Click(object sender, EventArgs e)
        {
            StorageReadPauseOrContinue();
        }
        #endregion

#region  时间校准及串数配置


        /// <summary>
        /// Requests the BMS time with command 0xB1 and no payload, with _manualRec set to 3.
        /// </summary>
        private void btnBMStimeRead_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;
            FrameInfo fmInfo = new FrameInfo()
            {
                OperationType = OperationType.发送,
                PurposeType = PurposeType.读取,
                InfoBytes = null,
                Adr = 0x00,
                Cmd = 0xB1
            };

            Thread j = new Thread(delegate (object msg)
            {
                SetControlEnabledByContainEnabled(sender, false);
                _manualRec = 3;
                UiMethod.ControlEnableInvoke(false, this, new Control[] { tbcMain, pnlCmd });
                if (ManualSendAndReply(fmInfo))
                {
                    // On success the frame is stored in the operation log along with the message;
                    // on failure nothing is logged or shown, though the panels are enabled again
                    // either way.
                    OpLog.Instance.AddOpLog(OpType.系统参数, LanguagePack.GetLanguageText(75, "读取BMS时间成功。", null), XmlCatType.Op, fmInfo);
                    WaitingShowThenClose(ImgType.正确, LanguagePack.GetLanguageText(59, "操作成功。", null) + "\r\n" + LanguagePack.GetLanguageText(75, "读取BMS时间成功。", null));

                }

                UiMethod.ControlEnableInvoke(true, this, new Control[] { tbcMain, pnlCmd });
                SetControlEnabledByContainEnabled(sender, true);
            });
            j.Start(); System.Threading.Thread.Sleep(1);
        }
        /// <summary>
        /// Writes the PC clock to the BMS with command 0xB2. The six bytes are the year offset from
        /// 2000, then month, day, hour, minute and second, all from one DateTime.Now read that is
        /// also stored as CmdTime, so payload and record always agree. A time of 14:05:09 puts 14,
        /// 5 and 9 in bytes 3 to 5.
        /// </summary>
        private void btnBMStimeWrite_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;
            byte[] data = new byte[6];
            DateTime dt = DateTime.Now;
            // The cast to byte keeps only the low eight bits of the year offset.
            data[0] = (byte)(dt.Year - 2000);
            data[1] = (byte)dt.Month;
            data[2] = (byte)dt.Day;
            data[3] = (byte)dt.Hour;
            data[4] = (byte)dt.Minute;
            data[5] = (byte)dt.Second;
            FrameInfo fmInfo = new FrameInfo()
            {
                OperationType = OperationType.发送,
                PurposeType = PurposeType.设定,
                InfoBytes = data,
                Adr = 0x00,
                Cmd = 0xB2,
                CmdTime = dt
            };
            Thread j = new Thread(delegate (object msg)
            {
                SetControlEnabledByContainEnabled(sender, false);
                _manualRec = 4;
                UiMethod.ControlEnableInvoke(false, this, new Control[] { tbcMain, pnlCmd });
                if (ManualSendAndReply(fmInfo))
                {
                    OpLog.Instance.AddOpLog(OpType.系统参数, LanguagePack.GetLanguageText(131.1, "操作成功.", null), XmlCatType.Op, fmInfo);
                    WaitingShowThenClose(ImgType.正确, LanguagePack.GetLanguageText(59, "操作成功。", null) + "\r\n" + LanguagePack.GetLanguageText(131.1, "操作成功.", null));

                }
                UiMethod.ControlEnableInvoke(true, this, new Control[] { tbcMain, pnlCmd });
                SetControlEnabledByContainEnabled(sender, true);
            });
            j.Start(); System.Threading.Thread.Sleep(1);
        }
        /// <summary>
        /// Writes the cell-string count chosen in comboBox4 with command 0xB4, with _manualRec set
        /// to 5.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;
            if (comboBox4.SelectedItem == null)
            {
                WaitingShowThenClose(ImgType.错误, LanguagePack.GetLanguageText(140, "请选择串数", null), 500);
                return;
            }

            byte[] data = new byte[1];
            // Convert.ToByte runs on the UI thread before any thread starts, so an item that is
            // not a whole number from 0 to 255 throws here.
            data[0] = Convert.ToByte(comboBox4.SelectedItem);
            FrameInfo fmInfo = new FrameInfo()
            {
                OperationType = OperationType.发送,
                PurposeType = PurposeType.设定,
                InfoBytes = data,
                Adr = 0x00,
                Cmd = 0xB4
            };
            Thread j = new Thread(delegate (object msg)
            {
                SetControlEnabledByContainEnabled(sender, false);
                _manualRec = 5;
                UiMethod.ControlEnableInvoke(false, this, new Control[] { tbcMain, pnlCmd });
                if (ManualSendAndReply(fmInfo))
                {
                    // A successful write enables the IP read and write buttons.
                    UiMethod.SetControlEnabled(btnIPwrite, true);
                    UiMethod.SetControlEnabled(btnIPread, true);

                    WaitingShowThenClose(ImgType.正确, LanguagePack.GetLanguageText(59, "操作成功。", null) + "\r\n" + LanguagePack.GetLanguageText(140.1, "写串数成功。", null));

                }
                UiMethod.ControlEnableInvoke(true, this, new Control[] { tbcMain, pnlCmd });
                SetControlEnabledByContainEnabled(sender, true);
            });
            j.Start(); System.Threading.Thread.Sleep(1);
        }

#endregion

#region  参数读取、设置(及默认)
        /// <summary>
        /// Reads battery parameters with command 0xA6, leaving Adr at the FrameInfo default.
        /// _manualRec is 1755, and groupBox42 is disabled instead of pnlCmd. Success is only
        /// logged; no popup appears either way.
        /// </summary>
        private void btn_ReadBatteryCapacity_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;

            FrameInfo fmInfo = new FrameInfo()
            {
                OperationType = OperationType.发送,
                PurposeType = PurposeType.读取,
                InfoBytes = null,

                Cmd = 0xA6
            };
            Thread j = new Thread(delegate (object msg)
            {
                SetControlEnabledByContainEnabled(sender, false);
                _manualRec = 1755;
                UiMethod.ControlEnableInvoke(false, this, new Control[] { tbcMain, groupBox42 });
                if (ManualSendAndReply(fmInfo)) OpLog.Instance.AddOpLog(OpType.系统参数, LanguagePack.GetLanguageText(450, "读取BMS参数成功", null), XmlCatType.Op, fmInfo);

                UiMethod.ControlEnableInvoke(true, this, new Control[] { tbcMain, groupBox42 });
                SetControlEnabledByContainEnabled(sender, true);
            });
            j.Start(); System.Threading.Thread.Sleep(1);
        }

        /// <summary>
        /// Opens the password change dialog modally with the same _encryptKey the login check uses.
        /// </summary>
        private void btn_ModifyPwd_Click(object sender, EventArgs e)
        {
            UpdatePwdForm frm = new UpdatePwdForm(_encryptKey);
            frm.Owner = this;
            frm.ShowDialog();
            if (frm.PwdChanged)
            {
                // Clearing the box raises TextChanged, which works out the login state again from
                // the empty text.
                txt_AdminPwd.Text = "";
                txt_AdminPwd.Focus();
                WaitingShowThenClose(ImgType.成功, LanguagePack.GetLanguageText(59, "操作成功。", null), 500);
            }
        }

#endregion

#region  权限设置
        /// <summary>
        /// Runs on every change to the password box. The lowercased text is first checked as a
        /// stored password; if that fails, it is tried as a temporary code.
        /// </summary>
        private void txt_AdminPwd_TextChanged(object sender, EventArgs e)
        {
            UserInfo mm = new UserInfo();
            IsTemPwd = false;
            IsLogin = Encryption.Instance.IsOK(txt_AdminPwd.Text.ToLower(), _encryptKey, out mm);
            UserType userType = UserType.None;
            if (IsLogin)
            {
                // The user record's type string must equal "Admin" exactly to give admin rights;
                // any other matched type counts as operator.
                userType = mm.UserType == UserType.Admin.ToString() ? UserType.Admin : UserType.Operator;
            }
            else
            {
                string curPwd = (txt_AdminPwd.Text ?? "").ToLower();
                // A temporary code is five characters: the first five of the DES-encrypted time
                // string. Inputs shorter than five skip this check, and longer ones cannot match
                // because the comparison covers the whole string.
                if (!string.IsNullOrEmpty(curPwd) && curPwd.Length >= 5)
                {
                    // The format "ddmmHH" means day, minute, hour, because lowercase mm stands for
                    // minutes in .NET format strings; day 7, minute 5, hour 14 gives "070514". The
                    // four candidates use now and one, two and three minutes ago, so a code
                    // matches in its own minute and the three after it.
                    string pwd0 = Encryption.Instance.EncryptDES(DateTime.Now.ToString("ddmmHH"), _encryptKey).Substring(0, 5);
                    string pwd1 = Encryption.Instance.EncryptDES(DateTime.Now.AddMinutes(-1).ToString("ddmmHH"), _encryptKey).Substring(0, 5);
                    string pwd2 = Encryption.Instance.EncryptDES(DateTime.Now.AddMinutes(-2).ToString("ddmmHH"), _encryptKey).Substring(0, 5);
                    string pwd3 = Encryption.Instance.EncryptDES(DateTime.Now.AddMinutes(-3).ToString("ddmmHH"), _encryptKey).Substring(0, 5);

                    string[] pwds = { pwd0, pwd1, pwd2, pwd3 };//ddmmHH,ddmmHH-1,ddmmHH-2,ddmmHH-3
                    // Candidates are lowercased before an ordinal compare with the lowercased
                    // input, so the case of what is typed does not matter.
                    if (pwds.Any(p => string.Equals(p.ToLower(), curPwd, StringComparison.Ordinal)))
                    {
                        // A temporary code logs in as admin, sets IsTemPwd and restarts
                        // TemPwdTimeLeng at 0. For every other input, IsTemPwd keeps the false
                        // value set at the top.
                        IsLogin = true;
                        IsTemPwd = true;
                        TemPwdTimeLeng = 0;
                        userType = UserType.Admin;
                    }
                }
            }
            // SetAdminStatus recomputes IsLogin from userType, so the IsLogin value set above
            // counts only through userType.
            SetAdminStatus(userType);

            txt_AdminPwd.Focus();
        }

        /// <summary>
        /// Applies login rights to the form. Settings counters above zero, such as
        /// IsSetDefaultShow, can show the matching groups to non-admins. Handshake, upper-name,
        /// code, Excel password and logo controls are limited to admins who are not using a
        /// temporary code.
        /// </summary>
        private void SetAdminStatus(UserType userType)
        {
            // IsAdminLogin means Admin only, while IsLogin covers both Admin and Operator.
            // Visibility rules below use IsAdminLogin and enable rules mostly use IsLogin.
            IsAdminLogin = (userType == UserType.Admin);
            IsLogin = (userType != UserType.None);

            btnParamsSetDefault.Visible = (IsAdminLogin || CurrentSetting.IsSetDefaultShow > 0);
            btnParamsSetDefault.Enabled = IsLogin;

            grpCurr.Visible = (IsAdminLogin || CurrentSetting.IsCurrGroupShow > 0);
            grpVolt.Visible = (IsAdminLogin || CurrentSetting.IsVoltGroupShow > 0);
            grpbxIP.Visible = (IsAdminLogin || CurrentSetting.IsIpShow > 0);

            lblHandShake.Visible = (IsAdminLogin && !IsTemPwd);
            chkHandShake.Visible = (IsAdminLogin && !IsTemPwd);
            txtUpperName.Enabled = (IsAdminLogin && !IsTemPwd);
            txtCode.Visible = (IsAdminLogin && !IsTemPwd);
            btnCreate.Visible = (IsAdminLogin && !IsTemPwd);
            txtExcelPwd.Visible = (IsAdminLogin && !IsTemPwd);
            btnExcelPwdCreate.Visible = (IsAdminLogin && !IsTemPwd);
            chkIsShowLogo.Enabled = (IsAdminLogin && !IsTemPwd);
            btnReSaveRealData.Visible = IsLogin;

            label166.Visible = IsLogin;
            btnLimit.Visible = IsLogin;
            btnParamsWrite.Enabled = IsLogin;
            btnParamsReset.Enabled = IsLogin;
            grpVolt.Enabled = IsLogin;
            grpCurr.Enabled = IsLogin;

            groupBox3.Enabled = IsLogin;
            groupBox33.Enabled = IsLogin;
            button41.Enabled = IsLogin;
            btnIPwrite.Enabled = IsLogin;
            button9.Enabled = IsLogin;
            button21.Enabled = IsLogin;
            btnStartCurrentSet.Enabled = IsLogin;
            btnPackSn.Enabled = IsLogin;
            button48.Enabled = IsLogin;

            btnDeletetb.Enabled = IsLogin;
            btnDeletetb_all.Enabled = IsLogin;
            // While storage reading is running, the delete button keeps whatever state the reading
            // logic gave it.
            if (!_isStoreReading)
            {
                btnStoreDelete.Enabled = IsLogin;
            }
            groupBox19.Enabled = IsLogin;

            txt_AdminPwd.BackColor = (IsLogin ? Color.Green : Color.White);

            pnlStoreRowSelectedSet.Visible = IsAdminLogin;
            pnlRowSelectedSet.Visible = IsAdminLogin;
            grpbxSetting.Visible = IsAdminLogin;
            // Only admins get the real-data grid's context menu; for everyone else it is set to
            // null.
            gridvwRealData.ContextMenuStrip = IsAdminLogin ? ctxtMsp : null;
            button9.Visible = IsAdminLogin;
            label125.Visible = comboBox3.Visible = button21.Visible = IsAdminLogin;
            // Tab pages are added or removed only after a Contains check, so repeated logins never
            // add a page twice or try to remove a missing one. An admin login fills textBox68 with
            // a fixed value; other users get it cleared and have chkIsMonitor checked and hidden.
            if (IsAdminLogin)
            {
                textBox68.Text = "43210";
                chkIsMonitor.Visible = true;
                if (!tabControl1.TabPages.Contains(tbpgCmd))
                {
                    tabControl1.TabPages.Add(tbpgCmd);
                }
                if (!tabControl1.TabPages.Contains(tbpgUpperSetting))
                {
                    tabControl1.TabPages.Add(tbpgUpperSetting);
                }
                if (!tbcHelp.TabPages.Contains(tbpgHistoryVer))
                {
                    tbcHelp.TabPages.Add(tbpgHistoryVer);
                }
            }
            else
            {
                textBox68.Text = "";
                chkIsMonitor.Visible = false;
                chkIsMonitor.Checked = true;
                if (tabControl1.TabPages.Contains(tbpgCmd))
                {
                    tabControl1.TabPages.Remove(tbpgCmd);
                }
                if (tabControl1.TabPages.Contains(tbpgUpperSetting))
                {
                    tabControl1.TabPages.Remove(tbpgUpperSetting);
                }
                if (tbcHelp.TabPages.Contains(tbpgHistoryVer))
                {
                    tbcHelp.TabPages.Remove(tbpgHistoryVer);
                }
            }
        }

#endregion

#region  实时数据保存
        /// <summary>
        /// Copies the auto-save box into _isAutoSave. Turning it off hides the table-name label and
        /// disables re-save only when no rows have been recorded; if _totalRecordRowCount is above
        /// 0, both stay available.
        /// </summary>
        private void chk_AutomaticStorage_CheckedChanged(object sender, EventArgs e)
        {
            _isAutoSave = chk_AutomaticStorage.Checked;
            if (_isAutoSave)
            {
                UiMethod.SetControlVisible(lblSaveTbName, true);
                UiMethod.SetControlEnabled(btnReSaveRealData, true);
            }
            else
            {
                if (_totalRecordRowCount > 0)
                {
                    UiMethod.SetControlVisible(lblSaveTbName, true);
                    UiMethod.SetControlEnabled(btnReSaveRealData, true);
                }
                else
                {
                    UiMethod.SetControlVisible(lblSaveTbName, false);
                    UiMethod.SetControlEnabled(btnReSaveRealData, false);
                }
            }
        }

        /// <summary>
        /// Clears the pending database queue and the real-time grid under the queue's lock, so code
        /// locking the same queue waits until both are done. The 100 ms sleep also runs while the
        /// lock is held.
        /// </summary>
        private void btn_ClearRealTimeData_Click(object sender, EventArgs e)
        {
            lock (_realRowsToDataBaseQue)
            {
                _realRowsToDataBaseQue.Clear();
                System.Threading.Thread.Sleep(100);//等数据保存完成
                GridViewClear(gridvwRealData);
            }
            // A call with null EventArgs clears silently; the "已清空" popup appears only for real
            // clicks.
            if (e != null) WaitingShowThenClose(ImgType.成功, LanguagePack.GetLanguageText(660.1, "已清空", null), 500);
        }

        private void btn_SaveRealTimeData_Click(object sender, EventArgs e)
        {
            ExportBtnClick(_autoSaveTableName);
        }

        /// <summary>
        /// Public entry that opens the save dialog for any table name. A table without data shows
        /// an error for 500 ms instead.
        /// </summary>
        public void ExportBtnClick(string tableName)
        {
            PaceDbHelper helper = new PaceDbHelper(tableName);
            if (!helper.HasData())
            {
                WaitingShowThenClose(ImgType.错误, LanguagePack.GetLanguageText(660, "没有可保存的数据。", null), 500);
                return;
            }
            FrmSaveData frm = new FrmSaveData(tableName, this);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog(this);
        }

#endregion


        /// <summary>
        /// Caps the barcode at 20 characters. Setting Text raises this event again, but the second
        /// pass sees exactly 20 and stops; input of 23 characters keeps the first 20 and shows the
        /// error.
        /// </summary>
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            if (txtBarcode.Text.Length > 20)
            {
                txtBarcode.Text = txtBarcode.Text.Substring(0, 20);
                WaitingShowThenClose(ImgType.错误, LanguagePack.GetLanguageText(505, "不能大于20个字符", null), 500);
            }
        }

        #region 电流校准、电压校准

        /// <summary>
        /// Current calibration with code 11. The check looks at SelectedItem, but the payload byte
        /// is taken from comboBox5.Text.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            WaitCallback callback = null;
            if (comboBox5.SelectedItem == null)
            {
                WaitingShowThenClose(ImgType.错误, LanguagePack.GetLanguageText(598, "请先从下拉框中选择一个值", null), 1200);
                return;
            }
            byte[] data = new byte[1];
            // Convert.ToByte throws for text that is not a whole number from 0 to 255, before any
            // work is queued.
            data[0] = Convert.ToByte(comboBox5.Text);
            callback = delegate (object msg)
            {
                SetControlEnabledByContainEnabled(sender, false);

                cmdSetMos(data, 11, LanguagePack.GetLanguageText(600, "电流校准", null), "340", _controlWaitBaseMs + _delayRecvTimeMs, sender);

                SetControlEnabledByContainEnabled(sender, true);
            };
            System.Threading.ThreadPool.QueueUserWorkItem(callback, null);
            System.Threading.Thread.Sleep(1);
        }

        /// <summary>
        /// Voltage calibration with code 12: "High" sends 8, "Low" sends 9, and any other text
        /// leaves the payload at 0.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            WaitCallback callback = null;
            if (comboBox3.SelectedItem == null)
            {
                WaitingShowThenClose(ImgType.错误, LanguagePack.GetLanguageText(598, "请先从下拉框中选择一个值", null), 1200);
                return;
            }

            byte[] data = new byte[1];

            switch (comboBox3.Text)
            {
                case "High":
                    data[0] = 8;
                    break;
                case "Low":
                    data[0] = 9;
                    break;
            }

            callback = delegate (object msg)
            {
                SetControlEnabledByContainEnabled(sender, false);

                cmdSetMos(data, 12, LanguagePack.GetLanguageText(601, "电压校准", null), "341", _controlWaitBaseMs + _delayRecvTimeMs, sender);

                SetControlEnabledByContainEnabled(sender, true);
            };
            System.Threading.ThreadPool.QueueUserWorkItem(callback, null);
            System.Threading.Thread.Sleep(1);
        }
        #endregion

#region  读取BMS状态
        /// <summary>
        /// 启动解析定时器
        /// 只用定时器， 不用while死循环， 防止监控BMS板中有问题块， 导致电脑运行过慢
        /// 对应启动停止功能按钮,设置监听定时器启用状态： ，IsListenTimerRuning， 由启动停止按钮来控制开启
        /// </summary>
        private void AnalysisTimerStart()
        {
            // The timer is one-shot, due in 1 ms with no period. Each callback re-arms it at its
            // end, so ticks from this timer run one at a time and never overlap.
            _analysisTimer = new System.Threading.Timer(new TimerCallback(AnalysisTimerCall));
            _analysisTimer.Change(1, System.Threading.Timeout.Infinite);
        }
        /// <summary>
        /// Each tick empties both receive queues. Monitor entities are moved into a local list
        /// under the lock and analyzed after the lock is released; manual entities are analyzed
        /// while the lock is held.
        /// </summary>
        private void AnalysisTimerCall(object obj)
        {
            try
            {
                // Checking Count without the lock lets an empty queue skip locking. Only items
                // present when the lock is taken are drained; later arrivals wait for the next
                // tick.
                if (_monitorRecEntityQue.Count > 0)
                {
                    List<Entity> mList = new List<Entity>();
                    lock (_monitorRecEntityQue)
                    {
                        // The count k is fixed under the lock, so three queued entries mean
                        // exactly three Dequeue calls.
                        int k = _monitorRecEntityQue.Count;
                        for (int i = 0; i < k; i++)
                        {
                            mList.Add(_monitorRecEntityQue.Dequeue());
                        }
                    }
                    foreach (Entity fmEntity in mList)
                    {
                        AnalysisMonitor(fmEntity);
                    }
                }
                if (_manualRecEntityQue.Count > 0)
                {
                    // Code that locks _manualRecEntityQue waits while AnalysisManual handles the
                    // whole batch.
                    lock (_manualRecEntityQue)
                    {
                        int k2 = _manualRecEntityQue.Count;
                        for (int i = 0; i < k2; i++)
                        {
                            AnalysisManual(_manualRecEntityQue.Dequeue());
                        }
                    }
                }
            }
            catch { }
            finally
            {
                // Exceptions from analysis are swallowed, so this block always runs: it marks the
                // timer as running and re-arms it for 1 ms, which keeps the loop going after an
                // entity fails.
                if (!IsAnalysisTimerRuning) IsAnalysisTimerRuning = true;
                _analysisTimer.Change(1, System.Threading.Timeout.Infinite);
            }
        }

#endregion
    }
}

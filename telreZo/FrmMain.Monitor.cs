/*
 * Finds serial ports, searches them for a responding device, runs the background monitoring poll,
 * shows its status on the progress bar and reads the parameter set in one batch. Two one-shot
 * System.Threading timers re-arm themselves in their finally blocks. MonitorTimerCall runs one
 * MonitorSend cycle and then re-arms after 1 ms, and ProgressBarTimerCall redraws the status every
 * 300 ms, so neither callback overlaps itself. Most UI helpers check InvokeRequired and re-enter
 * themselves on the UI thread. The loops coordinate through HasMonitorStart, IsMonitorPause with
 * MonitorPause_Event, IsConnectTrying and the per-pack status stored in UiPacksInfoDic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using telreZo.Properties;
using ZenriRen;

using ZenriRen.EnumObj;
using System.Collections.Concurrent;

namespace telreZo
{
    public partial class FrmMain
    {
        #region "代理：设置委托参数"

        #region "代理：清空串口列表"

        private delegate void RemovePortsCallBack();
        /// <summary>
        /// Removes combo entries for ports the OS no longer reports, and only while no port is
        /// open. It then selects the first remaining entry, or clears the selection when none is
        /// left. Any exception is swallowed and the list stays as it was.
        /// </summary>
        private void RemovePortNameList()
        {
            if (cmbPort.InvokeRequired)
            {
                RemovePortsCallBack d = RemovePortNameList;
                // Invoke blocks the calling thread until the UI thread has run this same method.
                cmbPort.Invoke(d);
            }
            else
            {
                try
                {
                    var portNames = SerialPort.GetPortNames();
                    var onlinePorts = new List<string>();
                    foreach (var i in portNames)
                    {
                        onlinePorts.Add(i);
                    }

                    // Stale names are collected first because removing from cmbPort.Items while
                    // enumerating it throws InvalidOperationException.
                    var removeList = new List<string>();
                    // While a port is open the list is left untouched, so the entry of the open
                    // port is neither removed nor deselected.
                    if (!IsPortOpen)
                    {
                        foreach (string i in cmbPort.Items)
                        {
                            if (!onlinePorts.Contains(i))
                            {
                                removeList.Add(i);
                            }
                        }

                        foreach (string i in removeList)
                        {
                            if (cmbPort.Items.Contains(i))
                                cmbPort.Items.Remove(i);
                        }

                        // After every pruning pass the selection resets to index 0, even when the
                        // previously selected port is still listed.
                        if (cmbPort.Items.Count > 0)
                        {
                            cmbPort.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbPort.SelectedIndex = -1;
                        }
                    }
                }
                catch
                {
                }
            }
        }

        #endregion

        #region "代理：串口加载"

        private delegate int ShowPortsCallBack();

        /// <summary>
        /// 显示在线端口号
        /// </summary>
        /// <returns>在线端口数</returns>
        private int ShowPortNameList()
        {
            if (cmbPort.InvokeRequired)
            {
                ShowPortsCallBack d = ShowPortNameList;
                // Invoke returns the method's result as object, so it is cast back to the item
                // count.
                return (int)cmbPort.Invoke(d);
            }
            else
            {
                try
                {
                    var portNames = SerialPort.GetPortNames();
                    foreach (var i in portNames)
                    {
                        if (cmbPort.Items.Contains(i))
                        {
                            continue;
                        }
                        // When nothing is selected, the index comes from the number of reported
                        // ports. For example, with three ports reported, index 2 is selected.
                        UiMethod.ComboxItemAdd(cmbPort, i);
                    }
                    if (portNames.Length > 0 && cmbPort.SelectedIndex < 0)
                    {
                        cmbPort.SelectedIndex = portNames.Length - 1;
                    }
                    return cmbPort.Items.Count;
                }
                catch
                {
                    // Any exception reports zero ports to the caller.
                    return 0;
                }
                finally
                {
                    // The try-connect button is re-enabled on success and on failure alike.
                    UiMethod.SetControlEnabled(btnTryConnect, true);
                }
            }
        }

        #endregion
        /// <summary>
        /// 参数设置tab加载
        /// 用于激活所有参数未初始化前,禁止切换.
        /// </summary>
        private void LoadParamsSettingPage()
        {
            if (tabControl1.InvokeRequired)
            {
                SelectTabPageCallBack d = LoadParamsSettingPage;
                tabControl1.Invoke(d);
            }
            else
            {
                // Removing the tab and inserting it again puts the settings page at position 3,
                // the fourth tab, wherever it was before.
                TabPage t = tabpgParamsSetting;
                tabControl1.TabPages.Remove(t);
                tabControl1.TabPages.Insert(3, t);
            }
        }

        #region "代理:尝试连接自动监控"

        /// <summary>
        /// 尝试连接到,可用串口号
        /// </summary>
        public void TryConnected()
        {
            // Busy-waits in 1 ms steps until the analysis timer reports it is running. If that
            // flag never turns true, the search never starts and the call never returns.
            while (false == IsAnalysisTimerRuning)
            {
                Thread.Sleep(1);
            }

            // The caller's IsShowMonitor value is saved, forced to true for the search, and
            // restored in finally.
            var isShowMonitor = IsShowMonitor;
            IsShowMonitor = true;

            var isOpen = false;
            try
            {
                // While this flag is set, MonitorSend gives up on the first failed request with
                // Timeout, and ProgressBarTimerCall hides error states, so each bad port does not
                // flash the bar red.
                IsConnectTrying = true;
                var passCount = 0;
                var tryCount = 0;
                // The port count is read once, so ports that appear during the search are not
                // tried.
                var count = UiMethod.GetComboxItemCount(cmbPort);
                // With no port the box is shown once, by finally.
                if (count < 1)
                {
                    return;
                }

                // An already open port is closed so that every candidate is opened fresh.
                if (IsPortOpen)
                {
                    OpenOrClosePort(false);
                }

                var waitMsg = LanguagePack.GetLanguageText(26, "正在搜索可用串口...",null);
                WaitingShow(ImgType.Waiting, string.Format(waitMsg, 1));
                UiMethod.SetControlText(prBar, string.Format(waitMsg, tryCount));
                // Each pass tries every port from the last index down to 0, and the search stops
                // after the third pass. For example, with 2 ports the indices tried are 1, 0, 1,
                // 0, 1, 0, and tryCount ends at 6.
                while (true)
                {
                    passCount++;
                    for (var i = count - 1; i > -1; i--)
                    {
                        Thread.Sleep(100);
                        tryCount++;
                        WaitingShow(ImgType.Ok, string.Format(waitMsg, tryCount));
                        UiMethod.SetComboxSelected(cmbPort, i);
                        // If the selected port cannot be opened, the search moves straight to the
                        // next index.
                        if (!OpenOrClosePort())
                        {
                            continue;
                        }

                        // Messages are suppressed because a closed or failing port is expected
                        // during the search.
                        MonitorStart(false);
                        // Waits up to 5 s for a Normal status. It leaves early on Timeout, which
                        // MonitorSend sets as soon as a request fails while IsConnectTrying is
                        // true.
                        var waitForEnd = DateTime.Now.AddMilliseconds(5000);//超时为5S
                        while (MonitorCommStatus != Communication.Normal)
                        {
                            if (DateTime.Now >= waitForEnd)
                            {
                                break;
                            }
                            Thread.Sleep(1);
                            if (MonitorCommStatus == Communication.Timeout)
                            {
                                break;
                            }
                        }
                        // The first port that answers Normal ends the inner loop and stays open,
                        // and the bar is reset to 0.
                        if (MonitorCommStatus == Communication.Normal)
                        {
                            IsShowMonitor = false;
                            SetProgressBarValue(0);
                            LanguagePack.GetLanguageText(651.16,"串口已打开 ", prBar);
                            isOpen = true;
                            break;
                        }

                        // A port that does not answer is closed before the next candidate is
                        // opened.
                        OpenOrClosePort(false);
                    }

                    if (isOpen)
                    {
                        var msg = LanguagePack.GetLanguageText(3.1, "发现可用串口，正在启动监控",null);
                        WaitingShowThenClose(ImgType.Checkmark, msg, 500);
                        break;
                    }
                    // The third pass without a reply ends the search and gives the port controls
                    // back to the user.
                    if (passCount > 2)
                    {
                        EnablePortControls();
                        var msg = LanguagePack.GetLanguageText(27, "尝试连接，请接入有效串口。", prBar);
                        WaitingShowThenClose(ImgType.Error, msg, 500);
                        break;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                IsConnectTrying = false;
                // The no-port dialog appears whenever no port answered, including when the list
                // was empty and when an exception was swallowed.
                if (!isOpen)
                {
                    frmDialog = UiMethod.MessageBox(
                        this, LanguagePack.GetLanguageText(7, "没有串口...",null), null);
                }

                IsShowMonitor = isShowMonitor;
            }
        }

        /// <summary>
        /// Re-enables manual port selection, baud rate and the open or close button after a failed
        /// search.
        /// </summary>
        private void EnablePortControls()
        {
            UiMethod.SetControlEnabled(btnOpenOrClose, true);
            UiMethod.SetControlEnabled(cmbPort, true);
            UiMethod.SetControlEnabled(cmbBaudRate, true);
        }
        #endregion
        #region "代理：参数更新"

        /// <summary>
        /// 自动监控数据时,参数读取图标更新,case中参数非阿拉伯数字
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="value"></param>
        private delegate void SetParamComboBoxCallback(ComboBox comboBox, string value);

        /// <summary>
        /// Writes a value read from the device into a combo box. The text turns bold when the value
        /// differs from what the box showed, and regular when it matches.
        /// </summary>
        private void SetParamComboBox(ComboBox comboBox, string value)
        {
            if (comboBox.InvokeRequired)
            {
                SetParamComboBoxCallback d = SetParamComboBox;
                // Invoking on the form reaches the same UI thread that owns the combo box.
                Invoke(d, comboBox, value);
            }
            else
            {
                if (comboBox.Name.StartsWith("parameterText"))
                {
                    // The TextChanged handler is detached so this programmatic update does not run
                    // the user-edit handler. Detaching before attaching keeps it from being
                    // subscribed twice.
                    comboBox.TextChanged -= parameterCmbx_TextChanged;
                }
                // Concatenating with "" turns a null SelectedItem into an empty string. For
                // example, value "3.2" with nothing selected and Text "3.2" still takes the bold
                // branch.
                if (comboBox.SelectedItem + "" != value || comboBox.Text != value)
                {
                    comboBox.Font = new Font(
                       Font.FontFamily.Name, 9, FontStyle.Bold,
                       GraphicsUnit.Point, ((byte)(134))
                   );
                    // Text is set after SelectedItem so that a value missing from the item list is
                    // still displayed.
                    comboBox.SelectedItem = value;
                    comboBox.Text = value;
                }
                else
                {
                    comboBox.Font = new Font(
                       Font.FontFamily.Name, 9, FontStyle.Regular,
                       GraphicsUnit.Point, ((byte)(134))
                   );
                }
                if (comboBox.Name.StartsWith("parameterText"))
                {
                    // Clears the text highlight that setting Text can leave on an editable combo
                    // box.
                    comboBox.SelectionLength = 0;
                    comboBox.TextChanged += parameterCmbx_TextChanged;
                }

            }
        }

        #region "读取 写参数更新按键状态"
        private delegate void ButtonEventCallback();
        /// <summary>
        /// Runs the parameter-read click handler on the UI thread from any thread, with a null
        /// EventArgs.
        /// </summary>
        private void SetButtonEvent()
        {
            if (btnParamsRead.InvokeRequired)
            {
                ButtonEventCallback d = SetButtonEvent;
                Invoke(d);
            }
            else
            {
                btnParamsRead_Click(btnParamsRead, null);
            }
        }

        /// <summary>
        /// 更新状态条
        /// </summary>
        /// <param name="val"></param>

        private delegate void ToolStripProgressBarCallback(int? val = null);

        /// <summary>
        /// With a value, the bar is set to that value. Without one, it steps, and at Maximum it
        /// alternates between holding full for one extra tick and wrapping to 1, which gives a
        /// repeating sweep.
        /// </summary>
        private void SetProgressBarValue(int? val = null)
        {
            if (prBar.InvokeRequired)
            {
                ToolStripProgressBarCallback d = SetProgressBarValue;
                prBar.Invoke(d, val);
            }
            else
            {
                if (val != null)
                {
                    prBar.Value = val.Value;
                }
                else
                {
                    if (prBar.Value < prBar.Maximum)
                    {
                        prBar.PerformStep();
                    }
                    else
                    {
                        // Trace with Maximum 10 and the flag true: the next call keeps 10 and
                        // clears the flag, and the call after that sets 1 and sets the flag again.
                        if (_isFirstMaxValOfCycle)
                        {
                            prBar.Value = prBar.Maximum;
                            _isFirstMaxValOfCycle = false;
                        }
                        else
                        {
                            prBar.Value = 1;
                            _isFirstMaxValOfCycle = true;
                        }
                    }
                }
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// 计时器,更新ProgressBar
        /// </summary>
        private void StartProgressBarTimer()
        {
            // The first tick comes after 1 s. The period is Infinite because ProgressBarTimerCall
            // schedules its own next run.
            _progressBarTimer = new System.Threading.Timer(ProgressBarTimerCall);
            _progressBarTimer.Change(1000, System.Threading.Timeout.Infinite);
        }

        /// <summary>
        ///     监控数据时,界面状态
        /// </summary>
        private void UiEnable(bool enable)
        {
            // The cached state skips enabling or disabling a dozen controls on each 300 ms tick
            // when nothing changed.
            if (_uiEnable == enable) return;
            UiMethod.SetControlEnabled(tableLayoutPanelLeft, enable);
            UiMethod.SetControlEnabled(grpbxSerialPort, enable);
            UiMethod.SetControlEnabled(grpSwicthControl, enable);
            UiMethod.SetControlEnabled(tabpgParamsSetting, enable);
            UiMethod.SetControlEnabled(tab_RealTimeData, enable);
            UiMethod.SetControlEnabled(tabPage2, enable);
            UiMethod.SetControlEnabled(tabPage4, enable);
            UiMethod.SetControlEnabled(tbPageExportHistory, enable);
            UiMethod.SetControlEnabled(tbpgCmd, enable);
            UiMethod.SetControlEnabled(tbpgUpperSetting, enable);
            UiMethod.SetControlEnabled(tbpgHelp, enable);
            _uiEnable = enable;
        }

        /// <summary>
        /// 计时器,更新ProgressBar线程
        /// </summary>
        /// <param name="obj"></param>
        private void ProgressBarTimerCall(object obj)
        {
            try
            {
                MonitorPause_Event.WaitOne();
                if (IsMonitoring)
                {
                    string msg;
                    switch (MonitorCommStatus)
                    {
                        case Communication.MosStatus:

                            msg = LanguagePack.GetLanguageText(651.6,"山寨板",null);
                            if (!string.IsNullOrEmpty(_commStatusMsg))
                            {
                                msg += "(" + _commStatusMsg + ")";
                            }
                            UiMethod.SetControlTag(prBar, 666 + "");
                            UiMethod.SetControlText(prBar, msg);
                            // Without IsAdminLogin, a MOS status freezes the bar in red and disables
                            // the UI. With it, the bar keeps going as if the status were normal.
                            if (IsAdminLogin)
                            {
                                SetBarColor(Color.FromArgb(46, 197, 102));
                                SetProgressBarValue();
                                UiEnable(true);
                            }
                            else
                            {
                                SetBarColor(Color.Red);
                                // A fixed low value of 2 shows a stalled bar instead of the moving
                                // sweep.
                                SetProgressBarValue(2);
                                UiEnable(false);
                            }
                            break;
                        case Communication.Normal:
                            // Text, colour and UI state are refreshed only while _errorCount is
                            // below 1. The sweep advances in the Normal case either way.
                            if (_errorCount < 1)
                            {
                                msg = LanguagePack.GetLanguageText(666, "正常",null);
                                if (!string.IsNullOrEmpty(_commStatusMsg))
                                {
                                    msg += "(" + _commStatusMsg + ")";
                                }
                                UiMethod.SetControlTag(prBar, 666 + "");
                                UiMethod.SetControlText(prBar, msg);
                                SetBarColor(Color.FromArgb(46, 197, 102));
                                UiEnable(true);
                            }
                            SetProgressBarValue();
                            break;
                        case Communication.AnalysisError:
                            // During a port search, analysis errors from candidate ports are not
                            // shown.
                            if (!IsConnectTrying)
                            {
                                msg = LanguagePack.GetLanguageText(79.1, "解析失败", null);
                                if (!string.IsNullOrEmpty(_commStatusMsg))
                                {
                                    // A message carried with the status replaces the generic
                                    // failure text instead of being appended to it.
                                    msg = _commStatusMsg;
                                }
                                UiMethod.SetControlTag(prBar, 79.1 + "");
                                UiMethod.SetControlText(prBar, msg);
                                SetBarColor(Color.Red);
                                SetProgressBarValue(2);
                                UiEnable(true);
                            }
                            break;
                        case Communication.Disconnect:
                        case Communication.Timeout:
                            if (!IsConnectTrying)
                            {
                                // A lost link resets the UI refresh counter and hides the
                                // automatic time-write label if a write count was pending.
                                _uiRefreshCount = 0;
                                if (_bmsWriteTimeNum > 0)
                                {
                                    _bmsWriteTimeNum = 0;
                                    UiMethod.SetControlText(lblTimeAutoWriteStatus, "");
                                    UiMethod.SetControlVisible(lblTimeAutoWriteStatus, false);
                                }
                                LanguagePack.GetLanguageText(79,"通讯超时",prBar);
                                SetBarColor(Color.Red);
                                SetProgressBarValue(2);
                                UiEnable(true);
                            }
                            break;
                    }

                }
            }
            catch
            {
            }
            finally
            {
                // Re-armed in finally so the display keeps updating after a swallowed exception.
                // It fires 300 ms after this run ends, not on a fixed period.
                _progressBarTimer.Change(300, System.Threading.Timeout.Infinite);
            }
        }
        #endregion
        #region "代理：存储界面状态"
        private delegate void GridViewClearCallback(DataGridView grdvw);

        /// <summary>
        /// Removes all rows and columns, so the next SetStorageInfoGridView call rebuilds the
        /// columns. DoEvents lets the grid repaint before the caller continues.
        /// </summary>
        private static void GridViewClear(DataGridView grdvw)
        {
            if (grdvw.InvokeRequired)
            {
                GridViewClearCallback d = GridViewClear;
                grdvw.Invoke(d, grdvw);
            }
            else
            {
                grdvw.Rows.Clear();
                grdvw.Columns.Clear();
                System.Windows.Forms.Application.DoEvents();
            }
        }

        private delegate void SetStorageInfoGridViewCallback(DataGridView grdvw, StorageRow row);
        /// <summary>
        /// Builds the columns from the first row that arrives, one temperature column per entry in
        /// row.temps, or 6 when temps is null. It then appends the row.
        /// </summary>
        private void SetStorageInfoGridView(DataGridView grdvw, StorageRow row)
        {
            if (grdvw.InvokeRequired)
            {
                SetStorageInfoGridViewCallback d = SetStorageInfoGridView;
                grdvw.Invoke(d, grdvw, row);
            }
            else
            {
                if (grdvw.Columns == null || grdvw.Columns.Count < 1)
                {
                    var tempsCount = row.temps == null ? 6 : row.temps.Count;
                    DataGridViewAddColumn(grdvw, tempsCount);
                }
                StorageInfoGirdViewAddRow(row);
            }
        }
        #endregion

        /// <summary>
        /// cmbCurrentPackNo改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCurrentPackNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCurrentPackNo.SelectedIndex < 0) return;
            // "ff" (any case) selects all packs, addressing 0xff and displaying pack 1. It leaves
            // the pack count empty.
            if (cmbCurrentPackNo.Text.ToLower() == "ff")
            {
                _isAllPacks = true;
                _displayPackNo = 1;
                _monitoringPack = 0xff;
                txt_PackCount.Text = "";
            }
            else
            {
                _isAllPacks = false;
                txt_PackCount.Text = "1";
                _packCount = 1;
                // Any other text is parsed as a decimal byte, so "3" addresses and displays pack 3
                // with a pack count of 1. Text that is not a decimal number from 0 to 255 throws
                // here.
                _displayPackNo = Byte.Parse(cmbCurrentPackNo.Text);
                _monitoringPack = Byte.Parse(cmbCurrentPackNo.Text);
            }
            // The panel is enabled only when pack 1 is chosen.
            tableLayoutPanel6.Enabled = cmbCurrentPackNo.Text == "1";
            ShowCurrentPackBtnColor(_displayPackNo);
            // Polling is offered only for the all-packs address and is switched off for a single
            // pack.
            if (!_isAllPacks) chkPolling.Checked = false;
            chkPolling.Enabled = _isAllPacks;
        }

        /// <summary>
        /// 开始监控
        /// </summary>
        /// <param name="isShowMsg"></param>
        private void MonitorStart(bool isShowMsg = true)
        {
            if (this.InvokeRequired)
            {
                StartOrStopListenCallBack d = MonitorStart;
                Invoke(d, isShowMsg);
            }
            else
            {
                if (bms_SerialPort.IsOpen)
                {
                    _resetTime = 0;
                    // kdsaj = -2 with _resetTime = 0 delays the first resample in MonitorSend by
                    // two cycles. kdsaj goes -2, -1, 0, and on the third cycle the check 0 >= 0
                    // passes.
                    kdsaj = -2;
                    _errorCount = 0;
                    _uhaoleng = false;
                    _monitorCount = 0;
                    SetProgressBarValue(0);
                    UpdateMonitorCommStatus(Communication.Unknow);
                    _isMonitorstartAnew = true;
                    if (IsMonitorPause) //当线程为暂停状态，恢复线程
                    {
                        MonitorPause_Event.Set();
                        IsMonitorPause = false;
                    }
                    HasMonitorStart = true;
                }
                else
                {
                    if (isShowMsg)
                    {
                        // When the serial port is closed but the button already reads as the
                        // close-port text, the no-port dialog appears. Otherwise the user is asked
                        // to open a port first.
                        if (btnOpenOrClose.Text == LanguagePack.GetLanguageText(2, "关闭串口",null))
                        {
                            frmDialog = UiMethod.MessageBox(
                            this, LanguagePack.GetLanguageText(7, "没有串口...",null), null);
                        }
                        else
                        {
                            var msg = LanguagePack.GetLanguageText(30, "请先打开串口",null);
                            WaitingShowThenClose(ImgType.Error, msg, 500);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 停止监控
        /// </summary>
        /// <param name="isAuto"></param>
        private void MonitorStop(bool isAuto = false)
        {
            if (this.InvokeRequired)
            {
                StartOrStopListenCallBack d = MonitorStop;
                Invoke(d, isAuto);
            }
            else
            {
                // MonitorPause runs first, and only then does HasMonitorStart drop, which makes a
                // running MonitorSend return after its current write.
                MonitorPause();
                HasMonitorStart = false;
                SetProgressBarValue(0);
            }
        }
        /// <summary>
        /// 开始或停止监控
        /// </summary>
        /// <param name="isShowMsg">是否显示没有打开串口</param>
        private void StartOrStopListen(bool isShowMsg)
        {
            // Toggles monitoring according to HasMonitorStart.
            if (HasMonitorStart)
            {
                MonitorStop();
            }
            else
            {
                MonitorStart(isShowMsg);
            }
        }


        #region "自动监控BMS：线程启动 "
        /// <summary>
        /// 监控计时器
        /// </summary>
        private void MonitorTimerStart()
        {
            // The first cycle starts after 500 ms. Later cycles start 1 ms after each one ends, so
            // the real rate comes from MonitorSend's own pacing sleep.
            _atuoSendTimer = new System.Threading.Timer(MonitorTimerCall);
            _atuoSendTimer.Change(500, System.Threading.Timeout.Infinite);
        }

        /// <summary>
        /// BMS监控
        /// </summary>
        /// <param name="obj"></param>
        private void MonitorTimerCall(object obj)
        {
            try
            {
                // When monitoring is off, the callback returns at once and rearms, so IsMonitoring
                // is checked again roughly every millisecond.
                if (IsMonitoring)
                {
                    MonitorPause_Event.WaitOne();
                    MonitorSend();
                }
            }
            catch
            {
            }
            finally
            {

                // Rearmed in finally, so an exception inside MonitorSend does not stop the
                // polling.
                _atuoSendTimer.Change(1, System.Threading.Timeout.Infinite);
            }
        }
        #endregion
        /// <summary>
        /// 更新监控界面通讯状态
        /// </summary>
        /// <param name="commStatus">通讯状态</param>
        /// <param name="msg">旧的提示代码</param>
        private void UpdateMonitorCommStatus(Communication commStatus, string msg = "") //设定通讯状态
        {
            // Locks the shared dictionary while writing. Only keys 1 to 15 that exist get the new
            // status and message, and other keys are left unchanged.
            lock (UiPacksInfoDic)
            {
                for (int i = 1; i < 16; i++)
                {
                    if (!UiPacksInfoDic.ContainsKey(i)) continue;
                    UiPacksInfoDic[i].Msg = msg;
                    UiPacksInfoDic[i].CommStatus = commStatus;
                }
            }
        }

        /// <summary>
        /// 监控数据总入口
        /// PackInfo对象代表一盘监控值
        /// </summary>
        private void MonitorSend()
        {
            // Counts generic failures in this cycle. A failure of that kind is retried once before
            // a Timeout is reported.
            var errorCount = 0;
            var cmdIndex = 1;
            var frameInfo = new FrameInfo
            {
                OperationType = OperationType.Monitor,
                PurposeType = PurposeType.CommandBms,
                CmdTime = DateTime.Now
            };
            MonitorPause_Event.WaitOne();
            var startTime = DateTime.Now;
            while (true)
            {
                // Checked before every frame, so a pause or stop takes effect between frames and
                // not only between cycles.
                MonitorPause_Event.WaitOne();
                if (HasMonitorStart == false) return;
                // A fresh MonitorStart during a cycle sends the loop back to command 1.
                if (_isMonitorstartAnew)
                {
                    cmdIndex = 1;
                    _isMonitorstartAnew = false;
                }
                // At the start of each cycle the start time and target address are recorded, and a
                // new PackInfo collects the responses.
                if (cmdIndex == 1)
                {
                    startTime = DateTime.Now;
                    frameInfo.Adr = _monitoringPack;
                    if (IsConnectTrying == false)
                    {
                        // The flag is resampled every _resetTime cycles. After a resample, kdsaj
                        // is 1 and _resetTime is a new random value.
                        if (kdsaj >= _resetTime)
                        {
                            kdsaj = 0;
                            _uhaoleng = CommonMethod.IsNeedSK;
                            var ran = new Random();
                            // Next(6, 20) returns 6 to 19 inclusive, so the next resample comes 6
                            // to 19 cycles later.
                            _resetTime = ran.Next(6, 20);
                        }
                        kdsaj++;
                        // The extra bytes are attached only when the flag is set and the status is
                        // already Normal. Otherwise command 1 is sent with no data.
                        if (_uhaoleng && MonitorCommStatus == Communication.Normal)
                        {
                            var bytes = ldjdsga.ewoipeo.sajfks(UiMethod.SlpJDOSAJIFDSA, UiMethod.ALDSZJIDk);
                            frameInfo.InfoBytes = bytes;
                        }
                        else
                        {
                            frameInfo.InfoBytes = null;
                        }
                    }
                    _monitorInfo = new PackInfo
                    {
                        LanguageName = LanguagePack.LanguageName
                    };
                }
                // Commands 3 and 4 carry the pack address as their only data byte. Command 2 keeps
                // the data set for command 1.
                if (cmdIndex > 2)
                {
                    frameInfo.InfoBytes = new[] { frameInfo.Adr };
                }
                // _monitorCmdList is indexed from 1, to match cmdIndex.
                frameInfo.Cmd = _monitorCmdList[cmdIndex];
                if (IsConnectTrying == false)
                {
                    // The counter is capped at 2000. It matters only while it is 5 or less, when
                    // failures are not reported.
                    if (_monitorCount < 2000)
                    {
                        _monitorCount++;
                    }
                }
                MonitorPause_Event.WaitOne();
                var response = PortWrite(frameInfo);
                // A stop or pause that happens during the blocking write discards the response
                // without changing the status.
                if (HasMonitorStart == false || IsMonitorPause == true)
                {
                    return;
                }

                switch (response.Result)
                {
                    case RequestResult.AnalysisSuccess:
                        if (IsMonitoring)
                        {
                            // Commands 1 to 3 advance after a 10 ms gap. Success on command 4 ends
                            // the cycle and marks every pack Normal.
                            if (cmdIndex < 4)
                            {
                                Thread.Sleep(10);
                                cmdIndex += 1;
                                if (IsMonitoring)
                                {
                                    continue;
                                }
                            }
                            errorCount = 0;
                            UpdateMonitorCommStatus(Communication.Normal, response.Msg);
                        }
                        break;
                    case RequestResult.AnalysisWithMosError:
                        // Each such response sets MosStatus. Without admin login the cycle ends
                        // here. With it, the remaining commands follow with 20 ms gaps, and the
                        // status stays MosStatus.
                        UpdateMonitorCommStatus(Communication.MosStatus, response.Msg);
                        if (IsAdminLogin)
                        {
                            if (IsMonitoring)
                            {
                                if (cmdIndex < 4)
                                {
                                    Thread.Sleep(20);
                                    cmdIndex += 1;
                                    if (IsMonitoring)
                                    {
                                        continue;
                                    }
                                }
                                errorCount = 0;
                            }
                        }
                        break;
                    default:
                        if (IsMonitoring == false)
                        {
                            break;
                        }
                        // During a port search the first failure ends the attempt, and
                        // HasMonitorStart goes false so that TryConnected's wait sees Timeout.
                        if (IsConnectTrying)
                        {
                            _errorCount = 0;
                            UpdateMonitorCommStatus(Communication.Timeout, response.Msg);
                            HasMonitorStart = false;
                            return;
                        }
                        // Failures are also ignored while a storage read is running. After
                        // MonitorStart resets _monitorCount, failures on sends 1 to 5 leave the
                        // status unchanged.
                        if (_monitorCount > 5 && _isStoreReading == false)//第三次才提示错误,避免因线程通讯间隔,导致的超时
                        {
                            _errorCount = 0;
                            switch (response.Result)
                            {

                                // An analysis exception becomes AnalysisError, and a port timeout
                                // becomes Disconnect. Any other result resends the same command
                                // once after 10 ms, and a second failure becomes Timeout.
                                case  RequestResult.AnalysisWithException:
                                    UpdateMonitorCommStatus(Communication.AnalysisError,response.Msg);
                                    break;
                                case RequestResult.Timeout:
                                    UpdateMonitorCommStatus(Communication.Disconnect,response.Msg);
                                    break;
                                default:
                                    errorCount += 1;
                                    if (errorCount < 2 && IsMonitoring)
                                    {
                                        Thread.Sleep(10);
                                        continue;
                                    }
                                    UpdateMonitorCommStatus(Communication.Timeout,response.Msg);
                                    break;
                            }
                        }
                        break;
                }
                // Every outcome that does not continue ends the cycle here.
                break;
            }

            if (IsConnectTrying)
                return;

            if (HasMonitorStart == false || IsMonitorPause == true)
                return;
            // Example: with _intervalFromChecked at 1000 and a 230 ms cycle, the sleep is 1000 -
            // 230 - 9 = 761 ms. A 995 ms cycle gives -4, which is raised to 20.
            if (errorCount == 0)
            {
                double elapsed = (DateTime.Now - startTime).TotalMilliseconds;
                var interval = (int)(_intervalFromChecked - elapsed - 9);
                interval = (interval < 20) ? 20 : interval;
                Thread.Sleep(interval);
            }
            else
            {
                // Reached only after the retried failure, so the next cycle starts almost at once.
                Thread.Sleep(1);
            }
        }

        #region "ASCII转换为HEX"

        /// <summary>
        /// Keeps the first and last bytes as they are and converts each pair of ASCII hex digits
        /// between them into one byte. For example, '~' '1' 'A' '\r' becomes ~, 0x1A, \r. An empty
        /// array throws, and an even number of bytes between the ends is expected.
        /// </summary>
        public byte[] Ascii2Hex(byte[] responseData)
        {
            var result = new List<byte> { responseData[0] };
            for (var i = 1; i < responseData.Length - 1; i += 2)
            {
                result.Add(GetValByASCII(responseData, i));
            }
            result.Add(responseData[responseData.Length - 1]);
            return result.ToArray();
        }

        /// <summary>
        /// '0' to '9' (48 to 57) lose 48 and 'A' to 'F' (65 to 70) lose 55. For example, "1A" gives
        /// (1 &lt;&lt; 4) + 10 = 26, which is 0x1A. A byte equal to 64 matches neither branch and
        /// adds 0.
        /// </summary>
        private byte GetValByASCII(byte[] data, int start)
        {
            byte ret = 0;
            if (data[start] < 64)
            {
                ret = (byte)((data[start] - 48) << 4);
            }

            if (data[start] > 64)
            {
                ret = (byte)((data[start] - 55) << 4);
            }

            if (data[start + 1] < 64)
            {
                ret += (byte)(data[start + 1] - 48);
            }

            if (data[start + 1] > 64)
            {
                ret += (byte)(data[start + 1] - 55);
            }

            return ret;
        }

        #endregion
    }


    #region "参数读取"
    public partial class FrmMain
    {
        /// <summary>
        ///     1.判断是否,已经进入"手动发送中"
        ///     2.加入请求队列
        ///     3.启动线程开始发送
        /// </summary>
        private void btnParamsRead_Click(object sender, EventArgs e)
        {
            // A read already in progress makes a new click do nothing. The flag is set below
            // before the worker is queued and cleared when the worker finishes.
            if (_isManualRequesting == true) return;
            // The reads are Monitor frames: without running monitoring PortWrite cancels them and
            // the worker would wait on MonitorPause_Event for ever.
            if (!IsMonitoring)
            {
                WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(3.3, "请先启动监控", null), 1000);
                return;
            }
            var readCmdList = new Queue<FrameInfo>();
            // Builds the fixed read sequence. Cmd 0xD1 is marked Start and 0xDF is marked End, and
            // the commands are sent in queue order.
            readCmdList.Enqueue(new FrameInfo { PurposeType = PurposeType.CommandBms, OperationType = OperationType.Read, Cmd = 0xD1, CmdIndex = CmdIndex.Start });
            readCmdList.Enqueue(new FrameInfo { PurposeType = PurposeType.CommandBms, OperationType = OperationType.Read, Cmd = 0xD5, CmdIndex = CmdIndex.Middle });
            readCmdList.Enqueue(new FrameInfo { PurposeType = PurposeType.CommandBms, OperationType = OperationType.Read, Cmd = 0xD3,  CmdIndex = CmdIndex.Middle });
            readCmdList.Enqueue(new FrameInfo { PurposeType = PurposeType.CommandBms, OperationType = OperationType.Read, Cmd = 0xD7,  CmdIndex = CmdIndex.Middle });
            readCmdList.Enqueue(new FrameInfo { PurposeType = PurposeType.CommandBms, OperationType = OperationType.Read, Cmd = 0xD9,  CmdIndex = CmdIndex.Middle });
            readCmdList.Enqueue(new FrameInfo { PurposeType = PurposeType.CommandBms, OperationType = OperationType.Read, Cmd = 0xDB,  CmdIndex = CmdIndex.Middle });
            readCmdList.Enqueue(new FrameInfo { PurposeType = PurposeType.CommandBms, OperationType = OperationType.Read, Cmd = 0xE3,  CmdIndex = CmdIndex.Middle });
            readCmdList.Enqueue(new FrameInfo { PurposeType = PurposeType.CommandBms, OperationType = OperationType.Read, Cmd = 0xE5,  CmdIndex = CmdIndex.Middle });
            readCmdList.Enqueue(new FrameInfo { PurposeType = PurposeType.CommandBms, OperationType = OperationType.Read, Cmd = 0xB6,  CmdIndex = CmdIndex.Middle });
            readCmdList.Enqueue(new FrameInfo { PurposeType = PurposeType.CommandBms, OperationType = OperationType.Read, Cmd = 0xA0,  CmdIndex = CmdIndex.Middle });

            readCmdList.Enqueue(new FrameInfo { PurposeType = PurposeType.CommandBms, OperationType = OperationType.Read, Cmd = 0xAF,  CmdIndex = CmdIndex.Middle });

            readCmdList.Enqueue(new FrameInfo { PurposeType = PurposeType.CommandBms, OperationType = OperationType.Read, Cmd = 0xDD,  CmdIndex = CmdIndex.Middle });

            if (_hasMosTemp)
            {
                readCmdList.Enqueue(new FrameInfo { PurposeType = PurposeType.CommandBms, OperationType = OperationType.Read, Cmd = 0xE1,  CmdIndex = CmdIndex.Middle });
                readCmdList.Enqueue(new FrameInfo { PurposeType = PurposeType.CommandBms, OperationType = OperationType.Read, Cmd = 0xE7,  CmdIndex = CmdIndex.Middle });
            }
            readCmdList.Enqueue(new FrameInfo { PurposeType = PurposeType.CommandBms, OperationType = OperationType.Read, Cmd = 0xDF, CmdIndex = CmdIndex.End });
            // The totals decide the outcome. For example, if 13 frames are queued and all succeed,
            // the success message appears. If the fifth frame fails, the count stays at 4 and the
            // failure message appears.
            _paramsTotalCount = readCmdList.Count;
            _paramsFinishedCount = 0;
            _isManualRequesting = true;
            // The reads run on a pool thread so that the UI stays responsive. The queue is reached
            // only from that thread after this point.
            ThreadPool.QueueUserWorkItem(q =>
            {
                while (true)
                {
                    if (readCmdList.Count < 1)
                    {
                        SetProgressBarValue(_paramsTotalCount);
                        SetButtonColor(btnParamsRead, false);
                        if (_paramsFinishedCount >= _paramsTotalCount)
                        {
                            UiMethod.MessageBox(this, LanguagePack.GetLanguageText(368, "参数读取成功",null), this.Text);
                            SetButtonColor(btnParamsRead, false);
                        }
                        else
                        {
                            Thread.Sleep(1);
                            var msg = LanguagePack.GetLanguageText(4.1, "参数读取失败",null);
                            UiMethod.MessageBox(this, msg, this.Text);
                            SetButtonColor(btnParamsRead, true);
                        }
                        // Every pack is set back to Normal after a read, whether it succeeded or
                        // failed.
                        UpdateMonitorCommStatus(Communication.Normal);
                        _isManualRequesting = false;
                        return;
                    }
                    // A paused monitor also holds the parameter read between frames.
                    MonitorPause_Event.WaitOne();
                    var frameInfo = readCmdList.Dequeue();

                    // The address is read at send time, so a pack change during the read applies
                    // to the frames that follow.
                    frameInfo.Adr = _monitoringPack;
                    var rsp = PortWrite(frameInfo);
                    SetProgressBarValue();
                    switch (rsp.Result)
                    {
                        case RequestResult.AnalysisSuccess:
                            // Only the last successful frame copies _monitorInfo, as it stands
                            // after that frame, into the parameter fields and UI pack 1.
                            if (readCmdList.Count < 1)
                            {
                                _hasMosTemp = _monitorInfo.HasMosTemp;
                                ShowParamsReadValues(_monitorInfo);
                                CopyPackInfoToUiPackInfo(1, _monitorInfo);
                                ShowUiPackInfo(1);
                            }
                            _paramsFinishedCount++;
                            break;
                        default:
                            // The first failure empties the queue, so the next loop turn reports
                            // failure without sending the remaining frames.
                            readCmdList.Clear();
                            break;
                    }

                    Thread.Sleep(1);
                }
            }
            );

            Thread.Sleep(1);
        }
        /// <summary>
        /// Checks parameterText_1 to parameterText_54 against their ranges in _paramsRange, and
        /// shows or hides each field's red label. Every field is checked instead of stopping at the
        /// first failure. The result is false if any visible field is empty, not numeric, or out of
        /// range.
        /// </summary>
        private bool IsRangePass()
        {
            var ret = true;
            for (var i = 1; i <= 54; i++)
            {
                // Fields 44 to 52 are skipped when the pack has no MOS temperature.
                if (_hasMosTemp == false && (i >= 44 && i <= 52)) continue;

                var paramName = "parameterText_" + i;
                var redLabelName = "lblParamRed" + i;
                var finds = tabpgParamsSetting.Controls.Find(paramName, true);
                if (finds.Length > 0)
                {
                    // Hidden fields are skipped. A visible field needs a matching lblParamRed
                    // label and a _paramsRange entry, or the lookup throws.
                    if (finds[0].Visible == false) continue;
                    var redLabel = tabpgParamsSetting.Controls.Find(redLabelName, true)[0];
                    var paramCombo = finds[0] as ComboBox;
                    var text = paramCombo.Text;
                    var isDouble = double.TryParse(text, out var val1);
                    // Example: with a range of 2.5 to 4.2, "4.3" and "abc" both fail, and "4.2"
                    // passes because both bounds are inclusive.
                    if (string.IsNullOrEmpty(text) || !isDouble || val1 < _paramsRange[paramName].Min || val1 > _paramsRange[paramName].Max)
                    {
                        UiMethod.SetControlVisible(redLabel, true);
                        redLabel.Visible = true;
                        if (ret)
                        {
                            ret = false;
                        }
                    }
                    else
                    {
                        UiMethod.SetControlVisible(redLabel, false);
                    }
                }
            }
            return ret;
        }
        #endregion
    }
}

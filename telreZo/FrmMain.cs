/*
 * Runs request and response traffic over a serial port to BMS packs, plus the UI around it. A
 * caller builds a FrameInfo, pauses the monitor loop with MonitorPause and sends through
 * PortWrite. PortWrite stores the frame in the shared _serialPortFrmInfo, writes the bytes and
 * polls in one of the WaitFinishRec_ methods. Meanwhile bms_SerialPort_DataReceived, on the port's
 * event thread, appends incoming bytes to _surplusByte, checks the frame, routes it to a receive
 * queue and changes the status fields that the waiting thread polls. MonitorContinue resumes
 * monitoring afterwards, and sends and replies are queued to RecAndSendQue for the traffic log
 * when IsShowRecSendData is on.
 */
using PaceDaL;
using telreZo.Frms;
using ZenriRen;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using ZenriRen.EnumObj;
using System.Linq;
using System.Xml.Serialization;
using System.Net.Mail;
using System.Reflection.Emit;

namespace telreZo
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Opens the save dialog for the table chosen in lstTableNames. It stops with a short
        /// warning when nothing is selected or when helper.HasData() reports false.
        /// </summary>
        public void ExportRecordDatas()
        {
            // SelectedIndex is -1 when nothing is selected, which includes the state after
            // LoadTableNameList fills an empty list.
            if (lstTableNames.SelectedIndex < 0)
            {
                WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(659.1, "请在上面的列表中选择要导出的表。"), 500);
                return;
            }

            string tableName = lstTableNames.SelectedItem.ToString();

            PaceDbHelper helper = new PaceDbHelper(tableName);
            if (!helper.HasData())
            {
                WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(660, "没有可保存的数据。"), 500);
                return;
            }

            FrmSaveData frm = new FrmSaveData(tableName, this) { StartPosition = FormStartPosition.CenterScreen, Email = txtEmail.Text, Sender = txtSender.Text, UpperName = CurrentSetting.MainFormName };
            // Overrides the Email set in the initializer: the dialog gets the address only when
            // chkEmail is checked, and an empty string otherwise.
            frm.Email = chkEmail.Checked ? txtEmail.Text : "";
            // ShowDialog blocks until the save dialog closes.
            frm.ShowDialog();
        }

        public delegate void LoadTableNameListCallBack();

        /// <summary>
        /// Refills lstTableNames from the database table list. It can be called from any thread
        /// because it re-enters itself on the UI thread through tabControl1.Invoke.
        /// </summary>
        public void LoadTableNameList()
        {
            if (tabControl1.InvokeRequired)
            {
                LoadTableNameListCallBack d = new LoadTableNameListCallBack(LoadTableNameList);
                // Invoke is synchronous, so the caller waits until the list has been rebuilt on
                // the UI thread.
                tabControl1.Invoke(d);
            }
            else
            {
                PaceDbHelper helper = new PaceDbHelper();
                List<string> tbList = helper.GetTableNameList();
                // Clearing first keeps repeated calls from piling up duplicate names.
                lstTableNames.Items.Clear();
                if (tbList.Count > 0)
                {
                    lstTableNames.Items.AddRange(tbList.ToArray());
                }
                // Selects the last table. With an empty list, Count - 1 is -1, which leaves
                // nothing selected and makes ExportRecordDatas show its selection warning.
                lstTableNames.SelectedIndex = lstTableNames.Items.Count - 1;
            }
        }

        /// <summary>
        /// 监听串口信息改变通知
        /// </summary>
        /// <param name="m"></param>
        protected override void DefWndProc(ref Message m)
        {
            // Only device-change messages are inspected; every message, handled or not, still
            // reaches base.DefWndProc at the end.
            if (m.Msg == 0x0219)//WM_DEVICECHANGE 设备变化消息
            {
                switch (m.WParam.ToInt32())
                {
                    case 0x8004://DBT_DEVICEREMOVECOMPLETE 拔出U盘或者硬盘
                        {
                            // On device removal, the port list is trimmed only when a port object
                            // exists but is closed and no connection attempt is running. With an
                            // open port or a connection attempt in progress, the list is left as
                            // it is.
                            if (bms_SerialPort != null && !IsPortOpen && !IsConnectTrying)
                            {
                                RemovePortNameList();
                            }
                            break;
                        }
                    case 0x8000://DBT_DEVICEARRIVAL 插入U盘或者移动硬盘
                        {
                            // Device arrival always refreshes the port list, whatever the port
                            // state.
                            ShowPortNameList();

                            //如果实体在运行，则强制关闭提示
                            if (bms_SerialPort != null && !IsPortOpen)
                            {
                                // Closing frmDialog is best effort: any exception from Close is
                                // swallowed so message processing continues.
                                try
                                {
                                    if (frmDialog != null)
                                    {
                                        frmDialog.Close();
                                    }
                                }
                                catch { }
                            }
                            break;
                        }
                }
            }
            base.DefWndProc(ref m);
        }


        /// <summary>
        /// Stops the monitor loop before a manual or storage request. It acts only when monitoring
        /// has started, is not already paused and is shown.
        /// </summary>
        public void MonitorPause()
        {
            if (HasMonitorStart && !IsMonitorPause)
            {
                if (IsShowMonitor)
                {
                    // Resetting the event leaves MonitorPause_Event non-signaled. IsMonitorPause
                    // goes true before WaitMonitorStop, so IsMonitoring turns false
                    // (PortWriteLocked then cancels new Monitor frames) and WaitFinishRec_Monitor
                    // may leave early once the reply bytes are in.
                    MonitorPause_Event.Reset();
                    IsMonitorPause = true;
                    WaitMonitorStop();
                }
            }
        }

        /// <summary>
        /// Undoes MonitorPause under the same conditions, then waits up to 3 s for the monitor loop
        /// to put a Monitor-type request in flight.
        /// </summary>
        public void MonitorContinue()
        {
            if (HasMonitorStart && IsMonitorPause)
            {
                if (IsShowMonitor)
                {
                    MonitorPause_Event.Set();
                    IsMonitorPause = false;

                    //等待实体启动状态
                    DateTime waitTime = DateTime.Now.AddSeconds(3);
                    // The loop ends as soon as the shared frame info is of Monitor type again, is
                    // null, or the 3 s deadline passes; the caller stays blocked meanwhile.
                    while (_serialPortFrmInfo != null
                        && _serialPortFrmInfo.OperationType != OperationType.Monitor
                        && DateTime.Now < waitTime)
                    {
                        Thread.Sleep(1);
                    }
                }
            }
        }
        public delegate void LabelColorCallback(Control ctrl, Color color);

        /// <summary>
        /// Marks a control as on or off. Gray swaps the localized "开" text (id 118) for "关" (id 29)
        /// in regular 11 pt 宋体, SystemColors.Highlight does the reverse in bold, and any other
        /// color only changes ForeColor.
        /// </summary>
        public void SetLabelColor(Control ctrl, Color color)
        {
            if (ctrl.InvokeRequired)
            {
                LabelColorCallback d = new LabelColorCallback(SetLabelColor);
                // Marshals to the UI thread and blocks until the change is applied.
                ctrl.Invoke(d, new object[] { ctrl, color });
            }
            else
            {
                try
                {
                    ctrl.ForeColor = color;

                    if (color == Color.Gray)
                    {
                        // Replace changes only the occurrences that exist; text without the word
                        // stays as it is, but the font is still replaced.
                        ctrl.Text = ctrl.Text.Replace(LanguagePack.GetLanguageText(118, "开"), LanguagePack.GetLanguageText(29, "关"));
                        ctrl.Font = new Font("宋体", 11);
                    }
                    else if (color == SystemColors.Highlight)
                    {
                        ctrl.Text = ctrl.Text.Replace(LanguagePack.GetLanguageText(29, "关"), LanguagePack.GetLanguageText(118, "开"));
                        ctrl.Font = new Font("宋体", 11, FontStyle.Bold);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 监控状态
        /// </summary>
        public Communication MonitorCommStatus
        {
            // Folds the per-pack states of addresses 1 to 15 into one status. As a side effect,
            // every read rewrites _commStatusMsg.
            get
            {
                string msg = "";
                int offLineCount = 0;                                //电池包离线                                     
                int commErrorCount = 0;                                //超过0次的通讯错误                                                          
                int portErrorCount = 0;                                //串口问题导致超过0次的问题                                                    
                int addrSnErrorCount = 0;                                //能确定是BMS的SN,地址不对                   
                int runningCount = 0;                                //提示运行中    

                // Only keys 1 to 15 are examined; missing keys are skipped, and any other keys in
                // UiPacksInfoDic are ignored.
                for (int i = 1; i <= 15; i++)
                {
                    if (!UiPacksInfoDic.ContainsKey(i))
                    {
                        continue;
                    }
                    PackInfo packinfo = UiPacksInfoDic[i];

                    // _commStatusMsg holds the message of the last pack found, not the message of the pack
                    // that decided the returned status.
                    msg = packinfo.Msg;

                    // States not listed here, such as Connect, are not counted, so they only
                    // surface through the final default.
                    switch (packinfo.CommStatus)
                    {
                        case Communication.Running:
                            runningCount++;
                            break;
                        case Communication.OffLine:
                            offLineCount++;
                            break;
                        case Communication.CommError:
                            commErrorCount++;
                            break;
                        case Communication.PortError:
                            portErrorCount++;
                            break;
                        case Communication.AddrSnError:
                            addrSnErrorCount++;
                            break;
                    }
                }
                _commStatusMsg = msg;

                // Fixed priority, and the first match wins: Running, PortError, AddrSnError,
                // OffLine, CommError, else Connect. Example: pack 1 OffLine and pack 3 PortError
                // gives PortError. With no packs present, the result is Connect and _commStatusMsg
                // becomes "".
                if (runningCount > 0) return Communication.Running;
                if (portErrorCount > 0) return Communication.PortError;
                if (addrSnErrorCount > 0) return Communication.AddrSnError;
                if (offLineCount > 0) return Communication.OffLine;
                if (commErrorCount > 0) return Communication.CommError;
                else return Communication.Connect;
            }
        }

        /// <summary>
        /// 判断监控是否正常
        /// </summary>
        public bool IsMonitoring
        {
            // True only when monitoring has started, is not paused, the port is open and the
            // monitor view is shown. PortWriteLocked cancels Monitor frames whenever this is
            // false.
            get { return HasMonitorStart && !IsMonitorPause && IsPortOpen && IsShowMonitor; }
        }

        //串口接受回调
        private void bms_SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the SerialPort event thread, not the UI thread. It reads the shared
            // _serialPortFrmInfo that PortWriteLocked set before writing.
            try
            {
                if (!bms_SerialPort.IsOpen)
                {
                    return;
                }

                byte[] buffer = new byte[4098];
                // Reads at most 1024 bytes per event; a reply split across events is assembled
                // through _surplusByte.
                int num = bms_SerialPort.Read(buffer, 0, 1024);
                if (num < 1)
                {
                    return;
                }
                //串口缓存 串口返回的数据
                //定义接收的数组中
                _serialPortFrmInfo.FirstByteRecStatus = RequestResult.Succeed;
                // FirstByteRecStatus has just been set to Succeed on any non-empty read, before
                // the frame is checked. That ends the first 1200 ms wait in the WaitFinishRec_
                // methods.
                byte[] bytesRec = new byte[num];
                Array.Copy(buffer, 0, bytesRec, 0, num);

                // Appends the new bytes by allocating a larger _surplusByte and copying the old
                // content in front. Example: 10 held bytes plus 12 read gives 22. PortWriteLocked
                // empties the buffer before each send, so it holds only the reply to the current
                // request.
                byte[] surpByte = new byte[_surplusByte.Length];
                Array.Copy(_surplusByte, 0, surpByte, 0, _surplusByte.Length);

                _surplusByte = new byte[num + _surplusByte.Length];
                Array.Copy(surpByte, 0, _surplusByte, 0, surpByte.Length);
                Array.Copy(bytesRec, 0, _surplusByte, surpByte.Length, bytesRec.Length);

                // 18 bytes is the smallest frame this parser accepts; a shorter buffer waits for
                // the next event.
                if (_surplusByte.Length < 18) return;

                #region 根据校验来判断是否执行
                // Bytes 9 to 12 are four ASCII hex digits, and the top digit checks the other
                // three: their sum mod 16, negated, low four bits. Example: "400C" gives 0+0+12 =
                // 12, ~12 + 1 = -12, & 0xF = 4, which matches. Non-hex text makes Parse throw and
                // lands in the catch block.
                ushort lengthField = ushort.Parse(Encoding.ASCII.GetString(_surplusByte, 9, 4), NumberStyles.HexNumber);

                byte lenSumAscCheckSum = (byte)(lengthField >> 12);
                int lenSum = (lengthField & 0x000F) + ((lengthField & 0x00F0) >> 4) + ((lengthField & 0x0F00) >> 8);
                byte lenSumAsc = (byte)((~(lenSum % 16) + 1) & 0xf);

                // A failed length check just returns and leaves the bytes in _surplusByte, so
                // later reads append behind them until the next send resets the buffer.
                if (lenSumAscCheckSum != lenSumAsc) { return; }
                #endregion

                // The low 12 bits are the data length, and the frame must hold at least 18 bytes
                // plus that length. Example: "400C" needs 30 bytes.
                int recDataLen = lengthField & 0xfff;
                if (_surplusByte.Length < 18 + recDataLen) return;

                // The first byte must be 0x7E and the last buffered byte 0x0D; otherwise the
                // method returns and the next event appends more data.
                if (_surplusByte[0] != 0x7E || _surplusByte[_surplusByte.Length - 1] != 0x0D) return;

                //判断和协议是否相同，如果和协议有误，则一直为Requesting，直到超时，为了处理协议。特意增加一个标识。
                bool isProMatched = CommonMethod.ChkResponseData(_surplusByte);

                // A separate array holding this frame's bytes is handed to the entity and to the
                // log record.
                byte[] bytesRevice = new byte[_surplusByte.Length];
                Array.Copy(_surplusByte, 0, bytesRevice, 0, _surplusByte.Length);

                Entity entity = new Entity
                    {
                        CmdAdr = _serialPortFrmInfo.Adr,
                        Cmd = _serialPortFrmInfo.Cmd,
                        Data = bytesRevice,
                        OperationType = _serialPortFrmInfo.OperationType
                    };

                #region 记录表记录数据
                // The reply is logged with Direction "↑" even when the protocol check below fails.
                RecOrSend recordBean = new RecOrSend
                    {
                        Adr = _serialPortFrmInfo.Adr,
                        Cid2 = _serialPortFrmInfo.Cmd,
                        AllSendBytes = bytesRevice,
                        OperationType = _serialPortFrmInfo.OperationType,
                        Direction = "↑",
                        PackIndex = _serialPortFrmInfo.Adr
                    };

                // Replies are not logged while IsConnectTrying is set, matching the send side in
                // PortWriteLocked.
                if (IsShowRecSendData && !IsConnectTrying)
                {
                    //若正在连接串口不发送进行记录 
                    lock (RecAndSendQue)
                    {
                        RecAndSendQue.Enqueue(recordBean);
                    }
                }

                if (_serialPortFrmInfo.OperationType == OperationType.Monitor)
                {
                    // For Monitor requests, this flag lets WaitFinishRec_Monitor stop waiting
                    // early when a pause is pending.
                    _serialPortFrmInfo.IsMonitorBytesAllRec = true;
                }
                #endregion

                // A mismatched reply is not queued and leaves ReqestStatus at Requesting. The
                // third failure since the last queued frame (_recErrorCount above 2) sets
                // ProtocolError, which ends the polling loops.
                if (!isProMatched)
                {
                    lock (CommonMethod.RecStatusLock)
                    {
                        _recErrorCount++;
                        if (_recErrorCount > 2)
                        {
                            _serialPortFrmInfo.Msg = LanguagePack.GetLanguageText(651.5, "协议不匹配");
                            _serialPortFrmInfo.ReqestStatus = RequestResult.ProtocolError;
                        }
                    }
                    return;
                }

                //仪器返回数据校验
                switch (_serialPortFrmInfo.OperationType)
                {
                    // Monitor replies are only queued, and ReqestStatus is not changed here, so
                    // WaitFinishRec_Monitor waits for a change made elsewhere or times out. Other
                    // OperationTypes match no case and are not queued.
                    case OperationType.Monitor:
                        lock (_monitorRecEntityQue)
                        {
                            _recErrorCount = 0;
                            _monitorRecEntityQue.Enqueue(entity);
                        }
                        break;
                    case OperationType.Storage:
                        // Only command 0xA1 replies set ReqestStatus to Succeed right here, which
                        // releases WaitFinishRec_Store.
                        if (entity.Cmd == 0xA1)
                        {
                            lock (_storageRecEntityQue)
                            {
                                _recErrorCount = 0;
                                _storageRecEntityQue.Enqueue(entity);
                                _serialPortFrmInfo.ReqestStatus = RequestResult.Succeed;
                            }
                        }
                        else
                        {
                            // Other Storage replies go to _manualRecEntityQue without a status
                            // change, and WaitFinishRec_Manual keeps polling ReqestStatus for up
                            // to 3 s.
                            lock (_manualRecEntityQue)
                            {
                                _recErrorCount = 0;
                                _manualRecEntityQue.Enqueue(entity);
                            }
                        }
                        break;
                }
            }
            catch
            {
                // Any exception, such as a non-hex length field, counts toward the same
                // third-failure ProtocolError, but only for Monitor requests; for other requests
                // it is dropped.
                if (_serialPortFrmInfo != null && _serialPortFrmInfo.OperationType == OperationType.Monitor)
                {
                    _recErrorCount++;
                    if (_recErrorCount > 2)
                    {
                        _serialPortFrmInfo.Msg = LanguagePack.GetLanguageText(651.5, "协议不匹配");
                        _serialPortFrmInfo.ReqestStatus = RequestResult.ProtocolError;
                    }
                }
            }
        }

        /// <summary>
        /// The lock is held for a whole send and wait. For a reply that starts but never completes,
        /// a second caller can block about 3.2 s behind a Monitor request (1200 + 2000 ms) and
        /// about 4.2 s behind a manual Storage one (1200 + 3000 ms).
        /// </summary>
        private readonly object _portWriteLock = new object();

        /// <summary>
        /// One request at a time on the port: MonitorSend and the parameter read (whose Monitor-type
        /// frames can't pause the monitor loop) send from their own threads and share
        /// _serialPortFrmInfo and _surplusByte.
        /// </summary>
        public ResponseInfo PortWrite(FrameInfo frmInfo)
        {
            lock (_portWriteLock)
            {
                return PortWriteLocked(frmInfo);
            }
        }

        //写入端口处理控制
        private ResponseInfo PortWriteLocked(FrameInfo frmInfo)
        {
            try
            {
                ResponseInfo result;

                // Monitor frames are refused with Cancel when IsMonitoring is false, for example
                // right after MonitorPause. The receive buffer is cleared either way.
                if (frmInfo.OperationType == OperationType.Monitor)
                {
                    if (!IsMonitoring)
                    {
                        _surplusByte = new byte[] { };
                        return new ResponseInfo { Result = RequestResult.Cancel };
                    }
                }

                _surplusByte = new byte[] { };
                //记录表数据 
                _serialPortFrmInfo = new FrameInfo();
                // _serialPortFrmInfo takes the object that ObjectCopy.Copy returns for frmInfo,
                // with OperationType assigned afterwards. The wait loops and the receive handler
                // change the status fields on this object, not on frmInfo.
                _serialPortFrmInfo = (FrameInfo)ObjectCopy.Copy(frmInfo);
                _serialPortFrmInfo.OperationType = frmInfo.OperationType;

                // Both statuses go to Requesting before Write, so the Succeed set by a reply that
                // arrives immediately is not overwritten.
                _serialPortFrmInfo.FirstByteRecStatus = RequestResult.Requesting;
                _serialPortFrmInfo.ReqestStatus = RequestResult.Requesting;
                byte[] sendBytes = frmInfo.SendBytes();

                bms_SerialPort.Write(sendBytes, 0, sendBytes.Length);
                result = new ResponseInfo();

                // A Storage frame with command 0xA1 uses the store wait, and other Storage
                // commands use the manual wait. Any other OperationType returns the empty
                // ResponseInfo created above without waiting.
                switch (frmInfo.OperationType)
                {
                    case OperationType.Monitor:
                        result = WaitFinishRec_Monitor();
                        break;
                    case OperationType.Storage:
                        result = frmInfo.Cmd == 0xA1 ? WaitFinishRec_Store() : WaitFinishRec_Manual();
                        break;
                }

                #region 记录表记录发送数据

                // The send record is queued only after the wait, so in RecAndSendQue it follows
                // the "↑" reply records queued during that wait.
                if (IsShowRecSendData && !IsConnectTrying)
                {
                    RecOrSend recordBean = new RecOrSend
                    {
                        Adr = frmInfo.Adr,
                        Cid2 = frmInfo.Cmd,
                        AllSendBytes = sendBytes,
                        OperationType = frmInfo.OperationType,
                        PurposeType = frmInfo.PurposeType,
                        Direction = "  ↓",
                        PackIndex = frmInfo.Adr
                    };
                    lock (this.RecAndSendQue)
                    {
                        this.RecAndSendQue.Enqueue(recordBean);
                    }
                }
                #endregion
                return result;
            }
            catch
            {
                // The language of the failure text follows whether LanguagePack.LanguageName
                // contains "中文", rather than a language pack entry.
                string failureText = (LanguagePack.LanguageName ?? "").Contains("中文") ? "执行失败：当前串口没有发挥作用。" : "Failure: serial port doesn't work.";
                // Any exception during the write or the wait ends up here and returns an Error
                // result with a localized message. The request ends too, so WaitMonitorStop does
                // not wait for it.
                if (_serialPortFrmInfo != null) _serialPortFrmInfo.ReqestStatus = RequestResult.Error;
                OpenWhenError();
                return new ResponseInfo { Msg = failureText, Result = RequestResult.Error };
            }
        }

        /// <summary>
        /// Blocks until the in-flight Monitor request leaves Requesting. It has no timeout of its
        /// own and relies on WaitFinishRec_Monitor or the error path in PortWriteLocked to change
        /// that status.
        /// </summary>
        private void WaitMonitorStop()
        {
            bool waited = false;
            while (_serialPortFrmInfo != null && _serialPortFrmInfo.OperationType == OperationType.Monitor && _serialPortFrmInfo.ReqestStatus == RequestResult.Requesting)
            {
                Thread.Sleep(1);
                waited = true;
            }

            //查询有时查询时冲突的
            if (waited) Thread.Sleep(50);

            // The monitor state is reported as Connect with an empty message after every pause,
            // whatever the last reply was.
            UpdateMonitorCommStatus(Communication.Connect, "");
        }

        /// <summary>
        /// 等待查询监控数据完成
        /// </summary>
        /// <returns></returns>
        public ResponseInfo WaitFinishRec_Monitor()
        {
            // Waits in two phases: up to 1200 ms for the first byte, then up to 2000 ms for
            // ReqestStatus to leave Requesting. Example: a first byte at 300 ms with no later
            // status change gives Error after about 2.3 s.
            DateTime time1 = DateTime.Now.AddMilliseconds(1200);
            //  等待接收要在超时时间内接收完成
            while (_serialPortFrmInfo.FirstByteRecStatus == RequestResult.Requesting && DateTime.Now < time1)
            {
                Thread.Sleep(1);
            }

            ResponseInfo result = new ResponseInfo();
            if (_serialPortFrmInfo.FirstByteRecStatus == RequestResult.Succeed)
            {
                DateTime time2 = DateTime.Now.AddMilliseconds(2000);

                while (_serialPortFrmInfo.OperationType == OperationType.Monitor && _serialPortFrmInfo.ReqestStatus == RequestResult.Requesting && DateTime.Now < time2)
                {
                    Thread.Sleep(1);
                    // Leaves early once all reply bytes are in and a pause is pending, so
                    // MonitorPause is not held for the full 2 s.
                    if (_serialPortFrmInfo.IsMonitorBytesAllRec && IsMonitorPause)
                    {
                        break;
                    }
                }
                // Results are taken only while the shared info is still of Monitor type. A status
                // still at Requesting, whether from a timeout or the early break, becomes Error;
                // any other status is passed through after a 50 ms gap.
                if (_serialPortFrmInfo.OperationType == OperationType.Monitor)
                {
                    //ReqestStatus == RequestResult.Requesting.超时处理
                    result.Msg = _serialPortFrmInfo.Msg;
                    result.Result = _serialPortFrmInfo.ReqestStatus == RequestResult.Requesting ? RequestResult.Error : _serialPortFrmInfo.ReqestStatus;
                    if (result.Result != RequestResult.Error) Thread.Sleep(50);
                }
            }
            else
            {
                // When no first byte arrives within 1200 ms, the result is Error with no message.
                if (_serialPortFrmInfo.OperationType == OperationType.Monitor)
                {
                    result.Result = RequestResult.Error;
                }
            }

            if (_serialPortFrmInfo.OperationType == OperationType.Monitor)
            {
                // Resetting to UnKnown and Unexecute under RecStatusLock ends the request, which
                // releases WaitMonitorStop. Bytes arriving late then match no case of the receive
                // handler's switch.
                lock (CommonMethod.RecStatusLock)
                {
                    _serialPortFrmInfo.OperationType = OperationType.UnKnown;
                    _serialPortFrmInfo.FirstByteRecStatus = RequestResult.Unexecute;
                    _serialPortFrmInfo.ReqestStatus = RequestResult.Unexecute;
                }
            }
            return result;
        }

        /// <summary>
        /// 等待查询手动数据完成
        /// </summary>
        /// <returns></returns>
        public ResponseInfo WaitFinishRec_Manual()
        {
            // Uses the same two phases as the monitor wait but allows 3000 ms for the status. A
            // timeout in either phase gives the text with id 79.
            DateTime time1 = DateTime.Now.AddMilliseconds(1200);
            while (_serialPortFrmInfo.FirstByteRecStatus == RequestResult.Requesting && DateTime.Now < time1)
            {
                Thread.Sleep(1);
            }

            ResponseInfo result = new ResponseInfo();
            if (_serialPortFrmInfo.FirstByteRecStatus == RequestResult.Succeed)
            {
                DateTime time2 = DateTime.Now.AddMilliseconds(3000);
                while (_serialPortFrmInfo.ReqestStatus == RequestResult.Requesting && DateTime.Now < time2)
                {
                    Thread.Sleep(1);
                }
                if (_serialPortFrmInfo.OperationType == OperationType.Storage)
                {
                    if (_serialPortFrmInfo.ReqestStatus == RequestResult.Requesting)
                    {
                        //超时处理
                        result.Msg = LanguagePack.GetLanguageText(79, "通讯超时");
                        result.Result = RequestResult.Error;
                    }
                    else
                    {
                        // The success path sleeps 50 ms, then takes Msg and ReqestStatus from the
                        // shared info as they were set elsewhere.
                        Thread.Sleep(50);
                        //返回的内容
                        result.Msg = _serialPortFrmInfo.Msg;
                        result.Result = _serialPortFrmInfo.ReqestStatus;
                    }
                }
            }
            else
            {
                if (_serialPortFrmInfo.OperationType == OperationType.Storage)
                {
                    result.Msg = LanguagePack.GetLanguageText(79, "通讯超时");
                    result.Result = RequestResult.Error;
                }
            }

            // The same reset as in the monitor wait ends the Storage request.
            if (_serialPortFrmInfo.OperationType == OperationType.Storage)
            {
                lock (CommonMethod.RecStatusLock)
                {
                    _serialPortFrmInfo.OperationType = OperationType.UnKnown;
                    _serialPortFrmInfo.FirstByteRecStatus = RequestResult.Unexecute;
                    _serialPortFrmInfo.ReqestStatus = RequestResult.Unexecute;
                }
            }
            return result;
        }

        /// <summary>
        /// 上位机设置参数的超时处理
        /// </summary>
        /// <returns></returns>
        public ResponseInfo WaitFinishRec_Store()
        {
            // Wait used for command 0xA1 requests, whose status the receive handler sets to
            // Succeed itself. Any final status other than Succeed becomes Error.
            ResponseInfo result = new ResponseInfo();
            DateTime time1 = DateTime.Now.AddMilliseconds(1200);
            while (_serialPortFrmInfo.FirstByteRecStatus == RequestResult.Requesting && DateTime.Now < time1)
            {
                Thread.Sleep(1);
            }
            if (_serialPortFrmInfo.FirstByteRecStatus != RequestResult.Succeed)
            {
                //超时处理
                result.Msg = LanguagePack.GetLanguageText(79, "通讯超时");
                result.Result = RequestResult.Error;
            }
            else
            {
                DateTime time2 = DateTime.Now.AddMilliseconds(2000);
                while (_serialPortFrmInfo.ReqestStatus == RequestResult.Requesting && DateTime.Now < time2)
                {
                    Thread.Sleep(1);
                }
                if (_serialPortFrmInfo.OperationType == OperationType.Storage)
                {
                    //  如果状态是成功 则给上位机一个返回成功的提示
                    result.Msg = _serialPortFrmInfo.Msg;
                    // A timeout in the second phase also yields Error, but with whatever Msg the
                    // shared info holds rather than the timeout text.
                    result.Result = _serialPortFrmInfo.ReqestStatus == RequestResult.Succeed ? RequestResult.Succeed : RequestResult.Error;
                }
            }

            // Only ReqestStatus is reset here; OperationType stays Storage and FirstByteRecStatus
            // keeps its value.
            if (_serialPortFrmInfo.OperationType == OperationType.Storage)
            {
                lock (CommonMethod.RecStatusLock)
                {
                    _serialPortFrmInfo.ReqestStatus = RequestResult.Unexecute;
                }
            }
            return result;
        }

        /// <summary>
        /// Sets the BMS clock from the PC clock. Six one-byte fields (year minus 2000, month, day,
        /// hour, minute, second) go to address 0 as command 0xB2 on the Storage path, so the reply
        /// is awaited by WaitFinishRec_Manual.
        /// </summary>
        private void AutoWriteBmsTime()
        {
            try
            {
                byte[] bf = new byte[6];
                DateTime dt = DateTime.Now;
                bf[0] = (byte)(dt.Year - 2000);
                bf[1] = (byte)dt.Month;
                bf[2] = (byte)dt.Day;
                bf[3] = (byte)dt.Hour;
                bf[4] = (byte)dt.Minute;
                bf[5] = (byte)dt.Second;

                FrameInfo frmInfo = new FrameInfo
                {
                    OperationType = OperationType.Storage,
                    PurposeType = PurposeType.ReadOnly,
                    InfoBytes = bf,
                    Adr = 0x00,
                    Cmd = 0xB2,
                    CmdTime = dt,
                };

                // Monitoring is paused before the write and resumed in finally, even when an
                // exception is swallowed.
                MonitorPause();

                ResponseInfo reSpInfo = PortWrite(frmInfo);

                if (reSpInfo.Result == RequestResult.Succeed)
                {
                    // Success sets _bmsWriteTimeNum to 100, and each failure adds 1.
                    _bmsWriteTimeNum = 100;
                    UiMethod.SetControlText(lblTimeAutoWriteStatus, "√");
                    UiMethod.SetControlForeColor(lblTimeAutoWriteStatus, Color.Green);
                    UiMethod.SetControlVisible(lblTimeAutoWriteStatus,true);
                    WaitingShowThenClose(ImgType.Succed, LanguagePack.GetLanguageText(178.1, "自动写入BMS时间成功"), 2000);
                }
                else
                {
                    _bmsWriteTimeNum++;
                    UiMethod.SetControlText(lblTimeAutoWriteStatus, "×");
                    UiMethod.SetControlForeColor(lblTimeAutoWriteStatus, Color.Red);
                    UiMethod.SetControlVisible(lblTimeAutoWriteStatus, true);
                    WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(178.2, "自动写入BMS时间失败"), 2000);
                }
            }
            catch { }
            finally { MonitorContinue(); }
        }

        //手工模式数据发送
        private bool ManualSendCmd(Control byButton, FrameInfo fmInfo, bool isShowMsg = true)
        {
            // Returns true only when PortWrite reports Succeed. A store read in progress, a closed
            // port or a swallowed exception all give false.
            bool isSucceed = false;
            if (IsStoreReading()) return false;

            if (bms_SerialPort.IsOpen)
            {
                try
                {
                    // _isManualRequesting stays true for the whole request and is cleared in
                    // finally.
                    _isManualRequesting = true;
                    if (isShowMsg)
                    {
                        WaitingShow(ImgType.Process, LanguagePack.GetLanguageText(592, "正在执行中，请稍候..."));
                    }

                    if (byButton != null)
                    {
                        UiMethod.SetControlEnabled(byButton, false);
                    }
                    // While the monitor is paused, PortWriteLocked cancels Monitor frames until
                    // MonitorContinue runs in finally.
                    MonitorPause();
                    ResponseInfo reSpInfo = PortWrite(fmInfo);
                    isSucceed = reSpInfo.Result == RequestResult.Succeed;
                    if (reSpInfo.Result == RequestResult.Succeed)
                    {
                        // A successful command 0xA4 returns early: the dialog is closed here,
                        // and SetButtonEvent re-reads the parameters on a pool thread after 1 s.
                        if (fmInfo.Cmd == 0xA4)
                        {
                            if (byButton != null)
                            {
                                UiMethod.SetControlEnabled(byButton, true);
                            }
                            WaitingShow(ImgType.Succed, reSpInfo.Msg);
                            WaitingClose(500);

                            ThreadPool.QueueUserWorkItem(_ => {
                                Thread.Sleep(1000);
                                SetButtonEvent();
                            }); 
                            Thread.Sleep(1);
                            // This early return still runs the finally block, so the flag is
                            // cleared and MonitorContinue runs here too.
                            return true;
                        }
                        else
                        {
                            WaitingShow(ImgType.Succed, reSpInfo.Msg);
                        }
                    }
                    else
                    {
                        // An empty failure message is replaced by the timeout text with id 79.
                        WaitingShow(ImgType.Warning, string.IsNullOrEmpty(reSpInfo.Msg) ?
                            LanguagePack.GetLanguageText(79, "通讯超时") : reSpInfo.Msg);
                    }
                    WaitingClose(500);

                    if (byButton != null)
                    {
                        UiMethod.SetControlEnabled(byButton, true);
                        // After re-enabling, two named buttons move focus to their input box;
                        // other names get no focus change.
                        switch (byButton.Name)
                        {
                            case "button48":
                                UiMethod.SetControlFocuse(txtBarcode);
                                break;
                            case "btnPackSn":
                                UiMethod.SetControlFocuse(txtPksn);
                                break;
                        }
                    }
                }
                catch { }
                finally
                {
                    _isManualRequesting = false;
                    MonitorContinue();
                }
            }
            else
            {
                WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(30, "请先打开串口"), 500);
            }
            return isSucceed;
        }

        //手工控制指令发送指令
        private void ControlerSendCmd(byte cmd, byte adr = 0x00, byte[] datas = null)
        {
            // Sends one Storage command, with optional data, to an address and shows the outcome.
            // With cmd 0xA1 it takes the store wait; other commands take the manual wait.
            if (IsStoreReading()) return;

            if (bms_SerialPort.IsOpen)
            {
                try
                {
                    WaitingShow(ImgType.Process, LanguagePack.GetLanguageText(592, "正在执行中，请稍候..."));
                    // Waits 100 ms after showing the busy message, before pausing the monitor.
                    Thread.Sleep(100);

                    FrameInfo fmInfo = new FrameInfo
                    {
                        OperationType = OperationType.Storage,
                        PurposeType = PurposeType.ReadOnly,
                        InfoBytes = datas,
                        Adr = adr,
                        Cmd = cmd
                    };

                    MonitorPause();
                    ResponseInfo reSpInfo = PortWrite(fmInfo);
                    WaitingShowThenClose(reSpInfo.Result == RequestResult.Succeed ? ImgType.Succed : ImgType.Warning,
                       reSpInfo.Msg, 500);
                }
                catch { }
                finally
                {
                    MonitorContinue();
                }
            }
            else
            {
                WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(30, "请先打开串口"), 500);
            }
        }

        /// <summary>
        /// Returns _isStoreReading and, as a side effect, shows a 500 ms warning when it is true;
        /// callers use it to refuse new requests.
        /// </summary>
        public bool IsStoreReading()
        {
            //正在读取中的提示和阻止
            if (this._isStoreReading)
            {
                WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(668, "正在读取存储信息，请稍候"), 500);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 批量参数设置
        /// </summary>
        /// <param name="sendFmInfos"></param>
        private void ParamsSendCmd(Queue<FrameInfo> sendFmInfos)
        {
            // Sends the queued parameter frames in order with one retry each. The first frame that
            // fails twice stops the batch and leaves the rest in the queue. Example: with three
            // frames and the second failing twice, _paramsFinishedCount grows by 1, frame two's
            // warning is shown and then closed, and frame three stays queued.
            if (IsStoreReading()) return;

            if (bms_SerialPort.IsOpen)
            {
                try
                {
                    _isManualRequesting = true;
                    WaitingShow(ImgType.Process, LanguagePack.GetLanguageText(592, "正在执行中，请稍候..."));

                    MonitorPause();
                    // The count is taken once at the start, so frames added to the queue during
                    // the loop are not sent.
                    for (int i = sendFmInfos.Count, k = 0; k < i; k++)
                    {
                        FrameInfo fmInfo = sendFmInfos.Dequeue();
                        int index = 0;
                        ResponseInfo reSpInfo;
                        bool failed = false;

                        //失败时重发一次
                        while (true)
                        {
                            index++;
                            reSpInfo = PortWrite(fmInfo);
                            if (reSpInfo.Result == RequestResult.Succeed)
                            {
                                break;
                            }
                            // index counts attempts: a failure on the second attempt gives up, and
                            // the two attempts are 50 ms apart.
                            if (index > 1)
                            {
                                WaitingShow(ImgType.Warning, reSpInfo.Msg);
                                failed = true;
                                break;
                            }
                            Thread.Sleep(50);
                        }
                        if (failed) break;
                        // _paramsFinishedCount is only incremented here and is never reset in this
                        // method.
                        _paramsFinishedCount++;
                        WaitingShow(ImgType.Succed, reSpInfo.Msg);
                    }
                    WaitingClose(500);
                }
                finally
                {
                    // With no catch block, an exception still clears _isManualRequesting and
                    // resumes monitoring before propagating to the caller.
                    _isManualRequesting = false;
                    MonitorContinue();
                }
            }
            else
            {
                WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(30, "请先打开串口"), 500);
            }
        }

        //Tab标签头条件满足 
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Owner-draws each tab header. The selected tab is filled DodgerBlue, or red for the
            // three settings-type pages, with white text; other tabs are white with black text.
            // Exceptions are swallowed so painting does not throw.
            try
            {
                TabControl tb = sender as TabControl;
                if (this.IsDisposed || !this.IsHandleCreated) return;

                // Text sits at the bottom of the header when the language name contains "中文", and
                // is vertically centered otherwise.
                StringFormat sf = new StringFormat()
                {
                    LineAlignment = (LanguagePack.LanguageName ?? "").Contains("中文") ? StringAlignment.Far : StringAlignment.Center,
                    Alignment = StringAlignment.Center
                };
                SolidBrush normalColor = new SolidBrush(Color.White);
                SolidBrush normalWordColor = new SolidBrush(Color.Black);
                Font normalTxtFont = new Font("宋体", 12);

                SolidBrush selectedColor = new SolidBrush(Color.DodgerBlue);
                SolidBrush selectedWordColor = new SolidBrush(Color.White);
                Font selectedTxtFont = new Font("宋体", 12);

                Rectangle myTabRect = tb.GetTabRect(e.Index);
                // The fill rectangle extends one pixel above, one below and one to the right of
                // the tab rectangle.
                myTabRect = new Rectangle(myTabRect.X, myTabRect.Y - 1, myTabRect.Width + 1, myTabRect.Height + 2);
                string tabHeadText = tb.TabPages[e.Index].Text;

                if (tb.TabPages[e.Index] == tbpgUpperSetting || tb.TabPages[e.Index] == tbpgCmd || tb.TabPages[e.Index] == tbpgHistoryVer)//如果是设置里面的内容
                {
                    selectedColor = new SolidBrush(Color.Red);
                    selectedWordColor = new SolidBrush(Color.White);
                }


                if (e.Index == tb.SelectedIndex)  //被选择 
                {
                    e.Graphics.FillRectangle(selectedColor, myTabRect);
                    e.Graphics.DrawString(tabHeadText, selectedTxtFont, selectedWordColor, myTabRect, sf);
                }
                else
                {
                    e.Graphics.FillRectangle(normalColor, myTabRect);
                    e.Graphics.DrawString(tabHeadText, normalTxtFont, normalWordColor, myTabRect, sf);
                }
            }
            catch { }
        }

        /// <summary>
        /// Puts both pause events into the non-signaled state and sets _isStorageReadPause.
        /// Environment.Exit then terminates the process, including any threads still polling the
        /// port.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Event_StorageReadPause.Reset();
            _isStorageReadPause = true;
            MonitorPause_Event.Reset();

            Application.ExitThread();
            Environment.Exit(Environment.ExitCode);
        }

        private void StartClock()
        {
            // The timer is created with no due time, and Change starts it: one callback after 1000
            // ms with no period, so any later tick needs another Change call.
            _clockTimer = new System.Threading.Timer(new TimerCallback(ClockTimerCall));
            _clockTimer.Change(1000, Timeout.Infinite);
        }
    }
}

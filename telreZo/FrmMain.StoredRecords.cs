/*
 * Drives the storage tab and several single write commands sent to the board. Each button handler
 * builds a FrameInfo, sets _isManualRequesting and starts a worker thread. The worker pauses
 * monitoring, calls PortWrite, resumes monitoring, reports through WaitingShowThenClose and clears
 * the flag. Reading stored records goes a longer way: btnStoreRead_Click checks the 1-based range
 * and stops any running or paused read, then starts ReadStoredRecord. That method requests one
 * record at a time with command 0xA1, takes the parsed entities from _storageRecEntityQue and
 * passes each to StoredAnalysis. DataGridViewAddColumn and StorageInfoGirdViewAddRow build and
 * fill the storage grid, and DataToExcel exports it after a save dialog.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Text;
using ZenriRen;
using PaceDaL;
using telreZo.Frms;
using System.IO.Ports;
using ZenriRen.EnumObj;
using System.Drawing;

namespace telreZo
{
    public partial class FrmMain : Form
    {
        private void button47_Click(object sender, EventArgs e)//读外部mos(服务器PC端需从主板读出)
        {
            // _isManualRequesting is set before the worker starts, so a second quick click stops
            // here.
            if (_isManualRequesting) return;

            ushort mos;
            // Text that is not a number, or is outside 0 to 65535, shows the format error and
            // sends nothing.
            if (UInt16.TryParse(numericUpDown2.Text, out mos))
            {
                //读外部Mos(服务器PC端需从主板读出)
                FrameInfo fmInfo = new FrameInfo { OperationType = OperationType.Write, PurposeType = PurposeType.WriteStore, 
                    InfoBytes = new byte[] { (byte)(mos >> 8), (byte)mos }, Adr = 0X00, Cmd = 0xBD };
                // The value goes into two big-endian INFO bytes, so 300 becomes 01 2C.
                Thread thrd1 = new Thread(new ParameterizedThreadStart((obj) =>
                    {
                        // If a storage read is running, the worker gives up at once and clears the
                        // flag set by the click, so nothing is sent.
                        if (IsStoreReading()) { _isManualRequesting = false; return; }
                        WaitingShow();
                        MonitorPause();
                        // _result is a shared field. This worker reads it right after its own
                        // PortWrite.
                        _result = PortWrite(fmInfo);
                        MonitorContinue();
                        // The button's text labels the reply bytes in the debug output.
                        OutPutInfo((sender as Control).Text, _result.OutPutArray);
                        string s = GetResultMsg(_result);
                        if (_result.Result == ZenriRen.EnumObj.RequestResult.Success)
                        {
                            WaitingShowThenClose(ImgType.Ok, LanguagePack.GetLanguageText(541, "读取成功"));
                        }
                        else
                        {
                            WaitingShowThenClose(ImgType.No, s);
                        }
                        _isManualRequesting = false;
                    }));
                _isManualRequesting = true;
                thrd1.Start();
                // Sleep(1) briefly yields the UI thread so the new worker can start running.
                Thread.Sleep(1);
            }
            else
            {
                UiMethod.MessageBox(this, LanguagePack.GetLanguageText(506, "数据格式不对"));
                // Brings the main form back to the front after the message box closes.
                this.Activate();
            }

        }

        private void button48_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;
            string barcode = txtBarcode.Text;
            // An empty box and a text over 20 characters each show their own message for 1200 ms,
            // and the box gets the focus back.
            if (barcode == "")
            {
                WaitingShowThenClose(ImgType.No, LanguagePack.GetLanguageText(504, "信息不能为空"), 1200);
                txtBarcode.Focus();
            }
            else if (barcode.Length > 20)
            {
                WaitingShowThenClose(ImgType.No, LanguagePack.GetLanguageText(505, "不能大于20个字符"), 1200);
                txtBarcode.Focus();
            }
            else
            {
                // The board takes exactly 20 ASCII bytes, so shorter codes are padded with spaces.
                // The spaces are stripped again for the database lookup and save.
                if (barcode.Length < 20)
                {
                    barcode = barcode.PadRight(20, ' ');
                }
                // The monitoring check comes after the length checks. Without running monitoring
                // nothing is sent.
                if (!HasMonitorStart)
                {
                    WaitingShowThenClose(ImgType.No, LanguagePack.GetLanguageText(670, "请先打开监控。"), 1200);
                    txtBarcode.Focus();
                    return;
                }
                // The duplicate check runs only when IsBmsNotRepeat is set, and it uses the
                // version label as part of the key.
                if (IsBmsNotRepeat)
                {
                    PaceDbHelper pace = new PaceDbHelper();
                    string strProductionVersion = lblVersion.Text;
                    // The duplicate check uses the barcode without its padding spaces, so it
                    // matches the form stored by SaveBmsSn.
                    if(pace.IsSnExist(barcode.Replace(" ",""), strProductionVersion, SN_Type.Bms))
                    {
                        WaitingShowThenClose(ImgType.No, LanguagePack.GetLanguageText(669, "该编码已经被使用过。"), 1200);
                        txtBarcode.Focus();
                        return;
                    }
                }
                // Only ASCII is sent; characters outside ASCII become '?' in the frame.
                byte[] dataBytes = Encoding.ASCII.GetBytes(barcode);
                // Msg carries the padded barcode to the worker, which uses it for the label, the
                // model serial and the saved record.
                FrameInfo fmInfo = new FrameInfo
                {
                    OperationType = OperationType.Write,
                    PurposeType = PurposeType.WriteStore,
                    InfoBytes = dataBytes,
                    Adr = 0X00,
                    Cmd = 0XC3,
                    Msg = barcode
                };

                Thread thrd1 = new Thread(new ParameterizedThreadStart((obj) =>
                    {
                        WaitingShow();
                        MonitorPause();
                        _result = PortWrite(fmInfo);
                        MonitorContinue();
                        OutPutInfo((sender as Control).Text, _result.OutPutArray);
                        string s = GetResultMsg(_result);
                        if (_result.Result == ZenriRen.EnumObj.RequestResult.Success)
                        {
                            // On success the board is reported as restarting, and that message
                            // stays for 2000 ms.
                            WaitingShowThenClose(ImgType.Ok, LanguagePack.GetLanguageText(618.1, "写入成功，正在重启..."), 2000);
                        }

                        //--如果修改包号成功，则更新数据表
                        string productionVersion = lblVersion.Text;
                        PaceDbHelper pace = new PaceDbHelper();
                        if (_result.Result == ZenriRen.EnumObj.RequestResult.Success)
                        {
                            // The stored model serial is "20" followed by the first six characters
                            // of the padded barcode. For example, "ABC123XYZ" gives "20ABC123".
                            BmsConstant.RemoteModelSn = "20" + fmInfo.Msg.Substring(0, 6);                            

                            // Shows the barcode in lblBarcode, trimmed by SetData under key "97".
                            SetData("97", fmInfo.Msg);

                            // The record is saved with the version label read on this thread and
                            // the BmsOperation value 厂内修改.
                            pace.SaveBmsSn(BmsConstant.MacId, fmInfo.Msg.Replace(" ", ""), productionVersion, BmsOperation.厂内修改);
                        }
                       
                        else
                        {
                            // A failure shows the reply message or the timeout text, and nothing
                            // is saved to the database.
                            WaitingShowThenClose(ImgType.No, s);
                        }
                        // The flag is cleared on both paths so the next click is accepted.
                        _isManualRequesting = false;
                    }));
                _isManualRequesting = true;
                thrd1.Start();
                Thread.Sleep(1);

            }


        }

        private void button36_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;
            // The INFO is two zero bytes, with command 0xAC.
            byte[] dataBytes = new byte[2];
            FrameInfo fmInfo = new FrameInfo
            {
                OperationType = OperationType.Write,
                PurposeType = PurposeType.WriteStore,
                InfoBytes = dataBytes,
                Adr = 0X00,
                Cmd = 0XAC
            };

            Thread thrd1 = new Thread(new ParameterizedThreadStart((obj) =>
                {
                    // Like the other handlers, this worker returns at once while a storage read is
                    // running.
                    if (IsStoreReading()) { _isManualRequesting = false; return; }
                    WaitingShow();
                    MonitorPause();
                    _result = PortWrite(fmInfo);
                    MonitorContinue();
                    OutPutInfo((sender as Control).Text, _result.OutPutArray);
                    string s = GetResultMsg(_result);
                    if (_result.Result == ZenriRen.EnumObj.RequestResult.Success)
                    {
                        // Success reports a setting message, while button39 and button40 report a
                        // read message.
                        WaitingShowThenClose(ImgType.Ok, LanguagePack.GetLanguageText(541.1, "设置成功"));
                    }
                    else
                    {
                        WaitingShowThenClose(ImgType.No, s);
                    }
                    _isManualRequesting = false;
                }));
            _isManualRequesting = true;
            thrd1.Start();
            Thread.Sleep(1);

        }

        private void button39_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;

            // Follows the same flow as button36_Click, with command 0xAA and the read-success
            // text.
            FrameInfo fmInfo = new FrameInfo
            {
                OperationType = OperationType.Write,
                PurposeType = PurposeType.WriteStore,
                InfoBytes = new byte[] { 0, 0 },
                Adr = 0X00,
                Cmd = 0XAA
            };

            Thread thrd1 = new Thread(new ParameterizedThreadStart((obj) =>
                {
                    if (IsStoreReading()) { _isManualRequesting = false; return; }
                    WaitingShow();
                    MonitorPause();
                    _result = PortWrite(fmInfo);
                    MonitorContinue();
                    OutPutInfo((sender as Control).Text, _result.OutPutArray);
                    string s = GetResultMsg(_result);
                    if (_result.Result == ZenriRen.EnumObj.RequestResult.Success)
                    {
                        WaitingShowThenClose(ImgType.Ok, LanguagePack.GetLanguageText(541, "读取成功"));
                    }
                    else
                    {
                        WaitingShowThenClose(ImgType.No, s);
                    }
                    _isManualRequesting = false;
                }));
            _isManualRequesting = true;
            thrd1.Start();
            Thread.Sleep(1);
        }

        private void button40_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;

            // Follows the same flow as button36_Click, with command 0xAB and the read-success
            // text.
            FrameInfo fmInfo = new FrameInfo
            {
                OperationType = OperationType.Write,
                PurposeType = PurposeType.WriteStore,
                InfoBytes = new byte[] { 0, 0 },
                Adr = 0X00,
                Cmd = 0XAB
            };

            Thread thrd1 = new Thread(new ParameterizedThreadStart((obj) =>
                {
                    if (IsStoreReading()) { _isManualRequesting = false; return; }
                    WaitingShow();
                    MonitorPause();
                    _result = PortWrite(fmInfo);
                    MonitorContinue();
                    OutPutInfo((sender as Control).Text, _result.OutPutArray);
                    string s = GetResultMsg(_result);
                    if (_result.Result == ZenriRen.EnumObj.RequestResult.Success)
                    {
                        WaitingShowThenClose(ImgType.Ok, LanguagePack.GetLanguageText(541, "读取成功"));
                    }
                    else
                    {
                        WaitingShowThenClose(ImgType.No, s);
                    }
                    _isManualRequesting = false;
                }));
            _isManualRequesting = true;
            thrd1.Start();
            Thread.Sleep(1);
        }

        #region //储存数据
        /// <summary>
        /// Called with false when ReadStoredRecord starts, and with true in its finally when no
        /// restart is pending.
        /// </summary>
        private void SetStoreReadControlsEnabled(bool enabled)
        {
            UiMethod.SetControlEnabled(btnBMStimeRead, enabled);
            UiMethod.SetControlEnabled(btnBMStimeWrite, enabled);
            UiMethod.SetControlEnabled(btnStoreRead, enabled);
            UiMethod.SetControlEnabled(btnStoreSave, enabled);
            // Delete is enabled only for a logged-in user, even when the rest of the group is
            // enabled.
            UiMethod.SetControlEnabled(btnStoreDelete, enabled && IsLogin);
            // Pause is the opposite of the other buttons: usable only while a read is running.
            UiMethod.SetControlEnabled(btnStorePause, !enabled);

            if (!enabled)
            {
                // During a read the pause button shows the pause text. Once reading stops it is
                // reset to the continue text while disabled.
                LanguagePack.GetLanguageText(596, "暂停", btnStorePause);
            }
            else
            {
                LanguagePack.GetLanguageText(597, "继续", btnStorePause);
            }
        }
        #endregion

        // 历史记录读取1
        private void btnStoreRead_Click(object sender, EventArgs e)
        {
            // The counter is reset before validation, so it is also cleared when the range is
            // rejected.
            StoredHasReadRowCount = 0;
            string storeRange;
            ushort start = 0;
            ushort end = 0;
            // The && short-circuits, so if the first parse fails, end stays 0 and the range check
            // below rejects it anyway.
            bool isParsed =UInt16.TryParse(txtStoreBegin.Text, out start) && UInt16.TryParse(txtStoreEnd.Text, out end);
            // A ushort is never above 0xFFFF, so only the lower bound of 1 can fail here.
            bool isStartValid = start >= 0x01 && start <= 0xFFFF;
            bool isEndValid = end >= 0x01 && end <= 0xFFFF;
            if (!(isParsed && isStartValid && isEndValid))
            {
                // The same message covers a bad number and a 0, with 1 and 65535 filled into the
                // format.
                storeRange = String.Format(LanguagePack.GetLanguageText(651, "范围值必须1~65535"), 1, 65535);
                WaitingShowThenClose(ImgType.No, storeRange, 500);
            }
            else if (end < start)
            {
                // An end smaller than start uses a separate language entry.
                storeRange = String.Format(LanguagePack.GetLanguageText(651.1, "范围值必须1~65535"), 1, 65535);
                WaitingShowThenClose(ImgType.No, storeRange, 500);
            }
            else if (!bms_SerialPort.IsOpen)
            {
                WaitingShowThenClose(ImgType.No, LanguagePack.GetLanguageText(30, "请先打开串口"), 500);
            }
            else
            {
                //---清除控件
                if (gridvwStorageInfo.ColumnCount > 0)
                {
                    // Both rows and columns are removed, so the grid is empty when the new read
                    // starts.
                    gridvwStorageInfo.Rows.Clear();
                    gridvwStorageInfo.Columns.Clear();
                }
                // A paused read is blocked on Event_StorageReadPause, so the event must be set
                // before it can see the restart flag and leave. The 400 ms sleep gives that thread
                // time to exit before a new read starts.
                if (_isStorageReadPause)
                {
                    _isStorageReadRestart = true;
                    Event_StorageReadPause.Set();
                    _isStorageReadPause = false;
                    Thread.Sleep(400);
                }
                else if (_isStoreReading)
                {
                    _isStorageReadRestart = true;
                    // A running reader sees the flag only at the top of its next step, after its
                    // current PortWrite has returned.
                    Thread.Sleep(400);
                }
                isParsed = UInt16.TryParse(txtStoreBegin.Text, out start) && UInt16.TryParse(txtStoreEnd.Text, out end);
                // The boxes are parsed again because the out parameters were reset by the failed
                // parse path only in theory; here both succeed, so start and end hold the typed
                // 1-based values before the shift below.
                end--;
                // The user types 1-based record numbers but the board addresses records from 0, so
                // both ends are shifted down by one. For example, 1..10 becomes 0..9, and end is
                // validated above to be at least 1, so neither wraps below zero.
                start--;
                // Monitoring is paused here on the UI thread before the reader starts, and the
                // reader pauses it again.
                MonitorPause();

                // The lambda captures start and end after the shift, so the reader works with
                // 0-based record numbers.
                Thread thrd1 = new Thread(new ParameterizedThreadStart((obj) =>
                    {
                        ReadStoredRecord(start, end);
                    }));
                thrd1.Start();

            }



        }
        // 历史记录读取2
        private void ReadStoredRecord(ushort start, ushort end)
        {
            try
            {
                _isStoreReading = true;
                SetStoreReadControlsEnabled(false);
                //--如果读数据的时候在执行监控命令的话，可能导致串口数据有问题
                //--暂停监控命令的反复发送
                MonitorPause();
                // lostCount counts the failures of the current record in a row, and resets to 0
                // whenever a record succeeds.
                int lostCount = 0;
                ushort step = 0;
                step = start;
                lock (_storageRecEntityQue)
                {
                    // Entities left from an earlier read are dropped, so the first dequeue belongs
                    // to this read.
                    _storageRecEntityQue.Clear();
                }
                // step is a ushort and end is at most 65534 after the shift, so step++ past end
                // never wraps back to 0 and the loop always terminates.
                while (step <= end)
                {
                    // Blocks here while Event_StorageReadPause is reset, which is how a pause
                    // holds the reader between records.
                    Event_StorageReadPause.WaitOne();
                    // A restarted reader leaves without a message, and finally then only clears
                    // the restart flag.
                    if (_isStorageReadRestart)
                        return;
                    byte[] segAdr = new byte[2];
                    // The record number is sent big-endian, so step 258 gives bytes 01 02.
                    segAdr[0] = (byte)(step >> 8);
                    segAdr[1] = (byte)step;

                    FrameInfo fmInfo = new FrameInfo
                    {
                        OperationType = OperationType.Write,
                        PurposeType = PurposeType.StoreRead,
                        InfoBytes = segAdr,
                        Adr = 0X00,
                        Cmd = 0XA1,
                    };
                    // The first request is marked FirstPack and the last LastPack. When start
                    // equals end, a single record is sent as FirstPack only, because that check
                    // comes first.
                    if (step == start)
                    {
                        fmInfo.CmdIndex = CmdIndex.FirstPack;
                    }
                    else if (step == end)
                    {
                        fmInfo.CmdIndex = CmdIndex.LastPack;
                    }
                    else
                    {
                        fmInfo.CmdIndex = CmdIndex.RecPack;
                    }
                    // The event is waited on again, so a pause pressed while the frame was being
                    // built also holds back this send.
                    Event_StorageReadPause.WaitOne();
                    var responseInfo = PortWrite(fmInfo);
                    switch (responseInfo.Result)
                    {
                        case RequestResult.Success:
                            var entity = new Entity();
                            // A Success result with an empty queue means no frame was parsed yet,
                            // so the loop retries the same step without counting a loss.
                            if (_storageRecEntityQue.Count > 0)
                            {
                                lock (_storageRecEntityQue)
                                {
                                    entity = _storageRecEntityQue.Dequeue();
                                }
                                // StoredAnalysis classifies the record. Success moves to the next
                                // step, End stops with the no-more-data message, and any other
                                // result counts as a loss for this step.
                                StoreAnalysisResult result = StoredAnalysis(entity);
                                switch (result)
                                {

                                    case StoreAnalysisResult.Success://--下一条
                                        lostCount = 0;
                                        step++;
                                        continue;
                                    case StoreAnalysisResult.End://--数据读完
                                        // With the monitor view hidden, SetProgressBarValue is
                                        // called and the progress bar text goes back to the
                                        // port-open text.
                                        if (!IsShowMonitor)
                                        {
                                            SetProgressBarValue();
                                            LanguagePack.GetLanguageText(651.16, "串口已打开 ", prBar);
                                        }
                                        string msg2 = LanguagePack.GetLanguageText(502, "没有更多数据", lblStoreMsg);
                                        UiMethod.SetControlForeColor(lblStoreMsg, Color.Green);
                                        WaitingShowThenClose(ImgType.Ok, msg2);
                                        return;

                                }
                                //--超时处理
                                lostCount++;
                                // Two losses in a row show the timeout in red and end the read.
                                // finally then restores the buttons and monitoring.
                                if (lostCount >= 2)
                                {
                                    lostCount = 0;
                                    if (!IsShowMonitor)
                                    {
                                        SetProgressBarValue();
                                        LanguagePack.GetLanguageText(651.16, "串口已打开 ", prBar);
                                    }
                                    UiMethod.SetControlForeColor(lblStoreMsg, Color.Red);
                                    WaitingShowThenClose(ImgType.No, LanguagePack.GetLanguageText(79, "通讯超时", lblStoreMsg));
                                    return;
                                }

                            }
                            // continue skips the pause wait at the loop top only in appearance,
                            // since the top always waits on the event again. It repeats the same
                            // step when no entity was analysed.
                            continue;
                        default://--超时处理
                            // A failed request does not advance step, so the same record is asked
                            // for again. Two failures in a row without a successful record between
                            // them abort the read.
                            lostCount++;
                            if (lostCount >= 2)
                            {
                                lostCount = 0;
                                if (!IsShowMonitor)
                                {
                                    SetProgressBarValue();
                                    LanguagePack.GetLanguageText(651.16, "串口已打开 ", prBar);
                                }
                                string msg1 = LanguagePack.GetLanguageText(79, "通讯超时", lblStoreMsg);
                                UiMethod.SetControlForeColor(lblStoreMsg, Color.Red);
                                WaitingShowThenClose(ImgType.No, msg1);
                                return;
                            }
                            // break only leaves the switch. The loop then asks for the same step
                            // again.
                            break;

                    }

                }
                // Reaching here with step past end means every requested record was analysed as
                // Success.
                if (step > end)
                {
                    string msg1 = LanguagePack.GetLanguageText(541, "读取成功", lblStoreMsg);
                    UiMethod.SetControlForeColor(lblStoreMsg, Color.Green);
                    WaitingShowThenClose(ImgType.Ok, msg1);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and shown as a failed operation. finally still restores
                // the buttons unless a restart is pending.
                _log.WriteErrorLog(ex.Message, ex);
                WaitingShowThenClose(ImgType.No, LanguagePack.GetLanguageText(65, "操作失败。"));
            }
            finally
            {
                // A restarted read must not re-enable the buttons or resume monitoring, because
                // the new read thread now owns that state. Only the last thread to finish, the one
                // without the restart flag, restores them and clears _isStoreReading.
                if (_isStorageReadRestart)
                {
                    _isStorageReadRestart = false;
                }
                else
                {
                    SetStoreReadControlsEnabled(true);
                    _isStoreReading = false;
                    MonitorContinue();
                }

            }
        }
        //创建gridview的column，增加列
        private void DataGridViewAddColumn(DataGridView grdvw, int tempCount)
        {
            // Builds 11 fixed columns, then 16 cell-voltage columns, then tempCount temperature
            // columns, in the order that StorageInfoGirdViewAddRow fills them.
            DataGridViewTextBoxColumn colSegment;
            // j numbers the column names as they are added.
            int j = 0;
            //第一串号

            #region//列头
            grdvw.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                Font = new System.Drawing.Font("宋体", 11F, FontStyle.Bold),
            };
            // The first column holds the row number. It and the time column are frozen, so both
            // stay visible when the grid scrolls right.
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                HeaderText = "",
                Name = "column" + j,
                ReadOnly = true,
                Width = 50,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                DefaultCellStyle = new DataGridViewCellStyle
                {
                    Font = new System.Drawing.Font("宋体", 11F, FontStyle.Regular),
                    ForeColor = Color.Black,
                },
                Frozen = true,
            };
            grdvw.Columns.Add(col1);
            j++;
            //时间
            TextLanguageEntity entity = LanguagePack.GetLanguageEntityById(121, "时间");
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn
            {
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                Tag = entity.Id,
                HeaderText = entity.Text,
                Name = "column" + j,
                ReadOnly = true,
                Width = 150,
                Frozen = true,
            };
            grdvw.Columns.Add(col2);
            j++;
            //电流
            entity = LanguagePack.GetLanguageEntityById(125, "电流(A)");
            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Tag = entity.Id,
                HeaderText = entity.Text,
                Name = "column" + j,
                ReadOnly = true,
            };
            grdvw.Columns.Add(col3);
            j++;
            //总电压
            entity = LanguagePack.GetLanguageEntityById(124, "总电压(V)");
            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Tag = entity.Id,
                HeaderText = entity.Text,
                Name = "column" + j,
                ReadOnly = true,
            };
            grdvw.Columns.Add(col4);
            j++;
            //剩余容量
            entity = LanguagePack.GetLanguageEntityById(126, "剩余容量(AH)");
            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Tag = entity.Id,
                HeaderText = entity.Text,
                Name = "column" + j,
                ReadOnly = true,
            };
            grdvw.Columns.Add(col5);
            j++;
            //满充容量
            entity = LanguagePack.GetLanguageEntityById(127, "满充容量(AH)");
            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Tag = entity.Id,
                HeaderText = entity.Text,
                Name = "column" + j,
                ReadOnly = true,
            };
            grdvw.Columns.Add(col6);
            j++;
            //最高电压
            entity = LanguagePack.GetLanguageEntityById(133, "最高电压");
            DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Tag = entity.Id,
                HeaderText = entity.Text,
                Name = "column" + j,
                ReadOnly = true,
            };
            grdvw.Columns.Add(col7);
            j++;
            //最低电压
            entity = LanguagePack.GetLanguageEntityById(134, "最低电压");
            DataGridViewTextBoxColumn col8 = new DataGridViewTextBoxColumn
            {
                AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Tag = entity.Id,
                HeaderText = entity.Text,
                Name = "column" + j,
                ReadOnly = true,
            };
            grdvw.Columns.Add(col8);
            j++;
            //告警
            entity = LanguagePack.GetLanguageEntityById(131, "告警");
            DataGridViewTextBoxColumn col9 = new DataGridViewTextBoxColumn
            {
                DefaultCellStyle = new DataGridViewCellStyle { ForeColor = Color.Black },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                Tag = entity.Id,
                HeaderText = entity.Text,
                Name = "column" + j,
                ReadOnly = true,
            };
            grdvw.Columns.Add(col9);
            j++;
            //保护
            entity = LanguagePack.GetLanguageEntityById(128, "保护");
            DataGridViewTextBoxColumn col10 = new DataGridViewTextBoxColumn
            {
                DefaultCellStyle = new DataGridViewCellStyle { ForeColor = Color.Black },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                Tag = entity.Id,
                HeaderText = entity.Text,
                Name = "column" + j,
                ReadOnly = true,
            };
            grdvw.Columns.Add(col10);
            j++;
            //故障
            entity = LanguagePack.GetLanguageEntityById(130, "故障");
            DataGridViewTextBoxColumn col11 = new DataGridViewTextBoxColumn
            {
                DefaultCellStyle = new DataGridViewCellStyle { ForeColor = Color.Black },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                Tag = entity.Id,
                HeaderText = entity.Text,
                Name = "column" + j,
                ReadOnly = true,
            };
            grdvw.Columns.Add(col11);
            j++;
            //单体电压
            entity = LanguagePack.GetLanguageEntityById(122, "电压");
            // There are always 16 voltage headers, each the entity text followed by a 1-based
            // number and "(mV)".
            for (int i = 0; i < 16; i++)
            {
                colSegment = new DataGridViewTextBoxColumn
                {
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Tag = entity.Id,
                    HeaderText = string.Format("{0}{1}(mV)", entity.Text, (i + 1)),
                    Name = "colunm" + j,
                    ReadOnly = true,
                };
                grdvw.Columns.Add(colSegment);
                j++;
            }
            // Without _hasMosTemp, all tempCount columns are numbered temperature columns.
            for (int i = 0; i < tempCount; i++)
            {
                // With _hasMosTemp, the last two temperature slots are the MOS and ambient
                // columns. For example, tempCount 6 gives Temp1..Temp4, then MOS, then ambient.
                if (_hasMosTemp && i == tempCount - 2)
                {
                    //Mos温度
                    entity = LanguagePack.GetLanguageEntityById(136, "Mos温度");
                    colSegment = new DataGridViewTextBoxColumn
                    {
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                        Tag = entity.Id,
                        HeaderText = string.Format("{0}", entity.Text),
                        Name = "colunm" + j,
                        ReadOnly = true,
                    };
                    grdvw.Columns.Add(colSegment);
                    j++;
                }
                else if (_hasMosTemp && i == tempCount - 1)
                {
                    //环境温度
                    entity = LanguagePack.GetLanguageEntityById(135, "环境温度");
                    colSegment = new DataGridViewTextBoxColumn
                    {
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                        Tag = entity.Id,
                        HeaderText = string.Format("{0}", entity.Text),
                        Name = "colunm" + j,
                        ReadOnly = true,
                    };
                    grdvw.Columns.Add(colSegment);
                }
                else
                {
                    entity = LanguagePack.GetLanguageEntityById(123, "温度");
                    colSegment = new DataGridViewTextBoxColumn
                    {
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                        Tag = entity.Id,
                        HeaderText = string.Format("{0}{1}(℃)", entity.Text, (i + 1)),
                        Name = "colunm" + j,
                        ReadOnly = true,
                    };
                    grdvw.Columns.Add(colSegment);
                    j++;
                }

            }
            #endregion
        }
        //添加GridView的行
        private void StorageInfoGirdViewAddRow(StorageRow row)
        {
            // colnum starts at 1 because column 0 holds the row number set just below.
            int colnum = 1;
            int index1 = gridvwStorageInfo.Rows.Add();
            // The row number is 1-based, so the first added row, index 0, shows "1".
            DataGridViewTextBoxCell cl1 = new DataGridViewTextBoxCell
            {
                Value = (index1 + 1) + ""
            };
            gridvwStorageInfo.Rows[index1].Cells[0] = cl1;

            DataGridViewTextBoxCell c = new DataGridViewTextBoxCell();
            // An error row gets only the red "Error data" text after its number. It is always
            // scrolled into view, whatever _isStoreToBottom is.
            if (row.IsError)
            {
                c.Value = "Error data";
                c.Style = new DataGridViewCellStyle
                {
                    ForeColor = Color.Red
                };
                gridvwStorageInfo.Rows[index1].Cells[colnum++] = c;

                gridvwStorageInfo.FirstDisplayedScrollingRowIndex = gridvwStorageInfo.RowCount - 1;
                gridvwStorageInfo.Rows[gridvwStorageInfo.RowCount - 1].Selected = true;
            }
            else
            {
                // The record time comes as six dash-separated fields and is rebuilt as "yyyy-MM-dd
                // HH:mm:ss". Any other shape leaves the cell empty.
                string[] timeParts = row.time.Split('-');
                string timeText = "";
                if (timeParts.Length == 6)
                {
                    // Six fields A-B-C-D-E-F become "A-B-C D:E:F".
                    timeText = timeParts[0] + "-" + timeParts[1] + "-" + timeParts[2] + " " + timeParts[3] + ":" + timeParts[4] + ":" + timeParts[5];
                }
                // ValueType is set to DateTime, but Value and Tag both hold the rebuilt text.
                c.ValueType = typeof (DateTime);
                c.Tag = timeText;
                c.Value = timeText;
                // After the time come current, pack voltage and both capacities, each in
                // thousandths and shown with three decimals, so 12345 becomes "12.345".
                gridvwStorageInfo.Rows[index1].Cells[colnum++] = c;

                //整箱电流
                gridvwStorageInfo.Rows[index1].Cells[colnum++].Value = ((double)row.current/1000).ToString("f3", UiMethod.FormatAsUS);
                //整箱电压
                gridvwStorageInfo.Rows[index1].Cells[colnum++].Value = ((double)row.packVoltage / 1000).ToString("f3", UiMethod.FormatAsUS);
                //剩余容量
                gridvwStorageInfo.Rows[index1].Cells[colnum++].Value = ((double)row.spareCapacity / 1000).ToString("f3", UiMethod.FormatAsUS);
                //满充容量
                gridvwStorageInfo.Rows[index1].Cells[colnum++].Value = ((double)row.fullCapacity / 1000).ToString("f3", UiMethod.FormatAsUS);
                //最大单体电压
                gridvwStorageInfo.Rows[index1].Cells[colnum++].Value = row.maxCell;
                //最小单体电压
                gridvwStorageInfo.Rows[index1].Cells[colnum++].Value = row.minCell;
                // The alarm, protection and fault texts go in as given.
                gridvwStorageInfo.Rows[index1].Cells[colnum++].Value = row.alarm;
                gridvwStorageInfo.Rows[index1].Cells[colnum++].Value = row.protect;
                gridvwStorageInfo.Rows[index1].Cells[colnum++].Value = row.fault;

                // Rows with any alarm, protection or fault text are shown in red only when
                // IsAdminLogin is set.
                if ((!string.IsNullOrEmpty(row.alarm) || !string.IsNullOrEmpty(row.protect) || !string.IsNullOrEmpty(row.fault))&&IsAdminLogin)
                {
                    // The red style applies to the whole row through its DefaultCellStyle.
                    gridvwStorageInfo.Rows[index1].DefaultCellStyle = new DataGridViewCellStyle
                    {
                        ForeColor = Color.Red
                    };
                }
                // Cell voltages go in unscaled under the mV headers.
                foreach (var cell in row.cells)
                {
                    gridvwStorageInfo.Rows[index1].Cells[colnum++].Value = cell;
                }
                // Cell columns are fixed at 16, so a row with fewer cells skips the unused columns
                // and its temperatures still land under the temperature headers.
                if (row.cells.Count < 16)
                    colnum += 16 - row.cells.Count;
                foreach (var temp in row.temps)
                {
                    // Temperatures arrive in tenths of a kelvin with an offset of 2730. For
                    // example, 2980 gives (2980 - 2730) / 10 = 25.0.
                    gridvwStorageInfo.Rows[index1].Cells[colnum++].Value = ((temp - 2730) / 10.0).ToString("f1", UiMethod.FormatAsUS);
                }
                // The grid follows the newest row only when _isStoreToBottom is set.
                if (_isStoreToBottom)
                {
                    gridvwStorageInfo.FirstDisplayedScrollingRowIndex = gridvwStorageInfo.RowCount - 1;
                    gridvwStorageInfo.Rows[gridvwStorageInfo.RowCount - 1].Selected = true;
                }
            }

        }
        #region 历史数据删除
        private void btnStoreDelete_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;
            if (bms_SerialPort.IsOpen)
            {
                // The confirmation dialog is modal and is disposed before its answer is checked.
                FrmAsk fm = new FrmAsk { Msg = LanguagePack.GetLanguageText(303, "数据删除后将无法恢复，确定要删除吗？") };
                DialogResult result = fm.ShowDialog(this);
                fm.Dispose();
                // Any answer other than OK leaves the stored records untouched.
                if (result != DialogResult.OK)
                    return;
                // Command 0xB3 is sent with two zero INFO bytes.
                byte[] dataBytes = new byte[2] { 0, 0 };
                FrameInfo fmInfo = new FrameInfo
                {
                    OperationType = OperationType.Write,
                    PurposeType = PurposeType.WriteStore,
                    InfoBytes = dataBytes,
                    Adr = 0X00,
                    Cmd = 0XB3
                };
                Thread thrd1 = new Thread(new ParameterizedThreadStart((obj) =>
                    {
                        // This worker pauses monitoring and sends without showing the waiting box
                        // first.
                        MonitorPause();
                        _result = PortWrite(fmInfo);
                        MonitorContinue();
                        OutPutInfo((sender as Control).Text, _result.OutPutArray);
                        string s = GetResultMsg(_result);
                        if (_result.Result == ZenriRen.EnumObj.RequestResult.Success)
                        {
                            WaitingShowThenClose(ImgType.Ok, LanguagePack.GetLanguageText(379, "删除成功"));
                        }
                        else
                        {
                            WaitingShowThenClose(ImgType.No, s);
                        }
                        // The flag is cleared on both the success and the failure path.
                        _isManualRequesting = false;
                    }));
                _isManualRequesting = true;
                thrd1.Start();
                Thread.Sleep(1);
            }
            else
                WaitingShowThenClose(ImgType.No, LanguagePack.GetLanguageText(30, "请先打开串口"));

        }
        #endregion
        #region //历史数据保存路径
        private void btnStoreSave_Click(object sender, EventArgs e)
        {
            // Export needs at least one column and one row, otherwise there is nothing to write.
            if (gridvwStorageInfo.ColumnCount<1|| gridvwStorageInfo.RowCount<1)
            {
                WaitingShowThenClose(ImgType.No, LanguagePack.GetLanguageText(660, "没有可保存的数据。"), 500);
                return;
            }
            DataToExcel(gridvwStorageInfo, true);
        }
        /// <summary>
        /// datagridview数据导出到Excel
        /// </summary>
        /// <param name="mDataView">DatagridView对象</param>     
        public void DataToExcel(DataGridView mDataView, bool isStorageData = false)
        {
            // For a version label "X-Y-Z", the default name is "Y" followed by the tab text with
            // its spaces and dots removed.
            string[] versionParts = lblVersion.Text.Split('-');
            string saveFileName = "";
            // The default file name uses the part of the version label after the first dash. A
            // label without a dash leaves the name empty.
            if (versionParts.Length > 1)
            {
                saveFileName = versionParts[1].Trim() + tabPage2.Text.Replace(" ", "").Replace(".", "");
            }
            // saveFileDialog 为新建的保存文件的对话框控件
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Title = LanguagePack.GetLanguageText(37, "保存EXECL文件"),
                Filter = String.Format("{0}(*.xls) |*.xls", LanguagePack.GetLanguageText(38, "EXECL文件")),
                FilterIndex = 1,
                FileName = saveFileName
            };

            // Cancelling the dialog ends the export with nothing written.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string FileName = saveFileDialog.FileName;
            // An existing file is deleted before export, so the writer starts from a fresh file.
            // The dialog has already confirmed the overwrite.
            if (File.Exists(FileName))
                File.Delete(FileName);
            // The sheet is named after the file name without folder and without ".xls".
            string sheetName = FileName.Substring(FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1).Replace(".xls", "");

            // The export runs on its own thread, so the UI thread is free once the dialog closes.
            // For a file C:\out\data.xls the sheet name is "data".
            Thread thrd1 = new Thread(new ParameterizedThreadStart((obj) =>
                {
                    // A file that can't be written ends with the failure message, not an
                    // exception that ends the program.
                    try { ExportGridToExcel(mDataView, FileName, sheetName, isStorageData); }
                    catch (Exception ex) { WaitingShowThenClose(ImgType.No, LanguagePack.GetLanguageText(65, "操作失败。") + ex.Message, 1500); }
                }));
            thrd1.Start();

        }
        #endregion

    }
}

/*
 * Holds the main form's shared state and the helpers used by the manual-command, parameter,
 * storage and login code. A manual request runs on a worker thread. It sets _isManualRequesting,
 * pauses monitoring, writes a FrameInfo through PortWrite or ManualSendCmd, and resumes monitoring
 * at the end. AnalysisManual decodes the ASCII reply into UI fields and stores the outcome in
 * _serialPortFrmInfo under CommonMethod.RecStatusLock, and only while that request is still
 * Requesting. Parameter reads collect values in _paramsReadValues, which ShowParamsReadValues
 * copies out and clears in one locked step. Excel exports and the language reload are passed to
 * small task objects that receive this form and are started with Run(null).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using PaceDaL;
using ZenriRen;
using ZenriRen.EnumObj;
using telreZo.Common.Protocol;

namespace telreZo
{
    /// <summary>
    /// 主窗体：字段、委托及各处调用到的辅助方法
    /// </summary>
    public partial class FrmMain : Form
    {
        #region 定时器、内存

        /// <summary>
        /// These are System.Threading timers, not WinForms timers, so their callbacks run on
        /// thread-pool threads rather than on the UI thread.
        /// </summary>
        private System.Threading.Timer _clockTimer;
        private System.Threading.Timer _progressBarTimer;
        private System.Threading.Timer _atuoSendTimer;
        private System.Threading.Timer _analysisTimer;
        private System.Threading.Timer _uiShowTimer;

        /// <summary>
        /// 解析定时器已执行过一次
        /// </summary>
        private bool IsAnalysisTimerRuning = false;

        /// <summary>
        /// 时钟计数，用于定时 ClearMemory
        /// </summary>
        private int _clearMemoryInterval = 0;

        /// <summary>
        /// 最近一次非模态提示框
        /// </summary>
        private Form frmDialog;

        private ToolTip _toolTip1;
        private int _toolTipX;

        /// <summary>
        /// This is the Win32 SetProcessWorkingSetSize from kernel32. A call with -1 for both min
        /// and max trims the process working set.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr h, int min, int max);

        private delegate void SetTextHandler(ImgType icon, string text);
        private delegate void StartOrStopListenCallBack(bool flag);

        #endregion

        #region 串口

        /// <summary>
        /// 当前发送中的请求
        /// </summary>
        private FrameInfo _serialPortFrmInfo = new FrameInfo();
        private int _recErrorCount = 0;
        internal bool IsPortOpen = false;
        private bool IsMonitorPause = false;
        private bool IsConnectTrying = false;
        /// <summary>
        /// 是否记录收发数据（与 chkIsRecSendShow 初始状态一致：不勾选）
        /// </summary>
        private bool IsShowRecSendData = false;

        #endregion

        #region 监控

        /// <summary>
        /// This PackInfo is created once with the form. It holds the data of the current monitor
        /// cycle.
        /// </summary>
        private PackInfo _monitorInfo = new PackInfo();
        private byte _addr;
        private bool _uhaoleng = false;
        private int _errorCount = 0;
        private int _resetTime = 0;
        private bool _isAllPacks = false;
        private int _packCount = 1;
        private int _monitorCount = 0;
        private bool _isMonitorstartAnew = false;
        private int _uiRefreshCount = 0;
        private int _analogCellCount = 0;
        private int _analogTempCount = 0;
        private bool _isDiasplayPackChanging = false;
        private int _uiShowTickCount = 0;
        private bool _isAutoPolling = false;
        private bool IsAutoWriteBmsTime = false;
        private int _bmsWriteTimeNum = 0;

        #endregion

        #region 手动命令

        /// <summary>
        /// The field is volatile because click handlers read it on the UI thread while worker
        /// threads clear it. A handler checks it, sets it before starting its worker, and the
        /// worker clears it at the end, so it covers the whole request.
        /// </summary>
        private volatile bool _isManualRequesting = false;
        /// <summary>
        /// Holds the reply of the last PortWrite made by any manual worker. It is shared by all
        /// handlers, so each worker reads it right after its own write.
        /// </summary>
        private ResponseInfo _result;
        private byte[] _serBuff;
        private int _manualRec;
        private int _controlWaitBaseMs = 0;
        private int _delayRecvTimeMs = 0;
        private bool IsPackSnNoRepeat = false;
        /// <summary>
        /// When set, button48_Click refuses a barcode that the database already holds for the
        /// current version label.
        /// </summary>
        private bool IsBmsNotRepeat = false;
        /// <summary>
        /// When set, setBmsPackSn empties txtPksn, but only after both the write and the database
        /// save succeed.
        /// </summary>
        private bool IsAutoClearInput = false;

        /// <summary>
        /// 手动发送并等待应答，返回是否成功
        /// </summary>
        private bool ManualSendAndReply(FrameInfo fmInfo)
        {
            // Sends without a sender control, unlike RevCmdStart and CalibrationOperation, which
            // pass the clicked button along.
            return ManualSendCmd(null, fmInfo, true);
        }

        /// <summary>
        /// 控制指令：kind 对应 CID2
        /// </summary>
        private void cmdSetMos(byte[] data, int kind, string title, string code, int waitMs, object sender)
        {
            byte cid2;
            // Kinds other than 1, 2, 7 and 11 all map to 0x99. For example, kind 7 sends 0x9C,
            // while kind 0 and kind 3 both send 0x99.
            switch (kind)
            {
                case 1:
                    cid2 = 0x9A;
                    break;
                case 2:
                    cid2 = 0x9B;
                    break;
                case 7:
                    cid2 = 0x9C;
                    break;
                case 11:
                    cid2 = 0xA5;
                    break;
                default:
                    cid2 = 0x99;
                    break;
            }
            ControlerSendCmd(cid2, 0, data);
            // Blocks the calling thread for waitMs after the send. A value of 0 or less skips the
            // wait.
            if (waitMs > 0) Thread.Sleep(waitMs);
        }

        /// <summary>
        /// 校准类命令：发送 fmInfo（点击的按钮作为 sender）
        /// </summary>
        private sealed class CalibrationOperation
        {
            private readonly FrmMain _form;
            private readonly object _sender;
            public FrameInfo fmInfo;

            public CalibrationOperation(object sender)
            {
                _sender = sender;
                Control ctrl = sender as Control;
                // Looks up the owning FrmMain through the clicked control. If sender is not a
                // control, or its form is not a FrmMain, the first open FrmMain is used instead,
                // and _form stays null when none is open.
                _form = (ctrl == null ? null : ctrl.FindForm() as FrmMain) ?? Application.OpenForms.OfType<FrmMain>().FirstOrDefault();
            }

            /// <summary>
            /// The state argument is ignored, so fmInfo must be assigned before this runs on a
            /// thread or pool callback.
            /// </summary>
            public void ThreadDoWork(object state)
            {
                // When no FrmMain was found at construction, nothing is sent.
                if (_form == null) return;
                _form.ManualSendCmd(_sender as Control, fmInfo, true);
            }
        }

        /// <summary>
        /// 恢复默认/读取起始电流等（RevCmd）
        /// </summary>
        private void RevCmdStart(object sender, FrameInfo fmInfo)
        {
            ManualSendCmd(sender as Control, fmInfo, true);
        }

        /// <summary>
        /// 设置起始电流
        /// </summary>
        private void ChangeTransactionStartCurrent(byte[] data)
        {
            // Sends CID2 0xEE with the caller's data and 0 as the second argument. Unlike
            // cmdSetMos, nothing blocks after the send. The matching read reply, 0xED, is decoded
            // in AnalysisManual.
            ControlerSendCmd(0xEE, 0, data);
        }

        /// <summary>
        /// 显示"正在执行中"
        /// </summary>
        public void WaitingShow()
        {
            WaitingShow(ImgType.loading, LanguagePack.GetLanguageText(592, "正在执行中，请稍候..."));
        }

        /// <summary>
        /// 失败提示：应答消息，为空时为"通讯超时"
        /// </summary>
        private string GetResultMsg(ResponseInfo r)
        {
            // A null reply and an empty Msg both give the timeout text, so a failure without a
            // message reads as a timeout.
            return r == null || string.IsNullOrEmpty(r.Msg) ? LanguagePack.GetLanguageText(79, "通讯超时") : r.Msg;
        }

        /// <summary>
        /// 输出应答数据（可为空）
        /// </summary>
        private void OutPutInfo(string title, byte[] data)
        {
            // Writes to debug output only. BitConverter.ToString gives dash-separated hex pairs,
            // so bytes 1, 162 and 255 print as 01-A2-FF.
            if (data == null || data.Length == 0) return;
            System.Diagnostics.Debug.WriteLine(title + ": " + BitConverter.ToString(data));
        }

        /// <summary>
        /// 写入成功后更新界面数据，"97" 为条码
        /// </summary>
        private void SetData(string key, string value)
        {
            // Only key "97" has an effect and every other key is ignored. A null value becomes an
            // empty label after the trim.
            switch (key)
            {
                case "97":
                    UiMethod.SetControlText(lblBarcode, (value ?? "").Trim());
                    break;
            }
        }

        /// <summary>
        /// 启用/禁用点击的控件
        /// </summary>
        private void SetControlEnabledByContainEnabled(object sender, bool enabled)
        {
            // A sender that is not a control, including null, is ignored.
            Control ctrl = sender as Control;
            if (ctrl != null)
            {
                UiMethod.SetControlEnabled(ctrl, enabled);
            }
        }

        /// <summary>
        /// 解析手动命令的应答
        /// </summary>
        private void AnalysisManual(Entity entity)
        {
            // 只处理仍在等待应答的手动请求（同 AnalysisMonitor 的判断），迟到的应答不改结果
            if (entity.OperationType != OperationType.Storage || _serialPortFrmInfo.OperationType != OperationType.Storage
                || _serialPortFrmInfo.ReqestStatus != RequestResult.Requesting) return;
            string msg;
            // Starts as Error, so only a reply with RTN 0 that decodes without throwing ends as
            // Succeed.
            RequestResult status = RequestResult.Error;
            try
            {
                // ChkResponseData decides whether the ASCII frame has the expected form. If it
                // does not, status stays Error with the protocol-mismatch text.
                if (!CommonMethod.ChkResponseData(entity.Data))
                {
                    msg = LanguagePack.GetLanguageText(651.5, "协议不匹配");
                }
                else
                {
                    // 第 7-8 个字符为 RTN，INFO 从第 13 个字符到倒数第 6 个字符
                    byte rtn = Convert.ToByte(System.Text.Encoding.ASCII.GetString(entity.Data, 7, 2), 16);
                    // The message for the return code is kept even on success and goes into
                    // _serialPortFrmInfo.Msg below.
                    msg = GetMsgByRtn(rtn);
                    if (rtn == 0)
                    {
                        // For a 30-byte frame, this takes the 12 hex characters at indexes 13
                        // through 24 and turns them into 6 bytes. An odd character count drops the
                        // last character through the integer division below.
                        string hex = System.Text.Encoding.ASCII.GetString(entity.Data, 13, entity.Data.Length - 18);
                        byte[] d = new byte[hex.Length / 2];
                        for (int i = 0; i < d.Length; i++)
                        {
                            // A non-hex pair throws. The catch below reports that as a protocol
                            // mismatch.
                            d[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
                        }
                        switch (entity.Cmd)
                        {
                            case 0xB1://BMS时间：年-2000、月、日、时、分、秒
                                // A month, day or time out of range makes the DateTime constructor
                                // throw, which ends in the catch as Error.
                                BmsTimeStr = new DateTime(2000 + d[0], d[1], d[2], d[3], d[4], d[5]).ToString("yyyy-MM-dd HH:mm:ss");
                                UiMethod.SetControlText(txtBMStime, BmsTimeStr);
                                break;
                            case 0xA6://容量：剩余、满充、设计，各 BE16，单位 10mAh（同 0xA7）
                                // Each value is a big-endian word times 10. For example, bytes 01
                                // F4 give 500, shown as 5000.
                                UiMethod.SetControlText(textBox71, (((d[0] << 8) | d[1]) * 10).ToString());
                                UiMethod.SetControlText(textBox70, (((d[2] << 8) | d[3]) * 10).ToString());
                                UiMethod.SetControlText(textBox8, (((d[4] << 8) | d[5]) * 10).ToString());
                                break;
                            case 0xED://起始电流 BE16（同 0xEE）
                                // The start current is shown as the raw big-endian value without
                                // scaling.
                                UiMethod.SetComboBoxItem(cmbxStartCurrent, ((d[0] << 8) | d[1]).ToString());
                                break;
                            case (byte)ePro_Cid2.GetIP://IP：[ip1..ip4][端口 BE16]（同 0xF0）
                                UiMethod.SetControlText(txtip1, d[0].ToString());
                                UiMethod.SetControlText(txtip2, d[1].ToString());
                                UiMethod.SetControlText(txtip3, d[2].ToString());
                                UiMethod.SetControlText(txtip4, d[3].ToString());
                                // The port is a big-endian word, so bytes 1F 90 give 8080.
                                UiMethod.SetControlText(txtPort, ((d[4] << 8) | d[5]).ToString());
                                break;
                        }
                        // Succeed is set for every command whose RTN is 0, including commands that
                        // none of the cases above decode.
                        status = RequestResult.Succeed;
                    }
                }
            }
            catch
            {
                // Any exception while decoding, such as a frame too short for the GetString
                // offsets, is reported as a protocol mismatch.
                msg = LanguagePack.GetLanguageText(651.5, "协议不匹配");
                status = RequestResult.Error;
            }
            // Msg and status are written together under the lock shared with the receive path, so
            // code that takes the same lock sees both updated at once.
            lock (CommonMethod.RecStatusLock)
            {
                _serialPortFrmInfo.Msg = msg;
                _serialPortFrmInfo.ReqestStatus = status;
            }
        }

        /// <summary>
        /// 写 Pack SN（线程参数为 FrameInfo）
        /// </summary>
        private void setBmsPackSn(object state)
        {
            // The state must be a FrameInfo. Any other object throws InvalidCastException on this
            // worker thread.
            FrameInfo frmInfo = (FrameInfo)state;
            // On a failed send nothing is saved and the input box keeps its text.
            if (!ManualSendCmd(btnPackSn, frmInfo)) return;
            // 写入成功后记录（去掉空格，与 btnPackSn_Click 的查重相同），供"不重复"检查
            new PaceDbHelper().SaveBmsSn(BmsConstant.MacId, frmInfo.Msg.Replace(" ", ""), UiMethod.GetControlText(lblVersion), BmsOperation.厂内修改, SN_Type.PackSN);
            // The box is cleared only after the save, so after a failure the text stays for a
            // retry.
            if (IsAutoClearInput) UiMethod.SetControlText(txtPksn, "");
        }

        /// <summary>
        /// 读取 IP（线程参数为 FrameInfo）
        /// </summary>
        private void readIPHandle(object state)
        {
            // 应答 [ip1..ip4][端口 高字节在前] 由 AnalysisManual 填入 txtip1..4、txtPort
            ManualSendCmd(btnIPread, (FrameInfo)state);
        }

        /// <summary>
        /// 供 PaceDaL.bms.BmsDevice 使用：经已打开的串口发送一帧，暂停监控并等待应答。
        /// 正在手动请求或读取存储信息时不发送，返回 null
        /// </summary>
        internal ResponseInfo DeviceSendCmd(FrameInfo fmInfo)
        {
            // A null return means busy. A closed port returns an Error reply instead, so callers
            // can tell the two cases apart.
            if (_isManualRequesting || IsStoreReading()) return null;
            if (!bms_SerialPort.IsOpen)
            {
                return new ResponseInfo { Result = RequestResult.Error, Msg = LanguagePack.GetLanguageText(30, "请先打开串口") };
            }
            try
            {
                // The flag is set before monitoring pauses, and finally clears it and resumes
                // monitoring even when PortWrite throws.
                _isManualRequesting = true;
                WaitingShow();
                MonitorPause();
                return PortWrite(fmInfo);
            }
            finally
            {
                _isManualRequesting = false;
                MonitorContinue();
            }
        }

        /// <summary>
        /// 切换语言后的一步（只有 LanguageSet）：同 UpperSettingLoadTask，重新加载设置和所选语言包，
        /// 非管理员登录时重新输入密码以恢复权限。语言只在本机切换，不发往 BMS 板。
        /// </summary>
        private void SendMessage(ePro_Cid2 cid2)
        {
            // Every CID2 other than LanguageSet returns at once.
            if (cid2 != ePro_Cid2.LanguageSet) return;
            // The task gets the current admin flag and the typed admin password, so it can log in
            // again after the reload.
            new UpperSettingLoadTask { oldLogin = IsAdminLogin, pwd = UiMethod.GetControlText(txt_AdminPwd), form = this }.Run(null);
        }

        #endregion

        #region 参数

        private int _paramsTotalCount = 0;
        private int _paramsFinishedCount = 0;
        private bool _isChangeCommitted = false;

        /// <summary>
        /// 批量写参数
        /// </summary>
        private ParamsOperation _paramsOperation
        {
            // Every access builds a new ParamsOperation bound to this form; nothing is cached.
            get { return new ParamsOperation(this); }
        }

        private sealed class ParamsOperation
        {
            private readonly FrmMain _form;

            public ParamsOperation(FrmMain form)
            {
                _form = form;
            }

            public void ThreadDoWork(Queue<FrameInfo> queue)
            {
                _form.ParamsSendCmd(queue);
            }
        }

        /// <summary>
        /// 读取参数后显示到参数界面
        /// </summary>
        private void ShowParamsReadValues(PackInfo packInfo)
        {
            // 值来自 AnalysisParamsRead（_paramsReadValues），显示后清空，下次读取重新收集
            Dictionary<string, double> values;
            // The copy and the clear happen under the same lock that AnalysisParamsRead takes. A
            // reply arriving meanwhile therefore lands either in this batch or in the next one,
            // and is never lost between them.
            lock (_paramsReadValues)
            {
                values = new Dictionary<string, double>(_paramsReadValues);
                _paramsReadValues.Clear();
            }
            foreach (var kv in values)
            {
                // Searches the parameter tab recursively and uses only the first match. Keys with
                // no control there are dropped.
                var finds = tabpgParamsSetting.Controls.Find(kv.Key, true);
                if (finds.Length < 1) continue;
                // CheckBox keys hold 0 or 1, and any nonzero value checks the box. Controls that
                // are neither a CheckBox nor a ComboBox are left unchanged.
                if (finds[0] is CheckBox)
                {
                    UiMethod.SetCheckBoxChecked((CheckBox)finds[0], kv.Value != 0);
                }
                else if (finds[0] is ComboBox)
                {
                    // The value is formatted to the decimal places of its range first. For
                    // example, 3.6 on a 0.01 interval becomes "3.60" and matches a list item.
                    SetParamComboBox((ComboBox)finds[0], FormatParamValue(kv.Key, kv.Value));
                }
            }
        }

        private void CopyPackInfoToUiPackInfo(int packNo, PackInfo packInfo)
        {
            // The pack and its analog and alarm sub-objects each go through ObjectCopy.Copy
            // separately. The result replaces any earlier entry for the same packNo.
            PackInfo pack = (PackInfo)ObjectCopy.Copy(packInfo);
            pack.AnalogPackNinfo = (AnalogInfo)ObjectCopy.Copy(packInfo.AnalogPackNinfo);
            pack.AlarmPackNinfo = (AlarmInfo)ObjectCopy.Copy(packInfo.AlarmPackNinfo);
            lock (UiPacksInfoDic)
            {
                UiPacksInfoDic[packNo] = pack;
            }
        }

        private void ShowUiPackInfo(int packNo)
        {
            ShowMonitorInfoToUi((byte)packNo);
        }

        /// <summary>
        /// 读取失败时按钮标红，否则恢复
        /// </summary>
        private void SetButtonColor(Control btn, bool failed)
        {
            // DodgerBlue is the normal color that a successful read restores.
            UiMethod.SetControlBackColor(btn, failed ? Color.Red : Color.DodgerBlue);
        }

        #endregion

        #region 存储信息

        private int StoredHasReadRowCount = 0;
        /// <summary>
        /// Set while ReadStoredRecord runs. Only the reader that ends without a pending restart
        /// clears it.
        /// </summary>
        private bool _isStoreReading = false;
        /// <summary>
        /// A paused reader blocks on Event_StorageReadPause. It checks the restart flag after each
        /// wait at the top of its loop.
        /// </summary>
        private bool _isStorageReadPause = false;
        private bool _isStorageReadRestart = false;
        private bool _isStoreToBottom = false;

        /// <summary>
        /// DataGridView 导出为 .xls
        /// </summary>
        public void ExportGridToExcel(DataGridView mDataView, string fileName, string sheetName, bool isStorageData)
        {
            // All options are handed to the task object, which does the export when Run is called.
            // DataToExcel calls this from a worker thread.
            new GridExcelExportTask { mDataView = mDataView, FileName = fileName, sheetName = sheetName, isStorageData = isStorageData, form = this }.Run(null);
        }

        #endregion

        #region 数据表

        private bool _isAutoSave = false;
        private int _totalRecordRowCount = 0;
        private bool _isReSaveRealTable = false;
        private bool _isRealDataSaving = false;

        /// <summary>
        /// 界面实时数据（gridvwRealData）写成 .xls：标题行及带颜色标记的数据行（ExcelExport.ExportToExcel 用）
        /// </summary>
        internal void RealDataToExcel(string fileName)
        {
            new RealDataExcelExportTask { FileName = fileName, form = this }.Run(null);
        }
        private bool _isRealDataToBottom = false;

        #endregion

        #region 登录

        /// <summary>
        /// IsLogin also decides whether the storage delete button can be enabled. IsAdminLogin
        /// decides whether stored rows with alarm, protection or fault text are shown in red.
        /// </summary>
        private bool IsLogin = false;
        private bool IsAdminLogin = false;
        private bool IsTemPwd = false;
        private int TemPwdTimeLeng = 0;

        #endregion
    }
}

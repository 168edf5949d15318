/*
 * Sets up the main window when it loads, fills the parameter combo boxes from stored settings, and
 * wraps opening and closing of the serial port. FrmMain_Load first prepares the waiting panel, the
 * upper-computer settings and the control defaults on the UI thread. It then hands work to two
 * background threads: a high-priority thread loads the parameter page, shows and raises the
 * window, lists the ports and may auto-connect, while a pool thread prepares the key, picture,
 * user list and LoadParams. Many helpers check InvokeRequired and re-invoke themselves on the UI
 * thread, so these worker threads can call them. The finally block of the load starts the timers;
 * ClockTimerCall then re-arms itself once a second, counting a temporary-password timeout and
 * periodic memory trimming while monitoring is on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ZenriRen;
using EnumObj = ZenriRen.EnumObj;
using telreZo.Properties;
using Encoding = System.Text.Encoding;

namespace telreZo
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// ClearMemory uses this delegate to marshal itself onto the UI thread when a timer thread
        /// calls it.
        /// </summary>
        public delegate void ClearMemoryCallBack();

        public LogHelper _log = new LogHelper();

        private string _commStatusMsg = "";
        /// <summary>
        /// ClockTimerCall reads this flag: the memory-trim counter only advances while it is true
        /// and is reset to zero otherwise.
        /// </summary>
        public bool HasMonitorStart = false;
        public readonly Queue<Entity> _manualRecEntityQue = new Queue<Entity>();
        public readonly Queue<Entity> _storageRecEntityQue = new Queue<Entity>();
        public readonly Queue<Entity> _monitorRecEntityQue = new Queue<Entity>();
        /// <summary>
        /// Created signalled, so any wait on it passes at once until something resets it.
        /// </summary>
        public ManualResetEvent MonitorPause_Event = new ManualResetEvent(true);


        public byte[] _surplusByte = new byte[1024];
        private int _baudrate = 9600;
        /// <summary>
        /// FrmMain_Load's pool thread replaces this value once with the Base64 of its
        /// Encoding.Default bytes, so any code reading it after that thread has run sees the
        /// encoded form.
        /// </summary>
        public string _encryptKey = "YOUR_KEY";
        private int kdsaj = -2;
        private bool _hasMosTemp = true;

        private bool _isEnable = true;
        /// <summary>
        /// LoadParams fills this with every parameter whose ParamType is 1, keyed by ParamName.
        /// </summary>
        private Dictionary<string, ParamSetting> _configParams = new Dictionary<string, ParamSetting>(); //配置项目集合，用字典保存方便取值
        /// <summary>
        /// LoadParams fills this with every parameter whose ParamType is 0, keyed by ParamName; the
        /// same rows also build the combo box item lists.
        /// </summary>
        private Dictionary<string, ParamSetting> _paramsRange = new Dictionary<string, ParamSetting>(); //个参数的上下限
        private string _bootPath = "";
        private int _shownPackSnLength = 20;

        private Queue<Dictionary<double, string>> _realRowsToGridQue =
            new Queue<Dictionary<double, string>>();

        private Queue<Dictionary<double, string>> _realRowsToDataBaseQue =
            new Queue<Dictionary<double, string>>();

       public Queue<RecOrSend> RecAndSendQue = new Queue<RecOrSend>();
        private bool IsClearRealTb = false;

        #region RealDataGvw外观参数设置
        /// <summary>
        /// 单元格显示内容的字体
        /// </summary>
        private readonly Font _gridContentFont = new Font("宋体", 11, FontStyle.Regular);
        // ForeColor is given because Mono draws the rows' text in this grid-wide row style's
        // colour, and an empty colour leaves the text invisible.
        DataGridViewCellStyle _realDataGvwContentCellStyle = new DataGridViewCellStyle() { Font = new Font("宋体", 11, FontStyle.Regular), ForeColor = Color.Black, Tag = "Regular" };
        /// <summary>
        /// 当前表格显示粗体字体
        /// </summary>
        private readonly Font _gridBoldFont = new Font("宋体", 11, FontStyle.Bold);
        /// <summary>
        /// The Tag holds the colour's name as text, which lets a cell's style be told apart by its
        /// tag.
        /// </summary>
        DataGridViewCellStyle _gridvwCellStyle_red = new DataGridViewCellStyle() { ForeColor = Color.Red, Tag = Color.Red.ToString() };

        #endregion

        /// <summary>
        /// Sixteen entries keyed 1 to 16 exist from construction, so look-ups by pack number in
        /// that range find an object without adding one first.
        /// </summary>
        private Dictionary<int, PackInfo> UiPacksInfoDic = new Dictionary<int, PackInfo>()
        {
            {1, new PackInfo()},
            {2, new PackInfo()},
            {3, new PackInfo()},
            {4, new PackInfo()},
            {5, new PackInfo()},
            {6, new PackInfo()},
            {7, new PackInfo()},
            {8, new PackInfo()},
            {9, new PackInfo()},
            {10, new PackInfo()},
            {11, new PackInfo()},
            {12, new PackInfo()},
            {13, new PackInfo()},
            {14, new PackInfo()},
            {15, new PackInfo()},
            {16, new PackInfo()}
        };
        byte _monitoringPack = 1;
        byte _displayPackNo = 1;
        private string BmsTimeStr = "";

        private Dictionary<int, PackInfo> PacksInfoDic = new Dictionary<int, PackInfo>();
        private bool _isFirstMaxValOfCycle = true;
        public delegate void WinShowCallback();
        private bool _uiEnable = true;
        /// <summary>
        /// Maps positions 1 to 4 to command bytes.
        /// </summary>
        private readonly Dictionary<int, byte> _monitorCmdList = new Dictionary<int, byte>()
        {
            {1, 0xC1},
            {2, 0xC2},
            {3, 0x42},
            {4, 0x44}
        };
        private int _packSnLength = 20;
        /// <summary>
        /// Created signalled, so waits on it pass until it is reset.
        /// </summary>
        public ManualResetEvent Event_StorageReadPause = new ManualResetEvent(true);
        /// <summary>
        /// The table name is taken from the time the form object is created, to the second.
        /// </summary>
        private string _autoSaveTableName = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        private int _autoSaveTableIndex = 2;
        private int _intervalFromChecked = 1000;
        private UpperSetting CurrentSetting = new UpperSetting();
        private bool IsSettingSaving = false;
        private string _portName = "";
        private bool IsShowMonitor = true;
        private bool isStoreExpand = true;
        private IContainer components = null;

        /// <summary>
        /// Runs on each tick of the clock timer and re-arms it in finally with a 1000 ms due time
        /// and no period, so each next tick starts one second after this one ends, even after an
        /// exception, and two ticks never overlap.
        /// </summary>
        private void ClockTimerCall(object obj)
        {
            try
            {
                if (IsTemPwd)
                {
                    // One tick is about a second, so the temporary password is cleared from its
                    // box after about 180 seconds.
                    TemPwdTimeLeng++;
                    if (TemPwdTimeLeng >= 180)
                    {
                        IsTemPwd = false;
                        UiMethod.SetControlText(txt_AdminPwd, "");
                    }
                }
              
                UiMethod.SetControlText(timeLabel, DateTime.Now.ToString("HH:mm:ss\r\nyyyy/MM/dd"));

                if (HasMonitorStart)
                {
                    // The counter goes 1, 2 … 6; on the sixth tick it passes 5, so memory is
                    // trimmed about every six seconds while monitoring runs.
                    _clearMemoryInterval += 1;

                    if (_clearMemoryInterval > 5)
                    {
                        ClearMemory();
                        _clearMemoryInterval = 0;
                    }
                }
                else
                {
                    _clearMemoryInterval = 0;
                }
            }
            catch
            {
                // ignored
            }
            finally
            {
                _clockTimer.Change(1000, Timeout.Infinite);
            }
        }


        /// <summary>
        /// Callable from any thread: off the UI thread it runs itself there through a blocking
        /// Invoke. It forces a full collection, waits for finalizers, and on Windows NT calls
        /// SetProcessWorkingSetSize with -1 for both sizes, which asks Windows to trim the process
        /// working set. Exceptions are swallowed so a timer tick is never broken by it.
        /// </summary>
        public void ClearMemory()
        {
            try
            {
                if (InvokeRequired)
                {
                    ClearMemoryCallBack call = ClearMemory;
                    Invoke(call);
                }
                else
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                    {
                        SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        public FrmMain()
        {
            InitializeComponent();
            // With OwnerDrawFixed the tab headers are drawn only by the DrawItem handler that
            // FrmMain_Load attaches.
            tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        #region 加载

        /// <summary>
        /// The first three calls run in order on the UI thread before any worker starts, so the
        /// waiting panel, settings and control defaults exist before the threads below use them.
        /// </summary>
        void FrmMain_Load(object sender, EventArgs e)
        {
            WaitFormInit();
            LoadUpperSetting();
            UIinit();

            try
            {
                // This thread does the slower start-up work at highest priority while the load
                // handler returns.
                Thread mythread = new Thread(x =>
                {
                    LoadParamsSettingPage();

                    WinShow();

                    // The form is made topmost, activated and then made non-topmost again, pumping
                    // messages between steps, so the window comes to the front without staying
                    // pinned above other windows.
                    UiMethod.StartActionType = EnumObj.StartingActionType.ChangeVisible;
                    UiMethod.FrmTop(this, true);
                    Application.DoEvents();
                    UiMethod.FrmActivate(this);
                    Application.DoEvents();
                    UiMethod.FrmTop(this, false);
                    ShowPortNameList();
                    // Auto-connect only runs when the stored setting is above zero, after a 50 ms
                    // pause and after the port list has been filled.
                    if (CurrentSetting.IsAutoConnected > 0)
                    {
                        Thread.Sleep(50);
                        TryConnected();
                    }
                }) { Priority = ThreadPriority.Highest };
                mythread.Start();

                // Runs on a pool thread alongside the high-priority thread, so its steps and
                // LoadParams may finish before or after the window is shown.
                ThreadPool.QueueUserWorkItem(x =>
                {
                    Thread.Sleep(50);
                    var bytes = Encoding.Default.GetBytes(_encryptKey);
                    _encryptKey = Convert.ToBase64String(bytes, 0, bytes.Length);
                    // BaseDirectory ends with a separator, so the relative config path can be
                    // appended directly.
                    _bootPath = AppDomain.CurrentDomain.BaseDirectory;
                    var bookPath = _bootPath + @"Config/Image/book.jpg";
                    // A missing or unreadable picture is logged and skipped: Image.FromFile would
                    // throw on this pool thread and end the process before LoadUserInfoList and LoadParams.
                    try { UiMethod.SetPcitureBoxImg(picBook, Image.FromFile(bookPath)); }
                    catch (Exception ex) { _log.WriteErrorLog(ex.Message, ex); }
                    UiMethod.LoadUserInfoList();
                    LoadParams();
                });


                // Activate is called right after the threads start, without waiting for them.
                Activate();
            }
            catch (Exception ex)
            {
                _log.WriteErrorLog(ex.Message, ex);
            }
            finally
            {
                // Placed in finally so the analysis, clock, UI, monitor and progress-bar timers
                // start even if starting the threads threw.
                AnalysisTimerStart();
                StartClock();
                UiShowTimerStart();
                MonitorTimerStart();
                StartProgressBarTimer();

                // Attached last; until now the owner-drawn tab headers have no drawing handler.
                tabControl1.DrawItem += new DrawItemEventHandler(tabControl1_DrawItem); 
                
            }

        }
        #endregion

        /// <summary>
        /// Off the UI thread it re-invokes itself synchronously. Otherwise it sets the window's
        /// opacity to full, pumps messages so it repaints, then empties and focuses the admin
        /// password box.
        /// </summary>
        public void WinShow()
        {
            if (InvokeRequired)
            {
                WinShowCallback call = WinShow;
                Invoke(call);
            }
            else
            {
                Opacity = 1d;
                Application.DoEvents();
                txt_AdminPwd.Text = "";
                txt_AdminPwd.Focus();
            }
        }

        /// <summary>
        /// Blocks the calling thread for waitTime milliseconds before re-enabling the buttons and
        /// hiding the waiting panel; called on the UI thread it freezes the window for that time.
        /// Resetting _isEnable lets the next WaitingShow disable the buttons again.
        /// </summary>
        public void WaitingClose(int waitTime = 500)
        {
            Thread.Sleep(waitTime);
            SetButtunsEnable(true);
            UiMethod.SetControlVisible(tableLayoutPanel31, false);
            _isEnable = true;
        }

        public void WaitingShowThenClose(EnumObj.ImgType icon, string msg, int waitTime = 500)
        {
            WaitingShow(icon, msg);
            // Pumps messages so the panel is painted before WaitingClose's sleep blocks.
            System.Windows.Forms.Application.DoEvents();
            WaitingClose(waitTime);
        }

        /// <summary>
        /// Shows the waiting panel with a message and icon; off the UI thread it re-invokes itself.
        /// The _isEnable flag makes the buttons be disabled only once between two WaitingClose
        /// calls.
        /// </summary>
        public void WaitingShow(EnumObj.ImgType icon, string text)
        {
            if (InvokeRequired)
            {
                SetTextHandler call = WaitingShow;
                Invoke(call, icon, text);
            }
            else
            {
                if (_isEnable == true)
                {
                    SetButtunsEnable(false);
                    _isEnable = false;
                }

                // The label is written only when the text differs, which avoids a needless repaint
                // on repeated calls.
                if (lblMsgContent.Text != text)

                    lblMsgContent.Text = text;

                // Appending an empty string turns a null Tag into an empty string so the
                // comparison is safe. The picture and colour change only when the icon differs
                // from the current tag; ImgType.none keeps the current icon.
                if (icon != EnumObj.ImgType.none && pcIcon.Tag + "" != icon.ToString())
                {
                    tableLayoutPanel31.Tag = icon.ToString();
                    pcIcon.Tag = icon.ToString();
                    switch (icon)
                    {
                        case EnumObj.ImgType.loading:
                            pcIcon.Image = Resources.loading;
                            tableLayoutPanel31.BackColor = SystemColors.ActiveCaption;
                            break;
                        case EnumObj.ImgType.ok:
                            tableLayoutPanel31.BackColor = Color.LimeGreen;
                            pcIcon.Image = Resources.ok;
                            break;
                        case EnumObj.ImgType.warning:
                            tableLayoutPanel31.BackColor = Color.OrangeRed;
                            pcIcon.Image = Resources.warning;
                            break;
                    }
                }

                if (!tableLayoutPanel31.Visible) tableLayoutPanel31.Visible = true;
            }
        }

        /// <summary>
        /// Each name is searched recursively under tableLayoutPanelOut; names with no match are
        /// skipped, and only the first match is changed.
        /// </summary>
        private void SetButtunsEnable(bool isEnable)
        {
            List<string> childNames = new List<string>() { "picLanguage", "tableLayoutPanel4", "tableLayoutPanel6", "tableLayoutPanel10", "tableLayoutPanel9", "tableLayoutPanel30", "tableLayoutPanelParamAll", "groupBox34", "tbpnlParamsAll", "tbpnlSysSetting" };

            foreach (string childName in childNames)
            {
                var matches = tableLayoutPanelOut.Controls.Find(childName, true);
                if (matches.Length > 0)
                {
                    UiMethod.SetControlEnabled(matches[0], isEnable);
                }
            }

        }

        /// <summary>
        /// Centres the 530 by 99 waiting panel on the form. For example, a 1010 by 788 form gives
        /// left (1010 - 10 - 530) * 0.5 = 235 and top (788 - 188 - 99) * 0.5 = 250.5, which the int
        /// cast turns into 250.
        /// </summary>
        private void WaitFormInit()
        {
            Controls.Add(tableLayoutPanel31);
            tableLayoutPanel31.Size = new Size(530, 99);

            var cLeft = (int)((Width - 10 - tableLayoutPanel31.Width) * 0.5);
            var cTop = (int)((Height - 188 - tableLayoutPanel31.Height) * 0.5);
            tableLayoutPanel31.Location = new Point(cLeft, cTop);

            tableLayoutPanel31.BringToFront();
        }

        #region 加载系统参数

        /// <summary>
        /// Reads all parameters once and splits them by ParamType. Each range row is matched by
        /// name to a ComboBox on the parameters page, or failing that on the system settings page,
        /// and that box gets the generated value list. Any exception is logged and ends the whole
        /// load at that point.
        /// </summary>
        public void LoadParams()
        {
            try
            {
                PaceDaL.ParamSettingDal dal = new PaceDaL.ParamSettingDal();
                var paramList = dal.GetParams();
              

                var rang = paramList.FindAll(p => p.ParamType == 0);
                var config = paramList.FindAll(p => p.ParamType == 1);
                ParamSetting para;
                foreach (var param in config)
                {
                    para = param;
                    // Dictionary.Add throws on a repeated name, and the catch below then logs it
                    // and stops loading every parameter after it.
                    _configParams.Add(para.ParamName, para);
                }

                foreach (var param in rang)
                {
                    para = param;
                    _paramsRange.Add(para.ParamName, para);
                    var controls = tbpnlParamsAll.Controls.Find(para.ParamName, true);
                    if (controls.Length < 1) controls = tbpnlSysSetting.Controls.Find(para.ParamName, true);
                    // A range row with no control of that name, or whose control is not a
                    // ComboBox, is stored in _paramsRange but fills no list.
                    if (controls.Length < 1) continue;
                    var control = controls[0];
                    if (!(control is ComboBox)) continue;
                    var cmbParameter = control as ComboBox;
                    var decimalCount = 0;
                    // The number of decimals shown follows the digits after the dot in the
                    // interval text, for example 0.05 gives "f2" and 1 gives "f0"; the text is in
                    // the US culture, whose decimal separator is the dot.
                    var dotIndex = para.Interval.ToString(UiMethod.FormatAsUS).IndexOf('.');
                    if (dotIndex > 0)
                    {
                        decimalCount = para.Interval.ToString(UiMethod.FormatAsUS).Length - dotIndex - 1;
                    }

                    var paramItems = new List<string>();
                    // Items run from Min to Max in Interval steps; with Min 2.5, Max 3.0 and
                    // Interval 0.1 the list is 2.5, 2.6 ... 3.0. The steps are added as decimals, so
                    // no rounding leaves out Max. A zero or negative interval would never end this loop.
                    for (decimal i = (decimal)para.Min; i <= (decimal)para.Max; i += (decimal)para.Interval)
                    {
                        paramItems.Add(i.ToString(string.Format("f{0}", decimalCount), UiMethod.FormatAsUS));
                    }

                    // The change handlers are detached while items are added and the selection is
                    // reset, so filling the list does not trigger a parameter change;
                    // cmbxStartCurrent keeps its handlers attached throughout.
                    if (cmbParameter.Name != "cmbxStartCurrent")
                    {
                        cmbParameter.TextChanged -= parameterCmbx_TextChanged;
                        cmbParameter.SelectionChangeCommitted -= parameterCmbx_SelectionChangeCommitted;
                    }                    
                  
                    UiMethod.ComboxItemAddRange(cmbParameter, paramItems.ToArray());
                    // Index -1 leaves no item selected, so the box starts empty until a value is
                    // read or chosen.
                    UiMethod.SetComboxSelected(cmbParameter, -1);
                    if (cmbParameter.Name != "cmbxStartCurrent")
                    {
                        cmbParameter.TextChanged += parameterCmbx_TextChanged;
                        cmbParameter.SelectionChangeCommitted += parameterCmbx_SelectionChangeCommitted;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.WriteErrorLog(ex.Message, ex);
            }
        }

       
        #endregion

        /// <summary>
        /// Fills the version-history and usage-guide text boxes with fixed text; the first line
        /// includes the form's caption.
        /// </summary>
        private void ShowHistoryVerInfo()
        {
            StringBuilder rtn = new StringBuilder("当前版本为：" + Text + "\r\n");
            rtn.Append("适用于一般的232通讯协议，升级内容有：\r\n");
            rtn.Append("(1)首页添加“尝试连接”按钮；\r\n");
            rtn.Append("(2)去掉旧版本中的“启动就立即自动搜索串口”和“有USB插入就自动搜索”的功能，改成人为“点击尝试连接”按钮才进行搜索；\r\n");
            rtn.Append("(3)添加功能“当用错上位机无法进行数据解析时，首页底部的进度条显示‘解析出错’文字进行提示”；\r\n");
            rtn.Append("(4)【并机监控】页面 添加“选择最后一行”复选框，勾选后界面强制定位到最后一行，以便查看数据刷新情况；\r\n");
            rtn.Append("(5)【并机监控】页面 添加“显示实时数据所保存到的表名”，添加“删除”按钮可删除正在保存的实时数据，删除后会重新建表保存新数据；\r\n");
            rtn.Append("(6)【并机监控】页面 实时数据保存限制每张表最多保存15万条数据，超过则自动另建新表保存；\r\n");
            rtn.Append("(7)【存储信息】页面 “删除记录”按钮添加删除提示；\r\n");
            rtn.Append("(8)【存储信息】页面 “读取记录”时，下方进行“正在读取中...”的动态文字提示；\r\n");
            rtn.Append("(9)【存储信息】页面 添加“选择最后一行”复选框，勾选后界面强制定位到最后一行，以便查看数据刷新情况；\r\n");
            rtn.Append("(10)【参数设置】页面 添加功能“双击某一项的文字时，弹出修改窗口，可修改该项的范围”(需要输入管理员密码)；\r\n");
            rtn.Append("(11)添加【CMD DATA】页面，用于显示上位机的发送和接到的指令数据；\r\n");
            rtn.Append("(12)中文版添加【说明】页面，放置版本说明和使用说明；\r\n");
            rtn.Append("\r\n\r\n\r\n");
            rtn.Append("停止使用以下旧版本:\r\n");
            rtn.Append("1、PbmsTools V2.2及以前版本\r\n");
            rtn.Append("2、PbmsTools V2.3\r\n");
            rtn.Append("3、PbmsTools V2.4\r\n");
            rtn.Append("4、PbmsTools V2.4 试用\r\n");
            rtn.Append("5、PbmsTools V2.4 维修用\r\n");
            txtHistoryVer.Text = rtn.ToString();
            StringBuilder dealGuid = new StringBuilder("连接通讯：\r\n");
            dealGuid.Append("1、请确保板子具有RS232协议通讯功能、使用的是USB⇄RS232通讯线、通讯线驱动已经安装，如果未安装请按使用说明书安装。\r\n");
            dealGuid.Append("2、通讯线水晶头插入BMS板子RS232通讯口，USB口插入电脑，确保板子上电工作，启动上位机，点击首页右上方“尝试连接”进行连接即可。\r\n");
            dealGuid.Append("3、如果界面底部的进度条处显示“解析错误”则说明BMS板所用的协议与上位机的协议不匹配，即用错了上位机。\r\n");
            dealGuid.Append("关于“轮播”功能：\r\n");
            dealGuid.Append("1、该功能只有“Pack”选择的是FF时才有，功能为界面自动轮流显示各个PACK的实时数据；\r\n");
            dealGuid.Append("2、当选择FF时，会出现“轮播”复选框，勾选使用轮播功能。轮播从1开始，轮播个数为PACK数量，只轮播存在的PACK ； \r\n");
            dealGuid.Append("3、当选择FF时，可以点击左侧某个PACK序号来固定查看该PACK的数据，界面只刷新该PACK，轮播功停止；  \r\n");
            dealGuid.Append("4、当选择的是非FF时，界面只请求和刷新当前所选择的PACK，左侧PACK序号不能再自由点击查看  \r\n");
            txtGuid.Text = dealGuid.ToString();
        }




        #region 界面外观设置
        /// <summary>
        /// 界面外观初始化
        /// </summary>
        private void UIinit()
        {
            cmbBaudRate.SelectedIndex = 3;


            // SelectedItem only takes effect when the list holds an item equal to the string "20";
            // otherwise nothing is selected.
            cmbxBarcode.SelectedItem = "20";
            cmbxPksn.SelectedItem = "20";
            cmbInterval.SelectedIndex = 4;


            pnlAddress.Paint += UiMethod.Panel_Blue;

            tableLayoutPanel7.Paint += UiMethod.Panel_orangeRed;

            cmbInterval.SelectedIndex = 0;
            cmbCurrentPackNo.SelectedIndex = 0;

            // These two tab pages are taken out of the tab control at start-up; the Contains
            // checks make repeated calls harmless.
            if (tabControl1.TabPages.Contains(tbpgUpperSetting)) tabControl1.TabPages.Remove(tbpgUpperSetting);
            if (tabControl1.TabPages.Contains(tbpgCmd)) tabControl1.TabPages.Remove(tbpgCmd);

            // Each box is checked only when its app setting is exactly "1"; a missing key reads as
            // null and leaves it unchecked.
            chkBmsTimeAutoWrite.Checked = ConfigurationManager.AppSettings["AutoWriteTime"] == "1";

            chkAutoClearInput.Checked = ConfigurationManager.AppSettings["ClearInput"] == "1";

            chkIsBmsNotRepeat.Checked = ConfigurationManager.AppSettings["BmsNotRepeat"] == "1";

            chkPackSnNoRepeat.Checked = ConfigurationManager.AppSettings["PkSnNoRepeat"] == "1";

            chkRealDataToBottom.Checked = true;
            panel18.Paint += UiMethod.Panel_Paint;

            rdStoreNone.Checked = true;

            tbpnlBMStime.Paint += UiMethod.Panel_Paint;
            pnlStoreRowSelectedSet.Paint += UiMethod.Panel_Paint;

            tabpgParamsSetting.Paint += UiMethod.Panel_Paint;
            tableLayoutPanel19.Paint += UiMethod.Panel_Paint;
            tableLayoutPanel20.Paint += UiMethod.Panel_Paint;
            tableLayoutPanel21.Paint += UiMethod.Panel_Paint;
            tableLayoutPanel22.Paint += UiMethod.Panel_Paint;
            tableLayoutPanel23.Paint += UiMethod.Panel_Paint;
            tableLayoutPanel24.Paint += UiMethod.Panel_Paint;
            tableLayoutPanel25.Paint += UiMethod.Panel_Paint;
            tableLayoutPanel26.Paint += UiMethod.Panel_Paint;
            tableLayoutPanel27.Paint += UiMethod.Panel_Paint;
            tableLayoutPanel28.Paint += UiMethod.Panel_Paint;
            tableLayoutPanel30.Paint += UiMethod.Panel_Paint;
            grdRecAndSend.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle { Font = new Font("微软雅黑", 12f, FontStyle.Bold) };
        }
        #endregion

        /// <summary>
        /// 异常时重新连接
        /// </summary>
        private void OpenWhenError()
        {
            
            try
            {
                // Reopens only when the port is closed, no connection attempt is running and
                // monitoring is on. Errors are swallowed, so a later call simply tries again.
                if (!bms_SerialPort.IsOpen && !IsConnectTrying &&IsMonitoring)  bms_SerialPort.Open();
            }
            catch
            {
                // ignored
            }

        }
        /// <summary>
        /// 启动串口通讯
        /// </summary>
        /// <returns>启用成功返回true，失败返回false</returns>
        private bool SerialPortOpen(ref string msg)
        {
          
            try
            {
                // The port is closed first because SerialPort does not allow its PortName to be
                // changed while it is open. On failure the exception text goes to msg and false is
                // returned.
                SerialPortClose();
                bms_SerialPort.PortName = _portName;
                bms_SerialPort.BaudRate = _baudrate;
                bms_SerialPort.Open();

                return true;
            }
            catch (Exception e)
            {
                msg = e.Message;
                return false;
            }
        }
        /// <summary>
        /// 关闭常用通讯
        /// </summary>
        private void SerialPortClose()
        {
            try
            {
                // Close is only called on an open port, and any error is swallowed so callers can
                // close at any time.
                if (bms_SerialPort.IsOpen) bms_SerialPort.Close();
            }
            catch
            {
                // ignored
            }
        }



        /// <summary>
        /// 取得命令执行后返回的路钠城信息
        /// </summary>
        /// <param name="rtn">返回码</param>
        /// <returns>对应的信息</returns>
        private static string GetMsgByRtn(byte rtn)
        {
           
            // Each listed return code maps to a language-pack text id; 0x07, 0x08 and any code not
            // listed return an empty string.
            var retMsg = "";
            switch (rtn)
            {
                case 0x00:
                    retMsg = LanguagePack.GetLanguageText(99,"完成")
                      ;
                    break;
                case 0x01:
                    retMsg = LanguagePack.GetLanguageText(15,"版本错误");
                       
                    break;
                case 0x02:
                    retMsg = LanguagePack.GetLanguageText(16, "数据信息校验和错误");
                    break;
                case 0x03:
                    retMsg = LanguagePack.GetLanguageText(17, "数据信息校验码错误");
                    break;
                case 0x04:
                    retMsg = LanguagePack.GetLanguageText(18, "命令无效")
                    ;
                    break;
                case 0x05:
                    retMsg = LanguagePack.GetLanguageText(19, "命令格式错误");
                    break;
                case 0x06:
                    retMsg = LanguagePack.GetLanguageText(20,"无效数据")
                       ;
                    break;
                case 0x09:
                    retMsg = LanguagePack.GetLanguageText(21, "写入错误");
                    break;
                case 0x90:
                    retMsg = LanguagePack.GetLanguageText(22, "ADR错误");
                    break;
                case 0x91:
                    retMsg = LanguagePack.GetLanguageText(23,"通信错误")
                     ;
                    break;
                case 0x07:
                    break;
                case 0x08:
                    break;
            }
            return retMsg;
        }


        public delegate void TableLayoutPanelAddChildCallBack(TableLayoutPanel parentControl, Control control, int atColunmIndex, int atRowIndex);
        /// <summary>
        /// Static, so it marshals through the parent panel's own Invoke rather than the form's, and
        /// the child is added on that panel's thread.
        /// </summary>
        private static void TableLayoutPanelAddChild(TableLayoutPanel parentControl, Control control, int atColunmIndex, int atRowIndex)
        {
            if (parentControl.InvokeRequired)
            {
                TableLayoutPanelAddChildCallBack call = TableLayoutPanelAddChild;
                parentControl.Invoke(call, parentControl, control, atColunmIndex, atRowIndex);
            }
            else
            {
                parentControl.Controls.Add(control, atColunmIndex, atRowIndex);
            }
        }

        private delegate void SetBarColorCb(Color color);

        /// <summary>
        /// Setting ChunkColor is marshalled to the progress bar's thread when called from
        /// elsewhere.
        /// </summary>
        private void SetBarColor(Color color)
        {
            if (prBar.InvokeRequired)
            {
                SetBarColorCb call = SetBarColor;
                prBar.Invoke(call, color);
            }
            else
            {
                prBar.ChunkColor = color;
            }
        }

        public delegate void tableLayoutPanelSettingCallBack(int rowHeight, float totalRowCount);

        /// <summary>
        /// Clears all children and removes row styles from the end down to index 2, keeping the
        /// first two; removing from the end keeps the remaining indices valid. The first row then
        /// gets 100 / totalRowCount percent, for example 25 % when totalRowCount is 4.
        /// </summary>
        private void tableLayoutPanelSetting(int rowHeight, float totalRowCount)
        {
            if (tableLayoutPanel2.InvokeRequired)
            {
                tableLayoutPanelSettingCallBack call = tableLayoutPanelSetting;
                tableLayoutPanel2.Invoke(call, rowHeight, totalRowCount);
            }
            else
            {
                tableLayoutPanel2.Controls.Clear();
                for (int i = tableLayoutPanel2.RowCount - 1; i > 1; i--)
                {
                    tableLayoutPanel2.RowStyles.RemoveAt(i);
                }
                tableLayoutPanel2.Height = rowHeight;
                tableLayoutPanel2.RowStyles[0] = new RowStyle(SizeType.Percent, (1F / totalRowCount) * 100);
            }
        }
        public delegate void tableLayoutPanelHeigthAddCallBack(int rowHeight, float eachRowHeightPersent);
        private void tableLayoutPanelHeigthAdd(int rowHeight, float eachRowHeightPersent)
        {
            if (tableLayoutPanel2.InvokeRequired)
            {
                tableLayoutPanelHeigthAddCallBack call = tableLayoutPanelHeigthAdd;
                tableLayoutPanel2.Invoke(call, rowHeight, eachRowHeightPersent);
            }
            else
            {
                // Each call grows the panel by one row height and adds a percentage row, so it is
                // used after tableLayoutPanelSetting has reset the layout.
                tableLayoutPanel2.Height = tableLayoutPanel2.Height + rowHeight;
                tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, eachRowHeightPersent));
            }
        }

        private void SaveAppSetting(string appSettingsKey, string val)
        {
            try
            {
                // Writes to the executable's own config file; any error is logged and the value is
                // not saved.
                var configuration = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                // A key missing from the app settings is added.
                if (configuration.AppSettings.Settings[appSettingsKey] == null) configuration.AppSettings.Settings.Add(appSettingsKey, val);
                else configuration.AppSettings.Settings[appSettingsKey].Value = val;
                // Saving with Modified writes only changed settings.
                configuration.Save(ConfigurationSaveMode.Modified);

                // Refreshing the section makes later ConfigurationManager.AppSettings reads return
                // the new value rather than the cached one.
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch (Exception ex)
            {
                _log.WriteErrorLog(ex.Message, ex);
            }

        }
    }

}

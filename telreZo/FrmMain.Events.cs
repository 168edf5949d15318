/*
 * Event handlers for the main window turn button clicks, checkbox and radio changes, double-clicks
 * and key presses into settings changes, clipboard copies, exports and device requests. Requests
 * to the device are built as FrameInfo objects and sent on new threads, so the UI thread is not
 * blocked while they wait for replies. Shared flags such as _isManualRequesting, IsShowMonitor,
 * _isRealDataSaving and IsSettingSaving are set or read here to coordinate with code running
 * elsewhere in the form. Log messages are pulled from the RecAndSendQue queue and marshalled onto
 * the grid through UpdateGridViewData, which caps the grid at 50 rows.
 */
using PaceDaL;
using ZenriRen;
using ZenriRen.EnumObj;
using telreZo.Common;
using telreZo.Common.Protocol;
using telreZo.Frms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using NPOI.SS.UserModel;


namespace telreZo
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 设置Pack SN
        /// </summary>
        private void btnPackSn_Click(object sender, EventArgs e)
        {
            // A manual request already in progress blocks a new one, so two SN writes cannot
            // overlap.
            if (_isManualRequesting) return;
            string packSN = txtPksn.Text;
            if (packSN == "")
            {
                WaitingShowThenClose(ImgType.informaction, LanguagePack.GetLanguageText(504, "信息不能为空"), 500);
                txtPksn.Focus();
                return;
            }
            // Longer entries are refused, not truncated; txtPackSN_TextChanged also cuts typed
            // text to this length.
            if (packSN.Length > _packSnLength)
            {
                WaitingShowThenClose(ImgType.informaction, string.Format(LanguagePack.GetLanguageText(505.1, "不能超过{0}个字符"), _packSnLength), 1200);
                txtPksn.Focus();
                return;
            }

            // Short entries are padded with trailing spaces to the fixed length. For example, with
            // _packSnLength 10, "AB12" becomes "AB12" plus six spaces, so the device always gets
            // exactly that many characters.
            if (packSN.Length < _packSnLength)
            {
                packSN = packSN.PadRight(_packSnLength, ' ');
            }
            // The duplicate check drops every space, including any inside the entry, so "AB 12"
            // and "AB12" count as the same SN for the current version label.
            if (IsPackSnNoRepeat)
            {
                PaceDbHelper helper = new PaceDbHelper(null);
                string version=lblVersion.Text;
                
                if (helper.IsSnExist(packSN.Replace(" ", ""),version,SN_Type.PackSN))
                {
                    WaitingShowThenClose(ImgType.informaction, LanguagePack.GetLanguageText(669, "条形码已经被使用过。"), 1200);
                    txtPksn.Focus();
                    return;
                }
            }

            // Encoding.ASCII writes '?' for any character outside ASCII, so such characters reach
            // the device as '?'.
            var buffer = Encoding.ASCII.GetBytes(packSN);
            var pi = new FrameInfo();
            pi.OperationType = OperationType.Write;
            pi.PurposeType = PurposeType.Standard;
            pi.InfoBytes = buffer;
            // The frame goes to address 0x00 with the SetSlaveSN command; Msg keeps the padded
            // text alongside the raw bytes.
            pi.Adr = 0x00;
            pi.Cmd = (byte)ePro_Cid2.SetSlaveSN;
            pi.Msg = packSN;
            // setBmsPackSn runs on its own thread with the frame as its argument; the short sleep
            // gives that thread a chance to start before the handler returns.
            var th = new Thread(setBmsPackSn);
            th.Start(pi);
            Thread.Sleep(1);
        }
        /// <summary>
        /// 修改SN
        /// </summary>
        private void txtPackSN_TextChanged(object sender, EventArgs e)
        {
            // Pasted or typed text past the limit is cut back. Setting Text raises this event
            // again, but the second pass sees a valid length and does nothing.
            if (txtPksn.Text.Length > _packSnLength)
            {
                txtPksn.Text = txtPksn.Text.Substring(0, _packSnLength);
                WaitingShowThenClose(ImgType.informaction, string.Format(LanguagePack.GetLanguageText(505.1, "不能超过{0}个字符"), _packSnLength), 1200);
                txtPksn.Focus();
                return;
            }
        }
        /// <summary>
        /// 上位机设置
        /// </summary>
        private void btnUpperSettingSave_Click(object sender, EventArgs e)
        {
            // IsSettingSaving stays true while the settings are built and stored, and it is
            // cleared on each exit path below, including the early return for bad input.
            IsSettingSaving = true;
            var dal = new UpperDal();
            // Checkboxes map to 1 when checked and 0 otherwise, except NeedHandShake, which gets 0
            // when chkHandShake is checked and 1 when it is not.
            var setting = new UpperSetting
                              {
                                  MainFormName = txtUpperName.Text,
                                  ProtocolVer = txtProtocolVer.Text,
                                  UserType = 0,
                                  HasBmsSn = chkShowBmsSN.Checked ? 1 : 0,
                                  HasPackSn = chkShowPackSN.Checked ? 1 : 0,
                                  NeedHandShake = chkHandShake.Checked ? 0 : 1,
                                  IsShowLogo = chkIsShowLogo.Checked ? 1 : 0,
                                  IsAutoConnected = chkAutoConnect.Checked ? 1 : 0,
                                  IsSetDefaultShow = chkParamSettingShow.Checked ? 1 : 0,
                                  IsCurrGroupShow = chkIsCurrGroupShow.Checked ? 1 : 0,
                                  IsVoltGroupShow = chkIsVoltGroupShow.Checked ? 1 : 0,
                                  IsIpShow = chkIP.Checked?1:0 
                              };
            ushort storeMaxCount;
            // An empty or non-numeric entry, a number outside 0..65535 or 0 is rejected: the
            // stored-record range check needs 1..65535.
            if (!ushort.TryParse(txtStoreMaxInput.Text, out storeMaxCount) || storeMaxCount == 0)
            {
                WaitingShowThenClose(ImgType.warning, LanguagePack.GetLanguageText(651.15, "输入有误"), 500);
                IsSettingSaving = false;
                return;
            }
            setting.StoreInfoMaxCount = storeMaxCount;
            // After a successful save the settings are reloaded, _resetTime is set to 3 and
            // IsClearRealTb is raised, with a 200 ms pause before the flag is set.
            if (dal.CommSetting(setting))
            {
                LoadUpperSetting();
                _resetTime = 3;
                Thread.Sleep(200);
                IsClearRealTb = true;
                WaitingShowThenClose(ImgType.ok, LanguagePack.GetLanguageText(59, "操作成功。"), 500);
            }
            else
            {
                WaitingShowThenClose(ImgType.warning, LanguagePack.GetLanguageText(65, "操作失败。"), 500);
            }
            IsSettingSaving = false;
        }
        /// <summary>
        /// 清除管理员密码
        /// </summary>
        private void btnClearPwd_Click(object sender, EventArgs e)
        {
            txt_AdminPwd.Text = "";
            txt_AdminPwd.Focus();
        }
        /// <summary>
        /// 刷新报文列表
        /// </summary>
        private void ShowRecSendData()
        {
            // The count is first checked without the lock as a cheap early exit; a message that
            // arrives just after this check is picked up on the next call.
            if (RecAndSendQue.Count < 1) return;
            if (!_uiEnable) return;
            var messages = new List<RecOrSend>();
            // The count is read under the lock, so only the messages present at that moment are
            // dequeued and the producer cannot change the queue during the loop.
            lock (RecAndSendQue)
            {
                int count = RecAndSendQue.Count;
                for (int i = 0; i < count; i++)
                {
                    messages.Add(RecAndSendQue.Dequeue());
                }
            }
            var rows = new List<DataGridViewRow>();
            foreach (RecOrSend message in messages)
            {
                var row = new DataGridViewRow();
                row.CreateCells(grdRecAndSend);
                row.Cells[0].Value = message.TimeStr;
                // Cid2 and PackIndex are shown as two-digit hex, for example 0x4A.
                row.Cells[1].Value = "0x" + message.Cid2.ToString("X2");
                row.Cells[2].Value = "0x" + message.PackIndex.ToString("X2");
                row.Cells[3].Value = message.Direction;
                row.Cells[4].Value = message.PurposeType.ToString();
                row.Cells[5].Value = message.OperationType;
                row.Cells[6].Value = message.DataHexStr;
                row.Cells[7].Value = message.DataAsciiStr;
                // Each row goes in at index 0, so the batch ends up newest first, matching the
                // grid's own newest-at-top order once InsertRange adds it at the top.
                rows.Insert(0, row);
            }
            UpdateGridViewData(grdRecAndSend, rows.ToArray());
        }
        private delegate void UpdateGridViewDataCallBack(DataGridView gridvw, DataGridViewRow[] rws);

        /// <summary>
        /// The method can be called from any thread. Off the UI thread it calls itself again
        /// through Invoke, so the row changes always run on the grid's own thread.
        /// </summary>
        public static void UpdateGridViewData(DataGridView gridvw, DataGridViewRow[] rws)
        {
            if (gridvw.InvokeRequired)
            {
                var backCall = new UpdateGridViewDataCallBack(UpdateGridViewData);
                gridvw.Invoke(backCall, gridvw, rws);
            }
            else
            {
                gridvw.Rows.InsertRange(0, rws);
                // The grid is capped at 50 rows by removing the oldest rows at the bottom. For
                // example, 48 rows plus a batch of 5 makes 53, then 3 are removed and 50 remain.
                if (gridvw.Rows.Count > 50)
                {
                    for (int i = gridvw.Rows.Count - 50; i > 0; i--)
                    {
                        gridvw.Rows.RemoveAt(gridvw.Rows.Count - 1);
                    }
                }
                // After each update, the grid scrolls to the top and selects the first row, which
                // is the newest message.
                if (gridvw.Rows.Count > 0)
                {
                    gridvw.FirstDisplayedScrollingRowIndex = 0;
                    gridvw.ScrollBars = ScrollBars.Both;
                    gridvw.Rows[0].Selected = true;
                }
            }

        }
        /// <summary>
        /// 是否显示报文
        /// </summary>
        private void chkIsShowRecSend_CheckedChanged(object sender, EventArgs e)
        {
            IsShowRecSendData = chkIsRecSendShow.CheckState == CheckState.Checked;
        }
        /// <summary>
        /// 改个黑白色
        /// </summary>
        private void gridvwRealData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Highlighting works only when IsAdminLogin is set.
            if (!IsAdminLogin) return;
            // Header cells report a negative index and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridViewCell cell = gridvwRealData.Rows[e.RowIndex].Cells[e.ColumnIndex];
            DataGridViewRow row = gridvwRealData.Rows[e.RowIndex];
            // Cell Style.Tag marks the highlight state: null is plain, orange is a cell in a
            // highlighted row, DodgerBlue is a chosen cell and Red is also recognised. Tags are
            // compared as Color.ToString() text.
            if (cell.Style.Tag == null || cell.Style.Tag.ToString() == Color.Orange.ToString())
            {
                int redCount = 0;
                int blueCount = 0;
                foreach (DataGridViewCell gvCell in row.Cells)
                {
                    if (gvCell.Style.Tag != null)
                    {
                        if (gvCell.Style.Tag.ToString() == Color.Red.ToString())
                        {
                            redCount++;
                        }
                        else if (gvCell.Style.Tag.ToString() == Color.DodgerBlue.ToString())
                        {
                            blueCount++;
                        }
                    }
                }
                // The row is turned orange only when it has no red or blue cells yet. Cells that
                // already carry a tag keep their style, so earlier markers survive.
                if (redCount < 1 && blueCount < 1)
                {
                    row.DefaultCellStyle = new DataGridViewCellStyle { ForeColor = Color.Orange, Font = new Font("宋体", 11, FontStyle.Bold), Tag = "Bold" };
                    foreach (DataGridViewCell gvCell in row.Cells)
                    {
                        if (gvCell.Style.Tag != null) continue;
                        gvCell.Style = new DataGridViewCellStyle { Tag = Color.Orange.ToString(), ForeColor = Color.Orange, Font = new Font("宋体", 11, FontStyle.Bold) };
                    }
                }
                // The clicked cell itself always becomes DodgerBlue, whether or not the row was
                // already orange.
                cell.Style = new DataGridViewCellStyle { ForeColor = Color.DodgerBlue, Tag = Color.DodgerBlue.ToString(), Font = new Font("宋体", 11, FontStyle.Bold) };
            }
            else
            {
                // Red cells are left as they are; only blue cells can be cleared here.
                if (cell.Style.Tag.ToString() == Color.Red.ToString()) return;
                cell.Style = new DataGridViewCellStyle { ForeColor = Color.Black, Tag = null, Font = new Font("宋体", 11, FontStyle.Regular) };
                int redCount = 0;
                int blueCount = 0;
                foreach (DataGridViewCell gvCell in row.Cells)
                {
                    if (gvCell.Style.Tag != null)
                    {
                        if (gvCell.Style.Tag.ToString() == Color.Red.ToString())
                        {
                            redCount++;
                        }
                        else if (gvCell.Style.Tag.ToString() == Color.DodgerBlue.ToString())
                        {
                            blueCount++;
                        }
                    }
                }
                // The row stays orange while any red or blue cell remains. When the last blue cell
                // is cleared and no red cell exists, the whole row and every cell go back to black
                // regular text.
                if (redCount > 0) return;
                if (blueCount > 0) return;
                row.DefaultCellStyle = new DataGridViewCellStyle { ForeColor = Color.Black, Font = new Font("宋体", 11, FontStyle.Regular), Tag = "Regular" };
                foreach (DataGridViewCell gvCell in row.Cells)
                {
                    gvCell.Style = new DataGridViewCellStyle { ForeColor = Color.Black, Font = new Font("宋体", 11, FontStyle.Regular), Tag = null };
                }
            }
        }
        /// <summary>
        /// 清除通信报记录
        /// </summary>
        private void btnCmdListClear_Click(object sender, EventArgs e)
        {
            grdRecAndSend.Rows.Clear();
        }
        /// <summary>
        /// 上下文菜单Excel导出
        /// </summary>
        private void tsmiRecord_Click(object sender, EventArgs e)
        {
            // An export runs only when the grid has at least one column and one row.
            if (gridvwRealData.Columns.Count < 1 || gridvwRealData.RowCount < 1)
            {
                WaitingShowThenClose(ImgType.informaction, LanguagePack.GetLanguageText(660, "没有可保存的数据。"), 500);
                Thread.Sleep(1);
                return;
            }
            ExportRealTimeDataToExcel();
        }
        /// <summary>
        /// 导出EXCEL
        /// </summary>
        public void ExportRealTimeDataToExcel()
        {
            // The file name uses the text after the first '-' in the version label. For example,
            // "A-B-C" gives "B"; a label without '-' gives an empty prefix.
            string[] arrSplit = lblVersion.Text.Split('-');
            string fileName = "";
            if (arrSplit.Length > 1)
            {
                fileName = arrSplit[1].Trim();
            }
            var diaSave = new SaveFileDialog
            {
                Title = LanguagePack.GetLanguageText(37, "保存EXECL文件"),
                Filter =
                    string.Format("{0}(*.xls) |*.xls",
                                  LanguagePack.GetLanguageText(38, "EXECL文件")),
                FilterIndex = 1,
                FileName = fileName + " 界面实时数据"
            };
            if (diaSave.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string filePath = diaSave.FileName;
            // An existing file at the chosen path is deleted first, so the export always writes a
            // new file.
            if (File.Exists(filePath)) File.Delete(filePath);
            var th = new Thread(
            (obj) =>
            {
                // The monitor display is switched off during the export and the old value is
                // restored afterwards. _isRealDataSaving is also set for the duration, with a 50
                // ms pause before the export begins.
                bool isShowMonitor = IsShowMonitor;
                IsShowMonitor = false;

                _isRealDataSaving = true;
                Thread.Sleep(50);
                var fileInfo = new FileInfo(filePath);
                // In a Chinese language pack the version label is used as shown; otherwise it is
                // translated using the numeric key stored in lblVersion.Tag.
                string ver = LanguagePack.LanguageName.Contains("中文") ? lblVersion.Text : LanguagePack.GetLanguageText(Convert.ToDouble(lblVersion.Tag), lblVersion.Text, null);
                fileInfo = fileInfo.ExportToExcel(gridvwRealData,
                                                  LanguagePack.GetLanguageText(58, "界面实时数据"),
                                                  LanguagePack.GetLanguageText(663, "界面实时数据"),
                                                  string.Format(LanguagePack.GetLanguageText(661, "{0}   上位机版本：      {1} {2}导出途径：         正常导出"),
                                                                ver, Application.ProductVersion,
                                                                Environment.NewLine),
                                                  null, LanguagePack.GetLanguageText(31, "序号"),
                                                  LanguagePack.GetLanguageText(664.17, "从机地址"),
                                                  LanguagePack.GetLanguageText(664.18, "压缩值") + ':',
                                                  LanguagePack.GetLanguageText(664.19, "校验值") + ':',
                                                  LanguagePack.GetLanguageText(34, "电芯从"),
                                                  LanguagePack.GetLanguageText(35, "号电芯"),
                                                  LanguagePack.GetLanguageText(664.20, "合计"),
                                                  LanguagePack.GetLanguageText(664.21, "总和"),
                                                  LanguagePack.GetLanguageText(664.22, "平均值"),
                                                  LanguagePack.GetLanguageText(664.23, "最高值"),
                                                  LanguagePack.GetLanguageText(25, "最低值"),
                                                  LanguagePack.GetLanguageText(664.26, "压差"),
                                                  LanguagePack.GetLanguageText(664.29, "SN码"),
                                                  LanguagePack.GetLanguageText(32, "电芯需压/N个"),
                                                  LanguagePack.GetLanguageText(33, "温度需压/N个"),
                                                  LanguagePack.GetLanguageText(664.30, "Sense需压/N个"));
                // ExportToExcel returning null is treated as a failure; any other result counts as
                // success.
                if (fileInfo == null)
                {
                    WaitingShowThenClose(ImgType.wrong,
                                         LanguagePack.GetLanguageText(65, "操作失败。"), 500);
                }
                else
                {
                    WaitingShowThenClose(ImgType.ok, LanguagePack.GetLanguageText(59, "操作成功。"), 1200);
                }
                _isRealDataSaving = false;
                IsShowMonitor = isShowMonitor;
                // The progress bar text is reset to match the restored monitor state.
                if (IsShowMonitor) LanguagePack.GetLanguageText(3, "启动监控", prBar);
                else LanguagePack.GetLanguageText(4, "停止监控", prBar);
            });
            th.Start();
        }
        /// <summary>
        /// 复制条码
        /// </summary>
        private void lblBarcode_DoubleClick(object sender, EventArgs e)
        {
            // Labels that are empty or whitespace are not copied. The clipboard is cleared first,
            // and the message joins the caption label with the copied value.
            if (string.IsNullOrEmpty(lblBarcode.Text.Trim())) return;
            Clipboard.Clear();
            Clipboard.SetDataObject(lblBarcode.Text);
            WaitingShowThenClose(ImgType.ok,
                                 lblBarcodelbl.Text + lblBarcode.Text +
                                 (
                                     LanguagePack.LanguageName.Contains("中文")
                                         ? " 复制成功"
                                         : " copied"), 500);
        }
        /// <summary>
        /// 复制上位机版本
        /// </summary>
        private void lblVersion_DoubleClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lblVersion.Text.Trim())) return;
            Clipboard.Clear();
            Clipboard.SetDataObject(lblVersion.Text);
            WaitingShowThenClose(ImgType.ok,
                                 lblVersionlbl.Text + lblVersion.Text +
                                 (
                                     LanguagePack.LanguageName.Contains("中文")
                                         ? " 复制成功"
                                         : " copied"), 500);
        }
        /// <summary>
        /// 复制Pack S/N
        /// </summary>
        private void lblButtomSn_DoubleClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lblButtomSn.Text.Trim())) return;
            Clipboard.Clear();
            Clipboard.SetDataObject(lblButtomSn.Text);
            WaitingShowThenClose(ImgType.ok,
                                 lblMainPackSn.Text + lblButtomSn.Text +
                                 (
                                     LanguagePack.LanguageName.Contains("中文")
                                         ? " 复制成功"
                                         : " copied"), 500);
        }
        /// <summary>
        /// 截屏
        /// </summary>
        private void btnCutImage_Click(object sender, EventArgs e)
        {
            try
            {
                bool isToolStarted = true;
                // An external screenshot tool in Config\Tools is preferred. The built-in capture
                // runs only when that file is missing or fails to start.
                string toolPath = Application.StartupPath + "\\Config\\Tools\\screenShot.exe";
                if (File.Exists(toolPath))
                {
                    try
                    {
                        System.Diagnostics.Process.Start(toolPath);
                    }
                    catch
                    {
                        isToolStarted = false;
                    }
                }
                else
                {
                    isToolStarted = false;
                }
                if (isToolStarted) return;
                // A bitmap already on the clipboard is cleared before the screen is grabbed. Mono
                // returns null for an empty clipboard.
                IDataObject data = Clipboard.GetDataObject();
                if (data != null && data.GetDataPresent(DataFormats.Bitmap))
                {
                    Clipboard.Clear();
                }
                Thread.Sleep(50);
                // Only the first screen is captured, at its full bounds, and the image becomes the
                // background of the Catch form.
                var img = new Bitmap(Screen.AllScreens[0].Bounds.Width, Screen.AllScreens[0].Bounds.Height);
                using (Graphics g = Graphics.FromImage(img))
                    g.CopyFromScreen(new Point(0, 0), new Point(0, 0), new Size(Screen.AllScreens[0].Bounds.Width, Screen.AllScreens[0].Bounds.Height));
                var catchForm = new Catch
                                   {
                                       BackgroundImage = img,
                                       Text = LanguagePack.LanguageName.Contains("中文") ? " 截 图" : " Screenshot",
                                       mainFrm=this
                                   };
                if (catchForm.ShowDialog() == DialogResult.OK)
                {
                    Show();
                }
            }
            catch
            {
                ////ignore
            }
        }
        private void cmbxBarcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int count;
            // string.Concat turns a null selection into "", so a failed parse leaves count at 0,
            // and a MaxLength of 0 lifts the length limit on the text box.
            int.TryParse(string.Concat(cmbxBarcode.SelectedItem), out count);
            txtBarcode.MaxLength = count;
        }

        private void cmbxPksn_SelectedIndexChanged(object sender, EventArgs e)
        {
            int count;
            int.TryParse(string.Concat(cmbxPksn.SelectedItem), out count);
            txtPksn.MaxLength = count;
        }

        private void chkRealDataToBottom_CheckedChanged(object sender, EventArgs e)
        {
            _isRealDataToBottom = chkRealDataToBottom.Checked;
            // Keeping the view at the bottom forces the no-selection mode. In turn, the multi-row,
            // multi-column and cell modes clear this checkbox, so the two settings never stay on
            // together.
            if (_isRealDataToBottom)
            {
                rdNone.Checked = true;
            }
        }

        private void Params_DoubleClick(object sender, EventArgs e)
        {
            // Only an admin can open the parameter dialog; it receives the combo box matched to
            // the label and the label's text.
            if (!IsAdminLogin) return;
            var lbl = sender as Label;
            var listSystemParams = InitSystemParams();
            // The double-clicked label is matched by Name with the labels of InitSystemParams.
            SystemParams target = listSystemParams.Find(
                input => input.Label.Name == lbl.Name);
            var paramSetting = new FrmParamsetting(target.ComboBox, lbl.Text);
            paramSetting.ShowDialog();
        }

        private void chkStoreToBottom_CheckedChanged(object sender, EventArgs e)
        {
            _isStoreToBottom = chkStoreToBottom.Checked;
            if (_isStoreToBottom)
            {
                // For the storage grid, the same rule applies as for the real-time grid: scrolling
                // to the bottom and the multi-select modes exclude each other.
                rdStoreNone.Checked = true;
            }
        }
        /// <summary>
        /// 下载说明书
        /// </summary>
        private void lkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The help document bundled under Config\File is copied to the path the user picks,
            // replacing any file already there; any exception is reported with its message.
            string path = AppDomain.CurrentDomain.BaseDirectory + "Config\\File\\book.doc";
            var diaSave = new SaveFileDialog
            {
                Filter =
                    "Word Files (*.doc)|*.doc",
                RestoreDirectory = true,
                FileName = "PbmsTools V2.5上位机使用说明书"
            };
            DialogResult result = diaSave.ShowDialog();
            try
            {
                if (result != DialogResult.OK) return;
                WaitingShow(ImgType.waiting, "正在下载中，请稍候 ...");
                string filePath = diaSave.FileName;
                if (File.Exists(filePath)) File.Delete(filePath);
                File.Copy(path, filePath);
                WaitingShowThenClose(ImgType.ok, "下载完成", 1200);
            }
            catch (Exception ex)
            {
                WaitingShowThenClose(ImgType.informaction, "下载失败。" + ex.Message, 1500);
            }
        }
        /// <summary>
        /// 清空数据库数据
        /// </summary>
        private void btnDbTbClear_Click(object sender, EventArgs e)
        {
            // An event argument of null marks a call from code, which skips the pop-up messages
            // and only performs the reset.
            if (string.IsNullOrEmpty(lblSaveTbName.Text))
            {
                if (e != null) WaitingShowThenClose(ImgType.informaction, LanguagePack.GetLanguageText(660, "没有可保存的数据。"), 500);
                return;
            }
            // The save-table name is cleared and _isReSaveRealTable is raised before the real-time
            // data is cleared through its own handler, which is called with a null event argument.
            lblSaveTbName.SetControlText("");
            _isReSaveRealTable = true;
            btn_ClearRealTimeData_Click(btn_ClearRealTimeData, null);
            if (e != null) WaitingShowThenClose(ImgType.ok, LanguagePack.GetLanguageText(59, "操作成功"), 500);
        }
        private void btnTryConnect_Click(object sender, EventArgs e)
        {
            // TryConnected runs on a new thread so a slow connection attempt does not block the
            // window.
            var th = new Thread((_) => TryConnected());
            th.Start();
        }

        private void btnDeletetb_all_Click(object sender, EventArgs e)
        {
            
            // Every listed table is queued for deletion except the one auto-save is writing to,
            // which is never removed here.
            var tablesName = new List<string>();
            foreach (object item in lstTableNames.Items)
            {
                if(item.ToString()==_autoSaveTableName) continue;
                tablesName.Add(item.ToString());
            }
            if (tablesName.Count < 1)
            {
                WaitingShowThenClose(ImgType.informaction, LanguagePack.GetLanguageText(303.2,"除当前正在使用的表外，并无可删除的表。"), 1500);
                return;
            }
            var frmAsk = new FrmAsk
                                  {
                                      Msg =
                                          LanguagePack.GetLanguageText(303,
                                                                       "表删除后将无法恢复，确定要删除吗？")
                                  };
            // Nothing is deleted unless the user confirms, since deleted tables cannot be
            // restored.
            if (frmAsk.ShowDialog(this) != DialogResult.OK) return;
            var dal = new PaceDbHelper(null);
            if (dal.DeleteTableName(tablesName))
            {
                if (lstTableNames.Items.Count > 0)
                {
                    lstTableNames.SelectedIndex = 0;
                }
                // After deletion the table list is reloaded on the thread pool instead of on the
                // UI thread.
                ThreadPool.QueueUserWorkItem(state => LoadTableNameList());

                WaitingShowThenClose(ImgType.ok, LanguagePack.GetLanguageText(59, "操作成功。"), 500);
            }
            else
            {
                WaitingShowThenClose(ImgType.informaction, LanguagePack.GetLanguageText(65, "操作失败。"), 500);
            }

        }

        private void chkPolling_CheckedChanged(object sender, EventArgs e)
        {
            _isAutoPolling = chkPolling.Checked;
        }

        /// <summary>
        /// The real-time grid has five selection modes. Single row and none both allow only one
        /// full row to be selected; the multi-row, multi-column and cell modes allow multiple
        /// selection.
        /// </summary>
        private void rdbtnSingleRow_CheckedChanged(object sender, EventArgs e)
        {
            if (rdSingleRow.Checked)
            {
                gridvwRealData.MultiSelect = false;
                gridvwRealData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
        }

        private void rdbtnMultiRow_CheckedChanged(object sender, EventArgs e)
        {
            if (rdMultiRow.Checked)
            {
                chkRealDataToBottom.Checked = false;
                gridvwRealData.MultiSelect = true;
                gridvwRealData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
        }

        private void rdbtnNone_CheckedChanged(object sender, EventArgs e)
        {
            if (rdNone.Checked)
            {
                gridvwRealData.MultiSelect = false;
                gridvwRealData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
        }

        private void rdbtnMultiColumn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdMultiColumn.Checked)
            {
                chkRealDataToBottom.Checked = false;
                gridvwRealData.MultiSelect = true;
                gridvwRealData.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
            }
        }

        private void rdbtnCell_CheckedChanged(object sender, EventArgs e)
        {
            if (rdCell.Checked)
            {
                chkRealDataToBottom.Checked = false;
                gridvwRealData.MultiSelect = true;
                gridvwRealData.SelectionMode = DataGridViewSelectionMode.CellSelect;
            }
        }
        /// <summary>
        /// 选择的端口
        /// </summary>
        private void cmbPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection gives an empty port name through string.Concat.
            _portName = string.Concat(cmbPort.SelectedItem);
        }
        /// <summary>
        /// 单行选择模式
        /// </summary>
        private void rdStoreSingleRow_CheckedChanged(object sender, EventArgs e)
        {
            if (rdStoreSingleRow.Checked)
            {
                gridvwStorageInfo.MultiSelect = false;
                gridvwStorageInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
        }
        /// <summary>
        /// 多行选择模式
        /// </summary>
        private void rdStoreMultiRow_CheckedChanged(object sender, EventArgs e)
        {
            if (rdStoreMultiRow.Checked)
            {
                chkStoreToBottom.Checked = false;
                gridvwStorageInfo.MultiSelect = true;
                gridvwStorageInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
        }

        private void rdStoreMultiColumn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdStoreMultiColumn.Checked)
            {
                chkStoreToBottom.Checked = false;
                gridvwStorageInfo.MultiSelect = true;
                gridvwStorageInfo.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
            }
        }

        private void rdStoreCell_CheckedChanged(object sender, EventArgs e)
        {
            if (rdStoreCell.Checked)
            {
                chkStoreToBottom.Checked = false;
                gridvwStorageInfo.MultiSelect = true;
                gridvwStorageInfo.SelectionMode = DataGridViewSelectionMode.CellSelect;
            }
        }
        /// <summary>
        /// 无选择模式
        /// </summary>
        private void rdStoreNone_CheckedChanged(object sender, EventArgs e)
        {
            if (rdStoreNone.Checked)
            {
                gridvwStorageInfo.MultiSelect = false;
                gridvwStorageInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }

        }
        /// <summary>
        /// 实时表界面数据复制
        /// </summary>
        private void gridvwRealData_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies the selected cells as text. Any exception while building or setting
            // that text, for example when no cells are selected, shows the failure message.
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                try
                {
                    Clipboard.Clear();
                    Clipboard.SetText(gridvwRealData.GetClipboardContent().GetData(DataFormats.Text).ToString());
                    WaitingShowThenClose(ImgType.ok, LanguagePack.GetLanguageText(651.2, "复制成功。"), 500);
                }
                catch
                {
                    WaitingShowThenClose(ImgType.informaction, LanguagePack.GetLanguageText(651.3, "复制失败。"), 1500);
                }
            }
        }
        /// <summary>
        /// 参数设置表界面数据复制
        /// </summary>
        private void gridvwStorageInfo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                try
                {
                    Clipboard.Clear();
                    Clipboard.SetText(gridvwStorageInfo.GetClipboardContent().GetData(DataFormats.Text).ToString());
                    WaitingShowThenClose(ImgType.ok, LanguagePack.GetLanguageText(651.2, "复制成功。"), 500);
                }
                catch
                {
                    WaitingShowThenClose(ImgType.informaction, LanguagePack.GetLanguageText(651.3, "复制失败。"), 1500);
                }
            }

        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The bundled help document is opened through explorer.exe with the same path that
            // lkHelp_LinkClicked copies from.
            string path = AppDomain.CurrentDomain.BaseDirectory + "Config\\File\\book.doc";
            // 路径加引号：含空格时仍是一个参数（Mono 解析参数时也保留引号内的反斜杠）
            System.Diagnostics.Process.Start("explorer.exe", "\"" + path + "\"");
        }
        /// <summary>
        /// 切换语言
        /// </summary>
        private void picLanguage_Click(object sender, EventArgs e)
        {
            // The admin state is captured before the dialog opens. If the user picks the language
            // already in use, nothing happens; otherwise a non-admin is set to the User state and
            // a LanguageSet message is sent on the thread pool.
            bool oldLogin = IsAdminLogin;
            var frmChangeLanuage = new FrmChangeLanuage { LanguageName = LanguagePack.LanguageName };
            if (frmChangeLanuage.ShowDialog() == DialogResult.OK)
            {
                if (LanguagePack.LanguageName == frmChangeLanuage.LanguageName) return;
                if (!oldLogin) { SetAdminStatus(UserType.User); }
                ThreadPool.QueueUserWorkItem(state =>
                {
                    SendMessage(ePro_Cid2.LanguageSet);
                });
                Thread.Sleep(1);
            }

        }

        /// <summary>
        /// 鼠标离开控件
        /// </summary>
        public void ToolTip_MouseLeave(object sender, EventArgs e)
        {
            // The tooltip is disposed each time the mouse leaves and is created again on the next
            // move. Resetting _toolTipX makes sure the next move shows it.
            if (_toolTip1 == null) return;
            _toolTip1.Hide(sender as Control);
            _toolTip1.Dispose();
            _toolTip1 = null;
            _toolTipX = 0;
        }
        /// <summary>
        /// 鼠标移动时显示提示
        /// </summary>
        public void ToolTip_MouseMove(object sender, MouseEventArgs e)
        {
            // Tips exist only for the version, barcode and pack SN labels, which get the
            // double-click copy hint, and for the language, screenshot and logo picture boxes; any
            // other sender returns early.
            string contextTip = "";
            var ctl = sender as Control;
            if (sender is Label)
            {
                var lbl = sender as Label;
                if (string.IsNullOrEmpty(lbl.Text.Trim())) return;
                if ((lbl.Name == lblVersion.Name || lbl.Name == lblBarcode.Name || lbl.Name == lblButtomSn.Name) && !string.IsNullOrEmpty(lblVersion.Text))
                {
                    contextTip += LanguagePack.GetLanguageText(651.7, "双击复制");
                }
            }
            else if (sender is PictureBox)
            {
                if (ctl.Name == picLanguage.Name)
                {
                    contextTip += LanguagePack.GetLanguageText(651.8, "单击可切换语言");
                }
                else if (ctl.Name == btnCutImage.Name)
                {
                    contextTip += LanguagePack.GetLanguageText(651.9, "单击可截屏");
                }
                else if (ctl.Name == picLogo.Name)
                {
                    contextTip += " Example Co. 版权所有. All Rights reserved";
                }
            }
            if (string.IsNullOrEmpty(contextTip)) return;
            // The tip is drawn 20 pixels right and below the pointer. It is shown again only when
            // the horizontal offset changes, so with e.X 15 the offset is 35, and vertical-only
            // moves at that X do not redraw it.
            int x = e.X + 20;
            if (_toolTipX == x) return;
            _toolTipX = x;
            // A tooltip is created lazily on the first move after a MouseLeave has disposed the
            // previous one.
            if (_toolTip1 == null)
            {
                _toolTip1 = new ToolTip
                                {
                                    IsBalloon = false,
                                    UseFading = true//设置工具提示效果
                                };
            }
            _toolTip1.Show(contextTip, ctl, new Point(_toolTipX, e.Y + 20));
        }
        /// <summary>
        /// 是否展示监控
        /// </summary>
        private void chkIsMonitor_CheckedChanged(object sender, EventArgs e)
        {
            IsShowMonitor = chkIsMonitor.Checked;
            // The progress bar text changes only when the port is open and an admin is logged in;
            // IsShowMonitor itself is updated in every case.
            if (IsPortOpen && IsAdminLogin)
            {
                if (IsShowMonitor)
                {
                    LanguagePack.GetLanguageText(3, "启动监控", prBar);
                }
                else
                {
                    LanguagePack.GetLanguageText(4, "停止监控", prBar);
                }
            }
        }
        /// <summary>
        /// 创建校验码
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            txtCode.Text = "";
            Application.DoEvents();
            // The DES input is the current time in the "ddmmHH" pattern, so for day 5 at 14:07 the
            // input is "050714". The first five characters of the result, upper-cased, become the
            // code, and it changes from minute to minute.
            string value = Encryption.Instance.EncryptDES(DateTime.Now.ToString("ddmmHH"), _encryptKey).Substring(0, 5).ToUpper();
            txtCode.Text = value;
            string msg = LanguagePack.GetLanguageText(59, "操作成功。");
            // A non-empty code is also put on the clipboard, and the success message says so.
            if (!string.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                Clipboard.Clear();
                Clipboard.SetDataObject(txtCode.Text);
                msg += LanguagePack.LanguageName.Contains("中文") ? "，且已复制" : " and copied";
            }
            WaitingShowThenClose(ImgType.ok, msg, 500);
        }
        /// <summary>
        /// 读取IP
        /// </summary>
        private void btnIPread_Click(object sender, EventArgs e)
        {
            // The same manual-request guard used for the SN write applies to the IP read.
            if (_isManualRequesting) return;
            var pi = new FrameInfo();
            pi.OperationType = OperationType.Write;
            pi.PurposeType = default(PurposeType);
            pi.InfoBytes = null;
            // The frame carries no payload, only the GetIP command; readIPHandle sends it on its
            // own thread.
            pi.Cmd = (byte)ePro_Cid2.GetIP;
            var th = new Thread(readIPHandle);
            th.Start(pi);
            Thread.Sleep(1);
        }
    }
}

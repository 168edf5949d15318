/*
 * Handles the storage-protocol frames and most page events of the main form. StoredAnalysis turns
 * one ASCII-hex frame into a StorageRow and adds it to the storage grid. A one-shot timer callback
 * runs about every 1.5 seconds while monitoring. It refreshes the displayed pack, moves queued
 * real-time rows to the grid and batches queued database rows into AutoSaveToDatabase.
 * AutoSaveToDatabase uses CreateRealTable to choose a new table name on first use, when a save
 * returns -1 or after 100000 rows. The remaining handlers start command threads, give the
 * parameter combo boxes type-ahead, and load settings and language into the controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PaceDaL;
using telreZo.Frms;
using ZenriRen;
using ZenriRen.EnumObj;
using telreZo.Properties;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;
using Timer = System.Threading.Timer;

namespace telreZo
{
    public partial class FrmMain
    {
        /// <summary>
        /// Parses one storage frame, returns DataFrame once the row has been pushed to the grid,
        /// and returns NoneFrame for a non-zero operation flag, an empty payload or any parse
        /// exception.
        /// </summary>
        private StoreAnalysisResult StoredAnalysis(Entity entity)//储能协议
        {
            // Characters 7 and 8 of the raw frame are two ASCII hex digits for the operation flag,
            // so the text "00" gives 0 and lets parsing continue.
            byte opFlag = byte.Parse(Encoding.ASCII.GetString(entity.Data, 7, 2), NumberStyles.HexNumber);                      //0 正常 1=保护信息;2=BMS硬件故障信息;3=BMS采集错误信息。
            if (opFlag != 0)return StoreAnalysisResult.NoneFrame;//如果操作标识是非正常

            StorageRow storageRow=new StorageRow();

            try
            {
                // This counter also drives the dot animation below, so it goes up for every frame
                // that passes the flag check, even one that later fails to parse.
                StoredHasReadRowCount++;
                //提示显示控制
                if (!_isStorageReadPause)
                {
                    string languageText = LanguagePack.GetLanguageText(502.1, "正在读取中", lblStoreMsg);
                    // The counter modulo 4 picks zero to three trailing dots: counts 5, 6, 7 and 8
                    // show one, two, three and no dots, which animates the label and the progress
                    // bar while reading.
                    int n = (StoredHasReadRowCount%4);
                    SetProgressBarValue(10);
                    if (n == 0)
                    {
                        UiMethod.SetControlText(lblStoreMsg, languageText+"");
                        UiMethod.SetControlText(prBar, languageText+"      ");
                        UiMethod.SetControlForeColor(lblStoreMsg, Color.Green);                   
                    }else if (n == 1)
                    {
                        UiMethod.SetControlText(lblStoreMsg, languageText+" .");
                        UiMethod.SetControlText(prBar, languageText+" .    ");
                        UiMethod.SetControlForeColor(lblStoreMsg, Color.Green);
                    } 
                    else if (n == 2)
                    {
                        UiMethod.SetControlText(lblStoreMsg, languageText + " . .");
                        UiMethod.SetControlText(prBar, languageText + " . .    ");
                        UiMethod.SetControlForeColor(lblStoreMsg, Color.Green);
                    }
                    else
                    {
                        UiMethod.SetControlText(lblStoreMsg, languageText + " . . .");
                        UiMethod.SetControlText(prBar, languageText + " . . .   ");
                        UiMethod.SetControlForeColor(lblStoreMsg, Color.Green);
                    }
                }
                // The payload starts at character 13 and leaves out 18 characters in total, so 13
                // leading and 5 trailing characters are never parsed as data.
                int i;
                //13开始， 去掉18个字节
                string hexData = Encoding.ASCII.GetString(entity.Data, 13, entity.Data.Length-18); //状态字符串 635216010F23B23A0624018BFF9F0FC80FB40FC60FC60FC80FC80EC30C82FF79FF78100DD4FFFFFFFB38FB21FFFF98B9F59FB270008AF2FFFFF5BFF0E1F838100000000000000000000000000000000C87F7A7F517F63FF75FF54FF4EFF86FF560F96100552050746108000800B000142002710*

                //格式转为字节
                byte[] data = new byte[hexData.Length / 2];               
                // Each pair of hex characters becomes one byte: "0F23" gives 0x0F and 0x23. An odd
                // trailing character is dropped by the integer division.
                for (i = 0; i < hexData.Length/2; i++)
                {
                    data[i] = byte.Parse(hexData.Substring(2*i, 2), NumberStyles.HexNumber);
                }
                //没有数据数据返回
                if (data.Length<1) return StoreAnalysisResult.NoneFrame;//如果格式错误
                // j is a running read cursor through data, and every field below takes its bytes
                // in order by advancing it. C# evaluates arguments left to right, so each
                // data[j++] in one expression reads the next byte in sequence.
                int j = 0;
                //[1]时间 年月日时分秒 读取6个字节
                string time = string.Format("{0}-{1}-{2}-{3}-{4}-{5}",data[j++]+2000,data[j++],data[j++],data[j++],data[j++],data[j++]);
                // The first byte is the year as an offset from 2000, followed by month, day, hour,
                // minute and second, all joined with dashes.
                storageRow.time = time;
                //[2]单体数
                int cellCount = data[j++];//单体数 //读取一字节
                //[3]多个单体值
                List<ushort> cells=new List<ushort>();
                // maxCell starts at 0 and minCell at 65535 so the first cell replaces both. With
                // zero cells they keep these starting values.
                ushort maxCell = 0;
                ushort minCell = 65535;
                for (i = 0; i < cellCount; i++)
                {
                    // A read past the end of data is swallowed here, but j has already moved on.
                    // The temperature-count read after the loop then throws outside this catch, so
                    // a truncated frame still ends as NoneFrame.
                    try
                    {
                        // Each cell is a big-endian 16-bit value: bytes 0x0F and 0x23 give 0x0F23
                        // = 3875.
                        var cell = (ushort) ((data[j++] << 8) + (data[j++]));//读取cell
                        cells.Add(cell);
                        if (maxCell < cell)maxCell = cell;
                        if (minCell > cell)minCell = cell;
                    }
                    catch
                    {                       
                    }                                                           
                }
                storageRow.cells = cells;
                storageRow.maxCell = maxCell;
                storageRow.minCell = minCell;
                //温度数
                int tempCount = data[j++];//读取一个字节               
                //多个温度值
                List<ushort> temps = new List<ushort>();
                // Temperatures use the same big-endian pairs as the cells, with the count taken
                // from the single byte just read.
                for (i = 0; i < tempCount; i++)
                {
                    var t= (ushort)((data[j++] << 8) + (data[j++]));//读取temp
                    temps.Add(t);
                }
                storageRow.temps = temps;
                //电流值 6
                var current = (short)((data[j++]<<8) + (data[j++])) ;//读取 电流
                // Current is a signed 16-bit value scaled by 10 into an int: 0xFF9F is -97, which
                // is stored as -970. Widening to int before scaling keeps the product from
                // wrapping.
                int current2 = current;
                current2 = current2*10;//真正的电流值
                storageRow.current = current2;
                //总电压 8
                var packVolt = (ushort) ((data[j++]<<8) + (data[j++]));//读取
                // Pack voltage is stored as the raw unsigned 16-bit value with no scaling.
                storageRow.packVoltage = packVolt;
                //剩余容量 10
                storageRow.spareCapacity = (uint) (((data[j++] << 8) + (data[j++])) * 10);
                //满充容量 12
                storageRow.fullCapacity = (uint) (((data[j++] << 8) + (data[j++])) * 10);
                //保护状态1      1放电过流;2 短路;3充电过流;4 高压;5 单体低压;6 充电低温;7 总压低压;8放电低温
                //保护状态2      1 温度不均衡;2 压差过大;3 SOC低;4 放电低温;5 放电高温;6 充电高温;7 总压高压;8保留
                //故障状态1      1 采样线;2 均衡线;3 充电MOS;4 放电MOS;5 电流传感器异常;6 压力传感器异常;7电池欠压;8预留
                //告警状态2      1 总压欠压;2 单体不均衡;3 总压不均衡;4 上位机锁定;5 对时;6LTC6803通讯异常;7充电MOS烧坏;8放电MOS烧坏      
                byte protect1 = data[j++];//保护
                // Five status bytes follow in a fixed order: two protection bytes, one fault byte
                // and two alarm bytes. Each set bit adds one language-pack text to its list.
                byte protect2 = data[j++];
                byte fault1 = data[j++];  //故障
                byte alarm2= data[j++];//告警
                byte alarm3 = data[j++];
                string protection = "";
                string fault = "";
                string alarm = "";
                // Bits are tested from lowest to highest, so the texts appear in bit order. For
                // example protect1 = 0x05 adds the texts for bits 0x01 and 0x04, each followed by
                // a comma.
                if ((protect1 & 1) == 1)
                {
                    protection = protection + LanguagePack.GetLanguageText(152, null, null)+",";
                }
                if ((protect1 & 2) == 2)
                {
                    protection = protection + LanguagePack.GetLanguageText(153, null, null) + ",";
                }
                if ((protect1 & 4) == 4)
                {
                    protection = protection + LanguagePack.GetLanguageText(154, null, null) + ",";
                }
                if ((protect1 & 8) == 8)
                {
                    protection = protection + LanguagePack.GetLanguageText(155, null, null) + ",";
                }
                if ((protect1 & 0x10) == 0x10)
                {
                    protection = protection + LanguagePack.GetLanguageText(156, null, null) + ",";
                }
                if ((protect1 & 0x20) == 0x20)
                {
                    protection = protection + LanguagePack.GetLanguageText(157, null, null) + ",";
                }
                if ((protect1 & 0x40) == 0x40)
                {
                    protection = protection + LanguagePack.GetLanguageText(158, null, null) + ",";
                }
                if ((protect1 & 0x80) == 0x80)
                {
                    protection = protection + LanguagePack.GetLanguageText(158.1, null, null) + ",";
                }
                ///保护状态2      1 温度不均衡;2 压差过大;3 SOC低;4 放电低温;5 放电高温;6 充电高温;7 总压高压;8保留
                if ((protect2 & 1) == 1)
                {
                    protection = protection + LanguagePack.GetLanguageText(171.5, null, null) + ",";
                }
                if ((protect2 & 2) == 2)
                {
                    protection = protection + LanguagePack.GetLanguageText(171.4, null, null) + ",";
                }
                if ((protect2 & 4) == 4)
                {
                    protection = protection + LanguagePack.GetLanguageText(171.3, null, null) + ",";
                }
                if ((protect2 & 8) == 8)
                {
                    protection = protection + LanguagePack.GetLanguageText(171.2, null, null) + ",";
                }
                if ((protect2 & 0x10) == 0x10)
                {
                    protection = protection + LanguagePack.GetLanguageText(171.1, null, null) + ",";
                }
                if ((protect2 & 0x20) == 0x20)
                {
                    protection = protection + LanguagePack.GetLanguageText(172, null, null) + ",";
                }
                if ((protect2 & 0x40) == 0x40)
                {
                    protection = protection + LanguagePack.GetLanguageText(173, null, null) + ",";
                }
                if ((protect2 & 0x80) == 0x80)
                {
                    protection = protection + LanguagePack.GetLanguageText(173.1, null, null) + ",";
                }
                //故障状态1      1 采样线;2 均衡线;3 充电MOS;4 放电MOS;5 电流传感器异常;6 压力传感器异常;7电池欠压;8预留
                if ((fault1 & 1) == 1)
                {
                    // Fault bits are mapped the same way as protection bits. The texts go into a
                    // separate string that becomes storageRow.fault.
                    fault = fault + LanguagePack.GetLanguageText(165, null, null) + ",";
                }
                if ((fault1 & 2) == 2)
                {
                    fault = fault + LanguagePack.GetLanguageText(166, null, null) + ",";
                }
                if ((fault1 & 4) == 4)
                {
                    fault = fault + LanguagePack.GetLanguageText(167, null, null) + ",";
                }
                if ((fault1 & 0x10) == 0x10)
                {
                    fault = fault + LanguagePack.GetLanguageText(168, null, null) + ",";
                }
                if ((fault1 & 0x20) == 0x20)
                {
                    fault = fault + LanguagePack.GetLanguageText(169, null, null) + ",";
                }
                if ((fault1 & 0x40) == 0x40)
                {
                    fault = fault + LanguagePack.GetLanguageText(170, null, null) + ",";
                }
                if ((fault1 & 0x80) == 0x80)
                {
                    fault = fault + LanguagePack.GetLanguageText(171, null, null) + ",";
                }
                //告警状态2      1 总压欠压;2 单体不均衡;3 总压不均衡;4 上位机锁定;5 对时;6LTC6803通讯异常;7充电MOS烧坏;8放电MOS烧坏      
                if ((alarm2 & 1) == 1)
                {
                    alarm = alarm + LanguagePack.GetLanguageText(159, null, null) + ",";
                }
                if ((alarm2 & 2) == 2)
                {
                    alarm = alarm + LanguagePack.GetLanguageText(160, null, null) + ",";
                }
                if ((alarm2 & 4) == 4)
                {
                    alarm = alarm + LanguagePack.GetLanguageText(161, null, null) + ",";
                }
                if ((alarm2 & 8) == 8)
                {
                    alarm = alarm + LanguagePack.GetLanguageText(162, null, null) + ",";
                }
                if ((alarm2 & 0x10) == 0x10)
                {
                    alarm = alarm + LanguagePack.GetLanguageText(164, null, null) + ",";
                }
                if ((alarm2 & 0x20) == 0x20)
                {
                    alarm = alarm + LanguagePack.GetLanguageText(164.1, null, null) + ",";
                }
                // The second alarm byte adds its texts after those of the first, so both bytes end
                // up in one combined alarm string.
                if ((alarm3 & 1) == 1)
                {
                    alarm = alarm + LanguagePack.GetLanguageText(164.5, null, null) + ",";
                }
                if ((alarm3 & 2) == 2)
                {
                    alarm = alarm + LanguagePack.GetLanguageText(164.6, null, null) + ",";
                }
                if ((alarm3 & 4) == 4)
                {
                    alarm = alarm + LanguagePack.GetLanguageText(164.7, null, null) + ",";
                }
                if ((alarm3 & 8) == 8)
                {
                    alarm = alarm + LanguagePack.GetLanguageText(164.8, null, null) + ",";
                }
                if ((alarm3 & 0x10) == 0x10)
                {
                    alarm = alarm + LanguagePack.GetLanguageText(164.9, null, null) + ",";
                }
                if ((alarm3 & 0x20) == 0x20)
                {
                    alarm = alarm + LanguagePack.GetLanguageText(164.11, null, null) + ",";
                }
                if ((alarm3 & 0x40) == 0x40)
                {
                    alarm = alarm + LanguagePack.GetLanguageText(164.12, null, null) + ",";
                }
                if ((alarm3 & 0x80) == 0x80)
                {
                    alarm = alarm + LanguagePack.GetLanguageText(164.13, null, null) + ",";
                }

                // Each text was added with a trailing comma, so doubled commas are collapsed and
                // the last comma is trimmed. "A,B," becomes "A,B".
                if (!string.IsNullOrEmpty(protection))
                {
                    protection = protection.Replace(",,", ",").TrimEnd(',');
                }
                if (!string.IsNullOrEmpty(fault))
                {
                    fault = fault.Replace(",,", ",").TrimEnd(',');
                }
                if (!string.IsNullOrEmpty(alarm))
                {
                    alarm = alarm.Replace(",,", ",").TrimEnd(',');
                }
                // After trimming, a list can be empty only if no bits were set. These lines make
                // sure each property gets a non-null string.
                if (string.IsNullOrEmpty(protection)) protection = "";
                if (string.IsNullOrEmpty(fault)) fault = "";
                if (string.IsNullOrEmpty(alarm)) alarm = "";
                storageRow.protect = protection;
                storageRow.fault = fault;
                storageRow.alarm = alarm;

                //将数据行增加到界面中
                SetStorageInfoGridView(gridvwStorageInfo, storageRow);

                // Reaching this point means every field was read without going past the end of
                // data.
                return StoreAnalysisResult.DataFrame;
            }
            catch
            {//解析出错时，设置为解析出错的数据
                // This flag is set only on a local row that is never passed to the grid, so the
                // caller sees just the NoneFrame result.
                storageRow.IsError = true;
                return StoreAnalysisResult.NoneFrame;
            }
        }

        /// <summary>
        /// Moves every queued real-time row to the grid in one batch. The count is read once inside
        /// the lock so rows enqueued during the drain wait for the next timer tick.
        /// </summary>
        private void RealRowsToGrid()
        {
            try
            {
                // This first check runs without the lock and only skips an empty queue. The lock
                // below does the real drain.
                if (_realRowsToGridQue.Count  < 1) return;
                var rows=new List<Dictionary<double, string>>();
                int count;
                lock (_realRowsToGridQue)
                {
                    count = _realRowsToGridQue.Count;
                    for (int i = 0; i < count; i++)
                    {
                        rows.Add(_realRowsToGridQue.Dequeue());
                    }
                }
                // Rows are dequeued even when not shown. With auto-save off, or while settings are
                // saving, that batch is dropped from the grid.
                if (rows.Count > 0 && _isAutoSave && !IsSettingSaving)
                {
                    RealTimeDataToGrid(rows);
                }
            }
            catch (Exception exception)
            {
                _log.WriteErrorLog(exception.Message,exception);
            }
        }
        //运行过程中将数据保存到数据库
        public void AutoSaveToDatabase(List<Dictionary<double, string>> rows)
        {
            // Returns without doing anything when auto-save is off or the batch is empty, so no
            // table name is chosen until real data arrives.
            try
            {
                if (!_isAutoSave || rows.Count < 1) return;
                // _isReSaveRealTable requests a fresh timestamp-named table; it is cleared first
                // so only the first save after the request creates one.
                if (_isReSaveRealTable) //检查是否需要建表
                {
                    _isReSaveRealTable = false;
                    CreateRealTable(false);//此时都是新表，無需刷新
                }
                var op = new PaceDbHelper(_autoSaveTableName);//准备对数据库操作
                // SaveData returns the number of rows saved, or -1 when the table cannot be
                // written. Only a positive count updates the running total and the labels.
                int count = op.SaveData(rows);//执行保存，并返回保存条数
                if (count > 0)
                {
                    _totalRecordRowCount += count;//需即时更新的数
                    UiMethod.SetControlText(lblHasRecordCount, string.Format("({0})", _totalRecordRowCount));
                    UiMethod.SetControlText(lblSaveTbName, _autoSaveTableName);
                }
                // A -1 result switches to a new timestamp-named table for the next batch.
                // Otherwise a total of 100000 or more rolls over to a numbered table, which resets
                // the total.
                if (count == -1)//表无法保存，可能用户将表删除了，需要重新创建个表
                {
                    CreateRealTable(false);
                }
                else if (_totalRecordRowCount >= 100000) //如果记录数超过10万行，需要重建一个表保存
                {
                    CreateRealTable(true);
                }
            }
            catch (Exception exception)
            {
                _log.WriteErrorLog(exception.Message, exception);
            }
        }
        //创建实时保存数据的表
        private void CreateRealTable(bool isAdd)//isAdd表除创建一个新表了，不是首次创建
        {
            // Picks the table name used by later saves and resets the row count that triggers
            // rollover. isAdd true adds or increments a "(n)" suffix, and false makes a new name
            // from the current time.
            _totalRecordRowCount = 0;
            if (isAdd)
            {
                // A name that already has a suffix keeps everything before its last "(" and takes
                // the next index. A name without one starts at index 2. So "T" becomes "T(2)" and
                // then "T(3)", with the index one ahead each time.
                if (_autoSaveTableName.Contains("("))
                {
                    string firstName = _autoSaveTableName.Substring(0, _autoSaveTableName.LastIndexOf("("));
                    _autoSaveTableName = firstName + string.Format("({0})", _autoSaveTableIndex++);
                }
                else
                {
                    _autoSaveTableIndex = 2;
                    _autoSaveTableName = _autoSaveTableName + string.Format("({0})", _autoSaveTableIndex++);
                }
            }
            else //非增加表（首次创建表）
            {
                // The timestamp format has no "(", so the first rollover after a fresh table
                // always takes the index-2 branch.
                _autoSaveTableName = DateTime.Now.ToString(("yyyy-MM-dd HH:mm:ss"));
            }
        }
        //选择组
        private void btnPack_Click(object sender, EventArgs e)
        {
            // Manual pack selection works only in all-packs mode and after monitoring has started.
            if(!_isAllPacks)return;//非FF时不处理
            if (!HasMonitorStart) return;
            Button btn=sender as Button;
            // The pack number comes from the button name, so "btnPack7" gives 7. A name without a
            // number after the prefix makes int.Parse throw.
            int packNo= int.Parse(btn.Name.Replace("btnPack",""));
            // Unchecking polling stops the timer callback from moving on to the next pack after a
            // manual choice.
            chkPolling.Checked = false;//当手动选择组时，暂停轮询查询（解决CSQ的Bug）
            if (_displayPackNo==packNo) return;//如果点击的与原来的一样，则停止处理
            // While this flag is set, the timer callback skips its own refresh, so it does not
            // draw another pack in the middle of the switch.
            _isDiasplayPackChanging = true;//正在改变显示的组，防止冲突，显示混乱~
            ShowCurrentPackBtnColor(packNo);
            ShowMonitorInfoToUi((byte) packNo);
            _displayPackNo = (byte) packNo;
            _isDiasplayPackChanging = false;//改变结束

        }
        /// <summary>
        /// Highlights the button for packNo in blue and greys out the other 15 buttons. In
        /// all-packs mode a number above _packCount changes nothing.
        /// </summary>
        private void ShowCurrentPackBtnColor(int packNo)
        {
            try
            {
                if (_isAllPacks && packNo> _packCount) return;
                List<Button> btns = new List<Button>();
                btns.AddRange(new[]{btnPack1,btnPack2,btnPack3,btnPack4,btnPack5,btnPack6,btnPack7,btnPack8,btnPack9,btnPack10,btnPack11,btnPack12,btnPack13,btnPack14,btnPack15});
                // i runs from 1 to 15 and btns is zero-based, so button i is btns[i-1]. A packNo
                // of 0 or above 15 greys out every button.
                for (int i = 1; i < 16; i++)
                {
                    if (i==packNo)
                    {
                        UiMethod.SetControlBackColor(btns[i-1],Color.DodgerBlue);
                        UiMethod.SetControlForeColor(btns[i-1],Color.White);
                    }
                    else
                    {
                        UiMethod.SetControlBackColor(btns[i-1], Color.Gainsboro);
                        UiMethod.SetControlForeColor(btns[i-1], Color.Gray);                       
                    }
                    
                }
                
            }
            catch 
            {
            }
            finally
            {
            }
        }

        /// <summary>
        /// TryParse sets _baudrate to 0 when the selected item is not a number.
        /// </summary>
        private void cmbBaudRate_SelectedValueChanged(object sender, EventArgs e)
        {
            int.TryParse(cmbBaudRate.SelectedItem+"",out _baudrate);
        }

        private void cmbInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The interval text is in seconds and is parsed with the US number format, so "0.5"
            // gives 500 ms whatever the PC's culture.
            _intervalFromChecked =(int)( double.Parse(cmbInterval.SelectedItem.ToString(), UiMethod.FormatAsUS)*1000);
        }

        //UI实时显示时钟的开启
        private void UiShowTimerStart()
        {
            // The timer fires once after 1 second and is not periodic. The callback re-arms it in
            // its finally block, so callbacks never overlap.
            _uiShowTimer=new Timer(new TimerCallback(UiShowTimerCall));
            _uiShowTimer.Change(1000,Timeout.Infinite);
        }
        //UI实时显示时钟的回调
        private void UiShowTimerCall(object obj)
        {
            // _uiShowTickCount counts ticks since the last database flush and decides, together
            // with the conditions below, when queued rows are saved.
            try
            {
                _uiShowTickCount++;
                if (IsMonitoring)
                {
                    // The refresh is skipped while btnPack_Click is switching packs, so the two do
                    // not draw different packs at once.
                    if (!_isDiasplayPackChanging)//当前不是改变显示组时
                    {
                        ShowCurrentPackBtnColor(_displayPackNo);
                        ShowMonitorInfoToUi(_displayPackNo);
                    }
                    //监控进程的帧之间的类型转至UI
                    RealRowsToGrid();
                }
                // A flush happens when fewer than 5 rows have been saved to the current table, on
                // every second tick, when more than 40 rows are waiting, or once monitoring has
                // stopped. After a reset to 0, the next tick makes the count 1 and the one after
                // makes it 2, which flushes.
                if ( _totalRecordRowCount < 5 || _uiShowTickCount > 1 || _realRowsToDataBaseQue.Count > 40 || !IsMonitoring)
                {
                    // The count is read before taking the lock, and exactly that many rows are
                    // dequeued, so rows added meanwhile stay for a later tick.
                    int count = _realRowsToDataBaseQue.Count;
                    if (count > 0)
                    {
                        var rows = new List<Dictionary<double, string>>();
                        lock (_realRowsToDataBaseQue)
                        {
                            for (int i = 0; i < count; i++)
                            {
                                rows.Add(_realRowsToDataBaseQue.Dequeue());
                            }
                        }
                        if (rows.Count > 0)
                        {
                            AutoSaveToDatabase(rows);
                        }
                    }
                    _uiShowTickCount = 0;
                }
                ShowRecSendData();
            }
            catch
            {
            }
            finally
            {
                // With auto-polling on, the displayed pack moves forward once per tick and wraps
                // from _packCount back to 1. For 3 packs the order is 1, 2, 3, 1.
                if (IsMonitoring)
                {
                    if (_isAutoPolling)
                    {
                        if (_displayPackNo >= _packCount)
                        {
                            _displayPackNo = 1;
                        }
                        else
                        {
                            _displayPackNo++;
                        }
                    }
                }               

                // Re-arming in finally keeps the cycle going at 1.5 seconds even if a step above
                // throws.
                _uiShowTimer.Change(1500, Timeout.Infinite);
            }
        }

        private void btnParamsSetDefault_Click(object sender, EventArgs e)
        {
            // A click is ignored while a manual request is already running.
            if (_isManualRequesting) return;
            //当前存在串口进程时，启动手动查询，如果串口进程没有停止，不让发送，通信程序做发送队列
            lock (_manualRecEntityQue)
            {
                // Stale responses are cleared before the new request, so the command's reader does
                // not pick up replies meant for an earlier one.
                _manualRecEntityQue.Clear();
            }

            byte[] data = new byte[1] { 2 };
            byte layer = 0;
            // The request carries one info byte of 2, address 0 and command 0xff. It runs on its
            // own thread so the UI does not block while RevCmdStart waits on the port.
            FrameInfo fmInfo = new FrameInfo { OperationType = OperationType.RevCmd, PurposeType = PurposeType.Request, InfoBytes = data, Adr = layer, Cmd = 0xff };

            Thread th = new Thread((obj) =>
                {
                    RevCmdStart(sender,fmInfo);//调用读取设置的函数
                });
            th.Start();
            Thread.Sleep(1);
        }

        /// <summary>
        /// Type-ahead for parameter combo boxes: the text is cut back to its longest prefix that
        /// starts some item, and an exact match selects that item.
        /// </summary>
        private void parameterCmbx_TextChanged(object sender, EventArgs e)
        {
            string text;
            var cmbox = sender as ComboBox;
            if (_isChangeCommitted) return;
            if (cmbox == null) return;
            text = cmbox.Text;
            if (string.IsNullOrEmpty(text))
            {
                cmbox.DroppedDown = false;
            }
            else
            {
                // The handler detaches itself before writing cmbox.Text, because that write would
                // raise TextChanged again. CmbxAddEvent re-attaches it later.
                cmbox.TextChanged -= parameterCmbx_TextChanged;
                cmbox.DroppedDown = true;
                bool exist = false;
                int match = 0;
                var items = new List<string>();
                foreach (object itemObject in cmbox.Items)
                {
                    string item = (string)itemObject;
                    items.Add(item);
                }
                if (items.Contains(text))
                {
                    exist = true;
                }
                else
                {
                    // Each longer prefix is counted while some item starts with it. Any item that
                    // starts with a longer prefix also starts with the shorter ones, so match ends
                    // up as the length of the longest matching prefix.
                    var chPoint = text.ToCharArray();
                    string key = "";
                    foreach (char mychar in chPoint)
                    {
                        key += mychar;
                        foreach (string item in items)
                        {
                            if (item.StartsWith(key))
                            {
                                match++;
                                break;
                            }
                        }
                    }
                }
                if (exist)
                {
                    cmbox.SelectionLength = 0;
                }
                else if (match > 0)
                {
                    // For items "100" and "200", typing "15" matches only "1", so match is 1 and
                    // the text becomes "1". Text that matches nothing is cleared.
                    text = text.Substring(0, match);
                }
                else
                {
                    text = "";
                }
                cmbox.Text = text;
                if (exist)
                {
                    cmbox.SelectedItem = text;
                }
                int selectionStart = 0;
                if (!string.IsNullOrEmpty(text))
                {
                    selectionStart = text.Length;
                }
                // The caret is put at the end of the kept text so the user can keep typing.
                cmbox.SelectionStart = selectionStart;
                ThreadPool.QueueUserWorkItem((obj) => { CmbxAddEvent(cmbox); });
                Thread.Sleep(1);
            }
        }

        private void parameterCmbx_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Setting _isChangeCommitted makes parameterCmbx_TextChanged return early while the
            // committed selection changes the text.
            _isChangeCommitted = true;
            var cmbox = sender as ComboBox;
            if (cmbox != null)
            {
                cmbox.DroppedDown = false;
                cmbox.TextChanged -= parameterCmbx_TextChanged;
                // Type 1 re-attaches the type-ahead handler detached above.
                ThreadPool.QueueUserWorkItem((obj) => { CmbxAddEvent(cmbox, 1); });
                Thread.Sleep(1);
            }
            _isChangeCommitted = false;
        }
        /// <summary>
        /// Has the same parameters as CmbxAddEvent so Invoke can call it back on the UI thread.
        /// </summary>
        private delegate void CmbxAddEventCallBack(ComboBox cmbx, int type = 1);
        /// <summary>
        /// Called from thread-pool threads, so it re-enters itself through Invoke on the UI thread
        /// before touching the control's events.
        /// </summary>
        private void CmbxAddEvent(ComboBox cmbx, int type = 1)
        {
            if (cmbx.InvokeRequired)
            {
                cmbx.Invoke(new CmbxAddEventCallBack(CmbxAddEvent), cmbx, type);
            }
            else
            {
                // This 200 ms wait runs on the UI thread and delays the re-attach of the handler.
                Thread.Sleep(200);
                if (type == 1)
                {
                    cmbx.TextChanged += parameterCmbx_TextChanged;
                }
                else
                {
                    cmbx.TextChanged += parameterCmbx_SelectionChangeCommitted;
                }
            }
        }

        private void btnStartCurrentSet_Click(object sender, EventArgs e)
        {
            // A value typed in but not chosen from the list is refused, so only listed values can
            // be sent.
            if (cmbxStartCurrent.SelectedItem==null)
            {
                WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(598, "请先从下拉框中选择一个值"),1200);
                return;
            }

            byte[] data=new byte[2];
            ushort startCurrent;
            // The value goes out as two big-endian bytes: 300 gives 0x01 and 0x2C. Text that fails
            // to parse sends 0.
            ushort.TryParse(cmbxStartCurrent.Text,out startCurrent);
            data[0] = (byte)(startCurrent >> 8);
            data[1] = (byte)(startCurrent & 0xff);
            ThreadPool.QueueUserWorkItem((obj) => { ChangeTransactionStartCurrent(data); });
            Thread.Sleep(1);
        }
        
        /// <summary>
        /// Reads the current setting with command 0xed and no info bytes, on a separate thread like
        /// the other manual requests.
        /// </summary>
        private void btnStartCurrentRead_Click(object sender, EventArgs e)
        {          
            if (_isManualRequesting) return;          
            var fmInfo = new FrameInfo { OperationType = OperationType.RevCmd, PurposeType = PurposeType.Read, InfoBytes = null, Cmd = 0xed };

            Thread th = new Thread((obj) =>
            {
                RevCmdStart(sender, fmInfo);//调用读取设置的函数
            });
            th.Start();
            Thread.Sleep(1);
        }

        private void lstTableNames_DoubleClick(object sender, EventArgs e)
        {
            ExportRecordDatas();
        }

        /// <summary>
        /// Clears txtCode on every tab change. The export tab's table list is loaded on the thread
        /// pool so a slow database call does not freeze the UI.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtCode.Text = "";
            if (tabControl1.SelectedTab == tbPageExportHistory)
            {
                ThreadPool.QueueUserWorkItem(_ => LoadTableNameList());
                Thread.Sleep(1);
            }
            // Version history is loaded only the first time the help tab is opened, while txtGuid
            // is still empty.
            if (tabControl1.SelectedTab == tbpgHelp && string.IsNullOrEmpty(txtGuid.Text))
            {
                ShowHistoryVerInfo();
            }
            if (tabControl1.SelectedTab == tabPage1)
            {
                txt_AdminPwd.Focus();
            }
        }
        
        /// <summary>
        /// Loads the current setting, applies its language to every control and then shows or hides
        /// controls by its flags, before returning it.
        /// </summary>
        public UpperSetting LoadUpperSetting()
        {
            var upperDal = new UpperDal();
            CurrentSetting = upperDal.GetUpdateSetting();//当前设置的全局属性更新,包括下来上位机设置文件和当地设置文件

             //语言相关配置---------
            string defaultLanguage = "";
            switch (CurrentSetting.DefaultLanguage)
            {
                // "By PC" follows the system language: any name containing 中文 picks Simplified
                // Chinese, and anything else, including no name, picks English.
                case "By PC":
                    defaultLanguage = LanguagePack.SystemLanguage ?? "";
                    defaultLanguage = defaultLanguage.Contains("中文") ? "中文(简体)" : "English";
                    break;
                default:
                    defaultLanguage = CurrentSetting.DefaultLanguage;
                    break;
            }
            //加载语言包和界面操作
            LanguagePack.LoadLanguagePack(defaultLanguage);//加载语言包
            LanguagePack.LanguageShowToUi(this, this.Controls, true);

            //初始化均衡显示
            for (int i = 1; i <= 16; i++)
            {
                // Sets all 16 balance labels to the "off" text. If a label named lblBalance1 to
                // lblBalance16 is missing, the [0] index throws.
                LanguagePack.GetLanguageText(600, "关", Controls.Find("lblBalance" + i, true)[0]);
            }
            //加载图片到指定位置
            string file = AppDomain.CurrentDomain.BaseDirectory + LanguagePack.GetLanguageText(3.2, "获取国旗图标路径", null);
            UiMethod.SetPcitureBoxImg(picLanguage, Image.FromFile(file));
          

            //判断上位机是否需要握手
            UiMethod.SetControlVisible(picLock, CurrentSetting.NeedHandShake == 0);
            //===============界面操作=======================================       
            UiMethod.SetControlText(txtUpperName, CurrentSetting.MainFormName);//上位机名称
            UiMethod.SetControlText(txtProtocolVer, CurrentSetting.ProtocolVer);//协议版本
            UiMethod.SetControlVisible(button9, CurrentSetting.UserType == 0);
            UiMethod.SetCheckBoxChecked(chkParamSettingShow,CurrentSetting.IsSetDefaultShow>0);//是否显示默认设置
            UiMethod.SetCheckBoxChecked(chkIsCurrGroupShow,CurrentSetting.IsCurrGroupShow>0);
            UiMethod.SetCheckBoxChecked(chkIsVoltGroupShow, CurrentSetting.IsVoltGroupShow > 0);
            UiMethod.SetCheckBoxChecked(chkIP,CurrentSetting.IsIpShow>0);
            ZenriRen.CommonMethod.ver = CurrentSetting.ProtocolVer;
            // A NeedHandShake value of 0 means a handshake is required. The lock picture, the
            // checkbox and the shared flag all use this reading.
            ZenriRen.CommonMethod.IsNeedSK = (CurrentSetting.NeedHandShake == 0);
            //显示LOGO文字
            if (CurrentSetting.IsShowLogo > 0)
            {
                // With the logo on, the title gets fixed text around the form name and the logo
                // picture is 43 wide. With it off, the plain name is shown and the picture is 3
                // wide.
                UiMethod.SetControlText(this,"星河" + CurrentSetting.MainFormName +
                                             "                                                                                               星河集团");
                UiMethod.SetPcitureBoxImg(picLogo,Resources.logoWord);
                UiMethod.SetControlWidth(picLogo,43);
            }
            else
            {
                UiMethod.SetControlText(this, CurrentSetting.MainFormName);
                UiMethod.SetPcitureBoxImg(picLogo, Resources.LogoNone);
                UiMethod.SetControlWidth(picLogo, 3);
            }
            //条码显示
            UiMethod.SetControlVisible(label144, CurrentSetting.HasBmsSn>0);
            UiMethod.SetControlVisible(chkIsBmsNotRepeat, CurrentSetting.HasBmsSn > 0);
            UiMethod.SetControlVisible(txtBarcode, CurrentSetting.HasBmsSn > 0);
            UiMethod.SetControlVisible(cmbxBarcode, CurrentSetting.HasBmsSn > 0);
            UiMethod.SetControlVisible(button48, CurrentSetting.HasBmsSn > 0);         
            UiMethod.SetCheckBoxChecked(chkShowBmsSN,CurrentSetting.HasBmsSn>0);

            //电池包条码显示
            UiMethod.SetCheckBoxChecked(chkShowPackSN,CurrentSetting.HasPackSn>0);
            UiMethod.SetControlVisible(chkPackSnNoRepeat,CurrentSetting.HasPackSn > 0);
            UiMethod.SetControlVisible(lblPackNo, CurrentSetting.HasPackSn > 0);
            UiMethod.SetControlVisible(txtPksn, CurrentSetting.HasPackSn > 0);
            UiMethod.SetControlVisible(cmbxPksn, CurrentSetting.HasPackSn > 0);
            UiMethod.SetControlVisible(btnPackSn, CurrentSetting.HasPackSn > 0);
            UiMethod.SetControlVisible(lblPkLength,CurrentSetting.HasPackSn > 0);
            //储能最大条数
            UiMethod.SetControlText(txtStoreEnd, CurrentSetting.StoreInfoMaxCount + "");        
            UiMethod.SetControlText(txtStoreMaxInput, CurrentSetting.StoreInfoMaxCount + "");

            UiMethod.SetCheckBoxChecked(chkHandShake, CurrentSetting.NeedHandShake == 0);
            UiMethod.SetCheckBoxChecked(chkAutoConnect, CurrentSetting.IsAutoConnected == 1);
            UiMethod.SetCheckBoxChecked(chkIsShowLogo, CurrentSetting.IsShowLogo == 1);

            // The help tab is added only for a Chinese language pack and removed for any other.
            bool isChinese = LanguagePack.LanguageName.Contains("中文");
            UiMethod.TabControlPageAddRemove(tabControl1, tbpgHelp, isChinese);

            return CurrentSetting;
        }

        private void btnExportHistory_Click(object sender, EventArgs e)
        {
            // With email export on, the address only has to contain "@" and the sender name must
            // not be blank. The red stars show which field failed.
            if (chkEmail.Checked)
            {
                bool emailFormatIsRight = (txtEmail.Text??"").Contains("@");
                lblEmailStar.Visible = !emailFormatIsRight;
                bool nameNotEmpty = !string.IsNullOrEmpty((txtSender.Text??"").Trim());
                lblSenderStar.Visible = !nameNotEmpty;
                if (!emailFormatIsRight || !nameNotEmpty)
                {
                    WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(651.15, "输入有误"), 1200);
                    return;
                }
                       
            }
            else
            {
                lblEmailStar.Visible = lblSenderStar.Visible = false;
            }
            ExportRecordDatas();
        }

        private void btnDeletetb_Click(object sender, EventArgs e)
        {
            if (lstTableNames.SelectedIndex<0)
            {
                WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(659.2,"请在上面的列表中选择要删除的表。"),1200);
                return;
            }
            string tableName = lstTableNames.SelectedItem + "";
            // The table currently used by auto-save cannot be deleted, because AutoSaveToDatabase
            // would keep writing to it.
            if (tableName == this._autoSaveTableName)
            {
                WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(304, "这是当前上位机正在使用的表，不允许删除。"), 1200);
                return;
            }
            var frm = new FrmAsk { Msg = LanguagePack.GetLanguageText(303, "表删除后将无法恢复，确定要删除吗？") };
            if (frm.ShowDialog(this) != DialogResult.OK) return;
            var op = new PaceDbHelper(null);
            //将表删除
            if (op.DeleteTableName(new List<string>() { tableName }))//表删除成功
            {
                // After a delete, the first remaining table is selected so the list always has a
                // selection when it has any items.
                lstTableNames.Items.Remove(tableName);//删除可从列表框中移除
                if (lstTableNames.Items.Count > 0)
                {
                    lstTableNames.SelectedIndex = 0;
                }
                WaitingShowThenClose(ImgType.Success, LanguagePack.GetLanguageText(59, "操作成功。"), 500);
            }
            else //失败
            {
                WaitingShowThenClose(ImgType.Warning, LanguagePack.GetLanguageText(65,"操作失败。"), 500);
            }
        }
    }
}

/*
 * Refreshes the main form's monitoring panel from cached pack data, and turns polled pack records
 * into rows for the real-time grid and database queues. ShowMonitorInfoToUi reads one pack from
 * UiPacksInfoDic under a lock and sizes the temperature layout to the largest pack cached at
 * addresses 1 to 16. It then writes analog values, and colors alarm states and switch indicators
 * from status bit masks. RealDataFormat builds one dictionary per pack, keyed by numeric column
 * identifiers, and enqueues every row of a batch into both _realRowsToGridQue and
 * _realRowsToDataBaseQue under their locks, unless auto-save is off or a table clear is pending.
 * Both methods use _hasMosTemp to route the last two temperature readings into separate MOS and
 * environment slots.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing;
using ZenriRen;
using EnumObj = ZenriRen.EnumObj;
using DevComponents.DotNetBar;
using System.Media;
using System.Xml.Serialization;
using System.Net.Sockets;
namespace telreZo
{
    public partial class FrmMain : Form
    {
        //柜组当前数据显示界面
        private void ShowMonitorInfoToUi(byte packNo)
        {
            // Any exception in the refresh is caught and logged at the end. A missing key or an
            // unexpected control stops the rest of this refresh, but it does not reach the caller.
            try
            {
                // While the board is flagged counterfeit (Monitoring = MosStatus), the panel is
                // refreshed only for an admin (IsAdminLogin); otherwise this returns at once.
                if (MonitorCommStatus == EnumObj.Communication.Monitoring && !IsAdminLogin)
                { return; }
                // An unknown pack number leaves the panel unchanged.
                if (!UiPacksInfoDic.ContainsKey(packNo))
                { return; }

                PackInfo monitorInfoTemp = new PackInfo();
                // These hold the largest cell and temperature counts over all cached packs. The
                // temperature grid is sized from them, not from the shown pack alone.
                int tempCellCount = 0;
                int tempTempCount = 0;
                // The dictionary stays locked while the record is fetched and the maxima are
                // scanned, so one consistent set of entries is read. Only addresses 1 through 16
                // are examined. Example: packs at 1 and 3 report 16 and 15 cells and 6 and 8
                // temperatures, giving tempCellCount 16 and tempTempCount 8.
                lock (UiPacksInfoDic)
                {
                    monitorInfoTemp = UiPacksInfoDic[packNo];
                    for (int i = 1; i <= 16; i++)
                    {
                        if (UiPacksInfoDic.ContainsKey(i))
                        {
                            if (UiPacksInfoDic[i].AnalogPackNinfo.CellCount > tempCellCount)
                            { tempCellCount = UiPacksInfoDic[i].AnalogPackNinfo.CellCount; }
                            if (UiPacksInfoDic[i].AnalogPackNinfo.TempCount > tempTempCount)
                            { tempTempCount = UiPacksInfoDic[i].AnalogPackNinfo.TempCount; }
                        }
                        else
                        {
                            continue;
                        }
                    }
                }

                // Only packs with normal communication status are drawn. For any other status, the
                // controls keep their last shown values.
                if (monitorInfoTemp.CommStatus != EnumObj.Communication.normal)
                    return;
                // The counter stops at 200, so it cannot overflow, yet it still tells the first
                // refresh apart from later ones.
                if (_uiRefreshCount < 200)
                    _uiRefreshCount++;
                UiMethod.SetControlText(txtAdr, _addr.ToString());
                // The pack-serial length label and combo box are updated only when the length
                // differs from the one last shown.
                if (_shownPackSnLength != _packSnLength)
                {
                    _shownPackSnLength = _packSnLength;
                    UiMethod.SetControlText(lblPkLength, "(" + _packSnLength + ")");
                    UiMethod.SetComboBoxItem(cmbxPksn, "" + _packSnLength);
                }


                UiMethod.SetControlText(lblVersion, monitorInfoTemp.Version);

                UiMethod.SetControlText(lblBarcode, monitorInfoTemp.Barcode);

                UiMethod.SetControlText(lblButtomSn, monitorInfoTemp.PackSn);
                // Both layout panels are shown or hidden together, following the MOS-temperature
                // flag.
                UiMethod.SetControlVisible(tableLayoutPanel24, _hasMosTemp);
                UiMethod.SetControlVisible(tableLayoutPanel26, _hasMosTemp);
                // The BMS time is written automatically only from the second refresh on, and only
                // while _bmsWriteTimeNum is below 3.
                if (IsAutoWriteBmsTime && _uiRefreshCount > 1 && _bmsWriteTimeNum < 3)
                {
                    AutoWriteBmsTime();
                }

                // When the analog record has a non-empty RtnMsg, that message goes to the progress
                // bar instead of any analog values. The cell, temperature, current and capacity
                // boxes then keep their previous text.
                if (!string.IsNullOrEmpty(monitorInfoTemp.AnalogPackNinfo.RtnMsg))
                {
                    UiMethod.SetControlText(prBar, monitorInfoTemp.AnalogPackNinfo.RtnMsg);
                }
                else
                {
                    // A change in either maximum count clears the real-time grid, rebuilds it
                    // through CreateRealTable(false) and stores the new cell count.
                    if (_analogCellCount != tempCellCount || _analogTempCount != tempTempCount)
                    {
                        _analogCellCount = tempCellCount;
                        GridViewClear(gridvwRealData);
                        CreateRealTable(false);
                        //电芯温度
                        int tableRowNo = -1;
                        // 35 pixels is the row height used when there are more than 5 temperature
                        // rows.
                        int maxRowHeigth = 35;
                        // The temperature layout is rebuilt only when the largest sensor count
                        // differs from the cached one.
                        if (_analogTempCount != tempTempCount)
                        {
                            _analogTempCount = tempTempCount;
                            // The row count is half the sensor count rounded up, since each row
                            // holds two sensors. Example: 7 sensors give 3 + 1 = 4 rows. Zero
                            // sensors are forced to 1 row so the divisions below never divide by
                            // zero.
                            float rowMaxCount = (_analogTempCount / 2) + (_analogTempCount % 2);
                            if (rowMaxCount == 0)
                                rowMaxCount = 1;
                            // With 5 rows or fewer, a height of 171 is split evenly and rounded
                            // up. For 4 rows, 171 / 4 = 42 with remainder 3, giving 43. rowPercent
                            // is each row's share, which is 25 for 4 rows.
                            if (rowMaxCount <= 5)
                            { maxRowHeigth = 171 / (int)rowMaxCount + ((171 % rowMaxCount) > 0 ? 1 : 0); }
                            float rowPercent = (1 / rowMaxCount) * 100;
                            // The panel gets the row height and row count before any control is
                            // added. Rows after the first are then added one at a time in the loop
                            // below.
                            tableLayoutPanelSetting(maxRowHeigth, rowMaxCount);
                            for (int i = 1; i <= _analogTempCount; i++)
                            {
                                System.Windows.Forms.Label lblTempNo = new System.Windows.Forms.Label();
                                System.Windows.Forms.TextBox txtTemp = new System.Windows.Forms.TextBox();
                                // With MOS sensors, the second-to-last sensor gets the MOS label
                                // and box name, and the last sensor gets the environment ones. The
                                // refresh code further down finds these boxes by exactly these
                                // names.
                                if (_hasMosTemp && i == _analogTempCount - 1)
                                {
                                    lblTempNo.Name = "lblTempMos";
                                    LanguagePack.GetLanguageTextByCtrlName("FrmMain.lblTempMos", "", lblTempNo);
                                    txtTemp.Name = "temp_MOS";
                                }
                                else if (_hasMosTemp && i == _analogTempCount)
                                {
                                    lblTempNo.Name = "lblTempEnv";
                                    LanguagePack.GetLanguageTextByCtrlName("FrmMain.lblTempEnv", "", lblTempNo);
                                    txtTemp.Name = "temp_Env";
                                }
                                else
                                {
                                    // All other sensors get numbered names, e.g. sensor 3 becomes
                                    // lblTemp3 and temp_TextBox3. The label text is looked up in
                                    // the language pack by that name.
                                    lblTempNo.Name = "lblTemp" + i;
                                    LanguagePack.GetLanguageTextByCtrlName("FrmMain." + lblTempNo.Name, "", lblTempNo);
                                    txtTemp.Name = "temp_TextBox" + i;
                                }

                                lblTempNo.Margin = new System.Windows.Forms.Padding(0);
                                lblTempNo.Anchor = System.Windows.Forms.AnchorStyles.Right;
                                lblTempNo.AutoSize = true;
                                txtTemp.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                                txtTemp.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
                                txtTemp.ReadOnly = true;
                                txtTemp.Size = new System.Drawing.Size(77, 23);
                                txtTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

                                System.Windows.Forms.Label lblTempC = new System.Windows.Forms.Label() { Anchor = System.Windows.Forms.AnchorStyles.Left, AutoSize = true, Margin = new System.Windows.Forms.Padding(0, 0, 3, 0), Size = new System.Drawing.Size(21, 14), Text = "℃" };

                                // Odd sensors start a new row at column 1, and even sensors fill
                                // column 5 of the same row. Each sensor uses three cells: label,
                                // box and ℃ sign. Example: sensor 1 goes to row 0, columns 1–3;
                                // sensor 2 to row 0, columns 5–7; sensor 3 to row 1, which also
                                // adds one row of height maxRowHeigth.
                                int column;
                                if (i % 2 == 0)
                                {
                                    column = 5;
                                }
                                else
                                {
                                    column = 1;
                                    tableRowNo++;
                                    if (tableRowNo > 0)
                                    { tableLayoutPanelHeigthAdd(maxRowHeigth, rowPercent); }
                                }
                                // The post-increments place the box and then the unit one column
                                // to the right of the label.
                                TableLayoutPanelAddChild(tableLayoutPanel2, lblTempNo, column++, tableRowNo);
                                TableLayoutPanelAddChild(tableLayoutPanel2, txtTemp, column++, tableRowNo);
                                TableLayoutPanelAddChild(tableLayoutPanel2, lblTempC, column, tableRowNo);
                            }
                        }
                    }

                    //电芯电压数据显示
                    for (int i = 1; i <= monitorInfoTemp.AnalogPackNinfo.VoltDic.Count; i++)
                    {
                        // Cell boxes are looked up by name (cell_TextBox1, cell_TextBox2, …) only
                        // among the direct children of tableLayoutPanel3. A missing box is
                        // skipped.
                        Control[] tbox = tableLayoutPanel3.Controls.Find("cell_TextBox" + i, false);
                        if (tbox.Length > 0)
                        {
                            UiMethod.SetControlText(tbox[0], monitorInfoTemp.AnalogPackNinfo.VoltDic[i] + "");
                        }
                    }
                    // Boxes above this pack's cell count, up to 16, are blanked so a pack with
                    // fewer cells does not show another pack's values.
                    if (monitorInfoTemp.AnalogPackNinfo.VoltDic.Count < 16)
                    {
                        for (int i = monitorInfoTemp.AnalogPackNinfo.VoltDic.Count + 1; i <= 16; i++)
                        {
                            Control[] tbox = tableLayoutPanel3.Controls.Find("cell_TextBox" + i, false);
                            if (tbox.Length > 0)
                            {
                                UiMethod.SetControlText(tbox[0], "");
                            }
                        }
                    }
                    //最高电压，最低电压
                    UiMethod.SetControlText(textBox14, monitorInfoTemp.MaxAnalogVolt == null ? "" : monitorInfoTemp.MaxAnalogVolt.Value.Value + "");
                    // The max and min values are key-value pairs: Key is shown as the cell number
                    // and Value as the voltage. A null pair shows empty text.
                    UiMethod.SetControlText(lblMaxVolCellNo, monitorInfoTemp.MaxAnalogVolt == null ? "" : monitorInfoTemp.MaxAnalogVolt.Value.Key + "");
                    UiMethod.SetControlText(textBox23, monitorInfoTemp.MinAnalogVolt == null ? "" : monitorInfoTemp.MinAnalogVolt.Value.Value + "");
                    UiMethod.SetControlText(lblMinVolCellNo, monitorInfoTemp.MinAnalogVolt == null ? "" : monitorInfoTemp.MinAnalogVolt.Value.Key + "");
                    //压差
                    if (monitorInfoTemp.MaxAnalogVolt != null && monitorInfoTemp.MinAnalogVolt != null)
                    {
                        // The difference is max minus min when both exist. If only one exists, it
                        // stands alone, and a lone min is negated. Example: max 3350 and min 3310
                        // give 40; only min 3310 gives -3310.
                        UiMethod.SetControlText(txtVoltDiff, monitorInfoTemp.MaxAnalogVolt.Value.Value - monitorInfoTemp.MinAnalogVolt.Value.Value + "");
                    }
                    else if (monitorInfoTemp.MaxAnalogVolt != null)
                    {
                        UiMethod.SetControlText(txtVoltDiff, monitorInfoTemp.MaxAnalogVolt.Value.Value + "");
                    }
                    else if (monitorInfoTemp.MinAnalogVolt != null)
                    {
                        UiMethod.SetControlText(txtVoltDiff, 0 - monitorInfoTemp.MinAnalogVolt.Value.Value + "");
                    }
                    else
                    {
                        UiMethod.SetControlText(txtVoltDiff, "");
                    }

                    //电芯温度显示
                    string tempKey;
                    for (int i = 1; i <= monitorInfoTemp.AnalogPackNinfo.TempCount; i++)
                    {
                        // The raw reading minus 2730, times 0.1, is formatted to one decimal in US
                        // format. Example: 2980 gives 25.0, shown beside the ℃ sign. The loop
                        // reads TempDic[1..TempCount], so every index in that range must exist.
                        string tempText = ((monitorInfoTemp.AnalogPackNinfo.TempDic[i] - 2730d) * 0.1).ToString("f1", UiMethod.FormatAsUS);
                        // The MOS and environment slots follow the same naming used when the boxes
                        // were created above.
                        if (i == monitorInfoTemp.AnalogPackNinfo.TempCount - 1 && _hasMosTemp)
                        {
                            tempKey = "temp_MOS";
                            Control[] tbox = tableLayoutPanel2.Controls.Find(tempKey, false);
                            if (tbox.Length > 0)
                            {
                                UiMethod.SetControlText(tbox[0], tempText);
                            }
                            continue;
                        }
                        if (i == monitorInfoTemp.AnalogPackNinfo.TempCount && _hasMosTemp)
                        {
                            tempKey = "temp_Env";
                            Control[] tbox = tableLayoutPanel2.Controls.Find(tempKey, false);
                            if (tbox.Length > 0)
                            {
                                UiMethod.SetControlText(tbox[0], tempText);
                            }
                            continue;
                        }

                        tempKey = "temp_TextBox" + i;
                        Control[] temptbox = tableLayoutPanel2.Controls.Find(tempKey, false);
                        if (temptbox.Length > 0)
                        {
                            UiMethod.SetControlText(temptbox[0], tempText);
                        }
                    }

                    // Numbered temperature boxes up to 20 are blanked beyond the ones this pack
                    // fills (with MOS sensors its last two go to the MOS and environment boxes),
                    // since the layout is sized for the largest pack. The MOS and environment
                    // boxes are blanked only when fewer than 2 temperatures are present.
                    if (monitorInfoTemp.AnalogPackNinfo.TempDic.Count < 20)
                    {
                        // Example: with MOS sensors and 6 readings, the loop starts at 5 and
                        // blanks temp_TextBox5 through temp_TextBox20. Without MOS sensors it
                        // starts at 7.
                        for (int i = monitorInfoTemp.AnalogPackNinfo.TempDic.Count + (_hasMosTemp ? -1 : 1); i <= 20; i++)
                        {
                            Control[] tbox = tableLayoutPanel2.Controls.Find("temp_TextBox" + i, false);
                            if (tbox.Length > 0)
                            {
                                UiMethod.SetControlText(tbox[0], "");
                            }
                        }
                        if (monitorInfoTemp.AnalogPackNinfo.TempDic.Count < 2)
                        {
                            Control[] tbox = tableLayoutPanel2.Controls.Find("temp_MOS", false);
                            if (tbox.Length > 0)
                            {
                                UiMethod.SetControlText(tbox[0], "");
                            }
                            tbox = tableLayoutPanel2.Controls.Find("temp_Env", false);
                            if (tbox.Length > 0)
                            {
                                UiMethod.SetControlText(tbox[0], "");
                            }
                        }
                    }

                    // The current is the raw value × 0.01 to two decimals, e.g. -150 gives
                    // "-1.50". Its sign chooses the highlight: positive lights the charge label,
                    // negative the discharge label, zero neither. A null current matches none of
                    // the three comparisons, so both label colors stay as they were.
                    UiMethod.SetControlText(txtCurrent, monitorInfoTemp.AnalogPackNinfo.ElectricCurrent == null ? "" : (monitorInfoTemp.AnalogPackNinfo.ElectricCurrent.Value * 0.01).ToString("f2", UiMethod.FormatAsUS));
                    if (monitorInfoTemp.AnalogPackNinfo.ElectricCurrent > 0)
                    {
                        SetLabelColor(lblChar, SystemColors.Highlight);
                        SetLabelColor(lblDisChar, Color.Gray);
                    }
                    else if (monitorInfoTemp.AnalogPackNinfo.ElectricCurrent == 0)
                    {
                        SetLabelColor(lblChar, Color.Gray);
                        SetLabelColor(lblDisChar, Color.Gray);
                    }
                    else if (monitorInfoTemp.AnalogPackNinfo.ElectricCurrent < 0)
                    {
                        SetLabelColor(lblChar, Color.Gray);
                        SetLabelColor(lblDisChar, SystemColors.Highlight);
                    }

                    // The total voltage is the raw value × 0.001 to three decimals, e.g. 52340
                    // gives "52.340".
                    UiMethod.SetControlText(txtVolt, monitorInfoTemp.AnalogPackNinfo.TotalVolt == null ? "" : (monitorInfoTemp.AnalogPackNinfo.TotalVolt.Value * 0.001).ToString("f3", UiMethod.FormatAsUS));

                    // Capacity, cycle, SOC and SOH are shown unscaled, whereas the saved rows
                    // divide the capacities by 1000.
                    UiMethod.SetControlText(txtRemain, monitorInfoTemp.AnalogPackNinfo.RemainingCapacity + "");
                    UiMethod.SetControlText(txtFull, monitorInfoTemp.AnalogPackNinfo.FullyCapacity + "");
                    UiMethod.SetControlText(txtCycle, monitorInfoTemp.AnalogPackNinfo.Cycle + "");
                    UiMethod.SetControlText(txtSoc, monitorInfoTemp.AnalogPackNinfo.Soc + "");
                    UiMethod.SetControlText(txtSoh, monitorInfoTemp.AnalogPackNinfo.Soh + "");
                }

                //报警状态显示
                if (!string.IsNullOrEmpty(monitorInfoTemp.AlarmPackNinfo.RtnMsg))
                { return; }

                // A non-empty alarm RtnMsg has already returned, leaving alarm colors, texts and
                // switch indicators as they were. Voltage codes map 0 to white, 1 to yellow and 2
                // to orange-red. 0xF0, or any other code, leaves the color unchanged. Boxes are
                // found by searching the whole form recursively.
                for (int i = 1; i <= monitorInfoTemp.AlarmPackNinfo.VoltAlarmDic.Count; i++)
                {
                    switch (monitorInfoTemp.AlarmPackNinfo.VoltAlarmDic[i])
                    {
                        case 0:
                            {
                                Control[] tbox = this.Controls.Find("cell_TextBox" + i, true);
                                if (tbox.Length > 0)
                                {
                                    UiMethod.SetControlBackColor(tbox[0], Color.White);
                                }
                            }
                            break;
                        case 1:
                            {
                                Control[] tbox = this.Controls.Find("cell_TextBox" + i, true);
                                if (tbox.Length > 0)
                                {
                                    UiMethod.SetControlBackColor(tbox[0], Color.Yellow);
                                }
                            }
                            break;
                        case 2:
                            {
                                Control[] tbox = this.Controls.Find("cell_TextBox" + i, true);
                                if (tbox.Length > 0)
                                {
                                    UiMethod.SetControlBackColor(tbox[0], Color.OrangeRed);
                                }
                            }
                            break;
                        //失效标识
                        case 0xF0:
                            break;
                    }
                }
                // Cell boxes above the alarm record's cell count, up to 16, are reset to white.
                int cellNumb = monitorInfoTemp.AlarmPackNinfo.CellCount;
                for (int i = cellNumb + 1; i <= 16; i++)
                {
                    Control[] tbox = tableLayoutPanel3.Controls.Find("cell_TextBox" + i, false);
                    if (tbox.Length > 0)
                    {
                        UiMethod.SetControlBackColor(tbox[0], Color.White);
                    }
                }


                // Only temperature boxes 1 to 8 are reset to white before alarms apply. The MOS
                // box, the environment box and boxes above 8 keep their old color unless an alarm
                // code below sets it.
                for (int i = 0; i < 8; i++)
                {
                    Control[] tbox = this.Controls.Find("temp_TextBox" + (i + 1), true);
                    if (tbox.Length > 0)
                    {
                        UiMethod.SetControlBackColor(tbox[0], Color.White);
                    }
                }
                // Alarm entries map to boxes the same way the readings do: with MOS sensors, the
                // last two entries go to temp_MOS and temp_Env. The cast to TextBox holds for the
                // boxes created above.
                for (int i = 1; i <= monitorInfoTemp.AlarmPackNinfo.TempAlarmDic.Count; i++)
                {
                    string boxName = "temp_TextBox" + i;

                    if (_hasMosTemp)
                    {
                        if (i == monitorInfoTemp.AlarmPackNinfo.TempAlarmDic.Count - 1)
                        {
                            boxName = "temp_MOS";
                        }
                        else if (i == monitorInfoTemp.AlarmPackNinfo.TempAlarmDic.Count)
                        {
                            boxName = "temp_Env";
                        }
                    }

                    Control[] tbox = tableLayoutPanel2.Controls.Find(boxName, true);
                    if (tbox.Length > 0)
                    {
                        TextBox txtTemp = (TextBox)tbox[0];

                        switch (monitorInfoTemp.AlarmPackNinfo.TempAlarmDic[i])
                        {
                            case 0:
                                UiMethod.SetControlBackColor(txtTemp, Color.White);
                                break;
                            case 1:
                                UiMethod.SetControlBackColor(txtTemp, Color.Yellow);
                                break;
                            case 2:
                                UiMethod.SetControlBackColor(txtTemp, Color.OrangeRed);
                                break;
                            //失效标识
                            case 0xF0:
                                break;
                        }
                    }

                }

                //电池充电 过流告警 OR 电池放电 过流告警  

                if (monitorInfoTemp.AlarmPackNinfo.CharCurrState == 2 || monitorInfoTemp.AlarmPackNinfo.DischarCurrState == 2)
                {
                    // State 2 in either direction turns the current box orange-red. Any other
                    // combination, including state 1, leaves it white.
                    UiMethod.SetControlBackColor(txtCurrent, Color.OrangeRed);
                }
                else
                {
                    UiMethod.SetControlBackColor(txtCurrent, Color.White);
                }

                //总电池组过压过欠

                switch (monitorInfoTemp.AlarmPackNinfo.TotalVoltState)
                {
                    // TotalVoltState 0, 1 and 2 map to white, yellow and orange-red. Any other
                    // value leaves the color as it was.
                    case 0:
                        UiMethod.SetControlBackColor(txtVolt, Color.White);
                        break;
                    case 1:
                        UiMethod.SetControlBackColor(txtVolt, Color.Yellow);
                        break;
                    case 2:
                        UiMethod.SetControlBackColor(txtVolt, Color.OrangeRed);
                        break;
                }
                // This is the localized "none" text (id 74), shown whenever a status string is
                // empty.
                string strNoneProtect = LanguagePack.GetLanguageText(74, "无");
                // When the record's LanguageName differs from the current language pack, the
                // warning, protection and fault boxes are blanked instead of filled.
                if (monitorInfoTemp.LanguageName != LanguagePack.LanguageName)
                {
                    UiMethod.SetControlText(txtWarnig, "");
                    UiMethod.SetControlText(txtProtected, "");
                    UiMethod.SetControlText(txtFault, "");
                }
                else
                {
                    //设备状态标识   
                    string alarmText = string.IsNullOrEmpty(monitorInfoTemp.AlarmPackNinfo.AlarmState) ? strNoneProtect : monitorInfoTemp.AlarmPackNinfo.AlarmState;
                    UiMethod.SetControlText(txtWarnig, alarmText);
                    string protectText = "";
                    if (!string.IsNullOrEmpty(monitorInfoTemp.AlarmPackNinfo.ProtectStr))
                    {
                        // The localized "fully" entry is removed from the protection list, first
                        // together with its leading comma and then on its own. Example: "A,fully"
                        // becomes "A". A list holding only "fully" becomes empty and then shows
                        // the none text.
                        protectText = monitorInfoTemp.AlarmPackNinfo.ProtectStr.Replace("," + LanguagePack.GetLanguageText(173.1, "fully"), "");
                        protectText = protectText.Replace(LanguagePack.GetLanguageText(173.1, "fully"), "");
                    }
                    protectText = string.IsNullOrEmpty(protectText) ? strNoneProtect : protectText;
                    UiMethod.SetControlText(txtProtected, protectText);

                    string strFault = string.IsNullOrEmpty(monitorInfoTemp.AlarmPackNinfo.FaultStr) ? strNoneProtect : monitorInfoTemp.AlarmPackNinfo.FaultStr;
                    UiMethod.SetControlText(txtFault, strFault);

                }
                #region 设备开关状态

                //满充
                SetLabelColor(lblFully, (monitorInfoTemp.AlarmPackNinfo.Status2 & 0x80) == 0x80 ? SystemColors.Highlight : SystemColors.ControlDarkDark);
                //加热
                SetLabelColor(lblHeater, (monitorInfoTemp.AlarmPackNinfo.Status3 & 0x80) == 0x80 ? SystemColors.Highlight : SystemColors.ControlDarkDark);
                //充电
                SetLabelColor(lblAcin, (monitorInfoTemp.AlarmPackNinfo.Status3 & 0x20) == 0x20 ? SystemColors.Highlight : SystemColors.ControlDarkDark);
                //放电开关
                if ((monitorInfoTemp.AlarmPackNinfo.Status3 & 0x04) == 0x04)
                {
                    // Indicator lights above come from Status2 bit 0x80 and Status3 bits 0x80 and
                    // 0x20. For the discharge switch, Status3 bit 0x04 set highlights the label
                    // and gives the button text id 119 with a green back. When the bit is clear,
                    // the label turns gray and the button gets id 120 with orange-red. The charge
                    // switch below works the same way with bit 0x02.
                    SetLabelColor(lblDisCharMos, SystemColors.Highlight);
                    LanguagePack.GetLanguageText(119, "关闭", btnDisCharMos);
                    UiMethod.SetControlBackColor(btnDisCharMos, Color.Green);
                }
                else
                {
                    SetLabelColor(lblDisCharMos, Color.Gray);
                    LanguagePack.GetLanguageText(120, "打开", btnDisCharMos);
                    UiMethod.SetControlBackColor(btnDisCharMos, Color.OrangeRed);
                }
                //充电开关
                if ((monitorInfoTemp.AlarmPackNinfo.Status3 & 0x02) == 0x02)
                {
                    SetLabelColor(lblCharMos, SystemColors.Highlight);
                    LanguagePack.GetLanguageText(119, "关闭", btnCharMos);
                    UiMethod.SetControlBackColor(btnCharMos, Color.Green);
                }
                else
                {
                    SetLabelColor(lblCharMos, Color.Gray);
                    LanguagePack.GetLanguageText(120, "打开", btnCharMos);
                    UiMethod.SetControlBackColor(btnCharMos, Color.OrangeRed);
                }
                //报警指示灯
                SetLabelColor(lblLimit, (monitorInfoTemp.AlarmPackNinfo.Status3 & 0x01) == 0x01 ? SystemColors.Highlight : Color.Gray);

                //报警指示灯开关
                if ((monitorInfoTemp.AlarmPackNinfo.Status4 & 0x20) == 0x20)
                {
                    // Status4 bits 0x20 and 0x10 work in the opposite sense to the MOS switches:
                    // set gives id 120 with orange-red. The audio bit 0x01 follows the MOS sense:
                    // set gives id 119 with green.
                    LanguagePack.GetLanguageText(120, "打开", btnLightAlarm);
                    UiMethod.SetControlBackColor(btnLightAlarm, Color.OrangeRed);
                }
                else
                {
                    LanguagePack.GetLanguageText(119, "关闭", btnLightAlarm);
                    UiMethod.SetControlBackColor(btnLightAlarm, Color.Green);
                }
                //限流指示灯开关
                if ((monitorInfoTemp.AlarmPackNinfo.Status4 & 0x10) == 0x10)
                {
                    LanguagePack.GetLanguageText(120, "打开", btnLimit);
                    UiMethod.SetControlBackColor(btnLimit, Color.OrangeRed);
                }
                else
                {
                    LanguagePack.GetLanguageText(119, "关闭", btnLimit);
                    UiMethod.SetControlBackColor(btnLimit, Color.Green);
                }
                //音响报警开关
                if ((monitorInfoTemp.AlarmPackNinfo.Status4 & 0x01) == 0x01)
                {
                    LanguagePack.GetLanguageText(119, "关闭", btnAudioAlarm);
                    UiMethod.SetControlBackColor(btnAudioAlarm, Color.Green);
                }
                else
                {
                    LanguagePack.GetLanguageText(120, "打开", btnAudioAlarm);
                    UiMethod.SetControlBackColor(btnAudioAlarm, Color.OrangeRed);
                }

                //均衡指示灯
                UiMethod.SetLabelOnOff(lblBalance8, (monitorInfoTemp.AlarmPackNinfo.Status6 & 0x80) == 0x80);
                // Status6 bits map to balance labels 1 to 8, from bit 0x01 up to bit 0x80. Status7
                // below does the same for labels 9 to 16.
                UiMethod.SetLabelOnOff(lblBalance7, (monitorInfoTemp.AlarmPackNinfo.Status6 & 0x40) == 0x40);
                UiMethod.SetLabelOnOff(lblBalance6, (monitorInfoTemp.AlarmPackNinfo.Status6 & 0x20) == 0x20);
                UiMethod.SetLabelOnOff(lblBalance5, (monitorInfoTemp.AlarmPackNinfo.Status6 & 0x10) == 0x10);
                UiMethod.SetLabelOnOff(lblBalance4, (monitorInfoTemp.AlarmPackNinfo.Status6 & 0x08) == 0x08);
                UiMethod.SetLabelOnOff(lblBalance3, (monitorInfoTemp.AlarmPackNinfo.Status6 & 0x04) == 0x04);
                UiMethod.SetLabelOnOff(lblBalance2, (monitorInfoTemp.AlarmPackNinfo.Status6 & 0x02) == 0x02);
                UiMethod.SetLabelOnOff(lblBalance1, (monitorInfoTemp.AlarmPackNinfo.Status6 & 0x01) == 0x01);


                UiMethod.SetLabelOnOff(lblBalance16, (monitorInfoTemp.AlarmPackNinfo.Status7 & 0x80) == 0x80);
                UiMethod.SetLabelOnOff(lblBalance15, (monitorInfoTemp.AlarmPackNinfo.Status7 & 0x40) == 0x40);
                UiMethod.SetLabelOnOff(lblBalance14, (monitorInfoTemp.AlarmPackNinfo.Status7 & 0x20) == 0x20);
                UiMethod.SetLabelOnOff(lblBalance13, (monitorInfoTemp.AlarmPackNinfo.Status7 & 0x10) == 0x10);
                UiMethod.SetLabelOnOff(lblBalance12, (monitorInfoTemp.AlarmPackNinfo.Status7 & 0x08) == 0x08);
                UiMethod.SetLabelOnOff(lblBalance11, (monitorInfoTemp.AlarmPackNinfo.Status7 & 0x04) == 0x04);
                UiMethod.SetLabelOnOff(lblBalance10, (monitorInfoTemp.AlarmPackNinfo.Status7 & 0x02) == 0x02);
                UiMethod.SetLabelOnOff(lblBalance9, (monitorInfoTemp.AlarmPackNinfo.Status7 & 0x01) == 0x01);
                #endregion
            }
            catch (Exception ex)
            {
                // Only the message and the exception are logged. Controls already updated before
                // the failure keep their new values.
                _log.WriteErrorLog(ex.Message, ex);
            }
        }



        //保存实时数据到数据库
        private void RealDataFormat(List<PackInfo> monitorInfoList)

        {

            // An empty list, or auto-save turned off, ends the method without queuing anything.
            if (monitorInfoList.Count < 1)
                return;
            //第二步 获取每组BMS的数据

            if (!_isAutoSave)
                return;
            //list<有效数据行>

            List<Dictionary<double, string>> validRowList = new List<Dictionary<double, string>>();
            foreach (var dtValid in monitorInfoList)
            {

                // Every row starts with keys 601 (time) and 602 (pack index), so both exist even
                // when the analog data is missing.
                Dictionary<double, string> validRow = new Dictionary<double, string>()
                {
                    {601,string.Empty},
                    {602,string.Empty}
                };
                // Key 602.1 holds the barcode only when HasBmsSn > 0, and key 602.2 holds the pack
                // serial only when HasPackSn > 0. Otherwise these keys are absent from the row.
                if (CurrentSetting.HasBmsSn > 0)
                {
                    if (!validRow.ContainsKey(602.1))
                    { validRow.Add(602.1, ""); }
                    validRow[602.1] = dtValid.Barcode;
                }
                else
                {
                    if (validRow.ContainsKey(602.1))
                    { validRow.Remove(602.1); }
                }
                if (CurrentSetting.HasPackSn > 0)
                {
                    if (!validRow.ContainsKey(602.2))
                    { validRow.Add(602.2, ""); }
                    validRow[602.2] = dtValid.PackSn;
                }
                else
                {
                    if (validRow.ContainsKey(602.2))
                    { validRow.Remove(602.2); }
                }
                // The fixed keys 603 to 611, plus 608.1, are added empty. Add throws on a
                // duplicate key, which cannot happen on this freshly created dictionary.
                validRow.Add(603, "");
                validRow.Add(604, "");
                validRow.Add(605, "");
                validRow.Add(606, "");
                validRow.Add(607, "");
                validRow.Add(608, "");
                validRow.Add(608.1, "");
                validRow.Add(609, "");
                validRow.Add(610, "");
                validRow.Add(611, "");

                // When the analog record has a RtnMsg, all analog keys stay empty, including time
                // and index. The alarm strings below are filled either way.
                if (string.IsNullOrEmpty(dtValid.AnalogPackNinfo.RtnMsg))
                {
                    validRow[601] = dtValid.CreateTime.ToString("yyyy-MM-dd HH:mm:ss", UiMethod.FormatAsUS);
                    validRow[602] = dtValid.PackIndex + "";
                    // The current is divided by 100 to two decimals. The voltage and both
                    // capacities are divided by 1000 to three decimals, e.g. TotalVolt 52340 gives
                    // "52.340". A null value gives an empty string.
                    validRow[603] = dtValid.AnalogPackNinfo.ElectricCurrent == null ? "" : (dtValid.AnalogPackNinfo.ElectricCurrent.Value / 100d).ToString("f2", UiMethod.FormatAsUS);
                    validRow[604] = dtValid.AnalogPackNinfo.TotalVolt == null ? "" : (dtValid.AnalogPackNinfo.TotalVolt.Value / 1000d).ToString("f3", UiMethod.FormatAsUS);
                    validRow[605] = dtValid.AnalogPackNinfo.RemainingCapacity == null ? "" : (dtValid.AnalogPackNinfo.RemainingCapacity.Value / 1000d).ToString("f3", UiMethod.FormatAsUS);
                    validRow[606] = dtValid.AnalogPackNinfo.FullyCapacity == null ? "" : (dtValid.AnalogPackNinfo.FullyCapacity.Value / 1000d).ToString("f3", UiMethod.FormatAsUS);
                    validRow[607] = dtValid.MaxAnalogVolt == null ? "" : dtValid.MaxAnalogVolt.Value.Value + "";
                    validRow[608] = dtValid.MinAnalogVolt == null ? "" : dtValid.MinAnalogVolt.Value.Value + "";
                    // The difference follows the same rule as the display: max 3350 and min 3310
                    // give "40"; a lone min is negated.
                    if (dtValid.MaxAnalogVolt == null && dtValid.MinAnalogVolt == null)
                    { validRow[608.1] = ""; }
                    else if (dtValid.MaxAnalogVolt == null)
                    { validRow[608.1] = 0 - dtValid.MinAnalogVolt.Value.Value + ""; }
                    else if (dtValid.MinAnalogVolt == null)
                    { validRow[608.1] = dtValid.MaxAnalogVolt.Value.Value + ""; }
                    else
                    { validRow[608.1] = dtValid.MaxAnalogVolt.Value.Value - dtValid.MinAnalogVolt.Value.Value + ""; }
                    // Cell i goes to key 611 + i, so cell 1 is stored at 612 and cell 16 at 627.
                    for (int i = 1; i <= dtValid.AnalogPackNinfo.VoltDic.Count; i++)
                    {
                        double dbNameTemp = 611d + i;
                        if (!validRow.ContainsKey(dbNameTemp))
                        { validRow.Add(dbNameTemp, ""); }
                        validRow[dbNameTemp] = dtValid.AnalogPackNinfo.VoltDic[i] + "";
                    }

                    // Temperatures use the same offset and scale as the display. Numbered sensor i
                    // goes to key 627 + i, so sensor 1 is stored at 628. Example with MOS sensors
                    // and 6 readings: sensors 1–4 go to 628–631, sensor 5 to 646 and sensor 6 to
                    // 647.
                    for (int i = 1; i <= dtValid.AnalogPackNinfo.TempCount; i++)
                    {
                        string tempText = ((dtValid.AnalogPackNinfo.TempDic[i] - 2730) / 10d).ToString("f1", UiMethod.FormatAsUS);

                        if (i == dtValid.AnalogPackNinfo.TempCount - 1 && _hasMosTemp)
                        {
                            if (!validRow.ContainsKey(646))
                            { validRow.Add(646, ""); }
                            validRow[646] = tempText;
                            continue;
                        }
                        if (i == dtValid.AnalogPackNinfo.TempCount && _hasMosTemp)
                        {
                            if (!validRow.ContainsKey(647))
                            { validRow.Add(647, ""); }
                            validRow[647] = tempText;
                            continue;
                        }

                        double dbNameTemp = 627d + i;
                        if (!validRow.ContainsKey(dbNameTemp))
                        { validRow.Add(dbNameTemp, ""); }
                        validRow[dbNameTemp] = ((dtValid.AnalogPackNinfo.TempDic[i] - 2730) / 10d).ToString("f1", UiMethod.FormatAsUS);
                    }
                }
                // The alarm strings are copied exactly as stored, without the "fully" filtering or
                // the none text used on screen.
                validRow[609] = dtValid.AlarmPackNinfo.AlarmState;
                validRow[610] = dtValid.AlarmPackNinfo.ProtectStr;
                validRow[611] = dtValid.AlarmPackNinfo.FaultStr;
                #region 定时清理数据表
                // When the clear flag is set, the table is cleared, the database and grid
                // queues are emptied, and the method returns. No row from this batch is queued,
                // including rows already built for earlier packs.
                if (IsClearRealTb)
                {
                    // The clear handler is called directly with btnReSaveRealData as sender and
                    // null event arguments.
                    btnDbTbClear_Click(btnReSaveRealData, null);
                    lock (_realRowsToDataBaseQue)
                    {
                        _realRowsToDataBaseQue.Clear();
                    }
                    lock (_realRowsToGridQue)
                    {
                        _realRowsToGridQue.Clear();
                    }
                    IsClearRealTb = false;
                    return;
                }
                #endregion
                // Rows are collected first, and queued only after the whole batch has been built.
                validRowList.Add(validRow);
            }

            //to监控界面数据队列	
            if (_isAutoSave)
            {
                // Both queues receive the same dictionary objects. Each queue's lock is held only
                // while its own rows are enqueued.
                lock (_realRowsToGridQue)
                {
                    foreach (var item1 in validRowList)
                    {
                        //插入监控界面数据行
                        _realRowsToGridQue.Enqueue(item1);
                    }
                }
            }
            //to数据库数据队列	
            if (_isAutoSave)
            {
                lock (_realRowsToDataBaseQue)
                {
                    foreach (var item2 in validRowList)
                    {
                        //插入数据行
                        _realRowsToDataBaseQue.Enqueue(item2);
                    }
                }
            }
        }
    }
}

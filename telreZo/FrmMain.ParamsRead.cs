/*
 * Decodes the INFO bytes of parameter-read replies into display values keyed by control name,
 * which ShowParamsReadValues later places on the parameter page. AnalysisParamsRead picks a layout
 * by command and fills _paramsReadValues under its lock, then marks the pending request Ok under
 * CommonMethod.RecStatusLock. The voltage, current and temperature groups share one shape: an
 * enable byte for checkBoxN, then big-endian words scaled back to display units. FormatParamValue
 * and UpdateParamRange format read values and list items with the same decimals, so a read value
 * matches a combo box entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ZenriRen;
using ZenriRen.EnumObj;

namespace telreZo
{
    /// <summary>
    /// 参数读取（btnParamsRead）的应答解析：每个读命令的应答与同位置写命令（btnParamsWrite_Click）的 INFO 相同
    /// </summary>
    public partial class FrmMain
    {
        /// <summary>
        /// 参数读取命令，AnalysisMonitor 与监控命令一起放行
        /// </summary>
        private static readonly byte[] _paramsReadCmds = { 0xD1, 0xD3, 0xD5, 0xD7, 0xD9, 0xDB, 0xDD, 0xDF, 0xE1, 0xE3, 0xE5, 0xE7, 0xB6, 0xA0, 0xAF };

        /// <summary>
        /// 读到的值：控件名 -> 值（parameterText_N 为显示单位的数值，checkBoxN 为 0/1）。
        /// 不放在 _monitorInfo 里：它每个监控周期都会换新
        /// </summary>
        private readonly Dictionary<string, double> _paramsReadValues = new Dictionary<string, double>();

        /// <summary>
        /// 解析一个参数读取应答（data 为 INFO 字节），成功后状态为 Ok
        /// </summary>
        private void AnalysisParamsRead(byte cmd, byte[] data)
        {
            lock (_paramsReadValues)
            {
                // A command with no case adds nothing, but still ends as Ok below.
                switch (cmd)
                {
                    case 0xD1: ReadVoltGroup(data, 1, 1); break;   //D0：单体过充
                    case 0xD5: ReadVoltGroup(data, 2, 5); break;   //D4：总体过充
                    case 0xD3: ReadVoltGroup(data, 3, 9); break;   //D2：单体过放
                    case 0xD7: ReadVoltGroup(data, 4, 13); break;  //D6：总体过放
                    case 0xD9: ReadCurrentGroup(data, 8, 17); break; //D8：充电过流
                    case 0xDB: ReadCurrentGroup(data, 7, 20); break; //DA：放电过流1
                    case 0xE3: //E2：[pt23 BE16][pt24/25]
                        SetReadValue(23, U16(data, 0));
                        // Single bytes here count in steps of 25, so a byte of 4 becomes 100.
                        SetReadValue(24, data[2] * 25);
                        break;
                    case 0xE5: //E4：[pt25/25]
                        SetReadValue(25, data[0] * 25);
                        break;
                    case 0xB6: //B5：[pt26×1000][pt27]
                        // The word is stored times 1000, so 3650 reads back as 3.65.
                        SetReadValue(26, U16(data, 0) / 1000.0);
                        SetReadValue(27, U16(data, 2));
                        break;
                    case 0xA0: //A8：[pt28×1000][pt29]
                        SetReadValue(28, U16(data, 0) / 1000.0);
                        SetReadValue(29, U16(data, 2));
                        break;
                    case 0xAF: //AE：[pt30×1000][pt31][pt53]
                        SetReadValue(30, U16(data, 0) / 1000.0);
                        SetReadValue(31, U16(data, 2));
                        SetReadValue(53, data[4]);
                        break;
                    case 0xDD: ReadTempGroup(data, 5, 32, 6); break;  //DC：充放电高温
                    case 0xE1: ReadTempGroup(data, 9, 44, 3); break;  //E0：MOS高温
                    case 0xE7: ReadTempGroup(data, 10, 47, 6); break; //E6：环境温度
                    case 0xDF: ReadTempGroup(data, 6, 38, 6); break;  //DE：充放电低温
                }
            }
            lock (CommonMethod.RecStatusLock)
            {
                // The status is set to Ok whether or not cmd matched a case.
                _serialPortFrmInfo.ReqestStatus = RequestResult.Ok;
            }
        }

        /// <summary>
        /// [cbN][v1×1000][v2×1000][v3×1000] BE16，[v4/100]
        /// </summary>
        private void ReadVoltGroup(byte[] data, int checkBoxNo, int first)
        {
            // The enable byte is stored as it is. ShowParamsReadValues treats any nonzero value as
            // checked.
            _paramsReadValues["checkBox" + checkBoxNo] = data[0];
            for (var i = 0; i < 3; i++)
            {
                // The three words follow the enable byte at offsets 1, 3 and 5. For example, bytes
                // 0E 42 give 3650 / 1000 = 3.65.
                SetReadValue(first + i, U16(data, 1 + 2 * i) / 1000.0);
            }
            // The last byte counts in hundreds, so 2 becomes 200.
            SetReadValue(first + 3, data[7] * 100);
        }

        /// <summary>
        /// [cbN][v1 BE16][v2 BE16][v3/100]
        /// </summary>
        private void ReadCurrentGroup(byte[] data, int checkBoxNo, int first)
        {
            _paramsReadValues["checkBox" + checkBoxNo] = data[0];
            SetReadValue(first, U16(data, 1));
            SetReadValue(first + 1, U16(data, 3));
            // The byte after the two words counts in hundreds, so 5 becomes 500.
            SetReadValue(first + 2, data[5] * 100);
        }

        /// <summary>
        /// [cbN] + count 个温度，每个 (t+273)×10 BE16
        /// </summary>
        private void ReadTempGroup(byte[] data, int checkBoxNo, int first, int count)
        {
            _paramsReadValues["checkBox" + checkBoxNo] = data[0];
            for (var i = 0; i < count; i++)
            {
                // For example, bytes 0B BA give 3002, and 3002 / 10 - 273 = 27.2 degrees.
                SetReadValue(first + i, U16(data, 1 + 2 * i) / 10.0 - 273);
            }
        }

        private void SetReadValue(int index, double value)
        {
            _paramsReadValues["parameterText_" + index] = value;
        }

        private static int U16(byte[] data, int offset)
        {
            // The byte at offset is the high byte, so bytes 01 F4 give 500.
            return (data[offset] << 8) | data[offset + 1];
        }

        /// <summary>
        /// 按下拉框范围的间隔小数位（同 LoadParams）格式化，使之与下拉项一致
        /// </summary>
        private string FormatParamValue(string name, double value)
        {
            var decimalCount = 0;
            ParamSetting range;
            if (_paramsRange.TryGetValue(name, out range))
            {
                // US format always prints '.' as the separator. For interval 0.05 the text is
                // "0.05" with the dot at index 1, giving two decimals. A name with no range, or an
                // interval printed without a dot, gives zero decimals.
                var interval = range.Interval.ToString(UiMethod.FormatAsUS);
                var dotIndex = interval.IndexOf('.');
                if (dotIndex > 0)
                {
                    decimalCount = interval.Length - dotIndex - 1;
                }
            }
            // For example, 3.6 with interval 0.01 gives "3.60", and 25 with interval 5 gives "25".
            return value.ToString(string.Format("f{0}", decimalCount), UiMethod.FormatAsUS);
        }

        /// <summary>
        /// FrmParamsetting 保存后：换掉 _paramsRange 里的范围，按新范围重填下拉项（同 LoadParams），保留当前文本
        /// </summary>
        internal void UpdateParamRange(ComboBox cmbParameter, ParamSetting para)
        {
            // The new range is stored first because FormatParamValue below reads its decimals from
            // _paramsRange.
            _paramsRange[para.ParamName] = para;
            var paramItems = new List<object>();
            // The items run from Min up to Max in Interval steps. For example, Min 0, Max 100 and
            // Interval 25 give "0", "25", "50", "75" and "100".
            for (double i = para.Min; i <= para.Max; i += para.Interval)
            {
                paramItems.Add(FormatParamValue(para.ParamName, i));
            }
            var text = cmbParameter.Text;
            // The handler is detached so that refilling the items and restoring the text do not
            // trigger it. cmbxStartCurrent never gets the handler back.
            cmbParameter.TextChanged -= parameterCmbx_TextChanged;
            cmbParameter.Items.Clear();
            cmbParameter.Items.AddRange(paramItems.ToArray());
            // SelectedItem selects the old text when it is still in the list. Setting Text
            // afterwards keeps the old text even when it is not.
            cmbParameter.SelectedItem = text;
            cmbParameter.Text = text;
            if (cmbParameter.Name != "cmbxStartCurrent")
            {
                cmbParameter.TextChanged += parameterCmbx_TextChanged;
            }
        }
    }
}

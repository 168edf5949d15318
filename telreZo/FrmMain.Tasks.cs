/*
 * Holds the small work units the main form runs. Most classes capture the form plus the values one
 * job needs: a frame queue, a button and frame, a byte payload, a record range, a combo box or a
 * file name. Each exposes Run(Object), which ignores its argument and forwards those fields to a
 * form method, so every field must be set before Run is called. The scope classes only hold a form
 * and sender for a task to read, and one class matches parameters by label name. The larger tasks
 * export a grid to an .xls workbook with NPOI, save or load parameter selections as XML, and
 * reload settings, each showing the form's waiting display and, on its normal path, ending with a
 * timed close.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using ZenriRen;
using ZenriRen.EnumObj;
using telreZo.Common;

namespace telreZo
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class FrmMain : Form
    {
        #region 变量

        /// <summary>
        /// Callback shape that takes a batch of rows, each a dictionary from double keys to text.
        /// </summary>
        private delegate void RealTimeDataToGridCallBack(List<Dictionary<double, string>> rows);
        private delegate void SelectTabPageCallBack();
        /// <summary>
        /// Callback shape that takes whether to open and whether to show a message, and returns a
        /// bool.
        /// </summary>
        private delegate bool OpenOrClosePortCallBack(bool toOpen,bool isShowMsg);

        #endregion

        /// <summary>
        /// Run passes the queue reference itself, not a copy, so the caller and ParamsSendCmd share
        /// one Queue instance.
        /// </summary>
        private sealed class ParamsReadTask
        {
            public Queue<FrameInfo> readCmdList;
            public FrmMain form;
            public void Run(Object e) => form.ParamsSendCmd(readCmdList);
        }
        /// <summary>
        /// Same forwarding as ParamsReadTask under a different field name.
        /// </summary>
        private sealed class ParamsQueueTask
        {
            public Queue<FrameInfo> queue;
            public FrmMain form;
            public void Run(Object e) => form.ParamsSendCmd(queue);
        }
        /// <summary>
        /// Keeps the form and the clicked control apart from the task, so one scope instance can be
        /// read by more than one ButtonSendTask1.
        /// </summary>
        private sealed class ButtonSenderScope1
        {
            public FrmMain form;
            public Object sender;
        }
        private sealed class ButtonSendTask1
        {
            public ButtonSenderScope1 scope;
            public FrameInfo fmInfo;
            /// <summary>
            /// The cast to Button throws InvalidCastException if sender holds any other non-null
            /// type; the final true is passed unchanged to ManualSendCmd.
            /// </summary>
            public void Run(Object e) => scope.form.ManualSendCmd((Button)scope.sender, fmInfo, true);
        }
        /// <summary>
        /// Same layout as ButtonSenderScope1, read by ButtonSendTask2.
        /// </summary>
        private sealed class ButtonSenderScope2
        {
            public FrmMain form;
            public Object sender;
        }
        private sealed class ButtonSendTask2
        {
            public ButtonSenderScope2 scope;
            public FrameInfo fmInfo;
            public void Run(Object e) => scope.form.ManualSendCmd((Button)scope.sender, fmInfo, true);
        }
        /// <summary>
        /// Keeps form and sender directly instead of through a scope object; the call it makes is
        /// the same as ButtonSendTask1's.
        /// </summary>
        private sealed class ButtonSendTask3
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;
            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
        /// <summary>
        /// Same layout as ButtonSenderScope1, read by ButtonSendTask4; scopes 5, 6, 8 and 13 follow
        /// the same pattern.
        /// </summary>
        private sealed class ButtonSenderScope4
        {
            public FrmMain form;
            public Object sender;
        }
        private sealed class ButtonSendTask4
        {
            public ButtonSenderScope4 scope;
            public FrameInfo fmInfo;
            public void Run(Object e) => scope.form.ManualSendCmd((Button)scope.sender, fmInfo, true);
        }
        private sealed class ButtonSenderScope5
        {
            public FrmMain form;
            public Object sender;
        }
        private sealed class ButtonSendTask5
        {
            public ButtonSenderScope5 scope;
            public FrameInfo fmInfo;
            public void Run(Object e) => scope.form.ManualSendCmd((Button)scope.sender, fmInfo, true);
        }
        private sealed class ButtonSenderScope6
        {
            public FrmMain form;
            public Object sender;
        }
        private sealed class ButtonSendTask6
        {
            public ButtonSenderScope6 scope;
            public FrameInfo fmInfo;
            public void Run(Object e) => scope.form.ManualSendCmd((Button)scope.sender, fmInfo, true);
        }
        private sealed class ButtonSendTask7
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;
            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
        private sealed class ButtonSenderScope8
        {
            public FrmMain form;
            public Object sender;
        }
        private sealed class ButtonSendTask8
        {
            public ButtonSenderScope8 scope;
            public FrameInfo fmInfo;
            public void Run(Object e) => scope.form.ManualSendCmd((Button)scope.sender, fmInfo, true);
        }
        private sealed class ButtonSendTask9
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;
            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
        private sealed class ButtonSendTask10
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;
            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
        private sealed class ButtonSendTask11
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;
            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
        private sealed class ButtonSendTask12
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;
            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
        /// <summary>
        /// start and end are ushort, so each lies in 0 to 65535; Run passes both unchanged, in that
        /// order, to ReadStoredRecord.
        /// </summary>
        private sealed class StoredRecordReadTask
        {
            public ushort start;
            public ushort end;
            public FrmMain form;
            public void Run(Object e) => form.ReadStoredRecord(start, end);
        }
        private sealed class ButtonSenderScope13
        {
            public FrmMain form;
            public Object sender;
        }
        private sealed class ButtonSendTask13
        {
            public ButtonSenderScope13 scope;
            public FrameInfo fmInfo;
            public void Run(Object e) => scope.form.ManualSendCmd((Button)scope.sender, fmInfo, true);
        }

        /// <summary>
        /// Writes any DataGridView to an .xls file: a bold, frozen header row from the column
        /// header texts, then one row per grid row. Flagged rows are written entirely in red,
        /// columns widen to fit their longest text, and numeric-looking text is stored as numbers.
        /// </summary>
        private sealed class GridExcelExportTask
        {
            /// <summary>
            /// Path given to File.Create, so an existing file there is replaced.
            /// </summary>
            public string FileName;
            public string sheetName;
            public FrmMain form;
            public DataGridView mDataView;
            /// <summary>
            /// When true, the extra width for the key column moves from column 0 to column 1, and
            /// column 0's width is rewritten on every row instead of only growing.
            /// </summary>
            public bool isStorageData;
            public void Run(Object e)
            {
                form.WaitingShow(ImgType.UpArrow, LanguagePack.GetLanguageText(592, "正在执行中，请稍候...", null));
                // Pauses 500 ms after showing the waiting display, before any workbook work
                // starts.
                Thread.Sleep(500);

                // HSSF writes the .xls format. A sheet holds at most 65,536 rows (header plus
                // 65,535 data rows) and 256 columns. NPOI rejects widths over 255 * 256 = 65280,
                // so the widths from cell values stop there.
                IWorkbook workbook = new HSSFWorkbook();
                // 标题样式
                ICellStyle headStyle = workbook.CreateCellStyle();
                headStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                headStyle.VerticalAlignment = VerticalAlignment.Center;
                IFont font = workbook.CreateFont();
                font.IsBold = true;
                headStyle.SetFont(font);

                // 创建sheet
                ISheet sheet = workbook.CreateSheet(sheetName);

                // 设置单元格的宽度
                for (int i = 0; i < mDataView.Columns.Count; i++)
                {
                    // Header width factor is 2 when the language name contains "中文", else 1.5.
                    // ASCII encoding turns each non-ASCII character into one '?', so a Chinese
                    // header counts one unit per character. Example: header "Id" gives 2 bytes,
                    // raised to the minimum 5, so width is 290 × 5 × 2 = 2900 under Chinese.
                    float k = LanguagePack.LanguageName.Contains("中文") ? 2 : 1.5f;
                    string columnName = mDataView.Columns[i].HeaderText ?? "";
                    int length = Encoding.ASCII.GetBytes(columnName).Length;
                    length = length > 5 ? length : 5;
                    sheet.SetColumnWidth(i, (int)(290 * length * k));
                }

                // 创建标题行
                IRow headRow = sheet.CreateRow(0);
                // Header cells use the same texts as the width pass; a null HeaderText becomes an
                // empty cell.
                for (int i = 0; i < mDataView.Columns.Count; i++)
                {
                    string columnName = mDataView.Columns[i].HeaderText ?? "";
                    ICell cell = headRow.CreateCell(i);
                    cell.SetCellValue(columnName);
                    cell.CellStyle = headStyle;//标题样式
                }
                // 将标题行冻结
                sheet.CreateFreezePane(0, 1, 0, 1);

                // 内容样式
                ICellStyle bodyStyle = workbook.CreateCellStyle();
                bodyStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                bodyStyle.VerticalAlignment = VerticalAlignment.Center;
                IFont bodyFont = workbook.CreateFont();

                bodyFont.Color = HSSFColor.Black.Index;
                bodyStyle.SetFont(bodyFont);

                // Red font style applied to every cell of a flagged row.
                ICellStyle errorstyle = workbook.CreateCellStyle();
                errorstyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                errorstyle.VerticalAlignment = VerticalAlignment.Center;
                IFont errFont = workbook.CreateFont();

                errFont.Color = HSSFColor.Red.Index;
                errorstyle.SetFont(errFont);

                for (int i = 0; i < mDataView.Rows.Count; i++)
                {
                    IRow row = sheet.CreateRow(sheet.LastRowNum + 1);

                    // A row is flagged when any column whose Tag is 128, 130 or 131 holds
                    // non-empty text in that row. All columns are checked before any cell is
                    // written, so the whole row gets one style.
                    bool isError = false;
                    for (int j = 0; j < mDataView.Columns.Count; j++)
                    {
                        // string.Concat of a null cell value yields an empty string, so empty
                        // cells never flag a row.
                        string rowValue = string.Concat(mDataView.Rows[i].Cells[j].Value);
                        Object tag = mDataView.Columns[j].Tag;
                        if (tag != null && !string.IsNullOrEmpty(rowValue))
                        {
                            // Tag is unboxed as double, so a column Tag holding another boxed
                            // type, such as int, throws InvalidCastException here.
                            if ((double)tag == 128 ||
                                (double)tag == 130 ||
                                (double)tag == 131
                                )
                            {
                                isError = true;
                            }
                        }
                    }


                    for (int j = 0; j < mDataView.Columns.Count; j++)
                    {
                        Object rowValue = mDataView.Rows[i].Cells[j].Value;

                        ICell cell = row.CreateCell(j);

                        cell.CellStyle = isError ? errorstyle : bodyStyle;

                        // Data width factor is 2.5 only for columns 7 to 9 under a Chinese
                        // language name, else 1.
                        float k = LanguagePack.LanguageName.Contains("中文") && j > 6 && j < 10 ? 2.5f : 1f;

                        int length = Encoding.ASCII.GetBytes(string.Concat(rowValue)).Length;
                        length = length > 5 ? length : 5;
                        // The key column (0 normally, 1 for stored data) gets 10 extra units.
                        // Example: value "12:30:05" is 8 bytes, plus 10 gives 18, so width is 290
                        // × 18 × 1 = 5220.
                        if ((!isStorageData && j == 0) || (isStorageData && j == 1))
                        {
                            length += 10;
                        }
                        // With factor 1 the cap is reached once the length passes 225.
                        int width = Math.Min((int)(290 * length * k), 255 * 256);
                        int width2 = (int)sheet.GetColumnWidth(j);
                        // Width only grows across rows, so a column ends at its widest value or
                        // header. The exception is column 0 for stored data, which ends at the
                        // last row's computed width, even if that is narrower than the header.
                        if (width > width2 || (isStorageData && j == 0))
                        {
                            sheet.SetColumnWidth(j, width);
                        }

                        // Column 0 is always written as text. Other columns become numeric when
                        // Double.TryParse accepts the text under the current culture, so "" and
                        // "abc" stay strings.
                        if (j > 0 && Double.TryParse(string.Concat(rowValue), out Double dbl))
                        {
                            cell.SetCellType(CellType.Numeric);
                            // row.Cells[j] is the cell just created, since cells are added in
                            // column order from 0.
                            row.Cells[j].SetCellValue(dbl);
                        }
                        else
                        {
                            cell.SetCellType(CellType.String);
                            row.Cells[j].SetCellValue(string.Concat(rowValue));
                        }
                    }
                }
                // The workbook is written only after every row is built, so an exception before
                // this point leaves any existing file untouched.
                FileStream file = File.Create(FileName);
                workbook.Write(file);
                file.Close();
                file.Dispose();

                //提示保存成功
                form.WaitingShow(ImgType.Ok, LanguagePack.GetLanguageText(39.1, "保存EXCEL成功", null));

                // Shows success, then asks the form to close the waiting display after 500 ms.
                form.WaitingClose(500);
            }
        }
        /// <summary>
        /// Saves the chosen parameter values to the file named in sfd. The XML has a
        /// DocumentElement root with one Param element per qualifying parameter; its text is the
        /// selected item, and its Index and Name attributes identify the combo box and label.
        /// </summary>
        private sealed class ParamsXmlSaveTask
        {
            public SaveFileDialog sfd;
            public List<SystemParams> paramsControlList;
            public FrmMain form;
            public void Run(Object e)
            {
                try
                {
                    form.WaitingShow(ImgType.UpArrow, LanguagePack.GetLanguageText(592, "正在执行中，请...", null));
                    Thread.Sleep(500);
                    string filename = sfd.FileName;
                    XmlDocument currentXML = new XmlDocument();
                    //创建类型声明节点  
                    XmlNode node = currentXML.CreateXmlDeclaration("1.0", null, null);
                    currentXML.AppendChild(node);
                    //创建根节点
                    XmlElement root = currentXML.CreateElement("", "DocumentElement", "");
                    currentXML.AppendChild(root);
                    foreach (SystemParams param in paramsControlList)
                    {
                        // Only parameters whose ControlFrom is XMLSend and for which
                        // UiMethod.GetControlBool(param.ComboBox, 1) returns true are written; the
                        // rest are skipped without notice.
                        if (param.ControlFrom != ParamsType.XMLSend ||
                            !UiMethod.GetControlBool(param.ComboBox, 1))
                        {
                            continue;
                        }
                        //创建子节点
                        XmlNode paramNode = currentXML.CreateNode(XmlNodeType.Element, "Param", "");
                        // Text of the selected item, which ParamsXmlLoadTask later hands back to
                        // SetParamComboBox.
                        paramNode.InnerText = UiMethod.GetComboxSelectedItem(param.ComboBox);

                        root.AppendChild(paramNode);
                        //为元素添加属性
                        XmlAttribute attribute = currentXML.CreateAttribute("Index");
                        // Index is the combo box name with "parameterText_" removed, e.g.
                        // "parameterText_12" becomes "12"; the load task adds the prefix again to
                        // find the control.
                        attribute.Value = param.ComboBox.Name.Replace("parameterText_", "");
                        if (paramNode.Attributes != null)
                        {
                            paramNode.Attributes.Append(attribute);

                            attribute = currentXML.CreateAttribute("Name");
                            // Name holds the label text for a reader of the file only; loading
                            // uses just Index and the inner text.
                            attribute.Value = UiMethod.GetControlText(param.Label);
                            paramNode.Attributes.Append(attribute);
                        }
                    }
                    // Save overwrites an existing file of the same name.
                    currentXML.Save(filename);

                    form.WaitingShow(ImgType.Ok, LanguagePack.GetLanguageText(593, "全部完成", null));
                }
                catch
                {
                    // Any exception, from a control lookup or the save, ends the loop and shows
                    // the failure text; elements already built are not saved.
                    form.WaitingShow(ImgType.No, LanguagePack.GetLanguageText(65, "操作失败", null));
                }
                finally
                {
                    // Runs on both paths, closing the waiting display after 1000 ms.
                    form.WaitingClose(1000);
                }
            }
        }
        /// <summary>
        /// Reads a file in the save task's format and writes each Param's text into the combo box
        /// named "parameterText_" plus its Index, searching tbpnlParamsAll and all nested controls.
        /// </summary>
        private sealed class ParamsXmlLoadTask
        {
            public OpenFileDialog openFileDialog;
            public FrmMain form;
            public void Run(Object e)
            {
                try
                {
                    form.WaitingShow(ImgType.UpArrow, LanguagePack.GetLanguageText(592, "正在执行中，请...", null));
                    XmlDocument xmldoc = new XmlDocument();
                    // A null resolver keeps Load from fetching external DTDs or entities.
                    xmldoc.XmlResolver = null;
                    xmldoc.Load(openFileDialog.FileName);
                    XmlElement xmlele = xmldoc.DocumentElement;
                    if (xmlele != null)
                    {
                        // "//Param" matches Param elements at any depth, not only children of the
                        // root, in document order, so for a repeated Index the later element is
                        // applied last.
                        XmlNodeList paramNodes = xmlele.SelectNodes("//Param");
                        if (paramNodes != null)
                        {
                            foreach (XmlNode node in paramNodes)
                            {
                                if (node.Attributes == null)
                                {
                                    continue;
                                }

                                // A Param without an Index attribute throws here. The catch then
                                // ends the load with the failure message, and boxes already set
                                // keep their new values.
                                string parameterIndex = "parameterText_" + node.Attributes["Index"].Value;
                                string selectTag = node.InnerText;
                                //查找参数控件，写入值到combobox
                                Control[] cmbx = form.tbpnlParamsAll.Controls.Find(parameterIndex, true);
                                if (cmbx.Length > 0)
                                {
                                    // The as cast yields null when the found control is not a
                                    // ComboBox, and that null is passed on to SetParamComboBox as
                                    // is.
                                    form.SetParamComboBox(cmbx[0] as System.Windows.Forms.ComboBox, selectTag);
                                }
                            }
                        }
                    }
                    // 800 ms pause before the success text, reached even when the file had no
                    // Param elements.
                    Thread.Sleep(800);
                    form.WaitingShow(ImgType.Ok, LanguagePack.GetLanguageText(593, "全部完成", null));
                }
                catch
                {
                    form.WaitingShow(ImgType.No, LanguagePack.GetLanguageText(65, "操作失败", null));
                }
                finally
                {
                    // Runs on both paths, closing the waiting display after 500 ms.
                    form.WaitingClose(500);
                }
            }
        }
        private sealed class ButtonSendTask14
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;
            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
        /// <summary>
        /// Forwards data to ControlerSendCmd with fixed first argument 154 and second argument 0;
        /// ControlerSendTask1 to 14 differ only in that first number.
        /// </summary>
        private sealed class ControlerSendTask1
        {
            public Byte[] data;
            public FrmMain form;
            public void Run(Object e) => form.ControlerSendCmd(154, 0, data);
        }
        /// <summary>
        /// Same call as ControlerSendTask1.
        /// </summary>
        private sealed class ControlerSendTask2
        {
            public Byte[] data;
            public FrmMain form;
            public void Run(Object e) => form.ControlerSendCmd(154, 0, data);
        }
        /// <summary>
        /// Same call with first argument 155, shared with ControlerSendTask4.
        /// </summary>
        private sealed class ControlerSendTask3
        {
            public Byte[] data;
            public FrmMain form;
            public void Run(Object e) => form.ControlerSendCmd(155, 0, data);
        }
        private sealed class ControlerSendTask4
        {
            public Byte[] data;
            public FrmMain form;
            public void Run(Object e) => form.ControlerSendCmd(155, 0, data);
        }
        /// <summary>
        /// First argument 153, shared by ControlerSendTask5 through 10 and ControlerSendTask13.
        /// </summary>
        private sealed class ControlerSendTask5
        {
            public Byte[] data;
            public FrmMain form;
            public void Run(Object e) => form.ControlerSendCmd(153, 0, data);
        }
        private sealed class ControlerSendTask6
        {
            public Byte[] data;
            public FrmMain form;
            public void Run(Object e) => form.ControlerSendCmd(153, 0, data);
        }
        private sealed class ControlerSendTask7
        {
            public Byte[] data;
            public FrmMain form;
            public void Run(Object e) => form.ControlerSendCmd(153, 0, data);
        }
        private sealed class ControlerSendTask8
        {
            public Byte[] data;
            public FrmMain form;
            public void Run(Object e) => form.ControlerSendCmd(153, 0, data);
        }
        private sealed class ControlerSendTask9
        {
            public Byte[] data;
            public FrmMain form;
            public void Run(Object e) => form.ControlerSendCmd(153, 0, data);
        }
        private sealed class ControlerSendTask10
        {
            public Byte[] data;
            public FrmMain form;
            public void Run(Object e) => form.ControlerSendCmd(153, 0, data);
        }
        /// <summary>
        /// First argument 156.
        /// </summary>
        private sealed class ControlerSendTask11
        {
            public Byte[] data;
            public FrmMain form;
            public void Run(Object e) => form.ControlerSendCmd(156, 0, data);
        }
        private sealed class ButtonSendTask15
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;
            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
        private sealed class ButtonSendTask16
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;
            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
        private sealed class ButtonSendTask17
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;
            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
        private sealed class ButtonSendTask18
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;
            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
        /// <summary>
        /// First argument 165.
        /// </summary>
        private sealed class ControlerSendTask12
        {
            public Byte[] data;
            public FrmMain form;
            public void Run(Object e) => form.ControlerSendCmd(165, 0, data);
        }
        private sealed class ControlerSendTask13
        {
            public Byte[] data;
            public FrmMain form;
            public void Run(Object e) => form.ControlerSendCmd(153, 0, data);
        }
        private sealed class ButtonSendTask19
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;
            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
        /// <summary>
        /// Passes the captured combo box with fixed second argument 1 to CmbxAddEvent;
        /// CmbxAddEventTask2 makes the same call.
        /// </summary>
        private sealed class CmbxAddEventTask1
        {
            public System.Windows.Forms.ComboBox parameterCmbx;
            public FrmMain form;
            public void Run(Object e) => form.CmbxAddEvent(parameterCmbx, 1);
        }
        private sealed class CmbxAddEventTask2
        {
            public System.Windows.Forms.ComboBox parameterCmbx;
            public FrmMain form;
            public void Run(Object e) => form.CmbxAddEvent(parameterCmbx, 1);
        }
        /// <summary>
        /// First argument 238.
        /// </summary>
        private sealed class ControlerSendTask14
        {
            public Byte[] data;
            public FrmMain form;
            public void Run(Object e) => form.ControlerSendCmd(238, 0, data);
        }
        private sealed class ButtonSendTask20
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;

            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
        private sealed class ButtonSendTask21
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;
            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
        /// <summary>
        /// Exports the form's gridvwRealData to FileName as .xls. Unlike GridExcelExportTask, it
        /// colours single cells by their style tags, bolds rows tagged "Bold", always widens column
        /// 0 and writes columns 0 to 3 as text.
        /// </summary>
        private sealed class RealDataExcelExportTask
        {
            public string FileName;
            public FrmMain form;
            public void Run(Object e)
            {
                // The sheet is named from the text after the last path separator, with every ".xls"
                // removed. Example: "…\run1.xls" becomes "run1", but "…\run1.xlsx" becomes
                // "run1x".
                string sheetName = FileName.Substring(FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1).Replace(".xls", "");
                form.WaitingShow(ImgType.UpArrow, LanguagePack.GetLanguageText(592, "正在执行中，请稍候...", null));
                // Processes pending window messages on the current thread before the workbook is
                // built.
                Application.DoEvents();

                IWorkbook workbook = new HSSFWorkbook();
                // 标题样式
                ICellStyle headStyle = workbook.CreateCellStyle();
                headStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                headStyle.VerticalAlignment = VerticalAlignment.Center;
                IFont font = workbook.CreateFont();
                font.IsBold = true;
                headStyle.SetFont(font);

                // 创建sheet
                ISheet sheet = workbook.CreateSheet(sheetName);

                // 设置单元格的宽度
                for (int i = 0; i < form.gridvwRealData.Columns.Count; i++)
                {
                    float k = LanguagePack.LanguageName.Contains("中文") ? 2 : 1.5f;
                    string columnName = form.gridvwRealData.Columns[i].HeaderText ?? "";
                    int length = Encoding.ASCII.GetBytes(columnName).Length;
                    length = length > 5 ? length : 5;
                    sheet.SetColumnWidth(i, (int)(290 * length * k));
                }

                // 创建标题行
                IRow headRow = sheet.CreateRow(0);
                for (int i = 0; i < form.gridvwRealData.Columns.Count; i++)
                {
                    string columnName = form.gridvwRealData.Columns[i].HeaderText ?? "";
                    ICell cell = headRow.CreateCell(i);
                    cell.SetCellValue(columnName);
                    cell.CellStyle = headStyle;//标题样式
                }
                // 将标题行冻结
                sheet.CreateFreezePane(0, 1, 0, 1);


                // Five body styles follow (plain black, bold black, bold red, bold orange and bold
                // blue), and one is chosen per cell.
                ICellStyle bodyStyle = workbook.CreateCellStyle();
                bodyStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                bodyStyle.VerticalAlignment = VerticalAlignment.Center;
                IFont bodyFont = workbook.CreateFont();
                bodyFont.Color = HSSFColor.Black.Index;
                bodyStyle.SetFont(bodyFont);

                ICellStyle bodyBoldStyle = workbook.CreateCellStyle();
                bodyBoldStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                bodyBoldStyle.VerticalAlignment = VerticalAlignment.Center;
                IFont bodyBoldFont = workbook.CreateFont();
                bodyBoldFont.Color = HSSFColor.Black.Index;
                bodyBoldFont.IsBold = true;
                bodyBoldStyle.SetFont(bodyBoldFont);

                ICellStyle errorstyle = workbook.CreateCellStyle();
                errorstyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                errorstyle.VerticalAlignment = VerticalAlignment.Center;
                IFont errFont = workbook.CreateFont();
                errFont.Color = HSSFColor.Red.Index;
                errFont.IsBold = true;
                errorstyle.SetFont(errFont);

                ICellStyle orgstyle = workbook.CreateCellStyle();
                orgstyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                orgstyle.VerticalAlignment = VerticalAlignment.Center;
                IFont orgFont = workbook.CreateFont();
                orgFont.Color = HSSFColor.Orange.Index;
                orgFont.IsBold = true;
                orgstyle.SetFont(orgFont);

                ICellStyle bluestyle = workbook.CreateCellStyle();
                bluestyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                bluestyle.VerticalAlignment = VerticalAlignment.Center;
                IFont blueFont = workbook.CreateFont();
                blueFont.Color = HSSFColor.Blue.Index;
                blueFont.IsBold = true;
                bluestyle.SetFont(blueFont);


                for (int i = 0; i < form.gridvwRealData.RowCount; i++)
                {
                    IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
                    // A row is bold when its DefaultCellStyle.Tag, as a string, is exactly "Bold";
                    // a null tag gives "" and so is not bold.
                    bool isBold = string.Concat(form.gridvwRealData.Rows[i].DefaultCellStyle.Tag) == "Bold";
                    for (int j = 0; j < form.gridvwRealData.Columns.Count; j++)
                    {
                        Object rowValue = form.gridvwRealData.Rows[i].Cells[j].Value;

                        ICell cell = row.CreateCell(j);

                        if (form.gridvwRealData.Rows[i].Cells[j].Style.Tag != null)
                        {
                            // Tags are compared with Color.ToString() text such as "Color [Red]",
                            // so a tag holding the Color itself or that exact string matches; any
                            // other tag falls back to the row's bold or plain style.
                            if (string.Concat(form.gridvwRealData.Rows[i].Cells[j].Style.Tag) == Color.Red.ToString())
                            {
                                cell.CellStyle = errorstyle;
                            }
                            else if (string.Concat(form.gridvwRealData.Rows[i].Cells[j].Style.Tag) == Color.Orange.ToString())
                            {
                                cell.CellStyle = orgstyle;
                            }
                            else if (string.Concat(form.gridvwRealData.Rows[i].Cells[j].Style.Tag) == Color.DodgerBlue.ToString())
                            {
                                cell.CellStyle = bluestyle;
                            }
                            else
                            {
                                cell.CellStyle = isBold ? bodyBoldStyle : bodyStyle;
                            }
                        }
                        else
                        {
                            cell.CellStyle = isBold ? bodyBoldStyle : bodyStyle;
                        }

                        float k = LanguagePack.LanguageName.Contains("中文") && j > 6 && j < 10 ? 2.5f : 1f;

                        int length = Encoding.ASCII.GetBytes(string.Concat(rowValue)).Length;
                        length = length > 5 ? length : 5;

                        // Column 0 always gets 10 extra units. Example: a 19-byte value gives 29,
                        // so width is 290 × 29 × 1 = 8410.
                        if (j == 0)
                        {
                            length += 10;
                        }
                        int width = Math.Min((int)(290 * length * k), 255 * 256);
                        int width2 = (int)sheet.GetColumnWidth(j);
                        // Widths only grow here; this export has no stored-data exception.
                        if (width > width2)
                        {
                            sheet.SetColumnWidth(j, width);
                        }

                        // Columns 0 to 3 always stay text; from column 4 onward, text that parses
                        // as a double is stored as a number.
                        if (j > 3 && Double.TryParse(string.Concat(rowValue), out Double dbl))
                        {
                            cell.SetCellType(CellType.Numeric);
                            row.Cells[j].SetCellValue(dbl);
                        }
                        else
                        {
                            cell.SetCellType(CellType.String);
                            row.Cells[j].SetCellValue(string.Concat(rowValue));
                        }
                    }
                }
                // File.Create replaces an existing file of the same name.
                FileStream file = File.Create(FileName);
                workbook.Write(file);
                file.Close();
                file.Dispose();

                //提示保存成功
                form.WaitingShow(ImgType.Ok, LanguagePack.GetLanguageText(39.1, "保存EXCEL成功", null));

                // Closes the waiting display 500 ms after the success text.
                form.WaitingClose(500);
            }
        }
        /// <summary>
        /// Predicate that matches a SystemParams whose label Name equals lbl's Name; lbl must be
        /// set before IsMatch runs, since it is dereferenced.
        /// </summary>
        private sealed class ParamLabelMatcher
        {
            public Label lbl;
            public bool IsMatch(SystemParams p) => p.Label.Name == lbl.Name;
        }
        /// <summary>
        /// Reloads settings through LoadUpperSetting, then, unless oldLogin is true, writes pwd
        /// back into txt_AdminPwd.
        /// </summary>
        private sealed class UpperSettingLoadTask
        {
            public bool oldLogin;
            public string pwd;
            public FrmMain form;
            public void Run(Object e)
            {
                form.WaitingShow(ImgType.UpArrow, LanguagePack.GetLanguageText(592, "正在执行中，请稍候...", null));
                form.LoadUpperSetting();
                if (!oldLogin)
                {
                    // The value passes through "1" before pwd, so the box's text changes at least
                    // once unless the old text and pwd are both "1".
                    UiMethod.SetControlText(form.txt_AdminPwd, "1");
                    UiMethod.SetControlText(form.txt_AdminPwd, pwd);
                }
                // Shows the completion text and closes after 500 ms in one call.
                form.WaitingShowThenClose(ImgType.Ok, LanguagePack.GetLanguageText(593, "完成。", null), 500);
            }
        }
        /// <summary>
        /// Same button forwarding as the other ButtonSendTask classes; ButtonSendTask23 is
        /// identical.
        /// </summary>
        private sealed class ButtonSendTask22
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;
            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
        private sealed class ButtonSendTask23
        {
            public FrameInfo fmInfo;
            public FrmMain form;
            public Object sender;
            public void Run(Object e) => form.ManualSendCmd((Button)sender, fmInfo, true);
        }
    }
}

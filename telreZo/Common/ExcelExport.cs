using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace telreZo.Common
{
    /// <summary>
    /// 界面实时数据导出 Excel
    /// </summary>
    public static class ExcelExport
    {
        /// <summary>
        /// 导出 grid 到 f（.xls）；成功返回 f，失败返回 null
        /// </summary>
        public static FileInfo ExportToExcel(this FileInfo f, DataGridView grid, string title, string sheet, string headerNote,
            object unknown, string seqNo, string slaveAddr, string compressed, string check, string cellFrom, string cellNo,
            string total, string sum, string avg, string max, string min, string diff, string sn, string cellCnt,
            string tempCnt, string senseCnt)
        {
            try
            {
                //标题行及带颜色标记的数据行由 RealDataExcelExportTask 写出，这里再补上序号列、统计块、标题和说明
                ((FrmMain)grid.FindForm()).RealDataToExcel(f.FullName);
                IWorkbook workbook;
                using (var fs = File.OpenRead(f.FullName))
                {
                    workbook = new HSSFWorkbook(fs);
                }
                ISheet ws = workbook.GetSheetAt(0);
                int lastRow = ws.LastRowNum;
                int colCount = grid.Columns.Count;

                //序号列：各列右移一列
                for (int c = colCount - 1; c >= 0; c--)
                {
                    ws.SetColumnWidth(c + 1, ws.GetColumnWidth(c));
                    for (int r = 0; r <= lastRow; r++)
                    {
                        IRow row = ws.GetRow(r);
                        ICell cell = row == null ? null : row.GetCell(c);
                        if (cell != null) row.MoveCell(cell, c + 1);
                    }
                }
                ICell seqCell = ws.GetRow(0).CreateCell(0);
                seqCell.SetCellValue(seqNo);
                seqCell.CellStyle = ws.GetRow(0).GetCell(1).CellStyle;
                for (int r = 1; r <= lastRow; r++)
                {
                    ws.GetRow(r).CreateCell(0).SetCellValue(r);
                }

                //统计块：电芯电压列（612~627）的总和、平均值、最高值、最低值、压差
                var cellCols = new List<int>();
                int tempCount = 0;
                string snValue = "";
                for (int c = 0; c < colCount; c++)
                {
                    double key = Convert.ToDouble(grid.Columns[c].Tag);
                    if (key >= 612 && key <= 627) cellCols.Add(c);
                    if (key >= 628 && key <= 647) tempCount++;
                    if (key == 602.1 && lastRow > 0) snValue = string.Concat(ws.GetRow(lastRow).GetCell(c + 1));
                }
                int rowIndex = lastRow + 2;
                IRow totalRow = ws.CreateRow(rowIndex++);
                totalRow.CreateCell(0).SetCellValue(total);
                if (cellCols.Count > 0)
                {
                    totalRow.CreateCell(1).SetCellValue(string.Format("{0}{1}~{2}{3}", cellFrom, 1, cellCols.Count, cellNo));
                }
                string[] names = { sum, avg, max, min, diff };
                var statRows = new IRow[names.Length];
                for (int i = 0; i < names.Length; i++)
                {
                    statRows[i] = ws.CreateRow(rowIndex++);
                    statRows[i].CreateCell(0).SetCellValue(names[i]);
                }
                foreach (int c in cellCols)
                {
                    var values = new List<double>();
                    for (int r = 1; r <= lastRow; r++)
                    {
                        ICell cell = ws.GetRow(r).GetCell(c + 1);
                        double d;
                        if (cell == null) continue;
                        if (cell.CellType == CellType.Numeric) values.Add(cell.NumericCellValue);
                        else if (double.TryParse(cell.StringCellValue, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) values.Add(d);
                    }
                    if (values.Count < 1) continue;
                    double[] stat = { values.Sum(), Math.Round(values.Average(), 3), values.Max(), values.Min(), values.Max() - values.Min() };
                    for (int i = 0; i < stat.Length; i++)
                    {
                        statRows[i].CreateCell(c + 1).SetCellValue(stat[i]);
                    }
                }
                //条码及电芯、温度个数
                rowIndex++;
                IRow snRow = ws.CreateRow(rowIndex++);
                snRow.CreateCell(0).SetCellValue(sn);
                snRow.CreateCell(1).SetCellValue(snValue);
                IRow cellCntRow = ws.CreateRow(rowIndex++);
                cellCntRow.CreateCell(0).SetCellValue(cellCnt);
                cellCntRow.CreateCell(1).SetCellValue(cellCols.Count);
                IRow tempCntRow = ws.CreateRow(rowIndex);
                tempCntRow.CreateCell(0).SetCellValue(tempCnt);
                tempCntRow.CreateCell(1).SetCellValue(tempCount);

                //标题与说明放在最上面
                ws.ShiftRows(0, ws.LastRowNum, 3);
                ICellStyle titleStyle = workbook.CreateCellStyle();
                IFont titleFont = workbook.CreateFont();
                titleFont.IsBold = true;
                titleFont.FontHeightInPoints = 14;
                titleStyle.SetFont(titleFont);
                ICell titleCell = ws.CreateRow(0).CreateCell(0);
                titleCell.SetCellValue(title);
                titleCell.CellStyle = titleStyle;
                ICellStyle noteStyle = workbook.CreateCellStyle();
                noteStyle.WrapText = true;
                IRow noteRow = ws.CreateRow(1);
                noteRow.HeightInPoints = 2 * ws.DefaultRowHeightInPoints;
                ICell noteCell = noteRow.CreateCell(0);
                noteCell.SetCellValue(headerNote);
                noteCell.CellStyle = noteStyle;
                ws.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(1, 1, 0, Math.Max(colCount, 1)));
                ws.CreateFreezePane(0, 4, 0, 4);
                workbook.SetSheetName(0, sheet);

                using (var fs = File.Create(f.FullName))
                {
                    workbook.Write(fs);
                }
                return f;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}

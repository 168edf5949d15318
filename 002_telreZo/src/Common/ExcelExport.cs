using System;
using System.IO;
using System.Windows.Forms;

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
            throw new NotImplementedException();
        }
    }
}

/*
 * Checks automatic data storage from end to end. It covers PaceDbHelper tables with columns keyed
 * by number, their listing and deletion, the FrmSaveData export of such a table to .xls, and
 * ExportToExcel on the live grid with a marked cell and statistics rows. Files are read back with
 * NPOI's HSSF classes. Table and file names include Environment.TickCount so runs never meet old
 * data, and each test removes what it made.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using PaceDaL;
using telreZo.Common;
using telreZo.Frms;
using Xunit;

namespace telreZo.Tests
{
    public class DataTableTests
    {
        // the database lies under the base directory that FormHost sets
        static DataTableTests() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FormHost).TypeHandle);

        /// <summary>
        /// Collects the given rows into the list that SaveData and RealTimeDataToGrid take.
        /// </summary>
        private static List<Dictionary<double, string>> Rows(params Dictionary<double, string>[] rows) => rows.ToList();

        [Fact]
        public void AutoSaveTableKeepsRowsOfDifferentKeysAndDeletes()
        {
            string name = "2001-01-01 00:00:00(" + Environment.TickCount + ")";
            var db = new PaceDbHelper(name);
            // SaveData returns the number of rows stored. The two rows here have different key
            // sets.
            Assert.Equal(2, db.SaveData(Rows(new Dictionary<double, string> { { 601, "t1" }, { 602, "1" } },
                new Dictionary<double, string> { { 601, "t2" }, { 602.1, "SN" }, { 612, "3650" } })));
            // a later batch with a new key adds its column
            Assert.Equal(1, db.SaveData(Rows(new Dictionary<double, string> { { 601, "t3" }, { 628, "25.0" } })));
            DataTable data = db.GetData();
            // Columns come out in ascending key order: 602.1 falls between 602 and 612, and 628
            // from the later batch comes last.
            Assert.Equal(new[] { "601", "602", "602.1", "612", "628" }, data.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Row t2 has no 602 or 628 key, so those cells read as empty strings, not DBNull.
            Assert.Equal(new object[] { "t2", "", "SN", "3650", "" }, data.Rows[1].ItemArray);

            var all = new PaceDbHelper(null);
            List<string> list = all.GetTableNameList();
            Assert.Contains(name, list);
            // delete-all deletes every listed table: the program's own tables must not be listed or dropped
            Assert.DoesNotContain("UserInfo", list);
            // Asking to delete a fixed table is refused with false.
            Assert.False(all.DeleteTableName(new List<string> { "UserInfo" }));
            Assert.True(all.DeleteTableName(new List<string> { name }));
            Assert.DoesNotContain(name, all.GetTableNameList());
            // The helper bound to the dropped table no longer reports data.
            Assert.False(db.HasData());
        }

        [Fact]
        public void SaveDataDialogWritesTableAsXls()
        {
            var host = FormHost.Shared;
            string name = "2001-01-02 00:00:00(" + Environment.TickCount + ")";
            new PaceDbHelper(name).SaveData(Rows(new Dictionary<double, string> { { 601, "t1" }, { 612, "3650" } },
                new Dictionary<double, string> { { 601, "t2" }, { 602.1, "SN" } }));
            // Colons are not allowed in Windows file names, so they become dashes. The sheet name
            // is expected with the same change.
            string file = Path.Combine(Path.GetTempPath(), name.Replace(':', '-') + ".xls");
            try
            {
                // the dialog's worker thread runs this after the file is chosen
                var frm = new FrmSaveData(name, host.Form);
                // The private SaveExcel is invoked directly with the path, so no file dialog is
                // shown.
                typeof(FrmSaveData).GetMethod("SaveExcel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { file });

                ISheet sheet;
                using (var fs = File.OpenRead(file)) sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal(name.Replace(':', '-'), sheet.SheetName);
                // The header shows display names, not keys: 601, 602.1 and 612 become these three
                // headings in that order.
                Assert.Equal(new[] { "时间", "BMS条码", "电压1(mV)" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                // 3650 under key 612 is written as a number, while SN stays a text cell.
                Assert.Equal(3650, sheet.GetRow(1).GetCell(2).NumericCellValue);
                Assert.Equal("SN", sheet.GetRow(2).GetCell(1).StringCellValue);
                // LastRowNum 2 means one header row plus the two stored rows.
                Assert.Equal(2, sheet.LastRowNum);
            }
            finally
            {
                new PaceDbHelper(null).DeleteTableName(new List<string> { name });
                File.Delete(file);
            }
        }

        [Fact]
        public void LiveGridExportKeepsMarksAndAddsStatistics()
        {
            var host = FormHost.Shared;
            var grid = host.Get<DataGridView>("gridvwRealData");
            FieldInfo autoSave = typeof(FrmMain).GetField("_isAutoSave", BindingFlags.Instance | BindingFlags.NonPublic);
            FieldInfo login = typeof(FrmMain).GetField("IsAdminLogin", BindingFlags.Instance | BindingFlags.NonPublic);
            string file = Path.Combine(Path.GetTempPath(), "grid" + Environment.TickCount + ".xls");
            try
            {
                host.Ui(() => autoSave.SetValue(host.Form, true));
                host.Call("RealTimeDataToGrid", Rows(new Dictionary<double, string> { { 601, "t1" }, { 602, "1" }, { 612, "3600" }, { 613, "3700" } },
                    new Dictionary<double, string> { { 601, "t2" }, { 602, "1" }, { 612, "3650" }, { 613, "3500" } }));
                // Grid cell 3 of row 1 holds 3500 for key 613. It gets a red fore colour with the
                // colour text in Tag, and the export has to carry the red into the sheet.
                host.Ui(() => grid.Rows[1].Cells[3].Style = new DataGridViewCellStyle { ForeColor = Color.Red, Tag = Color.Red.ToString() });
                // a logged-in user's double-click on a column header (row -1) marks nothing
                host.Ui(() => login.SetValue(host.Form, true));
                host.Call("gridvwRealData_CellDoubleClick", grid, new DataGridViewCellEventArgs(3, -1));

                // Of the label arguments, only title, sheet, seq and diff are checked below.
                FileInfo result = new FileInfo(file).ExportToExcel(grid, "title", "sheet", "note", null, "seq", "", "", "", "from", "no",
                    "total", "sum", "avg", "max", "min", "diff", "sn", "cells", "temps", "sense");

                Assert.NotNull(result);
                ISheet sheet;
                using (var fs = File.OpenRead(file)) sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("sheet", sheet.SheetName);
                Assert.Equal("title", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("seq", sheet.GetRow(3).GetCell(0).StringCellValue);
                // Data starts at sheet row 4 and a leading sequence column shifts columns by one.
                // So grid row 1 (t2) is sheet row 5, and grid cell 3 is sheet cell 4.
                Assert.Equal("t2", sheet.GetRow(5).GetCell(1).StringCellValue);
                ICell red = sheet.GetRow(5).GetCell(4);
                Assert.Equal("3500", red.ToString());
                Assert.Equal(HSSFColor.Red.Index, red.CellStyle.GetFont(sheet.Workbook).Color);
                // The statistics row is found by the label in its first cell rather than by a
                // fixed row number.
                IRow diff = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).First(r => r != null && r.GetCell(0)?.ToString() == "diff");
                // diff is max minus min per column: 3650 - 3600 = 50 for key 612, and 3700 - 3500
                // = 200 for key 613.
                Assert.Equal(50, diff.GetCell(3).NumericCellValue);
                Assert.Equal(200, diff.GetCell(4).NumericCellValue);
            }
            finally
            {
                // Puts the shared form's flags back and empties the grid, so later tests on
                // FormHost.Shared start from the usual state.
                host.Ui(() => { autoSave.SetValue(host.Form, false); login.SetValue(host.Form, false); grid.Rows.Clear(); grid.Columns.Clear(); });
                File.Delete(file);
            }
        }
    }
}

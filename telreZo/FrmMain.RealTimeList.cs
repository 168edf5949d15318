/*
 * Appends batches of real-time readings to the data grid, where each reading is a dictionary from
 * a numeric key to its display text. Calls from other threads are re-invoked on the grid's thread.
 * On the first batch, columns are built from the first reading's keys, and later batches are added
 * as rows in the same order. For an admin login, rows in the same pack are compared with the row
 * above. The grid is then trimmed to 2000 rows and can scroll to the newest row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZenriRen;
using Guid = System.Guid;
using System.Runtime.CompilerServices;


namespace telreZo
{
	public partial class FrmMain : System.Windows.Forms.Form
	{

		#region 实时数据监控

		/// <summary>
		/// 实时数据显示处理
		/// </summary>
		/// <param name="rows"></param>
		private void RealTimeDataToGrid(System.Collections.Generic.List<System.Collections.Generic.Dictionary<double, string>> rows)
		{
			// Nothing is shown while auto-save is off, and an empty batch is skipped.
			if (!_isAutoSave || rows.Count < 1)
				return;

			if (gridvwRealData.InvokeRequired) {
				// The callback re-enters this method on the grid's thread, passes the same guard
				// and takes the else branch.
				var callBack = new RealTimeDataToGridCallBack(RealTimeDataToGrid);
				gridvwRealData.Invoke(callBack, new object[] { rows });
			} else {
				try {
					var keys = new System.Collections.Generic.List<double>();
					// Only the first reading's keys are collected; the loop breaks after one pass.
					foreach (System.Collections.Generic.Dictionary<double, string> row in rows) {
						if (keys.Count < 1) {
							keys.AddRange(row.Keys);
						}
						break;
					}

					// 初始化列表（首次仅初始化 列名，不掺加数据行 2015-02-06） 若列数小于 keys.Count ，清除所有列
					if (gridvwRealData.Columns.Count <= 0) {
						foreach (double key in keys) {
							// 新建列，并设置列标题
							double keyNo = key;
							string headerText = LanguagePack.GetLanguageText(keyNo);
							// 获取各列的头
							gridvwRealData.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() {
								Font = new System.Drawing.Font("微软雅黑", 11.0F, System.Drawing.FontStyle.Bold)
							};
							System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn() {
								Tag = keyNo,
								HeaderText = headerText,
								Name = "" + keyNo,
								ReadOnly = true,
								Width = 50,
								SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable,
								DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() {
									Font = new System.Drawing.Font("微软雅黑", 11.0F),
									ForeColor = System.Drawing.Color.Black
								}
							};

							int width = 0;
							// Keys 602.1 and 602.2 get a fixed width of 253, and every other
							// column is sized to its header text.
							if ((keyNo == 602.1 || keyNo == 602.2)) {
								width = 253;
							} else {
								width = UiMethod.GetWordWidth(headerText, gridvwRealData.Font);
							}
							column.Width = width;
							gridvwRealData.Columns.Add(column);
							System.Windows.Forms.Application.DoEvents();
						}
						gridvwRealData.RowsDefaultCellStyle = _realDataGvwContentCellStyle;

						// If fewer columns than keys were added, all columns are cleared and the
						// batch is dropped, so the next call rebuilds them.
						if (gridvwRealData.ColumnCount >= keys.Count) {
							gridvwRealData.Columns[0].Width = 186;
							//  设置“时间（收藏）”列的宽度 2015-11-03
						} else {
							gridvwRealData.Columns.Clear();
							return;
						}
					}

					// 填入值
					foreach (System.Collections.Generic.Dictionary<double, string> row in rows) {
						// Values are copied in dictionary order, so cells line up with columns
						// only when each reading lists its keys in the first reading's order.
						string[] dicItems = new string[row.Values.Count];
						row.Values.CopyTo(dicItems, 0);
						gridvwRealData.Rows.Add(dicItems);
					}

					// 批量写入的变量，如果同一数据与上一行存在2个差以上者，字体加粗，并以红色提示（2015-12-30），  
					if (IsAdminLogin && gridvwRealData.RowCount > 1 && gridvwRealData.RowCount > rows.Count) {
						// Example: 10 rows after adding 3 gives startRow 6 and checks rows 7 to 9,
						// so the first new row is compared with the last old one.
						var startRow = (gridvwRealData.RowCount - rows.Count - 1);
						var endRow = (gridvwRealData.RowCount - 1);
						for (var rowIndex = startRow + 1; rowIndex <= endRow; rowIndex++) {
							var prevRowIndex = (rowIndex - 1);
							// 仅是一个批量写入中的组成才显示 红色，粗体
							string packNoText = "" + gridvwRealData.Rows[rowIndex].Cells[1].Value;
							string prevPackNoText = "" + gridvwRealData.Rows[prevRowIndex].Cells[1].Value;
							if (packNoText != prevPackNoText) {
								continue;
							}

							// 控制 红色、粗体的开关
							var hasDiffGt2 = false;
							// Only columns from index 10 whose numeric tag lies in 612 to 627 are
							// checked, and cells with non-numeric text are skipped.
							for (var colIndex = 10; colIndex < gridvwRealData.Columns.Count; colIndex++) {
								double key;
								// 对 keyNo 进行范围约束，在范围外，不再检查
								if (!double.TryParse(gridvwRealData.Columns[colIndex].Tag + "", out key))
									continue;
								if (key < 612 || key > 627)
									continue;

								// 如果值之间的差值 大于 2 ，则粗体红色；如果为字符，不再对比
								double val0;
								if (!double.TryParse("" + gridvwRealData.Rows[rowIndex].Cells[colIndex].Value, out val0))
									continue;
								double val1;
								if (!double.TryParse("" + gridvwRealData.Rows[prevRowIndex].Cells[colIndex].Value, out val1))
									continue;
								// Example: 15.0 against 12.5 differs by 2.5 and turns red, while a
								// difference of exactly 2 does not.
								if (Math.Abs(val0 - val1) > 2) {
									hasDiffGt2 = true;
									gridvwRealData.Rows[rowIndex].Cells[colIndex].Style = _gridvwCellStyle_red;
								}
							}

							// Each compared row's font and tag are reset, so they reflect only
							// this check.
							gridvwRealData.Rows[rowIndex].DefaultCellStyle.Font = (hasDiffGt2 ? _gridBoldFont : _gridContentFont);
							gridvwRealData.Rows[rowIndex].DefaultCellStyle.Tag = (hasDiffGt2 ? "Bold" : "Regular");
						}
					}

					// 行数超过2000，则清除开始的数据
					var rowCount = gridvwRealData.RowCount;
					if (rowCount > 2000) {
						// Example: 2003 rows removes the 3 oldest from the top.
						var loopNum = rowCount - 2000;
						for (var i = 0; i < loopNum; i++) {
							gridvwRealData.Rows.RemoveAt(0);
						}
					}

					// 缺省滚动到 底部
					if (_isRealDataToBottom && gridvwRealData.RowCount > 0) {
						gridvwRealData.FirstDisplayedScrollingRowIndex = gridvwRealData.RowCount - 1;
						gridvwRealData.Rows[gridvwRealData.RowCount - 1].Selected = true;
					}
				} catch (Exception ex) {
					// Errors are logged and not rethrown, so rows added before the failure stay in
					// the grid.
					_log.WriteErrorLog(ex.Message, ex);
				}
			}

		}

		#endregion
	}
}

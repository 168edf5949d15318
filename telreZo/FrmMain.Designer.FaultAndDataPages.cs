/*
 * Sets the layout, fonts and event handlers for the fault, real-time data, storage and system
 * settings pages.
 */
using System;
using DevComponents.DotNetBar;

namespace telreZo
{
    partial class FrmMain
    {
        private void InitializeComponentPart7()
        {
            this.txtWarnig.Multiline = true;
            this.txtWarnig.Name = "txtWarnig";
            this.txtWarnig.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtWarnig.Size = new System.Drawing.Size(448, 57);
            this.txtWarnig.TabIndex = 0;
            this.txtWarnig.Text = " ";
            this.grpbxFaultStatus.Controls.Add(this.tableLayoutPanel35);
            this.grpbxFaultStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbxFaultStatus.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.grpbxFaultStatus.ForeColor = System.Drawing.Color.Black;
            this.grpbxFaultStatus.Location = new System.Drawing.Point(0, 374);
            this.grpbxFaultStatus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.grpbxFaultStatus.Name = "grpbxFaultStatus";
            this.grpbxFaultStatus.Padding = new System.Windows.Forms.Padding(0);
            this.grpbxFaultStatus.Size = new System.Drawing.Size(468, 79);
            this.grpbxFaultStatus.TabIndex = 26;
            this.grpbxFaultStatus.TabStop = false;
            this.grpbxFaultStatus.Text = "故障状态";
            
            this.tableLayoutPanel35.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel35.ColumnCount = 3;
            this.tableLayoutPanel35.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel35.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel35.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel35.Controls.Add(this.txtFault, 1, 0);
            this.tableLayoutPanel35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel35.Location = new System.Drawing.Point(0, 18);
            this.tableLayoutPanel35.Name = "tableLayoutPanel35";
            this.tableLayoutPanel35.RowCount = 1;
            this.tableLayoutPanel35.RowStyles.Add(
                new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tableLayoutPanel35.Size = new System.Drawing.Size(468, 61);
            this.tableLayoutPanel35.TabIndex = 0;
            
            this.txtFault.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFault.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.txtFault.ForeColor = System.Drawing.Color.Red;
            this.txtFault.Location = new System.Drawing.Point(13, 3);
            this.txtFault.Multiline = true;
            this.txtFault.Name = "txtFault";
            this.txtFault.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtFault.Size = new System.Drawing.Size(442, 55);
            this.txtFault.TabIndex = 0;
            this.txtFault.Text = " ";
                  // 
            // tab_RealTimeData
            // 
            this.tab_RealTimeData.Controls.Add(this.tbpnlRealData);
            this.tab_RealTimeData.Controls.Add(this.panel18);
            this.tab_RealTimeData.Location = new System.Drawing.Point(4, 29);
            this.tab_RealTimeData.Name = "tab_RealTimeData";
            this.tab_RealTimeData.Size = new System.Drawing.Size(1111, 599);
            this.tab_RealTimeData.TabIndex = 4;
            this.tab_RealTimeData.Text = "并机监控";
            this.tab_RealTimeData.UseVisualStyleBackColor = true;
            // 
            // tbpnlRealData
            // 
            this.tbpnlRealData.BackColor = System.Drawing.Color.White;
            this.tbpnlRealData.ColumnCount = 10;
            this.tbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 166F));
            this.tbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlRealData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlRealData.Controls.Add(this.chk_AutomaticStorage, 1, 2);
            this.tbpnlRealData.Controls.Add(this.btn_ClearRealTimeData, 3, 1);
            this.tbpnlRealData.Controls.Add(this.lblHasRecordCount, 2, 2);
            this.tbpnlRealData.Controls.Add(this.btn_SaveRealTimeData, 3, 2);
            this.tbpnlRealData.Controls.Add(this.lblSaveTbName, 7, 2);
            this.tbpnlRealData.Controls.Add(this.lblRealTbName, 6, 2);
            this.tbpnlRealData.Controls.Add(this.gridvwRealData, 0, 0);
            this.tbpnlRealData.Controls.Add(this.pnlRowSelectedSet, 7, 1);
            this.tbpnlRealData.Controls.Add(this.btnReSaveRealData, 5, 2);
            this.tbpnlRealData.Controls.Add(this.chkRealDataToBottom, 1, 1);
            this.tbpnlRealData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpnlRealData.Location = new System.Drawing.Point(0, 0);
            this.tbpnlRealData.Name = "tbpnlRealData";
            this.tbpnlRealData.RowCount = 3;
            this.tbpnlRealData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlRealData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlRealData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlRealData.Size = new System.Drawing.Size(1111, 599);
            this.tbpnlRealData.TabIndex = 0;
            // 
            // chk_AutomaticStorage
            // 
            this.chk_AutomaticStorage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chk_AutomaticStorage.AutoSize = true;
            this.chk_AutomaticStorage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_AutomaticStorage.Location = new System.Drawing.Point(23, 571);
            this.chk_AutomaticStorage.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chk_AutomaticStorage.Name = "chk_AutomaticStorage";
            this.chk_AutomaticStorage.Size = new System.Drawing.Size(91, 20);
            this.chk_AutomaticStorage.TabIndex = 1;
            this.chk_AutomaticStorage.Text = "自动存储";
            this.chk_AutomaticStorage.UseVisualStyleBackColor = true;
            this.chk_AutomaticStorage.CheckedChanged += new System.EventHandler(this.chk_AutomaticStorage_CheckedChanged);
            // 
            // btn_ClearRealTimeData
            // 
            this.btn_ClearRealTimeData.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btn_ClearRealTimeData.BackColor = System.Drawing.Color.Chocolate;
            this.btn_ClearRealTimeData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ClearRealTimeData.FlatAppearance.BorderSize = 0;
            this.btn_ClearRealTimeData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ClearRealTimeData.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.btn_ClearRealTimeData.ForeColor = System.Drawing.Color.White;
            this.btn_ClearRealTimeData.Location = new System.Drawing.Point(205, 526);
            this.btn_ClearRealTimeData.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btn_ClearRealTimeData.Name = "btn_ClearRealTimeData";
            this.btn_ClearRealTimeData.Size = new System.Drawing.Size(79, 32);
            this.btn_ClearRealTimeData.TabIndex = 2;
            this.btn_ClearRealTimeData.Text = "清空";
            this.btn_ClearRealTimeData.UseVisualStyleBackColor = false;
            this.btn_ClearRealTimeData.Click += new System.EventHandler(this.btn_ClearRealTimeData_Click);
            // 
            // lblHasRecordCount
            // 
            this.lblHasRecordCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHasRecordCount.AutoSize = true;
            this.lblHasRecordCount.Location = new System.Drawing.Point(114, 573);
            this.lblHasRecordCount.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblHasRecordCount.MinimumSize = new System.Drawing.Size(88, 0);
            this.lblHasRecordCount.Name = "lblHasRecordCount";
            this.lblHasRecordCount.Size = new System.Drawing.Size(88, 16);
            this.lblHasRecordCount.TabIndex = 4;
            this.lblHasRecordCount.Text = "  ";
            this.lblHasRecordCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_SaveRealTimeData
            // 
            this.btn_SaveRealTimeData.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btn_SaveRealTimeData.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_SaveRealTimeData.CausesValidation = false;
            this.btn_SaveRealTimeData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SaveRealTimeData.FlatAppearance.BorderSize = 0;
            this.btn_SaveRealTimeData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SaveRealTimeData.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btn_SaveRealTimeData.ForeColor = System.Drawing.Color.White;
            this.btn_SaveRealTimeData.Location = new System.Drawing.Point(205, 564);
            this.btn_SaveRealTimeData.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btn_SaveRealTimeData.Name = "btn_SaveRealTimeData";
            this.btn_SaveRealTimeData.Size = new System.Drawing.Size(79, 32);
            this.btn_SaveRealTimeData.TabIndex = 3;
            this.btn_SaveRealTimeData.Text = "保存";
            this.btn_SaveRealTimeData.UseVisualStyleBackColor = false;
            this.btn_SaveRealTimeData.Click += new System.EventHandler(this.btn_SaveRealTimeData_Click);
            // 
            // lblSaveTbName
            // 
            this.lblSaveTbName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSaveTbName.AutoSize = true;
            this.tbpnlRealData.SetColumnSpan(this.lblSaveTbName, 2);
            this.lblSaveTbName.Location = new System.Drawing.Point(415, 573);
            this.lblSaveTbName.Margin = new System.Windows.Forms.Padding(0);
            this.lblSaveTbName.MinimumSize = new System.Drawing.Size(166, 0);
            this.lblSaveTbName.Name = "lblSaveTbName";
            this.lblSaveTbName.Size = new System.Drawing.Size(166, 16);
            this.lblSaveTbName.TabIndex = 9;
            this.lblSaveTbName.Text = "  ";
            this.lblSaveTbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRealTbName
            // 
            this.lblRealTbName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRealTbName.AutoSize = true;
            this.lblRealTbName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblRealTbName.Location = new System.Drawing.Point(373, 573);
            this.lblRealTbName.Margin = new System.Windows.Forms.Padding(0);
            this.lblRealTbName.Name = "lblRealTbName";
            this.lblRealTbName.Size = new System.Drawing.Size(42, 16);
            this.lblRealTbName.TabIndex = 9;
            this.lblRealTbName.Text = "表名";
            this.lblRealTbName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridvwRealData
            // 
            this.gridvwRealData.AllowUserToAddRows = false;
            this.gridvwRealData.AllowUserToDeleteRows = false;
            this.gridvwRealData.AllowUserToOrderColumns = true;
            this.gridvwRealData.AllowUserToResizeRows = false;
            this.gridvwRealData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridvwRealData.BackgroundColor = System.Drawing.Color.White;
            this.gridvwRealData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridvwRealData.ColumnHeadersHeight = 27;
            this.gridvwRealData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tbpnlRealData.SetColumnSpan(this.gridvwRealData, 10);
            this.gridvwRealData.Location = new System.Drawing.Point(3, 3);
            this.gridvwRealData.Name = "gridvwRealData";
            this.gridvwRealData.ReadOnly = true;
            this.gridvwRealData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridvwRealData.RowHeadersVisible = false;
            this.gridvwRealData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridvwRealData.RowTemplate.Height = 24;
            this.gridvwRealData.Size = new System.Drawing.Size(1105, 517);
            this.gridvwRealData.TabIndex = 10;
            this.gridvwRealData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridvwRealData_CellDoubleClick);
            this.gridvwRealData.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridvwRealData_KeyUp);
            // 
            // pnlRowSelectedSet
            // 
            this.pnlRowSelectedSet.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnlRowSelectedSet.ColumnCount = 6;
            this.tbpnlRealData.SetColumnSpan(this.pnlRowSelectedSet, 3);
            this.pnlRowSelectedSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlRowSelectedSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlRowSelectedSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlRowSelectedSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlRowSelectedSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlRowSelectedSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlRowSelectedSet.Controls.Add(this.rdNone, 5, 0);
            this.pnlRowSelectedSet.Controls.Add(this.rdCell, 4, 0);
            this.pnlRowSelectedSet.Controls.Add(this.rdMultiColumn, 3, 0);
            this.pnlRowSelectedSet.Controls.Add(this.rdSingleRow, 1, 0);
            this.pnlRowSelectedSet.Controls.Add(this.rdMultiRow, 2, 0);
            this.pnlRowSelectedSet.Location = new System.Drawing.Point(471, 526);
            this.pnlRowSelectedSet.Name = "pnlRowSelectedSet";
            this.pnlRowSelectedSet.RowCount = 1;
            this.pnlRowSelectedSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlRowSelectedSet.Size = new System.Drawing.Size(637, 35);
            this.pnlRowSelectedSet.TabIndex = 12;
            this.pnlRowSelectedSet.Visible = false;
            // 
            // rdNone
            // 
            this.rdNone.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rdNone.AutoSize = true;
            this.rdNone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdNone.Location = new System.Drawing.Point(592, 7);
            this.rdNone.Name = "rdNone";
            this.rdNone.Size = new System.Drawing.Size(42, 20);
            this.rdNone.TabIndex = 0;
            this.rdNone.TabStop = true;
            this.rdNone.Text = "无";
            this.rdNone.UseVisualStyleBackColor = true;
            this.rdNone.CheckedChanged += new System.EventHandler(this.rdbtnNone_CheckedChanged);
            // 
            // rdCell
            // 
            this.rdCell.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rdCell.AutoSize = true;
            this.rdCell.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdCell.Location = new System.Drawing.Point(512, 7);
            this.rdCell.Name = "rdCell";
            this.rdCell.Size = new System.Drawing.Size(74, 20);
            this.rdCell.TabIndex = 0;
            this.rdCell.TabStop = true;
            this.rdCell.Text = "单元格";
            this.rdCell.UseVisualStyleBackColor = true;
            this.rdCell.CheckedChanged += new System.EventHandler(this.rdbtnCell_CheckedChanged);
            // 
            // rdMultiColumn
            // 
            this.rdMultiColumn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rdMultiColumn.AutoSize = true;
            this.rdMultiColumn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdMultiColumn.Location = new System.Drawing.Point(464, 7);
            this.rdMultiColumn.Name = "rdMultiColumn";
            this.rdMultiColumn.Size = new System.Drawing.Size(42, 20);
            this.rdMultiColumn.TabIndex = 0;
            this.rdMultiColumn.TabStop = true;
            this.rdMultiColumn.Text = "列";
            this.rdMultiColumn.UseVisualStyleBackColor = true;
            this.rdMultiColumn.CheckedChanged += new System.EventHandler(this.rdbtnMultiColumn_CheckedChanged);
            // 
            // rdSingleRow
            // 
            this.rdSingleRow.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rdSingleRow.AutoSize = true;
            this.rdSingleRow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdSingleRow.Location = new System.Drawing.Point(336, 7);
            this.rdSingleRow.Name = "rdSingleRow";
            this.rdSingleRow.Size = new System.Drawing.Size(58, 20);
            this.rdSingleRow.TabIndex = 0;
            this.rdSingleRow.TabStop = true;
            this.rdSingleRow.Text = "单行";
            this.rdSingleRow.UseVisualStyleBackColor = true;
            this.rdSingleRow.CheckedChanged += new System.EventHandler(this.rdbtnSingleRow_CheckedChanged);
            // 
            // rdMultiRow
            // 
            this.rdMultiRow.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rdMultiRow.AutoSize = true;
            this.rdMultiRow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdMultiRow.Location = new System.Drawing.Point(400, 7);
            this.rdMultiRow.Name = "rdMultiRow";
            this.rdMultiRow.Size = new System.Drawing.Size(58, 20);
            this.rdMultiRow.TabIndex = 0;
            this.rdMultiRow.TabStop = true;
            this.rdMultiRow.Text = "多行";
            this.rdMultiRow.UseVisualStyleBackColor = true;
            this.rdMultiRow.CheckedChanged += new System.EventHandler(this.rdbtnMultiRow_CheckedChanged);
            // 
            // btnReSaveRealData
            // 
            this.btnReSaveRealData.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnReSaveRealData.BackColor = System.Drawing.Color.OrangeRed;
            this.btnReSaveRealData.CausesValidation = false;
            this.btnReSaveRealData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReSaveRealData.Enabled = false;
            this.btnReSaveRealData.FlatAppearance.BorderSize = 0;
            this.btnReSaveRealData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReSaveRealData.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnReSaveRealData.ForeColor = System.Drawing.Color.White;
            this.btnReSaveRealData.Location = new System.Drawing.Point(294, 564);
            this.btnReSaveRealData.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnReSaveRealData.Name = "btnReSaveRealData";
            this.btnReSaveRealData.Size = new System.Drawing.Size(79, 32);
            this.btnReSaveRealData.TabIndex = 3;
            this.btnReSaveRealData.Text = "Re Save";
            this.btnReSaveRealData.UseVisualStyleBackColor = false;
            this.btnReSaveRealData.Visible = false;
            this.btnReSaveRealData.Click += new System.EventHandler(this.btnDbTbClear_Click);
            // 
            // chkRealDataToBottom
            // 
            this.chkRealDataToBottom.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkRealDataToBottom.AutoSize = true;
            this.tbpnlRealData.SetColumnSpan(this.chkRealDataToBottom, 2);
            this.chkRealDataToBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkRealDataToBottom.Location = new System.Drawing.Point(23, 533);
            this.chkRealDataToBottom.Name = "chkRealDataToBottom";
            this.chkRealDataToBottom.Size = new System.Drawing.Size(179, 20);
            this.chkRealDataToBottom.TabIndex = 0;
            this.chkRealDataToBottom.Text = "选择最后一行";
            this.chkRealDataToBottom.UseVisualStyleBackColor = true;
            this.chkRealDataToBottom.CheckedChanged += new System.EventHandler(this.chkRealDataToBottom_CheckedChanged);
            // 
            // panel18
            // 
            this.panel18.Location = new System.Drawing.Point(8, 571);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(1296, 108);
            this.panel18.TabIndex = 5;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.tbpnlStore);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1111, 599);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "存储信息";
            // 
            // tbpnlStore
            // 
            this.tbpnlStore.BackColor = System.Drawing.Color.White;
            this.tbpnlStore.ColumnCount = 2;
            this.tbpnlStore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlStore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlStore.Controls.Add(this.gridvwStorageInfo, 0, 0);
            this.tbpnlStore.Controls.Add(this.tbpnlStoreRight, 1, 0);
            this.tbpnlStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpnlStore.Location = new System.Drawing.Point(3, 3);
            this.tbpnlStore.Name = "tbpnlStore";
            this.tbpnlStore.RowCount = 3;
            this.tbpnlStore.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlStore.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlStore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlStore.Size = new System.Drawing.Size(1105, 593);
            this.tbpnlStore.TabIndex = 30;
            // 
            // gridvwStorageInfo
            // 
            this.gridvwStorageInfo.AllowUserToAddRows = false;
            this.gridvwStorageInfo.AllowUserToDeleteRows = false;
            this.gridvwStorageInfo.AllowUserToOrderColumns = true;
            this.gridvwStorageInfo.AllowUserToResizeRows = false;
            this.gridvwStorageInfo.BackgroundColor = System.Drawing.Color.White;
            this.gridvwStorageInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridvwStorageInfo.ColumnHeadersHeight = 27;
            this.gridvwStorageInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridvwStorageInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridvwStorageInfo.Location = new System.Drawing.Point(3, 3);
            this.gridvwStorageInfo.MultiSelect = false;
            this.gridvwStorageInfo.Name = "gridvwStorageInfo";
            this.gridvwStorageInfo.ReadOnly = true;
            this.gridvwStorageInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridvwStorageInfo.RowHeadersVisible = false;
            this.gridvwStorageInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.tbpnlStore.SetRowSpan(this.gridvwStorageInfo, 3);
            this.gridvwStorageInfo.RowTemplate.Height = 23;
            this.gridvwStorageInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridvwStorageInfo.ShowCellErrors = false;
            this.gridvwStorageInfo.ShowCellToolTips = false;
            this.gridvwStorageInfo.ShowEditingIcon = false;
            this.gridvwStorageInfo.ShowRowErrors = false;
            this.gridvwStorageInfo.Size = new System.Drawing.Size(794, 587);
            this.gridvwStorageInfo.TabIndex = 1;
            this.gridvwStorageInfo.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridvwStorageInfo_ColumnHeaderMouseDoubleClick);
            this.gridvwStorageInfo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridvwStorageInfo_KeyUp);
            // 
            // tbpnlStoreRight
            // 
            this.tbpnlStoreRight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbpnlStoreRight.ColumnCount = 1;
            this.tbpnlStoreRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlStoreRight.Controls.Add(this.tbpnlBMStime, 0, 0);
            this.tbpnlStoreRight.Controls.Add(this.groupBox2, 0, 1);
            this.tbpnlStoreRight.Location = new System.Drawing.Point(801, 3);
            this.tbpnlStoreRight.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tbpnlStoreRight.Name = "tbpnlStoreRight";
            this.tbpnlStoreRight.RowCount = 2;
            this.tbpnlStore.SetRowSpan(this.tbpnlStoreRight, 3);
            this.tbpnlStoreRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlStoreRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlStoreRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbpnlStoreRight.Size = new System.Drawing.Size(303, 587);
            this.tbpnlStoreRight.TabIndex = 30;
            // 
            // tbpnlBMStime
            // 
            this.tbpnlBMStime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbpnlBMStime.BackColor = System.Drawing.Color.Transparent;
            this.tbpnlBMStime.ColumnCount = 2;
            this.tbpnlBMStime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpnlBMStime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpnlBMStime.Controls.Add(this.label182, 0, 2);
            this.tbpnlBMStime.Controls.Add(this.btnBMStimeRead, 0, 3);
            this.tbpnlBMStime.Controls.Add(this.btnBMStimeWrite, 1, 3);
            this.tbpnlBMStime.Controls.Add(this.chkBmsTimeAutoWrite, 0, 1);
            this.tbpnlBMStime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbpnlBMStime.Location = new System.Drawing.Point(3, 3);
            this.tbpnlBMStime.Name = "tbpnlBMStime";
            this.tbpnlBMStime.RowCount = 5;
            this.tbpnlBMStime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tbpnlBMStime.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlBMStime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tbpnlBMStime.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlBMStime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlBMStime.Size = new System.Drawing.Size(297, 114);
            this.tbpnlBMStime.TabIndex = 9;
            this.tbpnlBMStime.DoubleClick += new System.EventHandler(this.tbpnlBMStime_DoubleClick);
            // 
            // label182
            // 
            this.label182.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label182.AutoSize = true;
            this.tbpnlBMStime.SetColumnSpan(this.label182, 2);
            this.label182.Cursor = System.Windows.Forms.Cursors.Default;
            this.label182.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label182.Location = new System.Drawing.Point(23, 35);
            this.label182.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(252, 27);
            this.label182.TabIndex = 5;
            this.label182.Text = "yyyy-MM-dd HH:mm:ss";
            this.label182.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label182.DoubleClick += new System.EventHandler(this.tbpnlBMStime_DoubleClick);
            // 
            // btnBMStimeRead
            // 
            this.btnBMStimeRead.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnBMStimeRead.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnBMStimeRead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBMStimeRead.FlatAppearance.BorderSize = 0;
            this.btnBMStimeRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBMStimeRead.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnBMStimeRead.ForeColor = System.Drawing.Color.White;
            this.btnBMStimeRead.Location = new System.Drawing.Point(13, 72);
            this.btnBMStimeRead.Name = "btnBMStimeRead";
            this.btnBMStimeRead.Size = new System.Drawing.Size(132, 32);
            this.btnBMStimeRead.TabIndex = 1;
            this.btnBMStimeRead.Text = "读取BMS时间";
            this.btnBMStimeRead.UseVisualStyleBackColor = false;
            this.btnBMStimeRead.Click += new System.EventHandler(this.btnBMStimeRead_Click);
            // 
            // btnBMStimeWrite
            // 
            this.btnBMStimeWrite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnBMStimeWrite.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnBMStimeWrite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBMStimeWrite.FlatAppearance.BorderSize = 0;
            this.btnBMStimeWrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBMStimeWrite.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnBMStimeWrite.ForeColor = System.Drawing.Color.White;
            this.btnBMStimeWrite.Location = new System.Drawing.Point(151, 72);
            this.btnBMStimeWrite.Name = "btnBMStimeWrite";
            this.btnBMStimeWrite.Size = new System.Drawing.Size(132, 32);
            this.btnBMStimeWrite.TabIndex = 2;
            this.btnBMStimeWrite.Text = "写入系统时间";
            this.btnBMStimeWrite.UseVisualStyleBackColor = false;
            this.btnBMStimeWrite.Click += new System.EventHandler(this.btnBMStimeWrite_Click);
            // 
            // chkBmsTimeAutoWrite
            // 
            this.chkBmsTimeAutoWrite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkBmsTimeAutoWrite.AutoSize = true;
            this.chkBmsTimeAutoWrite.Font = new System.Drawing.Font("宋体", 10F);
            this.chkBmsTimeAutoWrite.Location = new System.Drawing.Point(10, 8);
            this.chkBmsTimeAutoWrite.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkBmsTimeAutoWrite.Name = "chkBmsTimeAutoWrite";
            this.chkBmsTimeAutoWrite.Size = new System.Drawing.Size(82, 18);
            this.chkBmsTimeAutoWrite.TabIndex = 6;
            this.chkBmsTimeAutoWrite.Text = "自动写入";
            this.chkBmsTimeAutoWrite.UseVisualStyleBackColor = true;
            this.chkBmsTimeAutoWrite.CheckedChanged += new System.EventHandler(this.chkBmsTimeAutoWrite_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.tableLayoutPanel9);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(3, 123);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(297, 464);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "普通存储";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 5;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.0842F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.58247F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.pnlStoreRowSelectedSet, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.chkStoreToBottom, 0, 2);
            this.tableLayoutPanel9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 23);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 4;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.Size = new System.Drawing.Size(291, 438);
            this.tableLayoutPanel9.TabIndex = 28;
            this.tableLayoutPanel9.DoubleClick += new System.EventHandler(this.tbpnlBMStime_DoubleClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel9.SetColumnSpan(this.tableLayoutPanel1, 5);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.99999F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.00001F));
            this.tableLayoutPanel1.Controls.Add(this.lblStoreRange, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtStoreBegin, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label30jhjk, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtStoreEnd, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnStoreRead, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnStorePause, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnStoreDelete, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnStoreSave, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblStoreMsg, 1, 3);
            this.tableLayoutPanel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(285, 191);
            this.tableLayoutPanel1.TabIndex = 29;
            this.tableLayoutPanel1.DoubleClick += new System.EventHandler(this.tbpnlBMStime_DoubleClick);
            // 
            // lblStoreRange
            // 
            this.lblStoreRange.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStoreRange.AutoSize = true;
            this.lblStoreRange.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblStoreRange.Location = new System.Drawing.Point(45, 15);
            this.lblStoreRange.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblStoreRange.Name = "lblStoreRange";
            this.lblStoreRange.Size = new System.Drawing.Size(43, 20);
            this.lblStoreRange.TabIndex = 12;
            this.lblStoreRange.Text = "范围:";
            this.lblStoreRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStoreBegin
            // 
            this.txtStoreBegin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtStoreBegin.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtStoreBegin.Location = new System.Drawing.Point(91, 11);
            this.txtStoreBegin.Name = "txtStoreBegin";
            this.txtStoreBegin.Size = new System.Drawing.Size(60, 27);
            this.txtStoreBegin.TabIndex = 13;
            this.txtStoreBegin.Text = "1";
            this.txtStoreBegin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label30jhjk
            // 
            this.label30jhjk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label30jhjk.AutoSize = true;
            this.label30jhjk.Font = new System.Drawing.Font("宋体", 11F);
            this.label30jhjk.Location = new System.Drawing.Point(157, 17);
            this.label30jhjk.Name = "label30jhjk";
            this.label30jhjk.Size = new System.Drawing.Size(15, 15);
            this.label30jhjk.TabIndex = 12;
            this.label30jhjk.Text = "-";
            // 
            // txtStoreEnd
            // 
            this.txtStoreEnd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtStoreEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStoreEnd.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtStoreEnd.Location = new System.Drawing.Point(178, 11);
            this.txtStoreEnd.Name = "txtStoreEnd";
            this.txtStoreEnd.ReadOnly = true;
            this.txtStoreEnd.Size = new System.Drawing.Size(60, 27);
            this.txtStoreEnd.TabIndex = 13;
            this.txtStoreEnd.Text = "2000";
            this.txtStoreEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnStoreRead
            // 
            this.btnStoreRead.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnStoreRead.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnStoreRead.CausesValidation = false;
            this.tableLayoutPanel1.SetColumnSpan(this.btnStoreRead, 2);
            this.btnStoreRead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStoreRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStoreRead.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnStoreRead.ForeColor = System.Drawing.Color.White;
            this.btnStoreRead.Location = new System.Drawing.Point(178, 59);
            this.btnStoreRead.Name = "btnStoreRead";
            this.btnStoreRead.Size = new System.Drawing.Size(104, 32);
            this.btnStoreRead.TabIndex = 3;
            this.btnStoreRead.Text = "读取";
            this.btnStoreRead.UseVisualStyleBackColor = false;
            this.btnStoreRead.Click += new System.EventHandler(this.btnStoreRead_Click);
            // 
            // btnStorePause
            // 
            this.btnStorePause.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnStorePause.BackColor = System.Drawing.Color.ForestGreen;
            this.btnStorePause.CausesValidation = false;
            this.tableLayoutPanel1.SetColumnSpan(this.btnStorePause, 2);
            this.btnStorePause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStorePause.Enabled = false;
            this.btnStorePause.FlatAppearance.BorderSize = 0;
            this.btnStorePause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStorePause.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnStorePause.ForeColor = System.Drawing.Color.White;
            this.btnStorePause.Location = new System.Drawing.Point(178, 109);
            this.btnStorePause.Name = "btnStorePause";
            this.btnStorePause.Size = new System.Drawing.Size(104, 32);
            this.btnStorePause.TabIndex = 4;
            this.btnStorePause.Text = "暂停";
            this.btnStorePause.UseVisualStyleBackColor = false;
            this.btnStorePause.Click += new System.EventHandler(this.btnStorePause_Click);
            // 
            // btnStoreDelete
            // 
            this.btnStoreDelete.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnStoreDelete.BackColor = System.Drawing.Color.OrangeRed;
            this.tableLayoutPanel1.SetColumnSpan(this.btnStoreDelete, 3);
            this.btnStoreDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStoreDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStoreDelete.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnStoreDelete.ForeColor = System.Drawing.Color.White;
            this.btnStoreDelete.Location = new System.Drawing.Point(39, 59);
            this.btnStoreDelete.Name = "btnStoreDelete";
            this.btnStoreDelete.Size = new System.Drawing.Size(112, 32);
            this.btnStoreDelete.TabIndex = 6;
            this.btnStoreDelete.Text = "删除存储记录";
            this.btnStoreDelete.UseVisualStyleBackColor = false;
            this.btnStoreDelete.Click += new System.EventHandler(this.btnStoreDelete_Click);
            // 
            // btnStoreSave
            // 
            this.btnStoreSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnStoreSave.BackColor = System.Drawing.Color.DodgerBlue;
            this.tableLayoutPanel1.SetColumnSpan(this.btnStoreSave, 3);
            this.btnStoreSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStoreSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStoreSave.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnStoreSave.ForeColor = System.Drawing.Color.White;
            this.btnStoreSave.Location = new System.Drawing.Point(39, 109);
            this.btnStoreSave.Name = "btnStoreSave";
            this.btnStoreSave.Size = new System.Drawing.Size(112, 32);
            this.btnStoreSave.TabIndex = 5;
            this.btnStoreSave.Text = "保存记录";
            this.btnStoreSave.UseVisualStyleBackColor = false;
            this.btnStoreSave.Click += new System.EventHandler(this.btnStoreSave_Click);
            // 
            // lblStoreMsg
            // 
            this.lblStoreMsg.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblStoreMsg.AutoSize = true;
            this.lblStoreMsg.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.lblStoreMsg, 5);
            this.lblStoreMsg.Font = new System.Drawing.Font("宋体", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStoreMsg.ForeColor = System.Drawing.Color.Green;
            this.lblStoreMsg.Location = new System.Drawing.Point(47, 163);
            this.lblStoreMsg.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.lblStoreMsg.Name = "lblStoreMsg";
            this.lblStoreMsg.Size = new System.Drawing.Size(235, 23);
            this.lblStoreMsg.TabIndex = 5;
            this.lblStoreMsg.Text = "   ";
            this.lblStoreMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlStoreRowSelectedSet
            // 
            this.pnlStoreRowSelectedSet.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlStoreRowSelectedSet.ColumnCount = 3;
            this.tableLayoutPanel9.SetColumnSpan(this.pnlStoreRowSelectedSet, 5);
            this.pnlStoreRowSelectedSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlStoreRowSelectedSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnlStoreRowSelectedSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlStoreRowSelectedSet.Controls.Add(this.rdStoreSingleRow, 0, 0);
            this.pnlStoreRowSelectedSet.Controls.Add(this.rdStoreNone, 1, 1);
            this.pnlStoreRowSelectedSet.Controls.Add(this.rdStoreMultiRow, 1, 0);
            this.pnlStoreRowSelectedSet.Controls.Add(this.rdStoreMultiColumn, 2, 0);
            this.pnlStoreRowSelectedSet.Controls.Add(this.rdStoreCell, 0, 1);
            this.pnlStoreRowSelectedSet.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.pnlStoreRowSelectedSet.Location = new System.Drawing.Point(3, 367);
            this.pnlStoreRowSelectedSet.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.pnlStoreRowSelectedSet.Name = "pnlStoreRowSelectedSet";
            this.pnlStoreRowSelectedSet.Padding = new System.Windows.Forms.Padding(3);
            this.pnlStoreRowSelectedSet.RowCount = 2;
            this.pnlStoreRowSelectedSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnlStoreRowSelectedSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnlStoreRowSelectedSet.Size = new System.Drawing.Size(285, 71);
            this.pnlStoreRowSelectedSet.TabIndex = 31;
            // 
            // rdStoreSingleRow
            // 
            this.rdStoreSingleRow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rdStoreSingleRow.AutoSize = true;
            this.rdStoreSingleRow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdStoreSingleRow.Location = new System.Drawing.Point(6, 7);
            this.rdStoreSingleRow.Name = "rdStoreSingleRow";
            this.rdStoreSingleRow.Size = new System.Drawing.Size(57, 24);
            this.rdStoreSingleRow.TabIndex = 0;
            this.rdStoreSingleRow.TabStop = true;
            this.rdStoreSingleRow.Text = "单行";
            this.rdStoreSingleRow.UseVisualStyleBackColor = true;
            this.rdStoreSingleRow.CheckedChanged += new System.EventHandler(this.rdStoreSingleRow_CheckedChanged);
            // 
            // rdStoreNone
            // 
            this.rdStoreNone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rdStoreNone.AutoSize = true;
            this.rdStoreNone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdStoreNone.Location = new System.Drawing.Point(84, 39);
            this.rdStoreNone.Name = "rdStoreNone";
            this.rdStoreNone.Size = new System.Drawing.Size(42, 24);
            this.rdStoreNone.TabIndex = 0;
            this.rdStoreNone.TabStop = true;
            this.rdStoreNone.Text = "无";
            this.rdStoreNone.UseVisualStyleBackColor = true;
            this.rdStoreNone.CheckedChanged += new System.EventHandler(this.rdStoreNone_CheckedChanged);
            // 
            // rdStoreMultiRow
            // 
            this.rdStoreMultiRow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rdStoreMultiRow.AutoSize = true;
            this.rdStoreMultiRow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdStoreMultiRow.Location = new System.Drawing.Point(84, 7);
            this.rdStoreMultiRow.Name = "rdStoreMultiRow";
            this.rdStoreMultiRow.Size = new System.Drawing.Size(57, 24);
            this.rdStoreMultiRow.TabIndex = 0;
            this.rdStoreMultiRow.TabStop = true;
            this.rdStoreMultiRow.Text = "多行";
            this.rdStoreMultiRow.UseVisualStyleBackColor = true;
            this.rdStoreMultiRow.CheckedChanged += new System.EventHandler(this.rdStoreMultiRow_CheckedChanged);
            // 
            // rdStoreMultiColumn
            // 
            this.rdStoreMultiColumn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rdStoreMultiColumn.AutoSize = true;
            this.rdStoreMultiColumn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdStoreMultiColumn.Location = new System.Drawing.Point(147, 7);
            this.rdStoreMultiColumn.Name = "rdStoreMultiColumn";
            this.rdStoreMultiColumn.Size = new System.Drawing.Size(42, 24);
            this.rdStoreMultiColumn.TabIndex = 0;
            this.rdStoreMultiColumn.TabStop = true;
            this.rdStoreMultiColumn.Text = "列";
            this.rdStoreMultiColumn.UseVisualStyleBackColor = true;
            this.rdStoreMultiColumn.CheckedChanged += new System.EventHandler(this.rdStoreMultiColumn_CheckedChanged);
            // 
            // rdStoreCell
            // 
            this.rdStoreCell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rdStoreCell.AutoSize = true;
            this.rdStoreCell.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdStoreCell.Location = new System.Drawing.Point(6, 39);
            this.rdStoreCell.Name = "rdStoreCell";
            this.rdStoreCell.Size = new System.Drawing.Size(72, 24);
            this.rdStoreCell.TabIndex = 0;
            this.rdStoreCell.TabStop = true;
            this.rdStoreCell.Text = "单元格";
            this.rdStoreCell.UseVisualStyleBackColor = true;
            this.rdStoreCell.CheckedChanged += new System.EventHandler(this.rdStoreCell_CheckedChanged);
            // 
            // chkStoreToBottom
            // 
            this.chkStoreToBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkStoreToBottom.AutoSize = true;
            this.tableLayoutPanel9.SetColumnSpan(this.chkStoreToBottom, 5);
            this.chkStoreToBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkStoreToBottom.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.chkStoreToBottom.ForeColor = System.Drawing.Color.Black;
            this.chkStoreToBottom.Location = new System.Drawing.Point(10, 337);
            this.chkStoreToBottom.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkStoreToBottom.Name = "chkStoreToBottom";
            this.chkStoreToBottom.Size = new System.Drawing.Size(103, 24);
            this.chkStoreToBottom.TabIndex = 30;
            this.chkStoreToBottom.Text = "滚动到底部";
            this.chkStoreToBottom.UseVisualStyleBackColor = true;
            this.chkStoreToBottom.CheckedChanged += new System.EventHandler(this.chkStoreToBottom_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.tbpnlSysSetting);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1111, 599);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "系统配置";
            // 
            // tbpnlSysSetting
            // 
            this.tbpnlSysSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbpnlSysSetting.BackColor = System.Drawing.Color.White;
            this.tbpnlSysSetting.ColumnCount = 3;
            this.tbpnlSysSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpnlSysSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tbpnlSysSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbpnlSysSetting.Controls.Add(this.tbpnlSysSettingLeft, 0, 0);
            this.tbpnlSysSetting.Controls.Add(this.tbpnlSysSettingRight, 2, 0);
            this.tbpnlSysSetting.Location = new System.Drawing.Point(3, 3);
            this.tbpnlSysSetting.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tbpnlSysSetting.Name = "tbpnlSysSetting";
            this.tbpnlSysSetting.RowCount = 1;
            this.tbpnlSysSetting.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlSysSetting.Size = new System.Drawing.Size(1105, 590);
            this.tbpnlSysSetting.TabIndex = 10;
            // 
            // tbpnlSysSettingLeft
            // 
            this.tbpnlSysSettingLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbpnlSysSettingLeft.ColumnCount = 1;
            this.tbpnlSysSettingLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlSysSettingLeft.Controls.Add(this.groupBox19, 0, 4);
            this.tbpnlSysSettingLeft.Controls.Add(this.grpVolt, 0, 0);
            this.tbpnlSysSettingLeft.Controls.Add(this.groupBox14, 0, 3);
            this.tbpnlSysSettingLeft.Controls.Add(this.grpCurr, 0, 1);
            this.tbpnlSysSettingLeft.Controls.Add(this.groupBox3, 0, 2);
            this.tbpnlSysSettingLeft.Controls.Add(this.grpbxIP, 0, 5);
            this.tbpnlSysSettingLeft.Location = new System.Drawing.Point(3, 3);
            this.tbpnlSysSettingLeft.Name = "tbpnlSysSettingLeft";
            this.tbpnlSysSettingLeft.RowCount = 6;
            this.tbpnlSysSettingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlSysSettingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlSysSettingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlSysSettingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlSysSettingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlSysSettingLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlSysSettingLeft.Size = new System.Drawing.Size(545, 584);
            this.tbpnlSysSettingLeft.TabIndex = 11;
            // 
            // groupBox19
            // 
            this.groupBox19.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox19.BackColor = System.Drawing.Color.Transparent;
            this.groupBox19.Controls.Add(this.tableLayoutPanel15);
            this.groupBox19.Enabled = false;
            this.groupBox19.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.groupBox19.ForeColor = System.Drawing.Color.Black;
            this.groupBox19.Location = new System.Drawing.Point(3, 411);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(539, 61);
            this.groupBox19.TabIndex = 4;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "间隙式充电设置";
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel15.ColumnCount = 6;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.Controls.Add(this.button20, 3, 0);
            this.tableLayoutPanel15.Controls.Add(this.label134, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.comboBox5, 2, 0);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Font = new System.Drawing.Font("宋体", 11F);
            this.tableLayoutPanel15.Location = new System.Drawing.Point(3, 23);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(533, 35);
            this.tableLayoutPanel15.TabIndex = 0;
            // 
            // button20
            // 
            this.button20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button20.BackColor = System.Drawing.Color.DodgerBlue;
            this.button20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button20.FlatAppearance.BorderSize = 0;
            this.button20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button20.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.button20.ForeColor = System.Drawing.Color.Yellow;
            this.button20.Location = new System.Drawing.Point(309, 3);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(120, 29);
            this.button20.TabIndex = 12;
            this.button20.Text = "设置";
            this.button20.UseVisualStyleBackColor = false;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // label134
            // 
            this.label134.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(95, 10);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(120, 15);
            this.label134.TabIndex = 1;
            this.label134.Text = "间隙式充电门限:";
            // 
            // comboBox5
            // 
            this.comboBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "75",
            "76",
            "77",
            "78",
            "79",
            "80",
            "81",
            "82",
            "83",
            "84",
            "85",
            "86",
            "87",
            "88",
            "89",
            "90",
            "91",
            "92",
            "93",
            "94",
            "95",
            "96"});
            this.comboBox5.Location = new System.Drawing.Point(221, 6);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(82, 23);
            this.comboBox5.TabIndex = 11;
            // 
            // grpVolt
            // 
            this.grpVolt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVolt.BackColor = System.Drawing.Color.Transparent;
            this.grpVolt.Controls.Add(this.tableLayoutPanel11);
            this.grpVolt.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.grpVolt.ForeColor = System.Drawing.Color.Black;
            this.grpVolt.Location = new System.Drawing.Point(0, 0);
            this.grpVolt.Margin = new System.Windows.Forms.Padding(0);
            this.grpVolt.Name = "grpVolt";
            this.grpVolt.Padding = new System.Windows.Forms.Padding(0);
            this.grpVolt.Size = new System.Drawing.Size(545, 95);
            this.grpVolt.TabIndex = 0;
            this.grpVolt.TabStop = false;
            this.grpVolt.Text = "电压(mV)";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel11.ColumnCount = 5;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.button34, 2, 2);
            this.tableLayoutPanel11.Controls.Add(this.label126, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.textBox65, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.button33, 2, 1);
            this.tableLayoutPanel11.Controls.Add(this.textBox66, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.label127, 0, 2);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Font = new System.Drawing.Font("宋体", 11F);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 4;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(545, 75);
            this.tableLayoutPanel11.TabIndex = 0;
            // 
            // button34
            // 
            this.button34.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button34.BackColor = System.Drawing.Color.DodgerBlue;
            this.button34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button34.FlatAppearance.BorderSize = 0;
            this.button34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        }
    }
}

/*
 * Builds part of the FrmMain layout in two steps. The first sets up the main tab control and the
 * first parameter group: four combo boxes, their captions and hidden red asterisks. The second
 * fills the capacity grid and builds the history, packet-log, host-settings and help pages, the
 * context menu and the outer two-row layout.
 */
namespace telreZo
{
    partial class FrmMain
    {
        /// <summary>
        /// 主选项卡、参数设置页的布局，以及第一组参数（单体过充）和第二组的开头。
        /// </summary>
        private void InitializeComponentPart1()
        {
            this.lblParamRed1 = new System.Windows.Forms.Label();
            this.lblParamRed2 = new System.Windows.Forms.Label();
            this.lblParamRed3 = new System.Windows.Forms.Label();
            this.lblParamRed4 = new System.Windows.Forms.Label();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabpgParamsSetting);
            this.tabControl1.Controls.Add(this.tab_RealTimeData);
            this.tabControl1.Controls.Add(this.tbPageExportHistory);
            this.tabControl1.Controls.Add(this.tbpgCmd);
            this.tabControl1.Controls.Add(this.tbpgUpperSetting);
            this.tabControl1.Controls.Add(this.tbpgHelp);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(96, 25);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1119, 632);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabpgParamsSetting
            // 
            this.tabpgParamsSetting.BackColor = System.Drawing.Color.White;
            this.tabpgParamsSetting.Controls.Add(this.tbpnlParamsAll);
            this.tabpgParamsSetting.Location = new System.Drawing.Point(4, 29);
            this.tabpgParamsSetting.Name = "tabpgParamsSetting";
            this.tabpgParamsSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabpgParamsSetting.Size = new System.Drawing.Size(1111, 599);
            this.tabpgParamsSetting.TabIndex = 2;
            this.tabpgParamsSetting.Text = "参数设置";
            // 
            // tbpnlParamsAll
            // 
            this.tbpnlParamsAll.BackColor = System.Drawing.Color.Transparent;
            this.tbpnlParamsAll.ColumnCount = 7;
            this.tbpnlParamsAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbpnlParamsAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tbpnlParamsAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbpnlParamsAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tbpnlParamsAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbpnlParamsAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tbpnlParamsAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbpnlParamsAll.Controls.Add(this.tableLayoutPanel19, 0, 0);
            this.tbpnlParamsAll.Controls.Add(this.tableLayoutPanel20, 2, 0);
            this.tbpnlParamsAll.Controls.Add(this.tableLayoutPanel21, 4, 0);
            this.tbpnlParamsAll.Controls.Add(this.tableLayoutPanel22, 6, 0);
            this.tbpnlParamsAll.Controls.Add(this.tableLayoutPanel23, 0, 2);
            this.tbpnlParamsAll.Controls.Add(this.tableLayoutPanel27, 2, 2);
            this.tbpnlParamsAll.Controls.Add(this.tableLayoutPanel28, 4, 2);
            this.tbpnlParamsAll.Controls.Add(this.tableLayoutPanel24, 6, 2);
            this.tbpnlParamsAll.Controls.Add(this.tableLayoutPanel25, 0, 4);
            this.tbpnlParamsAll.Controls.Add(this.tableLayoutPanel26, 6, 4);
            this.tbpnlParamsAll.Controls.Add(this.tableLayoutPanel30, 0, 5);
            this.tbpnlParamsAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpnlParamsAll.Location = new System.Drawing.Point(3, 3);
            this.tbpnlParamsAll.Margin = new System.Windows.Forms.Padding(0);
            this.tbpnlParamsAll.Name = "tbpnlParamsAll";
            this.tbpnlParamsAll.RowCount = 6;
            this.tbpnlParamsAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 178F));
            this.tbpnlParamsAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tbpnlParamsAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tbpnlParamsAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tbpnlParamsAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlParamsAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tbpnlParamsAll.Size = new System.Drawing.Size(1105, 593);
            this.tbpnlParamsAll.TabIndex = 10;
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel19.ColumnCount = 6;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel19.Controls.Add(this.parameterText_4, 3, 3);
            this.tableLayoutPanel19.Controls.Add(this.parameterText_3, 3, 2);
            this.tableLayoutPanel19.Controls.Add(this.label187, 2, 3);
            this.tableLayoutPanel19.Controls.Add(this.checkBox1, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.parameterText_2, 3, 1);
            this.tableLayoutPanel19.Controls.Add(this.label93, 2, 0);
            this.tableLayoutPanel19.Controls.Add(this.label95, 2, 2);
            this.tableLayoutPanel19.Controls.Add(this.parameterText_1, 3, 0);
            this.tableLayoutPanel19.Controls.Add(this.label94, 2, 1);
            this.tableLayoutPanel19.Controls.Add(this.lblParamRed1, 4, 0);
            this.tableLayoutPanel19.Controls.Add(this.lblParamRed2, 4, 1);
            this.tableLayoutPanel19.Controls.Add(this.lblParamRed3, 4, 2);
            this.tableLayoutPanel19.Controls.Add(this.lblParamRed4, 4, 3);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 4;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(269, 172);
            this.tableLayoutPanel19.TabIndex = 11;
            // 
            // parameterText_4
            // 
            this.parameterText_4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_4.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_4.FormattingEnabled = true;
            this.parameterText_4.Location = new System.Drawing.Point(189, 140);
            this.parameterText_4.Name = "parameterText_4";
            this.parameterText_4.Size = new System.Drawing.Size(58, 21);
            this.parameterText_4.TabIndex = 3;
            this.parameterText_4.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_4.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // parameterText_3
            // 
            this.parameterText_3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_3.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_3.FormattingEnabled = true;
            this.parameterText_3.Location = new System.Drawing.Point(189, 97);
            this.parameterText_3.Name = "parameterText_3";
            this.parameterText_3.Size = new System.Drawing.Size(58, 21);
            this.parameterText_3.TabIndex = 2;
            this.parameterText_3.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_3.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label187
            // 
            this.label187.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label187.AutoSize = true;
            this.label187.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label187.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label187.Location = new System.Drawing.Point(20, 144);
            this.label187.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(101, 12);
            this.label187.TabIndex = 13;
            this.label187.Text = "单体过充延时(mS)";
            this.label187.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox1.Location = new System.Drawing.Point(3, 14);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // parameterText_2
            // 
            this.parameterText_2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_2.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_2.FormattingEnabled = true;
            this.parameterText_2.Location = new System.Drawing.Point(189, 54);
            this.parameterText_2.Name = "parameterText_2";
            this.parameterText_2.Size = new System.Drawing.Size(58, 21);
            this.parameterText_2.TabIndex = 1;
            this.parameterText_2.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_2.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label93
            // 
            this.label93.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label93.AutoSize = true;
            this.label93.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label93.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label93.Location = new System.Drawing.Point(20, 15);
            this.label93.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(95, 12);
            this.label93.TabIndex = 0;
            this.label93.Text = "单体过充告警(V)";
            this.label93.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label95
            // 
            this.label95.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label95.AutoSize = true;
            this.label95.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label95.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label95.Location = new System.Drawing.Point(20, 101);
            this.label95.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(95, 12);
            this.label95.TabIndex = 2;
            this.label95.Text = "单体过充解除(V)";
            this.label95.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_1
            // 
            this.parameterText_1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_1.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_1.FormattingEnabled = true;
            this.parameterText_1.Location = new System.Drawing.Point(189, 11);
            this.parameterText_1.Name = "parameterText_1";
            this.parameterText_1.Size = new System.Drawing.Size(58, 21);
            this.parameterText_1.TabIndex = 0;
            this.parameterText_1.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_1.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label94
            // 
            this.label94.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label94.AutoSize = true;
            this.label94.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label94.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label94.Location = new System.Drawing.Point(20, 58);
            this.label94.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(95, 12);
            this.label94.TabIndex = 1;
            this.label94.Text = "单体过充保护(V)";
            this.label94.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // lblParamRed1
            // 
            this.lblParamRed1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed1.AutoSize = true;
            this.lblParamRed1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed1.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed1.Location = new System.Drawing.Point(251, 14);
            this.lblParamRed1.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed1.Name = "lblParamRed1";
            this.lblParamRed1.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed1.TabIndex = 15;
            this.lblParamRed1.Text = "*";
            this.lblParamRed1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed1.Visible = false;
            // 
            // lblParamRed2
            // 
            this.lblParamRed2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed2.AutoSize = true;
            this.lblParamRed2.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed2.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed2.Location = new System.Drawing.Point(251, 57);
            this.lblParamRed2.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed2.Name = "lblParamRed2";
            this.lblParamRed2.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed2.TabIndex = 15;
            this.lblParamRed2.Text = "*";
            this.lblParamRed2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed2.Visible = false;
            // 
            // lblParamRed3
            // 
            this.lblParamRed3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed3.AutoSize = true;
            this.lblParamRed3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed3.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed3.Location = new System.Drawing.Point(251, 100);
            this.lblParamRed3.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed3.Name = "lblParamRed3";
            this.lblParamRed3.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed3.TabIndex = 15;
            this.lblParamRed3.Text = "*";
            this.lblParamRed3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed3.Visible = false;
            // 
            // lblParamRed4
            // 
            this.lblParamRed4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed4.AutoSize = true;
            this.lblParamRed4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed4.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed4.Location = new System.Drawing.Point(251, 143);
            this.lblParamRed4.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed4.Name = "lblParamRed4";
            this.lblParamRed4.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed4.TabIndex = 15;
            this.lblParamRed4.Text = "*";
            this.lblParamRed4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed4.Visible = false;
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel20.ColumnCount = 6;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel20.Controls.Add(this.parameterText_8, 3, 3);
            this.tableLayoutPanel20.Controls.Add(this.parameterText_7, 3, 2);
            this.tableLayoutPanel20.Controls.Add(this.label188, 2, 3);
            this.tableLayoutPanel20.Controls.Add(this.checkBox2, 1, 0);
            this.tableLayoutPanel20.Controls.Add(this.parameterText_6, 3, 1);
        }

        /// <summary>
        /// 电量设置的其余部分、历史数据导出页、通讯报文页、上位机设置页、说明页、右键菜单、
        /// 窗体外层布局和底部状态栏的开头。
        /// </summary>
        private void InitializeComponentPart9()
        {
            this.lblRemainCapCaption = new System.Windows.Forms.Label();
            this.lblFullCapCaption = new System.Windows.Forms.Label();
            this.lblTableNamesCaption = new System.Windows.Forms.Label();
            this.lblEmailCaption = new System.Windows.Forms.Label();
            this.lblSenderCaption = new System.Windows.Forms.Label();
            this.lblUpperNameCaption = new System.Windows.Forms.Label();
            this.lblProtocolVerCaption = new System.Windows.Forms.Label();
            this.lblStoreMaxCaption = new System.Windows.Forms.Label();
            this.colRecSendTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecSendCid2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecSendPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecSendDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecSendPurpose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecSendOperation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecSendHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecSendAscii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel16.Controls.Add(this.lblRemainCapCaption, 1, 1);
            this.tableLayoutPanel16.Controls.Add(this.textBox71, 2, 1);
            this.tableLayoutPanel16.Controls.Add(this.lblFullCapCaption, 1, 2);
            this.tableLayoutPanel16.Controls.Add(this.textBox70, 2, 2);
            this.tableLayoutPanel16.Controls.Add(this.lblDesignMsg, 5, 0);
            this.tableLayoutPanel16.Controls.Add(this.lblRemainMsg, 5, 1);
            this.tableLayoutPanel16.Controls.Add(this.lblFullMsg, 5, 2);
            this.tableLayoutPanel16.Controls.Add(this.btn_ReadBatteryCapacity, 2, 3);
            this.tableLayoutPanel16.Controls.Add(this.button41, 4, 3);
            this.tableLayoutPanel16.Font = new System.Drawing.Font("宋体", 11F);
            this.tableLayoutPanel16.Location = new System.Drawing.Point(3, 20);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 4;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(533, 136);
            this.tableLayoutPanel16.TabIndex = 0;
            // 
            // label44
            // 
            this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(117, 9);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(83, 15);
            this.label44.TabIndex = 0;
            this.label44.Text = "设计容量:";
            // 
            // textBox8
            // 
            this.textBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel16.SetColumnSpan(this.textBox8, 3);
            this.textBox8.Location = new System.Drawing.Point(206, 5);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(122, 24);
            this.textBox8.TabIndex = 1;
            this.textBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblRemainCapCaption
            // 
            this.lblRemainCapCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.lblRemainCapCaption.AutoSize = true;
            this.lblRemainCapCaption.Location = new System.Drawing.Point(117, 43);
            this.lblRemainCapCaption.Name = "lblRemainCapCaption";
            this.lblRemainCapCaption.Size = new System.Drawing.Size(83, 15);
            this.lblRemainCapCaption.TabIndex = 2;
            this.lblRemainCapCaption.Text = "剩余容量:";
            // 
            // textBox71
            // 
            this.textBox71.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel16.SetColumnSpan(this.textBox71, 3);
            this.textBox71.Location = new System.Drawing.Point(206, 39);
            this.textBox71.Name = "textBox71";
            this.textBox71.Size = new System.Drawing.Size(122, 24);
            this.textBox71.TabIndex = 3;
            this.textBox71.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblFullCapCaption
            // 
            this.lblFullCapCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.lblFullCapCaption.AutoSize = true;
            this.lblFullCapCaption.Location = new System.Drawing.Point(117, 77);
            this.lblFullCapCaption.Name = "lblFullCapCaption";
            this.lblFullCapCaption.Size = new System.Drawing.Size(83, 15);
            this.lblFullCapCaption.TabIndex = 4;
            this.lblFullCapCaption.Text = "满电容量:";
            // 
            // textBox70
            // 
            this.textBox70.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel16.SetColumnSpan(this.textBox70, 3);
            this.textBox70.Location = new System.Drawing.Point(206, 73);
            this.textBox70.Name = "textBox70";
            this.textBox70.Size = new System.Drawing.Size(122, 24);
            this.textBox70.TabIndex = 5;
            this.textBox70.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDesignMsg
            // 
            this.lblDesignMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblDesignMsg.AutoSize = true;
            this.lblDesignMsg.Font = new System.Drawing.Font("宋体", 9F);
            this.lblDesignMsg.ForeColor = System.Drawing.Color.Red;
            this.lblDesignMsg.Location = new System.Drawing.Point(337, 11);
            this.lblDesignMsg.Name = "lblDesignMsg";
            this.lblDesignMsg.Size = new System.Drawing.Size(71, 12);
            this.lblDesignMsg.TabIndex = 6;
            this.lblDesignMsg.Text = "0~0mAH";
            this.lblDesignMsg.Visible = false;
            // 
            // lblRemainMsg
            // 
            this.lblRemainMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblRemainMsg.AutoSize = true;
            this.lblRemainMsg.Font = new System.Drawing.Font("宋体", 9F);
            this.lblRemainMsg.ForeColor = System.Drawing.Color.Red;
            this.lblRemainMsg.Location = new System.Drawing.Point(337, 45);
            this.lblRemainMsg.Name = "lblRemainMsg";
            this.lblRemainMsg.Size = new System.Drawing.Size(71, 12);
            this.lblRemainMsg.TabIndex = 7;
            this.lblRemainMsg.Text = "0~0mAH";
            this.lblRemainMsg.Visible = false;
            // 
            // lblFullMsg
            // 
            this.lblFullMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblFullMsg.AutoSize = true;
            this.lblFullMsg.Font = new System.Drawing.Font("宋体", 9F);
            this.lblFullMsg.ForeColor = System.Drawing.Color.Red;
            this.lblFullMsg.Location = new System.Drawing.Point(337, 79);
            this.lblFullMsg.Name = "lblFullMsg";
            this.lblFullMsg.Size = new System.Drawing.Size(71, 12);
            this.lblFullMsg.TabIndex = 8;
            this.lblFullMsg.Text = "0~0mAH";
            this.lblFullMsg.Visible = false;
            // 
            // btn_ReadBatteryCapacity
            // 
            this.btn_ReadBatteryCapacity.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.btn_ReadBatteryCapacity.BackColor = System.Drawing.Color.DodgerBlue;
            this.tableLayoutPanel16.SetColumnSpan(this.btn_ReadBatteryCapacity, 2);
            this.btn_ReadBatteryCapacity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ReadBatteryCapacity.FlatAppearance.BorderSize = 0;
            this.btn_ReadBatteryCapacity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ReadBatteryCapacity.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btn_ReadBatteryCapacity.ForeColor = System.Drawing.Color.White;
            this.btn_ReadBatteryCapacity.Location = new System.Drawing.Point(206, 104);
            this.btn_ReadBatteryCapacity.Name = "btn_ReadBatteryCapacity";
            this.btn_ReadBatteryCapacity.Size = new System.Drawing.Size(60, 30);
            this.btn_ReadBatteryCapacity.TabIndex = 9;
            this.btn_ReadBatteryCapacity.Text = "读取";
            this.btn_ReadBatteryCapacity.UseVisualStyleBackColor = false;
            this.btn_ReadBatteryCapacity.Click += new System.EventHandler(this.btn_ReadBatteryCapacity_Click);
            // 
            // button41
            // 
            this.button41.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.button41.BackColor = System.Drawing.Color.DodgerBlue;
            this.button41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button41.FlatAppearance.BorderSize = 0;
            this.button41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button41.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.button41.ForeColor = System.Drawing.Color.Yellow;
            this.button41.Location = new System.Drawing.Point(272, 104);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(60, 30);
            this.button41.TabIndex = 10;
            this.button41.Text = "设置";
            this.button41.UseVisualStyleBackColor = false;
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // tbPageExportHistory
            // 
            this.tbPageExportHistory.BackColor = System.Drawing.Color.White;
            this.tbPageExportHistory.Controls.Add(this.tableLayoutPanel29);
            this.tbPageExportHistory.Location = new System.Drawing.Point(4, 29);
            this.tbPageExportHistory.Name = "tbPageExportHistory";
            this.tbPageExportHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tbPageExportHistory.Size = new System.Drawing.Size(1111, 599);
            this.tbPageExportHistory.TabIndex = 5;
            this.tbPageExportHistory.Text = "历史数据";
            // 
            // tableLayoutPanel29
            // 
            this.tableLayoutPanel29.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel29.ColumnCount = 2;
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 420F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel29.Controls.Add(this.lblTableNamesCaption, 0, 0);
            this.tableLayoutPanel29.Controls.Add(this.lstTableNames, 0, 1);
            this.tableLayoutPanel29.Controls.Add(this.tableLayoutPanel36, 1, 1);
            this.tableLayoutPanel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel29.Font = new System.Drawing.Font("宋体", 11F);
            this.tableLayoutPanel29.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            this.tableLayoutPanel29.RowCount = 2;
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel29.Size = new System.Drawing.Size(1105, 593);
            this.tableLayoutPanel29.TabIndex = 0;
            // 
            // lblTableNamesCaption
            // 
            this.lblTableNamesCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblTableNamesCaption.AutoSize = true;
            this.lblTableNamesCaption.Location = new System.Drawing.Point(3, 3);
            this.lblTableNamesCaption.Margin = new System.Windows.Forms.Padding(3);
            this.lblTableNamesCaption.Name = "lblTableNamesCaption";
            this.lblTableNamesCaption.Size = new System.Drawing.Size(247, 15);
            this.lblTableNamesCaption.TabIndex = 0;
            this.lblTableNamesCaption.Text = "数据表列表（双击可直接导出）:";
            // 
            // lstTableNames
            // 
            this.lstTableNames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTableNames.Font = new System.Drawing.Font("宋体", 12F);
            this.lstTableNames.FormattingEnabled = true;
            this.lstTableNames.IntegralHeight = false;
            this.lstTableNames.ItemHeight = 16;
            this.lstTableNames.Location = new System.Drawing.Point(3, 24);
            this.lstTableNames.Name = "lstTableNames";
            this.lstTableNames.Size = new System.Drawing.Size(414, 566);
            this.lstTableNames.TabIndex = 1;
            this.lstTableNames.DoubleClick += new System.EventHandler(this.lstTableNames_DoubleClick);
            // 
            // tableLayoutPanel36
            // 
            this.tableLayoutPanel36.ColumnCount = 4;
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel36.Controls.Add(this.chkEmail, 1, 0);
            this.tableLayoutPanel36.Controls.Add(this.lblEmailCaption, 0, 1);
            this.tableLayoutPanel36.Controls.Add(this.txtEmail, 1, 1);
            this.tableLayoutPanel36.Controls.Add(this.lblEmailStar, 2, 1);
            this.tableLayoutPanel36.Controls.Add(this.lblSenderCaption, 0, 2);
            this.tableLayoutPanel36.Controls.Add(this.txtSender, 1, 2);
            this.tableLayoutPanel36.Controls.Add(this.lblSenderStar, 2, 2);
            this.tableLayoutPanel36.Controls.Add(this.btnExportHistory, 1, 3);
            this.tableLayoutPanel36.Controls.Add(this.btnDeletetb, 1, 4);
            this.tableLayoutPanel36.Controls.Add(this.btnDeletetb_all, 1, 5);
            this.tableLayoutPanel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel36.Location = new System.Drawing.Point(423, 24);
            this.tableLayoutPanel36.Name = "tableLayoutPanel36";
            this.tableLayoutPanel36.RowCount = 7;
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel36.Size = new System.Drawing.Size(679, 566);
            this.tableLayoutPanel36.TabIndex = 2;
            // 
            // chkEmail
            // 
            this.chkEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chkEmail.AutoSize = true;
            this.chkEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkEmail.Location = new System.Drawing.Point(69, 6);
            this.chkEmail.Name = "chkEmail";
            this.chkEmail.Size = new System.Drawing.Size(131, 19);
            this.chkEmail.TabIndex = 0;
            this.chkEmail.Text = "导出后发送邮件";
            this.chkEmail.UseVisualStyleBackColor = true;
            // 
            // lblEmailCaption
            // 
            this.lblEmailCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.lblEmailCaption.AutoSize = true;
            this.lblEmailCaption.Location = new System.Drawing.Point(18, 41);
            this.lblEmailCaption.Name = "lblEmailCaption";
            this.lblEmailCaption.Size = new System.Drawing.Size(45, 15);
            this.lblEmailCaption.TabIndex = 1;
            this.lblEmailCaption.Text = "邮箱:";
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.Location = new System.Drawing.Point(69, 37);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(254, 24);
            this.txtEmail.TabIndex = 2;
            // 
            // lblEmailStar
            // 
            this.lblEmailStar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblEmailStar.AutoSize = true;
            this.lblEmailStar.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblEmailStar.ForeColor = System.Drawing.Color.Red;
            this.lblEmailStar.Location = new System.Drawing.Point(329, 41);
            this.lblEmailStar.Name = "lblEmailStar";
            this.lblEmailStar.Size = new System.Drawing.Size(16, 15);
            this.lblEmailStar.TabIndex = 3;
            this.lblEmailStar.Text = "*";
            this.lblEmailStar.Visible = false;
            // 
            // lblSenderCaption
            // 
            this.lblSenderCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.lblSenderCaption.AutoSize = true;
            this.lblSenderCaption.Location = new System.Drawing.Point(3, 71);
            this.lblSenderCaption.Name = "lblSenderCaption";
            this.lblSenderCaption.Size = new System.Drawing.Size(60, 15);
            this.lblSenderCaption.TabIndex = 4;
            this.lblSenderCaption.Text = "发送人:";
            // 
            // txtSender
            // 
            this.txtSender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSender.Location = new System.Drawing.Point(69, 67);
            this.txtSender.Name = "txtSender";
            this.txtSender.Size = new System.Drawing.Size(254, 24);
            this.txtSender.TabIndex = 5;
            // 
            // lblSenderStar
            // 
            this.lblSenderStar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblSenderStar.AutoSize = true;
            this.lblSenderStar.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblSenderStar.ForeColor = System.Drawing.Color.Red;
            this.lblSenderStar.Location = new System.Drawing.Point(329, 71);
            this.lblSenderStar.Name = "lblSenderStar";
            this.lblSenderStar.Size = new System.Drawing.Size(16, 15);
            this.lblSenderStar.TabIndex = 6;
            this.lblSenderStar.Text = "*";
            this.lblSenderStar.Visible = false;
            // 
            // btnExportHistory
            // 
            this.btnExportHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.btnExportHistory.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnExportHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExportHistory.FlatAppearance.BorderSize = 0;
            this.btnExportHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportHistory.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnExportHistory.ForeColor = System.Drawing.Color.White;
            this.btnExportHistory.Location = new System.Drawing.Point(69, 97);
            this.btnExportHistory.Name = "btnExportHistory";
            this.btnExportHistory.Size = new System.Drawing.Size(120, 30);
            this.btnExportHistory.TabIndex = 7;
            this.btnExportHistory.Text = "导出";
            this.btnExportHistory.UseVisualStyleBackColor = false;
            this.btnExportHistory.Click += new System.EventHandler(this.btnExportHistory_Click);
            // 
            // btnDeletetb
            // 
            this.btnDeletetb.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.btnDeletetb.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnDeletetb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeletetb.FlatAppearance.BorderSize = 0;
            this.btnDeletetb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeletetb.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnDeletetb.ForeColor = System.Drawing.Color.Yellow;
            this.btnDeletetb.Location = new System.Drawing.Point(69, 133);
            this.btnDeletetb.Name = "btnDeletetb";
            this.btnDeletetb.Size = new System.Drawing.Size(120, 30);
            this.btnDeletetb.TabIndex = 8;
            this.btnDeletetb.Text = "删除所选表";
            this.btnDeletetb.UseVisualStyleBackColor = false;
            this.btnDeletetb.Click += new System.EventHandler(this.btnDeletetb_Click);
            // 
            // btnDeletetb_all
            // 
            this.btnDeletetb_all.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.btnDeletetb_all.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnDeletetb_all.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeletetb_all.FlatAppearance.BorderSize = 0;
            this.btnDeletetb_all.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeletetb_all.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnDeletetb_all.ForeColor = System.Drawing.Color.Yellow;
            this.btnDeletetb_all.Location = new System.Drawing.Point(69, 169);
            this.btnDeletetb_all.Name = "btnDeletetb_all";
            this.btnDeletetb_all.Size = new System.Drawing.Size(120, 30);
            this.btnDeletetb_all.TabIndex = 9;
            this.btnDeletetb_all.Text = "删除全部表";
            this.btnDeletetb_all.UseVisualStyleBackColor = false;
            this.btnDeletetb_all.Click += new System.EventHandler(this.btnDeletetb_all_Click);
            // 
            // tbpgCmd
            // 
            this.tbpgCmd.BackColor = System.Drawing.Color.White;
            this.tbpgCmd.Controls.Add(this.chkIsRecSendShow);
            this.tbpgCmd.Controls.Add(this.btnCmdListClear);
            this.tbpgCmd.Controls.Add(this.grdRecAndSend);
            this.tbpgCmd.Location = new System.Drawing.Point(4, 29);
            this.tbpgCmd.Name = "tbpgCmd";
            this.tbpgCmd.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgCmd.Size = new System.Drawing.Size(1111, 599);
            this.tbpgCmd.TabIndex = 6;
            this.tbpgCmd.Text = "通讯报文";
            // 
            // chkIsRecSendShow
            // 
            this.chkIsRecSendShow.AutoSize = true;
            this.chkIsRecSendShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkIsRecSendShow.Font = new System.Drawing.Font("宋体", 11F);
            this.chkIsRecSendShow.Location = new System.Drawing.Point(8, 12);
            this.chkIsRecSendShow.Name = "chkIsRecSendShow";
            this.chkIsRecSendShow.Size = new System.Drawing.Size(86, 19);
            this.chkIsRecSendShow.TabIndex = 0;
            this.chkIsRecSendShow.Text = "显示报文";
            this.chkIsRecSendShow.UseVisualStyleBackColor = true;
            this.chkIsRecSendShow.CheckedChanged += new System.EventHandler(this.chkIsShowRecSend_CheckedChanged);
            // 
            // btnCmdListClear
            // 
            this.btnCmdListClear.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnCmdListClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCmdListClear.FlatAppearance.BorderSize = 0;
            this.btnCmdListClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCmdListClear.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnCmdListClear.ForeColor = System.Drawing.Color.White;
            this.btnCmdListClear.Location = new System.Drawing.Point(120, 6);
            this.btnCmdListClear.Name = "btnCmdListClear";
            this.btnCmdListClear.Size = new System.Drawing.Size(120, 30);
            this.btnCmdListClear.TabIndex = 1;
            this.btnCmdListClear.Text = "清空";
            this.btnCmdListClear.UseVisualStyleBackColor = false;
            this.btnCmdListClear.Click += new System.EventHandler(this.btnCmdListClear_Click);
            // 
            // grdRecAndSend
            // 
            this.grdRecAndSend.AllowUserToAddRows = false;
            this.grdRecAndSend.AllowUserToDeleteRows = false;
            this.grdRecAndSend.AllowUserToResizeRows = false;
            this.grdRecAndSend.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                    | System.Windows.Forms.AnchorStyles.Left)
                                    | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRecAndSend.BackgroundColor = System.Drawing.Color.White;
            this.grdRecAndSend.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdRecAndSend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRecAndSend.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRecSendTime,
            this.colRecSendCid2,
            this.colRecSendPack,
            this.colRecSendDirection,
            this.colRecSendPurpose,
            this.colRecSendOperation,
            this.colRecSendHex,
            this.colRecSendAscii});
            this.grdRecAndSend.Font = new System.Drawing.Font("宋体", 10F);
            this.grdRecAndSend.Location = new System.Drawing.Point(3, 42);
            this.grdRecAndSend.MultiSelect = false;
            this.grdRecAndSend.Name = "grdRecAndSend";
            this.grdRecAndSend.ReadOnly = true;
            this.grdRecAndSend.RowHeadersVisible = false;
            this.grdRecAndSend.RowTemplate.Height = 23;
            this.grdRecAndSend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdRecAndSend.Size = new System.Drawing.Size(1105, 554);
            this.grdRecAndSend.TabIndex = 2;
            // 
            // colRecSendTime
            // 
            this.colRecSendTime.HeaderText = "时间";
            this.colRecSendTime.Name = "colRecSendTime";
            this.colRecSendTime.ReadOnly = true;
            this.colRecSendTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRecSendTime.Width = 150;
            // 
            // colRecSendCid2
            // 
            this.colRecSendCid2.HeaderText = "CID2";
            this.colRecSendCid2.Name = "colRecSendCid2";
            this.colRecSendCid2.ReadOnly = true;
            this.colRecSendCid2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRecSendCid2.Width = 60;
            // 
            // colRecSendPack
            // 
            this.colRecSendPack.HeaderText = "Pack";
            this.colRecSendPack.Name = "colRecSendPack";
            this.colRecSendPack.ReadOnly = true;
            this.colRecSendPack.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRecSendPack.Width = 60;
            // 
            // colRecSendDirection
            // 
            this.colRecSendDirection.HeaderText = "方向";
            this.colRecSendDirection.Name = "colRecSendDirection";
            this.colRecSendDirection.ReadOnly = true;
            this.colRecSendDirection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRecSendDirection.Width = 50;
            // 
            // colRecSendPurpose
            // 
            this.colRecSendPurpose.HeaderText = "用途";
            this.colRecSendPurpose.Name = "colRecSendPurpose";
            this.colRecSendPurpose.ReadOnly = true;
            this.colRecSendPurpose.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRecSendPurpose.Width = 90;
            // 
            // colRecSendOperation
            // 
            this.colRecSendOperation.HeaderText = "操作";
            this.colRecSendOperation.Name = "colRecSendOperation";
            this.colRecSendOperation.ReadOnly = true;
            this.colRecSendOperation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRecSendOperation.Width = 90;
            // 
            // colRecSendHex
            // 
            this.colRecSendHex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRecSendHex.HeaderText = "数据(HEX)";
            this.colRecSendHex.Name = "colRecSendHex";
            this.colRecSendHex.ReadOnly = true;
            this.colRecSendHex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRecSendHex.Width = 100;
            // 
            // colRecSendAscii
            // 
            this.colRecSendAscii.HeaderText = "数据(ASCII)";
            this.colRecSendAscii.Name = "colRecSendAscii";
            this.colRecSendAscii.ReadOnly = true;
            this.colRecSendAscii.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRecSendAscii.Width = 220;
            // 
            // tbpgUpperSetting
            // 
            this.tbpgUpperSetting.BackColor = System.Drawing.Color.White;
            this.tbpgUpperSetting.Controls.Add(this.tableLayoutPanel37);
            this.tbpgUpperSetting.Location = new System.Drawing.Point(4, 29);
            this.tbpgUpperSetting.Name = "tbpgUpperSetting";
            this.tbpgUpperSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgUpperSetting.Size = new System.Drawing.Size(1111, 599);
            this.tbpgUpperSetting.TabIndex = 7;
            this.tbpgUpperSetting.Text = "上位机设置";
            // 
            // tableLayoutPanel37
            // 
            this.tableLayoutPanel37.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel37.ColumnCount = 2;
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel37.Controls.Add(this.grpbxSetting, 0, 0);
            this.tableLayoutPanel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel37.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel37.Name = "tableLayoutPanel37";
            this.tableLayoutPanel37.RowCount = 1;
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel37.Size = new System.Drawing.Size(1105, 593);
            this.tableLayoutPanel37.TabIndex = 0;
            // 
            // grpbxSetting
            // 
            this.grpbxSetting.BackColor = System.Drawing.Color.Transparent;
            this.grpbxSetting.Controls.Add(this.tableLayoutPanel38);
            this.grpbxSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbxSetting.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.grpbxSetting.ForeColor = System.Drawing.Color.Black;
            this.grpbxSetting.Location = new System.Drawing.Point(3, 3);
            this.grpbxSetting.Name = "grpbxSetting";
            this.grpbxSetting.Padding = new System.Windows.Forms.Padding(0);
            this.grpbxSetting.Size = new System.Drawing.Size(546, 587);
            this.grpbxSetting.TabIndex = 0;
            this.grpbxSetting.TabStop = false;
            this.grpbxSetting.Text = "上位机设置";
            // 
            // tableLayoutPanel38
            // 
            this.tableLayoutPanel38.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel38.ColumnCount = 3;
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel38.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel38.Controls.Add(this.lblUpperNameCaption, 0, 0);
            this.tableLayoutPanel38.Controls.Add(this.txtUpperName, 1, 0);
            this.tableLayoutPanel38.Controls.Add(this.lblProtocolVerCaption, 0, 1);
            this.tableLayoutPanel38.Controls.Add(this.txtProtocolVer, 1, 1);
            this.tableLayoutPanel38.Controls.Add(this.lblStoreMaxCaption, 0, 2);
            this.tableLayoutPanel38.Controls.Add(this.txtStoreMaxInput, 1, 2);
            this.tableLayoutPanel38.Controls.Add(this.chkShowBmsSN, 1, 3);
            this.tableLayoutPanel38.Controls.Add(this.chkShowPackSN, 1, 4);
            this.tableLayoutPanel38.Controls.Add(this.lblHandShake, 0, 5);
            this.tableLayoutPanel38.Controls.Add(this.chkHandShake, 1, 5);
            this.tableLayoutPanel38.Controls.Add(this.chkIsShowLogo, 1, 6);
            this.tableLayoutPanel38.Controls.Add(this.chkAutoConnect, 1, 7);
            this.tableLayoutPanel38.Controls.Add(this.chkParamSettingShow, 1, 8);
            this.tableLayoutPanel38.Controls.Add(this.chkIsCurrGroupShow, 1, 9);
            this.tableLayoutPanel38.Controls.Add(this.chkIsVoltGroupShow, 1, 10);
            this.tableLayoutPanel38.Controls.Add(this.chkIP, 1, 11);
            this.tableLayoutPanel38.Controls.Add(this.btnUpperSettingSave, 1, 12);
            this.tableLayoutPanel38.Controls.Add(this.txtCode, 1, 13);
            this.tableLayoutPanel38.Controls.Add(this.btnCreate, 2, 13);
            this.tableLayoutPanel38.Controls.Add(this.txtExcelPwd, 1, 14);
            this.tableLayoutPanel38.Controls.Add(this.btnExcelPwdCreate, 2, 14);
            this.tableLayoutPanel38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel38.Font = new System.Drawing.Font("宋体", 11F);
            this.tableLayoutPanel38.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel38.Name = "tableLayoutPanel38";
            this.tableLayoutPanel38.RowCount = 16;
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel38.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel38.Size = new System.Drawing.Size(546, 567);
            this.tableLayoutPanel38.TabIndex = 0;
            // 
            // lblUpperNameCaption
            // 
            this.lblUpperNameCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.lblUpperNameCaption.AutoSize = true;
            this.lblUpperNameCaption.Location = new System.Drawing.Point(33, 7);
            this.lblUpperNameCaption.Name = "lblUpperNameCaption";
            this.lblUpperNameCaption.Size = new System.Drawing.Size(90, 15);
            this.lblUpperNameCaption.TabIndex = 0;
            this.lblUpperNameCaption.Text = "上位机名称:";
            // 
            // txtUpperName
            // 
            this.txtUpperName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUpperName.Location = new System.Drawing.Point(129, 3);
            this.txtUpperName.Name = "txtUpperName";
            this.txtUpperName.Size = new System.Drawing.Size(214, 24);
            this.txtUpperName.TabIndex = 1;
            // 
            // lblProtocolVerCaption
            // 
            this.lblProtocolVerCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.lblProtocolVerCaption.AutoSize = true;
            this.lblProtocolVerCaption.Location = new System.Drawing.Point(48, 37);
            this.lblProtocolVerCaption.Name = "lblProtocolVerCaption";
            this.lblProtocolVerCaption.Size = new System.Drawing.Size(75, 15);
            this.lblProtocolVerCaption.TabIndex = 2;
            this.lblProtocolVerCaption.Text = "协议版本:";
            // 
            // txtProtocolVer
            // 
            this.txtProtocolVer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProtocolVer.Location = new System.Drawing.Point(129, 33);
            this.txtProtocolVer.Name = "txtProtocolVer";
            this.txtProtocolVer.Size = new System.Drawing.Size(214, 24);
            this.txtProtocolVer.TabIndex = 3;
            // 
            // lblStoreMaxCaption
            // 
            this.lblStoreMaxCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.lblStoreMaxCaption.AutoSize = true;
            this.lblStoreMaxCaption.Location = new System.Drawing.Point(18, 67);
            this.lblStoreMaxCaption.Name = "lblStoreMaxCaption";
            this.lblStoreMaxCaption.Size = new System.Drawing.Size(105, 15);
            this.lblStoreMaxCaption.TabIndex = 4;
            this.lblStoreMaxCaption.Text = "存储最大条数:";
            // 
            // txtStoreMaxInput
            // 
            this.txtStoreMaxInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStoreMaxInput.Location = new System.Drawing.Point(129, 63);
            this.txtStoreMaxInput.MaxLength = 5;
            this.txtStoreMaxInput.Name = "txtStoreMaxInput";
            this.txtStoreMaxInput.Size = new System.Drawing.Size(214, 24);
            this.txtStoreMaxInput.TabIndex = 5;
            // 
            // chkShowBmsSN
            // 
            this.chkShowBmsSN.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chkShowBmsSN.AutoSize = true;
            this.tableLayoutPanel38.SetColumnSpan(this.chkShowBmsSN, 2);
            this.chkShowBmsSN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkShowBmsSN.Location = new System.Drawing.Point(129, 93);
            this.chkShowBmsSN.Name = "chkShowBmsSN";
            this.chkShowBmsSN.Size = new System.Drawing.Size(123, 19);
            this.chkShowBmsSN.TabIndex = 6;
            this.chkShowBmsSN.Text = "显示BMS条形码";
            this.chkShowBmsSN.UseVisualStyleBackColor = true;
            // 
            // chkShowPackSN
            // 
            this.chkShowPackSN.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chkShowPackSN.AutoSize = true;
            this.tableLayoutPanel38.SetColumnSpan(this.chkShowPackSN, 2);
            this.chkShowPackSN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkShowPackSN.Location = new System.Drawing.Point(129, 118);
            this.chkShowPackSN.Name = "chkShowPackSN";
            this.chkShowPackSN.Size = new System.Drawing.Size(107, 19);
            this.chkShowPackSN.TabIndex = 7;
            this.chkShowPackSN.Text = "显示Pack SN";
            this.chkShowPackSN.UseVisualStyleBackColor = true;
            // 
            // lblHandShake
            // 
            this.lblHandShake.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.lblHandShake.AutoSize = true;
            this.lblHandShake.Location = new System.Drawing.Point(78, 145);
            this.lblHandShake.Name = "lblHandShake";
            this.lblHandShake.Size = new System.Drawing.Size(45, 15);
            this.lblHandShake.TabIndex = 8;
            this.lblHandShake.Text = "握手:";
            // 
            // chkHandShake
            // 
            this.chkHandShake.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chkHandShake.AutoSize = true;
            this.tableLayoutPanel38.SetColumnSpan(this.chkHandShake, 2);
            this.chkHandShake.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkHandShake.Location = new System.Drawing.Point(129, 143);
            this.chkHandShake.Name = "chkHandShake";
            this.chkHandShake.Size = new System.Drawing.Size(86, 19);
            this.chkHandShake.TabIndex = 9;
            this.chkHandShake.Text = "需要握手";
            this.chkHandShake.UseVisualStyleBackColor = true;
            // 
            // chkIsShowLogo
            // 
            this.chkIsShowLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chkIsShowLogo.AutoSize = true;
            this.tableLayoutPanel38.SetColumnSpan(this.chkIsShowLogo, 2);
            this.chkIsShowLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkIsShowLogo.Location = new System.Drawing.Point(129, 168);
            this.chkIsShowLogo.Name = "chkIsShowLogo";
            this.chkIsShowLogo.Size = new System.Drawing.Size(75, 19);
            this.chkIsShowLogo.TabIndex = 10;
            this.chkIsShowLogo.Text = "显示LOGO";
            this.chkIsShowLogo.UseVisualStyleBackColor = true;
            // 
            // chkAutoConnect
            // 
            this.chkAutoConnect.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chkAutoConnect.AutoSize = true;
            this.tableLayoutPanel38.SetColumnSpan(this.chkAutoConnect, 2);
            this.chkAutoConnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkAutoConnect.Location = new System.Drawing.Point(129, 193);
            this.chkAutoConnect.Name = "chkAutoConnect";
            this.chkAutoConnect.Size = new System.Drawing.Size(131, 19);
            this.chkAutoConnect.TabIndex = 11;
            this.chkAutoConnect.Text = "启动后自动连接";
            this.chkAutoConnect.UseVisualStyleBackColor = true;
            // 
            // chkParamSettingShow
            // 
            this.chkParamSettingShow.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chkParamSettingShow.AutoSize = true;
            this.tableLayoutPanel38.SetColumnSpan(this.chkParamSettingShow, 2);
            this.chkParamSettingShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkParamSettingShow.Location = new System.Drawing.Point(129, 218);
            this.chkParamSettingShow.Name = "chkParamSettingShow";
            this.chkParamSettingShow.Size = new System.Drawing.Size(203, 19);
            this.chkParamSettingShow.TabIndex = 12;
            this.chkParamSettingShow.Text = "显示“设置默认参数”按钮";
            this.chkParamSettingShow.UseVisualStyleBackColor = true;
            // 
            // chkIsCurrGroupShow
            // 
            this.chkIsCurrGroupShow.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chkIsCurrGroupShow.AutoSize = true;
            this.tableLayoutPanel38.SetColumnSpan(this.chkIsCurrGroupShow, 2);
            this.chkIsCurrGroupShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkIsCurrGroupShow.Location = new System.Drawing.Point(129, 243);
            this.chkIsCurrGroupShow.Name = "chkIsCurrGroupShow";
            this.chkIsCurrGroupShow.Size = new System.Drawing.Size(115, 19);
            this.chkIsCurrGroupShow.TabIndex = 13;
            this.chkIsCurrGroupShow.Text = "显示电流设置";
            this.chkIsCurrGroupShow.UseVisualStyleBackColor = true;
            // 
            // chkIsVoltGroupShow
            // 
            this.chkIsVoltGroupShow.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chkIsVoltGroupShow.AutoSize = true;
            this.tableLayoutPanel38.SetColumnSpan(this.chkIsVoltGroupShow, 2);
            this.chkIsVoltGroupShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkIsVoltGroupShow.Location = new System.Drawing.Point(129, 268);
            this.chkIsVoltGroupShow.Name = "chkIsVoltGroupShow";
            this.chkIsVoltGroupShow.Size = new System.Drawing.Size(115, 19);
            this.chkIsVoltGroupShow.TabIndex = 14;
            this.chkIsVoltGroupShow.Text = "显示电压设置";
            this.chkIsVoltGroupShow.UseVisualStyleBackColor = true;
            // 
            // chkIP
            // 
            this.chkIP.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chkIP.AutoSize = true;
            this.tableLayoutPanel38.SetColumnSpan(this.chkIP, 2);
            this.chkIP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkIP.Location = new System.Drawing.Point(129, 293);
            this.chkIP.Name = "chkIP";
            this.chkIP.Size = new System.Drawing.Size(99, 19);
            this.chkIP.TabIndex = 15;
            this.chkIP.Text = "显示IP设置";
            this.chkIP.UseVisualStyleBackColor = true;
            // 
            // btnUpperSettingSave
            // 
            this.btnUpperSettingSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.btnUpperSettingSave.AutoSize = true;
            this.btnUpperSettingSave.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnUpperSettingSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpperSettingSave.FlatAppearance.BorderSize = 0;
            this.btnUpperSettingSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpperSettingSave.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnUpperSettingSave.ForeColor = System.Drawing.Color.White;
            this.btnUpperSettingSave.Location = new System.Drawing.Point(129, 318);
            this.btnUpperSettingSave.Name = "btnUpperSettingSave";
            this.btnUpperSettingSave.Size = new System.Drawing.Size(120, 30);
            this.btnUpperSettingSave.TabIndex = 16;
            this.btnUpperSettingSave.Text = "保存设置";
            this.btnUpperSettingSave.UseVisualStyleBackColor = false;
            this.btnUpperSettingSave.Click += new System.EventHandler(this.btnUpperSettingSave_Click);
            // 
            // txtCode
            // 
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCode.Location = new System.Drawing.Point(129, 359);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(214, 24);
            this.txtCode.TabIndex = 17;
            // 
            // btnCreate
            // 
            this.btnCreate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.btnCreate.AutoSize = true;
            this.btnCreate.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreate.FlatAppearance.BorderSize = 0;
            this.btnCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreate.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnCreate.ForeColor = System.Drawing.Color.Yellow;
            this.btnCreate.Location = new System.Drawing.Point(349, 356);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(120, 30);
            this.btnCreate.TabIndex = 18;
            this.btnCreate.Text = "生成校验码";
            this.btnCreate.UseVisualStyleBackColor = false;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // txtExcelPwd
            // 
            this.txtExcelPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExcelPwd.Location = new System.Drawing.Point(129, 395);
            this.txtExcelPwd.Name = "txtExcelPwd";
            this.txtExcelPwd.Size = new System.Drawing.Size(214, 24);
            this.txtExcelPwd.TabIndex = 19;
            // 
            // btnExcelPwdCreate
            // 
            this.btnExcelPwdCreate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.btnExcelPwdCreate.AutoSize = true;
            this.btnExcelPwdCreate.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnExcelPwdCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcelPwdCreate.FlatAppearance.BorderSize = 0;
            this.btnExcelPwdCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelPwdCreate.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnExcelPwdCreate.ForeColor = System.Drawing.Color.Yellow;
            this.btnExcelPwdCreate.Location = new System.Drawing.Point(349, 392);
            this.btnExcelPwdCreate.Name = "btnExcelPwdCreate";
            this.btnExcelPwdCreate.Size = new System.Drawing.Size(140, 30);
            this.btnExcelPwdCreate.TabIndex = 20;
            this.btnExcelPwdCreate.Text = "生成Excel密码";
            this.btnExcelPwdCreate.UseVisualStyleBackColor = false;
            this.btnExcelPwdCreate.Click += new System.EventHandler(this.btnExcelPwdCreate_Click);
            // 
            // tbpgHelp
            // 
            this.tbpgHelp.BackColor = System.Drawing.Color.White;
            this.tbpgHelp.Controls.Add(this.tbcHelp);
            this.tbpgHelp.Location = new System.Drawing.Point(4, 29);
            this.tbpgHelp.Name = "tbpgHelp";
            this.tbpgHelp.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgHelp.Size = new System.Drawing.Size(1111, 599);
            this.tbpgHelp.TabIndex = 8;
            this.tbpgHelp.Text = "说明";
            // 
            // tbcHelp
            // 
            this.tbcHelp.Controls.Add(this.tbpgGuid);
            this.tbcHelp.Controls.Add(this.tbpgHistoryVer);
            this.tbcHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcHelp.Font = new System.Drawing.Font("宋体", 11F);
            this.tbcHelp.Location = new System.Drawing.Point(3, 3);
            this.tbcHelp.Name = "tbcHelp";
            this.tbcHelp.SelectedIndex = 0;
            this.tbcHelp.Size = new System.Drawing.Size(1105, 593);
            this.tbcHelp.TabIndex = 0;
            // 
            // tbpgGuid
            // 
            this.tbpgGuid.BackColor = System.Drawing.Color.White;
            this.tbpgGuid.Controls.Add(this.picBook);
            this.tbpgGuid.Controls.Add(this.lkHelp);
            this.tbpgGuid.Controls.Add(this.linkLabel1);
            this.tbpgGuid.Controls.Add(this.txtGuid);
            this.tbpgGuid.Location = new System.Drawing.Point(4, 25);
            this.tbpgGuid.Name = "tbpgGuid";
            this.tbpgGuid.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgGuid.Size = new System.Drawing.Size(1097, 564);
            this.tbpgGuid.TabIndex = 0;
            this.tbpgGuid.Text = "使用说明";
            // 
            // picBook
            // 
            this.picBook.Location = new System.Drawing.Point(6, 6);
            this.picBook.Name = "picBook";
            this.picBook.Size = new System.Drawing.Size(300, 420);
            this.picBook.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBook.TabIndex = 0;
            this.picBook.TabStop = false;
            // 
            // lkHelp
            // 
            this.lkHelp.AutoSize = true;
            this.lkHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lkHelp.Location = new System.Drawing.Point(6, 440);
            this.lkHelp.Name = "lkHelp";
            this.lkHelp.Size = new System.Drawing.Size(127, 15);
            this.lkHelp.TabIndex = 1;
            this.lkHelp.TabStop = true;
            this.lkHelp.Text = "下载使用说明书";
            this.lkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkHelp_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel1.Location = new System.Drawing.Point(160, 440);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(127, 15);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "打开使用说明书";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // txtGuid
            // 
            this.txtGuid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                    | System.Windows.Forms.AnchorStyles.Left)
                                    | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGuid.BackColor = System.Drawing.Color.White;
            this.txtGuid.Location = new System.Drawing.Point(320, 6);
            this.txtGuid.Multiline = true;
            this.txtGuid.Name = "txtGuid";
            this.txtGuid.ReadOnly = true;
            this.txtGuid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGuid.Size = new System.Drawing.Size(771, 552);
            this.txtGuid.TabIndex = 3;
            // 
            // tbpgHistoryVer
            // 
            this.tbpgHistoryVer.BackColor = System.Drawing.Color.White;
            this.tbpgHistoryVer.Controls.Add(this.txtHistoryVer);
            this.tbpgHistoryVer.Location = new System.Drawing.Point(4, 25);
            this.tbpgHistoryVer.Name = "tbpgHistoryVer";
            this.tbpgHistoryVer.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgHistoryVer.Size = new System.Drawing.Size(1097, 564);
            this.tbpgHistoryVer.TabIndex = 1;
            this.tbpgHistoryVer.Text = "版本说明";
            // 
            // txtHistoryVer
            // 
            this.txtHistoryVer.BackColor = System.Drawing.Color.White;
            this.txtHistoryVer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHistoryVer.Location = new System.Drawing.Point(3, 3);
            this.txtHistoryVer.Multiline = true;
            this.txtHistoryVer.Name = "txtHistoryVer";
            this.txtHistoryVer.ReadOnly = true;
            this.txtHistoryVer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHistoryVer.Size = new System.Drawing.Size(1091, 558);
            this.txtHistoryVer.TabIndex = 0;
            // 
            // ctxtMsp
            // 
            this.ctxtMsp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRecord});
            this.ctxtMsp.Name = "ctxtMsp";
            this.ctxtMsp.Size = new System.Drawing.Size(153, 26);
            // 
            // tsmiRecord
            // 
            this.tsmiRecord.Name = "tsmiRecord";
            this.tsmiRecord.Size = new System.Drawing.Size(152, 22);
            this.tsmiRecord.Text = "导出Excel";
            this.tsmiRecord.Click += new System.EventHandler(this.tsmiRecord_Click);
            // 
            // tableLayoutPanelOut
            // 
            this.tableLayoutPanelOut.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelOut.ColumnCount = 1;
            this.tableLayoutPanelOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOut.Controls.Add(this.tabControl1, 0, 0);
            this.tableLayoutPanelOut.Controls.Add(this.tbpnlBottom, 0, 1);
            this.tableLayoutPanelOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOut.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelOut.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelOut.Name = "tableLayoutPanelOut";
            this.tableLayoutPanelOut.RowCount = 2;
            this.tableLayoutPanelOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanelOut.Size = new System.Drawing.Size(1119, 673);
            this.tableLayoutPanelOut.TabIndex = 0;
            // 
            // tbpnlBottom
            // 
            this.tbpnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                    | System.Windows.Forms.AnchorStyles.Left)
                                    | System.Windows.Forms.AnchorStyles.Right)));
            this.tbpnlBottom.BackColor = System.Drawing.Color.White;
            this.tbpnlBottom.ColumnCount = 19;
        }

        /// <summary>
        /// Hidden red asterisks in column 4, one per row, beside parameterText_1 to
        /// parameterText_4.
        /// </summary>
        private System.Windows.Forms.Label lblParamRed1;
        private System.Windows.Forms.Label lblParamRed2;
        private System.Windows.Forms.Label lblParamRed3;
        private System.Windows.Forms.Label lblParamRed4;
        private System.Windows.Forms.Label lblRemainCapCaption;
        private System.Windows.Forms.Label lblFullCapCaption;
        private System.Windows.Forms.Label lblTableNamesCaption;
        private System.Windows.Forms.Label lblEmailCaption;
        private System.Windows.Forms.Label lblSenderCaption;
        private System.Windows.Forms.Label lblUpperNameCaption;
        private System.Windows.Forms.Label lblProtocolVerCaption;
        private System.Windows.Forms.Label lblStoreMaxCaption;
        /// <summary>
        /// Columns of grdRecAndSend, shown in AddRange order. The hex column fills the spare width,
        /// and none of them can be sorted.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecSendTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecSendCid2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecSendPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecSendDirection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecSendPurpose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecSendOperation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecSendHex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecSendAscii;
    }
}

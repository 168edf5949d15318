/*
 * Lays out settings-page controls in table panels and wires their click, text and selection
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace telreZo
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class FrmMain : Form
    {

        #region WinForm设计代码

        private void InitializeComponentPart8()
        {
            this.button34.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.button34.ForeColor = Color.Yellow;
            this.button34.Location = new System.Drawing.Point(268, 40);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(120, 30);
            this.button34.TabIndex = 5;
            this.button34.Text = "校准";
            this.button34.UseVisualStyleBackColor = false;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // label126
            // 
            this.label126.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("宋体", 11F);
            this.label126.Location = new System.Drawing.Point(65, 11);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(75, 15);
            this.label126.TabIndex = 0;
            this.label126.Text = "电压基准:";
            // 
            // textBox65
            // 
            this.textBox65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox65.Location = new System.Drawing.Point(146, 7);
            this.textBox65.Name = "textBox65";
            this.textBox65.Size = new System.Drawing.Size(116, 24);
            this.textBox65.TabIndex = 1;
            this.textBox65.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button33
            // 
            this.button33.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.button33.BackColor = Color.DodgerBlue;
            this.button33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button33.FlatAppearance.BorderSize = 0;
            this.button33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button33.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.button33.ForeColor = Color.Yellow;
            this.button33.Location = new System.Drawing.Point(268, 4);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(120, 30);
            this.button33.TabIndex = 4;
            this.button33.Text = "校准";
            this.button33.UseVisualStyleBackColor = false;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // textBox66
            // 
            this.textBox66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox66.Location = new System.Drawing.Point(146, 43);
            this.textBox66.Name = "textBox66";
            this.textBox66.Size = new System.Drawing.Size(116, 24);
            this.textBox66.TabIndex = 3;
            this.textBox66.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label127
            // 
            this.label127.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("宋体", 11F);
            this.label127.Location = new System.Drawing.Point(80, 47);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(60, 15);
            this.label127.TabIndex = 2;
            this.label127.Text = "总电压:";
            // 
            // groupBox14
            // 
            this.groupBox14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox14.BackColor = System.Drawing.Color.Transparent;
            this.groupBox14.Controls.Add(this.tableLayoutPanel14);
            this.groupBox14.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.groupBox14.ForeColor = System.Drawing.Color.Black;
            this.groupBox14.Location = new System.Drawing.Point(3, 307);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(539, 98);
            this.groupBox14.TabIndex = 3;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "充电限流设置";
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel14.ColumnCount = 6;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 166F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Controls.Add(this.button21, 2, 1);
            this.tableLayoutPanel14.Controls.Add(this.label125, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.comboBox3, 1, 1);
            this.tableLayoutPanel14.Controls.Add(this.lblStartCurrent, 0, 2);
            this.tableLayoutPanel14.Controls.Add(this.cmbxStartCurrent, 1, 2);
            this.tableLayoutPanel14.Controls.Add(this.btnStartCurrentSet, 2, 2);
            this.tableLayoutPanel14.Controls.Add(this.btnStartCurrentRead, 4, 2);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Font = new System.Drawing.Font("宋体", 11F);
            this.tableLayoutPanel14.Location = new System.Drawing.Point(3, 23);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 4;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(533, 72);
            this.tableLayoutPanel14.TabIndex = 0;
            // 
            // button21
            // 
            this.button21.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.button21.BackColor = Color.DodgerBlue;
            this.button21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button21.FlatAppearance.BorderSize = 0;
            this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button21.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.button21.ForeColor = Color.Yellow;
            this.button21.Location = new System.Drawing.Point(257, 3);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(120, 30);
            this.button21.TabIndex = 14;
            this.button21.Text = "设置";
            this.button21.UseVisualStyleBackColor = false;
            this.button21.Visible = false;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // label125
            // 
            this.label125.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(88, 10);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(75, 15);
            this.label125.TabIndex = 1;
            this.label125.Text = "充电限流:";
            this.label125.Visible = false;
            // 
            // comboBox3
            // 
            this.comboBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "High",
            "Low"});
            this.comboBox3.Location = new System.Drawing.Point(169, 6);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(82, 23);
            this.comboBox3.TabIndex = 11;
            this.comboBox3.Visible = false;
            // 
            // lblStartCurrent
            // 
            this.lblStartCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.lblStartCurrent.AutoSize = true;
            this.lblStartCurrent.Location = new System.Drawing.Point(88, 46);
            this.lblStartCurrent.Name = "lblStartCurrent";
            this.lblStartCurrent.Size = new System.Drawing.Size(75, 15);
            this.lblStartCurrent.TabIndex = 1;
            this.lblStartCurrent.Text = "启动电流:";
            this.lblStartCurrent.DoubleClick += Params_DoubleClick;

            // 
            // cmbxStartCurrent
            // 
            this.cmbxStartCurrent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbxStartCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxStartCurrent.FormattingEnabled = true;
            this.cmbxStartCurrent.Location = new System.Drawing.Point(169, 42);
            this.cmbxStartCurrent.Name = "cmbxStartCurrent";
            this.cmbxStartCurrent.Size = new System.Drawing.Size(82, 23);
            this.cmbxStartCurrent.TabIndex = 11;

            // 
            // btnStartCurrentSet
            // 
            this.btnStartCurrentSet.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.btnStartCurrentSet.BackColor = Color.DodgerBlue;
            this.btnStartCurrentSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStartCurrentSet.FlatAppearance.BorderSize = 0;
            this.btnStartCurrentSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartCurrentSet.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnStartCurrentSet.ForeColor = Color.Yellow;
            this.btnStartCurrentSet.Location = new System.Drawing.Point(257, 39);
            this.btnStartCurrentSet.Name = "btnStartCurrentSet";
            this.btnStartCurrentSet.Size = new System.Drawing.Size(120, 30);
            this.btnStartCurrentSet.TabIndex = 14;
            this.btnStartCurrentSet.Text = "设置";
            this.btnStartCurrentSet.UseVisualStyleBackColor = false;
            this.btnStartCurrentSet.Click += new System.EventHandler(this.btnStartCurrentSet_Click);

            // 
            // btnStartCurrentRead
            // 
            this.btnStartCurrentRead.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.btnStartCurrentRead.BackColor = Color.DodgerBlue;
            this.btnStartCurrentRead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStartCurrentRead.FlatAppearance.BorderSize = 0;
            this.btnStartCurrentRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartCurrentRead.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnStartCurrentRead.ForeColor = Color.White;
            this.btnStartCurrentRead.Location = new System.Drawing.Point(391, 39);
            this.btnStartCurrentRead.Name = "btnStartCurrentRead";
            this.btnStartCurrentRead.Size = new System.Drawing.Size(87, 30);
            this.btnStartCurrentRead.TabIndex = 14;
            this.btnStartCurrentRead.Text = "读取";
            this.btnStartCurrentRead.UseVisualStyleBackColor = false;
            this.btnStartCurrentRead.Click += new System.EventHandler(this.btnStartCurrentRead_Click);

            // 
            // grpCurr
            // 
            this.grpCurr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCurr.BackColor = System.Drawing.Color.Transparent;
            this.grpCurr.Controls.Add(this.tableLayoutPanel12);
            this.grpCurr.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.grpCurr.ForeColor = System.Drawing.Color.Black;
            this.grpCurr.Location = new System.Drawing.Point(0, 95);
            this.grpCurr.Margin = new System.Windows.Forms.Padding(0);
            this.grpCurr.Name = "grpCurr";
            this.grpCurr.Padding = new System.Windows.Forms.Padding(0);
            this.grpCurr.Size = new System.Drawing.Size(545, 134);
            this.grpCurr.TabIndex = 1;
            this.grpCurr.TabStop = false;
            this.grpCurr.Text = "电流（mA）";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel12.ColumnCount = 6;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.button40, 4, 3);
            this.tableLayoutPanel12.Controls.Add(this.label128, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.button39, 4, 2);
            this.tableLayoutPanel12.Controls.Add(this.button38, 2, 3);
            this.tableLayoutPanel12.Controls.Add(this.button35, 2, 1);
            this.tableLayoutPanel12.Controls.Add(this.button36, 4, 1);
            this.tableLayoutPanel12.Controls.Add(this.label129, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.button37, 2, 2);
            this.tableLayoutPanel12.Controls.Add(this.textBox68, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.label130, 0, 3);
            this.tableLayoutPanel12.Controls.Add(this.textBox67, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.textBox69, 1, 3);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Font = new System.Drawing.Font("宋体", 11F);
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 5;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(545, 114);
            this.tableLayoutPanel12.TabIndex = 0;
            // 
            // button40
            // 
            this.button40.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.button40.AutoSize = true;
            this.button40.BackColor = Color.DodgerBlue;
            this.button40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button40.FlatAppearance.BorderSize = 0;
            this.button40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button40.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.button40.ForeColor = Color.Yellow;
            this.button40.Location = new System.Drawing.Point(407, 78);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(87, 30);
            this.button40.TabIndex = 11;
            this.button40.Text = "复位";
            this.button40.UseVisualStyleBackColor = false;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // label128
            // 
            this.label128.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(29, 6);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(111, 30);
            this.label128.TabIndex = 0;
            this.label128.Text = "充电电流:\r\n(500-25000mA)";
            this.label128.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button39
            // 
            this.button39.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.button39.AutoSize = true;
            this.button39.BackColor = Color.DodgerBlue;
            this.button39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button39.FlatAppearance.BorderSize = 0;
            this.button39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button39.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.button39.ForeColor = Color.Yellow;
            this.button39.Location = new System.Drawing.Point(407, 42);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(87, 30);
            this.button39.TabIndex = 10;
            this.button39.Text = "复位";
            this.button39.UseVisualStyleBackColor = false;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button38
            // 
            this.button38.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.button38.BackColor = Color.DodgerBlue;
            this.button38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button38.FlatAppearance.BorderSize = 0;
            this.button38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button38.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.button38.ForeColor = Color.Yellow;
            this.button38.Location = new System.Drawing.Point(273, 78);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(120, 30);
            this.button38.TabIndex = 9;
            this.button38.Text = "校准";
            this.button38.UseVisualStyleBackColor = false;
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // button35
            // 
            this.button35.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.button35.BackColor = Color.DodgerBlue;
            this.button35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button35.FlatAppearance.BorderSize = 0;
            this.button35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button35.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.button35.ForeColor = Color.Yellow;
            this.button35.Location = new System.Drawing.Point(273, 6);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(120, 30);
            this.button35.TabIndex = 6;
            this.button35.Text = "校准";
            this.button35.UseVisualStyleBackColor = false;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // button36
            // 
            this.button36.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.button36.AutoSize = true;
            this.button36.BackColor = Color.DodgerBlue;
            this.button36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button36.FlatAppearance.BorderSize = 0;
            this.button36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button36.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.button36.ForeColor = Color.Yellow;
            this.button36.Location = new System.Drawing.Point(407, 6);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(87, 30);
            this.button36.TabIndex = 7;
            this.button36.Text = "复位";
            this.button36.UseVisualStyleBackColor = false;
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // label129
            // 
            this.label129.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(4, 42);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(136, 30);
            this.label129.TabIndex = 1;
            this.label129.Text = "放电电流(高量程):\r\n(25000-65000mA)";
            this.label129.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button37
            // 
            this.button37.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.button37.BackColor = Color.DodgerBlue;
            this.button37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button37.FlatAppearance.BorderSize = 0;
            this.button37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button37.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.button37.ForeColor = Color.Yellow;
            this.button37.Location = new System.Drawing.Point(273, 42);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(120, 30);
            this.button37.TabIndex = 8;
            this.button37.Text = "校准";
            this.button37.UseVisualStyleBackColor = false;
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // textBox68
            // 
            this.textBox68.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBox68.Location = new System.Drawing.Point(148, 45);
            this.textBox68.Name = "textBox68";
            this.textBox68.Size = new System.Drawing.Size(116, 24);
            this.textBox68.TabIndex = 4;
            this.textBox68.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label130
            // 
            this.label130.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(4, 78);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(136, 30);
            this.label130.TabIndex = 2;
            this.label130.Text = "放电电流(低量程):\r\n(500-25000mA)";
            this.label130.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox67
            // 
            this.textBox67.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox67.FormattingEnabled = true;
            this.textBox67.Items.AddRange(new object[] {
            "15000",
            "30000"});
            this.textBox67.Location = new System.Drawing.Point(146, 9);
            this.textBox67.Name = "textBox67";
            this.textBox67.Size = new System.Drawing.Size(121, 23);
            this.textBox67.TabIndex = 12;
            // 
            // textBox69
            // 
            this.textBox69.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox69.FormattingEnabled = true;
            this.textBox69.Items.AddRange(new object[] {
            "15000",
            "30000"});
            this.textBox69.Location = new System.Drawing.Point(146, 81);
            this.textBox69.Name = "textBox69";
            this.textBox69.Size = new System.Drawing.Size(121, 23);
            this.textBox69.TabIndex = 12;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.tableLayoutPanel13);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(3, 232);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(539, 69);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "电池组串数设置";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel13.ColumnCount = 5;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 166F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Controls.Add(this.button10, 2, 1);
            this.tableLayoutPanel13.Controls.Add(this.label123, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.comboBox4, 1, 1);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Font = new System.Drawing.Font("宋体", 11F);
            this.tableLayoutPanel13.Location = new System.Drawing.Point(3, 23);
            this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 3;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(533, 43);
            this.tableLayoutPanel13.TabIndex = 0;
            // 
            // button10
            // 
            this.button10.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.button10.BackColor = Color.DodgerBlue;
            this.button10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button10.FlatAppearance.BorderSize = 0;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.button10.ForeColor = Color.Yellow;
            this.button10.Location = new System.Drawing.Point(256, 6);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(120, 30);
            this.button10.TabIndex = 12;
            this.button10.Text = "设置";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // label123
            // 
            this.label123.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(73, 13);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(90, 15);
            this.label123.TabIndex = 1;
            this.label123.Text = "电池组串数:";
            // 
            // comboBox4
            // 
            this.comboBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "16",
            "15",
            "14",
            "13",
            "12",
            "11",
            "10",
            "9",
            "8",
            "7",
            "6",
            "5"});
            this.comboBox4.Location = new System.Drawing.Point(169, 9);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(81, 23);
            this.comboBox4.TabIndex = 11;
            // 
            // grpbxIP
            // 
            this.grpbxIP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxIP.BackColor = System.Drawing.Color.Transparent;
            this.grpbxIP.Controls.Add(this.tableLayoutPanel39);
            this.grpbxIP.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.grpbxIP.ForeColor = System.Drawing.Color.Black;
            this.grpbxIP.Location = new System.Drawing.Point(3, 478);
            this.grpbxIP.Name = "grpbxIP";
            this.grpbxIP.Size = new System.Drawing.Size(539, 103);
            this.grpbxIP.TabIndex = 4;
            this.grpbxIP.TabStop = false;
            this.grpbxIP.Text = "IP设置";
            // 
            // tableLayoutPanel39
            // 
            this.tableLayoutPanel39.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel39.ColumnCount = 14;
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel39.Controls.Add(this.lblIP, 1, 0);
            this.tableLayoutPanel39.Controls.Add(this.lblPort, 10, 0);
            this.tableLayoutPanel39.Controls.Add(this.txtPort, 11, 0);
            this.tableLayoutPanel39.Controls.Add(this.label6, 3, 0);
            this.tableLayoutPanel39.Controls.Add(this.label7, 5, 0);
            this.tableLayoutPanel39.Controls.Add(this.label8, 7, 0);
            this.tableLayoutPanel39.Controls.Add(this.txtip2, 4, 0);
            this.tableLayoutPanel39.Controls.Add(this.txtip3, 6, 0);
            this.tableLayoutPanel39.Controls.Add(this.txtip4, 8, 0);
            this.tableLayoutPanel39.Controls.Add(this.btnIPwrite, 4, 1);
            this.tableLayoutPanel39.Controls.Add(this.btnIPread, 8, 1);
            this.tableLayoutPanel39.Controls.Add(this.txtip1, 2, 0);
            this.tableLayoutPanel39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel39.Font = new System.Drawing.Font("宋体", 11F);
            this.tableLayoutPanel39.Location = new System.Drawing.Point(3, 23);
            this.tableLayoutPanel39.Name = "tableLayoutPanel39";
            this.tableLayoutPanel39.RowCount = 3;
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel39.Size = new System.Drawing.Size(533, 77);
            this.tableLayoutPanel39.TabIndex = 0;
            // 
            // lblIP
            // 
            this.lblIP.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(34, 7);
            this.lblIP.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(53, 15);
            this.lblIP.TabIndex = 1;
            this.lblIP.Text = "IP地址";
            // 
            // lblPort
            // 
            this.lblPort.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(375, 7);
            this.lblPort.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(52, 15);
            this.lblPort.TabIndex = 1;
            this.lblPort.Text = "端口号";
            // 
            // txtPort
            // 
            this.txtPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPort.Location = new System.Drawing.Point(430, 3);
            this.txtPort.MaxLength = 0;
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(61, 24);
            this.txtPort.TabIndex = 20;
            this.txtPort.Text = "2019";
            this.txtPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(143, 7);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 15);
            this.label6.TabIndex = 1;
            this.label6.Text = ".";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(214, 7);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 15);
            this.label7.TabIndex = 1;
            this.label7.Text = ".";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(286, 7);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 15);
            this.label8.TabIndex = 1;
            this.label8.Text = ".";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtip2
            // 
            this.txtip2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtip2.Location = new System.Drawing.Point(161, 3);
            this.txtip2.MaxLength = 3;
            this.txtip2.Name = "txtip2";
            this.txtip2.Size = new System.Drawing.Size(50, 24);
            this.txtip2.TabIndex = 20;
            this.txtip2.Text = "58";
            this.txtip2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtip3
            // 
            this.txtip3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtip3.Location = new System.Drawing.Point(233, 3);
            this.txtip3.MaxLength = 3;
            this.txtip3.Name = "txtip3";
            this.txtip3.Size = new System.Drawing.Size(50, 24);
            this.txtip3.TabIndex = 20;
            this.txtip3.Text = "43";
            this.txtip3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtip4
            // 
            this.txtip4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtip4.Location = new System.Drawing.Point(304, 3);
            this.txtip4.MaxLength = 3;
            this.txtip4.Name = "txtip4";
            this.txtip4.Size = new System.Drawing.Size(50, 24);
            this.txtip4.TabIndex = 20;
            this.txtip4.Text = "161";
            this.txtip4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnIPwrite
            // 
            this.btnIPwrite.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.btnIPwrite.BackColor = Color.DodgerBlue;
            this.tableLayoutPanel39.SetColumnSpan(this.btnIPwrite, 2);
            this.btnIPwrite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIPwrite.FlatAppearance.BorderSize = 0;
            this.btnIPwrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIPwrite.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnIPwrite.ForeColor = Color.Yellow;
            this.btnIPwrite.Location = new System.Drawing.Point(161, 33);
            this.btnIPwrite.Name = "btnIPwrite";
            this.btnIPwrite.Size = new System.Drawing.Size(66, 29);
            this.btnIPwrite.TabIndex = 12;
            this.btnIPwrite.Text = "设置";
            this.btnIPwrite.UseVisualStyleBackColor = false;
            this.btnIPwrite.Click += new System.EventHandler(this.btnIPwrite_Click);
            // 
            // btnIPread
            // 
            this.btnIPread.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.btnIPread.BackColor = Color.DodgerBlue;
            this.tableLayoutPanel39.SetColumnSpan(this.btnIPread, 3);
            this.btnIPread.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIPread.FlatAppearance.BorderSize = 0;
            this.btnIPread.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIPread.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnIPread.ForeColor = Color.White;
            this.btnIPread.Location = new System.Drawing.Point(304, 33);
            this.btnIPread.Name = "btnIPread";
            this.btnIPread.Size = new System.Drawing.Size(66, 30);
            this.btnIPread.TabIndex = 14;
            this.btnIPread.Text = "读取";
            this.btnIPread.UseVisualStyleBackColor = false;
            this.btnIPread.Click += new System.EventHandler(this.btnIPread_Click);
            // 
            // txtip1
            // 
            this.txtip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtip1.Location = new System.Drawing.Point(90, 3);
            this.txtip1.MaxLength = 3;
            this.txtip1.Name = "txtip1";
            this.txtip1.Size = new System.Drawing.Size(50, 24);
            this.txtip1.TabIndex = 20;
            this.txtip1.Text = "123";
            this.txtip1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbpnlSysSettingRight
            // 
            this.tbpnlSysSettingRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                    | System.Windows.Forms.AnchorStyles.Left)
                                    | System.Windows.Forms.AnchorStyles.Right)));
            this.tbpnlSysSettingRight.ColumnCount = 1;
            this.tbpnlSysSettingRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlSysSettingRight.Controls.Add(this.groupBox34, 0, 2);
            this.tbpnlSysSettingRight.Controls.Add(this.groupBox33, 0, 1);
            this.tbpnlSysSettingRight.Controls.Add(this.groupBox29, 0, 0);
            this.tbpnlSysSettingRight.Location = new System.Drawing.Point(557, 3);
            this.tbpnlSysSettingRight.Name = "tbpnlSysSettingRight";
            this.tbpnlSysSettingRight.RowCount = 4;
            this.tbpnlSysSettingRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlSysSettingRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlSysSettingRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlSysSettingRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlSysSettingRight.Size = new System.Drawing.Size(545, 584);
            this.tbpnlSysSettingRight.TabIndex = 12;
            // 
            // groupBox34
            // 
            this.groupBox34.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                    | System.Windows.Forms.AnchorStyles.Left)
                                    | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox34.BackColor = System.Drawing.Color.Transparent;
            this.groupBox34.Controls.Add(this.tableLayoutPanel18);
            this.groupBox34.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.groupBox34.ForeColor = System.Drawing.Color.Black;
            this.groupBox34.Location = new System.Drawing.Point(3, 246);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Padding = new System.Windows.Forms.Padding(0);
            this.tbpnlSysSettingRight.SetRowSpan(this.groupBox34, 2);
            this.groupBox34.Size = new System.Drawing.Size(539, 335);
            this.groupBox34.TabIndex = 9;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "生产信息";
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                    | System.Windows.Forms.AnchorStyles.Left)
                                    | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel18.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel18.ColumnCount = 10;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel18.Controls.Add(this.label144, 4, 3);
            this.tableLayoutPanel18.Controls.Add(this.txtBarcode, 6, 3);
            this.tableLayoutPanel18.Controls.Add(this.button48, 8, 3);
            this.tableLayoutPanel18.Controls.Add(this.txtPksn, 6, 5);
            this.tableLayoutPanel18.Controls.Add(this.lblPackNo, 2, 5);
            this.tableLayoutPanel18.Controls.Add(this.btnPackSn, 8, 5);
            this.tableLayoutPanel18.Controls.Add(this.lblPkLength, 5, 5);
            this.tableLayoutPanel18.Controls.Add(this.cmbxBarcode, 7, 3);
            this.tableLayoutPanel18.Controls.Add(this.cmbxPksn, 7, 5);
            this.tableLayoutPanel18.Controls.Add(this.button9, 6, 7);
            this.tableLayoutPanel18.Controls.Add(this.chkAutoClearInput, 1, 1);
            this.tableLayoutPanel18.Controls.Add(this.chkPackSnNoRepeat, 1, 5);
            this.tableLayoutPanel18.Controls.Add(this.chkIsBmsNotRepeat, 1, 3);
            this.tableLayoutPanel18.Font = new System.Drawing.Font("宋体", 11F);
            this.tableLayoutPanel18.Location = new System.Drawing.Point(3, 20);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 9;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(533, 304);
            this.tableLayoutPanel18.TabIndex = 0;
            // 
            // label144
            // 
            this.label144.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label144.AutoSize = true;
            this.tableLayoutPanel18.SetColumnSpan(this.label144, 2);
            this.label144.Location = new System.Drawing.Point(153, 50);
            this.label144.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(52, 15);
            this.label144.TabIndex = 0;
            this.label144.Text = "条形码";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarcode.Location = new System.Drawing.Point(208, 45);
            this.txtBarcode.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txtBarcode.MaxLength = 21;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(222, 24);
            this.txtBarcode.TabIndex = 20;
            this.txtBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBarcode.TextChanged += new System.EventHandler(this.txtBarcode_TextChanged);
            // 
            // button48
            // 
            this.button48.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.button48.AutoSize = true;
            this.button48.BackColor = Color.DodgerBlue;
            this.button48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button48.FlatAppearance.BorderSize = 0;
            this.button48.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button48.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.button48.ForeColor = Color.Yellow;
            this.button48.Location = new System.Drawing.Point(479, 43);
            this.button48.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(49, 29);
            this.button48.TabIndex = 21;
            this.button48.Text = "写入";
            this.button48.UseVisualStyleBackColor = false;
            this.button48.Click += new System.EventHandler(this.button48_Click);
            // 
            // txtPksn
            // 
            this.txtPksn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPksn.Location = new System.Drawing.Point(208, 85);
            this.txtPksn.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txtPksn.MaxLength = 200;
            this.txtPksn.Name = "txtPksn";
            this.txtPksn.Size = new System.Drawing.Size(222, 24);
            this.txtPksn.TabIndex = 20;
            this.txtPksn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPksn.TextChanged += new System.EventHandler(this.txtPackSN_TextChanged);

            // 
            // lblPackNo
            // 
            this.lblPackNo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.lblPackNo.AutoSize = true;
            this.tableLayoutPanel18.SetColumnSpan(this.lblPackNo, 3);
            this.lblPackNo.Location = new System.Drawing.Point(106, 90);
            this.lblPackNo.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblPackNo.Name = "lblPackNo";
            this.lblPackNo.Size = new System.Drawing.Size(63, 15);
            this.lblPackNo.TabIndex = 0;
            this.lblPackNo.Text = "Pack SN";
            // 
            // btnPackSn
            // 
            this.btnPackSn.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.btnPackSn.AutoSize = true;
            this.btnPackSn.BackColor = Color.DodgerBlue;
            this.btnPackSn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPackSn.FlatAppearance.BorderSize = 0;
            this.btnPackSn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPackSn.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnPackSn.ForeColor = Color.Yellow;
            this.btnPackSn.Location = new System.Drawing.Point(479, 83);
            this.btnPackSn.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnPackSn.Name = "btnPackSn";
            this.btnPackSn.Size = new System.Drawing.Size(49, 29);
            this.btnPackSn.TabIndex = 21;
            this.btnPackSn.Text = "写入";
            this.btnPackSn.UseVisualStyleBackColor = false;
            this.btnPackSn.Click += new System.EventHandler(this.btnPackSn_Click);

            // 
            // lblPkLength
            // 
            this.lblPkLength.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.lblPkLength.AutoSize = true;
            this.lblPkLength.Location = new System.Drawing.Point(169, 90);
            this.lblPkLength.Margin = new System.Windows.Forms.Padding(0);
            this.lblPkLength.Name = "lblPkLength";
            this.lblPkLength.Size = new System.Drawing.Size(39, 15);
            this.lblPkLength.TabIndex = 23;
            this.lblPkLength.Text = "(20)";
            this.lblPkLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbxBarcode
            // 
            this.cmbxBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbxBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxBarcode.FormattingEnabled = true;
            this.cmbxBarcode.Items.AddRange(new object[] {
            "20",
            "19",
            "18",
            "17",
            "16",
            "15",
            "14",
            "13",
            "12",
            "11",
            "10",
            "9",
            "8"});
            this.cmbxBarcode.Location = new System.Drawing.Point(433, 46);
            this.cmbxBarcode.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cmbxBarcode.Name = "cmbxBarcode";
            this.cmbxBarcode.Size = new System.Drawing.Size(43, 23);
            this.cmbxBarcode.TabIndex = 24;
            this.cmbxBarcode.SelectedIndexChanged += new System.EventHandler(this.cmbxBarcode_SelectedIndexChanged);
            // 
            // cmbxPksn
            // 
            this.cmbxPksn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmbxPksn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxPksn.FormattingEnabled = true;
            this.cmbxPksn.Items.AddRange(new object[] {
            "30",
            "29",
            "28",
            "27",
            "26",
            "25",
            "24",
            "23",
            "22",
            "21",
            "20",
            "19",
            "18",
            "17",
            "16",
            "15",
            "14",
            "13",
            "12",
            "11",
            "10",
            "9",
            "8"});
            this.cmbxPksn.Location = new System.Drawing.Point(433, 86);
            this.cmbxPksn.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cmbxPksn.Name = "cmbxPksn";
            this.cmbxPksn.Size = new System.Drawing.Size(43, 23);
            this.cmbxPksn.TabIndex = 24;
            this.cmbxPksn.SelectedIndexChanged += new System.EventHandler(this.cmbxPksn_SelectedIndexChanged);
            // 
            // button9
            // 
            this.button9.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.button9.AutoSize = true;
            this.button9.BackColor = Color.DodgerBlue;
            this.tableLayoutPanel18.SetColumnSpan(this.button9, 2);
            this.button9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button9.FlatAppearance.BorderSize = 0;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.button9.ForeColor = Color.Yellow;
            this.button9.Location = new System.Drawing.Point(211, 123);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(109, 30);
            this.button9.TabIndex = 22;
            this.button9.Text = "进入测试模式";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);

            // 
            // chkAutoClearInput
            // 
            this.chkAutoClearInput.AutoSize = true;
            this.tableLayoutPanel18.SetColumnSpan(this.chkAutoClearInput, 7);
            this.chkAutoClearInput.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkAutoClearInput.Location = new System.Drawing.Point(5, 13);
            this.chkAutoClearInput.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.chkAutoClearInput.Name = "chkAutoClearInput";
            this.chkAutoClearInput.Size = new System.Drawing.Size(176, 19);
            this.chkAutoClearInput.TabIndex = 25;
            this.chkAutoClearInput.Text = "成功后自动清空输入框";
            this.chkAutoClearInput.UseVisualStyleBackColor = true;
            this.chkAutoClearInput.CheckedChanged += new System.EventHandler(this.chkAutoClearInput_CheckedChanged);
            // 
            // chkPackSnNoRepeat
            // 
            this.chkPackSnNoRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.chkPackSnNoRepeat.AutoSize = true;
            this.chkPackSnNoRepeat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkPackSnNoRepeat.Location = new System.Drawing.Point(5, 88);
            this.chkPackSnNoRepeat.Margin = new System.Windows.Forms.Padding(0);
            this.chkPackSnNoRepeat.Name = "chkPackSnNoRepeat";
            this.chkPackSnNoRepeat.Size = new System.Drawing.Size(98, 19);
            this.chkPackSnNoRepeat.TabIndex = 26;
            this.chkPackSnNoRepeat.Text = "no-repeat";
            this.chkPackSnNoRepeat.UseVisualStyleBackColor = true;
            this.chkPackSnNoRepeat.CheckedChanged += new System.EventHandler(this.chkPackSnNoRepeat_CheckedChanged);
            // 
            // chkIsBmsNotRepeat
            // 
            this.chkIsBmsNotRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsBmsNotRepeat.AutoSize = true;
            this.tableLayoutPanel18.SetColumnSpan(this.chkIsBmsNotRepeat, 3);
            this.chkIsBmsNotRepeat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkIsBmsNotRepeat.Location = new System.Drawing.Point(5, 48);
            this.chkIsBmsNotRepeat.Margin = new System.Windows.Forms.Padding(0);
            this.chkIsBmsNotRepeat.Name = "chkIsBmsNotRepeat";
            this.chkIsBmsNotRepeat.Size = new System.Drawing.Size(98, 19);
            this.chkIsBmsNotRepeat.TabIndex = 26;
            this.chkIsBmsNotRepeat.Text = "no-repeat";
            this.chkIsBmsNotRepeat.UseVisualStyleBackColor = true;
            this.chkIsBmsNotRepeat.CheckedChanged += new System.EventHandler(this.chkIsBmsNotRepeat_CheckedChanged);
            // 
            // groupBox33
            // 
            this.groupBox33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                    | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox33.BackColor = System.Drawing.Color.Transparent;
            this.groupBox33.Controls.Add(this.tableLayoutPanel17);
            this.groupBox33.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.groupBox33.ForeColor = System.Drawing.Color.Black;
            this.groupBox33.Location = new System.Drawing.Point(3, 171);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox33.Size = new System.Drawing.Size(539, 69);
            this.groupBox33.TabIndex = 8;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "充放电循环";
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                    | System.Windows.Forms.AnchorStyles.Left)
                                    | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel17.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel17.ColumnCount = 6;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.55556F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.44444F));
            this.tableLayoutPanel17.Controls.Add(this.button47, 4, 0);
            this.tableLayoutPanel17.Controls.Add(this.numericUpDown2, 2, 0);
            this.tableLayoutPanel17.Controls.Add(this.label140, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.label143, 3, 0);
            this.tableLayoutPanel17.Font = new System.Drawing.Font("宋体", 11F);
            this.tableLayoutPanel17.Location = new System.Drawing.Point(3, 20);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 2;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(533, 38);
            this.tableLayoutPanel17.TabIndex = 0;
            // 
            // button47
            // 
            this.button47.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.button47.AutoSize = true;
            this.button47.BackColor = Color.DodgerBlue;
            this.button47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button47.FlatAppearance.BorderSize = 0;
            this.button47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button47.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.button47.ForeColor = Color.Yellow;
            this.button47.Location = new System.Drawing.Point(361, 3);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(81, 30);
            this.button47.TabIndex = 19;
            this.button47.Text = "确定";
            this.button47.UseVisualStyleBackColor = false;
            this.button47.Click += new System.EventHandler(this.button47_Click);
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDown2.Location = new System.Drawing.Point(209, 6);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(80, 24);
            this.numericUpDown2.TabIndex = 18;
            // 
            // label140
            // 
            this.label140.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(113, 10);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(90, 15);
            this.label140.TabIndex = 0;
            this.label140.Text = "充放电次数:";
            // 
            // label143
            // 
            this.label143.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label143.Location = new System.Drawing.Point(295, 10);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(60, 15);
            this.label143.TabIndex = 2;
            this.label143.Text = "次";
            this.label143.Visible = false;
            // 
            // groupBox29
            // 
            this.groupBox29.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                    | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox29.BackColor = System.Drawing.Color.Transparent;
            this.groupBox29.Controls.Add(this.tableLayoutPanel16);
            this.groupBox29.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.groupBox29.ForeColor = System.Drawing.Color.Black;
            this.groupBox29.Location = new System.Drawing.Point(3, 3);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox29.Size = new System.Drawing.Size(539, 162);
            this.groupBox29.TabIndex = 7;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "电量(mAH)";
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                    | System.Windows.Forms.AnchorStyles.Left)
                                    | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel16.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel16.ColumnCount = 6;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.Controls.Add(this.label44, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.textBox8, 2, 0);

        }
        #endregion

    }
}

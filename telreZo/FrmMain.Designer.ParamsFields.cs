/*
 * Builds parameter grids that pair labels, combo boxes and hidden red asterisks, plus a row of
 * action buttons.
 */
using System;
using System.Transactions;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using DevComponents.DotNetBar;

namespace telreZo
{
    public partial class FrmMain : Form
    {

        /// <summary>
        /// Every parameter combo box shown here is wired to the same two change handlers.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.tableLayoutPanel20.Controls.Add(this.label189, 2, 0);
            this.tableLayoutPanel20.Controls.Add(this.label191, 2, 2);
            this.tableLayoutPanel20.Controls.Add(this.parameterText_5, 3, 0);
            this.tableLayoutPanel20.Controls.Add(this.label190, 2, 1);
            this.tableLayoutPanel20.Controls.Add(this.lblParamRed5, 4, 0);
            this.tableLayoutPanel20.Controls.Add(this.lblParamRed6, 4, 1);
            this.tableLayoutPanel20.Controls.Add(this.lblParamRed7, 4, 2);
            this.tableLayoutPanel20.Controls.Add(this.lblParamRed8, 4, 3);
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Location = new System.Drawing.Point(279, 3);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 4;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(269, 172);
            this.tableLayoutPanel20.TabIndex = 12;
            // 
            // parameterText_8
            // 
            this.parameterText_8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_8.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_8.FormattingEnabled = true;
            this.parameterText_8.Location = new System.Drawing.Point(189, 140);
            this.parameterText_8.Name = "parameterText_8";
            this.parameterText_8.Size = new System.Drawing.Size(58, 21);
            this.parameterText_8.TabIndex = 7;
            this.parameterText_8.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_8.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // parameterText_7
            // 
            this.parameterText_7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_7.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_7.FormattingEnabled = true;
            this.parameterText_7.Location = new System.Drawing.Point(189, 97);
            this.parameterText_7.Name = "parameterText_7";
            this.parameterText_7.Size = new System.Drawing.Size(58, 21);
            this.parameterText_7.TabIndex = 6;
            this.parameterText_7.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_7.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label188
            // 
            this.label188.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label188.AutoSize = true;
            this.label188.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label188.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label188.Location = new System.Drawing.Point(20, 144);
            this.label188.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(101, 12);
            this.label188.TabIndex = 13;
            this.label188.Text = "总体过充延时(mS)";
            this.label188.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox2.Location = new System.Drawing.Point(3, 14);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 9;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // parameterText_6
            // 
            this.parameterText_6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_6.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_6.FormattingEnabled = true;
            this.parameterText_6.Location = new System.Drawing.Point(189, 54);
            this.parameterText_6.Name = "parameterText_6";
            this.parameterText_6.Size = new System.Drawing.Size(58, 21);
            this.parameterText_6.TabIndex = 5;
            this.parameterText_6.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_6.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label189
            // 
            this.label189.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label189.AutoSize = true;
            this.label189.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label189.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label189.Location = new System.Drawing.Point(20, 15);
            this.label189.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(95, 12);
            this.label189.TabIndex = 0;
            this.label189.Text = "总体过充告警(V)";
            this.label189.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label191
            // 
            this.label191.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label191.AutoSize = true;
            this.label191.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label191.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label191.Location = new System.Drawing.Point(20, 101);
            this.label191.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(95, 12);
            this.label191.TabIndex = 2;
            this.label191.Text = "总体过充解除(V)";
            this.label191.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_5
            // 
            this.parameterText_5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_5.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_5.FormattingEnabled = true;
            this.parameterText_5.Location = new System.Drawing.Point(189, 11);
            this.parameterText_5.Name = "parameterText_5";
            this.parameterText_5.Size = new System.Drawing.Size(58, 21);
            this.parameterText_5.TabIndex = 4;
            this.parameterText_5.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_5.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label190
            // 
            this.label190.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label190.AutoSize = true;
            this.label190.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label190.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label190.Location = new System.Drawing.Point(20, 58);
            this.label190.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(95, 12);
            this.label190.TabIndex = 1;
            this.label190.Text = "总体过充保护(V)";
            this.label190.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // lblParamRed5
            // 
            this.lblParamRed5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed5.AutoSize = true;
            this.lblParamRed5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed5.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed5.Location = new System.Drawing.Point(251, 14);
            this.lblParamRed5.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed5.Name = "lblParamRed5";
            this.lblParamRed5.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed5.TabIndex = 15;
            this.lblParamRed5.Text = "*";
            this.lblParamRed5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed5.Visible = false;
            // 
            // lblParamRed6
            // 
            this.lblParamRed6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed6.AutoSize = true;
            this.lblParamRed6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed6.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed6.Location = new System.Drawing.Point(251, 57);
            this.lblParamRed6.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed6.Name = "lblParamRed6";
            this.lblParamRed6.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed6.TabIndex = 15;
            this.lblParamRed6.Text = "*";
            this.lblParamRed6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed6.Visible = false;
            // 
            // lblParamRed7
            // 
            this.lblParamRed7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed7.AutoSize = true;
            this.lblParamRed7.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed7.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed7.Location = new System.Drawing.Point(251, 100);
            this.lblParamRed7.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed7.Name = "lblParamRed7";
            this.lblParamRed7.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed7.TabIndex = 15;
            this.lblParamRed7.Text = "*";
            this.lblParamRed7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed7.Visible = false;
            // 
            // lblParamRed8
            // 
            this.lblParamRed8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed8.AutoSize = true;
            this.lblParamRed8.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed8.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed8.Location = new System.Drawing.Point(251, 143);
            this.lblParamRed8.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed8.Name = "lblParamRed8";
            this.lblParamRed8.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed8.TabIndex = 15;
            this.lblParamRed8.Text = "*";
            this.lblParamRed8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed8.Visible = false;
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel22.ColumnCount = 6;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel22.Controls.Add(this.parameterText_16, 3, 3);
            this.tableLayoutPanel22.Controls.Add(this.parameterText_15, 3, 2);
            this.tableLayoutPanel22.Controls.Add(this.label196, 2, 3);
            this.tableLayoutPanel22.Controls.Add(this.checkBox4, 1, 0);
            this.tableLayoutPanel22.Controls.Add(this.parameterText_14, 3, 1);
            this.tableLayoutPanel22.Controls.Add(this.label197, 2, 0);
            this.tableLayoutPanel22.Controls.Add(this.label199, 2, 2);
            this.tableLayoutPanel22.Controls.Add(this.parameterText_13, 3, 0);
            this.tableLayoutPanel22.Controls.Add(this.label198, 2, 1);
            this.tableLayoutPanel22.Controls.Add(this.lblParamRed16, 4, 3);
            this.tableLayoutPanel22.Controls.Add(this.lblParamRed15, 4, 2);
            this.tableLayoutPanel22.Controls.Add(this.lblParamRed14, 4, 1);
            this.tableLayoutPanel22.Controls.Add(this.lblParamRed13, 4, 0);
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel22.Location = new System.Drawing.Point(831, 3);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 4;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(271, 172);
            this.tableLayoutPanel22.TabIndex = 14;
            // 
            // parameterText_16
            // 
            this.parameterText_16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_16.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.parameterText_16.FormattingEnabled = true;
            this.parameterText_16.Location = new System.Drawing.Point(191, 140);
            this.parameterText_16.Name = "parameterText_16";
            this.parameterText_16.Size = new System.Drawing.Size(58, 21);
            this.parameterText_16.TabIndex = 15;
            this.parameterText_16.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_16.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // parameterText_15
            // 
            this.parameterText_15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_15.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.parameterText_15.FormattingEnabled = true;
            this.parameterText_15.Location = new System.Drawing.Point(191, 97);
            this.parameterText_15.Name = "parameterText_15";
            this.parameterText_15.Size = new System.Drawing.Size(58, 21);
            this.parameterText_15.TabIndex = 14;
            this.parameterText_15.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_15.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label196
            // 
            this.label196.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label196.AutoSize = true;
            this.label196.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label196.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label196.Location = new System.Drawing.Point(20, 144);
            this.label196.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(101, 12);
            this.label196.TabIndex = 13;
            this.label196.Text = "总体过放延时(mS)";
            this.label196.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // checkBox4
            // 
            this.checkBox4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBox4.AutoSize = true;
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox4.Location = new System.Drawing.Point(3, 14);
            this.checkBox4.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(15, 14);
            this.checkBox4.TabIndex = 9;
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // parameterText_14
            // 
            this.parameterText_14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_14.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.parameterText_14.FormattingEnabled = true;
            this.parameterText_14.Location = new System.Drawing.Point(191, 54);
            this.parameterText_14.Name = "parameterText_14";
            this.parameterText_14.Size = new System.Drawing.Size(58, 21);
            this.parameterText_14.TabIndex = 13;
            this.parameterText_14.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_14.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label197
            // 
            this.label197.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label197.AutoSize = true;
            this.label197.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label197.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label197.Location = new System.Drawing.Point(20, 15);
            this.label197.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(95, 12);
            this.label197.TabIndex = 0;
            this.label197.Text = "总体过放告警(V)";
            this.label197.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label199
            // 
            this.label199.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label199.AutoSize = true;
            this.label199.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label199.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label199.Location = new System.Drawing.Point(20, 101);
            this.label199.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(95, 12);
            this.label199.TabIndex = 2;
            this.label199.Text = "总体过放解除(V)";
            this.label199.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_13
            // 
            this.parameterText_13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_13.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.parameterText_13.FormattingEnabled = true;
            this.parameterText_13.Location = new System.Drawing.Point(191, 11);
            this.parameterText_13.Name = "parameterText_13";
            this.parameterText_13.Size = new System.Drawing.Size(58, 21);
            this.parameterText_13.TabIndex = 12;
            this.parameterText_13.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_13.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label198
            // 
            this.label198.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label198.AutoSize = true;
            this.label198.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label198.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label198.Location = new System.Drawing.Point(20, 58);
            this.label198.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(95, 12);
            this.label198.TabIndex = 1;
            this.label198.Text = "总体过放保护(V)";
            this.label198.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // lblParamRed16
            // 
            this.lblParamRed16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed16.AutoSize = true;
            this.lblParamRed16.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed16.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed16.Location = new System.Drawing.Point(253, 143);
            this.lblParamRed16.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed16.Name = "lblParamRed16";
            this.lblParamRed16.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed16.TabIndex = 15;
            this.lblParamRed16.Text = "*";
            this.lblParamRed16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed16.Visible = false;
            // 
            // lblParamRed15
            // 
            this.lblParamRed15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed15.AutoSize = true;
            this.lblParamRed15.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed15.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed15.Location = new System.Drawing.Point(253, 100);
            this.lblParamRed15.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed15.Name = "lblParamRed15";
            this.lblParamRed15.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed15.TabIndex = 15;
            this.lblParamRed15.Text = "*";
            this.lblParamRed15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed15.Visible = false;
            // 
            // lblParamRed14
            // 
            this.lblParamRed14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed14.AutoSize = true;
            this.lblParamRed14.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed14.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed14.Location = new System.Drawing.Point(253, 57);
            this.lblParamRed14.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed14.Name = "lblParamRed14";
            this.lblParamRed14.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed14.TabIndex = 15;
            this.lblParamRed14.Text = "*";
            this.lblParamRed14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed14.Visible = false;
            // 
            // lblParamRed13
            // 
            this.lblParamRed13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed13.AutoSize = true;
            this.lblParamRed13.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed13.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed13.Location = new System.Drawing.Point(253, 14);
            this.lblParamRed13.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed13.Name = "lblParamRed13";
            this.lblParamRed13.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed13.TabIndex = 15;
            this.lblParamRed13.Text = "*";
            this.lblParamRed13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed13.Visible = false;
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel23.ColumnCount = 6;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel23.Controls.Add(this.parameterText_19, 3, 2);
            this.tableLayoutPanel23.Controls.Add(this.checkBox8, 1, 0);
            this.tableLayoutPanel23.Controls.Add(this.label111, 2, 2);
            this.tableLayoutPanel23.Controls.Add(this.parameterText_18, 3, 1);
            this.tableLayoutPanel23.Controls.Add(this.label109, 2, 0);
            this.tableLayoutPanel23.Controls.Add(this.label110, 2, 1);
            this.tableLayoutPanel23.Controls.Add(this.parameterText_17, 3, 0);
            this.tableLayoutPanel23.Controls.Add(this.lblParamRed17, 4, 0);
            this.tableLayoutPanel23.Controls.Add(this.lblParamRed18, 4, 1);
            this.tableLayoutPanel23.Controls.Add(this.lblParamRed19, 4, 2);
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel23.Location = new System.Drawing.Point(3, 186);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 3;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel23.Size = new System.Drawing.Size(269, 119);
            this.tableLayoutPanel23.TabIndex = 15;
            // 
            // parameterText_19
            // 
            this.parameterText_19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_19.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_19.FormattingEnabled = true;
            this.parameterText_19.Location = new System.Drawing.Point(189, 88);
            this.parameterText_19.Name = "parameterText_19";
            this.parameterText_19.Size = new System.Drawing.Size(58, 21);
            this.parameterText_19.TabIndex = 18;
            this.parameterText_19.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_19.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBox8.AutoSize = true;
            this.checkBox8.Checked = true;
            this.checkBox8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox8.Location = new System.Drawing.Point(3, 12);
            this.checkBox8.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(15, 14);
            this.checkBox8.TabIndex = 9;
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // label111
            // 
            this.label111.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label111.AutoSize = true;
            this.label111.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label111.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label111.Location = new System.Drawing.Point(20, 92);
            this.label111.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(101, 12);
            this.label111.TabIndex = 2;
            this.label111.Text = "充电过流延时(mS)";
            this.label111.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_18
            // 
            this.parameterText_18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_18.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_18.FormattingEnabled = true;
            this.parameterText_18.Location = new System.Drawing.Point(189, 48);
            this.parameterText_18.Name = "parameterText_18";
            this.parameterText_18.Size = new System.Drawing.Size(58, 21);
            this.parameterText_18.TabIndex = 17;
            this.parameterText_18.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_18.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label109
            // 
            this.label109.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label109.AutoSize = true;
            this.label109.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label109.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label109.Location = new System.Drawing.Point(20, 13);
            this.label109.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(95, 12);
            this.label109.TabIndex = 0;
            this.label109.Text = "充电过流告警(A)";
            this.label109.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label110
            // 
            this.label110.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label110.AutoSize = true;
            this.label110.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label110.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label110.Location = new System.Drawing.Point(20, 52);
            this.label110.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(95, 12);
            this.label110.TabIndex = 1;
            this.label110.Text = "充电过流保护(A)";
            this.label110.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_17
            // 
            this.parameterText_17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_17.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_17.FormattingEnabled = true;
            this.parameterText_17.Location = new System.Drawing.Point(189, 9);
            this.parameterText_17.Name = "parameterText_17";
            this.parameterText_17.Size = new System.Drawing.Size(58, 21);
            this.parameterText_17.TabIndex = 16;
            this.parameterText_17.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_17.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // lblParamRed17
            // 
            this.lblParamRed17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed17.AutoSize = true;
            this.lblParamRed17.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed17.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed17.Location = new System.Drawing.Point(251, 12);
            this.lblParamRed17.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed17.Name = "lblParamRed17";
            this.lblParamRed17.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed17.TabIndex = 15;
            this.lblParamRed17.Text = "*";
            this.lblParamRed17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed17.Visible = false;
            // 
            // lblParamRed18
            // 
            this.lblParamRed18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed18.AutoSize = true;
            this.lblParamRed18.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed18.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed18.Location = new System.Drawing.Point(251, 51);
            this.lblParamRed18.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed18.Name = "lblParamRed18";
            this.lblParamRed18.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed18.TabIndex = 15;
            this.lblParamRed18.Text = "*";
            this.lblParamRed18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed18.Visible = false;
            // 
            // lblParamRed19
            // 
            this.lblParamRed19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed19.AutoSize = true;
            this.lblParamRed19.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed19.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed19.Location = new System.Drawing.Point(251, 91);
            this.lblParamRed19.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed19.Name = "lblParamRed19";
            this.lblParamRed19.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed19.TabIndex = 15;
            this.lblParamRed19.Text = "*";
            this.lblParamRed19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed19.Visible = false;
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel25.ColumnCount = 6;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel25.Controls.Add(this.parameterText_25, 3, 7);
            this.tableLayoutPanel25.Controls.Add(this.checkBox7, 1, 0);
            this.tableLayoutPanel25.Controls.Add(this.label97, 2, 7);
            this.tableLayoutPanel25.Controls.Add(this.label105, 2, 0);
            this.tableLayoutPanel25.Controls.Add(this.parameterText_24, 3, 5);
            this.tableLayoutPanel25.Controls.Add(this.parameterText_20, 3, 0);
            this.tableLayoutPanel25.Controls.Add(this.label96, 2, 5);
            this.tableLayoutPanel25.Controls.Add(this.label106, 2, 1);
            this.tableLayoutPanel25.Controls.Add(this.parameterText_23, 3, 4);
            this.tableLayoutPanel25.Controls.Add(this.lblParamRed20, 4, 0);
            this.tableLayoutPanel25.Controls.Add(this.parameterText_22, 3, 2);
            this.tableLayoutPanel25.Controls.Add(this.label104, 2, 4);
            this.tableLayoutPanel25.Controls.Add(this.parameterText_21, 3, 1);
            this.tableLayoutPanel25.Controls.Add(this.label107, 2, 2);
            this.tableLayoutPanel25.Controls.Add(this.lblParamRed21, 4, 1);
            this.tableLayoutPanel25.Controls.Add(this.lblParamRed22, 4, 2);
            this.tableLayoutPanel25.Controls.Add(this.lblParamRed23, 4, 4);
            this.tableLayoutPanel25.Controls.Add(this.lblParamRed24, 4, 5);
            this.tableLayoutPanel25.Controls.Add(this.lblParamRed25, 4, 7);
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.Location = new System.Drawing.Point(3, 316);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 8;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel25.Size = new System.Drawing.Size(269, 229);
            this.tableLayoutPanel25.TabIndex = 17;
            // 
            // parameterText_25
            // 
            this.parameterText_25.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_25.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_25.FormattingEnabled = true;
            this.parameterText_25.Location = new System.Drawing.Point(189, 199);
            this.parameterText_25.Name = "parameterText_25";
            this.parameterText_25.Size = new System.Drawing.Size(58, 21);
            this.parameterText_25.TabIndex = 24;
            this.parameterText_25.Tag = "";
            this.parameterText_25.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_25.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBox7.AutoSize = true;
            this.checkBox7.Checked = true;
            this.checkBox7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox7.Location = new System.Drawing.Point(3, 11);
            this.checkBox7.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(15, 14);
            this.checkBox7.TabIndex = 9;
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // label97
            // 
            this.label97.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label97.AutoSize = true;
            this.label97.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label97.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label97.Location = new System.Drawing.Point(20, 203);
            this.label97.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(77, 12);
            this.label97.TabIndex = 19;
            this.label97.Tag = "";
            this.label97.Text = "短路延时(uS)";
            this.label97.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label105
            // 
            this.label105.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label105.AutoSize = true;
            this.label105.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label105.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label105.Location = new System.Drawing.Point(20, 12);
            this.label105.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(101, 12);
            this.label105.TabIndex = 0;
            this.label105.Text = "放电过流1告警(A)";
            this.label105.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_24
            // 
            this.parameterText_24.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_24.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_24.FormattingEnabled = true;
            this.parameterText_24.Location = new System.Drawing.Point(189, 156);
            this.parameterText_24.Name = "parameterText_24";
            this.parameterText_24.Size = new System.Drawing.Size(58, 21);
            this.parameterText_24.TabIndex = 23;
            this.parameterText_24.Tag = "";
            this.parameterText_24.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_24.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // parameterText_20
            // 
            this.parameterText_20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_20.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_20.FormattingEnabled = true;
            this.parameterText_20.Location = new System.Drawing.Point(189, 7);
            this.parameterText_20.Name = "parameterText_20";
            this.parameterText_20.Size = new System.Drawing.Size(58, 21);
            this.parameterText_20.TabIndex = 19;
            this.parameterText_20.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_20.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label96
            // 
            this.label96.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label96.AutoSize = true;
            this.label96.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label96.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label96.Location = new System.Drawing.Point(20, 161);
            this.label96.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(107, 12);
            this.label96.TabIndex = 17;
            this.label96.Tag = "";
            this.label96.Text = "放电过流2延时(mS)";
            this.label96.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label106
            // 
            this.label106.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label106.AutoSize = true;
            this.label106.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label106.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label106.Location = new System.Drawing.Point(20, 48);
            this.label106.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(101, 12);
            this.label106.TabIndex = 1;
            this.label106.Text = "放电过流1保护(A)";
            this.label106.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_23
            // 
            this.parameterText_23.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_23.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_23.FormattingEnabled = true;
            this.parameterText_23.Location = new System.Drawing.Point(189, 120);
            this.parameterText_23.Name = "parameterText_23";
            this.parameterText_23.Size = new System.Drawing.Size(58, 21);
            this.parameterText_23.TabIndex = 22;
            this.parameterText_23.Tag = "";
            this.parameterText_23.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_23.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // lblParamRed20
            // 
            this.lblParamRed20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed20.AutoSize = true;
            this.lblParamRed20.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed20.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed20.Location = new System.Drawing.Point(251, 10);
            this.lblParamRed20.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed20.Name = "lblParamRed20";
            this.lblParamRed20.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed20.TabIndex = 15;
            this.lblParamRed20.Text = "*";
            this.lblParamRed20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed20.Visible = false;
            // 
            // parameterText_22
            // 
            this.parameterText_22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_22.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_22.FormattingEnabled = true;
            this.parameterText_22.Location = new System.Drawing.Point(189, 79);
            this.parameterText_22.Name = "parameterText_22";
            this.parameterText_22.Size = new System.Drawing.Size(58, 21);
            this.parameterText_22.TabIndex = 21;
            this.parameterText_22.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_22.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label104
            // 
            this.label104.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label104.AutoSize = true;
            this.label104.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label104.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label104.Location = new System.Drawing.Point(20, 125);
            this.label104.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(101, 12);
            this.label104.TabIndex = 13;
            this.label104.Tag = "";
            this.label104.Text = "放电过流2保护(A)";
            this.label104.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_21
            // 
            this.parameterText_21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_21.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_21.FormattingEnabled = true;
            this.parameterText_21.Location = new System.Drawing.Point(189, 43);
            this.parameterText_21.Name = "parameterText_21";
            this.parameterText_21.Size = new System.Drawing.Size(58, 21);
            this.parameterText_21.TabIndex = 20;
            this.parameterText_21.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_21.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label107
            // 
            this.label107.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label107.AutoSize = true;
            this.label107.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label107.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label107.Location = new System.Drawing.Point(20, 84);
            this.label107.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(107, 12);
            this.label107.TabIndex = 2;
            this.label107.Text = "放电过流1延时(mS)";
            this.label107.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // lblParamRed21
            // 
            this.lblParamRed21.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed21.AutoSize = true;
            this.lblParamRed21.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed21.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed21.Location = new System.Drawing.Point(251, 46);
            this.lblParamRed21.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed21.Name = "lblParamRed21";
            this.lblParamRed21.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed21.TabIndex = 15;
            this.lblParamRed21.Text = "*";
            this.lblParamRed21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed21.Visible = false;
            // 
            // lblParamRed22
            // 
            this.lblParamRed22.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed22.AutoSize = true;
            this.lblParamRed22.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed22.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed22.Location = new System.Drawing.Point(251, 82);
            this.lblParamRed22.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed22.Name = "lblParamRed22";
            this.lblParamRed22.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed22.TabIndex = 15;
            this.lblParamRed22.Text = "*";
            this.lblParamRed22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed22.Visible = false;
            // 
            // lblParamRed23
            // 
            this.lblParamRed23.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed23.AutoSize = true;
            this.lblParamRed23.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed23.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed23.Location = new System.Drawing.Point(251, 123);
            this.lblParamRed23.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed23.Name = "lblParamRed23";
            this.lblParamRed23.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed23.TabIndex = 15;
            this.lblParamRed23.Text = "*";
            this.lblParamRed23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed23.Visible = false;
            // 
            // lblParamRed24
            // 
            this.lblParamRed24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed24.AutoSize = true;
            this.lblParamRed24.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed24.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed24.Location = new System.Drawing.Point(251, 159);
            this.lblParamRed24.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed24.Name = "lblParamRed24";
            this.lblParamRed24.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed24.TabIndex = 15;
            this.lblParamRed24.Text = "*";
            this.lblParamRed24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed24.Visible = false;
            // 
            // lblParamRed25
            // 
            this.lblParamRed25.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed25.AutoSize = true;
            this.lblParamRed25.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed25.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed25.Location = new System.Drawing.Point(251, 202);
            this.lblParamRed25.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed25.Name = "lblParamRed25";
            this.lblParamRed25.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed25.TabIndex = 15;
            this.lblParamRed25.Text = "*";
            this.lblParamRed25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed25.Visible = false;
            // 
            // tableLayoutPanel30
            // 
            this.tableLayoutPanel30.ColumnCount = 9;
            this.tbpnlParamsAll.SetColumnSpan(this.tableLayoutPanel30, 7);
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel30.Controls.Add(this.btnParamsImport, 5, 0);
            this.tableLayoutPanel30.Controls.Add(this.btnParamsExport, 6, 0);
            this.tableLayoutPanel30.Controls.Add(this.btnParamsWrite, 3, 0);
            this.tableLayoutPanel30.Controls.Add(this.btnParamsReset, 4, 0);
            this.tableLayoutPanel30.Controls.Add(this.btnParamsSetDefault, 7, 0);
            this.tableLayoutPanel30.Controls.Add(this.btnParamsRead, 1, 0);
            this.tableLayoutPanel30.Controls.Add(this.btnParamClear, 2, 0);
            this.tableLayoutPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel30.Location = new System.Drawing.Point(3, 551);
            this.tableLayoutPanel30.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tableLayoutPanel30.Name = "tableLayoutPanel30";
            this.tableLayoutPanel30.RowCount = 1;
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel30.Size = new System.Drawing.Size(1099, 42);
            this.tableLayoutPanel30.TabIndex = 53;
            // 
            // btnParamsImport
            // 
            this.btnParamsImport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnParamsImport.AutoSize = true;
            this.btnParamsImport.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnParamsImport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParamsImport.FlatAppearance.BorderSize = 0;
            this.btnParamsImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnParamsImport.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnParamsImport.ForeColor = System.Drawing.Color.White;
            this.btnParamsImport.Location = new System.Drawing.Point(631, 6);
            this.btnParamsImport.Name = "btnParamsImport";
            this.btnParamsImport.Size = new System.Drawing.Size(79, 30);
            this.btnParamsImport.TabIndex = 56;
            this.btnParamsImport.Text = "导入参数";
            this.btnParamsImport.UseVisualStyleBackColor = false;
            this.btnParamsImport.Click += new System.EventHandler(this.btnParamsImport_Click);
            // 
            // btnParamsExport
            // 
            this.btnParamsExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnParamsExport.AutoSize = true;
            this.btnParamsExport.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnParamsExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParamsExport.FlatAppearance.BorderSize = 0;
            this.btnParamsExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnParamsExport.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnParamsExport.ForeColor = System.Drawing.Color.White;
            this.btnParamsExport.Location = new System.Drawing.Point(753, 6);
            this.btnParamsExport.Name = "btnParamsExport";
            this.btnParamsExport.Size = new System.Drawing.Size(79, 30);
            this.btnParamsExport.TabIndex = 57;
            this.btnParamsExport.Text = "导出参数";
            this.btnParamsExport.UseVisualStyleBackColor = false;
            this.btnParamsExport.Click += new System.EventHandler(this.btnParamsExport_Click);
            // 
            // btnParamsWrite
            // 
            this.btnParamsWrite.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnParamsWrite.AutoSize = true;
            this.btnParamsWrite.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnParamsWrite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParamsWrite.FlatAppearance.BorderSize = 0;
            this.btnParamsWrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnParamsWrite.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnParamsWrite.ForeColor = System.Drawing.Color.Yellow;
            this.btnParamsWrite.Location = new System.Drawing.Point(387, 6);
            this.btnParamsWrite.Name = "btnParamsWrite";
            this.btnParamsWrite.Size = new System.Drawing.Size(79, 30);
            this.btnParamsWrite.TabIndex = 54;
            this.btnParamsWrite.Text = "写入参数";
            this.btnParamsWrite.UseVisualStyleBackColor = false;
            this.btnParamsWrite.Click += new System.EventHandler(this.btnParamsWrite_Click);
            // 
            // btnParamsReset
            // 
            this.btnParamsReset.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnParamsReset.AutoSize = true;
            this.btnParamsReset.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnParamsReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParamsReset.FlatAppearance.BorderSize = 0;
            this.btnParamsReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnParamsReset.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnParamsReset.ForeColor = System.Drawing.Color.Yellow;
            this.btnParamsReset.Location = new System.Drawing.Point(502, 6);
            this.btnParamsReset.Name = "btnParamsReset";
            this.btnParamsReset.Size = new System.Drawing.Size(94, 30);
            this.btnParamsReset.TabIndex = 55;
            this.btnParamsReset.Text = "恢复默认值";
            this.btnParamsReset.UseVisualStyleBackColor = false;
            this.btnParamsReset.Click += new System.EventHandler(this.btnParamsReset_Click);
            // 
            // btnParamsSetDefault
            // 
            this.btnParamsSetDefault.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnParamsSetDefault.AutoSize = true;
            this.btnParamsSetDefault.BackColor = System.Drawing.Color.DodgerBlue;
            this.tableLayoutPanel30.SetColumnSpan(this.btnParamsSetDefault, 2);
            this.btnParamsSetDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParamsSetDefault.FlatAppearance.BorderSize = 0;
            this.btnParamsSetDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnParamsSetDefault.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnParamsSetDefault.ForeColor = System.Drawing.Color.Yellow;
            this.btnParamsSetDefault.Location = new System.Drawing.Point(857, 6);
            this.btnParamsSetDefault.Name = "btnParamsSetDefault";
            this.btnParamsSetDefault.Size = new System.Drawing.Size(109, 30);
            this.btnParamsSetDefault.TabIndex = 58;
            this.btnParamsSetDefault.Text = "设置默认参数";
            this.btnParamsSetDefault.UseVisualStyleBackColor = false;
            this.btnParamsSetDefault.Click += new System.EventHandler(this.btnParamsSetDefault_Click);
            // 
            // btnParamsRead
            // 
            this.btnParamsRead.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnParamsRead.AutoSize = true;
            this.btnParamsRead.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnParamsRead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParamsRead.FlatAppearance.BorderSize = 0;
            this.btnParamsRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnParamsRead.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.btnParamsRead.ForeColor = System.Drawing.Color.White;
            this.btnParamsRead.Location = new System.Drawing.Point(143, 6);
            this.btnParamsRead.Name = "btnParamsRead";
            this.btnParamsRead.Size = new System.Drawing.Size(79, 30);
            this.btnParamsRead.TabIndex = 53;
            this.btnParamsRead.Text = "读取参数";
            this.btnParamsRead.UseVisualStyleBackColor = false;
            this.btnParamsRead.Click += new System.EventHandler(this.btnParamsRead_Click);
            // 
            // btnParamClear
            // 
            this.btnParamClear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnParamClear.AutoSize = true;
            this.btnParamClear.BackColor = System.Drawing.Color.Chocolate;
            this.btnParamClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParamClear.FlatAppearance.BorderSize = 0;
            this.btnParamClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnParamClear.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.btnParamClear.ForeColor = System.Drawing.Color.White;
            this.btnParamClear.Location = new System.Drawing.Point(272, 6);
            this.btnParamClear.Name = "btnParamClear";
            this.btnParamClear.Size = new System.Drawing.Size(66, 30);
            this.btnParamClear.TabIndex = 59;
            this.btnParamClear.Text = "清屏";
            this.btnParamClear.UseVisualStyleBackColor = false;
            this.btnParamClear.Click += new System.EventHandler(this.btnParamClear_Click);
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel21.ColumnCount = 6;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        }
    }
}

/*
 * Builds parameter tables: label, combo box and hidden red asterisk per row, with shared handlers.
 */
using System;

namespace telreZo
{
    public partial class FrmMain : System.Windows.Forms.Form
    {
        void InitializeComponentPart3()
        {
            this.tableLayoutPanel21.Controls.Add(this.parameterText_12, 3, 3);
            this.tableLayoutPanel21.Controls.Add(this.parameterText_11, 3, 2);
            this.tableLayoutPanel21.Controls.Add(this.label192, 2, 3);
            this.tableLayoutPanel21.Controls.Add(this.checkBox3, 1, 0);
            this.tableLayoutPanel21.Controls.Add(this.parameterText_10, 3, 1);
            this.tableLayoutPanel21.Controls.Add(this.label193, 2, 0);
            this.tableLayoutPanel21.Controls.Add(this.label195, 2, 2);
            this.tableLayoutPanel21.Controls.Add(this.parameterText_9, 3, 0);
            this.tableLayoutPanel21.Controls.Add(this.label194, 2, 1);
            this.tableLayoutPanel21.Controls.Add(this.lblParamRed9, 4, 0);
            this.tableLayoutPanel21.Controls.Add(this.lblParamRed10, 4, 1);
            this.tableLayoutPanel21.Controls.Add(this.lblParamRed11, 4, 2);
            this.tableLayoutPanel21.Controls.Add(this.lblParamRed12, 4, 3);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(555, 3);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 4;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(269, 172);
            this.tableLayoutPanel21.TabIndex = 13;
            // 
            // parameterText_12
            // 
            this.parameterText_12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_12.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_12.FormattingEnabled = true;
            this.parameterText_12.Location = new System.Drawing.Point(189, 140);
            this.parameterText_12.Name = "parameterText_12";
            this.parameterText_12.Size = new System.Drawing.Size(58, 21);
            this.parameterText_12.TabIndex = 11;
            this.parameterText_12.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_12.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // parameterText_11
            // 
            this.parameterText_11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_11.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_11.FormattingEnabled = true;
            this.parameterText_11.Location = new System.Drawing.Point(189, 97);
            this.parameterText_11.Name = "parameterText_11";
            this.parameterText_11.Size = new System.Drawing.Size(58, 21);
            this.parameterText_11.TabIndex = 10;
            this.parameterText_11.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_11.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label192
            // 
            this.label192.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label192.AutoSize = true;
            this.label192.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label192.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label192.Location = new System.Drawing.Point(20, 144);
            this.label192.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(101, 12);
            this.label192.TabIndex = 13;
            this.label192.Text = "单体过放延时(mS)";
            this.label192.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // checkBox3
            // 
            this.checkBox3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBox3.AutoSize = true;
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox3.Location = new System.Drawing.Point(3, 14);
            this.checkBox3.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 9;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // parameterText_10
            // 
            this.parameterText_10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_10.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_10.FormattingEnabled = true;
            this.parameterText_10.Location = new System.Drawing.Point(189, 54);
            this.parameterText_10.Name = "parameterText_10";
            this.parameterText_10.Size = new System.Drawing.Size(58, 21);
            this.parameterText_10.TabIndex = 9;
            this.parameterText_10.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_10.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label193
            // 
            this.label193.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label193.AutoSize = true;
            this.label193.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label193.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label193.Location = new System.Drawing.Point(20, 15);
            this.label193.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(95, 12);
            this.label193.TabIndex = 0;
            this.label193.Text = "单体过放告警(V)";
            this.label193.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label195
            // 
            this.label195.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label195.AutoSize = true;
            this.label195.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label195.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label195.Location = new System.Drawing.Point(20, 101);
            this.label195.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(95, 12);
            this.label195.TabIndex = 2;
            this.label195.Text = "单体过放解除(V)";
            this.label195.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_9
            // 
            this.parameterText_9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_9.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_9.FormattingEnabled = true;
            this.parameterText_9.Location = new System.Drawing.Point(189, 11);
            this.parameterText_9.Name = "parameterText_9";
            this.parameterText_9.Size = new System.Drawing.Size(58, 21);
            this.parameterText_9.TabIndex = 8;
            this.parameterText_9.Tag = "";
            this.parameterText_9.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_9.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label194
            // 
            this.label194.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label194.AutoSize = true;
            this.label194.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label194.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label194.Location = new System.Drawing.Point(20, 58);
            this.label194.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(95, 12);
            this.label194.TabIndex = 1;
            this.label194.Text = "单体过放保护(V)";
            this.label194.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // lblParamRed9
            // 
            this.lblParamRed9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed9.AutoSize = true;
            this.lblParamRed9.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed9.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed9.Location = new System.Drawing.Point(251, 14);
            this.lblParamRed9.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed9.Name = "lblParamRed9";
            this.lblParamRed9.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed9.TabIndex = 15;
            this.lblParamRed9.Text = "*";
            this.lblParamRed9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed9.Visible = false;
            // 
            // lblParamRed10
            // 
            this.lblParamRed10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed10.AutoSize = true;
            this.lblParamRed10.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed10.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed10.Location = new System.Drawing.Point(251, 57);
            this.lblParamRed10.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed10.Name = "lblParamRed10";
            this.lblParamRed10.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed10.TabIndex = 15;
            this.lblParamRed10.Text = "*";
            this.lblParamRed10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed10.Visible = false;
            // 
            // lblParamRed11
            // 
            this.lblParamRed11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed11.AutoSize = true;
            this.lblParamRed11.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed11.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed11.Location = new System.Drawing.Point(251, 100);
            this.lblParamRed11.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed11.Name = "lblParamRed11";
            this.lblParamRed11.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed11.TabIndex = 15;
            this.lblParamRed11.Text = "*";
            this.lblParamRed11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed11.Visible = false;
            // 
            // lblParamRed12
            // 
            this.lblParamRed12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed12.AutoSize = true;
            this.lblParamRed12.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed12.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed12.Location = new System.Drawing.Point(251, 143);
            this.lblParamRed12.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed12.Name = "lblParamRed12";
            this.lblParamRed12.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed12.TabIndex = 15;
            this.lblParamRed12.Text = "*";
            this.lblParamRed12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed12.Visible = false;
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel24.ColumnCount = 6;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel24.Controls.Add(this.parameterText_46, 3, 2);
            this.tableLayoutPanel24.Controls.Add(this.checkBox9, 1, 0);
            this.tableLayoutPanel24.Controls.Add(this.label208, 2, 2);
            this.tableLayoutPanel24.Controls.Add(this.parameterText_45, 3, 1);
            this.tableLayoutPanel24.Controls.Add(this.label206, 2, 0);
            this.tableLayoutPanel24.Controls.Add(this.label207, 2, 1);
            this.tableLayoutPanel24.Controls.Add(this.parameterText_44, 3, 0);
            this.tableLayoutPanel24.Controls.Add(this.lblParamRed46, 4, 2);
            this.tableLayoutPanel24.Controls.Add(this.lblParamRed45, 4, 1);
            this.tableLayoutPanel24.Controls.Add(this.lblParamRed44, 4, 0);
            this.tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel24.Location = new System.Drawing.Point(831, 186);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 4;
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel24.Size = new System.Drawing.Size(271, 119);
            this.tableLayoutPanel24.TabIndex = 16;
            this.tableLayoutPanel24.Visible = false;
            // 
            // parameterText_46
            // 
            this.parameterText_46.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_46.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_46.FormattingEnabled = true;
            this.parameterText_46.Location = new System.Drawing.Point(191, 87);
            this.parameterText_46.Name = "parameterText_46";
            this.parameterText_46.Size = new System.Drawing.Size(58, 21);
            this.parameterText_46.TabIndex = 46;
            this.parameterText_46.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_46.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBox9.AutoSize = true;
            this.checkBox9.Checked = true;
            this.checkBox9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox9.Location = new System.Drawing.Point(3, 12);
            this.checkBox9.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(15, 14);
            this.checkBox9.TabIndex = 18;
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // label208
            // 
            this.label208.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label208.AutoSize = true;
            this.label208.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label208.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label208.Location = new System.Drawing.Point(20, 91);
            this.label208.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(119, 12);
            this.label208.TabIndex = 2;
            this.label208.Text = "MOS高温保护恢复(℃)";
            this.label208.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_45
            // 
            this.parameterText_45.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_45.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_45.FormattingEnabled = true;
            this.parameterText_45.Location = new System.Drawing.Point(191, 48);
            this.parameterText_45.Name = "parameterText_45";
            this.parameterText_45.Size = new System.Drawing.Size(58, 21);
            this.parameterText_45.TabIndex = 45;
            this.parameterText_45.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_45.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label206
            // 
            this.label206.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label206.AutoSize = true;
            this.label206.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label206.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label206.Location = new System.Drawing.Point(20, 13);
            this.label206.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(95, 12);
            this.label206.TabIndex = 0;
            this.label206.Text = "MOS高温告警(℃)";
            this.label206.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label207
            // 
            this.label207.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label207.AutoSize = true;
            this.label207.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label207.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label207.Location = new System.Drawing.Point(20, 52);
            this.label207.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(95, 12);
            this.label207.TabIndex = 1;
            this.label207.Text = "MOS高温保护(℃)";
            this.label207.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_44
            // 
            this.parameterText_44.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_44.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_44.FormattingEnabled = true;
            this.parameterText_44.Location = new System.Drawing.Point(191, 9);
            this.parameterText_44.Name = "parameterText_44";
            this.parameterText_44.Size = new System.Drawing.Size(58, 21);
            this.parameterText_44.TabIndex = 44;
            this.parameterText_44.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_44.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // lblParamRed46
            // 
            this.lblParamRed46.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed46.AutoSize = true;
            this.lblParamRed46.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed46.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed46.Location = new System.Drawing.Point(253, 90);
            this.lblParamRed46.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed46.Name = "lblParamRed46";
            this.lblParamRed46.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed46.TabIndex = 15;
            this.lblParamRed46.Text = "*";
            this.lblParamRed46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed46.Visible = false;
            // 
            // lblParamRed45
            // 
            this.lblParamRed45.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed45.AutoSize = true;
            this.lblParamRed45.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed45.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed45.Location = new System.Drawing.Point(253, 51);
            this.lblParamRed45.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed45.Name = "lblParamRed45";
            this.lblParamRed45.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed45.TabIndex = 15;
            this.lblParamRed45.Text = "*";
            this.lblParamRed45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed45.Visible = false;
            // 
            // lblParamRed44
            // 
            this.lblParamRed44.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed44.AutoSize = true;
            this.lblParamRed44.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed44.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed44.Location = new System.Drawing.Point(253, 12);
            this.lblParamRed44.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed44.Name = "lblParamRed44";
            this.lblParamRed44.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed44.TabIndex = 15;
            this.lblParamRed44.Text = "*";
            this.lblParamRed44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed44.Visible = false;
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel26.ColumnCount = 6;
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel26.Controls.Add(this.parameterText_52, 3, 6);
            this.tableLayoutPanel26.Controls.Add(this.checkBox10, 1, 0);
            this.tableLayoutPanel26.Controls.Add(this.label141, 2, 6);
            this.tableLayoutPanel26.Controls.Add(this.label137, 2, 0);
            this.tableLayoutPanel26.Controls.Add(this.parameterText_51, 3, 5);
            this.tableLayoutPanel26.Controls.Add(this.parameterText_49, 3, 2);
            this.tableLayoutPanel26.Controls.Add(this.label136, 2, 5);
            this.tableLayoutPanel26.Controls.Add(this.parameterText_50, 3, 4);
            this.tableLayoutPanel26.Controls.Add(this.parameterText_47, 3, 0);
            this.tableLayoutPanel26.Controls.Add(this.label135, 2, 4);
            this.tableLayoutPanel26.Controls.Add(this.label139, 2, 2);
            this.tableLayoutPanel26.Controls.Add(this.label138, 2, 1);
            this.tableLayoutPanel26.Controls.Add(this.parameterText_48, 3, 1);
            this.tableLayoutPanel26.Controls.Add(this.lblParamRed52, 4, 6);
            this.tableLayoutPanel26.Controls.Add(this.lblParamRed51, 4, 5);
            this.tableLayoutPanel26.Controls.Add(this.lblParamRed50, 4, 4);
            this.tableLayoutPanel26.Controls.Add(this.lblParamRed49, 4, 2);
            this.tableLayoutPanel26.Controls.Add(this.lblParamRed48, 4, 1);
            this.tableLayoutPanel26.Controls.Add(this.lblParamRed47, 4, 0);
            this.tableLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel26.Location = new System.Drawing.Point(831, 316);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 7;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(271, 229);
            this.tableLayoutPanel26.TabIndex = 18;
            this.tableLayoutPanel26.Visible = false;
            // 
            // parameterText_52
            // 
            this.parameterText_52.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_52.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_52.FormattingEnabled = true;
            this.parameterText_52.Location = new System.Drawing.Point(191, 199);
            this.parameterText_52.Name = "parameterText_52";
            this.parameterText_52.Size = new System.Drawing.Size(58, 21);
            this.parameterText_52.TabIndex = 52;
            this.parameterText_52.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_52.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBox10.AutoSize = true;
            this.checkBox10.Checked = true;
            this.checkBox10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox10.Location = new System.Drawing.Point(3, 11);
            this.checkBox10.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(15, 14);
            this.checkBox10.TabIndex = 18;
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // label141
            // 
            this.label141.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label141.AutoSize = true;
            this.label141.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label141.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label141.Location = new System.Drawing.Point(20, 203);
            this.label141.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(101, 12);
            this.label141.TabIndex = 25;
            this.label141.Text = "环境高温解除(℃)";
            this.label141.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label137
            // 
            this.label137.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label137.AutoSize = true;
            this.label137.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label137.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label137.Location = new System.Drawing.Point(20, 12);
            this.label137.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(101, 12);
            this.label137.TabIndex = 19;
            this.label137.Text = "环境低温告警(℃)";
            this.label137.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_51
            // 
            this.parameterText_51.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_51.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_51.FormattingEnabled = true;
            this.parameterText_51.Location = new System.Drawing.Point(191, 161);
            this.parameterText_51.Name = "parameterText_51";
            this.parameterText_51.Size = new System.Drawing.Size(58, 21);
            this.parameterText_51.TabIndex = 51;
            this.parameterText_51.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_51.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // parameterText_49
            // 
            this.parameterText_49.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_49.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_49.FormattingEnabled = true;
            this.parameterText_49.Location = new System.Drawing.Point(191, 79);
            this.parameterText_49.Name = "parameterText_49";
            this.parameterText_49.Size = new System.Drawing.Size(58, 21);
            this.parameterText_49.TabIndex = 49;
            this.parameterText_49.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_49.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label136
            // 
            this.label136.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label136.AutoSize = true;
            this.label136.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label136.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label136.Location = new System.Drawing.Point(20, 166);
            this.label136.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(101, 12);
            this.label136.TabIndex = 14;
            this.label136.Text = "环境高温保护(℃)";
            this.label136.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_50
            // 
            this.parameterText_50.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_50.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_50.FormattingEnabled = true;
            this.parameterText_50.Location = new System.Drawing.Point(191, 125);
            this.parameterText_50.Name = "parameterText_50";
            this.parameterText_50.Size = new System.Drawing.Size(58, 21);
            this.parameterText_50.TabIndex = 50;
            this.parameterText_50.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_50.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // parameterText_47
            // 
            this.parameterText_47.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_47.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_47.FormattingEnabled = true;
            this.parameterText_47.Location = new System.Drawing.Point(191, 7);
            this.parameterText_47.Name = "parameterText_47";
            this.parameterText_47.Size = new System.Drawing.Size(58, 21);
            this.parameterText_47.TabIndex = 47;
            this.parameterText_47.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_47.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label135
            // 
            this.label135.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label135.AutoSize = true;
            this.label135.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label135.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label135.Location = new System.Drawing.Point(20, 130);
            this.label135.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(101, 12);
            this.label135.TabIndex = 13;
            this.label135.Text = "环境高温告警(℃)";
            this.label135.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label139
            // 
            this.label139.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label139.AutoSize = true;
            this.label139.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label139.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label139.Location = new System.Drawing.Point(20, 84);
            this.label139.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(101, 12);
            this.label139.TabIndex = 23;
            this.label139.Text = "环境低温解除(℃)";
            this.label139.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label138
            // 
            this.label138.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label138.AutoSize = true;
            this.label138.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label138.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label138.Location = new System.Drawing.Point(20, 48);
            this.label138.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(101, 12);
            this.label138.TabIndex = 20;
            this.label138.Text = "环境低温保护(℃)";
            this.label138.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_48
            // 
            this.parameterText_48.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_48.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_48.FormattingEnabled = true;
            this.parameterText_48.Location = new System.Drawing.Point(191, 43);
            this.parameterText_48.Name = "parameterText_48";
            this.parameterText_48.Size = new System.Drawing.Size(58, 21);
            this.parameterText_48.TabIndex = 48;
            this.parameterText_48.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_48.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // lblParamRed52
            // 
            this.lblParamRed52.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed52.AutoSize = true;
            this.lblParamRed52.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed52.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed52.Location = new System.Drawing.Point(253, 202);
            this.lblParamRed52.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed52.Name = "lblParamRed52";
            this.lblParamRed52.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed52.TabIndex = 15;
            this.lblParamRed52.Text = "*";
            this.lblParamRed52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed52.Visible = false;
            // 
            // lblParamRed51
            // 
            this.lblParamRed51.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed51.AutoSize = true;
            this.lblParamRed51.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed51.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed51.Location = new System.Drawing.Point(253, 164);
            this.lblParamRed51.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed51.Name = "lblParamRed51";
            this.lblParamRed51.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed51.TabIndex = 15;
            this.lblParamRed51.Text = "*";
            this.lblParamRed51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed51.Visible = false;
            // 
            // lblParamRed50
            // 
            this.lblParamRed50.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed50.AutoSize = true;
            this.lblParamRed50.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed50.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed50.Location = new System.Drawing.Point(253, 128);
            this.lblParamRed50.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed50.Name = "lblParamRed50";
            this.lblParamRed50.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed50.TabIndex = 15;
            this.lblParamRed50.Text = "*";
            this.lblParamRed50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed50.Visible = false;
            // 
            // lblParamRed49
            // 
            this.lblParamRed49.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed49.AutoSize = true;
            this.lblParamRed49.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed49.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed49.Location = new System.Drawing.Point(253, 82);
            this.lblParamRed49.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed49.Name = "lblParamRed49";
            this.lblParamRed49.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed49.TabIndex = 15;
            this.lblParamRed49.Text = "*";
            this.lblParamRed49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed49.Visible = false;
            // 
            // lblParamRed48
            // 
            this.lblParamRed48.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed48.AutoSize = true;
            this.lblParamRed48.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed48.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed48.Location = new System.Drawing.Point(253, 46);
            this.lblParamRed48.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed48.Name = "lblParamRed48";
            this.lblParamRed48.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed48.TabIndex = 15;
            this.lblParamRed48.Text = "*";
            this.lblParamRed48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed48.Visible = false;
            // 
            // lblParamRed47
            // 
            this.lblParamRed47.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed47.AutoSize = true;
            this.lblParamRed47.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed47.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed47.Location = new System.Drawing.Point(253, 10);
            this.lblParamRed47.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed47.Name = "lblParamRed47";
            this.lblParamRed47.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed47.TabIndex = 15;
            this.lblParamRed47.Text = "*";
            this.lblParamRed47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed47.Visible = false;
            // 
            // tableLayoutPanel27
            // 
            this.tableLayoutPanel27.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel27.ColumnCount = 6;
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel27.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel27.Controls.Add(this.parameterText_29, 3, 12);
            this.tableLayoutPanel27.Controls.Add(this.parameterText_37, 3, 6);
            this.tableLayoutPanel27.Controls.Add(this.label100, 2, 12);
            this.tableLayoutPanel27.Controls.Add(this.checkBox5, 1, 0);
            this.tableLayoutPanel27.Controls.Add(this.parameterText_28, 3, 11);
            this.tableLayoutPanel27.Controls.Add(this.parameterText_36, 3, 5);
            this.tableLayoutPanel27.Controls.Add(this.label101, 2, 11);
            this.tableLayoutPanel27.Controls.Add(this.label108, 2, 0);
            this.tableLayoutPanel27.Controls.Add(this.parameterText_27, 3, 9);
            this.tableLayoutPanel27.Controls.Add(this.parameterText_32, 3, 0);
            this.tableLayoutPanel27.Controls.Add(this.label98, 2, 9);
            this.tableLayoutPanel27.Controls.Add(this.parameterText_35, 3, 4);
            this.tableLayoutPanel27.Controls.Add(this.lblParamRed32, 4, 0);
            this.tableLayoutPanel27.Controls.Add(this.parameterText_26, 3, 8);
            this.tableLayoutPanel27.Controls.Add(this.label116, 2, 6);
            this.tableLayoutPanel27.Controls.Add(this.label99, 2, 8);
            this.tableLayoutPanel27.Controls.Add(this.label112, 2, 1);
            this.tableLayoutPanel27.Controls.Add(this.parameterText_33, 3, 1);
            this.tableLayoutPanel27.Controls.Add(this.label115, 2, 5);
            this.tableLayoutPanel27.Controls.Add(this.label114, 2, 4);
            this.tableLayoutPanel27.Controls.Add(this.label113, 2, 2);
            this.tableLayoutPanel27.Controls.Add(this.parameterText_34, 3, 2);
            this.tableLayoutPanel27.Controls.Add(this.lblParamRed33, 4, 1);
            this.tableLayoutPanel27.Controls.Add(this.lblParamRed34, 4, 2);
            this.tableLayoutPanel27.Controls.Add(this.lblParamRed35, 4, 4);
            this.tableLayoutPanel27.Controls.Add(this.lblParamRed36, 4, 5);
            this.tableLayoutPanel27.Controls.Add(this.lblParamRed37, 4, 6);
            this.tableLayoutPanel27.Controls.Add(this.lblParamRed26, 4, 8);
            this.tableLayoutPanel27.Controls.Add(this.lblParamRed27, 4, 9);
            this.tableLayoutPanel27.Controls.Add(this.lblParamRed28, 4, 11);
            this.tableLayoutPanel27.Controls.Add(this.lblParamRed29, 4, 12);
            this.tableLayoutPanel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel27.Location = new System.Drawing.Point(279, 186);
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            this.tableLayoutPanel27.RowCount = 13;
            this.tbpnlParamsAll.SetRowSpan(this.tableLayoutPanel27, 3);
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel27.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel27.Size = new System.Drawing.Size(269, 359);
            this.tableLayoutPanel27.TabIndex = 19;
            // 
            // parameterText_29
            // 
            this.parameterText_29.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_29.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_29.FormattingEnabled = true;
            this.parameterText_29.Location = new System.Drawing.Point(189, 328);
            this.parameterText_29.Name = "parameterText_29";
            this.parameterText_29.Size = new System.Drawing.Size(58, 21);
            this.parameterText_29.TabIndex = 34;
            this.parameterText_29.Tag = "";
            this.parameterText_29.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_29.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // parameterText_37
            // 
            this.parameterText_37.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_37.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_37.FormattingEnabled = true;
            this.parameterText_37.Location = new System.Drawing.Point(189, 175);
            this.parameterText_37.Name = "parameterText_37";
            this.parameterText_37.Size = new System.Drawing.Size(58, 21);
            this.parameterText_37.TabIndex = 30;
            this.parameterText_37.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_37.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label100
            // 
            this.label100.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label100.AutoSize = true;
            this.label100.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label100.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label100.Location = new System.Drawing.Point(20, 332);
            this.label100.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(107, 12);
            this.label100.TabIndex = 27;
            this.label100.Tag = "";
            this.label100.Text = "单体休眠延时(min)";
            this.label100.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // checkBox5
            // 
            this.checkBox5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBox5.AutoSize = true;
            this.checkBox5.Checked = true;
            this.checkBox5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox5.Location = new System.Drawing.Point(3, 9);
            this.checkBox5.Margin = new System.Windows.Forms.Padding(1);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(15, 14);
            this.checkBox5.TabIndex = 9;
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // parameterText_28
            // 
            this.parameterText_28.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_28.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_28.FormattingEnabled = true;
            this.parameterText_28.Location = new System.Drawing.Point(189, 291);
            this.parameterText_28.Name = "parameterText_28";
            this.parameterText_28.Size = new System.Drawing.Size(58, 21);
            this.parameterText_28.TabIndex = 33;
            this.parameterText_28.Tag = "";
            this.parameterText_28.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_28.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // parameterText_36
            // 
            this.parameterText_36.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_36.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_36.FormattingEnabled = true;
            this.parameterText_36.Location = new System.Drawing.Point(189, 143);
            this.parameterText_36.Name = "parameterText_36";
            this.parameterText_36.Size = new System.Drawing.Size(58, 21);
            this.parameterText_36.TabIndex = 29;
            this.parameterText_36.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_36.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label101
            // 
            this.label101.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label101.AutoSize = true;
            this.label101.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label101.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label101.Location = new System.Drawing.Point(20, 296);
            this.label101.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(95, 12);
            this.label101.TabIndex = 25;
            this.label101.Tag = "";
            this.label101.Text = "单体休眠电压(V)";
            this.label101.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label108
            // 
            this.label108.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label108.AutoSize = true;
            this.label108.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label108.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label108.Location = new System.Drawing.Point(20, 10);
            this.label108.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(101, 12);
            this.label108.TabIndex = 0;
            this.label108.Text = "充电高温告警(℃)";
            this.label108.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_27
            // 
            this.parameterText_27.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_27.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_27.FormattingEnabled = true;
            this.parameterText_27.Location = new System.Drawing.Point(189, 249);
            this.parameterText_27.Name = "parameterText_27";
            this.parameterText_27.Size = new System.Drawing.Size(58, 21);
            this.parameterText_27.TabIndex = 32;
            this.parameterText_27.Tag = "";
            this.parameterText_27.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_27.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // parameterText_32
            // 
            this.parameterText_32.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_32.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_32.FormattingEnabled = true;
            this.parameterText_32.Location = new System.Drawing.Point(189, 5);
            this.parameterText_32.Name = "parameterText_32";
            this.parameterText_32.Size = new System.Drawing.Size(58, 21);
            this.parameterText_32.TabIndex = 25;
            this.parameterText_32.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_32.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label98
            // 
            this.label98.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label98.AutoSize = true;
            this.label98.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label98.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label98.Location = new System.Drawing.Point(20, 254);
            this.label98.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(101, 12);
            this.label98.TabIndex = 23;
            this.label98.Tag = "";
            this.label98.Text = "均衡开启压差(mV)";
            this.label98.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_35
            // 
            this.parameterText_35.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_35.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_35.FormattingEnabled = true;
            this.parameterText_35.Location = new System.Drawing.Point(189, 111);
            this.parameterText_35.Name = "parameterText_35";
            this.parameterText_35.Size = new System.Drawing.Size(58, 21);
            this.parameterText_35.TabIndex = 28;
            this.parameterText_35.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_35.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // lblParamRed32
            // 
            this.lblParamRed32.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed32.AutoSize = true;
            this.lblParamRed32.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed32.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed32.Location = new System.Drawing.Point(251, 8);
            this.lblParamRed32.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed32.Name = "lblParamRed32";
            this.lblParamRed32.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed32.TabIndex = 15;
            this.lblParamRed32.Text = "*";
            this.lblParamRed32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed32.Visible = false;
            // 
            // parameterText_26
            // 
            this.parameterText_26.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_26.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_26.FormattingEnabled = true;
            this.parameterText_26.Location = new System.Drawing.Point(189, 217);
            this.parameterText_26.Name = "parameterText_26";
            this.parameterText_26.Size = new System.Drawing.Size(58, 21);
            this.parameterText_26.TabIndex = 31;
            this.parameterText_26.Tag = "";
            this.parameterText_26.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_26.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label116
            // 
            this.label116.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label116.AutoSize = true;
            this.label116.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label116.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label116.Location = new System.Drawing.Point(20, 180);
            this.label116.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(101, 12);
            this.label116.TabIndex = 15;
            this.label116.Text = "放电高温解除(℃)";
            this.label116.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label99
            // 
            this.label99.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label99.AutoSize = true;
            this.label99.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label99.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label99.Location = new System.Drawing.Point(20, 222);
            this.label99.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(95, 12);
            this.label99.TabIndex = 21;
            this.label99.Tag = "";
            this.label99.Text = "均衡开启电压(V)";
            this.label99.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label112
            // 
            this.label112.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label112.AutoSize = true;
            this.label112.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label112.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label112.Location = new System.Drawing.Point(20, 42);
            this.label112.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(101, 12);
            this.label112.TabIndex = 1;
            this.label112.Text = "充电高温保护(℃)";
            this.label112.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_33
            // 
            this.parameterText_33.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_33.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_33.FormattingEnabled = true;
            this.parameterText_33.Location = new System.Drawing.Point(189, 37);
            this.parameterText_33.Name = "parameterText_33";
            this.parameterText_33.Size = new System.Drawing.Size(58, 21);
            this.parameterText_33.TabIndex = 26;
            this.parameterText_33.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_33.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // label115
            // 
            this.label115.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label115.AutoSize = true;
            this.label115.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label115.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label115.Location = new System.Drawing.Point(20, 148);
            this.label115.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(101, 12);
            this.label115.TabIndex = 14;
            this.label115.Text = "放电高温保护(℃)";
            this.label115.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label114
            // 
            this.label114.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label114.AutoSize = true;
            this.label114.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label114.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label114.Location = new System.Drawing.Point(20, 116);
            this.label114.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(101, 12);
            this.label114.TabIndex = 13;
            this.label114.Text = "放电高温告警(℃)";
            this.label114.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // label113
            // 
            this.label113.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label113.AutoSize = true;
            this.label113.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label113.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label113.Location = new System.Drawing.Point(20, 74);
            this.label113.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(101, 12);
            this.label113.TabIndex = 2;
            this.label113.Text = "充电高温解除(℃)";
            this.label113.DoubleClick += new System.EventHandler(this.Params_DoubleClick);
            // 
            // parameterText_34
            // 
            this.parameterText_34.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.parameterText_34.Font = new System.Drawing.Font("宋体", 10F);
            this.parameterText_34.FormattingEnabled = true;
            this.parameterText_34.Location = new System.Drawing.Point(189, 69);
            this.parameterText_34.Name = "parameterText_34";
            this.parameterText_34.Size = new System.Drawing.Size(58, 21);
            this.parameterText_34.TabIndex = 27;
            this.parameterText_34.SelectionChangeCommitted += new System.EventHandler(this.parameterCmbx_SelectionChangeCommitted);
            this.parameterText_34.TextChanged += new System.EventHandler(this.parameterCmbx_TextChanged);
            // 
            // lblParamRed33
            // 
            this.lblParamRed33.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed33.AutoSize = true;
            this.lblParamRed33.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed33.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed33.Location = new System.Drawing.Point(251, 40);
            this.lblParamRed33.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed33.Name = "lblParamRed33";
            this.lblParamRed33.Size = new System.Drawing.Size(16, 15);
            this.lblParamRed33.TabIndex = 15;
            this.lblParamRed33.Text = "*";
            this.lblParamRed33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParamRed33.Visible = false;
            // 
            // lblParamRed34
            // 
            this.lblParamRed34.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParamRed34.AutoSize = true;
            this.lblParamRed34.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblParamRed34.ForeColor = System.Drawing.Color.Red;
            this.lblParamRed34.Location = new System.Drawing.Point(251, 72);
            this.lblParamRed34.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblParamRed34.Name = "lblParamRed34";
        }
    }
}

namespace telreZo
{
    public partial class FrmMain
    {
        private void InitializeComponentPart6()
        {
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(28, 14);
            this.label58.TabIndex = 18;
            this.label58.Text = "mAH";
            
            // txtFull
            this.txtFull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFull.BackColor = System.Drawing.Color.White;
            this.txtFull.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFull.Location = new System.Drawing.Point(115, 137);
            this.txtFull.Margin = new System.Windows.Forms.Padding(1);
            this.txtFull.Multiline = true;
            this.txtFull.Name = "txtFull";
            this.txtFull.ReadOnly = true;
            this.txtFull.Size = new System.Drawing.Size(87, 24);
            this.txtFull.TabIndex = 12;
            this.txtFull.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            
            // label48
            this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(72, 36);
            this.label48.Margin = new System.Windows.Forms.Padding(0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(42, 14);
            this.label48.TabIndex = 1;
            this.label48.Text = "电流:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.TopRight;
            
            // label57
            this.label57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(203, 90);
            this.label57.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(14, 14);
            this.label57.TabIndex = 17;
            this.label57.Text = "%";
            
            // label52
            this.label52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(44, 142);
            this.label52.Margin = new System.Windows.Forms.Padding(0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(70, 14);
            this.label52.TabIndex = 5;
            this.label52.Text = "满充容量:";
            this.label52.TextAlign = System.Drawing.ContentAlignment.TopRight;
            
            // txtCurrent
            this.txtCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrent.BackColor = System.Drawing.Color.White;
            this.txtCurrent.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCurrent.ForeColor = System.Drawing.Color.Black;
            this.txtCurrent.Location = new System.Drawing.Point(115, 30);
            this.txtCurrent.Margin = new System.Windows.Forms.Padding(1);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.ReadOnly = true;
            this.txtCurrent.Size = new System.Drawing.Size(87, 27);
            this.txtCurrent.TabIndex = 8;
            this.txtCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            
            // txtRemain
            this.txtRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemain.BackColor = System.Drawing.Color.White;
            this.txtRemain.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemain.Location = new System.Drawing.Point(115, 111);
            this.txtRemain.Margin = new System.Windows.Forms.Padding(1);
            this.txtRemain.Multiline = true;
            this.txtRemain.Name = "txtRemain";
            this.txtRemain.ReadOnly = true;
            this.txtRemain.Size = new System.Drawing.Size(87, 24);
            this.txtRemain.TabIndex = 11;
            this.txtRemain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            
            // label56
            this.label56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(203, 64);
            this.label56.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(14, 14);
            this.label56.TabIndex = 16;
            this.label56.Text = "%";
            
            // label55
            this.label55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(203, 36);
            this.label55.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(14, 14);
            this.label55.TabIndex = 15;
            this.label55.Text = "A";
            
            // label49
            this.label49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(79, 64);
            this.label49.Margin = new System.Windows.Forms.Padding(0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(35, 14);
            this.label49.TabIndex = 2;
            this.label49.Text = "SOC:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.TopRight;
            
            // label51
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(44, 116);
            this.label51.Margin = new System.Windows.Forms.Padding(0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(70, 14);
            this.label51.TabIndex = 4;
            this.label51.Text = "剩余容量:";
            this.label51.TextAlign = System.Drawing.ContentAlignment.TopRight;
            
            // txtSoh
            this.txtSoh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSoh.BackColor = System.Drawing.Color.White;
            this.txtSoh.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSoh.Location = new System.Drawing.Point(115, 85);
            this.txtSoh.Margin = new System.Windows.Forms.Padding(1);
            this.txtSoh.Multiline = true;
            this.txtSoh.Name = "txtSoh";
            this.txtSoh.ReadOnly = true;
            this.txtSoh.Size = new System.Drawing.Size(87, 24);
            this.txtSoh.TabIndex = 10;
            this.txtSoh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            
            // txtSoc
            this.txtSoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSoc.BackColor = System.Drawing.Color.White;
            this.txtSoc.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSoc.Location = new System.Drawing.Point(115, 59);
            this.txtSoc.Margin = new System.Windows.Forms.Padding(1);
            this.txtSoc.Multiline = true;
            this.txtSoc.Name = "txtSoc";
            this.txtSoc.ReadOnly = true;
            this.txtSoc.Size = new System.Drawing.Size(87, 24);
            this.txtSoc.TabIndex = 9;
            this.txtSoc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            
            // label50
            this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(79, 90);
            this.label50.Margin = new System.Windows.Forms.Padding(0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(35, 14);
            this.label50.TabIndex = 3;
            this.label50.Text = "SOH:";
            this.label50.TextAlign = System.Drawing.ContentAlignment.TopRight;
            
            // tableLayoutPanelRight
            this.tableLayoutPanelRight.ColumnCount = 1;
            this.tableLayoutPanelRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRight.Controls.Add(this.tableLayoutPanel7, 0, 7);
            this.tableLayoutPanelRight.Controls.Add(this.grpSwicthControl, 0, 5);
            this.tableLayoutPanelRight.Controls.Add(this.grpbxSerialPort, 0, 0);
            this.tableLayoutPanelRight.Controls.Add(this.grpbxSystemStaus, 0, 1);
            this.tableLayoutPanelRight.Controls.Add(this.grpbxProtectStatus, 0, 3);
            this.tableLayoutPanelRight.Controls.Add(this.grpbxAlarmStatus, 0, 2);
            this.tableLayoutPanelRight.Controls.Add(this.grpbxFaultStatus, 0, 4);
            this.tableLayoutPanelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRight.Location = new System.Drawing.Point(640, 3);
            this.tableLayoutPanelRight.Name = "tableLayoutPanelRight";
            this.tableLayoutPanelRight.RowCount = 8;
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelRight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRight.Size = new System.Drawing.Size(468, 593);
            this.tableLayoutPanelRight.TabIndex = 3;
            
            // tableLayoutPanel7
            this.tableLayoutPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel7.ColumnCount = 6;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.btnModifyPwd, 3, 1);
            this.tableLayoutPanel7.Controls.Add(this.lb_AdminPwd, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.txt_AdminPwd, 2, 1);
            this.tableLayoutPanel7.Controls.Add(this.btnClearPwd, 4, 1);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 549);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(468, 44);
            this.tableLayoutPanel7.TabIndex = 1;
            this.tableLayoutPanel7.Tag = "";
            
            // btnModifyPwd
            this.btnModifyPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.btnModifyPwd.AutoSize = true;
            this.btnModifyPwd.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnModifyPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModifyPwd.FlatAppearance.BorderSize = 0;
            this.btnModifyPwd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyPwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnModifyPwd.ForeColor = System.Drawing.Color.Yellow;
            this.btnModifyPwd.Location = new System.Drawing.Point(276, 8);
            this.btnModifyPwd.Name = "btnModifyPwd";
            this.btnModifyPwd.Size = new System.Drawing.Size(79, 27);
            this.btnModifyPwd.TabIndex = 35;
            this.btnModifyPwd.Text = "修改密码";
            this.btnModifyPwd.UseVisualStyleBackColor = false;
            this.btnModifyPwd.Click += new System.EventHandler(this.btn_ModifyPwd_Click);
            
            // lb_AdminPwd
            this.lb_AdminPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.lb_AdminPwd.AutoSize = true;
            this.lb_AdminPwd.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lb_AdminPwd.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lb_AdminPwd.Location = new System.Drawing.Point(50, 11);
            this.lb_AdminPwd.Margin = new System.Windows.Forms.Padding(3, 2, 0, 3);
            this.lb_AdminPwd.Name = "lb_AdminPwd";
            this.lb_AdminPwd.Size = new System.Drawing.Size(83, 19);
            this.lb_AdminPwd.TabIndex = 33;
            this.lb_AdminPwd.Text = "管理员密码:";
            this.lb_AdminPwd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // txt_AdminPwd
            this.txt_AdminPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_AdminPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_AdminPwd.Font = new System.Drawing.Font("宋体", 12F);
            this.txt_AdminPwd.Location = new System.Drawing.Point(136, 8);
            this.txt_AdminPwd.Name = "txt_AdminPwd";
            this.txt_AdminPwd.PasswordChar = '*';
            this.txt_AdminPwd.Size = new System.Drawing.Size(134, 26);
            this.txt_AdminPwd.TabIndex = 34;
            this.txt_AdminPwd.Text = "  ";
            this.txt_AdminPwd.TextChanged += new System.EventHandler(this.txt_AdminPwd_TextChanged);
            this.txt_AdminPwd.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txt_AdminPwd_MouseDoubleClick);
            
            // btnClearPwd
            this.btnClearPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.btnClearPwd.AutoSize = true;
            this.btnClearPwd.BackColor = System.Drawing.Color.Chocolate;
            this.btnClearPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearPwd.FlatAppearance.BorderSize = 0;
            this.btnClearPwd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearPwd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btnClearPwd.ForeColor = System.Drawing.Color.White;
            this.btnClearPwd.Location = new System.Drawing.Point(361, 8);
            this.btnClearPwd.Name = "btnClearPwd";
            this.btnClearPwd.Size = new System.Drawing.Size(56, 27);
            this.btnClearPwd.TabIndex = 35;
            this.btnClearPwd.Text = "清空";
            this.btnClearPwd.UseVisualStyleBackColor = false;
            this.btnClearPwd.Click += new System.EventHandler(this.btnClearPwd_Click);
            
            // grpSwicthControl
            this.grpSwicthControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSwicthControl.Controls.Add(this.tableLayoutPanel6);
            this.grpSwicthControl.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpSwicthControl.ForeColor = System.Drawing.Color.Black;
            this.grpSwicthControl.Location = new System.Drawing.Point(0, 456);
            this.grpSwicthControl.Margin = new System.Windows.Forms.Padding(0);
            this.grpSwicthControl.Name = "grpSwicthControl";
            this.grpSwicthControl.Padding = new System.Windows.Forms.Padding(0);
            this.grpSwicthControl.Size = new System.Drawing.Size(468, 88);
            this.grpSwicthControl.TabIndex = 27;
            this.grpSwicthControl.TabStop = false;
            this.grpSwicthControl.Text = "开关控制";
            
            // tableLayoutPanel6
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel6.ColumnCount = 10;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.label162, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.btnCharMos, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.label165, 4, 1);
            this.tableLayoutPanel6.Controls.Add(this.btnAudioAlarm, 5, 1);
            this.tableLayoutPanel6.Controls.Add(this.label169, 4, 2);
            this.tableLayoutPanel6.Controls.Add(this.btnLightAlarm, 5, 2);
            this.tableLayoutPanel6.Controls.Add(this.label163, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.btnDisCharMos, 2, 2);
            this.tableLayoutPanel6.Controls.Add(this.label166, 7, 1);
            this.tableLayoutPanel6.Controls.Add(this.btnLimit, 8, 1);
            this.tableLayoutPanel6.Controls.Add(this.btnSleep, 8, 2);
            this.tableLayoutPanel6.Controls.Add(this.label167, 7, 2);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 18);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 4;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(468, 70);
            this.tableLayoutPanel6.TabIndex = 1;
            
            // label162
            this.label162.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label162.AutoSize = true;
            this.label162.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label162.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label162.Location = new System.Drawing.Point(30, 13);
            this.label162.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(56, 14);
            this.label162.TabIndex = 1;
            this.label162.Text = "充电MOS";
            this.label162.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // btnCharMos
            this.btnCharMos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCharMos.BackColor = System.Drawing.Color.OrangeRed;
            this.btnCharMos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCharMos.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnCharMos.FlatAppearance.BorderSize = 0;
            this.btnCharMos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCharMos.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCharMos.ForeColor = System.Drawing.Color.White;
            this.btnCharMos.Location = new System.Drawing.Point(86, 6);
            this.btnCharMos.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnCharMos.Name = "btnCharMos";
            this.btnCharMos.Size = new System.Drawing.Size(60, 27);
            this.btnCharMos.TabIndex = 2;
            this.btnCharMos.Tag = "120";
            this.btnCharMos.Text = "打开";
            this.btnCharMos.UseVisualStyleBackColor = false;
            this.btnCharMos.Click += new System.EventHandler(this.btnCharMos_Click);
            
            // label165
            this.label165.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label165.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label165.Location = new System.Drawing.Point(156, 13);
            this.label165.Margin = new System.Windows.Forms.Padding(0);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(91, 14);
            this.label165.TabIndex = 5;
            this.label165.Text = "声音告警功能";
            this.label165.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // btnAudioAlarm
            this.btnAudioAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudioAlarm.BackColor = System.Drawing.Color.OrangeRed;
            this.btnAudioAlarm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAudioAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAudioAlarm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAudioAlarm.ForeColor = System.Drawing.Color.White;
            this.btnAudioAlarm.Location = new System.Drawing.Point(247, 6);
            this.btnAudioAlarm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnAudioAlarm.Name = "btnAudioAlarm";
            this.btnAudioAlarm.Size = new System.Drawing.Size(60, 27);
            this.btnAudioAlarm.TabIndex = 6;
            this.btnAudioAlarm.Text = "打开";
            this.btnAudioAlarm.UseVisualStyleBackColor = false;
            this.btnAudioAlarm.Click += new System.EventHandler(this.btnAudioAlarm_Click);
            
            // label169
            this.label169.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label169.AutoSize = true;
            this.label169.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label169.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label169.Location = new System.Drawing.Point(170, 42);
            this.label169.Margin = new System.Windows.Forms.Padding(0);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(77, 14);
            this.label169.TabIndex = 13;
            this.label169.Text = "指示灯告警";
            this.label169.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // btnLightAlarm
            this.btnLightAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLightAlarm.BackColor = System.Drawing.Color.OrangeRed;
            this.btnLightAlarm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLightAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLightAlarm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLightAlarm.ForeColor = System.Drawing.Color.White;
            this.btnLightAlarm.Location = new System.Drawing.Point(247, 35);
            this.btnLightAlarm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnLightAlarm.Name = "btnLightAlarm";
            this.btnLightAlarm.Size = new System.Drawing.Size(60, 27);
            this.btnLightAlarm.TabIndex = 14;
            this.btnLightAlarm.Text = "打开";
            this.btnLightAlarm.UseVisualStyleBackColor = false;
            this.btnLightAlarm.Click += new System.EventHandler(this.btnLightAlarm_Click);
            
            // label163
            this.label163.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label163.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label163.Location = new System.Drawing.Point(30, 42);
            this.label163.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(56, 14);
            this.label163.TabIndex = 3;
            this.label163.Text = "放电MOS";
            this.label163.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // btnDisCharMos
            this.btnDisCharMos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDisCharMos.AutoSize = true;
            this.btnDisCharMos.BackColor = System.Drawing.Color.OrangeRed;
            this.btnDisCharMos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDisCharMos.FlatAppearance.BorderSize = 0;
            this.btnDisCharMos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDisCharMos.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDisCharMos.ForeColor = System.Drawing.Color.White;
            this.btnDisCharMos.Location = new System.Drawing.Point(86, 35);
            this.btnDisCharMos.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnDisCharMos.MinimumSize = new System.Drawing.Size(53, 0);
            this.btnDisCharMos.Name = "btnDisCharMos";
            this.btnDisCharMos.Size = new System.Drawing.Size(60, 27);
            this.btnDisCharMos.TabIndex = 4;
            this.btnDisCharMos.Tag = "120";
            this.btnDisCharMos.Text = "打开";
            this.btnDisCharMos.UseVisualStyleBackColor = false;
            this.btnDisCharMos.Click += new System.EventHandler(this.btnDisCharMos_Click);
            
            // label166
            this.label166.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label166.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label166.Location = new System.Drawing.Point(317, 13);
            this.label166.Margin = new System.Windows.Forms.Padding(0);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(63, 14);
            this.label166.TabIndex = 11;
            this.label166.Text = "限流功能";
            this.label166.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // btnLimit
            this.btnLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimit.BackColor = System.Drawing.Color.OrangeRed;
            this.btnLimit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLimit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLimit.ForeColor = System.Drawing.Color.White;
            this.btnLimit.Location = new System.Drawing.Point(380, 6);
            this.btnLimit.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnLimit.MinimumSize = new System.Drawing.Size(53, 0);
            this.btnLimit.Name = "btnLimit";
            this.btnLimit.Size = new System.Drawing.Size(60, 27);
            this.btnLimit.TabIndex = 12;
            this.btnLimit.Text = "打开";
            this.btnLimit.UseVisualStyleBackColor = false;
            this.btnLimit.Click += new System.EventHandler(this.btnLimit_Click);
            
            // btnSleep
            this.btnSleep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSleep.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnSleep.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSleep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSleep.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSleep.ForeColor = System.Drawing.Color.White;
            this.btnSleep.Location = new System.Drawing.Point(380, 35);
            this.btnSleep.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnSleep.MinimumSize = new System.Drawing.Size(53, 0);
            this.btnSleep.Name = "btnSleep";
            this.btnSleep.Size = new System.Drawing.Size(60, 27);
            this.btnSleep.TabIndex = 10;
            this.btnSleep.Text = "关机";
            this.btnSleep.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSleep.UseVisualStyleBackColor = false;
            this.btnSleep.Click += new System.EventHandler(this.btnSleep_Click);
            
            // label167
            this.label167.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label167.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label167.Location = new System.Drawing.Point(317, 42);
            this.label167.Margin = new System.Windows.Forms.Padding(0);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(63, 14);
            this.label167.TabIndex = 9;
            this.label167.Text = "强制休眠";
            this.label167.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // grpbxSerialPort
            this.grpbxSerialPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxSerialPort.Controls.Add(this.tableLayoutPanel4);
            this.grpbxSerialPort.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpbxSerialPort.ForeColor = System.Drawing.Color.Black;
            this.grpbxSerialPort.Location = new System.Drawing.Point(0, 0);
            this.grpbxSerialPort.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.grpbxSerialPort.Name = "grpbxSerialPort";
            this.grpbxSerialPort.Padding = new System.Windows.Forms.Padding(0);
            this.grpbxSerialPort.Size = new System.Drawing.Size(468, 120);
            this.grpbxSerialPort.TabIndex = 22;
            this.grpbxSerialPort.TabStop = false;
            this.grpbxSerialPort.Text = "串口";
            
            // tableLayoutPanel4
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 10;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.lblAdr, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.lblInterval, 5, 3);
            this.tableLayoutPanel4.Controls.Add(this.lblPackCount, 5, 2);
            this.tableLayoutPanel4.Controls.Add(this.cmbCurrentPackNo, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblPackIndex, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblSerialPortName, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.cmbPort, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblBaudRate, 5, 1);
            this.tableLayoutPanel4.Controls.Add(this.cmbBaudRate, 6, 1);
            this.tableLayoutPanel4.Controls.Add(this.cmbInterval, 6, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtAdr, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.txt_PackCount, 6, 2);
            this.tableLayoutPanel4.Controls.Add(this.btnTryConnect, 8, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnOpenOrClose, 8, 2);
            this.tableLayoutPanel4.Controls.Add(this.chkPolling, 8, 1);
            this.tableLayoutPanel4.Controls.Add(this.chkIsMonitor, 3, 3);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 18);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(468, 102);
            this.tableLayoutPanel4.TabIndex = 17;
            
            // lblAdr
            this.lblAdr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.lblAdr.AutoSize = true;
            this.lblAdr.Location = new System.Drawing.Point(24, 74);
            this.lblAdr.Margin = new System.Windows.Forms.Padding(0);
            this.lblAdr.Name = "lblAdr";
            this.lblAdr.Size = new System.Drawing.Size(42, 14);
            this.lblAdr.TabIndex = 15;
            this.lblAdr.Text = "ADR：";
            this.lblAdr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // lblInterval
            this.lblInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(181, 74);
            this.lblInterval.Margin = new System.Windows.Forms.Padding(0);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(70, 14);
            this.lblInterval.TabIndex = 13;
            this.lblInterval.Text = "间隔(秒):";
            this.lblInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // lblPackCount
            this.lblPackCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.lblPackCount.AutoSize = true;
            this.lblPackCount.Location = new System.Drawing.Point(174, 39);
            this.lblPackCount.Margin = new System.Windows.Forms.Padding(0);
            this.lblPackCount.Name = "lblPackCount";
            this.lblPackCount.Size = new System.Drawing.Size(77, 14);
            this.lblPackCount.TabIndex = 4;
            this.lblPackCount.Text = "Pack数量：";
            this.lblPackCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // cmbCurrentPackNo
            this.cmbCurrentPackNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.cmbCurrentPackNo, 2);
            this.cmbCurrentPackNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrentPackNo.FormattingEnabled = true;
            this.cmbCurrentPackNo.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "FF"});
            this.cmbCurrentPackNo.Location = new System.Drawing.Point(66, 36);
            this.cmbCurrentPackNo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.cmbCurrentPackNo.Name = "cmbCurrentPackNo";
            this.cmbCurrentPackNo.Size = new System.Drawing.Size(95, 21);
            this.cmbCurrentPackNo.TabIndex = 11;
            this.cmbCurrentPackNo.SelectedIndexChanged += new System.EventHandler(this.cmbCurrentPackNo_SelectedIndexChanged);
            
            // lblPackIndex
            this.lblPackIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.lblPackIndex.AutoSize = true;
            this.lblPackIndex.Location = new System.Drawing.Point(17, 39);
            this.lblPackIndex.Margin = new System.Windows.Forms.Padding(0);
            this.lblPackIndex.Name = "lblPackIndex";
            this.lblPackIndex.Size = new System.Drawing.Size(49, 14);
            this.lblPackIndex.TabIndex = 10;
            this.lblPackIndex.Text = "Pack：";
            this.lblPackIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // lblSerialPortName
            this.lblSerialPortName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.lblSerialPortName.AutoSize = true;
            this.lblSerialPortName.Location = new System.Drawing.Point(17, 8);
            this.lblSerialPortName.Margin = new System.Windows.Forms.Padding(0);
            this.lblSerialPortName.Name = "lblSerialPortName";
            this.lblSerialPortName.Size = new System.Drawing.Size(49, 14);
            this.lblSerialPortName.TabIndex = 0;
            this.lblSerialPortName.Text = "串口：";
            this.lblSerialPortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // cmbPort
            this.cmbPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.cmbPort, 2);
            this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort.FormattingEnabled = true;
            this.cmbPort.Location = new System.Drawing.Point(66, 5);
            this.cmbPort.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(95, 21);
            this.cmbPort.TabIndex = 1;
            this.cmbPort.SelectedIndexChanged += new System.EventHandler(this.cmbPort_SelectedIndexChanged);
            
            // lblBaudRate
            this.lblBaudRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(195, 8);
            this.lblBaudRate.Margin = new System.Windows.Forms.Padding(0);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(56, 14);
            this.lblBaudRate.TabIndex = 0;
            this.lblBaudRate.Text = "波特率:";
            this.lblBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // cmbBaudRate
            this.cmbBaudRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.cmbBaudRate.Location = new System.Drawing.Point(252, 5);
            this.cmbBaudRate.Margin = new System.Windows.Forms.Padding(1);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(88, 21);
            this.cmbBaudRate.TabIndex = 1;
            this.cmbBaudRate.SelectedValueChanged += new System.EventHandler(this.cmbBaudRate_SelectedValueChanged);
            
            // cmbInterval
            this.cmbInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInterval.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbInterval.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbInterval.FormattingEnabled = true;
            this.cmbInterval.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cmbInterval.Location = new System.Drawing.Point(252, 71);
            this.cmbInterval.Margin = new System.Windows.Forms.Padding(1);
            this.cmbInterval.Name = "cmbInterval";
            this.cmbInterval.Size = new System.Drawing.Size(88, 21);
            this.cmbInterval.TabIndex = 11;
            this.cmbInterval.SelectedIndexChanged += new System.EventHandler(this.cmbInterval_SelectedIndexChanged);
            
            // txtAdr
            this.txtAdr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAdr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdr.Location = new System.Drawing.Point(66, 70);
            this.txtAdr.Margin = new System.Windows.Forms.Padding(0);
            this.txtAdr.Name = "txtAdr";
            this.txtAdr.Size = new System.Drawing.Size(27, 23);
            this.txtAdr.TabIndex = 16;
            this.txtAdr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            // txt_PackCount
            this.txt_PackCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_PackCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_PackCount.Location = new System.Drawing.Point(254, 35);
            this.txt_PackCount.Name = "txt_PackCount";
            this.txt_PackCount.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txt_PackCount.Size = new System.Drawing.Size(84, 23);
            this.txt_PackCount.TabIndex = 16;
            this.txt_PackCount.Text = "0";
            this.txt_PackCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            // btnTryConnect
            this.btnTryConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTryConnect.AutoSize = true;
            this.btnTryConnect.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnTryConnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTryConnect.Enabled = false;
            this.btnTryConnect.FlatAppearance.BorderSize = 0;
            this.btnTryConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTryConnect.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTryConnect.ForeColor = System.Drawing.SystemColors.MenuBar;
            this.btnTryConnect.Location = new System.Drawing.Point(347, 65);
            this.btnTryConnect.Margin = new System.Windows.Forms.Padding(1);
            this.btnTryConnect.Name = "btnTryConnect";
            this.btnTryConnect.Size = new System.Drawing.Size(102, 33);
            this.btnTryConnect.TabIndex = 6;
            this.btnTryConnect.Text = "尝试连接";
            this.btnTryConnect.UseVisualStyleBackColor = false;
            this.btnTryConnect.Click += new System.EventHandler(this.btnTryConnect_Click);
            
            // btnOpenOrClose
            this.btnOpenOrClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenOrClose.AutoSize = true;
            this.btnOpenOrClose.BackColor = System.Drawing.Color.OrangeRed;
            this.btnOpenOrClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenOrClose.FlatAppearance.BorderSize = 0;
            this.btnOpenOrClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenOrClose.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOpenOrClose.ForeColor = System.Drawing.SystemColors.MenuBar;
            this.btnOpenOrClose.Location = new System.Drawing.Point(347, 30);
            this.btnOpenOrClose.Margin = new System.Windows.Forms.Padding(1);
            this.btnOpenOrClose.Name = "btnOpenOrClose";
            this.btnOpenOrClose.Size = new System.Drawing.Size(102, 33);
            this.btnOpenOrClose.TabIndex = 8;
            this.btnOpenOrClose.Text = "打开串口";
            this.btnOpenOrClose.UseVisualStyleBackColor = false;
            this.btnOpenOrClose.Click += new System.EventHandler(this.btnOpenCloseSerialPort_Click);
            
            // chkPolling
            this.chkPolling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkPolling.AutoSize = true;
            this.chkPolling.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkPolling.Enabled = false;
            this.chkPolling.Location = new System.Drawing.Point(346, 6);
            this.chkPolling.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.chkPolling.Name = "chkPolling";
            this.chkPolling.Size = new System.Drawing.Size(54, 18);
            this.chkPolling.TabIndex = 17;
            this.chkPolling.Text = "轮播";
            this.chkPolling.UseVisualStyleBackColor = true;
            this.chkPolling.CheckedChanged += new System.EventHandler(this.chkPolling_CheckedChanged);
            
            // chkIsMonitor
            this.chkIsMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsMonitor.AutoSize = true;
            this.chkIsMonitor.BackColor = System.Drawing.Color.White;
            this.chkIsMonitor.CausesValidation = false;
            this.chkIsMonitor.Checked = true;
            this.chkIsMonitor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel4.SetColumnSpan(this.chkIsMonitor, 2);
            this.chkIsMonitor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkIsMonitor.FlatAppearance.BorderSize = 0;
            this.chkIsMonitor.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkIsMonitor.Location = new System.Drawing.Point(95, 72);
            this.chkIsMonitor.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.chkIsMonitor.Name = "chkIsMonitor";
            this.chkIsMonitor.Size = new System.Drawing.Size(56, 19);
            this.chkIsMonitor.TabIndex = 18;
            this.chkIsMonitor.Text = "监控";
            this.chkIsMonitor.UseVisualStyleBackColor = false;
            this.chkIsMonitor.CheckedChanged += new System.EventHandler(this.chkIsMonitor_CheckedChanged);
            
            // grpbxSystemStaus
            this.grpbxSystemStaus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxSystemStaus.Controls.Add(this.tableLayoutPanel5);
            this.grpbxSystemStaus.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpbxSystemStaus.ForeColor = System.Drawing.Color.Black;
            this.grpbxSystemStaus.Location = new System.Drawing.Point(0, 123);
            this.grpbxSystemStaus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.grpbxSystemStaus.Name = "grpbxSystemStaus";
            this.grpbxSystemStaus.Padding = new System.Windows.Forms.Padding(0);
            this.grpbxSystemStaus.Size = new System.Drawing.Size(468, 84);
            this.grpbxSystemStaus.TabIndex = 23;
            this.grpbxSystemStaus.TabStop = false;
            this.grpbxSystemStaus.Text = "系统状态";
            
            // tableLayoutPanel5
            this.tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.ColumnCount = 5;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.lblCharMos, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblHeater, 3, 2);
            this.tableLayoutPanel5.Controls.Add(this.lblDisChar, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.lblChar, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblDisCharMos, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.lblLimit, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblAcin, 4, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblFully, 4, 2);
            this.tableLayoutPanel5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(465, 66);
            this.tableLayoutPanel5.TabIndex = 1;
            
            // lblCharMos
            this.lblCharMos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblCharMos.AutoSize = true;
            this.lblCharMos.BackColor = System.Drawing.Color.Transparent;
            this.lblCharMos.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCharMos.ForeColor = System.Drawing.Color.Gray;
            this.lblCharMos.Location = new System.Drawing.Point(3, 11);
            this.lblCharMos.Margin = new System.Windows.Forms.Padding(0, 3, 1, 3);
            this.lblCharMos.Name = "lblCharMos";
            this.lblCharMos.Size = new System.Drawing.Size(99, 15);
            this.lblCharMos.TabIndex = 0;
            this.lblCharMos.Text = "●充电Mos-关";
            this.lblCharMos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            // lblHeater
            this.lblHeater.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblHeater.AutoSize = true;
            this.lblHeater.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHeater.ForeColor = System.Drawing.Color.Gray;
            this.lblHeater.Location = new System.Drawing.Point(218, 39);
            this.lblHeater.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblHeater.Name = "lblHeater";
            this.lblHeater.Size = new System.Drawing.Size(90, 15);
            this.lblHeater.TabIndex = 5;
            this.lblHeater.Text = "●加热膜-关";
            this.lblHeater.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            // lblDisChar
            this.lblDisChar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblDisChar.AutoSize = true;
            this.lblDisChar.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDisChar.ForeColor = System.Drawing.Color.Gray;
            this.lblDisChar.Location = new System.Drawing.Point(104, 39);
            this.lblDisChar.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblDisChar.Name = "lblDisChar";
            this.lblDisChar.Size = new System.Drawing.Size(112, 15);
            this.lblDisChar.TabIndex = 4;
            this.lblDisChar.Text = "●有效放电电流";
            this.lblDisChar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            // lblChar
            this.lblChar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblChar.AutoSize = true;
            this.lblChar.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChar.ForeColor = System.Drawing.Color.Gray;
            this.lblChar.Location = new System.Drawing.Point(104, 11);
            this.lblChar.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblChar.Name = "lblChar";
            this.lblChar.Size = new System.Drawing.Size(112, 15);
            this.lblChar.TabIndex = 2;
            this.lblChar.Text = "●有效充电电流";
            this.lblChar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            // lblDisCharMos
            this.lblDisCharMos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblDisCharMos.AutoSize = true;
            this.lblDisCharMos.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDisCharMos.ForeColor = System.Drawing.Color.Gray;
            this.lblDisCharMos.Location = new System.Drawing.Point(3, 39);
            this.lblDisCharMos.Margin = new System.Windows.Forms.Padding(0, 3, 1, 3);
            this.lblDisCharMos.Name = "lblDisCharMos";
            this.lblDisCharMos.Size = new System.Drawing.Size(99, 15);
            this.lblDisCharMos.TabIndex = 1;
            this.lblDisCharMos.Text = "●放电Mos-关";
            this.lblDisCharMos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            // lblLimit
            this.lblLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblLimit.AutoSize = true;
            this.lblLimit.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLimit.ForeColor = System.Drawing.Color.Gray;
            this.lblLimit.Location = new System.Drawing.Point(218, 11);
            this.lblLimit.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblLimit.Name = "lblLimit";
            this.lblLimit.Size = new System.Drawing.Size(75, 15);
            this.lblLimit.TabIndex = 3;
            this.lblLimit.Text = "●限流-关";
            this.lblLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            // lblAcin
            this.lblAcin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblAcin.AutoSize = true;
            this.lblAcin.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAcin.ForeColor = System.Drawing.Color.Gray;
            this.lblAcin.Location = new System.Drawing.Point(310, 11);
            this.lblAcin.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblAcin.Name = "lblAcin";
            this.lblAcin.Size = new System.Drawing.Size(54, 15);
            this.lblAcin.TabIndex = 6;
            this.lblAcin.Text = "●ACin";
            this.lblAcin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            // lblFully
            this.lblFully.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblFully.AutoSize = true;
            this.lblFully.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFully.ForeColor = System.Drawing.Color.Gray;
            this.lblFully.Location = new System.Drawing.Point(310, 39);
            this.lblFully.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lblFully.Name = "lblFully";
            this.lblFully.Size = new System.Drawing.Size(62, 15);
            this.lblFully.TabIndex = 15;
            this.lblFully.Text = "●Fully";
            this.lblFully.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            // grpbxProtectStatus
            this.grpbxProtectStatus.Controls.Add(this.tableLayoutPanel34);
            this.grpbxProtectStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbxProtectStatus.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpbxProtectStatus.ForeColor = System.Drawing.Color.Black;
            this.grpbxProtectStatus.Location = new System.Drawing.Point(0, 292);
            this.grpbxProtectStatus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.grpbxProtectStatus.Name = "grpbxProtectStatus";
            this.grpbxProtectStatus.Padding = new System.Windows.Forms.Padding(0);
            this.grpbxProtectStatus.Size = new System.Drawing.Size(468, 79);
            this.grpbxProtectStatus.TabIndex = 25;
            this.grpbxProtectStatus.TabStop = false;
            this.grpbxProtectStatus.Text = "保护状态";
            
            // tableLayoutPanel34
            this.tableLayoutPanel34.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel34.ColumnCount = 3;
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel34.Controls.Add(this.txtProtected, 1, 0);
            this.tableLayoutPanel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel34.Location = new System.Drawing.Point(0, 18);
            this.tableLayoutPanel34.Name = "tableLayoutPanel34";
            this.tableLayoutPanel34.RowCount = 1;
            this.tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tableLayoutPanel34.Size = new System.Drawing.Size(468, 61);
            this.tableLayoutPanel34.TabIndex = 0;
            
            // txtProtected
            this.txtProtected.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProtected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProtected.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProtected.ForeColor = System.Drawing.Color.Red;
            this.txtProtected.Location = new System.Drawing.Point(13, 3);
            this.txtProtected.Multiline = true;
            this.txtProtected.Name = "txtProtected";
            this.txtProtected.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtProtected.Size = new System.Drawing.Size(442, 55);
            this.txtProtected.TabIndex = 0;
            this.txtProtected.Text = " ";
            
            // grpbxAlarmStatus
            this.grpbxAlarmStatus.Controls.Add(this.txtWarnig);
            this.grpbxAlarmStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbxAlarmStatus.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpbxAlarmStatus.ForeColor = System.Drawing.Color.Black;
            this.grpbxAlarmStatus.Location = new System.Drawing.Point(0, 210);
            this.grpbxAlarmStatus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.grpbxAlarmStatus.Name = "grpbxAlarmStatus";
            this.grpbxAlarmStatus.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.grpbxAlarmStatus.Size = new System.Drawing.Size(468, 79);
            this.grpbxAlarmStatus.TabIndex = 24;
            this.grpbxAlarmStatus.TabStop = false;
            this.grpbxAlarmStatus.Text = "告警状态";
            
            // txtWarnig
            this.txtWarnig.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWarnig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWarnig.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWarnig.ForeColor = System.Drawing.Color.Red;
            this.txtWarnig.Location = new System.Drawing.Point(10, 20);
        }
    }
}

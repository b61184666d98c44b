namespace TelroLor
{
    partial class FormMonitoring
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.pnMonitoringRealtimeAxis1Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnMonitoringRealtimeAxis1Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnMonitoringRealtimeAxis1Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.pnMonitoringRealtimeAxis1Current.Controls.Add(this.bnMonitoringRealtimeAxis1Current, 0, 1);
            this.pnMonitoringRealtimeAxis1Current.Controls.Add(this.lbMonitoringRealtimeValAxis1Current, 1, 0);
            this.pnMonitoringRealtimeAxis1Current.Controls.Add(this.lbMonitoringRealtimeAxis1Current, 0, 0);
            this.pnMonitoringRealtimeAxis1Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringRealtimeAxis1Current.Location = new System.Drawing.Point(543, 4);
            this.pnMonitoringRealtimeAxis1Current.Name = "pnMonitoringRealtimeAxis1Current";
            this.pnMonitoringRealtimeAxis1Current.RowCount = 2;
            this.pnMonitoringRealtimeAxis1Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringRealtimeAxis1Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringRealtimeAxis1Current.Size = new System.Drawing.Size(237, 41);
            this.pnMonitoringRealtimeAxis1Current.TabIndex = 3;
            // 
            // bnMonitoringRealtimeAxis1Current
            // 
            this.bnMonitoringRealtimeAxis1Current.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(186)))), ((int)(((byte)(141)))));
            this.bnMonitoringRealtimeAxis1Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMonitoringRealtimeAxis1Current.FlatAppearance.BorderSize = 0;
            this.bnMonitoringRealtimeAxis1Current.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMonitoringRealtimeAxis1Current.Font = new System.Drawing.Font("Arial Black", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringRealtimeAxis1Current.ForeColor = System.Drawing.SystemColors.Control;
            this.bnMonitoringRealtimeAxis1Current.Location = new System.Drawing.Point(3, 23);
            this.bnMonitoringRealtimeAxis1Current.Name = "bnMonitoringRealtimeAxis1Current";
            this.bnMonitoringRealtimeAxis1Current.Size = new System.Drawing.Size(76, 15);
            this.bnMonitoringRealtimeAxis1Current.TabIndex = 8;
            this.bnMonitoringRealtimeAxis1Current.Text = "Setting";
            this.bnMonitoringRealtimeAxis1Current.UseVisualStyleBackColor = false;
            this.bnMonitoringRealtimeAxis1Current.Click += new System.EventHandler(this.bnMonitoringRealtimeAxis1Current_Click);
            // 
            // lbMonitoringRealtimeValAxis1Current
            // 
            this.lbMonitoringRealtimeValAxis1Current.AutoSize = true;
            this.lbMonitoringRealtimeValAxis1Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeValAxis1Current.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeValAxis1Current.Location = new System.Drawing.Point(85, 0);
            this.lbMonitoringRealtimeValAxis1Current.Name = "lbMonitoringRealtimeValAxis1Current";
            this.lbMonitoringRealtimeValAxis1Current.Size = new System.Drawing.Size(76, 20);
            this.lbMonitoringRealtimeValAxis1Current.TabIndex = 11;
            this.lbMonitoringRealtimeValAxis1Current.Text = "0";
            this.lbMonitoringRealtimeValAxis1Current.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbMonitoringRealtimeAxis1Current
            // 
            this.lbMonitoringRealtimeAxis1Current.AutoSize = true;
            this.lbMonitoringRealtimeAxis1Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeAxis1Current.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeAxis1Current.Location = new System.Drawing.Point(3, 0);
            this.lbMonitoringRealtimeAxis1Current.Name = "lbMonitoringRealtimeAxis1Current";
            this.lbMonitoringRealtimeAxis1Current.Size = new System.Drawing.Size(76, 20);
            this.lbMonitoringRealtimeAxis1Current.TabIndex = 7;
            this.lbMonitoringRealtimeAxis1Current.Text = "Current(A)";
            this.lbMonitoringRealtimeAxis1Current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnMonitoringRealtimeAxis1Pos
            // 
            this.pnMonitoringRealtimeAxis1Pos.ColumnCount = 4;
            this.pnMonitoringRealtimeAxis1Pos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnMonitoringRealtimeAxis1Pos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnMonitoringRealtimeAxis1Pos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnMonitoringRealtimeAxis1Pos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnMonitoringRealtimeAxis1Pos.Controls.Add(this.lbMonitoringRealtimeValAxis1DiffPos, 3, 1);
            this.pnMonitoringRealtimeAxis1Pos.Controls.Add(this.chkMonitoringRealtimeAxis1DiffPos, 3, 0);
            this.pnMonitoringRealtimeAxis1Pos.Controls.Add(this.bnMonitoringRealtimeAxis1Pos, 0, 1);
            this.pnMonitoringRealtimeAxis1Pos.Controls.Add(this.chkMonitoringRealtimeAxis1ActPos, 2, 0);
            this.pnMonitoringRealtimeAxis1Pos.Controls.Add(this.chkMonitoringRealtimeAxis1CmdPos, 1, 0);
            this.pnMonitoringRealtimeAxis1Pos.Controls.Add(this.lbMonitoringRealtimeAxis1Pos, 0, 0);
            this.pnMonitoringRealtimeAxis1Pos.Controls.Add(this.lbMonitoringRealtimeValAxis1CmdPos, 1, 1);
            this.pnMonitoringRealtimeAxis1Pos.Controls.Add(this.lbMonitoringRealtimeValAxis1ActPos, 2, 1);
            this.pnMonitoringRealtimeAxis1Pos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringRealtimeAxis1Pos.Location = new System.Drawing.Point(59, 4);
            this.pnMonitoringRealtimeAxis1Pos.Name = "pnMonitoringRealtimeAxis1Pos";
            this.pnMonitoringRealtimeAxis1Pos.RowCount = 2;
            this.pnMonitoringRealtimeAxis1Pos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringRealtimeAxis1Pos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringRealtimeAxis1Pos.Size = new System.Drawing.Size(235, 41);
            this.pnMonitoringRealtimeAxis1Pos.TabIndex = 1;
            // 
            // lbMonitoringRealtimeValAxis1DiffPos
            // 
            this.lbMonitoringRealtimeValAxis1DiffPos.AutoSize = true;
            this.lbMonitoringRealtimeValAxis1DiffPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeValAxis1DiffPos.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeValAxis1DiffPos.Location = new System.Drawing.Point(177, 20);
            this.lbMonitoringRealtimeValAxis1DiffPos.Name = "lbMonitoringRealtimeValAxis1DiffPos";
            this.lbMonitoringRealtimeValAxis1DiffPos.Size = new System.Drawing.Size(55, 21);
            this.lbMonitoringRealtimeValAxis1DiffPos.TabIndex = 10;
            this.lbMonitoringRealtimeValAxis1DiffPos.Text = "0";
            this.lbMonitoringRealtimeValAxis1DiffPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkMonitoringRealtimeAxis1DiffPos
            // 
            this.chkMonitoringRealtimeAxis1DiffPos.AutoSize = true;
            this.chkMonitoringRealtimeAxis1DiffPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMonitoringRealtimeAxis1DiffPos.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMonitoringRealtimeAxis1DiffPos.Location = new System.Drawing.Point(177, 3);
            this.chkMonitoringRealtimeAxis1DiffPos.Name = "chkMonitoringRealtimeAxis1DiffPos";
            this.chkMonitoringRealtimeAxis1DiffPos.Size = new System.Drawing.Size(55, 14);
            this.chkMonitoringRealtimeAxis1DiffPos.TabIndex = 9;
            this.chkMonitoringRealtimeAxis1DiffPos.Text = "Error Pulse";
            this.chkMonitoringRealtimeAxis1DiffPos.UseVisualStyleBackColor = true;
            this.chkMonitoringRealtimeAxis1DiffPos.CheckedChanged += new System.EventHandler(this.chkMonitoringRealtimeAxis1DiffPos_CheckedChanged);
            // 
            // bnMonitoringRealtimeAxis1Pos
            // 
            this.bnMonitoringRealtimeAxis1Pos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(186)))), ((int)(((byte)(141)))));
            this.bnMonitoringRealtimeAxis1Pos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMonitoringRealtimeAxis1Pos.FlatAppearance.BorderSize = 0;
            this.bnMonitoringRealtimeAxis1Pos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMonitoringRealtimeAxis1Pos.Font = new System.Drawing.Font("Arial Black", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringRealtimeAxis1Pos.ForeColor = System.Drawing.SystemColors.Control;
            this.bnMonitoringRealtimeAxis1Pos.Location = new System.Drawing.Point(3, 23);
            this.bnMonitoringRealtimeAxis1Pos.Name = "bnMonitoringRealtimeAxis1Pos";
            this.bnMonitoringRealtimeAxis1Pos.Size = new System.Drawing.Size(52, 15);
            this.bnMonitoringRealtimeAxis1Pos.TabIndex = 8;
            this.bnMonitoringRealtimeAxis1Pos.Text = "Setting";
            this.bnMonitoringRealtimeAxis1Pos.UseVisualStyleBackColor = false;
            this.bnMonitoringRealtimeAxis1Pos.Click += new System.EventHandler(this.bnMonitoringRealtimeAxis1Pos_Click);
            // 
            // chkMonitoringRealtimeAxis1ActPos
            // 
            this.chkMonitoringRealtimeAxis1ActPos.AutoSize = true;
            this.chkMonitoringRealtimeAxis1ActPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMonitoringRealtimeAxis1ActPos.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMonitoringRealtimeAxis1ActPos.Location = new System.Drawing.Point(119, 3);
            this.chkMonitoringRealtimeAxis1ActPos.Name = "chkMonitoringRealtimeAxis1ActPos";
            this.chkMonitoringRealtimeAxis1ActPos.Size = new System.Drawing.Size(52, 14);
            this.chkMonitoringRealtimeAxis1ActPos.TabIndex = 2;
            this.chkMonitoringRealtimeAxis1ActPos.Text = "Actual";
            this.chkMonitoringRealtimeAxis1ActPos.UseVisualStyleBackColor = true;
            this.chkMonitoringRealtimeAxis1ActPos.CheckedChanged += new System.EventHandler(this.chkMonitoringRealtimeAxis1ActPos_CheckedChanged);
            // 
            // chkMonitoringRealtimeAxis1CmdPos
            // 
            this.chkMonitoringRealtimeAxis1CmdPos.AutoSize = true;
            this.chkMonitoringRealtimeAxis1CmdPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMonitoringRealtimeAxis1CmdPos.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMonitoringRealtimeAxis1CmdPos.Location = new System.Drawing.Point(61, 3);
            this.chkMonitoringRealtimeAxis1CmdPos.Name = "chkMonitoringRealtimeAxis1CmdPos";
            this.chkMonitoringRealtimeAxis1CmdPos.Size = new System.Drawing.Size(52, 14);
            this.chkMonitoringRealtimeAxis1CmdPos.TabIndex = 2;
            this.chkMonitoringRealtimeAxis1CmdPos.Text = "Command";
            this.chkMonitoringRealtimeAxis1CmdPos.UseVisualStyleBackColor = true;
            this.chkMonitoringRealtimeAxis1CmdPos.CheckedChanged += new System.EventHandler(this.chkMonitoringRealtimeAxis1CmdPos_CheckedChanged);
            // 
            // lbMonitoringRealtimeAxis1Pos
            // 
            this.lbMonitoringRealtimeAxis1Pos.AutoSize = true;
            this.lbMonitoringRealtimeAxis1Pos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeAxis1Pos.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeAxis1Pos.Location = new System.Drawing.Point(3, 0);
            this.lbMonitoringRealtimeAxis1Pos.Name = "lbMonitoringRealtimeAxis1Pos";
            this.lbMonitoringRealtimeAxis1Pos.Size = new System.Drawing.Size(52, 20);
            this.lbMonitoringRealtimeAxis1Pos.TabIndex = 7;
            this.lbMonitoringRealtimeAxis1Pos.Text = "Position";
            this.lbMonitoringRealtimeAxis1Pos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonitoringRealtimeValAxis1CmdPos
            // 
            this.lbMonitoringRealtimeValAxis1CmdPos.AutoSize = true;
            this.lbMonitoringRealtimeValAxis1CmdPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeValAxis1CmdPos.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeValAxis1CmdPos.Location = new System.Drawing.Point(61, 20);
            this.lbMonitoringRealtimeValAxis1CmdPos.Name = "lbMonitoringRealtimeValAxis1CmdPos";
            this.lbMonitoringRealtimeValAxis1CmdPos.Size = new System.Drawing.Size(52, 21);
            this.lbMonitoringRealtimeValAxis1CmdPos.TabIndex = 7;
            this.lbMonitoringRealtimeValAxis1CmdPos.Text = "0";
            this.lbMonitoringRealtimeValAxis1CmdPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbMonitoringRealtimeValAxis1ActPos
            // 
            this.lbMonitoringRealtimeValAxis1ActPos.AutoSize = true;
            this.lbMonitoringRealtimeValAxis1ActPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeValAxis1ActPos.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeValAxis1ActPos.Location = new System.Drawing.Point(119, 20);
            this.lbMonitoringRealtimeValAxis1ActPos.Name = "lbMonitoringRealtimeValAxis1ActPos";
            this.lbMonitoringRealtimeValAxis1ActPos.Size = new System.Drawing.Size(52, 21);
            this.lbMonitoringRealtimeValAxis1ActPos.TabIndex = 8;
            this.lbMonitoringRealtimeValAxis1ActPos.Text = "0";
            this.lbMonitoringRealtimeValAxis1ActPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnMonitoringRealtimeAxis1Rpm
            // 
            this.pnMonitoringRealtimeAxis1Rpm.ColumnCount = 3;
            this.pnMonitoringRealtimeAxis1Rpm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.pnMonitoringRealtimeAxis1Rpm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnMonitoringRealtimeAxis1Rpm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnMonitoringRealtimeAxis1Rpm.Controls.Add(this.bnMonitoringRealtimeAxis1Rpm, 0, 1);
            this.pnMonitoringRealtimeAxis1Rpm.Controls.Add(this.lbMonitoringRealtimeValAxis1CmdRpm, 1, 1);
            this.pnMonitoringRealtimeAxis1Rpm.Controls.Add(this.chkMonitoringRealtimeAxis1ActRpm, 2, 0);
            this.pnMonitoringRealtimeAxis1Rpm.Controls.Add(this.lbMonitoringRealtimeAxis1Rpm, 0, 0);
            this.pnMonitoringRealtimeAxis1Rpm.Controls.Add(this.chkMonitoringRealtimeAxis1CmdRpm, 1, 0);
            this.pnMonitoringRealtimeAxis1Rpm.Controls.Add(this.lbMonitoringRealtimeValAxis1ActRpm, 2, 1);
            this.pnMonitoringRealtimeAxis1Rpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringRealtimeAxis1Rpm.Location = new System.Drawing.Point(301, 4);
            this.pnMonitoringRealtimeAxis1Rpm.Name = "pnMonitoringRealtimeAxis1Rpm";
            this.pnMonitoringRealtimeAxis1Rpm.RowCount = 2;
            this.pnMonitoringRealtimeAxis1Rpm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringRealtimeAxis1Rpm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringRealtimeAxis1Rpm.Size = new System.Drawing.Size(235, 41);
            this.pnMonitoringRealtimeAxis1Rpm.TabIndex = 2;
            // 
            // bnMonitoringRealtimeAxis1Rpm
            // 
            this.bnMonitoringRealtimeAxis1Rpm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(186)))), ((int)(((byte)(141)))));
            this.bnMonitoringRealtimeAxis1Rpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMonitoringRealtimeAxis1Rpm.FlatAppearance.BorderSize = 0;
            this.bnMonitoringRealtimeAxis1Rpm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMonitoringRealtimeAxis1Rpm.Font = new System.Drawing.Font("Arial Black", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringRealtimeAxis1Rpm.ForeColor = System.Drawing.SystemColors.Control;
            this.bnMonitoringRealtimeAxis1Rpm.Location = new System.Drawing.Point(3, 23);
            this.bnMonitoringRealtimeAxis1Rpm.Name = "bnMonitoringRealtimeAxis1Rpm";
            this.bnMonitoringRealtimeAxis1Rpm.Size = new System.Drawing.Size(64, 15);
            this.bnMonitoringRealtimeAxis1Rpm.TabIndex = 8;
            this.bnMonitoringRealtimeAxis1Rpm.Text = "Setting";
            this.bnMonitoringRealtimeAxis1Rpm.UseVisualStyleBackColor = false;
            this.bnMonitoringRealtimeAxis1Rpm.Click += new System.EventHandler(this.bnMonitoringRealtimeAxis1Rpm_Click);
            // 
            // lbMonitoringRealtimeValAxis1CmdRpm
            // 
            this.lbMonitoringRealtimeValAxis1CmdRpm.AutoSize = true;
            this.lbMonitoringRealtimeValAxis1CmdRpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeValAxis1CmdRpm.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeValAxis1CmdRpm.Location = new System.Drawing.Point(73, 20);
            this.lbMonitoringRealtimeValAxis1CmdRpm.Name = "lbMonitoringRealtimeValAxis1CmdRpm";
            this.lbMonitoringRealtimeValAxis1CmdRpm.Size = new System.Drawing.Size(76, 21);
            this.lbMonitoringRealtimeValAxis1CmdRpm.TabIndex = 9;
            this.lbMonitoringRealtimeValAxis1CmdRpm.Text = "0";
            this.lbMonitoringRealtimeValAxis1CmdRpm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkMonitoringRealtimeAxis1ActRpm
            // 
            this.chkMonitoringRealtimeAxis1ActRpm.AutoSize = true;
            this.chkMonitoringRealtimeAxis1ActRpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMonitoringRealtimeAxis1ActRpm.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMonitoringRealtimeAxis1ActRpm.Location = new System.Drawing.Point(155, 3);
            this.chkMonitoringRealtimeAxis1ActRpm.Name = "chkMonitoringRealtimeAxis1ActRpm";
            this.chkMonitoringRealtimeAxis1ActRpm.Size = new System.Drawing.Size(77, 14);
            this.chkMonitoringRealtimeAxis1ActRpm.TabIndex = 3;
            this.chkMonitoringRealtimeAxis1ActRpm.Text = "Actual";
            this.chkMonitoringRealtimeAxis1ActRpm.UseVisualStyleBackColor = true;
            this.chkMonitoringRealtimeAxis1ActRpm.CheckedChanged += new System.EventHandler(this.chkMonitoringRealtimeAxis1ActRpm_CheckedChanged);
            // 
            // lbMonitoringRealtimeAxis1Rpm
            // 
            this.lbMonitoringRealtimeAxis1Rpm.AutoSize = true;
            this.lbMonitoringRealtimeAxis1Rpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeAxis1Rpm.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeAxis1Rpm.Location = new System.Drawing.Point(3, 0);
            this.lbMonitoringRealtimeAxis1Rpm.Name = "lbMonitoringRealtimeAxis1Rpm";
            this.lbMonitoringRealtimeAxis1Rpm.Size = new System.Drawing.Size(64, 20);
            this.lbMonitoringRealtimeAxis1Rpm.TabIndex = 7;
            this.lbMonitoringRealtimeAxis1Rpm.Text = "RPM";
            this.lbMonitoringRealtimeAxis1Rpm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkMonitoringRealtimeAxis1CmdRpm
            // 
            this.chkMonitoringRealtimeAxis1CmdRpm.AutoSize = true;
            this.chkMonitoringRealtimeAxis1CmdRpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMonitoringRealtimeAxis1CmdRpm.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMonitoringRealtimeAxis1CmdRpm.Location = new System.Drawing.Point(73, 3);
            this.chkMonitoringRealtimeAxis1CmdRpm.Name = "chkMonitoringRealtimeAxis1CmdRpm";
            this.chkMonitoringRealtimeAxis1CmdRpm.Size = new System.Drawing.Size(76, 14);
            this.chkMonitoringRealtimeAxis1CmdRpm.TabIndex = 3;
            this.chkMonitoringRealtimeAxis1CmdRpm.Text = "Command";
            this.chkMonitoringRealtimeAxis1CmdRpm.UseVisualStyleBackColor = true;
            this.chkMonitoringRealtimeAxis1CmdRpm.CheckedChanged += new System.EventHandler(this.chkMonitoringRealtimeAxis1CmdRpm_CheckedChanged);
            // 
            // lbMonitoringRealtimeValAxis1ActRpm
            // 
            this.lbMonitoringRealtimeValAxis1ActRpm.AutoSize = true;
            this.lbMonitoringRealtimeValAxis1ActRpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeValAxis1ActRpm.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeValAxis1ActRpm.Location = new System.Drawing.Point(155, 20);
            this.lbMonitoringRealtimeValAxis1ActRpm.Name = "lbMonitoringRealtimeValAxis1ActRpm";
            this.lbMonitoringRealtimeValAxis1ActRpm.Size = new System.Drawing.Size(77, 21);
            this.lbMonitoringRealtimeValAxis1ActRpm.TabIndex = 10;
            this.lbMonitoringRealtimeValAxis1ActRpm.Text = "0";
            this.lbMonitoringRealtimeValAxis1ActRpm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // graphMonitoringRealtimeAxis1Rpm
            // 
            this.graphMonitoringRealtimeAxis1Rpm.BackColor = System.Drawing.Color.White;
            this.graphMonitoringRealtimeAxis1Rpm.BackgroundColor = System.Drawing.Color.White;
            this.graphMonitoringRealtimeAxis1Rpm.BaselineColor = System.Drawing.Color.Red;
            this.graphMonitoringRealtimeAxis1Rpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphMonitoringRealtimeAxis1Rpm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphMonitoringRealtimeAxis1Rpm.GridColor = System.Drawing.Color.Green;
            this.graphMonitoringRealtimeAxis1Rpm.Location = new System.Drawing.Point(301, 53);
            this.graphMonitoringRealtimeAxis1Rpm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graphMonitoringRealtimeAxis1Rpm.Name = "graphMonitoringRealtimeAxis1Rpm";
            this.graphMonitoringRealtimeAxis1Rpm.Size = new System.Drawing.Size(235, 135);
            this.graphMonitoringRealtimeAxis1Rpm.TabIndex = 8;
            this.graphMonitoringRealtimeAxis1Rpm.TickColor = System.Drawing.Color.Black;
            this.graphMonitoringRealtimeAxis1Rpm.TraceMarkerColor = System.Drawing.Color.Red;
            // 
            // graphMonitoringRealtimeAxis1Current
            // 
            this.graphMonitoringRealtimeAxis1Current.BackColor = System.Drawing.Color.White;
            this.graphMonitoringRealtimeAxis1Current.BackgroundColor = System.Drawing.Color.White;
            this.graphMonitoringRealtimeAxis1Current.BaselineColor = System.Drawing.Color.Red;
            this.graphMonitoringRealtimeAxis1Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphMonitoringRealtimeAxis1Current.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphMonitoringRealtimeAxis1Current.GridColor = System.Drawing.Color.Green;
            this.graphMonitoringRealtimeAxis1Current.Location = new System.Drawing.Point(543, 53);
            this.graphMonitoringRealtimeAxis1Current.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graphMonitoringRealtimeAxis1Current.Name = "graphMonitoringRealtimeAxis1Current";
            this.graphMonitoringRealtimeAxis1Current.Size = new System.Drawing.Size(237, 135);
            this.graphMonitoringRealtimeAxis1Current.TabIndex = 9;
            this.graphMonitoringRealtimeAxis1Current.TickColor = System.Drawing.Color.Black;
            this.graphMonitoringRealtimeAxis1Current.TraceMarkerColor = System.Drawing.Color.Red;
            // 
            // tabPageTrack
            // 
            this.tabPageTrack.Controls.Add(this.splitContainerMonitoringTracking);
            this.tabPageTrack.Location = new System.Drawing.Point(4, 24);
            this.tabPageTrack.Name = "tabPageTrack";
            this.tabPageTrack.Size = new System.Drawing.Size(792, 405);
            this.tabPageTrack.TabIndex = 1;
            this.tabPageTrack.Text = "Track";
            this.tabPageTrack.UseVisualStyleBackColor = true;
            // 
            // splitContainerMonitoringTracking
            // 
            this.splitContainerMonitoringTracking.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerMonitoringTracking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMonitoringTracking.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMonitoringTracking.Name = "splitContainerMonitoringTracking";
            // 
            // splitContainerMonitoringTracking.Panel1
            // 
            this.splitContainerMonitoringTracking.Panel1.Controls.Add(this.splitContainerMonitoringTrackingGraph);
            // 
            // splitContainerMonitoringTracking.Panel2
            // 
            this.splitContainerMonitoringTracking.Panel2.Controls.Add(this.pnMonitoringTrackingSetting);
            this.splitContainerMonitoringTracking.Size = new System.Drawing.Size(792, 405);
            this.splitContainerMonitoringTracking.SplitterDistance = 530;
            this.splitContainerMonitoringTracking.TabIndex = 0;
            // 
            // splitContainerMonitoringTrackingGraph
            // 
            this.splitContainerMonitoringTrackingGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerMonitoringTrackingGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMonitoringTrackingGraph.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMonitoringTrackingGraph.Name = "splitContainerMonitoringTrackingGraph";
            this.splitContainerMonitoringTrackingGraph.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMonitoringTrackingGraph.Panel1
            // 
            this.splitContainerMonitoringTrackingGraph.Panel1.Controls.Add(this.graphMonitoringTracking);
            // 
            // splitContainerMonitoringTrackingGraph.Panel2
            // 
            this.splitContainerMonitoringTrackingGraph.Panel2.Controls.Add(this.pnMonitoringTrackingButtons);
            this.splitContainerMonitoringTrackingGraph.Size = new System.Drawing.Size(530, 405);
            this.splitContainerMonitoringTrackingGraph.SplitterDistance = 331;
            this.splitContainerMonitoringTrackingGraph.TabIndex = 0;
            // 
            // graphMonitoringTracking
            // 
            this.graphMonitoringTracking.BackColor = System.Drawing.Color.White;
            this.graphMonitoringTracking.BackgroundColor = System.Drawing.Color.White;
            this.graphMonitoringTracking.BaselineColor = System.Drawing.Color.Red;
            this.graphMonitoringTracking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphMonitoringTracking.FillMarker = false;
            this.graphMonitoringTracking.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphMonitoringTracking.GridColor = System.Drawing.Color.Green;
            this.graphMonitoringTracking.Location = new System.Drawing.Point(0, 0);
            this.graphMonitoringTracking.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graphMonitoringTracking.Name = "graphMonitoringTracking";
            this.graphMonitoringTracking.OriginLineColor = System.Drawing.Color.Red;
            this.graphMonitoringTracking.Size = new System.Drawing.Size(528, 329);
            this.graphMonitoringTracking.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.graphMonitoringTracking.TabIndex = 0;
            this.graphMonitoringTracking.TickColor = System.Drawing.Color.Black;
            this.graphMonitoringTracking.TraceMarkerColor = System.Drawing.Color.Red;
            this.graphMonitoringTracking.TrackMode = true;
            this.graphMonitoringTracking.XTickTextRatio = 1F;
            this.graphMonitoringTracking.Y2TickTextRatio = 1F;
            this.graphMonitoringTracking.YTickTextRatio = 1F;
            // 
            // pnMonitoringTrackingButtons
            // 
            this.pnMonitoringTrackingButtons.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.pnMonitoringTrackingButtons.ColumnCount = 5;
            this.pnMonitoringTrackingButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringTrackingButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringTrackingButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringTrackingButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringTrackingButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringTrackingButtons.Controls.Add(this.bnClearTrackingGraph, 0, 0);
            this.pnMonitoringTrackingButtons.Controls.Add(this.bnStopTrackingGraph, 0, 0);
            this.pnMonitoringTrackingButtons.Controls.Add(this.bnStartTrackingGraph, 0, 0);
            this.pnMonitoringTrackingButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringTrackingButtons.Location = new System.Drawing.Point(0, 0);
            this.pnMonitoringTrackingButtons.Name = "pnMonitoringTrackingButtons";
            this.pnMonitoringTrackingButtons.RowCount = 1;
            this.pnMonitoringTrackingButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMonitoringTrackingButtons.Size = new System.Drawing.Size(528, 68);
            this.pnMonitoringTrackingButtons.TabIndex = 0;
            // 
            // bnClearTrackingGraph
            // 
            this.bnClearTrackingGraph.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(186)))), ((int)(((byte)(141)))));
            this.bnClearTrackingGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnClearTrackingGraph.FlatAppearance.BorderSize = 0;
            this.bnClearTrackingGraph.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnClearTrackingGraph.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.bnClearTrackingGraph.ForeColor = System.Drawing.SystemColors.Control;
            this.bnClearTrackingGraph.Location = new System.Drawing.Point(214, 4);
            this.bnClearTrackingGraph.Name = "bnClearTrackingGraph";
            this.bnClearTrackingGraph.Size = new System.Drawing.Size(98, 60);
            this.bnClearTrackingGraph.TabIndex = 10;
            this.bnClearTrackingGraph.Text = "Clear";
            this.bnClearTrackingGraph.UseVisualStyleBackColor = false;
            this.bnClearTrackingGraph.Click += new System.EventHandler(this.bnClearTrackingGraph_Click);
            // 
            // bnStopTrackingGraph
            // 
            this.bnStopTrackingGraph.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(186)))), ((int)(((byte)(141)))));
            this.bnStopTrackingGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnStopTrackingGraph.FlatAppearance.BorderSize = 0;
            this.bnStopTrackingGraph.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnStopTrackingGraph.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.bnStopTrackingGraph.ForeColor = System.Drawing.SystemColors.Control;
            this.bnStopTrackingGraph.Location = new System.Drawing.Point(109, 4);
            this.bnStopTrackingGraph.Name = "bnStopTrackingGraph";
            this.bnStopTrackingGraph.Size = new System.Drawing.Size(98, 60);
            this.bnStopTrackingGraph.TabIndex = 9;
            this.bnStopTrackingGraph.Text = "Stop";
            this.bnStopTrackingGraph.UseVisualStyleBackColor = false;
            this.bnStopTrackingGraph.Click += new System.EventHandler(this.bnStopTrackingGraph_Click);
            // 
            // bnStartTrackingGraph
            // 
            this.bnStartTrackingGraph.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(186)))), ((int)(((byte)(141)))));
            this.bnStartTrackingGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnStartTrackingGraph.FlatAppearance.BorderSize = 0;
            this.bnStartTrackingGraph.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnStartTrackingGraph.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.bnStartTrackingGraph.ForeColor = System.Drawing.SystemColors.Control;
            this.bnStartTrackingGraph.Location = new System.Drawing.Point(4, 4);
            this.bnStartTrackingGraph.Name = "bnStartTrackingGraph";
            this.bnStartTrackingGraph.Size = new System.Drawing.Size(98, 60);
            this.bnStartTrackingGraph.TabIndex = 8;
            this.bnStartTrackingGraph.Text = "Start";
            this.bnStartTrackingGraph.UseVisualStyleBackColor = false;
            this.bnStartTrackingGraph.Click += new System.EventHandler(this.bnStartTrackingGraph_Click);
            // 
            // pnMonitoringTrackingSetting
            // 
            this.pnMonitoringTrackingSetting.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.pnMonitoringTrackingSetting.ColumnCount = 1;
            this.pnMonitoringTrackingSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMonitoringTrackingSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnMonitoringTrackingSetting.Controls.Add(this.pnMonitoringTrackingSettingCoordinate, 0, 0);
            this.pnMonitoringTrackingSetting.Controls.Add(this.pnMonitoringTrackingSettingType, 0, 1);
            this.pnMonitoringTrackingSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringTrackingSetting.Location = new System.Drawing.Point(0, 0);
            this.pnMonitoringTrackingSetting.Name = "pnMonitoringTrackingSetting";
            this.pnMonitoringTrackingSetting.RowCount = 2;
            this.pnMonitoringTrackingSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringTrackingSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringTrackingSetting.Size = new System.Drawing.Size(256, 403);
            this.pnMonitoringTrackingSetting.TabIndex = 1;
            // 
            // pnMonitoringTrackingSettingCoordinate
            // 
            this.pnMonitoringTrackingSettingCoordinate.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.pnMonitoringTrackingSettingCoordinate.ColumnCount = 3;
            this.pnMonitoringTrackingSettingCoordinate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.pnMonitoringTrackingSettingCoordinate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnMonitoringTrackingSettingCoordinate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnMonitoringTrackingSettingCoordinate.Controls.Add(this.lbMonitoringTrackingY, 2, 0);
            this.pnMonitoringTrackingSettingCoordinate.Controls.Add(this.lbMonitoringTrackingX, 1, 0);
            this.pnMonitoringTrackingSettingCoordinate.Controls.Add(this.lbMonitoringTrackingAxisNo, 0, 1);
            this.pnMonitoringTrackingSettingCoordinate.Controls.Add(this.lbMonitoringTrackingMax, 0, 2);
            this.pnMonitoringTrackingSettingCoordinate.Controls.Add(this.lbMonitoringTrackingMin, 0, 3);
            this.pnMonitoringTrackingSettingCoordinate.Controls.Add(this.cboBxMonitoringTrackingXAxisNo, 1, 1);
            this.pnMonitoringTrackingSettingCoordinate.Controls.Add(this.cboBxMonitoringTrackingYAxisNo, 2, 1);
            this.pnMonitoringTrackingSettingCoordinate.Controls.Add(this.txtBxMonitoringTrackingXMax, 1, 2);
            this.pnMonitoringTrackingSettingCoordinate.Controls.Add(this.txtBxMonitoringTrackingYMax, 2, 2);
            this.pnMonitoringTrackingSettingCoordinate.Controls.Add(this.txtBxMonitoringTrackingXMin, 1, 3);
            this.pnMonitoringTrackingSettingCoordinate.Controls.Add(this.txtBxMonitoringTrackingYMin, 2, 3);
            this.pnMonitoringTrackingSettingCoordinate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringTrackingSettingCoordinate.Location = new System.Drawing.Point(5, 5);
            this.pnMonitoringTrackingSettingCoordinate.Name = "pnMonitoringTrackingSettingCoordinate";
            this.pnMonitoringTrackingSettingCoordinate.RowCount = 5;
            this.pnMonitoringTrackingSettingCoordinate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringTrackingSettingCoordinate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringTrackingSettingCoordinate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringTrackingSettingCoordinate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringTrackingSettingCoordinate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringTrackingSettingCoordinate.Size = new System.Drawing.Size(246, 192);
            this.pnMonitoringTrackingSettingCoordinate.TabIndex = 0;
            // 
            // lbMonitoringTrackingY
            // 
            this.lbMonitoringTrackingY.AutoSize = true;
            this.lbMonitoringTrackingY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringTrackingY.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTrackingY.Location = new System.Drawing.Point(163, 2);
            this.lbMonitoringTrackingY.Name = "lbMonitoringTrackingY";
            this.lbMonitoringTrackingY.Size = new System.Drawing.Size(78, 36);
            this.lbMonitoringTrackingY.TabIndex = 1;
            this.lbMonitoringTrackingY.Text = "Coordinate Y";
            this.lbMonitoringTrackingY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonitoringTrackingX
            // 
            this.lbMonitoringTrackingX.AutoSize = true;
            this.lbMonitoringTrackingX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringTrackingX.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTrackingX.Location = new System.Drawing.Point(78, 2);
            this.lbMonitoringTrackingX.Name = "lbMonitoringTrackingX";
            this.lbMonitoringTrackingX.Size = new System.Drawing.Size(77, 36);
            this.lbMonitoringTrackingX.TabIndex = 0;
            this.lbMonitoringTrackingX.Text = "Coordinate X";
            this.lbMonitoringTrackingX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonitoringTrackingAxisNo
            // 
            this.lbMonitoringTrackingAxisNo.AutoSize = true;
            this.lbMonitoringTrackingAxisNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringTrackingAxisNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTrackingAxisNo.Location = new System.Drawing.Point(5, 40);
            this.lbMonitoringTrackingAxisNo.Name = "lbMonitoringTrackingAxisNo";
            this.lbMonitoringTrackingAxisNo.Size = new System.Drawing.Size(65, 36);
            this.lbMonitoringTrackingAxisNo.TabIndex = 2;
            this.lbMonitoringTrackingAxisNo.Text = "Axis No.";
            this.lbMonitoringTrackingAxisNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonitoringTrackingMax
            // 
            this.lbMonitoringTrackingMax.AutoSize = true;
            this.lbMonitoringTrackingMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringTrackingMax.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTrackingMax.Location = new System.Drawing.Point(5, 78);
            this.lbMonitoringTrackingMax.Name = "lbMonitoringTrackingMax";
            this.lbMonitoringTrackingMax.Size = new System.Drawing.Size(65, 36);
            this.lbMonitoringTrackingMax.TabIndex = 3;
            this.lbMonitoringTrackingMax.Text = "Max";
            this.lbMonitoringTrackingMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonitoringTrackingMin
            // 
            this.lbMonitoringTrackingMin.AutoSize = true;
            this.lbMonitoringTrackingMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringTrackingMin.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTrackingMin.Location = new System.Drawing.Point(5, 116);
            this.lbMonitoringTrackingMin.Name = "lbMonitoringTrackingMin";
            this.lbMonitoringTrackingMin.Size = new System.Drawing.Size(65, 36);
            this.lbMonitoringTrackingMin.TabIndex = 4;
            this.lbMonitoringTrackingMin.Text = "Min";
            this.lbMonitoringTrackingMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboBxMonitoringTrackingXAxisNo
            // 
            this.cboBxMonitoringTrackingXAxisNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBxMonitoringTrackingXAxisNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBxMonitoringTrackingXAxisNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboBxMonitoringTrackingXAxisNo.FormattingEnabled = true;
            this.cboBxMonitoringTrackingXAxisNo.Location = new System.Drawing.Point(78, 43);
            this.cboBxMonitoringTrackingXAxisNo.Name = "cboBxMonitoringTrackingXAxisNo";
            this.cboBxMonitoringTrackingXAxisNo.Size = new System.Drawing.Size(77, 23);
            this.cboBxMonitoringTrackingXAxisNo.TabIndex = 5;
            this.cboBxMonitoringTrackingXAxisNo.SelectedIndexChanged += new System.EventHandler(this.cboBxMonitoringTrackingXAxisNo_SelectedIndexChanged);
            // 
            // cboBxMonitoringTrackingYAxisNo
            // 
            this.cboBxMonitoringTrackingYAxisNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBxMonitoringTrackingYAxisNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBxMonitoringTrackingYAxisNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboBxMonitoringTrackingYAxisNo.FormattingEnabled = true;
            this.cboBxMonitoringTrackingYAxisNo.Location = new System.Drawing.Point(163, 43);
            this.cboBxMonitoringTrackingYAxisNo.Name = "cboBxMonitoringTrackingYAxisNo";
            this.cboBxMonitoringTrackingYAxisNo.Size = new System.Drawing.Size(78, 23);
            this.cboBxMonitoringTrackingYAxisNo.TabIndex = 6;
            this.cboBxMonitoringTrackingYAxisNo.SelectedIndexChanged += new System.EventHandler(this.cboBxMonitoringTrackingYAxisNo_SelectedIndexChanged);
            // 
            // txtBxMonitoringTrackingXMax
            // 
            this.txtBxMonitoringTrackingXMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBxMonitoringTrackingXMax.Location = new System.Drawing.Point(78, 81);
            this.txtBxMonitoringTrackingXMax.Name = "txtBxMonitoringTrackingXMax";
            this.txtBxMonitoringTrackingXMax.Size = new System.Drawing.Size(77, 21);
            this.txtBxMonitoringTrackingXMax.TabIndex = 7;
            this.txtBxMonitoringTrackingXMax.Text = "0";
            this.txtBxMonitoringTrackingXMax.TextChanged += new System.EventHandler(this.txtBxMonitoringTrackingXMax_TextChanged);
            this.txtBxMonitoringTrackingXMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxMonitoringTrackingXMax_KeyPress);
            // 
            // txtBxMonitoringTrackingYMax
            // 
            this.txtBxMonitoringTrackingYMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBxMonitoringTrackingYMax.Location = new System.Drawing.Point(163, 81);
            this.txtBxMonitoringTrackingYMax.Name = "txtBxMonitoringTrackingYMax";
            this.txtBxMonitoringTrackingYMax.Size = new System.Drawing.Size(78, 21);
            this.txtBxMonitoringTrackingYMax.TabIndex = 8;
            this.txtBxMonitoringTrackingYMax.Text = "0";
            this.txtBxMonitoringTrackingYMax.TextChanged += new System.EventHandler(this.txtBxMonitoringTrackingYMax_TextChanged);
            this.txtBxMonitoringTrackingYMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxMonitoringTrackingYMax_KeyPress);
            // 
            // txtBxMonitoringTrackingXMin
            // 
            this.txtBxMonitoringTrackingXMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBxMonitoringTrackingXMin.Location = new System.Drawing.Point(78, 119);
            this.txtBxMonitoringTrackingXMin.Name = "txtBxMonitoringTrackingXMin";
            this.txtBxMonitoringTrackingXMin.Size = new System.Drawing.Size(77, 21);
            this.txtBxMonitoringTrackingXMin.TabIndex = 9;
            this.txtBxMonitoringTrackingXMin.Text = "0";
            this.txtBxMonitoringTrackingXMin.TextChanged += new System.EventHandler(this.txtBxMonitoringTrackingXMin_TextChanged);
            this.txtBxMonitoringTrackingXMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxMonitoringTrackingXMin_KeyPress);
            // 
            // txtBxMonitoringTrackingYMin
            // 
            this.txtBxMonitoringTrackingYMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBxMonitoringTrackingYMin.Location = new System.Drawing.Point(163, 119);
            this.txtBxMonitoringTrackingYMin.Name = "txtBxMonitoringTrackingYMin";
            this.txtBxMonitoringTrackingYMin.Size = new System.Drawing.Size(78, 21);
            this.txtBxMonitoringTrackingYMin.TabIndex = 10;
            this.txtBxMonitoringTrackingYMin.Text = "0";
            this.txtBxMonitoringTrackingYMin.TextChanged += new System.EventHandler(this.txtBxMonitoringTrackingYMin_TextChanged);
            this.txtBxMonitoringTrackingYMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxMonitoringTrackingYMin_KeyPress);
            // 
            // pnMonitoringTrackingSettingType
            // 
            this.pnMonitoringTrackingSettingType.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.pnMonitoringTrackingSettingType.ColumnCount = 3;
            this.pnMonitoringTrackingSettingType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.pnMonitoringTrackingSettingType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnMonitoringTrackingSettingType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnMonitoringTrackingSettingType.Controls.Add(this.lbMonitoringTrackingActValueY, 2, 4);
            this.pnMonitoringTrackingSettingType.Controls.Add(this.lbMonitoringTrackingCmdValueY, 1, 4);
            this.pnMonitoringTrackingSettingType.Controls.Add(this.lbMonitoringTrackingCommand, 1, 0);
            this.pnMonitoringTrackingSettingType.Controls.Add(this.lbMonitoringTrackingActual, 2, 0);
            this.pnMonitoringTrackingSettingType.Controls.Add(this.lbMonitoringTrackingUse, 0, 1);
            this.pnMonitoringTrackingSettingType.Controls.Add(this.lbMonitoringTrackingColor, 0, 2);
            this.pnMonitoringTrackingSettingType.Controls.Add(this.chkBxMonitoringTrackingCmdUse, 1, 1);
            this.pnMonitoringTrackingSettingType.Controls.Add(this.chkBxMonitoringTrackingActUse, 2, 1);
            this.pnMonitoringTrackingSettingType.Controls.Add(this.bnMonitoringTrackingCmdColor, 1, 2);
            this.pnMonitoringTrackingSettingType.Controls.Add(this.bnMonitoringTrackingActColor, 2, 2);
            this.pnMonitoringTrackingSettingType.Controls.Add(this.lbMonitoringTrackingValueX, 0, 3);
            this.pnMonitoringTrackingSettingType.Controls.Add(this.lbMonitoringTrackingCmdValueX, 1, 3);
            this.pnMonitoringTrackingSettingType.Controls.Add(this.lbMonitoringTrackingActValueX, 2, 3);
            this.pnMonitoringTrackingSettingType.Controls.Add(this.lbMonitoringTrackingValueY, 0, 4);
            this.pnMonitoringTrackingSettingType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringTrackingSettingType.Location = new System.Drawing.Point(5, 205);
            this.pnMonitoringTrackingSettingType.Name = "pnMonitoringTrackingSettingType";
            this.pnMonitoringTrackingSettingType.RowCount = 5;
            this.pnMonitoringTrackingSettingType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringTrackingSettingType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringTrackingSettingType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringTrackingSettingType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringTrackingSettingType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringTrackingSettingType.Size = new System.Drawing.Size(246, 193);
            this.pnMonitoringTrackingSettingType.TabIndex = 1;
            // 
            // lbMonitoringTrackingActValueY
            // 
            this.lbMonitoringTrackingActValueY.AutoSize = true;
            this.lbMonitoringTrackingActValueY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringTrackingActValueY.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTrackingActValueY.Location = new System.Drawing.Point(163, 154);
            this.lbMonitoringTrackingActValueY.Name = "lbMonitoringTrackingActValueY";
            this.lbMonitoringTrackingActValueY.Size = new System.Drawing.Size(78, 37);
            this.lbMonitoringTrackingActValueY.TabIndex = 18;
            this.lbMonitoringTrackingActValueY.Text = "0";
            this.lbMonitoringTrackingActValueY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonitoringTrackingCmdValueY
            // 
            this.lbMonitoringTrackingCmdValueY.AutoSize = true;
            this.lbMonitoringTrackingCmdValueY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringTrackingCmdValueY.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTrackingCmdValueY.Location = new System.Drawing.Point(78, 154);
            this.lbMonitoringTrackingCmdValueY.Name = "lbMonitoringTrackingCmdValueY";
            this.lbMonitoringTrackingCmdValueY.Size = new System.Drawing.Size(77, 37);
            this.lbMonitoringTrackingCmdValueY.TabIndex = 17;
            this.lbMonitoringTrackingCmdValueY.Text = "0";
            this.lbMonitoringTrackingCmdValueY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonitoringTrackingCommand
            // 
            this.lbMonitoringTrackingCommand.AutoSize = true;
            this.lbMonitoringTrackingCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringTrackingCommand.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTrackingCommand.Location = new System.Drawing.Point(78, 2);
            this.lbMonitoringTrackingCommand.Name = "lbMonitoringTrackingCommand";
            this.lbMonitoringTrackingCommand.Size = new System.Drawing.Size(77, 36);
            this.lbMonitoringTrackingCommand.TabIndex = 6;
            this.lbMonitoringTrackingCommand.Text = "Command";
            this.lbMonitoringTrackingCommand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonitoringTrackingActual
            // 
            this.lbMonitoringTrackingActual.AutoSize = true;
            this.lbMonitoringTrackingActual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringTrackingActual.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTrackingActual.Location = new System.Drawing.Point(163, 2);
            this.lbMonitoringTrackingActual.Name = "lbMonitoringTrackingActual";
            this.lbMonitoringTrackingActual.Size = new System.Drawing.Size(78, 36);
            this.lbMonitoringTrackingActual.TabIndex = 7;
            this.lbMonitoringTrackingActual.Text = "Actual";
            this.lbMonitoringTrackingActual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonitoringTrackingUse
            // 
            this.lbMonitoringTrackingUse.AutoSize = true;
            this.lbMonitoringTrackingUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringTrackingUse.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTrackingUse.Location = new System.Drawing.Point(5, 40);
            this.lbMonitoringTrackingUse.Name = "lbMonitoringTrackingUse";
            this.lbMonitoringTrackingUse.Size = new System.Drawing.Size(65, 36);
            this.lbMonitoringTrackingUse.TabIndex = 8;
            this.lbMonitoringTrackingUse.Text = "Use";
            this.lbMonitoringTrackingUse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonitoringTrackingColor
            // 
            this.lbMonitoringTrackingColor.AutoSize = true;
            this.lbMonitoringTrackingColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringTrackingColor.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTrackingColor.Location = new System.Drawing.Point(5, 78);
            this.lbMonitoringTrackingColor.Name = "lbMonitoringTrackingColor";
            this.lbMonitoringTrackingColor.Size = new System.Drawing.Size(65, 36);
            this.lbMonitoringTrackingColor.TabIndex = 5;
            this.lbMonitoringTrackingColor.Text = "Color";
            this.lbMonitoringTrackingColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkBxMonitoringTrackingCmdUse
            // 
            this.chkBxMonitoringTrackingCmdUse.AutoSize = true;
            this.chkBxMonitoringTrackingCmdUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBxMonitoringTrackingCmdUse.Location = new System.Drawing.Point(78, 43);
            this.chkBxMonitoringTrackingCmdUse.Name = "chkBxMonitoringTrackingCmdUse";
            this.chkBxMonitoringTrackingCmdUse.Size = new System.Drawing.Size(77, 30);
            this.chkBxMonitoringTrackingCmdUse.TabIndex = 9;
            this.chkBxMonitoringTrackingCmdUse.UseVisualStyleBackColor = true;
            this.chkBxMonitoringTrackingCmdUse.CheckedChanged += new System.EventHandler(this.chkBxMonitoringTrackingCmdUse_CheckedChanged);
            // 
            // chkBxMonitoringTrackingActUse
            // 
            this.chkBxMonitoringTrackingActUse.AutoSize = true;
            this.chkBxMonitoringTrackingActUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBxMonitoringTrackingActUse.Location = new System.Drawing.Point(163, 43);
            this.chkBxMonitoringTrackingActUse.Name = "chkBxMonitoringTrackingActUse";
            this.chkBxMonitoringTrackingActUse.Size = new System.Drawing.Size(78, 30);
            this.chkBxMonitoringTrackingActUse.TabIndex = 10;
            this.chkBxMonitoringTrackingActUse.UseVisualStyleBackColor = true;
            this.chkBxMonitoringTrackingActUse.CheckedChanged += new System.EventHandler(this.chkBxMonitoringTrackingActUse_CheckedChanged);
            // 
            // bnMonitoringTrackingCmdColor
            // 
            this.bnMonitoringTrackingCmdColor.BackColor = System.Drawing.Color.White;
            this.bnMonitoringTrackingCmdColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMonitoringTrackingCmdColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMonitoringTrackingCmdColor.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringTrackingCmdColor.Location = new System.Drawing.Point(78, 81);
            this.bnMonitoringTrackingCmdColor.Name = "bnMonitoringTrackingCmdColor";
            this.bnMonitoringTrackingCmdColor.Size = new System.Drawing.Size(77, 30);
            this.bnMonitoringTrackingCmdColor.TabIndex = 14;
            this.bnMonitoringTrackingCmdColor.Text = "None";
            this.bnMonitoringTrackingCmdColor.UseVisualStyleBackColor = false;
            this.bnMonitoringTrackingCmdColor.Click += new System.EventHandler(this.bnMonitoringTrackingCmdColor_Click);
            // 
            // bnMonitoringTrackingActColor
            // 
            this.bnMonitoringTrackingActColor.BackColor = System.Drawing.Color.White;
            this.bnMonitoringTrackingActColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMonitoringTrackingActColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMonitoringTrackingActColor.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringTrackingActColor.Location = new System.Drawing.Point(163, 81);
            this.bnMonitoringTrackingActColor.Name = "bnMonitoringTrackingActColor";
            this.bnMonitoringTrackingActColor.Size = new System.Drawing.Size(78, 30);
            this.bnMonitoringTrackingActColor.TabIndex = 15;
            this.bnMonitoringTrackingActColor.Text = "None";
            this.bnMonitoringTrackingActColor.UseVisualStyleBackColor = false;
            this.bnMonitoringTrackingActColor.Click += new System.EventHandler(this.bnMonitoringTrackingActColor_Click);
            // 
            // lbMonitoringTrackingValueX
            // 
            this.lbMonitoringTrackingValueX.AutoSize = true;
            this.lbMonitoringTrackingValueX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringTrackingValueX.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTrackingValueX.Location = new System.Drawing.Point(5, 116);
            this.lbMonitoringTrackingValueX.Name = "lbMonitoringTrackingValueX";
            this.lbMonitoringTrackingValueX.Size = new System.Drawing.Size(65, 36);
            this.lbMonitoringTrackingValueX.TabIndex = 11;
            this.lbMonitoringTrackingValueX.Text = "X Value";
            this.lbMonitoringTrackingValueX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonitoringTrackingCmdValueX
            // 
            this.lbMonitoringTrackingCmdValueX.AutoSize = true;
            this.lbMonitoringTrackingCmdValueX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringTrackingCmdValueX.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTrackingCmdValueX.Location = new System.Drawing.Point(78, 116);
            this.lbMonitoringTrackingCmdValueX.Name = "lbMonitoringTrackingCmdValueX";
            this.lbMonitoringTrackingCmdValueX.Size = new System.Drawing.Size(77, 36);
            this.lbMonitoringTrackingCmdValueX.TabIndex = 12;
            this.lbMonitoringTrackingCmdValueX.Text = "0";
            this.lbMonitoringTrackingCmdValueX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }

        #endregion
    }
}

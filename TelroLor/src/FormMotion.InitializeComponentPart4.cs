using System.Windows.Forms;

namespace TelroLor
{
    /// <summary>
    /// Motion Form Class
    /// </summary>
    public partial class FormMotion : Form
    {
        /// <summary>
        /// Finishes the homing method page and builds the repeat page. It stops inside the axis 1
        /// Set column, whose header Part5 writes; the closing EndInit and ResumeLayout calls are
        /// Part5's too.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.textBox8);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBoxOffsetPos);
            this.panel1.Controls.Add(this.textBoxHomingAcc);
            this.panel1.Controls.Add(this.textBoxHomingVel);
            this.panel1.Controls.Add(this.textBoxSwitchAcc);
            this.panel1.Controls.Add(this.textBoxSwitchVel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 237);
            this.panel1.TabIndex = 0;
            // 
            // gridMotionAction
            // 
            this.gridMotionAction.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotionAction_CellEndEdit);
            // 
            // checkBoxDeltaPos
            // 
            this.checkBoxDeltaPos.AutoSize = true;
            this.checkBoxDeltaPos.Location = new System.Drawing.Point(120, 182);
            this.checkBoxDeltaPos.Name = "checkBoxDeltaPos";
            this.checkBoxDeltaPos.Size = new System.Drawing.Size(128, 20);
            this.checkBoxDeltaPos.TabIndex = 14;
            this.checkBoxDeltaPos.Text = "Delta Position";
            this.checkBoxDeltaPos.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseOffset
            // 
            this.checkBoxUseOffset.AutoSize = true;
            this.checkBoxUseOffset.Location = new System.Drawing.Point(10, 182);
            this.checkBoxUseOffset.Name = "checkBoxUseOffset";
            this.checkBoxUseOffset.Size = new System.Drawing.Size(97, 20);
            this.checkBoxUseOffset.TabIndex = 13;
            this.checkBoxUseOffset.Text = "Use Offset";
            this.checkBoxUseOffset.UseVisualStyleBackColor = true;
            // 
            // radioButtonAxis0
            // 
            this.radioButtonAxis0.AutoSize = true;
            this.radioButtonAxis0.Checked = true;
            this.radioButtonAxis0.Location = new System.Drawing.Point(10, 8);
            this.radioButtonAxis0.Name = "radioButtonAxis0";
            this.radioButtonAxis0.Size = new System.Drawing.Size(68, 20);
            this.radioButtonAxis0.TabIndex = 0;
            this.radioButtonAxis0.TabStop = true;
            this.radioButtonAxis0.Text = "Axis 0";
            this.radioButtonAxis0.UseVisualStyleBackColor = true;
            // 
            // radioButtonAxis1
            // 
            this.radioButtonAxis1.AutoSize = true;
            this.radioButtonAxis1.Location = new System.Drawing.Point(90, 8);
            this.radioButtonAxis1.Name = "radioButtonAxis1";
            this.radioButtonAxis1.Size = new System.Drawing.Size(68, 20);
            this.radioButtonAxis1.TabIndex = 1;
            this.radioButtonAxis1.Text = "Axis 1";
            this.radioButtonAxis1.UseVisualStyleBackColor = true;
            // 
            // buttonHomingStart
            // 
            this.buttonHomingStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.buttonHomingStart.FlatAppearance.BorderSize = 0;
            this.buttonHomingStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHomingStart.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonHomingStart.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.buttonHomingStart.Location = new System.Drawing.Point(8, 204);
            this.buttonHomingStart.Name = "buttonHomingStart";
            this.buttonHomingStart.Size = new System.Drawing.Size(130, 30);
            this.buttonHomingStart.TabIndex = 15;
            this.buttonHomingStart.Text = "Start";
            this.buttonHomingStart.UseVisualStyleBackColor = false;
            this.buttonHomingStart.Click += new System.EventHandler(this.buttonHomingStart_Click);
            // 
            // comboBoxHomingMethod
            // 
            this.comboBoxHomingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHomingMethod.FormattingEnabled = true;
            this.comboBoxHomingMethod.Items.AddRange(new object[] {
            "Homing Method 1",
            "Homing Method 2",
            "Homing Method 3",
            "Homing Method 4",
            "Homing Method 5",
            "Homing Method 6",
            "Homing Method 7",
            "Homing Method 8",
            "Homing Method 9",
            "Homing Method 10",
            "Homing Method 11",
            "Homing Method 12",
            "Homing Method 13",
            "Homing Method 14",
            "Homing Method 17",
            "Homing Method 18",
            "Homing Method 19",
            "Homing Method 20",
            "Homing Method 21",
            "Homing Method 22",
            "Homing Method 23",
            "Homing Method 24",
            "Homing Method 25",
            "Homing Method 26",
            "Homing Method 27",
            "Homing Method 28",
            "Homing Method 29",
            "Homing Method 30",
            "Homing Method 33",
            "Homing Method 34",
            "Homing Method 35",
            "Homing Method 37"});
            this.comboBoxHomingMethod.Location = new System.Drawing.Point(96, 32);
            this.comboBoxHomingMethod.Name = "comboBoxHomingMethod";
            this.comboBoxHomingMethod.Size = new System.Drawing.Size(180, 24);
            this.comboBoxHomingMethod.TabIndex = 2;
            this.comboBoxHomingMethod.SelectedIndexChanged += new System.EventHandler(this.comboBoxHomingMethod_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(214, 160);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 16);
            this.label11.TabIndex = 29;
            this.label11.Text = "[um]";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(214, 112);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 16);
            this.label9.TabIndex = 27;
            this.label9.Text = "[mm/min]";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(214, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 16);
            this.label8.TabIndex = 26;
            this.label8.Text = "[msec]";
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox8.Location = new System.Drawing.Point(146, 212);
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(130, 16);
            this.textBox8.TabIndex = 30;
            this.textBox8.TabStop = false;
            this.textBox8.Text = "Decel = Accel";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(214, 136);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 16);
            this.label10.TabIndex = 28;
            this.label10.Text = "[msec]";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 16);
            this.label6.TabIndex = 24;
            this.label6.Text = "Offset Position";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(214, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 16);
            this.label7.TabIndex = 25;
            this.label7.Text = "[mm/min]";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(124, 16);
            this.label5.TabIndex = 23;
            this.label5.Text = "Homing Accel";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 16);
            this.label4.TabIndex = 22;
            this.label4.Text = "Homing Velocity";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 16);
            this.label3.TabIndex = 21;
            this.label3.Text = "Switch Accel";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 16);
            this.label2.TabIndex = 20;
            this.label2.Text = "Switch Velocity";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 16;
            this.label1.Text = "Method";
            // 
            // textBoxOffsetPos
            // 
            this.textBoxOffsetPos.Location = new System.Drawing.Point(140, 156);
            this.textBoxOffsetPos.Name = "textBoxOffsetPos";
            this.textBoxOffsetPos.Size = new System.Drawing.Size(70, 23);
            this.textBoxOffsetPos.TabIndex = 7;
            this.textBoxOffsetPos.Text = "0";
            this.textBoxOffsetPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxHomingAcc
            // 
            this.textBoxHomingAcc.Location = new System.Drawing.Point(140, 132);
            this.textBoxHomingAcc.Name = "textBoxHomingAcc";
            this.textBoxHomingAcc.Size = new System.Drawing.Size(70, 23);
            this.textBoxHomingAcc.TabIndex = 6;
            this.textBoxHomingAcc.Text = "100";
            this.textBoxHomingAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxHomingVel
            // 
            this.textBoxHomingVel.Location = new System.Drawing.Point(140, 108);
            this.textBoxHomingVel.Name = "textBoxHomingVel";
            this.textBoxHomingVel.Size = new System.Drawing.Size(70, 23);
            this.textBoxHomingVel.TabIndex = 5;
            this.textBoxHomingVel.Text = "60";
            this.textBoxHomingVel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxSwitchAcc
            // 
            this.textBoxSwitchAcc.Location = new System.Drawing.Point(140, 84);
            this.textBoxSwitchAcc.Name = "textBoxSwitchAcc";
            this.textBoxSwitchAcc.Size = new System.Drawing.Size(70, 23);
            this.textBoxSwitchAcc.TabIndex = 4;
            this.textBoxSwitchAcc.Text = "100";
            this.textBoxSwitchAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxSwitchVel
            // 
            this.textBoxSwitchVel.Location = new System.Drawing.Point(140, 60);
            this.textBoxSwitchVel.Name = "textBoxSwitchVel";
            this.textBoxSwitchVel.Size = new System.Drawing.Size(70, 23);
            this.textBoxSwitchVel.TabIndex = 3;
            this.textBoxSwitchVel.Text = "360";
            this.textBoxSwitchVel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelHomingMethodImage
            // 
            this.panelHomingMethodImage.BackColor = System.Drawing.Color.White;
            this.panelHomingMethodImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelHomingMethodImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHomingMethodImage.Location = new System.Drawing.Point(293, 3);
            this.panelHomingMethodImage.Name = "panelHomingMethodImage";
            this.panelHomingMethodImage.Size = new System.Drawing.Size(486, 237);
            this.panelHomingMethodImage.TabIndex = 1;
            // 
            // tabPageMoveRepeat
            // 
            this.tabPageMoveRepeat.Controls.Add(this.tableLayoutPanel6);
            this.tabPageMoveRepeat.Location = new System.Drawing.Point(4, 28);
            this.tabPageMoveRepeat.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageMoveRepeat.Name = "tabPageMoveRepeat";
            this.tabPageMoveRepeat.Size = new System.Drawing.Size(784, 245);
            this.tabPageMoveRepeat.TabIndex = 4;
            this.tabPageMoveRepeat.Text = "Repeat";
            this.tabPageMoveRepeat.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.tabMotionRepeat, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(784, 245);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // tabMotionRepeat
            // 
            this.tabMotionRepeat.Controls.Add(this.tabPageRepeatAxis0);
            this.tabMotionRepeat.Controls.Add(this.tabPageRepeatAxis1);
            this.tabMotionRepeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMotionRepeat.Location = new System.Drawing.Point(0, 20);
            this.tabMotionRepeat.Margin = new System.Windows.Forms.Padding(0);
            this.tabMotionRepeat.Name = "tabMotionRepeat";
            this.tabMotionRepeat.SelectedIndex = 0;
            this.tabMotionRepeat.Size = new System.Drawing.Size(784, 225);
            this.tabMotionRepeat.TabIndex = 0;
            // 
            // tabPageRepeatAxis0
            // 
            this.tabPageRepeatAxis0.Controls.Add(this.pnRepeatAxis0);
            this.tabPageRepeatAxis0.Location = new System.Drawing.Point(4, 25);
            this.tabPageRepeatAxis0.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageRepeatAxis0.Name = "tabPageRepeatAxis0";
            this.tabPageRepeatAxis0.Size = new System.Drawing.Size(776, 196);
            this.tabPageRepeatAxis0.TabIndex = 0;
            this.tabPageRepeatAxis0.Text = "Axis 0";
            this.tabPageRepeatAxis0.UseVisualStyleBackColor = true;
            // 
            // pnRepeatAxis0
            // 
            this.pnRepeatAxis0.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.pnRepeatAxis0.ColumnCount = 1;
            this.pnRepeatAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRepeatAxis0.Controls.Add(this.pnRepeatButtonAxis0, 0, 0);
            this.pnRepeatAxis0.Controls.Add(this.gridMotionRepeatAxis0, 0, 1);
            this.pnRepeatAxis0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRepeatAxis0.Location = new System.Drawing.Point(0, 0);
            this.pnRepeatAxis0.Margin = new System.Windows.Forms.Padding(0);
            this.pnRepeatAxis0.Name = "pnRepeatAxis0";
            this.pnRepeatAxis0.RowCount = 2;
            this.pnRepeatAxis0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.pnRepeatAxis0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72F));
            this.pnRepeatAxis0.Size = new System.Drawing.Size(776, 196);
            this.pnRepeatAxis0.TabIndex = 0;
            // 
            // pnRepeatButtonAxis0
            // 
            this.pnRepeatButtonAxis0.ColumnCount = 7;
            this.pnRepeatButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnRepeatButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnRepeatButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnRepeatButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.pnRepeatButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.pnRepeatButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.pnRepeatButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnRepeatButtonAxis0.Controls.Add(this.bnMotionRepeatAxis0GetAll, 0, 0);
            this.pnRepeatButtonAxis0.Controls.Add(this.bnMotionRepeatAxis0Start, 1, 0);
            this.pnRepeatButtonAxis0.Controls.Add(this.bnMotionRepeatAxis0Stop, 2, 0);
            this.pnRepeatButtonAxis0.Controls.Add(this.groupBoxAxis0RepeatCnt, 4, 0);
            this.pnRepeatButtonAxis0.Controls.Add(this.lbMotionRepeatAxis0Result, 5, 0);
            this.pnRepeatButtonAxis0.Controls.Add(this.lbMotionRepeatAxis0Count, 6, 0);
            this.pnRepeatButtonAxis0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRepeatButtonAxis0.Location = new System.Drawing.Point(1, 1);
            this.pnRepeatButtonAxis0.Margin = new System.Windows.Forms.Padding(0);
            this.pnRepeatButtonAxis0.Name = "pnRepeatButtonAxis0";
            this.pnRepeatButtonAxis0.RowCount = 1;
            this.pnRepeatButtonAxis0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRepeatButtonAxis0.Size = new System.Drawing.Size(774, 54);
            this.pnRepeatButtonAxis0.TabIndex = 0;
            // 
            // bnMotionRepeatAxis0GetAll
            // 
            this.bnMotionRepeatAxis0GetAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionRepeatAxis0GetAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionRepeatAxis0GetAll.FlatAppearance.BorderSize = 0;
            this.bnMotionRepeatAxis0GetAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionRepeatAxis0GetAll.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionRepeatAxis0GetAll.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionRepeatAxis0GetAll.Location = new System.Drawing.Point(3, 3);
            this.bnMotionRepeatAxis0GetAll.Name = "bnMotionRepeatAxis0GetAll";
            this.bnMotionRepeatAxis0GetAll.Size = new System.Drawing.Size(71, 48);
            this.bnMotionRepeatAxis0GetAll.TabIndex = 0;
            this.bnMotionRepeatAxis0GetAll.Text = "Get All";
            this.bnMotionRepeatAxis0GetAll.UseVisualStyleBackColor = false;
            this.bnMotionRepeatAxis0GetAll.Click += new System.EventHandler(this.bnMotionRepeatAxis0GetAll_Click);
            // 
            // bnMotionRepeatAxis0Start
            // 
            this.bnMotionRepeatAxis0Start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionRepeatAxis0Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionRepeatAxis0Start.FlatAppearance.BorderSize = 0;
            this.bnMotionRepeatAxis0Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionRepeatAxis0Start.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionRepeatAxis0Start.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionRepeatAxis0Start.Location = new System.Drawing.Point(80, 3);
            this.bnMotionRepeatAxis0Start.Name = "bnMotionRepeatAxis0Start";
            this.bnMotionRepeatAxis0Start.Size = new System.Drawing.Size(71, 48);
            this.bnMotionRepeatAxis0Start.TabIndex = 1;
            this.bnMotionRepeatAxis0Start.Text = "Start";
            this.bnMotionRepeatAxis0Start.UseVisualStyleBackColor = false;
            this.bnMotionRepeatAxis0Start.Click += new System.EventHandler(this.bnMotionRepeatAxis0Start_Click);
            // 
            // bnMotionRepeatAxis0Stop
            // 
            this.bnMotionRepeatAxis0Stop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionRepeatAxis0Stop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionRepeatAxis0Stop.FlatAppearance.BorderSize = 0;
            this.bnMotionRepeatAxis0Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionRepeatAxis0Stop.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionRepeatAxis0Stop.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionRepeatAxis0Stop.Location = new System.Drawing.Point(157, 3);
            this.bnMotionRepeatAxis0Stop.Name = "bnMotionRepeatAxis0Stop";
            this.bnMotionRepeatAxis0Stop.Size = new System.Drawing.Size(71, 48);
            this.bnMotionRepeatAxis0Stop.TabIndex = 2;
            this.bnMotionRepeatAxis0Stop.Text = "Stop";
            this.bnMotionRepeatAxis0Stop.UseVisualStyleBackColor = false;
            this.bnMotionRepeatAxis0Stop.Click += new System.EventHandler(this.bnMotionRepeatAxis0Stop_Click);
            // 
            // lbMotionRepeatAxis0Count
            // 
            this.lbMotionRepeatAxis0Count.AutoSize = true;
            this.lbMotionRepeatAxis0Count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMotionRepeatAxis0Count.Location = new System.Drawing.Point(699, 0);
            this.lbMotionRepeatAxis0Count.Name = "lbMotionRepeatAxis0Count";
            this.lbMotionRepeatAxis0Count.Size = new System.Drawing.Size(72, 54);
            this.lbMotionRepeatAxis0Count.TabIndex = 5;
            this.lbMotionRepeatAxis0Count.Text = "0";
            this.lbMotionRepeatAxis0Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMotionRepeatAxis0Result
            // 
            this.lbMotionRepeatAxis0Result.AutoSize = true;
            this.lbMotionRepeatAxis0Result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMotionRepeatAxis0Result.Location = new System.Drawing.Point(583, 0);
            this.lbMotionRepeatAxis0Result.Name = "lbMotionRepeatAxis0Result";
            this.lbMotionRepeatAxis0Result.Size = new System.Drawing.Size(110, 54);
            this.lbMotionRepeatAxis0Result.TabIndex = 4;
            this.lbMotionRepeatAxis0Result.Text = "Idle";
            this.lbMotionRepeatAxis0Result.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxAxis0RepeatCnt
            // 
            this.groupBoxAxis0RepeatCnt.Controls.Add(this.textBoxAxis0RepeatCnt);
            this.groupBoxAxis0RepeatCnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAxis0RepeatCnt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAxis0RepeatCnt.Location = new System.Drawing.Point(467, 3);
            this.groupBoxAxis0RepeatCnt.Name = "groupBoxAxis0RepeatCnt";
            this.groupBoxAxis0RepeatCnt.Size = new System.Drawing.Size(110, 48);
            this.groupBoxAxis0RepeatCnt.TabIndex = 3;
            this.groupBoxAxis0RepeatCnt.TabStop = false;
            this.groupBoxAxis0RepeatCnt.Text = "Repeat Count";
            // 
            // textBoxAxis0RepeatCnt
            // 
            this.textBoxAxis0RepeatCnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAxis0RepeatCnt.Location = new System.Drawing.Point(3, 17);
            this.textBoxAxis0RepeatCnt.Name = "textBoxAxis0RepeatCnt";
            this.textBoxAxis0RepeatCnt.Size = new System.Drawing.Size(104, 21);
            this.textBoxAxis0RepeatCnt.TabIndex = 0;
            this.textBoxAxis0RepeatCnt.Text = "0";
            this.textBoxAxis0RepeatCnt.TextChanged += new System.EventHandler(this.textBoxAxis0RepeatCnt_TextChanged);
            this.textBoxAxis0RepeatCnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAxis0RepeatCnt_KeyPress);
            // 
            // gridMotionRepeatAxis0
            // 
            this.gridMotionRepeatAxis0.AllowUserToAddRows = false;
            this.gridMotionRepeatAxis0.AllowUserToDeleteRows = false;
            this.gridMotionRepeatAxis0.AllowUserToResizeColumns = false;
            this.gridMotionRepeatAxis0.AllowUserToResizeRows = false;
            this.gridMotionRepeatAxis0.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMotionRepeatAxis0.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.gridMotionRepeatAxis0.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotionRepeatAxis0.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.gridMotionRepeatAxis0.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMotionRepeatAxis0.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewComboBoxColumn1,
            this.dataGridViewComboBoxColumn2,
            this.dataGridViewComboBoxColumn3,
            this.dataGridViewComboBoxColumn4,
            this.Position,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.Set,
            this.Get});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.PaleGreen;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMotionRepeatAxis0.DefaultCellStyle = dataGridViewCellStyle15;
            this.gridMotionRepeatAxis0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMotionRepeatAxis0.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridMotionRepeatAxis0.Location = new System.Drawing.Point(1, 56);
            this.gridMotionRepeatAxis0.Margin = new System.Windows.Forms.Padding(0);
            this.gridMotionRepeatAxis0.Name = "gridMotionRepeatAxis0";
            this.gridMotionRepeatAxis0.RowHeadersVisible = false;
            this.gridMotionRepeatAxis0.RowTemplate.Height = 23;
            this.gridMotionRepeatAxis0.Size = new System.Drawing.Size(774, 139);
            this.gridMotionRepeatAxis0.TabIndex = 1;
            this.gridMotionRepeatAxis0.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotionRepeatAxis0_CellContentClick);
            this.gridMotionRepeatAxis0.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotionRepeatAxis0_CellEndEdit);
            this.gridMotionRepeatAxis0.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridMotionRepeatAxis0_CurrentCellDirtyStateChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Index";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataGridViewComboBoxColumn1.HeaderText = "Enable";
            this.dataGridViewComboBoxColumn1.Items.AddRange(new object[] {
            "Enable",
            "Disable"});
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            // 
            // dataGridViewComboBoxColumn2
            // 
            this.dataGridViewComboBoxColumn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataGridViewComboBoxColumn2.HeaderText = "Moving Type";
            this.dataGridViewComboBoxColumn2.Items.AddRange(new object[] {
            "Absolute",
            "Relative"});
            this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
            // 
            // dataGridViewComboBoxColumn3
            // 
            this.dataGridViewComboBoxColumn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataGridViewComboBoxColumn3.HeaderText = "In Position";
            this.dataGridViewComboBoxColumn3.Items.AddRange(new object[] {
            "Use",
            "Not used"});
            this.dataGridViewComboBoxColumn3.Name = "dataGridViewComboBoxColumn3";
            // 
            // dataGridViewComboBoxColumn4
            // 
            this.dataGridViewComboBoxColumn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataGridViewComboBoxColumn4.HeaderText = "Profile Type";
            this.dataGridViewComboBoxColumn4.Items.AddRange(new object[] {
            "Trapezoidal",
            "SCurve"});
            this.dataGridViewComboBoxColumn4.Name = "dataGridViewComboBoxColumn4";
            // 
            // Position
            // 
            this.Position.HeaderText = "Position [um]";
            this.Position.Name = "Position";
            this.Position.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Velocity [mm/min]";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Accel [msec]";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Decel [msec]";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Jerk Acc[%]";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Jerk Dec[%]";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Delay[msec]";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Set
            // 
            this.Set.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Set.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Set.HeaderText = "Set";
            this.Set.Name = "Set";
            this.Set.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Set.Width = 56;
            // 
            // Get
            // 
            this.Get.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Get.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Get.HeaderText = "Get";
            this.Get.Name = "Get";
            this.Get.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Get.Width = 56;
            // 
            // tabPageRepeatAxis1
            // 
            this.tabPageRepeatAxis1.Controls.Add(this.pnRepeatAxis1);
            this.tabPageRepeatAxis1.Location = new System.Drawing.Point(4, 25);
            this.tabPageRepeatAxis1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageRepeatAxis1.Name = "tabPageRepeatAxis1";
            this.tabPageRepeatAxis1.Size = new System.Drawing.Size(776, 196);
            this.tabPageRepeatAxis1.TabIndex = 1;
            this.tabPageRepeatAxis1.Text = "Axis 1";
            this.tabPageRepeatAxis1.UseVisualStyleBackColor = true;
            // 
            // pnRepeatAxis1
            // 
            this.pnRepeatAxis1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.pnRepeatAxis1.ColumnCount = 1;
            this.pnRepeatAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRepeatAxis1.Controls.Add(this.pnRepeatButtonAxis1, 0, 0);
            this.pnRepeatAxis1.Controls.Add(this.gridMotionRepeatAxis1, 0, 1);
            this.pnRepeatAxis1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRepeatAxis1.Location = new System.Drawing.Point(0, 0);
            this.pnRepeatAxis1.Margin = new System.Windows.Forms.Padding(0);
            this.pnRepeatAxis1.Name = "pnRepeatAxis1";
            this.pnRepeatAxis1.RowCount = 2;
            this.pnRepeatAxis1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.pnRepeatAxis1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72F));
            this.pnRepeatAxis1.Size = new System.Drawing.Size(776, 196);
            this.pnRepeatAxis1.TabIndex = 0;
            // 
            // pnRepeatButtonAxis1
            // 
            this.pnRepeatButtonAxis1.ColumnCount = 7;
            this.pnRepeatButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnRepeatButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnRepeatButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnRepeatButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.pnRepeatButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.pnRepeatButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.pnRepeatButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnRepeatButtonAxis1.Controls.Add(this.bnMotionRepeatAxis1GetAll, 0, 0);
            this.pnRepeatButtonAxis1.Controls.Add(this.bnMotionRepeatAxis1Start, 1, 0);
            this.pnRepeatButtonAxis1.Controls.Add(this.bnMotionRepeatAxis1Stop, 2, 0);
            this.pnRepeatButtonAxis1.Controls.Add(this.groupBoxAxis1RepeatCnt, 4, 0);
            this.pnRepeatButtonAxis1.Controls.Add(this.lbMotionRepeatAxis1Result, 5, 0);
            this.pnRepeatButtonAxis1.Controls.Add(this.lbMotionRepeatAxis1Count, 6, 0);
            this.pnRepeatButtonAxis1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRepeatButtonAxis1.Location = new System.Drawing.Point(1, 1);
            this.pnRepeatButtonAxis1.Margin = new System.Windows.Forms.Padding(0);
            this.pnRepeatButtonAxis1.Name = "pnRepeatButtonAxis1";
            this.pnRepeatButtonAxis1.RowCount = 1;
            this.pnRepeatButtonAxis1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnRepeatButtonAxis1.Size = new System.Drawing.Size(774, 54);
            this.pnRepeatButtonAxis1.TabIndex = 0;
            // 
            // bnMotionRepeatAxis1GetAll
            // 
            this.bnMotionRepeatAxis1GetAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionRepeatAxis1GetAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionRepeatAxis1GetAll.FlatAppearance.BorderSize = 0;
            this.bnMotionRepeatAxis1GetAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionRepeatAxis1GetAll.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionRepeatAxis1GetAll.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionRepeatAxis1GetAll.Location = new System.Drawing.Point(3, 3);
            this.bnMotionRepeatAxis1GetAll.Name = "bnMotionRepeatAxis1GetAll";
            this.bnMotionRepeatAxis1GetAll.Size = new System.Drawing.Size(71, 48);
            this.bnMotionRepeatAxis1GetAll.TabIndex = 0;
            this.bnMotionRepeatAxis1GetAll.Text = "Get All";
            this.bnMotionRepeatAxis1GetAll.UseVisualStyleBackColor = false;
            this.bnMotionRepeatAxis1GetAll.Click += new System.EventHandler(this.bnMotionRepeatAxis1GetAll_Click);
            // 
            // bnMotionRepeatAxis1Start
            // 
            this.bnMotionRepeatAxis1Start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionRepeatAxis1Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionRepeatAxis1Start.FlatAppearance.BorderSize = 0;
            this.bnMotionRepeatAxis1Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionRepeatAxis1Start.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionRepeatAxis1Start.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionRepeatAxis1Start.Location = new System.Drawing.Point(80, 3);
            this.bnMotionRepeatAxis1Start.Name = "bnMotionRepeatAxis1Start";
            this.bnMotionRepeatAxis1Start.Size = new System.Drawing.Size(71, 48);
            this.bnMotionRepeatAxis1Start.TabIndex = 1;
            this.bnMotionRepeatAxis1Start.Text = "Start";
            this.bnMotionRepeatAxis1Start.UseVisualStyleBackColor = false;
            this.bnMotionRepeatAxis1Start.Click += new System.EventHandler(this.bnMotionRepeatAxis1Start_Click);
            // 
            // bnMotionRepeatAxis1Stop
            // 
            this.bnMotionRepeatAxis1Stop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionRepeatAxis1Stop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionRepeatAxis1Stop.FlatAppearance.BorderSize = 0;
            this.bnMotionRepeatAxis1Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionRepeatAxis1Stop.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionRepeatAxis1Stop.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionRepeatAxis1Stop.Location = new System.Drawing.Point(157, 3);
            this.bnMotionRepeatAxis1Stop.Name = "bnMotionRepeatAxis1Stop";
            this.bnMotionRepeatAxis1Stop.Size = new System.Drawing.Size(71, 48);
            this.bnMotionRepeatAxis1Stop.TabIndex = 2;
            this.bnMotionRepeatAxis1Stop.Text = "Stop";
            this.bnMotionRepeatAxis1Stop.UseVisualStyleBackColor = false;
            this.bnMotionRepeatAxis1Stop.Click += new System.EventHandler(this.bnMotionRepeatAxis1Stop_Click);
            // 
            // lbMotionRepeatAxis1Count
            // 
            this.lbMotionRepeatAxis1Count.AutoSize = true;
            this.lbMotionRepeatAxis1Count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMotionRepeatAxis1Count.Location = new System.Drawing.Point(699, 0);
            this.lbMotionRepeatAxis1Count.Name = "lbMotionRepeatAxis1Count";
            this.lbMotionRepeatAxis1Count.Size = new System.Drawing.Size(72, 54);
            this.lbMotionRepeatAxis1Count.TabIndex = 5;
            this.lbMotionRepeatAxis1Count.Text = "0";
            this.lbMotionRepeatAxis1Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMotionRepeatAxis1Result
            // 
            this.lbMotionRepeatAxis1Result.AutoSize = true;
            this.lbMotionRepeatAxis1Result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMotionRepeatAxis1Result.Location = new System.Drawing.Point(583, 0);
            this.lbMotionRepeatAxis1Result.Name = "lbMotionRepeatAxis1Result";
            this.lbMotionRepeatAxis1Result.Size = new System.Drawing.Size(110, 54);
            this.lbMotionRepeatAxis1Result.TabIndex = 4;
            this.lbMotionRepeatAxis1Result.Text = "Idle";
            this.lbMotionRepeatAxis1Result.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxAxis1RepeatCnt
            // 
            this.groupBoxAxis1RepeatCnt.Controls.Add(this.textBoxAxis1RepeatCnt);
            this.groupBoxAxis1RepeatCnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAxis1RepeatCnt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAxis1RepeatCnt.Location = new System.Drawing.Point(467, 3);
            this.groupBoxAxis1RepeatCnt.Name = "groupBoxAxis1RepeatCnt";
            this.groupBoxAxis1RepeatCnt.Size = new System.Drawing.Size(110, 48);
            this.groupBoxAxis1RepeatCnt.TabIndex = 3;
            this.groupBoxAxis1RepeatCnt.TabStop = false;
            this.groupBoxAxis1RepeatCnt.Text = "Repeat Count";
            // 
            // textBoxAxis1RepeatCnt
            // 
            this.textBoxAxis1RepeatCnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAxis1RepeatCnt.Location = new System.Drawing.Point(3, 17);
            this.textBoxAxis1RepeatCnt.Name = "textBoxAxis1RepeatCnt";
            this.textBoxAxis1RepeatCnt.Size = new System.Drawing.Size(104, 21);
            this.textBoxAxis1RepeatCnt.TabIndex = 0;
            this.textBoxAxis1RepeatCnt.Text = "0";
            this.textBoxAxis1RepeatCnt.TextChanged += new System.EventHandler(this.textBoxAxis1RepeatCnt_TextChanged);
            this.textBoxAxis1RepeatCnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAxis1RepeatCnt_KeyPress);
            // 
            // gridMotionRepeatAxis1
            // 
            this.gridMotionRepeatAxis1.AllowUserToAddRows = false;
            this.gridMotionRepeatAxis1.AllowUserToDeleteRows = false;
            this.gridMotionRepeatAxis1.AllowUserToResizeColumns = false;
            this.gridMotionRepeatAxis1.AllowUserToResizeRows = false;
            this.gridMotionRepeatAxis1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMotionRepeatAxis1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.gridMotionRepeatAxis1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotionRepeatAxis1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.gridMotionRepeatAxis1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMotionRepeatAxis1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewComboBoxColumn7,
            this.dataGridViewComboBoxColumn5,
            this.dataGridViewComboBoxColumn8,
            this.dataGridViewComboBoxColumn6,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewButtonColumn1,
            this.dataGridViewButtonColumn2});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.PaleGreen;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMotionRepeatAxis1.DefaultCellStyle = dataGridViewCellStyle17;
            this.gridMotionRepeatAxis1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMotionRepeatAxis1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridMotionRepeatAxis1.Location = new System.Drawing.Point(1, 56);
            this.gridMotionRepeatAxis1.Margin = new System.Windows.Forms.Padding(0);
            this.gridMotionRepeatAxis1.Name = "gridMotionRepeatAxis1";
            this.gridMotionRepeatAxis1.RowHeadersVisible = false;
            this.gridMotionRepeatAxis1.RowTemplate.Height = 23;
            this.gridMotionRepeatAxis1.Size = new System.Drawing.Size(774, 139);
            this.gridMotionRepeatAxis1.TabIndex = 1;
            this.gridMotionRepeatAxis1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotionRepeatAxis1_CellContentClick);
            this.gridMotionRepeatAxis1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotionRepeatAxis1_CellEndEdit);
            this.gridMotionRepeatAxis1.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridMotionRepeatAxis1_CurrentCellDirtyStateChanged);
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Index";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewComboBoxColumn7
            // 
            this.dataGridViewComboBoxColumn7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataGridViewComboBoxColumn7.HeaderText = "Enable";
            this.dataGridViewComboBoxColumn7.Items.AddRange(new object[] {
            "Enable",
            "Disable"});
            this.dataGridViewComboBoxColumn7.Name = "dataGridViewComboBoxColumn7";
            // 
            // dataGridViewComboBoxColumn5
            // 
            this.dataGridViewComboBoxColumn5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataGridViewComboBoxColumn5.HeaderText = "Moving Type";
            this.dataGridViewComboBoxColumn5.Items.AddRange(new object[] {
            "Absolute",
            "Relative"});
            this.dataGridViewComboBoxColumn5.Name = "dataGridViewComboBoxColumn5";
            // 
            // dataGridViewComboBoxColumn8
            // 
            this.dataGridViewComboBoxColumn8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataGridViewComboBoxColumn8.HeaderText = "In Position";
            this.dataGridViewComboBoxColumn8.Items.AddRange(new object[] {
            "Use",
            "Not used"});
            this.dataGridViewComboBoxColumn8.Name = "dataGridViewComboBoxColumn8";
            // 
            // dataGridViewComboBoxColumn6
            // 
            this.dataGridViewComboBoxColumn6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataGridViewComboBoxColumn6.HeaderText = "Profile Type";
            this.dataGridViewComboBoxColumn6.Items.AddRange(new object[] {
            "Trapezoidal",
            "SCurve"});
            this.dataGridViewComboBoxColumn6.Name = "dataGridViewComboBoxColumn6";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Position [um]";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Velocity [mm/min]";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "Accel [msec]";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "Decel [msec]";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "Jerk Acc[%]";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "Jerk Dec[%]";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "Delay[msec]";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewButtonColumn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        }
    }
}

/*
 * Lays out the interpolation grid and both axes' homing step grids, buttons and home-position
 * boxes, and wires their events.
 */
using TelroLor;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TelroLor
{
    /// <summary>
    /// Motion Form Class
    /// </summary>
    public partial class FormMotion : Form
    {
        /// <summary>
        /// Sets properties on existing control fields, so those controls must already be
        /// constructed before this runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ColumnMotionMoveJogRunNegative.Name = "ColumnMotionMoveJogRunNegative";
            this.ColumnMotionMoveJogRunPositive.FillWeight = 56.3973F;
            this.ColumnMotionMoveJogRunPositive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ColumnMotionMoveJogRunPositive.HeaderText = "Run(+)";
            this.ColumnMotionMoveJogRunPositive.MinimumWidth = 70;
            this.ColumnMotionMoveJogRunPositive.Name = "ColumnMotionMoveJogRunPositive";
            // 
            // tabPageMoveInterpolation
            // 
            this.tabPageMoveInterpolation.BackColor = System.Drawing.Color.Transparent;
            this.tabPageMoveInterpolation.Controls.Add(this.gridMotionMoveInterpolation);
            this.tabPageMoveInterpolation.Location = new System.Drawing.Point(4, 28);
            this.tabPageMoveInterpolation.Name = "tabPageMoveInterpolation";
            this.tabPageMoveInterpolation.Size = new System.Drawing.Size(784, 245);
            this.tabPageMoveInterpolation.TabIndex = 2;
            this.tabPageMoveInterpolation.Text = "Interpolation";
            // 
            // gridMotionMoveInterpolation
            // 
            this.gridMotionMoveInterpolation.AllowUserToAddRows = false;
            this.gridMotionMoveInterpolation.AllowUserToDeleteRows = false;
            this.gridMotionMoveInterpolation.AllowUserToResizeColumns = false;
            this.gridMotionMoveInterpolation.AllowUserToResizeRows = false;
            this.gridMotionMoveInterpolation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMotionMoveInterpolation.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.gridMotionMoveInterpolation.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotionMoveInterpolation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridMotionMoveInterpolation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMotionMoveInterpolation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMotionMoveIntpType,
            this.colMotionMoveIntpVel,
            this.colMotionMoveIntpAcc,
            this.colMotionMoveIntpDec,
            this.colMotionMoveIntpJerkAcc,
            this.colMotionMoveIntpJerkDec,
            this.colMotionMoveIntpAxis0Pos,
            this.colMotionMoveIntpAxis1Pos,
            this.colMotionMoveIntpAxis0Center,
            this.colMotionMoveIntpAxis1Center,
            this.colMotionMoveIntpRadius,
            this.colMotionMoveIntpRot,
            this.colMotionMoveIntpAngle,
            this.colMotionMoveIntpRun});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.PaleGreen;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotionMoveInterpolation.DefaultCellStyle = dataGridViewCellStyle6;
            this.gridMotionMoveInterpolation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMotionMoveInterpolation.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridMotionMoveInterpolation.Location = new System.Drawing.Point(0, 0);
            this.gridMotionMoveInterpolation.Margin = new System.Windows.Forms.Padding(0);
            this.gridMotionMoveInterpolation.Name = "gridMotionMoveInterpolation";
            this.gridMotionMoveInterpolation.RowHeadersVisible = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gridMotionMoveInterpolation.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.gridMotionMoveInterpolation.RowTemplate.Height = 23;
            this.gridMotionMoveInterpolation.Size = new System.Drawing.Size(784, 245);
            this.gridMotionMoveInterpolation.TabIndex = 3;
            this.gridMotionMoveInterpolation.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotionMoveInterpolation_CellContentClick);
            this.gridMotionMoveInterpolation.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotionMoveInterpolation_CellEndEdit);
            this.gridMotionMoveInterpolation.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridMotionMoveInterpolation_CurrentCellDirtyStateChanged);
            // 
            // colMotionMoveIntpType
            // 
            this.colMotionMoveIntpType.HeaderText = "Moving Method";
            this.colMotionMoveIntpType.MinimumWidth = 45;
            this.colMotionMoveIntpType.Name = "colMotionMoveIntpType";
            this.colMotionMoveIntpType.ReadOnly = true;
            this.colMotionMoveIntpType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionMoveIntpVel
            // 
            this.colMotionMoveIntpVel.HeaderText = "Velocity [mm/min]";
            this.colMotionMoveIntpVel.MinimumWidth = 45;
            this.colMotionMoveIntpVel.Name = "colMotionMoveIntpVel";
            this.colMotionMoveIntpVel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionMoveIntpAcc
            // 
            this.colMotionMoveIntpAcc.HeaderText = "Accel [msec]";
            this.colMotionMoveIntpAcc.MinimumWidth = 48;
            this.colMotionMoveIntpAcc.Name = "colMotionMoveIntpAcc";
            this.colMotionMoveIntpAcc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionMoveIntpDec
            // 
            this.colMotionMoveIntpDec.HeaderText = "Decel [msec]";
            this.colMotionMoveIntpDec.MinimumWidth = 48;
            this.colMotionMoveIntpDec.Name = "colMotionMoveIntpDec";
            this.colMotionMoveIntpDec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionMoveIntpJerkAcc
            // 
            this.colMotionMoveIntpJerkAcc.HeaderText = "Jerk Acc[%]";
            this.colMotionMoveIntpJerkAcc.MinimumWidth = 48;
            this.colMotionMoveIntpJerkAcc.Name = "colMotionMoveIntpJerkAcc";
            this.colMotionMoveIntpJerkAcc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionMoveIntpJerkDec
            // 
            this.colMotionMoveIntpJerkDec.HeaderText = "Jerk Dec[%]";
            this.colMotionMoveIntpJerkDec.MinimumWidth = 48;
            this.colMotionMoveIntpJerkDec.Name = "colMotionMoveIntpJerkDec";
            this.colMotionMoveIntpJerkDec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionMoveIntpAxis0Pos
            // 
            this.colMotionMoveIntpAxis0Pos.HeaderText = "Axis0 Position";
            this.colMotionMoveIntpAxis0Pos.MinimumWidth = 50;
            this.colMotionMoveIntpAxis0Pos.Name = "colMotionMoveIntpAxis0Pos";
            this.colMotionMoveIntpAxis0Pos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionMoveIntpAxis1Pos
            // 
            this.colMotionMoveIntpAxis1Pos.HeaderText = "Axis1 Position";
            this.colMotionMoveIntpAxis1Pos.MinimumWidth = 50;
            this.colMotionMoveIntpAxis1Pos.Name = "colMotionMoveIntpAxis1Pos";
            this.colMotionMoveIntpAxis1Pos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionMoveIntpAxis0Center
            // 
            this.colMotionMoveIntpAxis0Center.HeaderText = "Center X";
            this.colMotionMoveIntpAxis0Center.MinimumWidth = 50;
            this.colMotionMoveIntpAxis0Center.Name = "colMotionMoveIntpAxis0Center";
            this.colMotionMoveIntpAxis0Center.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionMoveIntpAxis1Center
            // 
            this.colMotionMoveIntpAxis1Center.HeaderText = "Center Y";
            this.colMotionMoveIntpAxis1Center.MinimumWidth = 50;
            this.colMotionMoveIntpAxis1Center.Name = "colMotionMoveIntpAxis1Center";
            this.colMotionMoveIntpAxis1Center.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionMoveIntpRadius
            // 
            this.colMotionMoveIntpRadius.HeaderText = "Radius";
            this.colMotionMoveIntpRadius.MinimumWidth = 50;
            this.colMotionMoveIntpRadius.Name = "colMotionMoveIntpRadius";
            this.colMotionMoveIntpRadius.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionMoveIntpRot
            // 
            this.colMotionMoveIntpRot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colMotionMoveIntpRot.HeaderText = "Rotation";
            this.colMotionMoveIntpRot.Items.AddRange(new object[] {
            "CW",
            "CCW"});
            this.colMotionMoveIntpRot.MinimumWidth = 50;
            this.colMotionMoveIntpRot.Name = "colMotionMoveIntpRot";
            // 
            // colMotionMoveIntpAngle
            // 
            this.colMotionMoveIntpAngle.HeaderText = "Angle";
            this.colMotionMoveIntpAngle.MinimumWidth = 50;
            this.colMotionMoveIntpAngle.Name = "colMotionMoveIntpAngle";
            this.colMotionMoveIntpAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionMoveIntpRun
            // 
            this.colMotionMoveIntpRun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colMotionMoveIntpRun.HeaderText = "Run";
            this.colMotionMoveIntpRun.MinimumWidth = 60;
            this.colMotionMoveIntpRun.Name = "colMotionMoveIntpRun";
            // 
            // tabPageHoming
            // 
            this.tabPageHoming.Controls.Add(this.tableLayoutPanel5);
            this.tabPageHoming.Location = new System.Drawing.Point(4, 28);
            this.tabPageHoming.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageHoming.Name = "tabPageHoming";
            this.tabPageHoming.Size = new System.Drawing.Size(784, 245);
            this.tabPageHoming.TabIndex = 3;
            this.tabPageHoming.Text = "Homing";
            this.tabPageHoming.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.tabMotionHoming, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(784, 245);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // tabMotionHoming
            // 
            this.tabMotionHoming.Controls.Add(this.tabPageHomingAxis0);
            this.tabMotionHoming.Controls.Add(this.tabPageHomingAxis1);
            this.tabMotionHoming.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMotionHoming.Location = new System.Drawing.Point(0, 20);
            this.tabMotionHoming.Margin = new System.Windows.Forms.Padding(0);
            this.tabMotionHoming.Name = "tabMotionHoming";
            this.tabMotionHoming.SelectedIndex = 0;
            this.tabMotionHoming.Size = new System.Drawing.Size(784, 225);
            this.tabMotionHoming.TabIndex = 0;
            // 
            // tabPageHomingAxis0
            // 
            this.tabPageHomingAxis0.Controls.Add(this.pnHomingAxis0);
            this.tabPageHomingAxis0.Location = new System.Drawing.Point(4, 25);
            this.tabPageHomingAxis0.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageHomingAxis0.Name = "tabPageHomingAxis0";
            this.tabPageHomingAxis0.Size = new System.Drawing.Size(776, 196);
            this.tabPageHomingAxis0.TabIndex = 0;
            this.tabPageHomingAxis0.Text = "Axis 0";
            this.tabPageHomingAxis0.UseVisualStyleBackColor = true;
            // 
            // pnHomingAxis0
            // 
            this.pnHomingAxis0.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.pnHomingAxis0.ColumnCount = 1;
            this.pnHomingAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnHomingAxis0.Controls.Add(this.pnHomingButtonAxis0, 0, 0);
            this.pnHomingAxis0.Controls.Add(this.gridMotionHomingAxis0, 0, 1);
            this.pnHomingAxis0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnHomingAxis0.Location = new System.Drawing.Point(0, 0);
            this.pnHomingAxis0.Margin = new System.Windows.Forms.Padding(0);
            this.pnHomingAxis0.Name = "pnHomingAxis0";
            this.pnHomingAxis0.RowCount = 2;
            this.pnHomingAxis0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.pnHomingAxis0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72F));
            this.pnHomingAxis0.Size = new System.Drawing.Size(776, 196);
            this.pnHomingAxis0.TabIndex = 0;
            // 
            // pnHomingButtonAxis0
            // 
            this.pnHomingButtonAxis0.ColumnCount = 10;
            this.pnHomingButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnHomingButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.23622F));
            this.pnHomingButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.711287F));
            this.pnHomingButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnHomingButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnHomingButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnHomingButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnHomingButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.pnHomingButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.pnHomingButtonAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.pnHomingButtonAxis0.Controls.Add(this.bnMotionHomingAxis0AddStep, 0, 0);
            this.pnHomingButtonAxis0.Controls.Add(this.bnMotionHomingAxis0RemoveStep, 1, 0);
            this.pnHomingButtonAxis0.Controls.Add(this.bnMotionHomingAxis0OpenFile, 2, 0);
            this.pnHomingButtonAxis0.Controls.Add(this.bnMotionHomingAxis0SaveFile, 3, 0);
            this.pnHomingButtonAxis0.Controls.Add(this.bnMotionHomingAxis0Start, 5, 0);
            this.pnHomingButtonAxis0.Controls.Add(this.bnMotionHomingAxis0Stop, 6, 0);
            this.pnHomingButtonAxis0.Controls.Add(this.bnMotionHomingAxis0Offset, 4, 0);
            this.pnHomingButtonAxis0.Controls.Add(this.lbMotionHomingAxis0Rate, 9, 0);
            this.pnHomingButtonAxis0.Controls.Add(this.lbMotionHomingAxis0Result, 8, 0);
            this.pnHomingButtonAxis0.Controls.Add(this.groupBoxAxis0HomePos, 7, 0);
            this.pnHomingButtonAxis0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnHomingButtonAxis0.Location = new System.Drawing.Point(1, 1);
            this.pnHomingButtonAxis0.Margin = new System.Windows.Forms.Padding(0);
            this.pnHomingButtonAxis0.Name = "pnHomingButtonAxis0";
            this.pnHomingButtonAxis0.RowCount = 1;
            this.pnHomingButtonAxis0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnHomingButtonAxis0.Size = new System.Drawing.Size(774, 54);
            this.pnHomingButtonAxis0.TabIndex = 0;
            // 
            // bnMotionHomingAxis0AddStep
            // 
            this.bnMotionHomingAxis0AddStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionHomingAxis0AddStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionHomingAxis0AddStep.FlatAppearance.BorderSize = 0;
            this.bnMotionHomingAxis0AddStep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionHomingAxis0AddStep.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionHomingAxis0AddStep.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionHomingAxis0AddStep.Location = new System.Drawing.Point(3, 3);
            this.bnMotionHomingAxis0AddStep.Name = "bnMotionHomingAxis0AddStep";
            this.bnMotionHomingAxis0AddStep.Size = new System.Drawing.Size(71, 48);
            this.bnMotionHomingAxis0AddStep.TabIndex = 0;
            this.bnMotionHomingAxis0AddStep.Text = "Add";
            this.bnMotionHomingAxis0AddStep.UseVisualStyleBackColor = false;
            this.bnMotionHomingAxis0AddStep.Click += new System.EventHandler(this.bnMotionHomingAxis0AddStep_Click);
            // 
            // bnMotionHomingAxis0RemoveStep
            // 
            this.bnMotionHomingAxis0RemoveStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionHomingAxis0RemoveStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionHomingAxis0RemoveStep.FlatAppearance.BorderSize = 0;
            this.bnMotionHomingAxis0RemoveStep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionHomingAxis0RemoveStep.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionHomingAxis0RemoveStep.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionHomingAxis0RemoveStep.Location = new System.Drawing.Point(80, 3);
            this.bnMotionHomingAxis0RemoveStep.Name = "bnMotionHomingAxis0RemoveStep";
            this.bnMotionHomingAxis0RemoveStep.Size = new System.Drawing.Size(73, 48);
            this.bnMotionHomingAxis0RemoveStep.TabIndex = 1;
            this.bnMotionHomingAxis0RemoveStep.Text = "Remove";
            this.bnMotionHomingAxis0RemoveStep.UseVisualStyleBackColor = false;
            this.bnMotionHomingAxis0RemoveStep.Click += new System.EventHandler(this.bnMotionHomingAxis0RemoveStep_Click);
            // 
            // bnMotionHomingAxis0OpenFile
            // 
            this.bnMotionHomingAxis0OpenFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionHomingAxis0OpenFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionHomingAxis0OpenFile.FlatAppearance.BorderSize = 0;
            this.bnMotionHomingAxis0OpenFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionHomingAxis0OpenFile.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionHomingAxis0OpenFile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionHomingAxis0OpenFile.Location = new System.Drawing.Point(159, 3);
            this.bnMotionHomingAxis0OpenFile.Name = "bnMotionHomingAxis0OpenFile";
            this.bnMotionHomingAxis0OpenFile.Size = new System.Drawing.Size(69, 48);
            this.bnMotionHomingAxis0OpenFile.TabIndex = 2;
            this.bnMotionHomingAxis0OpenFile.Text = "Open";
            this.bnMotionHomingAxis0OpenFile.UseVisualStyleBackColor = false;
            this.bnMotionHomingAxis0OpenFile.Click += new System.EventHandler(this.bnMotionHomingAxis0OpenFile_Click);
            // 
            // bnMotionHomingAxis0SaveFile
            // 
            this.bnMotionHomingAxis0SaveFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionHomingAxis0SaveFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionHomingAxis0SaveFile.FlatAppearance.BorderSize = 0;
            this.bnMotionHomingAxis0SaveFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionHomingAxis0SaveFile.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionHomingAxis0SaveFile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionHomingAxis0SaveFile.Location = new System.Drawing.Point(234, 3);
            this.bnMotionHomingAxis0SaveFile.Name = "bnMotionHomingAxis0SaveFile";
            this.bnMotionHomingAxis0SaveFile.Size = new System.Drawing.Size(71, 48);
            this.bnMotionHomingAxis0SaveFile.TabIndex = 3;
            this.bnMotionHomingAxis0SaveFile.Text = "Save";
            this.bnMotionHomingAxis0SaveFile.UseVisualStyleBackColor = false;
            this.bnMotionHomingAxis0SaveFile.Click += new System.EventHandler(this.bnMotionHomingAxis0SaveFile_Click);
            // 
            // bnMotionHomingAxis0Start
            // 
            this.bnMotionHomingAxis0Start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionHomingAxis0Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionHomingAxis0Start.FlatAppearance.BorderSize = 0;
            this.bnMotionHomingAxis0Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionHomingAxis0Start.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionHomingAxis0Start.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionHomingAxis0Start.Location = new System.Drawing.Point(388, 3);
            this.bnMotionHomingAxis0Start.Name = "bnMotionHomingAxis0Start";
            this.bnMotionHomingAxis0Start.Size = new System.Drawing.Size(71, 48);
            this.bnMotionHomingAxis0Start.TabIndex = 5;
            this.bnMotionHomingAxis0Start.Text = "Start";
            this.bnMotionHomingAxis0Start.UseVisualStyleBackColor = false;
            this.bnMotionHomingAxis0Start.Click += new System.EventHandler(this.bnMotionHomingAxis0Start_Click);
            // 
            // bnMotionHomingAxis0Stop
            // 
            this.bnMotionHomingAxis0Stop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionHomingAxis0Stop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionHomingAxis0Stop.FlatAppearance.BorderSize = 0;
            this.bnMotionHomingAxis0Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionHomingAxis0Stop.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionHomingAxis0Stop.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionHomingAxis0Stop.Location = new System.Drawing.Point(465, 3);
            this.bnMotionHomingAxis0Stop.Name = "bnMotionHomingAxis0Stop";
            this.bnMotionHomingAxis0Stop.Size = new System.Drawing.Size(71, 48);
            this.bnMotionHomingAxis0Stop.TabIndex = 6;
            this.bnMotionHomingAxis0Stop.Text = "Stop";
            this.bnMotionHomingAxis0Stop.UseVisualStyleBackColor = false;
            this.bnMotionHomingAxis0Stop.Click += new System.EventHandler(this.bnMotionHomingAxis0Stop_Click);
            // 
            // bnMotionHomingAxis0Offset
            // 
            this.bnMotionHomingAxis0Offset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionHomingAxis0Offset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionHomingAxis0Offset.FlatAppearance.BorderSize = 0;
            this.bnMotionHomingAxis0Offset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionHomingAxis0Offset.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionHomingAxis0Offset.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionHomingAxis0Offset.Location = new System.Drawing.Point(311, 3);
            this.bnMotionHomingAxis0Offset.Name = "bnMotionHomingAxis0Offset";
            this.bnMotionHomingAxis0Offset.Size = new System.Drawing.Size(71, 48);
            this.bnMotionHomingAxis0Offset.TabIndex = 4;
            this.bnMotionHomingAxis0Offset.Text = "Offset";
            this.bnMotionHomingAxis0Offset.UseVisualStyleBackColor = false;
            this.bnMotionHomingAxis0Offset.Click += new System.EventHandler(this.bnMotionHomingAxis0Offset_Click);
            // 
            // lbMotionHomingAxis0Rate
            // 
            this.lbMotionHomingAxis0Rate.AutoSize = true;
            this.lbMotionHomingAxis0Rate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMotionHomingAxis0Rate.Location = new System.Drawing.Point(716, 0);
            this.lbMotionHomingAxis0Rate.Name = "lbMotionHomingAxis0Rate";
            this.lbMotionHomingAxis0Rate.Size = new System.Drawing.Size(55, 54);
            this.lbMotionHomingAxis0Rate.TabIndex = 7;
            this.lbMotionHomingAxis0Rate.Text = "0%";
            this.lbMotionHomingAxis0Rate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMotionHomingAxis0Result
            // 
            this.lbMotionHomingAxis0Result.AutoSize = true;
            this.lbMotionHomingAxis0Result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMotionHomingAxis0Result.Location = new System.Drawing.Point(658, 0);
            this.lbMotionHomingAxis0Result.Name = "lbMotionHomingAxis0Result";
            this.lbMotionHomingAxis0Result.Size = new System.Drawing.Size(52, 54);
            this.lbMotionHomingAxis0Result.TabIndex = 8;
            this.lbMotionHomingAxis0Result.Text = "IDLE";
            this.lbMotionHomingAxis0Result.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxAxis0HomePos
            // 
            this.groupBoxAxis0HomePos.Controls.Add(this.textBoxAxis0HomePos);
            this.groupBoxAxis0HomePos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAxis0HomePos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAxis0HomePos.Location = new System.Drawing.Point(542, 3);
            this.groupBoxAxis0HomePos.Name = "groupBoxAxis0HomePos";
            this.groupBoxAxis0HomePos.Size = new System.Drawing.Size(110, 48);
            this.groupBoxAxis0HomePos.TabIndex = 9;
            this.groupBoxAxis0HomePos.TabStop = false;
            this.groupBoxAxis0HomePos.Text = "Home Position";
            // 
            // textBoxAxis0HomePos
            // 
            this.textBoxAxis0HomePos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAxis0HomePos.Location = new System.Drawing.Point(3, 17);
            this.textBoxAxis0HomePos.Name = "textBoxAxis0HomePos";
            this.textBoxAxis0HomePos.Size = new System.Drawing.Size(104, 21);
            this.textBoxAxis0HomePos.TabIndex = 0;
            this.textBoxAxis0HomePos.Text = "0";
            this.textBoxAxis0HomePos.TextChanged += new System.EventHandler(this.textBoxAxis0HomePos_TextChanged);
            this.textBoxAxis0HomePos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAxis0HomePos_KeyPress);
            // 
            // gridMotionHomingAxis0
            // 
            this.gridMotionHomingAxis0.AllowUserToAddRows = false;
            this.gridMotionHomingAxis0.AllowUserToDeleteRows = false;
            this.gridMotionHomingAxis0.AllowUserToResizeColumns = false;
            this.gridMotionHomingAxis0.AllowUserToResizeRows = false;
            this.gridMotionHomingAxis0.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMotionHomingAxis0.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.gridMotionHomingAxis0.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotionHomingAxis0.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridMotionHomingAxis0.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMotionHomingAxis0.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMotionHomingAxis0StepNo,
            this.colMotionHomingAxis0Vel,
            this.colMotionHomingAxis0Acc,
            this.colMotionHomingAxis0Dec,
            this.colMotionHomingAxis0JerkAcc,
            this.colMotionHomingAxis0JerkDec,
            this.colMotionHomingAxis0Dir,
            this.colMotionHomingAxis0Point,
            this.colMotionHomingAxis0Edge,
            this.colMotionHomingAxis0PreChk,
            this.colMotionHomingAxis0Delay});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.PaleGreen;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMotionHomingAxis0.DefaultCellStyle = dataGridViewCellStyle11;
            this.gridMotionHomingAxis0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMotionHomingAxis0.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridMotionHomingAxis0.Location = new System.Drawing.Point(1, 56);
            this.gridMotionHomingAxis0.Margin = new System.Windows.Forms.Padding(0);
            this.gridMotionHomingAxis0.Name = "gridMotionHomingAxis0";
            this.gridMotionHomingAxis0.RowHeadersVisible = false;
            this.gridMotionHomingAxis0.RowTemplate.Height = 23;
            this.gridMotionHomingAxis0.Size = new System.Drawing.Size(774, 139);
            this.gridMotionHomingAxis0.TabIndex = 1;
            this.gridMotionHomingAxis0.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotionHomingAxis0_CellEndEdit);
            this.gridMotionHomingAxis0.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridMotionHomingAxis0_CurrentCellDirtyStateChanged);
            // 
            // colMotionHomingAxis0StepNo
            // 
            this.colMotionHomingAxis0StepNo.HeaderText = "Step";
            this.colMotionHomingAxis0StepNo.Name = "colMotionHomingAxis0StepNo";
            this.colMotionHomingAxis0StepNo.ReadOnly = true;
            this.colMotionHomingAxis0StepNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionHomingAxis0Vel
            // 
            this.colMotionHomingAxis0Vel.HeaderText = "Velocity [mm/min]";
            this.colMotionHomingAxis0Vel.Name = "colMotionHomingAxis0Vel";
            this.colMotionHomingAxis0Vel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionHomingAxis0Acc
            // 
            this.colMotionHomingAxis0Acc.HeaderText = "Accel [msec]";
            this.colMotionHomingAxis0Acc.Name = "colMotionHomingAxis0Acc";
            this.colMotionHomingAxis0Acc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionHomingAxis0Dec
            // 
            this.colMotionHomingAxis0Dec.HeaderText = "Decel [msec]";
            this.colMotionHomingAxis0Dec.Name = "colMotionHomingAxis0Dec";
            this.colMotionHomingAxis0Dec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionHomingAxis0JerkAcc
            // 
            this.colMotionHomingAxis0JerkAcc.HeaderText = "Jerk Acc[%]";
            this.colMotionHomingAxis0JerkAcc.Name = "colMotionHomingAxis0JerkAcc";
            this.colMotionHomingAxis0JerkAcc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionHomingAxis0JerkDec
            // 
            this.colMotionHomingAxis0JerkDec.HeaderText = "Jerk Dec[%]";
            this.colMotionHomingAxis0JerkDec.Name = "colMotionHomingAxis0JerkDec";
            this.colMotionHomingAxis0JerkDec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionHomingAxis0Dir
            // 
            this.colMotionHomingAxis0Dir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colMotionHomingAxis0Dir.HeaderText = "Direction";
            this.colMotionHomingAxis0Dir.Items.AddRange(new object[] {
            "Positive",
            "Negative"});
            this.colMotionHomingAxis0Dir.Name = "colMotionHomingAxis0Dir";
            // 
            // colMotionHomingAxis0Point
            // 
            this.colMotionHomingAxis0Point.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colMotionHomingAxis0Point.HeaderText = "Input Point";
            this.colMotionHomingAxis0Point.Items.AddRange(new object[] {
            "Input0 - Limit(-)",
            "Input1 - Home",
            "Input2 - Limit(+)",
            "Input3 - User In",
            "Z-Phase"});
            this.colMotionHomingAxis0Point.Name = "colMotionHomingAxis0Point";
            // 
            // colMotionHomingAxis0Edge
            // 
            this.colMotionHomingAxis0Edge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colMotionHomingAxis0Edge.HeaderText = "Edge";
            this.colMotionHomingAxis0Edge.Items.AddRange(new object[] {
            "Rising",
            "Falling"});
            this.colMotionHomingAxis0Edge.Name = "colMotionHomingAxis0Edge";
            // 
            // colMotionHomingAxis0PreChk
            // 
            this.colMotionHomingAxis0PreChk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colMotionHomingAxis0PreChk.HeaderText = "Input Precheck";
            this.colMotionHomingAxis0PreChk.Items.AddRange(new object[] {
            "Not used",
            "Use"});
            this.colMotionHomingAxis0PreChk.Name = "colMotionHomingAxis0PreChk";
            this.colMotionHomingAxis0PreChk.ToolTipText = "If you use precheck, \'Move I/O\' does not run if the input value(high, low) and set" +
    "ting(edge) are eqaul";
            // 
            // colMotionHomingAxis0Delay
            // 
            this.colMotionHomingAxis0Delay.HeaderText = "Delay[msec]";
            this.colMotionHomingAxis0Delay.Name = "colMotionHomingAxis0Delay";
            this.colMotionHomingAxis0Delay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageHomingAxis1
            // 
            this.tabPageHomingAxis1.Controls.Add(this.pnHomingAxis1);
            this.tabPageHomingAxis1.Location = new System.Drawing.Point(4, 25);
            this.tabPageHomingAxis1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageHomingAxis1.Name = "tabPageHomingAxis1";
            this.tabPageHomingAxis1.Size = new System.Drawing.Size(776, 196);
            this.tabPageHomingAxis1.TabIndex = 1;
            this.tabPageHomingAxis1.Text = "Axis 1";
            this.tabPageHomingAxis1.UseVisualStyleBackColor = true;
            // 
            // pnHomingAxis1
            // 
            this.pnHomingAxis1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.pnHomingAxis1.ColumnCount = 1;
            this.pnHomingAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnHomingAxis1.Controls.Add(this.gridMotionHomingAxis1, 0, 1);
            this.pnHomingAxis1.Controls.Add(this.pnHomingButtonAxis1, 0, 0);
            this.pnHomingAxis1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnHomingAxis1.Location = new System.Drawing.Point(0, 0);
            this.pnHomingAxis1.Name = "pnHomingAxis1";
            this.pnHomingAxis1.RowCount = 2;
            this.pnHomingAxis1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.pnHomingAxis1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72F));
            this.pnHomingAxis1.Size = new System.Drawing.Size(776, 196);
            this.pnHomingAxis1.TabIndex = 0;
            // 
            // gridMotionHomingAxis1
            // 
            this.gridMotionHomingAxis1.AllowUserToAddRows = false;
            this.gridMotionHomingAxis1.AllowUserToDeleteRows = false;
            this.gridMotionHomingAxis1.AllowUserToResizeColumns = false;
            this.gridMotionHomingAxis1.AllowUserToResizeRows = false;
            this.gridMotionHomingAxis1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMotionHomingAxis1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.gridMotionHomingAxis1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotionHomingAxis1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridMotionHomingAxis1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMotionHomingAxis1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMotionHomingAxis1StepNo,
            this.colMotionHomingAxis1Vel,
            this.colMotionHomingAxis1Acc,
            this.colMotionHomingAxis1Dec,
            this.colMotionHomingAxis1JerkAcc,
            this.colMotionHomingAxis1JerkDec,
            this.colMotionHomingAxis1Dir,
            this.colMotionHomingAxis1Input,
            this.colMotionHomingAxis1Edge,
            this.colMotionHomingAxis1PreChk,
            this.colMotionHomingAxis1Delay});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.PaleGreen;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMotionHomingAxis1.DefaultCellStyle = dataGridViewCellStyle13;
            this.gridMotionHomingAxis1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMotionHomingAxis1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridMotionHomingAxis1.Location = new System.Drawing.Point(1, 56);
            this.gridMotionHomingAxis1.Margin = new System.Windows.Forms.Padding(0);
            this.gridMotionHomingAxis1.Name = "gridMotionHomingAxis1";
            this.gridMotionHomingAxis1.RowHeadersVisible = false;
            this.gridMotionHomingAxis1.RowTemplate.Height = 23;
            this.gridMotionHomingAxis1.Size = new System.Drawing.Size(774, 139);
            this.gridMotionHomingAxis1.TabIndex = 2;
            this.gridMotionHomingAxis1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotionHomingAxis1_CellEndEdit);
            this.gridMotionHomingAxis1.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridMotionHomingAxis1_CurrentCellDirtyStateChanged);
            // 
            // colMotionHomingAxis1StepNo
            // 
            this.colMotionHomingAxis1StepNo.HeaderText = "Step";
            this.colMotionHomingAxis1StepNo.Name = "colMotionHomingAxis1StepNo";
            this.colMotionHomingAxis1StepNo.ReadOnly = true;
            this.colMotionHomingAxis1StepNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionHomingAxis1Vel
            // 
            this.colMotionHomingAxis1Vel.HeaderText = "Velocity [mm/min]";
            this.colMotionHomingAxis1Vel.Name = "colMotionHomingAxis1Vel";
            this.colMotionHomingAxis1Vel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionHomingAxis1Acc
            // 
            this.colMotionHomingAxis1Acc.HeaderText = "Accel [msec]";
            this.colMotionHomingAxis1Acc.Name = "colMotionHomingAxis1Acc";
            this.colMotionHomingAxis1Acc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionHomingAxis1Dec
            // 
            this.colMotionHomingAxis1Dec.HeaderText = "Decel [msec]";
            this.colMotionHomingAxis1Dec.Name = "colMotionHomingAxis1Dec";
            this.colMotionHomingAxis1Dec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionHomingAxis1JerkAcc
            // 
            this.colMotionHomingAxis1JerkAcc.HeaderText = "Jerk Acc[%]";
            this.colMotionHomingAxis1JerkAcc.Name = "colMotionHomingAxis1JerkAcc";
            this.colMotionHomingAxis1JerkAcc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionHomingAxis1JerkDec
            // 
            this.colMotionHomingAxis1JerkDec.HeaderText = "Jerk Dec[%]";
            this.colMotionHomingAxis1JerkDec.Name = "colMotionHomingAxis1JerkDec";
            this.colMotionHomingAxis1JerkDec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionHomingAxis1Dir
            // 
            this.colMotionHomingAxis1Dir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colMotionHomingAxis1Dir.HeaderText = "Direction";
            this.colMotionHomingAxis1Dir.Items.AddRange(new object[] {
            "Positive",
            "Negative"});
            this.colMotionHomingAxis1Dir.Name = "colMotionHomingAxis1Dir";
            // 
            // colMotionHomingAxis1Input
            // 
            this.colMotionHomingAxis1Input.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colMotionHomingAxis1Input.HeaderText = "Input Point";
            this.colMotionHomingAxis1Input.Items.AddRange(new object[] {
            "Input0 - Limit(-)",
            "Input1 - Home",
            "Input2 - Limit(+)",
            "Input3 - User In",
            "Z-Phase"});
            this.colMotionHomingAxis1Input.Name = "colMotionHomingAxis1Input";
            // 
            // colMotionHomingAxis1Edge
            // 
            this.colMotionHomingAxis1Edge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colMotionHomingAxis1Edge.HeaderText = "Edge";
            this.colMotionHomingAxis1Edge.Items.AddRange(new object[] {
            "Rising",
            "Falling"});
            this.colMotionHomingAxis1Edge.Name = "colMotionHomingAxis1Edge";
            // 
            // colMotionHomingAxis1PreChk
            // 
            this.colMotionHomingAxis1PreChk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colMotionHomingAxis1PreChk.HeaderText = "Input Precheck";
            this.colMotionHomingAxis1PreChk.Items.AddRange(new object[] {
            "Not used",
            "Use"});
            this.colMotionHomingAxis1PreChk.Name = "colMotionHomingAxis1PreChk";
            this.colMotionHomingAxis1PreChk.ToolTipText = "If you use precheck, \'Move I/O\' does not run if the input value(high, low) and set" +
    "ting(edge) are eqaul";
            // 
            // colMotionHomingAxis1Delay
            // 
            this.colMotionHomingAxis1Delay.HeaderText = "Delay[msec]";
            this.colMotionHomingAxis1Delay.Name = "colMotionHomingAxis1Delay";
            this.colMotionHomingAxis1Delay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnHomingButtonAxis1
            // 
            this.pnHomingButtonAxis1.ColumnCount = 10;
            this.pnHomingButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnHomingButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.23622F));
            this.pnHomingButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.711287F));
            this.pnHomingButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnHomingButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnHomingButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnHomingButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnHomingButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.pnHomingButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.pnHomingButtonAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.pnHomingButtonAxis1.Controls.Add(this.bnMotionHomingAxis1AddStep, 0, 0);
            this.pnHomingButtonAxis1.Controls.Add(this.bnMotionHomingAxis1RemoveStep, 1, 0);
            this.pnHomingButtonAxis1.Controls.Add(this.bnMotionHomingAxis1OpenFile, 2, 0);
            this.pnHomingButtonAxis1.Controls.Add(this.bnMotionHomingAxis1SaveFile, 3, 0);
            this.pnHomingButtonAxis1.Controls.Add(this.bnMotionHomingAxis1Offset, 4, 0);
            this.pnHomingButtonAxis1.Controls.Add(this.bnMotionHomingAxis1Start, 5, 0);
            this.pnHomingButtonAxis1.Controls.Add(this.bnMotionHomingAxis1Stop, 6, 0);
            this.pnHomingButtonAxis1.Controls.Add(this.lbMotionHomingAxis1Rate, 9, 0);
            this.pnHomingButtonAxis1.Controls.Add(this.lbMotionHomingAxis1Result, 8, 0);
            this.pnHomingButtonAxis1.Controls.Add(this.groupBoxAxis1HomePos, 7, 0);
            this.pnHomingButtonAxis1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnHomingButtonAxis1.Location = new System.Drawing.Point(1, 1);
            this.pnHomingButtonAxis1.Margin = new System.Windows.Forms.Padding(0);
            this.pnHomingButtonAxis1.Name = "pnHomingButtonAxis1";
            this.pnHomingButtonAxis1.RowCount = 1;
            this.pnHomingButtonAxis1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnHomingButtonAxis1.Size = new System.Drawing.Size(774, 54);
            this.pnHomingButtonAxis1.TabIndex = 0;
            // 
            // bnMotionHomingAxis1AddStep
            // 
            this.bnMotionHomingAxis1AddStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionHomingAxis1AddStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionHomingAxis1AddStep.FlatAppearance.BorderSize = 0;
            this.bnMotionHomingAxis1AddStep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionHomingAxis1AddStep.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionHomingAxis1AddStep.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionHomingAxis1AddStep.Location = new System.Drawing.Point(3, 3);
            this.bnMotionHomingAxis1AddStep.Name = "bnMotionHomingAxis1AddStep";
            this.bnMotionHomingAxis1AddStep.Size = new System.Drawing.Size(71, 48);
            this.bnMotionHomingAxis1AddStep.TabIndex = 0;
            this.bnMotionHomingAxis1AddStep.Text = "Add";
            this.bnMotionHomingAxis1AddStep.UseVisualStyleBackColor = false;
            this.bnMotionHomingAxis1AddStep.Click += new System.EventHandler(this.bnMotionHomingAxis1AddStep_Click);
            // 
            // bnMotionHomingAxis1RemoveStep
            // 
            this.bnMotionHomingAxis1RemoveStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionHomingAxis1RemoveStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionHomingAxis1RemoveStep.FlatAppearance.BorderSize = 0;
            this.bnMotionHomingAxis1RemoveStep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionHomingAxis1RemoveStep.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionHomingAxis1RemoveStep.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionHomingAxis1RemoveStep.Location = new System.Drawing.Point(80, 3);
            this.bnMotionHomingAxis1RemoveStep.Name = "bnMotionHomingAxis1RemoveStep";
            this.bnMotionHomingAxis1RemoveStep.Size = new System.Drawing.Size(73, 48);
            this.bnMotionHomingAxis1RemoveStep.TabIndex = 1;
            this.bnMotionHomingAxis1RemoveStep.Text = "Remove";
            this.bnMotionHomingAxis1RemoveStep.UseVisualStyleBackColor = false;
            this.bnMotionHomingAxis1RemoveStep.Click += new System.EventHandler(this.bnMotionHomingAxis1RemoveStep_Click);
            // 
            // bnMotionHomingAxis1OpenFile
            // 
            this.bnMotionHomingAxis1OpenFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionHomingAxis1OpenFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionHomingAxis1OpenFile.FlatAppearance.BorderSize = 0;
            this.bnMotionHomingAxis1OpenFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionHomingAxis1OpenFile.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionHomingAxis1OpenFile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionHomingAxis1OpenFile.Location = new System.Drawing.Point(159, 3);
            this.bnMotionHomingAxis1OpenFile.Name = "bnMotionHomingAxis1OpenFile";
            this.bnMotionHomingAxis1OpenFile.Size = new System.Drawing.Size(69, 48);
            this.bnMotionHomingAxis1OpenFile.TabIndex = 2;
            this.bnMotionHomingAxis1OpenFile.Text = "Open";
            this.bnMotionHomingAxis1OpenFile.UseVisualStyleBackColor = false;
            this.bnMotionHomingAxis1OpenFile.Click += new System.EventHandler(this.bnMotionHomingAxis1OpenFile_Click);
            // 
            // bnMotionHomingAxis1SaveFile
            // 
            this.bnMotionHomingAxis1SaveFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionHomingAxis1SaveFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionHomingAxis1SaveFile.FlatAppearance.BorderSize = 0;
            this.bnMotionHomingAxis1SaveFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionHomingAxis1SaveFile.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionHomingAxis1SaveFile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionHomingAxis1SaveFile.Location = new System.Drawing.Point(234, 3);
            this.bnMotionHomingAxis1SaveFile.Name = "bnMotionHomingAxis1SaveFile";
            this.bnMotionHomingAxis1SaveFile.Size = new System.Drawing.Size(71, 48);
            this.bnMotionHomingAxis1SaveFile.TabIndex = 3;
            this.bnMotionHomingAxis1SaveFile.Text = "Save";
            this.bnMotionHomingAxis1SaveFile.UseVisualStyleBackColor = false;
            this.bnMotionHomingAxis1SaveFile.Click += new System.EventHandler(this.bnMotionHomingAxis1SaveFile_Click);
            // 
            // bnMotionHomingAxis1Offset
            // 
            this.bnMotionHomingAxis1Offset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionHomingAxis1Offset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionHomingAxis1Offset.FlatAppearance.BorderSize = 0;
            this.bnMotionHomingAxis1Offset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionHomingAxis1Offset.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionHomingAxis1Offset.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionHomingAxis1Offset.Location = new System.Drawing.Point(311, 3);
            this.bnMotionHomingAxis1Offset.Name = "bnMotionHomingAxis1Offset";
            this.bnMotionHomingAxis1Offset.Size = new System.Drawing.Size(71, 48);
            this.bnMotionHomingAxis1Offset.TabIndex = 4;
            this.bnMotionHomingAxis1Offset.Text = "Offset";
            this.bnMotionHomingAxis1Offset.UseVisualStyleBackColor = false;
            this.bnMotionHomingAxis1Offset.Click += new System.EventHandler(this.bnMotionHomingAxis1Offset_Click);
            // 
            // bnMotionHomingAxis1Start
            // 
            this.bnMotionHomingAxis1Start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionHomingAxis1Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionHomingAxis1Start.FlatAppearance.BorderSize = 0;
            this.bnMotionHomingAxis1Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionHomingAxis1Start.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionHomingAxis1Start.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionHomingAxis1Start.Location = new System.Drawing.Point(388, 3);
            this.bnMotionHomingAxis1Start.Name = "bnMotionHomingAxis1Start";
            this.bnMotionHomingAxis1Start.Size = new System.Drawing.Size(71, 48);
            this.bnMotionHomingAxis1Start.TabIndex = 5;
            this.bnMotionHomingAxis1Start.Text = "Start";
            this.bnMotionHomingAxis1Start.UseVisualStyleBackColor = false;
            this.bnMotionHomingAxis1Start.Click += new System.EventHandler(this.bnMotionHomingAxis1Start_Click);
            // 
            // bnMotionHomingAxis1Stop
            // 
            this.bnMotionHomingAxis1Stop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(174)))), ((int)(((byte)(129)))));
            this.bnMotionHomingAxis1Stop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotionHomingAxis1Stop.FlatAppearance.BorderSize = 0;
            this.bnMotionHomingAxis1Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotionHomingAxis1Stop.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotionHomingAxis1Stop.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.bnMotionHomingAxis1Stop.Location = new System.Drawing.Point(465, 3);
            this.bnMotionHomingAxis1Stop.Name = "bnMotionHomingAxis1Stop";
            this.bnMotionHomingAxis1Stop.Size = new System.Drawing.Size(71, 48);
            this.bnMotionHomingAxis1Stop.TabIndex = 6;
            this.bnMotionHomingAxis1Stop.Text = "Stop";
            this.bnMotionHomingAxis1Stop.UseVisualStyleBackColor = false;
            this.bnMotionHomingAxis1Stop.Click += new System.EventHandler(this.bnMotionHomingAxis1Stop_Click);
            // 
            // lbMotionHomingAxis1Rate
            // 
            this.lbMotionHomingAxis1Rate.AutoSize = true;
            this.lbMotionHomingAxis1Rate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMotionHomingAxis1Rate.Location = new System.Drawing.Point(716, 0);
            this.lbMotionHomingAxis1Rate.Name = "lbMotionHomingAxis1Rate";
            this.lbMotionHomingAxis1Rate.Size = new System.Drawing.Size(55, 54);
            this.lbMotionHomingAxis1Rate.TabIndex = 7;
            this.lbMotionHomingAxis1Rate.Text = "0%";
            this.lbMotionHomingAxis1Rate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMotionHomingAxis1Result
            // 
            this.lbMotionHomingAxis1Result.AutoSize = true;
            this.lbMotionHomingAxis1Result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMotionHomingAxis1Result.Location = new System.Drawing.Point(658, 0);
            this.lbMotionHomingAxis1Result.Name = "lbMotionHomingAxis1Result";
            this.lbMotionHomingAxis1Result.Size = new System.Drawing.Size(52, 54);
            this.lbMotionHomingAxis1Result.TabIndex = 8;
            this.lbMotionHomingAxis1Result.Text = "IDLE";
            this.lbMotionHomingAxis1Result.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxAxis1HomePos
            // 
            this.groupBoxAxis1HomePos.Controls.Add(this.textBoxAxis1HomePos);
            this.groupBoxAxis1HomePos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAxis1HomePos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAxis1HomePos.Location = new System.Drawing.Point(542, 3);
            this.groupBoxAxis1HomePos.Name = "groupBoxAxis1HomePos";
            this.groupBoxAxis1HomePos.Size = new System.Drawing.Size(110, 48);
            this.groupBoxAxis1HomePos.TabIndex = 9;
            this.groupBoxAxis1HomePos.TabStop = false;
            this.groupBoxAxis1HomePos.Text = "Home Position";
            // 
            // textBoxAxis1HomePos
            // 
            this.textBoxAxis1HomePos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAxis1HomePos.Location = new System.Drawing.Point(3, 17);
            this.textBoxAxis1HomePos.Name = "textBoxAxis1HomePos";
            this.textBoxAxis1HomePos.Size = new System.Drawing.Size(104, 21);
            this.textBoxAxis1HomePos.TabIndex = 0;
            this.textBoxAxis1HomePos.Text = "0";
            this.textBoxAxis1HomePos.TextChanged += new System.EventHandler(this.textBoxAxis1HomePos_TextChanged);
            this.textBoxAxis1HomePos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAxis1HomePos_KeyPress);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.MotionHomingAxis1);
            this.panel3.Controls.Add(this.MotionHomingAxis0);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(511, 20);
            this.panel3.TabIndex = 1;
            // 
            // MotionHomingAxis1
            // 
            this.MotionHomingAxis1.Dock = System.Windows.Forms.DockStyle.Left;
            this.MotionHomingAxis1.FlatAppearance.BorderSize = 0;
            this.MotionHomingAxis1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.MotionHomingAxis1.Location = new System.Drawing.Point(75, 0);
            this.MotionHomingAxis1.Margin = new System.Windows.Forms.Padding(0);
            this.MotionHomingAxis1.Name = "MotionHomingAxis1";
            this.MotionHomingAxis1.Size = new System.Drawing.Size(75, 20);
            this.MotionHomingAxis1.TabIndex = 1;
            this.MotionHomingAxis1.Text = "Axis 1";
            this.MotionHomingAxis1.UseVisualStyleBackColor = true;
            this.MotionHomingAxis1.Click += new System.EventHandler(this.MotionHomingAxis1_Click);
            // 
            // MotionHomingAxis0
            // 
            this.MotionHomingAxis0.Dock = System.Windows.Forms.DockStyle.Left;
            this.MotionHomingAxis0.FlatAppearance.BorderSize = 0;
            this.MotionHomingAxis0.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.MotionHomingAxis0.Location = new System.Drawing.Point(0, 0);
            this.MotionHomingAxis0.Margin = new System.Windows.Forms.Padding(0);
            this.MotionHomingAxis0.Name = "MotionHomingAxis0";
            this.MotionHomingAxis0.Size = new System.Drawing.Size(75, 20);
            this.MotionHomingAxis0.TabIndex = 0;
            this.MotionHomingAxis0.Text = "Axis 0";
            this.MotionHomingAxis0.UseVisualStyleBackColor = true;
            this.MotionHomingAxis0.Click += new System.EventHandler(this.MotionHomingAxis0_Click);
            // 
            // tabPageHomingMethod
            // 
            this.tabPageHomingMethod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageHomingMethod.Controls.Add(this.tabHomingMethod);
            this.tabPageHomingMethod.Location = new System.Drawing.Point(4, 28);
            this.tabPageHomingMethod.Name = "tabPageHomingMethod";
            this.tabPageHomingMethod.Size = new System.Drawing.Size(784, 245);
            this.tabPageHomingMethod.TabIndex = 5;
            this.tabPageHomingMethod.Text = "Homing Method";
            this.tabPageHomingMethod.UseVisualStyleBackColor = true;
            // 
            // tabHomingMethod
            // 
            this.tabHomingMethod.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.tabHomingMethod.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tabHomingMethod.ColumnCount = 2;
            this.tabHomingMethod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 290F));
            this.tabHomingMethod.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabHomingMethod.Controls.Add(this.panel1, 0, 0);
            this.tabHomingMethod.Controls.Add(this.panelHomingMethodImage, 1, 0);
            this.tabHomingMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabHomingMethod.Location = new System.Drawing.Point(0, 0);
            this.tabHomingMethod.Name = "tabHomingMethod";
            this.tabHomingMethod.RowCount = 1;
            this.tabHomingMethod.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabHomingMethod.Size = new System.Drawing.Size(782, 243);
            this.tabHomingMethod.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel1.Controls.Add(this.checkBoxDeltaPos);
            this.panel1.Controls.Add(this.checkBoxUseOffset);
            this.panel1.Controls.Add(this.radioButtonAxis0);
            this.panel1.Controls.Add(this.radioButtonAxis1);
            this.panel1.Controls.Add(this.buttonHomingStart);
            this.panel1.Controls.Add(this.comboBoxHomingMethod);
        }
    }
}

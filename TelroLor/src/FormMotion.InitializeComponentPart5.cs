/*
 * Sets up the motion form's status columns and tab buttons, then resumes layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using EMotionControlCS;

namespace TelroLor
{
    public partial class FormMotion : Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMotion));
            this.dataGridViewButtonColumn1.HeaderText = "Set";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn1.Width = 56;
            // 
            // dataGridViewButtonColumn2
            // 
            this.dataGridViewButtonColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewButtonColumn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataGridViewButtonColumn2.HeaderText = "Get";
            this.dataGridViewButtonColumn2.Name = "dataGridViewButtonColumn2";
            this.dataGridViewButtonColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn2.Width = 56;

            // panel4
            this.panel4.Controls.Add(this.bntabMotionRepeat1);
            this.panel4.Controls.Add(this.bntabMotionRepeat0);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(784, 20);
            this.panel4.TabIndex = 2;

            // bntabMotionRepeat1
            this.bntabMotionRepeat1.BackColor = System.Drawing.SystemColors.Control;
            this.bntabMotionRepeat1.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntabMotionRepeat1.FlatAppearance.BorderSize = 0;
            this.bntabMotionRepeat1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bntabMotionRepeat1.Location = new System.Drawing.Point(75, 0);
            this.bntabMotionRepeat1.Margin = new System.Windows.Forms.Padding(0);
            this.bntabMotionRepeat1.Name = "bntabMotionRepeat1";
            this.bntabMotionRepeat1.Size = new System.Drawing.Size(75, 20);
            this.bntabMotionRepeat1.TabIndex = 1;
            this.bntabMotionRepeat1.Text = "Axis 1";
            this.bntabMotionRepeat1.UseVisualStyleBackColor = false;
            this.bntabMotionRepeat1.Click += new System.EventHandler(this.bntabMotionRepeat1_Click);

            // bntabMotionRepeat0
            this.bntabMotionRepeat0.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntabMotionRepeat0.FlatAppearance.BorderSize = 0;
            this.bntabMotionRepeat0.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bntabMotionRepeat0.Location = new System.Drawing.Point(0, 0);
            this.bntabMotionRepeat0.Margin = new System.Windows.Forms.Padding(0);
            this.bntabMotionRepeat0.Name = "bntabMotionRepeat0";
            this.bntabMotionRepeat0.Size = new System.Drawing.Size(75, 20);
            this.bntabMotionRepeat0.TabIndex = 0;
            this.bntabMotionRepeat0.Text = "Axis 0";
            this.bntabMotionRepeat0.UseVisualStyleBackColor = true;
            this.bntabMotionRepeat0.Click += new System.EventHandler(this.bntabMotionRepeat0_Click);

            // tableLayoutPanel4
            this.tableLayoutPanel4.ColumnCount = 6;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.Controls.Add(this.bnTabMotionMove, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.bnTabMotionJog, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.bnTabMotionInterpolation, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.bnTabMotionHoming, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.bnTabMotionHomingMethod, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.bnTabMotionRepeat, 5, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(792, 19);
            this.tableLayoutPanel4.TabIndex = 1;

            // bnTabMotionMove
            this.bnTabMotionMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnTabMotionMove.FlatAppearance.BorderSize = 0;
            this.bnTabMotionMove.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bnTabMotionMove.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnTabMotionMove.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bnTabMotionMove.Location = new System.Drawing.Point(0, 0);
            this.bnTabMotionMove.Margin = new System.Windows.Forms.Padding(0);
            this.bnTabMotionMove.Name = "bnTabMotionMove";
            this.bnTabMotionMove.Size = new System.Drawing.Size(132, 19);
            this.bnTabMotionMove.TabIndex = 0;
            this.bnTabMotionMove.Text = "MOVE";
            this.bnTabMotionMove.UseVisualStyleBackColor = true;
            this.bnTabMotionMove.Click += new System.EventHandler(this.bnTabMotionMove_Click);

            // bnTabMotionJog
            this.bnTabMotionJog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnTabMotionJog.FlatAppearance.BorderSize = 0;
            this.bnTabMotionJog.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bnTabMotionJog.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnTabMotionJog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bnTabMotionJog.Location = new System.Drawing.Point(132, 0);
            this.bnTabMotionJog.Margin = new System.Windows.Forms.Padding(0);
            this.bnTabMotionJog.Name = "bnTabMotionJog";
            this.bnTabMotionJog.Size = new System.Drawing.Size(132, 19);
            this.bnTabMotionJog.TabIndex = 0;
            this.bnTabMotionJog.Text = "JOG";
            this.bnTabMotionJog.UseVisualStyleBackColor = true;
            this.bnTabMotionJog.Click += new System.EventHandler(this.bnTabMotionJog_Click);

            // bnTabMotionInterpolation
            this.bnTabMotionInterpolation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnTabMotionInterpolation.FlatAppearance.BorderSize = 0;
            this.bnTabMotionInterpolation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bnTabMotionInterpolation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnTabMotionInterpolation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bnTabMotionInterpolation.Location = new System.Drawing.Point(264, 0);
            this.bnTabMotionInterpolation.Margin = new System.Windows.Forms.Padding(0);
            this.bnTabMotionInterpolation.Name = "bnTabMotionInterpolation";
            this.bnTabMotionInterpolation.Size = new System.Drawing.Size(132, 19);
            this.bnTabMotionInterpolation.TabIndex = 0;
            this.bnTabMotionInterpolation.Text = "INTERPOLATION";
            this.bnTabMotionInterpolation.UseVisualStyleBackColor = true;
            this.bnTabMotionInterpolation.Click += new System.EventHandler(this.bnTabMotionInterpolation_Click);

            // bnTabMotionHoming
            this.bnTabMotionHoming.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnTabMotionHoming.FlatAppearance.BorderSize = 0;
            this.bnTabMotionHoming.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bnTabMotionHoming.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnTabMotionHoming.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bnTabMotionHoming.Location = new System.Drawing.Point(396, 0);
            this.bnTabMotionHoming.Margin = new System.Windows.Forms.Padding(0);
            this.bnTabMotionHoming.Name = "bnTabMotionHoming";
            this.bnTabMotionHoming.Size = new System.Drawing.Size(132, 19);
            this.bnTabMotionHoming.TabIndex = 0;
            this.bnTabMotionHoming.Text = "HOMING";
            this.bnTabMotionHoming.UseVisualStyleBackColor = true;
            this.bnTabMotionHoming.Click += new System.EventHandler(this.bnTabMotionHoming_Click);

            // bnTabMotionHomingMethod
            this.bnTabMotionHomingMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnTabMotionHomingMethod.FlatAppearance.BorderSize = 0;
            this.bnTabMotionHomingMethod.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bnTabMotionHomingMethod.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnTabMotionHomingMethod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bnTabMotionHomingMethod.Location = new System.Drawing.Point(528, 0);
            this.bnTabMotionHomingMethod.Margin = new System.Windows.Forms.Padding(0);
            this.bnTabMotionHomingMethod.Name = "bnTabMotionHomingMethod";
            this.bnTabMotionHomingMethod.Size = new System.Drawing.Size(132, 19);
            this.bnTabMotionHomingMethod.TabIndex = 0;
            this.bnTabMotionHomingMethod.Text = "HOMING METHOD";
            this.bnTabMotionHomingMethod.UseVisualStyleBackColor = true;
            this.bnTabMotionHomingMethod.Click += new System.EventHandler(this.bnTabMotionHomingMethod_Click);

            // bnTabMotionRepeat
            this.bnTabMotionRepeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnTabMotionRepeat.FlatAppearance.BorderSize = 0;
            this.bnTabMotionRepeat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bnTabMotionRepeat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnTabMotionRepeat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bnTabMotionRepeat.Location = new System.Drawing.Point(660, 0);
            this.bnTabMotionRepeat.Margin = new System.Windows.Forms.Padding(0);
            this.bnTabMotionRepeat.Name = "bnTabMotionRepeat";
            this.bnTabMotionRepeat.Size = new System.Drawing.Size(132, 19);
            this.bnTabMotionRepeat.TabIndex = 0;
            this.bnTabMotionRepeat.Text = "REPEAT";
            this.bnTabMotionRepeat.UseVisualStyleBackColor = true;
            this.bnTabMotionRepeat.Click += new System.EventHandler(this.bnTabMotionRepeat_Click);

            // pnMotionMain
            this.pnMotionMain.BackColor = System.Drawing.Color.White;
            this.pnMotionMain.ColumnCount = 1;
            this.pnMotionMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMotionMain.Controls.Add(this.splitContainerMotion, 0, 0);
            this.pnMotionMain.Controls.Add(this.panelActionMain, 0, 1);
            this.pnMotionMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMotionMain.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnMotionMain.Location = new System.Drawing.Point(0, 0);
            this.pnMotionMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnMotionMain.Name = "pnMotionMain";
            this.pnMotionMain.RowCount = 2;
            this.pnMotionMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80.57143F));
            this.pnMotionMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.42857F));
            this.pnMotionMain.Size = new System.Drawing.Size(800, 700);
            this.pnMotionMain.TabIndex = 1;

            // ColumnMotionBitAxis
            this.ColumnMotionBitAxis.HeaderText = "Axis No.";
            this.ColumnMotionBitAxis.Name = "ColumnMotionBitAxis";
            this.ColumnMotionBitAxis.ReadOnly = true;
            this.ColumnMotionBitAxis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // ColumnMotionBitDriveReady
            this.ColumnMotionBitDriveReady.HeaderText = "Drive Ready";
            this.ColumnMotionBitDriveReady.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitDriveReady.Name = "ColumnMotionBitDriveReady";
            this.ColumnMotionBitDriveReady.ReadOnly = true;

            // ColumnMotionBitDriveOn
            this.ColumnMotionBitDriveOn.HeaderText = "Drive ON";
            this.ColumnMotionBitDriveOn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitDriveOn.Name = "ColumnMotionBitDriveOn";
            this.ColumnMotionBitDriveOn.ReadOnly = true;

            // ColumnMotionBitDriveRun
            this.ColumnMotionBitDriveRun.HeaderText = "Drive Run";
            this.ColumnMotionBitDriveRun.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitDriveRun.Name = "ColumnMotionBitDriveRun";
            this.ColumnMotionBitDriveRun.ReadOnly = true;

            // ColumnMotionBitMoving
            this.ColumnMotionBitMoving.HeaderText = "Moving";
            this.ColumnMotionBitMoving.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitMoving.Name = "ColumnMotionBitMoving";
            this.ColumnMotionBitMoving.ReadOnly = true;

            // ColumnMotionBitInPosition
            this.ColumnMotionBitInPosition.HeaderText = "In- Position";
            this.ColumnMotionBitInPosition.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitInPosition.Name = "ColumnMotionBitInPosition";
            this.ColumnMotionBitInPosition.ReadOnly = true;

            // ColumnMotionBitHoming
            this.ColumnMotionBitHoming.HeaderText = "Home";
            this.ColumnMotionBitHoming.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitHoming.Name = "ColumnMotionBitHoming";
            this.ColumnMotionBitHoming.ReadOnly = true;

            // ColumnMotionBitDriveFault
            this.ColumnMotionBitDriveFault.HeaderText = "Drive Fault";
            this.ColumnMotionBitDriveFault.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitDriveFault.Name = "ColumnMotionBitDriveFault";
            this.ColumnMotionBitDriveFault.ReadOnly = true;

            // ColumnMotionBitNegLimit
            this.ColumnMotionBitNegLimit.HeaderText = "HW -Limit";
            this.ColumnMotionBitNegLimit.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitNegLimit.Name = "ColumnMotionBitNegLimit";
            this.ColumnMotionBitNegLimit.ReadOnly = true;

            // ColumnMotionBitPosLimit
            this.ColumnMotionBitPosLimit.HeaderText = "HW +Limit";
            this.ColumnMotionBitPosLimit.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitPosLimit.Name = "ColumnMotionBitPosLimit";
            this.ColumnMotionBitPosLimit.ReadOnly = true;

            // ColumnMotionBitSwNegLimit
            this.ColumnMotionBitSwNegLimit.HeaderText = "SW -Limit";
            this.ColumnMotionBitSwNegLimit.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitSwNegLimit.Name = "ColumnMotionBitSwNegLimit";
            this.ColumnMotionBitSwNegLimit.ReadOnly = true;

            // ColumnMotionBitSwPosLimit
            this.ColumnMotionBitSwPosLimit.HeaderText = "SW +Limit";
            this.ColumnMotionBitSwPosLimit.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitSwPosLimit.Name = "ColumnMotionBitSwPosLimit";
            this.ColumnMotionBitSwPosLimit.ReadOnly = true;

            // ColumnMotionBitFollowingError
            this.ColumnMotionBitFollowingError.HeaderText = "Following Error";
            this.ColumnMotionBitFollowingError.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitFollowingError.Name = "ColumnMotionBitFollowingError";
            this.ColumnMotionBitFollowingError.ReadOnly = true;

            // ColumnMotionBitInPosTimeout
            this.ColumnMotionBitInPosTimeout.HeaderText = "In- Position Timeout";
            this.ColumnMotionBitInPosTimeout.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitInPosTimeout.Name = "ColumnMotionBitInPosTimeout";
            this.ColumnMotionBitInPosTimeout.ReadOnly = true;

            // ColumnMotionBitInvaildPulse
            this.ColumnMotionBitInvaildPulse.HeaderText = "Invaild Pulse";
            this.ColumnMotionBitInvaildPulse.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitInvaildPulse.Name = "ColumnMotionBitInvaildPulse";
            this.ColumnMotionBitInvaildPulse.ReadOnly = true;

            // ColumnMotionBitSafetySignal
            this.ColumnMotionBitSafetySignal.HeaderText = "Safety Signal";
            this.ColumnMotionBitSafetySignal.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitSafetySignal.Name = "ColumnMotionBitSafetySignal";
            this.ColumnMotionBitSafetySignal.ReadOnly = true;

            // FormMotion
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 700);
            this.ControlBox = false;
            this.Controls.Add(this.pnMotionMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMotion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Motion";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMotion_FormClosing);
            this.Load += new System.EventHandler(this.FormMotion_Load);

            this.panelActionMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionAction)).EndInit();
            this.splitContainerMotion.Panel1.ResumeLayout(false);
            this.splitContainerMotion.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMotion)).EndInit();
            this.splitContainerMotion.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabMotionMonitor.ResumeLayout(false);
            this.tabPageMotionStatus.ResumeLayout(false);
            this.splitContainerMotionStatus.Panel1.ResumeLayout(false);
            this.splitContainerMotionStatus.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMotionStatus)).EndInit();
            this.splitContainerMotionStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionStatus)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionIo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMotionBit)).EndInit();
            this.tabPageDriveStatus.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDriveFault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDriveStatus)).EndInit();
            this.tabPageTouchProbe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTouchProbeStatus)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tabMotionMove.ResumeLayout(false);
            this.tabPageMove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionMove)).EndInit();
            this.tabPageMoveJog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionMoveJog)).EndInit();
            this.tabPageMoveInterpolation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionMoveInterpolation)).EndInit();
            this.tabPageHoming.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tabMotionHoming.ResumeLayout(false);
            this.tabPageHomingAxis0.ResumeLayout(false);
            this.pnHomingAxis0.ResumeLayout(false);
            this.pnHomingButtonAxis0.ResumeLayout(false);
            this.pnHomingButtonAxis0.PerformLayout();
            this.groupBoxAxis0HomePos.ResumeLayout(false);
            this.groupBoxAxis0HomePos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionHomingAxis0)).EndInit();
            this.tabPageHomingAxis1.ResumeLayout(false);
            this.pnHomingAxis1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionHomingAxis1)).EndInit();
            this.pnHomingButtonAxis1.ResumeLayout(false);
            this.pnHomingButtonAxis1.PerformLayout();
            this.groupBoxAxis1HomePos.ResumeLayout(false);
            this.groupBoxAxis1HomePos.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tabPageHomingMethod.ResumeLayout(false);
            this.tabHomingMethod.ResumeLayout(false);
            this.tabHomingMethod.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPageMoveRepeat.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tabMotionRepeat.ResumeLayout(false);
            this.tabPageRepeatAxis0.ResumeLayout(false);
            this.pnRepeatAxis0.ResumeLayout(false);
            this.pnRepeatButtonAxis0.ResumeLayout(false);
            this.pnRepeatButtonAxis0.PerformLayout();
            this.groupBoxAxis0RepeatCnt.ResumeLayout(false);
            this.groupBoxAxis0RepeatCnt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionRepeatAxis0)).EndInit();
            this.tabPageRepeatAxis1.ResumeLayout(false);
            this.pnRepeatAxis1.ResumeLayout(false);
            this.pnRepeatButtonAxis1.ResumeLayout(false);
            this.pnRepeatButtonAxis1.PerformLayout();
            this.groupBoxAxis1RepeatCnt.ResumeLayout(false);
            this.groupBoxAxis1RepeatCnt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionRepeatAxis1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.pnMotionMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

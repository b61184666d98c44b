/*
 * Sets layout, cell styles, columns and event handlers for the form's status grids, motion grids
 * and tab buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using EMotionControlCS;
using System.Windows.Forms; 
using EMotionProjectWizard;

namespace TelroLor
{    public partial class FormMotion : System.Windows.Forms.Form
    {
              /// <summary>
              /// Every control it configures must already be constructed, because it only assigns
              /// properties on existing fields.
              /// </summary>
              private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle90 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
             dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle64.BackColor = System.Drawing.SystemColors.Control;
             dataGridViewCellStyle64.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle64.ForeColor = System.Drawing.SystemColors.WindowText;
             dataGridViewCellStyle64.SelectionBackColor = System.Drawing.SystemColors.Highlight;
             dataGridViewCellStyle64.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
             dataGridViewCellStyle64.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
             this.dataGridViewMotionBit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle64;
             this.dataGridViewMotionBit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
             this.dataGridViewMotionBit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnMotionBitAxis,
            this.ColumnMotionBitDriveReady,
            this.ColumnMotionBitDriveOn,
            this.ColumnMotionBitDriveRun,
            this.ColumnMotionBitMoving,
            this.ColumnMotionBitInPosition,
            this.ColumnMotionBitHoming,
            this.ColumnMotionBitDriveFault,
            this.ColumnMotionBitNegLimit,
            this.ColumnMotionBitPosLimit,
            this.ColumnMotionBitSwNegLimit,
            this.ColumnMotionBitSwPosLimit,
            this.ColumnMotionBitFollowingError,
            this.ColumnMotionBitInPosTimeout,
            this.ColumnMotionBitInvaildPulse,
            this.ColumnMotionBitSafetySignal});
             dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle65.BackColor = System.Drawing.SystemColors.Window;
             dataGridViewCellStyle65.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle65.ForeColor = System.Drawing.SystemColors.ControlText;
             dataGridViewCellStyle65.SelectionBackColor = System.Drawing.SystemColors.Window;
             dataGridViewCellStyle65.SelectionForeColor = System.Drawing.SystemColors.ControlText;
             dataGridViewCellStyle65.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
             this.dataGridViewMotionBit.DefaultCellStyle = dataGridViewCellStyle65;
             this.dataGridViewMotionBit.Dock = System.Windows.Forms.DockStyle.Fill;
             this.dataGridViewMotionBit.Location = new System.Drawing.Point(0, 0);
             this.dataGridViewMotionBit.Margin = new System.Windows.Forms.Padding(0);
             this.dataGridViewMotionBit.Name = "dataGridViewMotionBit";
             dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle66.BackColor = System.Drawing.SystemColors.Control;
             dataGridViewCellStyle66.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle66.ForeColor = System.Drawing.SystemColors.WindowText;
             dataGridViewCellStyle66.SelectionBackColor = System.Drawing.SystemColors.Highlight;
             dataGridViewCellStyle66.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
             dataGridViewCellStyle66.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
             this.dataGridViewMotionBit.RowHeadersDefaultCellStyle = dataGridViewCellStyle66;
             this.dataGridViewMotionBit.RowHeadersVisible = false;
             dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             this.dataGridViewMotionBit.RowsDefaultCellStyle = dataGridViewCellStyle67;
             this.dataGridViewMotionBit.RowTemplate.Height = 23;
             this.dataGridViewMotionBit.Size = new System.Drawing.Size(784, 122);
             this.dataGridViewMotionBit.TabIndex = 0;
             // 
             // tabPageDriveStatus
             // 
             this.tabPageDriveStatus.Controls.Add(this.tableLayoutPanel7);
             this.tabPageDriveStatus.Location = new System.Drawing.Point(4, 24);
             this.tabPageDriveStatus.Name = "tabPageDriveStatus";
             this.tabPageDriveStatus.Size = new System.Drawing.Size(784, 207);
             this.tabPageDriveStatus.TabIndex = 4;
             this.tabPageDriveStatus.Text = "Drive Status";
             this.tabPageDriveStatus.UseVisualStyleBackColor = true;
             // 
             // tableLayoutPanel7
             // 
             this.tableLayoutPanel7.ColumnCount = 1;
             this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
             this.tableLayoutPanel7.Controls.Add(this.gridDriveFault, 0, 1);
             this.tableLayoutPanel7.Controls.Add(this.gridDriveStatus, 0, 0);
             this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
             this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
             this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
             this.tableLayoutPanel7.Name = "tableLayoutPanel7";
             this.tableLayoutPanel7.RowCount = 2;
             this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.92754F));
             this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55.07246F));
             this.tableLayoutPanel7.Size = new System.Drawing.Size(784, 207);
             this.tableLayoutPanel7.TabIndex = 0;
             // 
             // gridDriveFault
             // 
             this.gridDriveFault.AllowUserToAddRows = false;
             this.gridDriveFault.AllowUserToDeleteRows = false;
             this.gridDriveFault.AllowUserToResizeColumns = false;
             this.gridDriveFault.AllowUserToResizeRows = false;
             this.gridDriveFault.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
             this.gridDriveFault.BackgroundColor = System.Drawing.Color.White;
             dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle68.BackColor = System.Drawing.SystemColors.Control;
             dataGridViewCellStyle68.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle68.ForeColor = System.Drawing.SystemColors.WindowText;
             dataGridViewCellStyle68.SelectionBackColor = System.Drawing.SystemColors.Highlight;
             dataGridViewCellStyle68.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
             dataGridViewCellStyle68.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
             this.gridDriveFault.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle68;
             this.gridDriveFault.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
             this.gridDriveFault.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDriverFaultAxisNo,
            this.colDriveFaultDrvOverCurrent,
            this.colDriveFaultMotorOverCurrent,
            this.colDriveFaultDrvOverTemp,
            this.colDriveFaultDrvUnderTemp,
            this.colDriveFaultCpuOverTemp,
            this.colDriveFaultCpuUnderTemp,
            this.colDriveFaultDcLinkOverVolt,
            this.colDriveFaultDcLinkUnderVolt,
            this.colDriveFaultOverload,
            this.colDriveFaultMotorOverRpm,
            this.ColumnDriveFaultCommandOverRpm,
            this.colDriveFaultInvalidMotor});
             dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle69.BackColor = System.Drawing.SystemColors.Window;
             dataGridViewCellStyle69.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle69.ForeColor = System.Drawing.SystemColors.ControlText;
             dataGridViewCellStyle69.SelectionBackColor = System.Drawing.SystemColors.Window;
             dataGridViewCellStyle69.SelectionForeColor = System.Drawing.SystemColors.ControlText;
             dataGridViewCellStyle69.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
             this.gridDriveFault.DefaultCellStyle = dataGridViewCellStyle69;
             this.gridDriveFault.Dock = System.Windows.Forms.DockStyle.Fill;
             this.gridDriveFault.Location = new System.Drawing.Point(3, 96);
             this.gridDriveFault.Name = "gridDriveFault";
             this.gridDriveFault.RowHeadersVisible = false;
             dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             this.gridDriveFault.RowsDefaultCellStyle = dataGridViewCellStyle70;
             this.gridDriveFault.RowTemplate.Height = 23;
             this.gridDriveFault.Size = new System.Drawing.Size(778, 108);
             this.gridDriveFault.TabIndex = 1;
             // 
             // colDriverFaultAxisNo
             // 
             this.colDriverFaultAxisNo.HeaderText = "Axis No.";
             this.colDriverFaultAxisNo.Name = "colDriverFaultAxisNo";
             this.colDriverFaultAxisNo.ReadOnly = true;
             this.colDriverFaultAxisNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // colDriveFaultDrvOverCurrent
             // 
             this.colDriveFaultDrvOverCurrent.FillWeight = 102.8342F;
             this.colDriveFaultDrvOverCurrent.HeaderText = "Drive Over Current";
             this.colDriveFaultDrvOverCurrent.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
             this.colDriveFaultDrvOverCurrent.Name = "colDriveFaultDrvOverCurrent";
             this.colDriveFaultDrvOverCurrent.ReadOnly = true;
             // 
             // colDriveFaultMotorOverCurrent
             // 
             this.colDriveFaultMotorOverCurrent.FillWeight = 102.8342F;
             this.colDriveFaultMotorOverCurrent.HeaderText = "Motor Over Current";
             this.colDriveFaultMotorOverCurrent.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
             this.colDriveFaultMotorOverCurrent.Name = "colDriveFaultMotorOverCurrent";
             this.colDriveFaultMotorOverCurrent.ReadOnly = true;
             // 
             // colDriveFaultDrvOverTemp
             // 
             this.colDriveFaultDrvOverTemp.FillWeight = 102.8342F;
             this.colDriveFaultDrvOverTemp.HeaderText = "Drive Over Temp";
             this.colDriveFaultDrvOverTemp.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
             this.colDriveFaultDrvOverTemp.Name = "colDriveFaultDrvOverTemp";
             this.colDriveFaultDrvOverTemp.ReadOnly = true;
             // 
             // colDriveFaultDrvUnderTemp
             // 
             this.colDriveFaultDrvUnderTemp.FillWeight = 102.8342F;
             this.colDriveFaultDrvUnderTemp.HeaderText = "Drive Under Temp";
             this.colDriveFaultDrvUnderTemp.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
             this.colDriveFaultDrvUnderTemp.Name = "colDriveFaultDrvUnderTemp";
             this.colDriveFaultDrvUnderTemp.ReadOnly = true;
             // 
             // colDriveFaultCpuOverTemp
             // 
             this.colDriveFaultCpuOverTemp.FillWeight = 102.8342F;
             this.colDriveFaultCpuOverTemp.HeaderText = "CPU Over Temp";
             this.colDriveFaultCpuOverTemp.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
             this.colDriveFaultCpuOverTemp.Name = "colDriveFaultCpuOverTemp";
             this.colDriveFaultCpuOverTemp.ReadOnly = true;
             // 
             // colDriveFaultCpuUnderTemp
             // 
             this.colDriveFaultCpuUnderTemp.FillWeight = 102.8342F;
             this.colDriveFaultCpuUnderTemp.HeaderText = "CPU Under Temp";
             this.colDriveFaultCpuUnderTemp.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
             this.colDriveFaultCpuUnderTemp.Name = "colDriveFaultCpuUnderTemp";
             this.colDriveFaultCpuUnderTemp.ReadOnly = true;
             // 
             // colDriveFaultDcLinkOverVolt
             // 
             this.colDriveFaultDcLinkOverVolt.FillWeight = 102.8342F;
             this.colDriveFaultDcLinkOverVolt.HeaderText = "DC Link Over Voltage";
             this.colDriveFaultDcLinkOverVolt.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
             this.colDriveFaultDcLinkOverVolt.Name = "colDriveFaultDcLinkOverVolt";
             this.colDriveFaultDcLinkOverVolt.ReadOnly = true;
             // 
             // colDriveFaultDcLinkUnderVolt
             // 
             this.colDriveFaultDcLinkUnderVolt.FillWeight = 102.8342F;
             this.colDriveFaultDcLinkUnderVolt.HeaderText = "DC Link Under Voltage";
             this.colDriveFaultDcLinkUnderVolt.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
             this.colDriveFaultDcLinkUnderVolt.Name = "colDriveFaultDcLinkUnderVolt";
             this.colDriveFaultDcLinkUnderVolt.ReadOnly = true;
             // 
             // colDriveFaultOverload
             // 
             this.colDriveFaultOverload.FillWeight = 102.8342F;
             this.colDriveFaultOverload.HeaderText = "Overload";
             this.colDriveFaultOverload.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
             this.colDriveFaultOverload.Name = "colDriveFaultOverload";
             this.colDriveFaultOverload.ReadOnly = true;
             // 
             // colDriveFaultMotorOverRpm
             // 
             this.colDriveFaultMotorOverRpm.FillWeight = 102.8342F;
             this.colDriveFaultMotorOverRpm.HeaderText = "Motor Over RPM";
             this.colDriveFaultMotorOverRpm.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
             this.colDriveFaultMotorOverRpm.Name = "colDriveFaultMotorOverRpm";
             this.colDriveFaultMotorOverRpm.ReadOnly = true;
             // 
             // ColumnDriveFaultCommandOverRpm
             // 
             this.ColumnDriveFaultCommandOverRpm.FillWeight = 102.8342F;
             this.ColumnDriveFaultCommandOverRpm.HeaderText = "Command Over RPM";
             this.ColumnDriveFaultCommandOverRpm.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
             this.ColumnDriveFaultCommandOverRpm.Name = "ColumnDriveFaultCommandOverRpm";
             this.ColumnDriveFaultCommandOverRpm.ReadOnly = true;
             // 
             // colDriveFaultInvalidMotor
             // 
             this.colDriveFaultInvalidMotor.FillWeight = 102.8342F;
             this.colDriveFaultInvalidMotor.HeaderText = "Invalid Motor";
             this.colDriveFaultInvalidMotor.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
             this.colDriveFaultInvalidMotor.Name = "colDriveFaultInvalidMotor";
             this.colDriveFaultInvalidMotor.ReadOnly = true;
             // 
             // gridDriveStatus
             // 
             this.gridDriveStatus.AllowUserToAddRows = false;
             this.gridDriveStatus.AllowUserToDeleteRows = false;
             this.gridDriveStatus.AllowUserToResizeColumns = false;
             this.gridDriveStatus.AllowUserToResizeRows = false;
             this.gridDriveStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
             this.gridDriveStatus.BackgroundColor = System.Drawing.Color.White;
             dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle71.BackColor = System.Drawing.SystemColors.Control;
             dataGridViewCellStyle71.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle71.ForeColor = System.Drawing.SystemColors.WindowText;
             dataGridViewCellStyle71.SelectionBackColor = System.Drawing.SystemColors.Highlight;
             dataGridViewCellStyle71.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
             dataGridViewCellStyle71.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
             this.gridDriveStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle71;
             this.gridDriveStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
             this.gridDriveStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDriveStatAxisNo,
            this.colDriveStatCmdPulse,
            this.colDriveStatActPulse,
            this.colDriveStatErrPulse,
            this.colDriveStatCmdRpm,
            this.colDriveStatActRpm,
            this.colDriveStatDcLinkVolt,
            this.colDriveStatDriveTemp,
            this.colDriveStatCpuTemp,
            this.colDriveStatInductance,
            this.colDriveStatResistance});
             dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle72.BackColor = System.Drawing.SystemColors.Window;
             dataGridViewCellStyle72.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle72.ForeColor = System.Drawing.SystemColors.ControlText;
             dataGridViewCellStyle72.SelectionBackColor = System.Drawing.SystemColors.Window;
             dataGridViewCellStyle72.SelectionForeColor = System.Drawing.SystemColors.ControlText;
             dataGridViewCellStyle72.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
             this.gridDriveStatus.DefaultCellStyle = dataGridViewCellStyle72;
             this.gridDriveStatus.Dock = System.Windows.Forms.DockStyle.Fill;
             this.gridDriveStatus.Location = new System.Drawing.Point(3, 3);
             this.gridDriveStatus.Name = "gridDriveStatus";
             dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle73.BackColor = System.Drawing.SystemColors.Control;
             dataGridViewCellStyle73.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle73.ForeColor = System.Drawing.SystemColors.WindowText;
             dataGridViewCellStyle73.SelectionBackColor = System.Drawing.SystemColors.Highlight;
             dataGridViewCellStyle73.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
             dataGridViewCellStyle73.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
             this.gridDriveStatus.RowHeadersDefaultCellStyle = dataGridViewCellStyle73;
             this.gridDriveStatus.RowHeadersVisible = false;
             this.gridDriveStatus.RowTemplate.Height = 23;
             this.gridDriveStatus.Size = new System.Drawing.Size(778, 87);
             this.gridDriveStatus.TabIndex = 0;
             // 
             // colDriveStatAxisNo
             // 
             this.colDriveStatAxisNo.HeaderText = "Axis No.";
             this.colDriveStatAxisNo.Name = "colDriveStatAxisNo";
             this.colDriveStatAxisNo.ReadOnly = true;
             this.colDriveStatAxisNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // colDriveStatCmdPulse
             // 
             this.colDriveStatCmdPulse.FillWeight = 104.4163F;
             this.colDriveStatCmdPulse.HeaderText = "Command Pulse";
             this.colDriveStatCmdPulse.Name = "colDriveStatCmdPulse";
             this.colDriveStatCmdPulse.ReadOnly = true;
             this.colDriveStatCmdPulse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // colDriveStatActPulse
             // 
             this.colDriveStatActPulse.FillWeight = 104.4163F;
             this.colDriveStatActPulse.HeaderText = "Actual Pulse";
             this.colDriveStatActPulse.Name = "colDriveStatActPulse";
             this.colDriveStatActPulse.ReadOnly = true;
             this.colDriveStatActPulse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // colDriveStatErrPulse
             // 
             this.colDriveStatErrPulse.FillWeight = 104.4163F;
             this.colDriveStatErrPulse.HeaderText = "Delta Pulse";
             this.colDriveStatErrPulse.Name = "colDriveStatErrPulse";
             this.colDriveStatErrPulse.ReadOnly = true;
             this.colDriveStatErrPulse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // colDriveStatCmdRpm
             // 
             this.colDriveStatCmdRpm.FillWeight = 104.4163F;
             this.colDriveStatCmdRpm.HeaderText = "Command RPM";
             this.colDriveStatCmdRpm.Name = "colDriveStatCmdRpm";
             this.colDriveStatCmdRpm.ReadOnly = true;
             this.colDriveStatCmdRpm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // colDriveStatActRpm
             // 
             this.colDriveStatActRpm.FillWeight = 104.4163F;
             this.colDriveStatActRpm.HeaderText = "Actual RPM";
             this.colDriveStatActRpm.Name = "colDriveStatActRpm";
             this.colDriveStatActRpm.ReadOnly = true;
             this.colDriveStatActRpm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // colDriveStatDcLinkVolt
             // 
             this.colDriveStatDcLinkVolt.FillWeight = 104.4163F;
             this.colDriveStatDcLinkVolt.HeaderText = "DC Link Voltage";
             this.colDriveStatDcLinkVolt.Name = "colDriveStatDcLinkVolt";
             this.colDriveStatDcLinkVolt.ReadOnly = true;
             this.colDriveStatDcLinkVolt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // colDriveStatDriveTemp
             // 
             this.colDriveStatDriveTemp.FillWeight = 104.4163F;
             this.colDriveStatDriveTemp.HeaderText = "Drive Temp[°C]";
             this.colDriveStatDriveTemp.Name = "colDriveStatDriveTemp";
             this.colDriveStatDriveTemp.ReadOnly = true;
             this.colDriveStatDriveTemp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // colDriveStatCpuTemp
             // 
             this.colDriveStatCpuTemp.FillWeight = 104.4163F;
             this.colDriveStatCpuTemp.HeaderText = "CPU Temp[°C]";
             this.colDriveStatCpuTemp.Name = "colDriveStatCpuTemp";
             this.colDriveStatCpuTemp.ReadOnly = true;
             this.colDriveStatCpuTemp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // colDriveStatInductance
             // 
             this.colDriveStatInductance.FillWeight = 104.4163F;
             this.colDriveStatInductance.HeaderText = "Inductance [mH]";
             this.colDriveStatInductance.Name = "colDriveStatInductance";
             this.colDriveStatInductance.ReadOnly = true;
             this.colDriveStatInductance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // colDriveStatResistance
             // 
             this.colDriveStatResistance.FillWeight = 104.4163F;
             this.colDriveStatResistance.HeaderText = "Resistance [ohm]";
             this.colDriveStatResistance.Name = "colDriveStatResistance";
             this.colDriveStatResistance.ReadOnly = true;
             this.colDriveStatResistance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // tabPageTouchProbe
             // 
             this.tabPageTouchProbe.Controls.Add(this.dataGridViewTouchProbeStatus);
             this.tabPageTouchProbe.Location = new System.Drawing.Point(4, 24);
             this.tabPageTouchProbe.Name = "tabPageTouchProbe";
             this.tabPageTouchProbe.Size = new System.Drawing.Size(784, 207);
             this.tabPageTouchProbe.TabIndex = 5;
             this.tabPageTouchProbe.Text = "Touch Probe";
             this.tabPageTouchProbe.UseVisualStyleBackColor = true;
             // 
             // dataGridViewTouchProbeStatus
             // 
             this.dataGridViewTouchProbeStatus.AllowUserToAddRows = false;
             this.dataGridViewTouchProbeStatus.AllowUserToDeleteRows = false;
             this.dataGridViewTouchProbeStatus.AllowUserToResizeColumns = false;
             this.dataGridViewTouchProbeStatus.AllowUserToResizeRows = false;
             this.dataGridViewTouchProbeStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
             this.dataGridViewTouchProbeStatus.BackgroundColor = System.Drawing.Color.White;
             dataGridViewCellStyle74.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle74.BackColor = System.Drawing.SystemColors.Control;
             dataGridViewCellStyle74.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle74.ForeColor = System.Drawing.SystemColors.WindowText;
             dataGridViewCellStyle74.SelectionBackColor = System.Drawing.SystemColors.Highlight;
             dataGridViewCellStyle74.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
             dataGridViewCellStyle74.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
             this.dataGridViewTouchProbeStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle74;
             this.dataGridViewTouchProbeStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
             this.dataGridViewTouchProbeStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnTouchProbe0Axis,
            this.columnTouchProbe0TouchProbe,
            this.columnTouchProbe0CurrentIndexPos,
            this.columnTouchProbe0FirstIndexPos,
            this.columnTouchProbe0CurrentStrobePos,
            this.columnTouchProbe0FirstStrobePos,
            this.columnTouchProbe0InputNo,
            this.columnTouchProbe0InputActiveLevel,
            this.columnTouchProbe0Start,
            this.columnTouchProbe0Stop});
             dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle75.BackColor = System.Drawing.SystemColors.Window;
             dataGridViewCellStyle75.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle75.ForeColor = System.Drawing.SystemColors.ControlText;
             dataGridViewCellStyle75.SelectionBackColor = System.Drawing.SystemColors.Window;
             dataGridViewCellStyle75.SelectionForeColor = System.Drawing.SystemColors.ControlText;
             dataGridViewCellStyle75.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
             this.dataGridViewTouchProbeStatus.DefaultCellStyle = dataGridViewCellStyle75;
             this.dataGridViewTouchProbeStatus.Dock = System.Windows.Forms.DockStyle.Fill;
             this.dataGridViewTouchProbeStatus.Location = new System.Drawing.Point(0, 0);
             this.dataGridViewTouchProbeStatus.Name = "dataGridViewTouchProbeStatus";
             dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle76.BackColor = System.Drawing.SystemColors.Control;
             dataGridViewCellStyle76.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle76.ForeColor = System.Drawing.SystemColors.WindowText;
             dataGridViewCellStyle76.SelectionBackColor = System.Drawing.SystemColors.Highlight;
             dataGridViewCellStyle76.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
             dataGridViewCellStyle76.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
             this.dataGridViewTouchProbeStatus.RowHeadersDefaultCellStyle = dataGridViewCellStyle76;
             this.dataGridViewTouchProbeStatus.RowHeadersVisible = false;
             dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             this.dataGridViewTouchProbeStatus.RowsDefaultCellStyle = dataGridViewCellStyle77;
             this.dataGridViewTouchProbeStatus.RowTemplate.Height = 23;
             this.dataGridViewTouchProbeStatus.Size = new System.Drawing.Size(784, 207);
             this.dataGridViewTouchProbeStatus.TabIndex = 1;
             this.dataGridViewTouchProbeStatus.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTouchProbeStatus_CellContentClick);
             this.dataGridViewTouchProbeStatus.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewTouchProbeStatus_CurrentCellDirtyStateChanged);
             // 
             // columnTouchProbe0Axis
             // 
             this.columnTouchProbe0Axis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
             this.columnTouchProbe0Axis.FillWeight = 177.665F;
             this.columnTouchProbe0Axis.HeaderText = "Axis No.";
             this.columnTouchProbe0Axis.MinimumWidth = 35;
             this.columnTouchProbe0Axis.Name = "columnTouchProbe0Axis";
             this.columnTouchProbe0Axis.ReadOnly = true;
             this.columnTouchProbe0Axis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             this.columnTouchProbe0Axis.Width = 35;
             // 
             // columnTouchProbe0TouchProbe
             // 
             this.columnTouchProbe0TouchProbe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
             this.columnTouchProbe0TouchProbe.FillWeight = 91.37055F;
             this.columnTouchProbe0TouchProbe.HeaderText = "Touch Probe No.";
             this.columnTouchProbe0TouchProbe.MinimumWidth = 50;
             this.columnTouchProbe0TouchProbe.Name = "columnTouchProbe0TouchProbe";
             this.columnTouchProbe0TouchProbe.ReadOnly = true;
             this.columnTouchProbe0TouchProbe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             this.columnTouchProbe0TouchProbe.Width = 50;
             // 
             // columnTouchProbe0CurrentIndexPos
             // 
             this.columnTouchProbe0CurrentIndexPos.FillWeight = 91.37055F;
             this.columnTouchProbe0CurrentIndexPos.HeaderText = "Current Motor Index Position";
             this.columnTouchProbe0CurrentIndexPos.Name = "columnTouchProbe0CurrentIndexPos";
             this.columnTouchProbe0CurrentIndexPos.ReadOnly = true;
             this.columnTouchProbe0CurrentIndexPos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // columnTouchProbe0FirstIndexPos
             // 
             this.columnTouchProbe0FirstIndexPos.FillWeight = 91.37055F;
             this.columnTouchProbe0FirstIndexPos.HeaderText = "First Motor Index Position";
             this.columnTouchProbe0FirstIndexPos.Name = "columnTouchProbe0FirstIndexPos";
             this.columnTouchProbe0FirstIndexPos.ReadOnly = true;
             this.columnTouchProbe0FirstIndexPos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // columnTouchProbe0CurrentStrobePos
             // 
             this.columnTouchProbe0CurrentStrobePos.FillWeight = 91.37055F;
             this.columnTouchProbe0CurrentStrobePos.HeaderText = "Current Strobe Position";
             this.columnTouchProbe0CurrentStrobePos.Name = "columnTouchProbe0CurrentStrobePos";
             this.columnTouchProbe0CurrentStrobePos.ReadOnly = true;
             this.columnTouchProbe0CurrentStrobePos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // columnTouchProbe0FirstStrobePos
             // 
             this.columnTouchProbe0FirstStrobePos.FillWeight = 91.37055F;
             this.columnTouchProbe0FirstStrobePos.HeaderText = "First Strobe Position";
             this.columnTouchProbe0FirstStrobePos.Name = "columnTouchProbe0FirstStrobePos";
             this.columnTouchProbe0FirstStrobePos.ReadOnly = true;
             this.columnTouchProbe0FirstStrobePos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // columnTouchProbe0InputNo
             // 
             this.columnTouchProbe0InputNo.FillWeight = 91.37055F;
             this.columnTouchProbe0InputNo.HeaderText = "Input No.";
             this.columnTouchProbe0InputNo.Items.AddRange(new object[] {
            "Input 0",
            "Input 1",
            "Input 2",
            "Input 3",
            "Motor Index (Z phase)"});
             this.columnTouchProbe0InputNo.Name = "columnTouchProbe0InputNo";
             // 
             // columnTouchProbe0InputActiveLevel
             // 
             this.columnTouchProbe0InputActiveLevel.FillWeight = 91.37055F;
             this.columnTouchProbe0InputActiveLevel.HeaderText = "Input Active Level";
             this.columnTouchProbe0InputActiveLevel.Items.AddRange(new object[] {
            "Rising edge",
            "Falling edge"});
             this.columnTouchProbe0InputActiveLevel.Name = "columnTouchProbe0InputActiveLevel";
             // 
             // columnTouchProbe0Start
             // 
             this.columnTouchProbe0Start.FillWeight = 91.37055F;
             this.columnTouchProbe0Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
             this.columnTouchProbe0Start.HeaderText = "Start";
             this.columnTouchProbe0Start.Name = "columnTouchProbe0Start";
             // 
             // columnTouchProbe0Stop
             // 
             this.columnTouchProbe0Stop.FillWeight = 91.37055F;
             this.columnTouchProbe0Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
             this.columnTouchProbe0Stop.HeaderText = "Stop";
             this.columnTouchProbe0Stop.Name = "columnTouchProbe0Stop";
             // 
             // tabPageIo
             // 
             this.tabPageIo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             this.tabPageIo.Location = new System.Drawing.Point(4, 24);
             this.tabPageIo.Name = "tabPageIo";
             this.tabPageIo.Size = new System.Drawing.Size(784, 207);
             this.tabPageIo.TabIndex = 2;
             this.tabPageIo.Text = "I/O";
             this.tabPageIo.UseVisualStyleBackColor = true;
             // 
             // tableLayoutPanel2
             // 
             this.tableLayoutPanel2.ColumnCount = 4;
             this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
             this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
             this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
             this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
             this.tableLayoutPanel2.Controls.Add(this.bnTabMotionStatus, 0, 0);
             this.tableLayoutPanel2.Controls.Add(this.bnTabDriveStatus, 1, 0);
             this.tableLayoutPanel2.Controls.Add(this.bnTabTourchProbe, 2, 0);
             this.tableLayoutPanel2.Controls.Add(this.bnTabIo, 3, 0);
             this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
             this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
             this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
             this.tableLayoutPanel2.Name = "tableLayoutPanel2";
             this.tableLayoutPanel2.RowCount = 1;
             this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
             this.tableLayoutPanel2.Size = new System.Drawing.Size(792, 19);
             this.tableLayoutPanel2.TabIndex = 2;
             // 
             // bnTabMotionStatus
             // 
             this.bnTabMotionStatus.BackColor = System.Drawing.SystemColors.ControlLightLight;
             this.bnTabMotionStatus.Dock = System.Windows.Forms.DockStyle.Fill;
             this.bnTabMotionStatus.FlatAppearance.BorderSize = 0;
             this.bnTabMotionStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
             this.bnTabMotionStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
             this.bnTabMotionStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
             this.bnTabMotionStatus.Location = new System.Drawing.Point(0, 0);
             this.bnTabMotionStatus.Margin = new System.Windows.Forms.Padding(0);
             this.bnTabMotionStatus.Name = "bnTabMotionStatus";
             this.bnTabMotionStatus.Size = new System.Drawing.Size(198, 19);
             this.bnTabMotionStatus.TabIndex = 0;
             this.bnTabMotionStatus.Text = "MOTION STATUS";
             this.bnTabMotionStatus.UseVisualStyleBackColor = false;
             this.bnTabMotionStatus.Click += new System.EventHandler(this.bnTabMotionStatus_Click);
             // 
             // bnTabDriveStatus
             // 
             this.bnTabDriveStatus.BackColor = System.Drawing.SystemColors.ControlLightLight;
             this.bnTabDriveStatus.Dock = System.Windows.Forms.DockStyle.Fill;
             this.bnTabDriveStatus.FlatAppearance.BorderSize = 0;
             this.bnTabDriveStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
             this.bnTabDriveStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
             this.bnTabDriveStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
             this.bnTabDriveStatus.Location = new System.Drawing.Point(198, 0);
             this.bnTabDriveStatus.Margin = new System.Windows.Forms.Padding(0);
             this.bnTabDriveStatus.Name = "bnTabDriveStatus";
             this.bnTabDriveStatus.Size = new System.Drawing.Size(198, 19);
             this.bnTabDriveStatus.TabIndex = 1;
             this.bnTabDriveStatus.Text = "DRIVE STATUS";
             this.bnTabDriveStatus.UseVisualStyleBackColor = false;
             this.bnTabDriveStatus.Click += new System.EventHandler(this.bnTabDriveStatus_Click);
             // 
             // bnTabTourchProbe
             // 
             this.bnTabTourchProbe.BackColor = System.Drawing.SystemColors.ControlLightLight;
             this.bnTabTourchProbe.Dock = System.Windows.Forms.DockStyle.Fill;
             this.bnTabTourchProbe.FlatAppearance.BorderSize = 0;
             this.bnTabTourchProbe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
             this.bnTabTourchProbe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
             this.bnTabTourchProbe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
             this.bnTabTourchProbe.Location = new System.Drawing.Point(396, 0);
             this.bnTabTourchProbe.Margin = new System.Windows.Forms.Padding(0);
             this.bnTabTourchProbe.Name = "bnTabTourchProbe";
             this.bnTabTourchProbe.Size = new System.Drawing.Size(198, 19);
             this.bnTabTourchProbe.TabIndex = 2;
             this.bnTabTourchProbe.Text = "TOUCH PROBE";
             this.bnTabTourchProbe.UseVisualStyleBackColor = false;
             this.bnTabTourchProbe.Click += new System.EventHandler(this.bnTabTourchProbe_Click);
             // 
             // bnTabIo
             // 
             this.bnTabIo.BackColor = System.Drawing.SystemColors.ControlLightLight;
             this.bnTabIo.Dock = System.Windows.Forms.DockStyle.Fill;
             this.bnTabIo.FlatAppearance.BorderSize = 0;
             this.bnTabIo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
             this.bnTabIo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
             this.bnTabIo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
             this.bnTabIo.Location = new System.Drawing.Point(594, 0);
             this.bnTabIo.Margin = new System.Windows.Forms.Padding(0);
             this.bnTabIo.Name = "bnTabIo";
             this.bnTabIo.Size = new System.Drawing.Size(198, 19);
             this.bnTabIo.TabIndex = 3;
             this.bnTabIo.Text = "I/O";
             this.bnTabIo.UseVisualStyleBackColor = false;
             this.bnTabIo.Click += new System.EventHandler(this.bnTabIo_Click);
             // 
             // tableLayoutPanel3
             // 
             this.tableLayoutPanel3.ColumnCount = 1;
             this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
             this.tableLayoutPanel3.Controls.Add(this.tabMotionMove, 0, 1);
             this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
             this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
             this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
             this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
             this.tableLayoutPanel3.Name = "tableLayoutPanel3";
             this.tableLayoutPanel3.RowCount = 2;
             this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
             this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
             this.tableLayoutPanel3.Size = new System.Drawing.Size(792, 296);
             this.tableLayoutPanel3.TabIndex = 0;
             // 
             // tabMotionMove
             // 
             this.tabMotionMove.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
             this.tabMotionMove.Controls.Add(this.tabPageMove);
             this.tabMotionMove.Controls.Add(this.tabPageMoveJog);
             this.tabMotionMove.Controls.Add(this.tabPageMoveInterpolation);
             this.tabMotionMove.Controls.Add(this.tabPageHoming);
             this.tabMotionMove.Controls.Add(this.tabPageHomingMethod);
             this.tabMotionMove.Controls.Add(this.tabPageMoveRepeat);
             this.tabMotionMove.Dock = System.Windows.Forms.DockStyle.Fill;
             this.tabMotionMove.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             this.tabMotionMove.Location = new System.Drawing.Point(0, 19);
             this.tabMotionMove.Margin = new System.Windows.Forms.Padding(0);
             this.tabMotionMove.Name = "tabMotionMove";
             this.tabMotionMove.SelectedIndex = 0;
             this.tabMotionMove.Size = new System.Drawing.Size(792, 277);
             this.tabMotionMove.TabIndex = 0;
             this.tabMotionMove.SelectedIndexChanged += new System.EventHandler(this.tabMotionMove_SelectedIndexChanged);
             // 
             // tabPageMove
             // 
             this.tabPageMove.BackColor = System.Drawing.Color.White;
             this.tabPageMove.Controls.Add(this.gridMotionMove);
             this.tabPageMove.Location = new System.Drawing.Point(4, 28);
             this.tabPageMove.Name = "tabPageMove";
             this.tabPageMove.Size = new System.Drawing.Size(784, 245);
             this.tabPageMove.TabIndex = 0;
             this.tabPageMove.Text = "Move";
             // 
             // gridMotionMove
             // 
             this.gridMotionMove.AllowUserToAddRows = false;
             this.gridMotionMove.AllowUserToDeleteRows = false;
             this.gridMotionMove.AllowUserToResizeColumns = false;
             this.gridMotionMove.AllowUserToResizeRows = false;
             dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             this.gridMotionMove.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle78;
             this.gridMotionMove.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
             this.gridMotionMove.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
             this.gridMotionMove.BackgroundColor = System.Drawing.Color.White;
             dataGridViewCellStyle79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle79.BackColor = System.Drawing.SystemColors.Control;
             dataGridViewCellStyle79.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle79.ForeColor = System.Drawing.SystemColors.WindowText;
             dataGridViewCellStyle79.SelectionBackColor = System.Drawing.SystemColors.Highlight;
             dataGridViewCellStyle79.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
             dataGridViewCellStyle79.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
             this.gridMotionMove.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle79;
             this.gridMotionMove.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
             this.gridMotionMove.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMotionMoveAxisNo,
            this.colMotionMoveVel,
            this.colMotionMoveAcc,
            this.colMotionMoveDec,
            this.colMotionMoveJerkAcc,
            this.colMotionMoveJerkDec,
            this.colMotionMovePos,
            this.colMotionMoveInputProp,
            this.colMotionMovePrechk,
            this.colMotionMoveProfileType,
            this.colMotionMoveMovingType,
            this.colMotionMoveRun});
             dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle80.BackColor = System.Drawing.SystemColors.Window;
             dataGridViewCellStyle80.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle80.ForeColor = System.Drawing.SystemColors.ControlText;
             dataGridViewCellStyle80.SelectionBackColor = System.Drawing.Color.PaleGreen;
             dataGridViewCellStyle80.SelectionForeColor = System.Drawing.SystemColors.ControlText;
             dataGridViewCellStyle80.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
             this.gridMotionMove.DefaultCellStyle = dataGridViewCellStyle80;
             this.gridMotionMove.Dock = System.Windows.Forms.DockStyle.Fill;
             this.gridMotionMove.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
             this.gridMotionMove.ImeMode = System.Windows.Forms.ImeMode.Off;
             this.gridMotionMove.Location = new System.Drawing.Point(0, 0);
             this.gridMotionMove.Margin = new System.Windows.Forms.Padding(0);
             this.gridMotionMove.Name = "gridMotionMove";
             dataGridViewCellStyle81.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle81.BackColor = System.Drawing.SystemColors.Control;
             dataGridViewCellStyle81.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle81.ForeColor = System.Drawing.SystemColors.WindowText;
             dataGridViewCellStyle81.SelectionBackColor = System.Drawing.SystemColors.Highlight;
             dataGridViewCellStyle81.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
             dataGridViewCellStyle81.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
             this.gridMotionMove.RowHeadersDefaultCellStyle = dataGridViewCellStyle81;
             this.gridMotionMove.RowHeadersVisible = false;
             dataGridViewCellStyle82.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             this.gridMotionMove.RowsDefaultCellStyle = dataGridViewCellStyle82;
             this.gridMotionMove.RowTemplate.Height = 23;
             this.gridMotionMove.Size = new System.Drawing.Size(784, 245);
             this.gridMotionMove.TabIndex = 1;
             this.gridMotionMove.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotionMove_CellContentClick);
             this.gridMotionMove.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotionMove_CellEndEdit);
             this.gridMotionMove.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridMotionMove_CurrentCellDirtyStateChanged);
             // 
             // colMotionMoveAxisNo
             // 
             this.colMotionMoveAxisNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
             dataGridViewCellStyle83.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
             this.colMotionMoveAxisNo.DefaultCellStyle = dataGridViewCellStyle83;
             this.colMotionMoveAxisNo.HeaderText = "Axis No.";
             this.colMotionMoveAxisNo.Name = "colMotionMoveAxisNo";
             this.colMotionMoveAxisNo.ReadOnly = true;
             this.colMotionMoveAxisNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             this.colMotionMoveAxisNo.Width = 65;
             // 
             // colMotionMoveVel
             // 
             dataGridViewCellStyle84.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
             this.colMotionMoveVel.DefaultCellStyle = dataGridViewCellStyle84;
             this.colMotionMoveVel.HeaderText = "Velocity [mm/min]";
             this.colMotionMoveVel.MinimumWidth = 65;
             this.colMotionMoveVel.Name = "colMotionMoveVel";
             this.colMotionMoveVel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // colMotionMoveAcc
             // 
             this.colMotionMoveAcc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
             dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
             this.colMotionMoveAcc.DefaultCellStyle = dataGridViewCellStyle85;
             this.colMotionMoveAcc.HeaderText = "Accel [msec]";
             this.colMotionMoveAcc.MinimumWidth = 50;
             this.colMotionMoveAcc.Name = "colMotionMoveAcc";
             this.colMotionMoveAcc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             this.colMotionMoveAcc.Width = 65;
             // 
             // colMotionMoveDec
             // 
             this.colMotionMoveDec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
             dataGridViewCellStyle86.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
             this.colMotionMoveDec.DefaultCellStyle = dataGridViewCellStyle86;
             this.colMotionMoveDec.HeaderText = "Decel [msec]";
             this.colMotionMoveDec.MinimumWidth = 50;
             this.colMotionMoveDec.Name = "colMotionMoveDec";
             this.colMotionMoveDec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             this.colMotionMoveDec.Width = 65;
             // 
             // colMotionMoveJerkAcc
             // 
             this.colMotionMoveJerkAcc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
             dataGridViewCellStyle87.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
             this.colMotionMoveJerkAcc.DefaultCellStyle = dataGridViewCellStyle87;
             this.colMotionMoveJerkAcc.HeaderText = "Jerk Acc[%]";
             this.colMotionMoveJerkAcc.MinimumWidth = 50;
             this.colMotionMoveJerkAcc.Name = "colMotionMoveJerkAcc";
             this.colMotionMoveJerkAcc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             this.colMotionMoveJerkAcc.Width = 65;
             // 
             // colMotionMoveJerkDec
             // 
             this.colMotionMoveJerkDec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
             dataGridViewCellStyle88.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
             this.colMotionMoveJerkDec.DefaultCellStyle = dataGridViewCellStyle88;
             this.colMotionMoveJerkDec.HeaderText = "Jerk Dec[%]";
             this.colMotionMoveJerkDec.MinimumWidth = 50;
             this.colMotionMoveJerkDec.Name = "colMotionMoveJerkDec";
             this.colMotionMoveJerkDec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             this.colMotionMoveJerkDec.Width = 65;
             // 
             // colMotionMovePos
             // 
             dataGridViewCellStyle89.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
             this.colMotionMovePos.DefaultCellStyle = dataGridViewCellStyle89;
             this.colMotionMovePos.HeaderText = "Position [um]";
             this.colMotionMovePos.MinimumWidth = 65;
             this.colMotionMovePos.Name = "colMotionMovePos";
             this.colMotionMovePos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // colMotionMoveInputProp
             // 
             dataGridViewCellStyle90.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
             this.colMotionMoveInputProp.DefaultCellStyle = dataGridViewCellStyle90;
             this.colMotionMoveInputProp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
             this.colMotionMoveInputProp.HeaderText = "Input Property";
             this.colMotionMoveInputProp.Items.AddRange(new object[] {
            "Input0 - Rising_Edge",
            "Input0 - Falling_Edge",
            "Input1 - Rising_Edge",
            "Input1 - Falling_Edge",
            "Input2 - Rising_Edge",
            "Input2 - Falling_Edge",
            "Input3 - Rising_Edge",
            "Input3 - Falling_Edge",
            "Z-Phase - Rising_Edge",
            "Z-Phase - Falling_Edge"});
             this.colMotionMoveInputProp.MinimumWidth = 65;
             this.colMotionMoveInputProp.Name = "colMotionMoveInputProp";
             // 
             // colMotionMovePrechk
             // 
             this.colMotionMovePrechk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
             this.colMotionMovePrechk.HeaderText = "Input Precheck";
             this.colMotionMovePrechk.Items.AddRange(new object[] {
            "Not used",
            "Use"});
             this.colMotionMovePrechk.MinimumWidth = 65;
             this.colMotionMovePrechk.Name = "colMotionMovePrechk";
             this.colMotionMovePrechk.ToolTipText = "If you use precheck, \'Move I/O\' does not run if the input value(high, low) and set" +
    "ting(edge) are eqaul";
             // 
             // colMotionMoveProfileType
             // 
             dataGridViewCellStyle91.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
             this.colMotionMoveProfileType.DefaultCellStyle = dataGridViewCellStyle91;
             this.colMotionMoveProfileType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
             this.colMotionMoveProfileType.HeaderText = "Profile Type";
             this.colMotionMoveProfileType.Items.AddRange(new object[] {
            "SCurve",
            "SCurve_IO",
            "Trapezoidal",
            "Trapezoidal_IO"});
             this.colMotionMoveProfileType.MinimumWidth = 65;
             this.colMotionMoveProfileType.Name = "colMotionMoveProfileType";
             this.colMotionMoveProfileType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
             // 
             // colMotionMoveMovingType
             // 
             this.colMotionMoveMovingType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
             this.colMotionMoveMovingType.HeaderText = "Moving Type";
             this.colMotionMoveMovingType.Items.AddRange(new object[] {
            "Absolute",
            "Incremental"});
             this.colMotionMoveMovingType.MinimumWidth = 65;
             this.colMotionMoveMovingType.Name = "colMotionMoveMovingType";
             // 
             // colMotionMoveRun
             // 
             this.colMotionMoveRun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
             this.colMotionMoveRun.HeaderText = "Run";
             this.colMotionMoveRun.MinimumWidth = 65;
             this.colMotionMoveRun.Name = "colMotionMoveRun";
             this.colMotionMoveRun.Resizable = System.Windows.Forms.DataGridViewTriState.True;
             // 
             // tabPageMoveJog
             // 
             this.tabPageMoveJog.BackColor = System.Drawing.Color.Transparent;
             this.tabPageMoveJog.Controls.Add(this.gridMotionMoveJog);
             this.tabPageMoveJog.Location = new System.Drawing.Point(4, 28);
             this.tabPageMoveJog.Name = "tabPageMoveJog";
             this.tabPageMoveJog.Size = new System.Drawing.Size(784, 245);
             this.tabPageMoveJog.TabIndex = 1;
             this.tabPageMoveJog.Text = "Jog";
             // 
             // gridMotionMoveJog
             // 
             this.gridMotionMoveJog.AllowUserToAddRows = false;
             this.gridMotionMoveJog.AllowUserToDeleteRows = false;
             this.gridMotionMoveJog.AllowUserToResizeColumns = false;
             this.gridMotionMoveJog.AllowUserToResizeRows = false;
             this.gridMotionMoveJog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
             this.gridMotionMoveJog.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
             this.gridMotionMoveJog.BackgroundColor = System.Drawing.Color.White;
             dataGridViewCellStyle92.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle92.BackColor = System.Drawing.SystemColors.Control;
             dataGridViewCellStyle92.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle92.ForeColor = System.Drawing.SystemColors.WindowText;
             dataGridViewCellStyle92.SelectionBackColor = System.Drawing.SystemColors.Highlight;
             dataGridViewCellStyle92.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
             dataGridViewCellStyle92.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
             this.gridMotionMoveJog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle92;
             this.gridMotionMoveJog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
             this.gridMotionMoveJog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMotionMoveJogAxisNo,
            this.colMotionMoveJogVel,
            this.colMotionMoveJogAcc,
            this.colMotionMoveJogDec,
            this.colMotionMoveJogJerkAcc,
            this.colMotionMoveJogJerkDec,
            this.colMotionMoveJogInputProp,
            this.colMotionMoveJogPrechk,
            this.colMotionMoveJogType,
            this.ColumnMotionMoveJogRunNegative,
            this.ColumnMotionMoveJogRunPositive});
             dataGridViewCellStyle93.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             dataGridViewCellStyle93.BackColor = System.Drawing.SystemColors.Window;
             dataGridViewCellStyle93.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             dataGridViewCellStyle93.ForeColor = System.Drawing.SystemColors.ControlText;
             dataGridViewCellStyle93.SelectionBackColor = System.Drawing.Color.PaleGreen;
             dataGridViewCellStyle93.SelectionForeColor = System.Drawing.SystemColors.ControlText;
             dataGridViewCellStyle93.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
             this.gridMotionMoveJog.DefaultCellStyle = dataGridViewCellStyle93;
             this.gridMotionMoveJog.Dock = System.Windows.Forms.DockStyle.Fill;
             this.gridMotionMoveJog.ImeMode = System.Windows.Forms.ImeMode.Off;
             this.gridMotionMoveJog.Location = new System.Drawing.Point(0, 0);
             this.gridMotionMoveJog.Margin = new System.Windows.Forms.Padding(0);
             this.gridMotionMoveJog.Name = "gridMotionMoveJog";
             this.gridMotionMoveJog.RowHeadersVisible = false;
             dataGridViewCellStyle94.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
             this.gridMotionMoveJog.RowsDefaultCellStyle = dataGridViewCellStyle94;
             this.gridMotionMoveJog.RowTemplate.Height = 23;
             this.gridMotionMoveJog.Size = new System.Drawing.Size(784, 245);
             this.gridMotionMoveJog.TabIndex = 2;
             this.gridMotionMoveJog.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotionMoveJog_CellEndEdit);
             this.gridMotionMoveJog.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridMotionMoveJog_CellMouseDown);
             this.gridMotionMoveJog.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotionMoveJog_CellMouseLeave);
             this.gridMotionMoveJog.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridMotionMoveJog_CellMouseUp);
             this.gridMotionMoveJog.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridMotionMoveJog_CurrentCellDirtyStateChanged);
             // 
             // colMotionMoveJogAxisNo
             // 
             this.colMotionMoveJogAxisNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
             this.colMotionMoveJogAxisNo.HeaderText = "Axis No.";
             this.colMotionMoveJogAxisNo.Name = "colMotionMoveJogAxisNo";
             this.colMotionMoveJogAxisNo.ReadOnly = true;
             this.colMotionMoveJogAxisNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             this.colMotionMoveJogAxisNo.Width = 65;
             // 
             // colMotionMoveJogVel
             // 
             this.colMotionMoveJogVel.FillWeight = 85F;
             this.colMotionMoveJogVel.HeaderText = "Velocity [mm/min]";
             this.colMotionMoveJogVel.MinimumWidth = 70;
             this.colMotionMoveJogVel.Name = "colMotionMoveJogVel";
             this.colMotionMoveJogVel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             // 
             // colMotionMoveJogAcc
             // 
             this.colMotionMoveJogAcc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
             this.colMotionMoveJogAcc.HeaderText = "Accel [msec]";
             this.colMotionMoveJogAcc.MinimumWidth = 70;
             this.colMotionMoveJogAcc.Name = "colMotionMoveJogAcc";
             this.colMotionMoveJogAcc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             this.colMotionMoveJogAcc.Width = 70;
             // 
             // colMotionMoveJogDec
             // 
             this.colMotionMoveJogDec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
             this.colMotionMoveJogDec.HeaderText = "Decel [msec]";
             this.colMotionMoveJogDec.MinimumWidth = 70;
             this.colMotionMoveJogDec.Name = "colMotionMoveJogDec";
             this.colMotionMoveJogDec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             this.colMotionMoveJogDec.Width = 70;
             // 
             // colMotionMoveJogJerkAcc
             // 
             this.colMotionMoveJogJerkAcc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
             this.colMotionMoveJogJerkAcc.HeaderText = "Jerk Acc[%]";
             this.colMotionMoveJogJerkAcc.MinimumWidth = 70;
             this.colMotionMoveJogJerkAcc.Name = "colMotionMoveJogJerkAcc";
             this.colMotionMoveJogJerkAcc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             this.colMotionMoveJogJerkAcc.Width = 70;
             // 
             // colMotionMoveJogJerkDec
             // 
             this.colMotionMoveJogJerkDec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
             this.colMotionMoveJogJerkDec.HeaderText = "Jerk Dec[%]";
             this.colMotionMoveJogJerkDec.MinimumWidth = 70;
             this.colMotionMoveJogJerkDec.Name = "colMotionMoveJogJerkDec";
             this.colMotionMoveJogJerkDec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
             this.colMotionMoveJogJerkDec.Width = 70;
             // 
             // colMotionMoveJogInputProp
             // 
             this.colMotionMoveJogInputProp.FillWeight = 56.3973F;
             this.colMotionMoveJogInputProp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
             this.colMotionMoveJogInputProp.HeaderText = "Input Property";
             this.colMotionMoveJogInputProp.Items.AddRange(new object[] {
            "Input0 - Rising_Edge",
            "Input0 - Falling_Edge",
            "Input1 - Rising_Edge",
            "Input1 - Falling_Edge",
            "Input2 - Rising_Edge",
            "Input2 - Falling_Edge",
            "Input3 - Rising_Edge",
            "Input3 - Falling_Edge",
            "Z-Phase - Rising_Edge",
            "Z-Phase - Falling_Edge"});
             this.colMotionMoveJogInputProp.MinimumWidth = 65;
             this.colMotionMoveJogInputProp.Name = "colMotionMoveJogInputProp";
             // 
             // colMotionMoveJogPrechk
             // 
             this.colMotionMoveJogPrechk.FillWeight = 56.3973F;
             this.colMotionMoveJogPrechk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
             this.colMotionMoveJogPrechk.HeaderText = "Input Precheck";
             this.colMotionMoveJogPrechk.Items.AddRange(new object[] {
            "Not used",
            "Use"});
             this.colMotionMoveJogPrechk.MinimumWidth = 65;
             this.colMotionMoveJogPrechk.Name = "colMotionMoveJogPrechk";
             this.colMotionMoveJogPrechk.ToolTipText = "If you use precheck, \'Move I/O\' does not run if the input value(high, low) and set" +
    "ting(edge) are eqaul";
             // 
             // colMotionMoveJogType
             // 
             this.colMotionMoveJogType.FillWeight = 56.3973F;
             this.colMotionMoveJogType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
             this.colMotionMoveJogType.HeaderText = "Profile Type";
             this.colMotionMoveJogType.Items.AddRange(new object[] {
            "Velocity",
            "Velocity_IO"});
             this.colMotionMoveJogType.MinimumWidth = 65;
             this.colMotionMoveJogType.Name = "colMotionMoveJogType";
             // 
             // ColumnMotionMoveJogRunNegative
             // 
             this.ColumnMotionMoveJogRunNegative.FillWeight = 56.3973F;
             this.ColumnMotionMoveJogRunNegative.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
             this.ColumnMotionMoveJogRunNegative.HeaderText = "Run(-)";
             this.ColumnMotionMoveJogRunNegative.MinimumWidth = 70;
        }
    }
}

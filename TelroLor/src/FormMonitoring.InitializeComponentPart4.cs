using System;
using System.Net.Sockets;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;


using EMotionControlCS;
using SelriVik;
using EMotionProjectWizard;
using System.Drawing.Text;

using Microsoft.Win32;

namespace TelroLor
{
    partial class FormMonitoring
    {
        /// <summary>
        /// Tracking address boxes cap at 0xFFFFFFFF, since decimal bits {-1,0,0,0} give 4294967295.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMonitoring));
            panelMonitoringDriveSetting.Controls.Add(labelMonitoringDriveDataType0, 0, 1);
            panelMonitoringDriveSetting.Controls.Add(labelMonitoringDriveDataType1, 0, 2);
            panelMonitoringDriveSetting.Controls.Add(comboBoxMonitoringDriveDataType0, 1, 1);
            panelMonitoringDriveSetting.Controls.Add(comboBoxMonitoringDriveDataType1, 1, 2);
            panelMonitoringDriveSetting.Controls.Add(labelMonitoringDriveTrackingAddress0, 0, 3);
            panelMonitoringDriveSetting.Controls.Add(numericUpDownMonitoringDriveTrackingAddress0, 1, 3);
            panelMonitoringDriveSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMonitoringDriveSetting.Location = new System.Drawing.Point(3, 3);
            panelMonitoringDriveSetting.Name = "panelMonitoringDriveSetting";
            panelMonitoringDriveSetting.RowCount = 5;
            panelMonitoringDriveSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            panelMonitoringDriveSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            panelMonitoringDriveSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            panelMonitoringDriveSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            panelMonitoringDriveSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            panelMonitoringDriveSetting.Size = new System.Drawing.Size(249, 78);
            panelMonitoringDriveSetting.TabIndex = 11;
            // 
            // numericUpDownMonitoringDriveTrackingAddress1
            // 
            numericUpDownMonitoringDriveTrackingAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
            numericUpDownMonitoringDriveTrackingAddress1.Hexadecimal = true;
            numericUpDownMonitoringDriveTrackingAddress1.Location = new System.Drawing.Point(127, 63);
            numericUpDownMonitoringDriveTrackingAddress1.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            numericUpDownMonitoringDriveTrackingAddress1.Name = "numericUpDownMonitoringDriveTrackingAddress1";
            numericUpDownMonitoringDriveTrackingAddress1.Size = new System.Drawing.Size(119, 21);
            numericUpDownMonitoringDriveTrackingAddress1.TabIndex = 9;
            // 
            // labelMonitoringDriveTrackingAddress1
            // 
            labelMonitoringDriveTrackingAddress1.AutoSize = true;
            labelMonitoringDriveTrackingAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMonitoringDriveTrackingAddress1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMonitoringDriveTrackingAddress1.Location = new System.Drawing.Point(3, 60);
            labelMonitoringDriveTrackingAddress1.Name = "labelMonitoringDriveTrackingAddress1";
            labelMonitoringDriveTrackingAddress1.Size = new System.Drawing.Size(118, 18);
            labelMonitoringDriveTrackingAddress1.TabIndex = 7;
            labelMonitoringDriveTrackingAddress1.Text = "Tracking Address1";
            labelMonitoringDriveTrackingAddress1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMonitoringDriveAxis
            // 
            labelMonitoringDriveAxis.AutoSize = true;
            labelMonitoringDriveAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMonitoringDriveAxis.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMonitoringDriveAxis.Location = new System.Drawing.Point(3, 0);
            labelMonitoringDriveAxis.Name = "labelMonitoringDriveAxis";
            labelMonitoringDriveAxis.Size = new System.Drawing.Size(118, 15);
            labelMonitoringDriveAxis.TabIndex = 0;
            labelMonitoringDriveAxis.Text = "Axis";
            labelMonitoringDriveAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxMonitoringDriveAxis
            // 
            comboBoxMonitoringDriveAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            comboBoxMonitoringDriveAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxMonitoringDriveAxis.FlatStyle = FlatStyle.Flat;
            comboBoxMonitoringDriveAxis.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBoxMonitoringDriveAxis.FormattingEnabled = true;
            comboBoxMonitoringDriveAxis.Items.AddRange(new object[] {
            "0",
            "1"});
            comboBoxMonitoringDriveAxis.Location = new System.Drawing.Point(127, 3);
            comboBoxMonitoringDriveAxis.Name = "comboBoxMonitoringDriveAxis";
            comboBoxMonitoringDriveAxis.RightToLeft = System.Windows.Forms.RightToLeft.No;
            comboBoxMonitoringDriveAxis.Size = new System.Drawing.Size(119, 24);
            comboBoxMonitoringDriveAxis.TabIndex = 2;
            // 
            // labelMonitoringDriveDataType0
            // 
            labelMonitoringDriveDataType0.AutoSize = true;
            labelMonitoringDriveDataType0.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMonitoringDriveDataType0.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMonitoringDriveDataType0.Location = new System.Drawing.Point(3, 15);
            labelMonitoringDriveDataType0.Name = "labelMonitoringDriveDataType0";
            labelMonitoringDriveDataType0.Size = new System.Drawing.Size(118, 15);
            labelMonitoringDriveDataType0.TabIndex = 1;
            labelMonitoringDriveDataType0.Text = "Data 0";
            labelMonitoringDriveDataType0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMonitoringDriveDataType1
            // 
            labelMonitoringDriveDataType1.AutoSize = true;
            labelMonitoringDriveDataType1.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMonitoringDriveDataType1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMonitoringDriveDataType1.Location = new System.Drawing.Point(3, 30);
            labelMonitoringDriveDataType1.Name = "labelMonitoringDriveDataType1";
            labelMonitoringDriveDataType1.Size = new System.Drawing.Size(118, 15);
            labelMonitoringDriveDataType1.TabIndex = 4;
            labelMonitoringDriveDataType1.Text = "Data 1";
            labelMonitoringDriveDataType1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxMonitoringDriveDataType0
            // 
            comboBoxMonitoringDriveDataType0.Dock = System.Windows.Forms.DockStyle.Fill;
            comboBoxMonitoringDriveDataType0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxMonitoringDriveDataType0.FlatStyle = FlatStyle.Flat;
            comboBoxMonitoringDriveDataType0.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBoxMonitoringDriveDataType0.FormattingEnabled = true;
            comboBoxMonitoringDriveDataType0.Items.AddRange(new object[] {
            "Command Position",
            "Command RPM",
            "Real Position",
            "Real RPM",
            "A Current",
            "B Current",
            "Tracking Data 0",
            "Tracking Data 1"});
            comboBoxMonitoringDriveDataType0.Location = new System.Drawing.Point(127, 18);
            comboBoxMonitoringDriveDataType0.Name = "comboBoxMonitoringDriveDataType0";
            comboBoxMonitoringDriveDataType0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            comboBoxMonitoringDriveDataType0.Size = new System.Drawing.Size(119, 24);
            comboBoxMonitoringDriveDataType0.TabIndex = 3;
            comboBoxMonitoringDriveDataType0.SelectedIndexChanged += new System.EventHandler(comboBoxMonitoringDriveDataType0_SelectedIndexChanged);
            // 
            // comboBoxMonitoringDriveDataType1
            // 
            comboBoxMonitoringDriveDataType1.Dock = System.Windows.Forms.DockStyle.Fill;
            comboBoxMonitoringDriveDataType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxMonitoringDriveDataType1.FlatStyle = FlatStyle.Flat;
            comboBoxMonitoringDriveDataType1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBoxMonitoringDriveDataType1.FormattingEnabled = true;
            comboBoxMonitoringDriveDataType1.Items.AddRange(new object[] {
            "Command Position",
            "Command RPM",
            "Real Position",
            "Real RPM",
            "A Current",
            "B Current",
            "Tracking Data 0",
            "Tracking Data 1"});
            comboBoxMonitoringDriveDataType1.Location = new System.Drawing.Point(127, 33);
            comboBoxMonitoringDriveDataType1.Name = "comboBoxMonitoringDriveDataType1";
            comboBoxMonitoringDriveDataType1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            comboBoxMonitoringDriveDataType1.Size = new System.Drawing.Size(119, 24);
            comboBoxMonitoringDriveDataType1.TabIndex = 5;
            comboBoxMonitoringDriveDataType1.SelectedIndexChanged += new System.EventHandler(comboBoxMonitoringDriveDataType1_SelectedIndexChanged);
            // 
            // labelMonitoringDriveTrackingAddress0
            // 
            labelMonitoringDriveTrackingAddress0.AutoSize = true;
            labelMonitoringDriveTrackingAddress0.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMonitoringDriveTrackingAddress0.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMonitoringDriveTrackingAddress0.Location = new System.Drawing.Point(3, 45);
            labelMonitoringDriveTrackingAddress0.Name = "labelMonitoringDriveTrackingAddress0";
            labelMonitoringDriveTrackingAddress0.Size = new System.Drawing.Size(118, 15);
            labelMonitoringDriveTrackingAddress0.TabIndex = 6;
            labelMonitoringDriveTrackingAddress0.Text = "Tracking Address0";
            labelMonitoringDriveTrackingAddress0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownMonitoringDriveTrackingAddress0
            // 
            numericUpDownMonitoringDriveTrackingAddress0.Dock = System.Windows.Forms.DockStyle.Fill;
            numericUpDownMonitoringDriveTrackingAddress0.Hexadecimal = true;
            numericUpDownMonitoringDriveTrackingAddress0.Location = new System.Drawing.Point(127, 48);
            numericUpDownMonitoringDriveTrackingAddress0.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            numericUpDownMonitoringDriveTrackingAddress0.Name = "numericUpDownMonitoringDriveTrackingAddress0";
            numericUpDownMonitoringDriveTrackingAddress0.Size = new System.Drawing.Size(119, 21);
            numericUpDownMonitoringDriveTrackingAddress0.TabIndex = 8;
            // 
            // panelMonitoringDriveProgress
            // 
            panelMonitoringDriveProgress.ColumnCount = 1;
            panelMonitoringDriveProgress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            panelMonitoringDriveProgress.Controls.Add(labelMonitoringDriveProgress, 0, 0);
            panelMonitoringDriveProgress.Controls.Add(progressBarMonitoringDrive, 0, 1);
            panelMonitoringDriveProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMonitoringDriveProgress.Location = new System.Drawing.Point(563, 3);
            panelMonitoringDriveProgress.Name = "panelMonitoringDriveProgress";
            panelMonitoringDriveProgress.RowCount = 2;
            panelMonitoringDriveProgress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            panelMonitoringDriveProgress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            panelMonitoringDriveProgress.Size = new System.Drawing.Size(72, 78);
            panelMonitoringDriveProgress.TabIndex = 12;
            // 
            // labelMonitoringDriveProgress
            // 
            labelMonitoringDriveProgress.AutoSize = true;
            labelMonitoringDriveProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMonitoringDriveProgress.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMonitoringDriveProgress.Location = new System.Drawing.Point(3, 0);
            labelMonitoringDriveProgress.Name = "labelMonitoringDriveProgress";
            labelMonitoringDriveProgress.Size = new System.Drawing.Size(66, 46);
            labelMonitoringDriveProgress.TabIndex = 0;
            labelMonitoringDriveProgress.Text = " ";
            labelMonitoringDriveProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBarMonitoringDrive
            // 
            progressBarMonitoringDrive.Dock = System.Windows.Forms.DockStyle.Fill;
            progressBarMonitoringDrive.Location = new System.Drawing.Point(3, 49);
            progressBarMonitoringDrive.MarqueeAnimationSpeed = 50;
            progressBarMonitoringDrive.Maximum = 2010;
            progressBarMonitoringDrive.Name = "progressBarMonitoringDrive";
            progressBarMonitoringDrive.Size = new System.Drawing.Size(66, 26);
            progressBarMonitoringDrive.Step = 1;
            progressBarMonitoringDrive.TabIndex = 1;
            // 
            // panelMonitoringDriveStart
            // 
            panelMonitoringDriveStart.ColumnCount = 1;
            panelMonitoringDriveStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            panelMonitoringDriveStart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            panelMonitoringDriveStart.Controls.Add(buttonMonitoringDriveStart, 0, 0);
            panelMonitoringDriveStart.Controls.Add(buttonMonitoringDriveStop, 0, 1);
            panelMonitoringDriveStart.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMonitoringDriveStart.Location = new System.Drawing.Point(487, 3);
            panelMonitoringDriveStart.Name = "panelMonitoringDriveStart";
            panelMonitoringDriveStart.RowCount = 2;
            panelMonitoringDriveStart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            panelMonitoringDriveStart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            panelMonitoringDriveStart.Size = new System.Drawing.Size(70, 78);
            panelMonitoringDriveStart.TabIndex = 13;
            // 
            // buttonMonitoringDriveStart
            // 
            buttonMonitoringDriveStart.BackColor = System.Drawing.Color.FromArgb(44, 186, 141);
            buttonMonitoringDriveStart.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonMonitoringDriveStart.FlatAppearance.BorderSize = 0;
            buttonMonitoringDriveStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonMonitoringDriveStart.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonMonitoringDriveStart.ForeColor = System.Drawing.SystemColors.Control;
            buttonMonitoringDriveStart.Location = new System.Drawing.Point(3, 3);
            buttonMonitoringDriveStart.Name = "buttonMonitoringDriveStart";
            buttonMonitoringDriveStart.Size = new System.Drawing.Size(64, 33);
            buttonMonitoringDriveStart.TabIndex = 9;
            buttonMonitoringDriveStart.Text = "Start";
            buttonMonitoringDriveStart.UseVisualStyleBackColor = false;
            buttonMonitoringDriveStart.Click += new System.EventHandler(buttonMonitoringDriveStart_Click);
            // 
            // buttonMonitoringDriveStop
            // 
            buttonMonitoringDriveStop.BackColor = System.Drawing.Color.FromArgb(44, 186, 141);
            buttonMonitoringDriveStop.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonMonitoringDriveStop.Enabled = false;
            buttonMonitoringDriveStop.FlatAppearance.BorderSize = 0;
            buttonMonitoringDriveStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonMonitoringDriveStop.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonMonitoringDriveStop.ForeColor = System.Drawing.SystemColors.Control;
            buttonMonitoringDriveStop.Location = new System.Drawing.Point(3, 42);
            buttonMonitoringDriveStop.Name = "buttonMonitoringDriveStop";
            buttonMonitoringDriveStop.Size = new System.Drawing.Size(64, 33);
            buttonMonitoringDriveStop.TabIndex = 10;
            buttonMonitoringDriveStop.Text = "Stop";
            buttonMonitoringDriveStop.UseVisualStyleBackColor = false;
            buttonMonitoringDriveStop.Click += new System.EventHandler(buttonMonitoringDriveStop_Click);
            // 
            // panelMonitoringDriveStatus
            // 
            panelMonitoringDriveStatus.ColumnCount = 1;
            panelMonitoringDriveStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            panelMonitoringDriveStatus.Controls.Add(groupBoxMonitoringDriveFile, 0, 4);
            panelMonitoringDriveStatus.Controls.Add(groupBoxMonitoringDriveColor, 0, 3);
            panelMonitoringDriveStatus.Controls.Add(groupBoxMonitoringDriveCurrentPoint, 0, 0);
            panelMonitoringDriveStatus.Controls.Add(groupBoxMonitoringDriveSelectedPoint, 0, 1);
            panelMonitoringDriveStatus.Controls.Add(groupBoxMonitoringDriveDiffPoint, 0, 2);
            panelMonitoringDriveStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMonitoringDriveStatus.Location = new System.Drawing.Point(0, 0);
            panelMonitoringDriveStatus.Name = "panelMonitoringDriveStatus";
            panelMonitoringDriveStatus.RowCount = 5;
            panelMonitoringDriveStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            panelMonitoringDriveStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            panelMonitoringDriveStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            panelMonitoringDriveStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            panelMonitoringDriveStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            panelMonitoringDriveStatus.Size = new System.Drawing.Size(146, 403);
            panelMonitoringDriveStatus.TabIndex = 0;
            // 
            // groupBoxMonitoringDriveFile
            // 
            groupBoxMonitoringDriveFile.Controls.Add(panelMonitoringDriveFile);
            groupBoxMonitoringDriveFile.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBoxMonitoringDriveFile.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBoxMonitoringDriveFile.Location = new System.Drawing.Point(3, 323);
            groupBoxMonitoringDriveFile.Name = "groupBoxMonitoringDriveFile";
            groupBoxMonitoringDriveFile.Size = new System.Drawing.Size(140, 77);
            groupBoxMonitoringDriveFile.TabIndex = 4;
            groupBoxMonitoringDriveFile.TabStop = false;
            groupBoxMonitoringDriveFile.Text = "File";
            // 
            // panelMonitoringDriveFile
            // 
            panelMonitoringDriveFile.ColumnCount = 2;
            panelMonitoringDriveFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            panelMonitoringDriveFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            panelMonitoringDriveFile.Controls.Add(buttonMonitoringDriveFileOpen, 0, 0);
            panelMonitoringDriveFile.Controls.Add(buttonMonitoringDriveFileSave, 1, 0);
            panelMonitoringDriveFile.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMonitoringDriveFile.Location = new System.Drawing.Point(3, 18);
            panelMonitoringDriveFile.Name = "panelMonitoringDriveFile";
            panelMonitoringDriveFile.RowCount = 1;
            panelMonitoringDriveFile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            panelMonitoringDriveFile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            panelMonitoringDriveFile.Size = new System.Drawing.Size(134, 56);
            panelMonitoringDriveFile.TabIndex = 0;
            // 
            // buttonMonitoringDriveFileOpen
            // 
            buttonMonitoringDriveFileOpen.BackColor = System.Drawing.Color.FromArgb(44, 186, 141);
            buttonMonitoringDriveFileOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonMonitoringDriveFileOpen.FlatAppearance.BorderSize = 0;
            buttonMonitoringDriveFileOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonMonitoringDriveFileOpen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonMonitoringDriveFileOpen.ForeColor = System.Drawing.SystemColors.Control;
            buttonMonitoringDriveFileOpen.Location = new System.Drawing.Point(3, 3);
            buttonMonitoringDriveFileOpen.Name = "buttonMonitoringDriveFileOpen";
            buttonMonitoringDriveFileOpen.Size = new System.Drawing.Size(61, 50);
            buttonMonitoringDriveFileOpen.TabIndex = 16;
            buttonMonitoringDriveFileOpen.Text = "Open";
            buttonMonitoringDriveFileOpen.UseVisualStyleBackColor = false;
            buttonMonitoringDriveFileOpen.Click += new System.EventHandler(buttonMonitoringDriveFileOpen_Click);
            // 
            // buttonMonitoringDriveFileSave
            // 
            buttonMonitoringDriveFileSave.BackColor = System.Drawing.Color.FromArgb(44, 186, 141);
            buttonMonitoringDriveFileSave.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonMonitoringDriveFileSave.FlatAppearance.BorderSize = 0;
            buttonMonitoringDriveFileSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonMonitoringDriveFileSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonMonitoringDriveFileSave.ForeColor = System.Drawing.SystemColors.Control;
            buttonMonitoringDriveFileSave.Location = new System.Drawing.Point(70, 3);
            buttonMonitoringDriveFileSave.Name = "buttonMonitoringDriveFileSave";
            buttonMonitoringDriveFileSave.Size = new System.Drawing.Size(61, 50);
            buttonMonitoringDriveFileSave.TabIndex = 17;
            buttonMonitoringDriveFileSave.Text = "Save";
            buttonMonitoringDriveFileSave.UseVisualStyleBackColor = false;
            buttonMonitoringDriveFileSave.Click += new System.EventHandler(buttonMonitoringDriveFileSave_Click);
            // 
            // groupBoxMonitoringDriveColor
            // 
            groupBoxMonitoringDriveColor.Controls.Add(panelMonitoringDriveColor);
            groupBoxMonitoringDriveColor.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBoxMonitoringDriveColor.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBoxMonitoringDriveColor.Location = new System.Drawing.Point(3, 243);
            groupBoxMonitoringDriveColor.Name = "groupBoxMonitoringDriveColor";
            groupBoxMonitoringDriveColor.Size = new System.Drawing.Size(140, 74);
            groupBoxMonitoringDriveColor.TabIndex = 3;
            groupBoxMonitoringDriveColor.TabStop = false;
            groupBoxMonitoringDriveColor.Text = "Color";
            // 
            // panelMonitoringDriveColor
            // 
            panelMonitoringDriveColor.ColumnCount = 2;
            panelMonitoringDriveColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            panelMonitoringDriveColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            panelMonitoringDriveColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            panelMonitoringDriveColor.Controls.Add(buttonMonitoringDriveColorData0, 0, 1);
            panelMonitoringDriveColor.Controls.Add(buttonMonitoringDriveColorData1, 0, 1);
            panelMonitoringDriveColor.Controls.Add(labelMonitoringDriveColorData0, 0, 0);
            panelMonitoringDriveColor.Controls.Add(labelMonitoringDriveColorData1, 1, 0);
            panelMonitoringDriveColor.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMonitoringDriveColor.Location = new System.Drawing.Point(3, 18);
            panelMonitoringDriveColor.Name = "panelMonitoringDriveColor";
            panelMonitoringDriveColor.RowCount = 2;
            panelMonitoringDriveColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            panelMonitoringDriveColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            panelMonitoringDriveColor.Size = new System.Drawing.Size(134, 53);
            panelMonitoringDriveColor.TabIndex = 0;
            // 
            // buttonMonitoringDriveColorData0
            // 
            buttonMonitoringDriveColorData0.BackColor = System.Drawing.Color.White;
            buttonMonitoringDriveColorData0.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonMonitoringDriveColorData0.FlatStyle = FlatStyle.Flat;
            buttonMonitoringDriveColorData0.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonMonitoringDriveColorData0.Location = new System.Drawing.Point(3, 29);
            buttonMonitoringDriveColorData0.Name = "buttonMonitoringDriveColorData0";
            buttonMonitoringDriveColorData0.Size = new System.Drawing.Size(61, 21);
            buttonMonitoringDriveColorData0.TabIndex = 17;
            buttonMonitoringDriveColorData0.Text = "None";
            buttonMonitoringDriveColorData0.UseVisualStyleBackColor = false;
            buttonMonitoringDriveColorData0.Click += new System.EventHandler(buttonMonitoringDriveColorData0_Click);
            // 
            // buttonMonitoringDriveColorData1
            // 
            buttonMonitoringDriveColorData1.BackColor = System.Drawing.Color.White;
            buttonMonitoringDriveColorData1.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonMonitoringDriveColorData1.FlatStyle = FlatStyle.Flat;
            buttonMonitoringDriveColorData1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonMonitoringDriveColorData1.Location = new System.Drawing.Point(70, 29);
            buttonMonitoringDriveColorData1.Name = "buttonMonitoringDriveColorData1";
            buttonMonitoringDriveColorData1.Size = new System.Drawing.Size(61, 21);
            buttonMonitoringDriveColorData1.TabIndex = 16;
            buttonMonitoringDriveColorData1.Text = "None";
            buttonMonitoringDriveColorData1.UseVisualStyleBackColor = false;
            buttonMonitoringDriveColorData1.Click += new System.EventHandler(buttonMonitoringDriveColorData1_Click);
            // 
            // labelMonitoringDriveColorData0
            // 
            labelMonitoringDriveColorData0.AutoSize = true;
            labelMonitoringDriveColorData0.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMonitoringDriveColorData0.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMonitoringDriveColorData0.Location = new System.Drawing.Point(3, 0);
            labelMonitoringDriveColorData0.Name = "labelMonitoringDriveColorData0";
            labelMonitoringDriveColorData0.Size = new System.Drawing.Size(61, 26);
            labelMonitoringDriveColorData0.TabIndex = 0;
            labelMonitoringDriveColorData0.Text = "Data 0";
            labelMonitoringDriveColorData0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMonitoringDriveColorData1
            // 
            labelMonitoringDriveColorData1.AutoSize = true;
            labelMonitoringDriveColorData1.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMonitoringDriveColorData1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMonitoringDriveColorData1.Location = new System.Drawing.Point(70, 0);
            labelMonitoringDriveColorData1.Name = "labelMonitoringDriveColorData1";
            labelMonitoringDriveColorData1.Size = new System.Drawing.Size(61, 26);
            labelMonitoringDriveColorData1.TabIndex = 1;
            labelMonitoringDriveColorData1.Text = "Data 1";
            labelMonitoringDriveColorData1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxMonitoringDriveCurrentPoint
            // 
            groupBoxMonitoringDriveCurrentPoint.Controls.Add(panelMonitoringDriveCurrentPoint);
            groupBoxMonitoringDriveCurrentPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBoxMonitoringDriveCurrentPoint.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBoxMonitoringDriveCurrentPoint.Location = new System.Drawing.Point(3, 3);
            groupBoxMonitoringDriveCurrentPoint.Name = "groupBoxMonitoringDriveCurrentPoint";
            groupBoxMonitoringDriveCurrentPoint.Size = new System.Drawing.Size(140, 74);
            groupBoxMonitoringDriveCurrentPoint.TabIndex = 0;
            groupBoxMonitoringDriveCurrentPoint.TabStop = false;
            groupBoxMonitoringDriveCurrentPoint.Text = "Current point";
            // 
            // panelMonitoringDriveCurrentPoint
            // 
            panelMonitoringDriveCurrentPoint.ColumnCount = 1;
            panelMonitoringDriveCurrentPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            panelMonitoringDriveCurrentPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            panelMonitoringDriveCurrentPoint.Controls.Add(labelMonitoringDriveCurrentPointY, 0, 1);
            panelMonitoringDriveCurrentPoint.Controls.Add(labelMonitoringDriveCurrentPointX, 0, 0);
            panelMonitoringDriveCurrentPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMonitoringDriveCurrentPoint.Location = new System.Drawing.Point(3, 18);
            panelMonitoringDriveCurrentPoint.Name = "panelMonitoringDriveCurrentPoint";
            panelMonitoringDriveCurrentPoint.RowCount = 2;
            panelMonitoringDriveCurrentPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            panelMonitoringDriveCurrentPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            panelMonitoringDriveCurrentPoint.Size = new System.Drawing.Size(134, 53);
            panelMonitoringDriveCurrentPoint.TabIndex = 0;
            // 
            // labelMonitoringDriveCurrentPointY
            // 
            labelMonitoringDriveCurrentPointY.AutoSize = true;
            labelMonitoringDriveCurrentPointY.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMonitoringDriveCurrentPointY.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMonitoringDriveCurrentPointY.Location = new System.Drawing.Point(3, 26);
            labelMonitoringDriveCurrentPointY.Name = "labelMonitoringDriveCurrentPointY";
            labelMonitoringDriveCurrentPointY.Size = new System.Drawing.Size(128, 27);
            labelMonitoringDriveCurrentPointY.TabIndex = 1;
            labelMonitoringDriveCurrentPointY.Text = "Y : ";
            labelMonitoringDriveCurrentPointY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMonitoringDriveCurrentPointX
            // 
            labelMonitoringDriveCurrentPointX.AutoSize = true;
            labelMonitoringDriveCurrentPointX.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMonitoringDriveCurrentPointX.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMonitoringDriveCurrentPointX.Location = new System.Drawing.Point(3, 0);
            labelMonitoringDriveCurrentPointX.Name = "labelMonitoringDriveCurrentPointX";
            labelMonitoringDriveCurrentPointX.Size = new System.Drawing.Size(128, 26);
            labelMonitoringDriveCurrentPointX.TabIndex = 0;
            labelMonitoringDriveCurrentPointX.Text = "X : ";
            labelMonitoringDriveCurrentPointX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxMonitoringDriveSelectedPoint
            // 
            groupBoxMonitoringDriveSelectedPoint.Controls.Add(panelMonitoringDriveSelectedPoint);
            groupBoxMonitoringDriveSelectedPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBoxMonitoringDriveSelectedPoint.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBoxMonitoringDriveSelectedPoint.Location = new System.Drawing.Point(3, 83);
            groupBoxMonitoringDriveSelectedPoint.Name = "groupBoxMonitoringDriveSelectedPoint";
            groupBoxMonitoringDriveSelectedPoint.Size = new System.Drawing.Size(140, 74);
            groupBoxMonitoringDriveSelectedPoint.TabIndex = 1;
            groupBoxMonitoringDriveSelectedPoint.TabStop = false;
            groupBoxMonitoringDriveSelectedPoint.Text = "Selected point";
            // 
            // panelMonitoringDriveSelectedPoint
            // 
            panelMonitoringDriveSelectedPoint.ColumnCount = 1;
            panelMonitoringDriveSelectedPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            panelMonitoringDriveSelectedPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            panelMonitoringDriveSelectedPoint.Controls.Add(labelMonitoringDriveSelectedPointY, 0, 1);
            panelMonitoringDriveSelectedPoint.Controls.Add(labelMonitoringDriveSelectedPointX, 0, 0);
            panelMonitoringDriveSelectedPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMonitoringDriveSelectedPoint.Location = new System.Drawing.Point(3, 18);
            panelMonitoringDriveSelectedPoint.Name = "panelMonitoringDriveSelectedPoint";
            panelMonitoringDriveSelectedPoint.RowCount = 2;
            panelMonitoringDriveSelectedPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            panelMonitoringDriveSelectedPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            panelMonitoringDriveSelectedPoint.Size = new System.Drawing.Size(134, 53);
            panelMonitoringDriveSelectedPoint.TabIndex = 0;
            // 
            // labelMonitoringDriveSelectedPointY
            // 
            labelMonitoringDriveSelectedPointY.AutoSize = true;
            labelMonitoringDriveSelectedPointY.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMonitoringDriveSelectedPointY.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMonitoringDriveSelectedPointY.Location = new System.Drawing.Point(3, 26);
            labelMonitoringDriveSelectedPointY.Name = "labelMonitoringDriveSelectedPointY";
            labelMonitoringDriveSelectedPointY.Size = new System.Drawing.Size(128, 27);
            labelMonitoringDriveSelectedPointY.TabIndex = 1;
            labelMonitoringDriveSelectedPointY.Text = "Y : ";
            labelMonitoringDriveSelectedPointY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMonitoringDriveSelectedPointX
            // 
            labelMonitoringDriveSelectedPointX.AutoSize = true;
            labelMonitoringDriveSelectedPointX.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMonitoringDriveSelectedPointX.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMonitoringDriveSelectedPointX.Location = new System.Drawing.Point(3, 0);
            labelMonitoringDriveSelectedPointX.Name = "labelMonitoringDriveSelectedPointX";
            labelMonitoringDriveSelectedPointX.Size = new System.Drawing.Size(128, 26);
            labelMonitoringDriveSelectedPointX.TabIndex = 0;
            labelMonitoringDriveSelectedPointX.Text = "X : ";
            labelMonitoringDriveSelectedPointX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxMonitoringDriveDiffPoint
            // 
            groupBoxMonitoringDriveDiffPoint.Controls.Add(panelMonitoringDriveDiffPoint);
            groupBoxMonitoringDriveDiffPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBoxMonitoringDriveDiffPoint.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBoxMonitoringDriveDiffPoint.Location = new System.Drawing.Point(3, 163);
            groupBoxMonitoringDriveDiffPoint.Name = "groupBoxMonitoringDriveDiffPoint";
            groupBoxMonitoringDriveDiffPoint.Size = new System.Drawing.Size(140, 74);
            groupBoxMonitoringDriveDiffPoint.TabIndex = 2;
            groupBoxMonitoringDriveDiffPoint.TabStop = false;
            groupBoxMonitoringDriveDiffPoint.Text = "Delta selected points";
            // 
            // panelMonitoringDriveDiffPoint
            // 
            panelMonitoringDriveDiffPoint.ColumnCount = 1;
            panelMonitoringDriveDiffPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            panelMonitoringDriveDiffPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            panelMonitoringDriveDiffPoint.Controls.Add(labelMonitoringDriveDiffPointY, 0, 1);
            panelMonitoringDriveDiffPoint.Controls.Add(labelMonitoringDriveDiffPointX, 0, 0);
            panelMonitoringDriveDiffPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMonitoringDriveDiffPoint.Location = new System.Drawing.Point(3, 18);
            panelMonitoringDriveDiffPoint.Name = "panelMonitoringDriveDiffPoint";
            panelMonitoringDriveDiffPoint.RowCount = 2;
            panelMonitoringDriveDiffPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            panelMonitoringDriveDiffPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            panelMonitoringDriveDiffPoint.Size = new System.Drawing.Size(134, 53);
            panelMonitoringDriveDiffPoint.TabIndex = 0;
            // 
            // labelMonitoringDriveDiffPointY
            // 
            labelMonitoringDriveDiffPointY.AutoSize = true;
            labelMonitoringDriveDiffPointY.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMonitoringDriveDiffPointY.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMonitoringDriveDiffPointY.Location = new System.Drawing.Point(3, 26);
            labelMonitoringDriveDiffPointY.Name = "labelMonitoringDriveDiffPointY";
            labelMonitoringDriveDiffPointY.Size = new System.Drawing.Size(128, 27);
            labelMonitoringDriveDiffPointY.TabIndex = 1;
            labelMonitoringDriveDiffPointY.Text = "Delta Y : ";
            labelMonitoringDriveDiffPointY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMonitoringDriveDiffPointX
            // 
            labelMonitoringDriveDiffPointX.AutoSize = true;
            labelMonitoringDriveDiffPointX.Dock = System.Windows.Forms.DockStyle.Fill;
            labelMonitoringDriveDiffPointX.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMonitoringDriveDiffPointX.Location = new System.Drawing.Point(3, 0);
            labelMonitoringDriveDiffPointX.Name = "labelMonitoringDriveDiffPointX";
            labelMonitoringDriveDiffPointX.Size = new System.Drawing.Size(128, 26);
            labelMonitoringDriveDiffPointX.TabIndex = 0;
            labelMonitoringDriveDiffPointX.Text = "Delta X : ";
            labelMonitoringDriveDiffPointX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerUpdateRealtime
            // 
            timerUpdateRealtime.Tick += new System.EventHandler(this.timerUpdateRealtime_Tick);
            // 
            // timerUpdateGraphAxis0CmdPos
            // 
            timerUpdateGraphAxis0CmdPos.Interval = 50;
            timerUpdateGraphAxis0CmdPos.Tick += new System.EventHandler(this.timerUpdateGraphAxis0CmdPos_Tick);
            // 
            // timerUpdateGraphAxis0CmdRpm
            // 
            timerUpdateGraphAxis0CmdRpm.Interval = 50;
            timerUpdateGraphAxis0CmdRpm.Tick += new System.EventHandler(this.timerUpdateGraphAxis0CmdRpm_Tick);
            // 
            // timerUpdateGraphAxis0Current
            // 
            timerUpdateGraphAxis0Current.Interval = 50;
            timerUpdateGraphAxis0Current.Tick += new System.EventHandler(this.timerUpdateGraphAxis0Current_Tick);
            // 
            // timerUpdateGraphAxis1CmdPos
            // 
            timerUpdateGraphAxis1CmdPos.Interval = 50;
            timerUpdateGraphAxis1CmdPos.Tick += new System.EventHandler(this.timerUpdateGraphAxis1CmdPos_Tick);
            // 
            // timerUpdateGraphAxis1CmdRpm
            // 
            timerUpdateGraphAxis1CmdRpm.Interval = 50;
            timerUpdateGraphAxis1CmdRpm.Tick += new System.EventHandler(this.timerUpdateGraphAxis1CmdRpm_Tick);
            // 
            // timerUpdateGraphAxis1Current
            // 
            timerUpdateGraphAxis1Current.Interval = 50;
            timerUpdateGraphAxis1Current.Tick += new System.EventHandler(this.timerUpdateGraphAxis1Current_Tick);
            // 
            // timerUpdateGraphAxis0ActPos
            // 
            timerUpdateGraphAxis0ActPos.Interval = 50;
            timerUpdateGraphAxis0ActPos.Tick += new System.EventHandler(this.timerUpdateGraphAxis0ActPos_Tick);
            // 
            // timerUpdateGraphAxis0ActRpm
            // 
            timerUpdateGraphAxis0ActRpm.Interval = 50;
            timerUpdateGraphAxis0ActRpm.Tick += new System.EventHandler(this.timerUpdateGraphAxis0ActRpm_Tick);
            // 
            // timerUpdateGraphAxis1ActPos
            // 
            timerUpdateGraphAxis1ActPos.Interval = 50;
            timerUpdateGraphAxis1ActPos.Tick += new System.EventHandler(this.timerUpdateGraphAxis1ActPos_Tick);
            // 
            // timerUpdateGraphAxis1ActRpm
            // 
            timerUpdateGraphAxis1ActRpm.Interval = 50;
            timerUpdateGraphAxis1ActRpm.Tick += new System.EventHandler(this.timerUpdateGraphAxis1ActRpm_Tick);
            // 
            // timerUpdateGraphAxis0DiffPos
            // 
            timerUpdateGraphAxis0DiffPos.Interval = 50;
            timerUpdateGraphAxis0DiffPos.Tick += new System.EventHandler(this.timerUpdateGraphAxis0DiffPos_Tick);
            // 
            // timerUpdateGraphAxis1DiffPos
            // 
            timerUpdateGraphAxis1DiffPos.Interval = 50;
            timerUpdateGraphAxis1DiffPos.Tick += new System.EventHandler(this.timerUpdateGraphAxis1DiffPos_Tick);
            // 
            // timerUpdateTrackingGraph
            // 
            timerUpdateTrackingGraph.Interval = 50;
            timerUpdateTrackingGraph.Tick += new System.EventHandler(this.timerUpdateTrackingGraph_Tick);
            // 
            // timerDrawMotionChart
            // 
            timerDrawMotionChart.Interval = 300;
            timerDrawMotionChart.Tick += new System.EventHandler(this.timerDrawMotionChart_Tick);
            // 
            // timerDrawDriveChart
            // 
            timerDrawDriveChart.Interval = 300;
            timerDrawDriveChart.Tick += new System.EventHandler(this.timerDrawDriveChart_Tick);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(tabControlMonitoring, 0, 1);
            tableLayoutPanel1.Controls.Add(panel1, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.777778F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 96.22222F));
            tableLayoutPanel1.Size = new System.Drawing.Size(800, 450);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.Controls.Add(bnTabDrive);
            panel1.Controls.Add(bnTabMotion);
            panel1.Controls.Add(bnTabTrack);
            panel1.Controls.Add(bnTabRealtime);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(800, 17);
            panel1.TabIndex = 1;
            // 
            // bnTabDrive
            // 
            bnTabDrive.Dock = System.Windows.Forms.DockStyle.Left;
            bnTabDrive.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            bnTabDrive.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bnTabDrive.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            bnTabDrive.Location = new System.Drawing.Point(333, 0);
            bnTabDrive.Margin = new System.Windows.Forms.Padding(0);
            bnTabDrive.Name = "bnTabDrive";
            bnTabDrive.Size = new System.Drawing.Size(111, 17);
            bnTabDrive.TabIndex = 3;
            bnTabDrive.Text = "DRIVE";
            bnTabDrive.UseVisualStyleBackColor = true;
            bnTabDrive.Click += new System.EventHandler(bnTabDrive_Click);
            // 
            // bnTabMotion
            // 
            bnTabMotion.Dock = System.Windows.Forms.DockStyle.Left;
            bnTabMotion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            bnTabMotion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bnTabMotion.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            bnTabMotion.Location = new System.Drawing.Point(222, 0);
            bnTabMotion.Margin = new System.Windows.Forms.Padding(0);
            bnTabMotion.Name = "bnTabMotion";
            bnTabMotion.Size = new System.Drawing.Size(111, 17);
            bnTabMotion.TabIndex = 2;
            bnTabMotion.Text = "MOTION";
            bnTabMotion.UseVisualStyleBackColor = true;
            bnTabMotion.Click += new System.EventHandler(bnTabMotion_Click);
            // 
            // bnTabTrack
            // 
            bnTabTrack.Dock = System.Windows.Forms.DockStyle.Left;
            bnTabTrack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            bnTabTrack.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bnTabTrack.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            bnTabTrack.Location = new System.Drawing.Point(111, 0);
            bnTabTrack.Margin = new System.Windows.Forms.Padding(0);
            bnTabTrack.Name = "bnTabTrack";
            bnTabTrack.Size = new System.Drawing.Size(111, 17);
            bnTabTrack.TabIndex = 1;
            bnTabTrack.Text = "TRACK";
            bnTabTrack.UseVisualStyleBackColor = true;
            bnTabTrack.Click += new System.EventHandler(bnTabTrack_Click);
            // 
            // bnTabRealtime
            // 
            bnTabRealtime.Dock = System.Windows.Forms.DockStyle.Left;
            bnTabRealtime.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            bnTabRealtime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bnTabRealtime.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            bnTabRealtime.Location = new System.Drawing.Point(0, 0);
            bnTabRealtime.Margin = new System.Windows.Forms.Padding(0);
            bnTabRealtime.Name = "bnTabRealtime";
            bnTabRealtime.Size = new System.Drawing.Size(111, 17);
            bnTabRealtime.TabIndex = 0;
            bnTabRealtime.Text = "REALTIME";
            bnTabRealtime.UseVisualStyleBackColor = true;
            bnTabRealtime.Click += new System.EventHandler(bnTabRealtime_Click);
            // 
            // FormMonitoring
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            ControlBox = false;
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormMonitoring";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Monitoring";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormMonitoring_FormClosing);
            Load += new System.EventHandler(FormMonitoring_Load);
            tabControlMonitoring.ResumeLayout(false);
            tabPageRealtime.ResumeLayout(false);
            splitContainerMonitoringRealtime.Panel1.ResumeLayout(false);
            splitContainerMonitoringRealtime.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerMonitoringRealtime).EndInit();
            splitContainerMonitoringRealtime.ResumeLayout(false);
            pnMonitoringRealtimeAxis0.ResumeLayout(false);
            pnMonitoringRealtimeAxis0.PerformLayout();
            pnMonitoringRealtimeAxis0Current.ResumeLayout(false);
            pnMonitoringRealtimeAxis0Current.PerformLayout();
            pnMonitoringRealtimeAxis0Rpm.ResumeLayout(false);
            pnMonitoringRealtimeAxis0Rpm.PerformLayout();
            pnMonitoringRealtimeAxis0Pos.ResumeLayout(false);
            pnMonitoringRealtimeAxis0Pos.PerformLayout();
            pnMonitoringRealtimeAxis1.ResumeLayout(false);
            pnMonitoringRealtimeAxis1.PerformLayout();
            pnMonitoringRealtimeAxis1Current.ResumeLayout(false);
            pnMonitoringRealtimeAxis1Current.PerformLayout();
            pnMonitoringRealtimeAxis1Pos.ResumeLayout(false);
            pnMonitoringRealtimeAxis1Pos.PerformLayout();
            pnMonitoringRealtimeAxis1Rpm.ResumeLayout(false);
            pnMonitoringRealtimeAxis1Rpm.PerformLayout();
            tabPageTrack.ResumeLayout(false);
            splitContainerMonitoringTracking.Panel1.ResumeLayout(false);
            splitContainerMonitoringTracking.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerMonitoringTracking).EndInit();
            splitContainerMonitoringTracking.ResumeLayout(false);
            splitContainerMonitoringTrackingGraph.Panel1.ResumeLayout(false);
            splitContainerMonitoringTrackingGraph.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerMonitoringTrackingGraph).EndInit();
            splitContainerMonitoringTrackingGraph.ResumeLayout(false);
            pnMonitoringTrackingButtons.ResumeLayout(false);
            pnMonitoringTrackingSetting.ResumeLayout(false);
            pnMonitoringTrackingSettingCoordinate.ResumeLayout(false);
            pnMonitoringTrackingSettingCoordinate.PerformLayout();
            pnMonitoringTrackingSettingType.ResumeLayout(false);
            pnMonitoringTrackingSettingType.PerformLayout();
            tabPageMotion.ResumeLayout(false);
            splitContainerMonitoringMotion.Panel1.ResumeLayout(false);
            splitContainerMonitoringMotion.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerMonitoringMotion).EndInit();
            splitContainerMonitoringMotion.ResumeLayout(false);
            splitContainerMonitoringMotionGraph.Panel1.ResumeLayout(false);
            splitContainerMonitoringMotionGraph.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerMonitoringMotionGraph).EndInit();
            splitContainerMonitoringMotionGraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chartMonitoringMotion).EndInit();
            pnMonitoringMotionButtons.ResumeLayout(false);
            pnMonitoringMotionSetting.ResumeLayout(false);
            pnMonitoringMotionSetting.PerformLayout();
            pnMonitoringMotionProgress.ResumeLayout(false);
            pnMonitoringMotionProgress.PerformLayout();
            pnMonitoringMotionStatus.ResumeLayout(false);
            groupBoxMonitoringMotionFile.ResumeLayout(false);
            panelMonitoringMotionFile.ResumeLayout(false);
            groupBoxMonitoringMotionColor.ResumeLayout(false);
            pnMonitoringMotionColor.ResumeLayout(false);
            pnMonitoringMotionColor.PerformLayout();
            groupBoxMonitoringMotionCurrentPoint.ResumeLayout(false);
            pnMonitoringMotionCurrentPoint.ResumeLayout(false);
            pnMonitoringMotionCurrentPoint.PerformLayout();
            groupBoxMonitoringMotionSelectedPoint.ResumeLayout(false);
            pnMonitoringMotionSelectedPoint.ResumeLayout(false);
            pnMonitoringMotionSelectedPoint.PerformLayout();
            groupBoxMonitoringMotionDiffPoint.ResumeLayout(false);
            pnMonitoringMotionDiffPoint.ResumeLayout(false);
            pnMonitoringMotionDiffPoint.PerformLayout();
            tabPageDrive.ResumeLayout(false);
            splitContainerMonitoringDrive.Panel1.ResumeLayout(false);
            splitContainerMonitoringDrive.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerMonitoringDrive).EndInit();
            splitContainerMonitoringDrive.ResumeLayout(false);
            splitContainerMonitoringDriveGraph.Panel1.ResumeLayout(false);
            splitContainerMonitoringDriveGraph.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerMonitoringDriveGraph).EndInit();
            splitContainerMonitoringDriveGraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chartMonitoringDrive).EndInit();
            panelMonitoringDriveButtons.ResumeLayout(false);
            panelMonitoringDriveTrigger.ResumeLayout(false);
            panelMonitoringDriveTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownMonitoringDriveTriggerPosition).EndInit();
            panelMonitoringDriveSetting.ResumeLayout(false);
            panelMonitoringDriveSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDownMonitoringDriveTrackingAddress1).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDownMonitoringDriveTrackingAddress0).EndInit();
            panelMonitoringDriveProgress.ResumeLayout(false);
            panelMonitoringDriveProgress.PerformLayout();
            panelMonitoringDriveStart.ResumeLayout(false);
            panelMonitoringDriveStatus.ResumeLayout(false);
            groupBoxMonitoringDriveFile.ResumeLayout(false);
            panelMonitoringDriveFile.ResumeLayout(false);
            groupBoxMonitoringDriveColor.ResumeLayout(false);
            panelMonitoringDriveColor.ResumeLayout(false);
            panelMonitoringDriveColor.PerformLayout();
            groupBoxMonitoringDriveCurrentPoint.ResumeLayout(false);
            panelMonitoringDriveCurrentPoint.ResumeLayout(false);
            panelMonitoringDriveCurrentPoint.PerformLayout();
            groupBoxMonitoringDriveSelectedPoint.ResumeLayout(false);
            panelMonitoringDriveSelectedPoint.ResumeLayout(false);
            panelMonitoringDriveSelectedPoint.PerformLayout();
            groupBoxMonitoringDriveDiffPoint.ResumeLayout(false);
            panelMonitoringDriveDiffPoint.ResumeLayout(false);
            panelMonitoringDriveDiffPoint.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

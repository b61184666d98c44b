/*
 * Sets layout and flat image-toggle styling for the digital I/O, control-word and status-word
 * panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EMotionControlCS;

namespace TelroLor
{
    public partial class FormEcat : Form 
    {
	/// <summary>
	/// Each control it configures must already be constructed, or the property assignments throw
	/// NullReferenceException.
	/// </summary>
	private void InitializeComponentPart2()
	{
		this.cbDO0_2.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbDO0_2.AutoSize = true;
		this.cbDO0_2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbDO0_2.FlatAppearance.BorderSize = 0;
		this.cbDO0_2.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbDO0_2.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbDO0_2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbDO0_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbDO0_2.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbDO0_2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		this.cbDO0_2.ImageIndex = 0;
		this.cbDO0_2.ImageList = this.cbImageList;
		this.cbDO0_2.Location = new System.Drawing.Point(3, 58);
		this.cbDO0_2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbDO0_2.Name = "cbDO0_2";
		this.cbDO0_2.Size = new System.Drawing.Size(154, 22);
		this.cbDO0_2.TabIndex = 2;
		this.cbDO0_2.Text = " User Output 0 (bit 16)";
		this.cbDO0_2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.cbDO0_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbDO0_2.UseVisualStyleBackColor = true;
		// 
		// cbDO0_3
		// 
		this.cbDO0_3.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbDO0_3.AutoSize = true;
		this.cbDO0_3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbDO0_3.FlatAppearance.BorderSize = 0;
		this.cbDO0_3.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbDO0_3.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbDO0_3.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbDO0_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbDO0_3.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbDO0_3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbDO0_3.ImageIndex = 0;
		this.cbDO0_3.ImageList = this.cbImageList;
		this.cbDO0_3.Location = new System.Drawing.Point(3, 80);
		this.cbDO0_3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbDO0_3.Name = "cbDO0_3";
		this.cbDO0_3.Size = new System.Drawing.Size(154, 22);
		this.cbDO0_3.TabIndex = 3;
		this.cbDO0_3.Text = " User Output 1 (bit 17)";
		this.cbDO0_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbDO0_3.UseVisualStyleBackColor = true;
		// 
		// groupBox13
		// 
		this.groupBox13.Controls.Add(this.flowLayoutPanel41);
		this.groupBox13.Location = new System.Drawing.Point(803, 12);
		this.groupBox13.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
		this.groupBox13.Name = "groupBox13";
		this.groupBox13.Size = new System.Drawing.Size(230, 235);
		this.groupBox13.TabIndex = 3;
		this.groupBox13.TabStop = false;
		this.groupBox13.Text = "Digital Inputs";
		// 
		// flowLayoutPanel41
		// 
		this.flowLayoutPanel41.Controls.Add(this.flowLayoutPanel42);
		this.flowLayoutPanel41.Controls.Add(this.cbDI0_1);
		this.flowLayoutPanel41.Controls.Add(this.cbDI0_2);
		this.flowLayoutPanel41.Controls.Add(this.cbDI0_3);
		this.flowLayoutPanel41.Controls.Add(this.cbDI0_4);
		this.flowLayoutPanel41.Controls.Add(this.cbDI0_5);
		this.flowLayoutPanel41.Controls.Add(this.cbDI0_6);
		this.flowLayoutPanel41.Controls.Add(this.cbDI0_7);
		this.flowLayoutPanel41.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
		this.flowLayoutPanel41.Location = new System.Drawing.Point(6, 20);
		this.flowLayoutPanel41.Name = "flowLayoutPanel41";
		this.flowLayoutPanel41.Size = new System.Drawing.Size(220, 210);
		this.flowLayoutPanel41.TabIndex = 0;
		// 
		// flowLayoutPanel42
		// 
		this.flowLayoutPanel42.Controls.Add(this.label18);
		this.flowLayoutPanel42.Controls.Add(this.tbDigitalInputs0);
		this.flowLayoutPanel42.Location = new System.Drawing.Point(3, 2);
		this.flowLayoutPanel42.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
		this.flowLayoutPanel42.Name = "flowLayoutPanel42";
		this.flowLayoutPanel42.Size = new System.Drawing.Size(215, 30);
		this.flowLayoutPanel42.TabIndex = 0;
		// 
		// label18
		// 
		this.label18.AutoSize = true;
		this.label18.Location = new System.Drawing.Point(40, 10);
		this.label18.Margin = new System.Windows.Forms.Padding(40, 10, 3, 0);
		this.label18.Name = "label18";
		this.label18.Size = new System.Drawing.Size(37, 12);
		this.label18.TabIndex = 0;
		this.label18.Text = "Value";
		// 
		// tbDigitalInputs0
		// 
		this.tbDigitalInputs0.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
		this.tbDigitalInputs0.Location = new System.Drawing.Point(90, 5);
		this.tbDigitalInputs0.Margin = new System.Windows.Forms.Padding(10, 5, 3, 3);
		this.tbDigitalInputs0.Name = "tbDigitalInputs0";
		this.tbDigitalInputs0.Size = new System.Drawing.Size(100, 21);
		this.tbDigitalInputs0.TabIndex = 0;
		// 
		// cbDI0_1
		// 
		this.cbDI0_1.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbDI0_1.AutoSize = true;
		this.cbDI0_1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbDI0_1.FlatAppearance.BorderSize = 0;
		this.cbDI0_1.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_1.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbDI0_1.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbDI0_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbDI0_1.ImageIndex = 0;
		this.cbDI0_1.ImageList = this.cbImageList;
		this.cbDI0_1.Location = new System.Drawing.Point(3, 38);
		this.cbDI0_1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
		this.cbDI0_1.Name = "cbDI0_1";
		this.cbDI0_1.Size = new System.Drawing.Size(194, 22);
		this.cbDI0_1.TabIndex = 1;
		this.cbDI0_1.Text = " Negative Limit Switch (bit 0)";
		this.cbDI0_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbDI0_1.UseVisualStyleBackColor = true;
		// 
		// cbDI0_2
		// 
		this.cbDI0_2.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbDI0_2.AutoSize = true;
		this.cbDI0_2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbDI0_2.FlatAppearance.BorderSize = 0;
		this.cbDI0_2.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_2.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbDI0_2.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbDI0_2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		this.cbDI0_2.ImageIndex = 0;
		this.cbDI0_2.ImageList = this.cbImageList;
		this.cbDI0_2.Location = new System.Drawing.Point(3, 60);
		this.cbDI0_2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbDI0_2.Name = "cbDI0_2";
		this.cbDI0_2.Size = new System.Drawing.Size(189, 22);
		this.cbDI0_2.TabIndex = 2;
		this.cbDI0_2.Text = " Positive Limit Switch (bit 1)";
		this.cbDI0_2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.cbDI0_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbDI0_2.UseVisualStyleBackColor = true;
		// 
		// cbDI0_3
		// 
		this.cbDI0_3.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbDI0_3.AutoSize = true;
		this.cbDI0_3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbDI0_3.FlatAppearance.BorderSize = 0;
		this.cbDI0_3.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_3.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_3.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbDI0_3.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbDI0_3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbDI0_3.ImageIndex = 0;
		this.cbDI0_3.ImageList = this.cbImageList;
		this.cbDI0_3.Location = new System.Drawing.Point(3, 82);
		this.cbDI0_3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
		this.cbDI0_3.Name = "cbDI0_3";
		this.cbDI0_3.Size = new System.Drawing.Size(147, 22);
		this.cbDI0_3.TabIndex = 3;
		this.cbDI0_3.Text = " Home Switch (bit 2)";
		this.cbDI0_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbDI0_3.UseVisualStyleBackColor = true;
		// 
		// cbDI0_4
		// 
		this.cbDI0_4.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbDI0_4.AutoSize = true;
		this.cbDI0_4.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbDI0_4.FlatAppearance.BorderSize = 0;
		this.cbDI0_4.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_4.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_4.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbDI0_4.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbDI0_4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbDI0_4.ImageIndex = 0;
		this.cbDI0_4.ImageList = this.cbImageList;
		this.cbDI0_4.Location = new System.Drawing.Point(3, 110);
		this.cbDI0_4.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
		this.cbDI0_4.Name = "cbDI0_4";
		this.cbDI0_4.Size = new System.Drawing.Size(145, 22);
		this.cbDI0_4.TabIndex = 4;
		this.cbDI0_4.Text = " User Input 0 (bit 16)";
		this.cbDI0_4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbDI0_4.UseVisualStyleBackColor = true;
		// 
		// cbDI0_5
		// 
		this.cbDI0_5.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbDI0_5.AutoSize = true;
		this.cbDI0_5.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbDI0_5.FlatAppearance.BorderSize = 0;
		this.cbDI0_5.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_5.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_5.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbDI0_5.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbDI0_5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbDI0_5.ImageIndex = 0;
		this.cbDI0_5.ImageList = this.cbImageList;
		this.cbDI0_5.Location = new System.Drawing.Point(3, 132);
		this.cbDI0_5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbDI0_5.Name = "cbDI0_5";
		this.cbDI0_5.Size = new System.Drawing.Size(145, 22);
		this.cbDI0_5.TabIndex = 5;
		this.cbDI0_5.Text = " User Input 1 (bit 17)";
		this.cbDI0_5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbDI0_5.UseVisualStyleBackColor = true;
		// 
		// cbDI0_6
		// 
		this.cbDI0_6.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbDI0_6.AutoSize = true;
		this.cbDI0_6.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbDI0_6.FlatAppearance.BorderSize = 0;
		this.cbDI0_6.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_6.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_6.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbDI0_6.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbDI0_6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbDI0_6.ImageIndex = 0;
		this.cbDI0_6.ImageList = this.cbImageList;
		this.cbDI0_6.Location = new System.Drawing.Point(3, 154);
		this.cbDI0_6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbDI0_6.Name = "cbDI0_6";
		this.cbDI0_6.Size = new System.Drawing.Size(145, 22);
		this.cbDI0_6.TabIndex = 6;
		this.cbDI0_6.Text = " User Input 2 (bit 18)";
		this.cbDI0_6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbDI0_6.UseVisualStyleBackColor = true;
		// 
		// cbDI0_7
		// 
		this.cbDI0_7.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbDI0_7.AutoSize = true;
		this.cbDI0_7.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbDI0_7.FlatAppearance.BorderSize = 0;
		this.cbDI0_7.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_7.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_7.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbDI0_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbDI0_7.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbDI0_7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbDI0_7.ImageIndex = 0;
		this.cbDI0_7.ImageList = this.cbImageList;
		this.cbDI0_7.Location = new System.Drawing.Point(3, 176);
		this.cbDI0_7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbDI0_7.Name = "cbDI0_7";
		this.cbDI0_7.Size = new System.Drawing.Size(145, 22);
		this.cbDI0_7.TabIndex = 7;
		this.cbDI0_7.Text = " User Input 3 (bit 19)";
		this.cbDI0_7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbDI0_7.UseVisualStyleBackColor = true;
		// 
		// flowLayoutPanel15
		// 
		this.flowLayoutPanel15.Controls.Add(this.flowLayoutPanel16);
		this.flowLayoutPanel15.Controls.Add(this.groupBox11);
		this.flowLayoutPanel15.Controls.Add(this.groupBox12);
		this.flowLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
		this.flowLayoutPanel15.Location = new System.Drawing.Point(3, 3);
		this.flowLayoutPanel15.Name = "flowLayoutPanel15";
		this.flowLayoutPanel15.Size = new System.Drawing.Size(1036, 555);
		this.flowLayoutPanel15.TabIndex = 4;
		// 
		// flowLayoutPanel16
		// 
		this.flowLayoutPanel16.Controls.Add(this.flowLayoutPanel17);
		this.flowLayoutPanel16.Controls.Add(this.groupBox10);
		this.flowLayoutPanel16.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
		this.flowLayoutPanel16.Location = new System.Drawing.Point(3, 3);
		this.flowLayoutPanel16.Name = "flowLayoutPanel16";
		this.flowLayoutPanel16.Size = new System.Drawing.Size(282, 570);
		this.flowLayoutPanel16.TabIndex = 1;
		// 
		// flowLayoutPanel17
		// 
		this.flowLayoutPanel17.Controls.Add(this.groupBox1);
		this.flowLayoutPanel17.Controls.Add(this.groupBox9);
		this.flowLayoutPanel17.Location = new System.Drawing.Point(3, 3);
		this.flowLayoutPanel17.Name = "flowLayoutPanel17";
		this.flowLayoutPanel17.Size = new System.Drawing.Size(279, 55);
		this.flowLayoutPanel17.TabIndex = 0;
		// 
		// groupBox1
		// 
		this.groupBox1.Controls.Add(this.tbModeOp0);
		this.groupBox1.Location = new System.Drawing.Point(3, 3);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(130, 50);
		this.groupBox1.TabIndex = 0;
		this.groupBox1.TabStop = false;
		this.groupBox1.Text = "Mode of Operation";
		// 
		// tbModeOp0
		// 
		this.tbModeOp0.Location = new System.Drawing.Point(10, 20);
		this.tbModeOp0.Name = "tbModeOp0";
		this.tbModeOp0.Size = new System.Drawing.Size(100, 21);
		this.tbModeOp0.TabIndex = 0;
		// 
		// groupBox9
		// 
		this.groupBox9.Controls.Add(this.tbErrorCode0);
		this.groupBox9.Location = new System.Drawing.Point(146, 3);
		this.groupBox9.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
		this.groupBox9.Name = "groupBox9";
		this.groupBox9.Size = new System.Drawing.Size(130, 50);
		this.groupBox9.TabIndex = 1;
		this.groupBox9.TabStop = false;
		this.groupBox9.Text = "Error Code";
		// 
		// tbErrorCode0
		// 
		this.tbErrorCode0.Location = new System.Drawing.Point(10, 20);
		this.tbErrorCode0.Name = "tbErrorCode0";
		this.tbErrorCode0.Size = new System.Drawing.Size(100, 21);
		this.tbErrorCode0.TabIndex = 0;
		// 
		// groupBox10
		// 
		this.groupBox10.Controls.Add(this.flowLayoutPanel18);
		this.groupBox10.Location = new System.Drawing.Point(3, 66);
		this.groupBox10.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
		this.groupBox10.Name = "groupBox10";
		this.groupBox10.Size = new System.Drawing.Size(275, 484);
		this.groupBox10.TabIndex = 1;
		this.groupBox10.TabStop = false;
		this.groupBox10.Text = "Related Object";
		// 
		// flowLayoutPanel18
		// 
		this.flowLayoutPanel18.Controls.Add(this.flowLayoutPanel19);
		this.flowLayoutPanel18.Controls.Add(this.flowLayoutPanel20);
		this.flowLayoutPanel18.Location = new System.Drawing.Point(6, 20);
		this.flowLayoutPanel18.Name = "flowLayoutPanel18";
		this.flowLayoutPanel18.Size = new System.Drawing.Size(265, 460);
		this.flowLayoutPanel18.TabIndex = 1;
		// 
		// flowLayoutPanel19
		// 
		this.flowLayoutPanel19.Controls.Add(this.lbRelatedObj0_1);
		this.flowLayoutPanel19.Controls.Add(this.lbRelatedObj0_2);
		this.flowLayoutPanel19.Controls.Add(this.lbRelatedObj0_3);
		this.flowLayoutPanel19.Controls.Add(this.lbRelatedObj0_4);
		this.flowLayoutPanel19.Controls.Add(this.lbRelatedObj0_5);
		this.flowLayoutPanel19.Controls.Add(this.lbRelatedObj0_6);
		this.flowLayoutPanel19.Controls.Add(this.lbRelatedObj0_7);
		this.flowLayoutPanel19.Controls.Add(this.lbRelatedObj0_8);
		this.flowLayoutPanel19.Controls.Add(this.lbRelatedObj0_9);
		this.flowLayoutPanel19.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
		this.flowLayoutPanel19.Location = new System.Drawing.Point(0, 3);
		this.flowLayoutPanel19.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
		this.flowLayoutPanel19.Name = "flowLayoutPanel19";
		this.flowLayoutPanel19.Size = new System.Drawing.Size(180, 455);
		this.flowLayoutPanel19.TabIndex = 0;
		// 
		// lbRelatedObj0_1
		// 
		this.lbRelatedObj0_1.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lbRelatedObj0_1.AutoSize = true;
		this.lbRelatedObj0_1.Location = new System.Drawing.Point(3, 7);
		this.lbRelatedObj0_1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
		this.lbRelatedObj0_1.Name = "lbRelatedObj0_1";
		this.lbRelatedObj0_1.Size = new System.Drawing.Size(0, 12);
		this.lbRelatedObj0_1.TabIndex = 0;
		// 
		// lbRelatedObj0_2
		// 
		this.lbRelatedObj0_2.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lbRelatedObj0_2.AutoSize = true;
		this.lbRelatedObj0_2.Location = new System.Drawing.Point(3, 34);
		this.lbRelatedObj0_2.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
		this.lbRelatedObj0_2.Name = "lbRelatedObj0_2";
		this.lbRelatedObj0_2.Size = new System.Drawing.Size(0, 12);
		this.lbRelatedObj0_2.TabIndex = 1;
		// 
		// lbRelatedObj0_3
		// 
		this.lbRelatedObj0_3.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lbRelatedObj0_3.AutoSize = true;
		this.lbRelatedObj0_3.Location = new System.Drawing.Point(3, 61);
		this.lbRelatedObj0_3.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
		this.lbRelatedObj0_3.Name = "lbRelatedObj0_3";
		this.lbRelatedObj0_3.Size = new System.Drawing.Size(0, 12);
		this.lbRelatedObj0_3.TabIndex = 2;
		// 
		// lbRelatedObj0_4
		// 
		this.lbRelatedObj0_4.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lbRelatedObj0_4.AutoSize = true;
		this.lbRelatedObj0_4.Location = new System.Drawing.Point(3, 88);
		this.lbRelatedObj0_4.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
		this.lbRelatedObj0_4.Name = "lbRelatedObj0_4";
		this.lbRelatedObj0_4.Size = new System.Drawing.Size(0, 12);
		this.lbRelatedObj0_4.TabIndex = 3;
		// 
		// lbRelatedObj0_5
		// 
		this.lbRelatedObj0_5.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lbRelatedObj0_5.AutoSize = true;
		this.lbRelatedObj0_5.Location = new System.Drawing.Point(3, 115);
		this.lbRelatedObj0_5.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
		this.lbRelatedObj0_5.Name = "lbRelatedObj0_5";
		this.lbRelatedObj0_5.Size = new System.Drawing.Size(0, 12);
		this.lbRelatedObj0_5.TabIndex = 4;
		// 
		// lbRelatedObj0_6
		// 
		this.lbRelatedObj0_6.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lbRelatedObj0_6.AutoSize = true;
		this.lbRelatedObj0_6.Location = new System.Drawing.Point(3, 142);
		this.lbRelatedObj0_6.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
		this.lbRelatedObj0_6.Name = "lbRelatedObj0_6";
		this.lbRelatedObj0_6.Size = new System.Drawing.Size(0, 12);
		this.lbRelatedObj0_6.TabIndex = 5;
		// 
		// lbRelatedObj0_7
		// 
		this.lbRelatedObj0_7.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lbRelatedObj0_7.AutoSize = true;
		this.lbRelatedObj0_7.Location = new System.Drawing.Point(3, 169);
		this.lbRelatedObj0_7.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
		this.lbRelatedObj0_7.Name = "lbRelatedObj0_7";
		this.lbRelatedObj0_7.Size = new System.Drawing.Size(0, 12);
		this.lbRelatedObj0_7.TabIndex = 6;
		// 
		// lbRelatedObj0_8
		// 
		this.lbRelatedObj0_8.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lbRelatedObj0_8.AutoSize = true;
		this.lbRelatedObj0_8.Location = new System.Drawing.Point(3, 196);
		this.lbRelatedObj0_8.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
		this.lbRelatedObj0_8.Name = "lbRelatedObj0_8";
		this.lbRelatedObj0_8.Size = new System.Drawing.Size(0, 12);
		this.lbRelatedObj0_8.TabIndex = 7;
		// 
		// lbRelatedObj0_9
		// 
		this.lbRelatedObj0_9.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.lbRelatedObj0_9.AutoSize = true;
		this.lbRelatedObj0_9.Location = new System.Drawing.Point(3, 223);
		this.lbRelatedObj0_9.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
		this.lbRelatedObj0_9.Name = "lbRelatedObj0_9";
		this.lbRelatedObj0_9.Size = new System.Drawing.Size(0, 12);
		this.lbRelatedObj0_9.TabIndex = 8;
		// 
		// flowLayoutPanel20
		// 
		this.flowLayoutPanel20.Controls.Add(this.tbRelatedObj0_1);
		this.flowLayoutPanel20.Controls.Add(this.tbRelatedObj0_2);
		this.flowLayoutPanel20.Controls.Add(this.tbRelatedObj0_3);
		this.flowLayoutPanel20.Controls.Add(this.tbRelatedObj0_4);
		this.flowLayoutPanel20.Controls.Add(this.tbRelatedObj0_5);
		this.flowLayoutPanel20.Controls.Add(this.tbRelatedObj0_6);
		this.flowLayoutPanel20.Controls.Add(this.tbRelatedObj0_7);
		this.flowLayoutPanel20.Controls.Add(this.tbRelatedObj0_8);
		this.flowLayoutPanel20.Controls.Add(this.tbRelatedObj0_9);
		this.flowLayoutPanel20.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
		this.flowLayoutPanel20.Location = new System.Drawing.Point(180, 3);
		this.flowLayoutPanel20.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
		this.flowLayoutPanel20.Name = "flowLayoutPanel20";
		this.flowLayoutPanel20.Size = new System.Drawing.Size(85, 455);
		this.flowLayoutPanel20.TabIndex = 1;
		// 
		// tbRelatedObj0_1
		// 
		this.tbRelatedObj0_1.Location = new System.Drawing.Point(3, 3);
		this.tbRelatedObj0_1.Name = "tbRelatedObj0_1";
		this.tbRelatedObj0_1.Size = new System.Drawing.Size(80, 21);
		this.tbRelatedObj0_1.TabIndex = 0;
		// 
		// tbRelatedObj0_2
		// 
		this.tbRelatedObj0_2.Location = new System.Drawing.Point(3, 30);
		this.tbRelatedObj0_2.Name = "tbRelatedObj0_2";
		this.tbRelatedObj0_2.Size = new System.Drawing.Size(80, 21);
		this.tbRelatedObj0_2.TabIndex = 1;
		// 
		// tbRelatedObj0_3
		// 
		this.tbRelatedObj0_3.Location = new System.Drawing.Point(3, 57);
		this.tbRelatedObj0_3.Name = "tbRelatedObj0_3";
		this.tbRelatedObj0_3.Size = new System.Drawing.Size(80, 21);
		this.tbRelatedObj0_3.TabIndex = 2;
		// 
		// tbRelatedObj0_4
		// 
		this.tbRelatedObj0_4.Location = new System.Drawing.Point(3, 84);
		this.tbRelatedObj0_4.Name = "tbRelatedObj0_4";
		this.tbRelatedObj0_4.Size = new System.Drawing.Size(80, 21);
		this.tbRelatedObj0_4.TabIndex = 3;
		// 
		// tbRelatedObj0_5
		// 
		this.tbRelatedObj0_5.Location = new System.Drawing.Point(3, 111);
		this.tbRelatedObj0_5.Name = "tbRelatedObj0_5";
		this.tbRelatedObj0_5.Size = new System.Drawing.Size(80, 21);
		this.tbRelatedObj0_5.TabIndex = 4;
		// 
		// tbRelatedObj0_6
		// 
		this.tbRelatedObj0_6.Location = new System.Drawing.Point(3, 138);
		this.tbRelatedObj0_6.Name = "tbRelatedObj0_6";
		this.tbRelatedObj0_6.Size = new System.Drawing.Size(80, 21);
		this.tbRelatedObj0_6.TabIndex = 5;
		// 
		// tbRelatedObj0_7
		// 
		this.tbRelatedObj0_7.Location = new System.Drawing.Point(3, 165);
		this.tbRelatedObj0_7.Name = "tbRelatedObj0_7";
		this.tbRelatedObj0_7.Size = new System.Drawing.Size(80, 21);
		this.tbRelatedObj0_7.TabIndex = 6;
		// 
		// tbRelatedObj0_8
		// 
		this.tbRelatedObj0_8.Location = new System.Drawing.Point(3, 192);
		this.tbRelatedObj0_8.Name = "tbRelatedObj0_8";
		this.tbRelatedObj0_8.Size = new System.Drawing.Size(80, 21);
		this.tbRelatedObj0_8.TabIndex = 7;
		// 
		// tbRelatedObj0_9
		// 
		this.tbRelatedObj0_9.Location = new System.Drawing.Point(3, 219);
		this.tbRelatedObj0_9.Name = "tbRelatedObj0_9";
		this.tbRelatedObj0_9.Size = new System.Drawing.Size(80, 21);
		this.tbRelatedObj0_9.TabIndex = 8;
		// 
		// groupBox11
		// 
		this.groupBox11.Controls.Add(this.flowLayoutPanel21);
		this.groupBox11.Location = new System.Drawing.Point(291, 9);
		this.groupBox11.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
		this.groupBox11.Name = "groupBox11";
		this.groupBox11.Size = new System.Drawing.Size(245, 544);
		this.groupBox11.TabIndex = 2;
		this.groupBox11.TabStop = false;
		this.groupBox11.Text = "Control Word";
		// 
		// flowLayoutPanel21
		// 
		this.flowLayoutPanel21.Controls.Add(this.flowLayoutPanel22);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_1);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_2);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_3);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_4);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_5);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_6);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_7);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_8);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_9);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_10);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_11);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_12);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_13);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_14);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_15);
		this.flowLayoutPanel21.Controls.Add(this.cbCW0_16);
		this.flowLayoutPanel21.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
		this.flowLayoutPanel21.Location = new System.Drawing.Point(6, 20);
		this.flowLayoutPanel21.Name = "flowLayoutPanel21";
		this.flowLayoutPanel21.Size = new System.Drawing.Size(235, 520);
		this.flowLayoutPanel21.TabIndex = 0;
		// 
		// flowLayoutPanel22
		// 
		this.flowLayoutPanel22.Controls.Add(this.label16);
		this.flowLayoutPanel22.Controls.Add(this.tbControlWord0);
		this.flowLayoutPanel22.Location = new System.Drawing.Point(3, 3);
		this.flowLayoutPanel22.Name = "flowLayoutPanel22";
		this.flowLayoutPanel22.Size = new System.Drawing.Size(230, 30);
		this.flowLayoutPanel22.TabIndex = 0;
		// 
		// label16
		// 
		this.label16.AutoSize = true;
		this.label16.Location = new System.Drawing.Point(40, 10);
		this.label16.Margin = new System.Windows.Forms.Padding(40, 10, 3, 0);
		this.label16.Name = "label16";
		this.label16.Size = new System.Drawing.Size(37, 12);
		this.label16.TabIndex = 0;
		this.label16.Text = "Value";
		// 
		// tbControlWord0
		// 
		this.tbControlWord0.BackColor = System.Drawing.Color.MistyRose;
		this.tbControlWord0.Location = new System.Drawing.Point(90, 5);
		this.tbControlWord0.Margin = new System.Windows.Forms.Padding(10, 5, 3, 3);
		this.tbControlWord0.Name = "tbControlWord0";
		this.tbControlWord0.Size = new System.Drawing.Size(100, 21);
		this.tbControlWord0.TabIndex = 0;
		// 
		// cbCW0_1
		// 
		this.cbCW0_1.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_1.AutoSize = true;
		this.cbCW0_1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_1.FlatAppearance.BorderSize = 0;
		this.cbCW0_1.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_1.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_1.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbCW0_1.ImageIndex = 0;
		this.cbCW0_1.ImageList = this.cbImageList;
		this.cbCW0_1.Location = new System.Drawing.Point(3, 39);
		this.cbCW0_1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
		this.cbCW0_1.Name = "cbCW0_1";
		this.cbCW0_1.Size = new System.Drawing.Size(93, 22);
		this.cbCW0_1.TabIndex = 1;
		this.cbCW0_1.Text = " Switch On";
		this.cbCW0_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_1.UseVisualStyleBackColor = true;
		// 
		// cbCW0_2
		// 
		this.cbCW0_2.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_2.AutoSize = true;
		this.cbCW0_2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_2.FlatAppearance.BorderSize = 0;
		this.cbCW0_2.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_2.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_2.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		this.cbCW0_2.ImageIndex = 0;
		this.cbCW0_2.ImageList = this.cbImageList;
		this.cbCW0_2.Location = new System.Drawing.Point(3, 61);
		this.cbCW0_2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbCW0_2.Name = "cbCW0_2";
		this.cbCW0_2.Size = new System.Drawing.Size(120, 22);
		this.cbCW0_2.TabIndex = 2;
		this.cbCW0_2.Text = " Enable Voltage";
		this.cbCW0_2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.cbCW0_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_2.UseVisualStyleBackColor = true;
		// 
		// cbCW0_3
		// 
		this.cbCW0_3.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_3.AutoSize = true;
		this.cbCW0_3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_3.FlatAppearance.BorderSize = 0;
		this.cbCW0_3.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_3.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_3.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_3.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbCW0_3.ImageIndex = 0;
		this.cbCW0_3.ImageList = this.cbImageList;
		this.cbCW0_3.Location = new System.Drawing.Point(3, 83);
		this.cbCW0_3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbCW0_3.Name = "cbCW0_3";
		this.cbCW0_3.Size = new System.Drawing.Size(96, 22);
		this.cbCW0_3.TabIndex = 3;
		this.cbCW0_3.Text = " Quick Stop";
		this.cbCW0_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_3.UseVisualStyleBackColor = true;
		// 
		// cbCW0_4
		// 
		this.cbCW0_4.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_4.AutoSize = true;
		this.cbCW0_4.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_4.FlatAppearance.BorderSize = 0;
		this.cbCW0_4.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_4.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_4.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_4.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbCW0_4.ImageIndex = 0;
		this.cbCW0_4.ImageList = this.cbImageList;
		this.cbCW0_4.Location = new System.Drawing.Point(3, 105);
		this.cbCW0_4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
		this.cbCW0_4.Name = "cbCW0_4";
		this.cbCW0_4.Size = new System.Drawing.Size(132, 22);
		this.cbCW0_4.TabIndex = 4;
		this.cbCW0_4.Text = " Enable Operation";
		this.cbCW0_4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_4.UseVisualStyleBackColor = true;
		// 
		// cbCW0_5
		// 
		this.cbCW0_5.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_5.AutoSize = true;
		this.cbCW0_5.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_5.FlatAppearance.BorderSize = 0;
		this.cbCW0_5.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_5.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_5.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_5.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbCW0_5.ImageIndex = 0;
		this.cbCW0_5.ImageList = this.cbImageList;
		this.cbCW0_5.Location = new System.Drawing.Point(3, 139);
		this.cbCW0_5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
		this.cbCW0_5.Name = "cbCW0_5";
		this.cbCW0_5.Size = new System.Drawing.Size(174, 22);
		this.cbCW0_5.TabIndex = 5;
		this.cbCW0_5.Text = " Operation Mode Specific";
		this.cbCW0_5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_5.UseVisualStyleBackColor = true;
		// 
		// cbCW0_6
		// 
		this.cbCW0_6.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_6.AutoSize = true;
		this.cbCW0_6.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_6.FlatAppearance.BorderSize = 0;
		this.cbCW0_6.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_6.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_6.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_6.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbCW0_6.ImageIndex = 0;
		this.cbCW0_6.ImageList = this.cbImageList;
		this.cbCW0_6.Location = new System.Drawing.Point(3, 161);
		this.cbCW0_6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbCW0_6.Name = "cbCW0_6";
		this.cbCW0_6.Size = new System.Drawing.Size(174, 22);
		this.cbCW0_6.TabIndex = 6;
		this.cbCW0_6.Text = " Operation Mode Specific";
		this.cbCW0_6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_6.UseVisualStyleBackColor = true;
		// 
		// cbCW0_7
		// 
		this.cbCW0_7.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_7.AutoSize = true;
		this.cbCW0_7.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_7.FlatAppearance.BorderSize = 0;
		this.cbCW0_7.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_7.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_7.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_7.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbCW0_7.ImageIndex = 0;
		this.cbCW0_7.ImageList = this.cbImageList;
		this.cbCW0_7.Location = new System.Drawing.Point(3, 183);
		this.cbCW0_7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbCW0_7.Name = "cbCW0_7";
		this.cbCW0_7.Size = new System.Drawing.Size(174, 22);
		this.cbCW0_7.TabIndex = 7;
		this.cbCW0_7.Text = " Operation Mode Specific";
		this.cbCW0_7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_7.UseVisualStyleBackColor = true;
		// 
		// cbCW0_8
		// 
		this.cbCW0_8.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_8.AutoSize = true;
		this.cbCW0_8.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_8.FlatAppearance.BorderSize = 0;
		this.cbCW0_8.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_8.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_8.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_8.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbCW0_8.ImageIndex = 0;
		this.cbCW0_8.ImageList = this.cbImageList;
		this.cbCW0_8.Location = new System.Drawing.Point(3, 205);
		this.cbCW0_8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
		this.cbCW0_8.Name = "cbCW0_8";
		this.cbCW0_8.Size = new System.Drawing.Size(98, 22);
		this.cbCW0_8.TabIndex = 8;
		this.cbCW0_8.Text = " Fault Reset";
		this.cbCW0_8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_8.UseVisualStyleBackColor = true;
		// 
		// cbCW0_9
		// 
		this.cbCW0_9.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_9.AutoSize = true;
		this.cbCW0_9.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_9.FlatAppearance.BorderSize = 0;
		this.cbCW0_9.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_9.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_9.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_9.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbCW0_9.ImageIndex = 0;
		this.cbCW0_9.ImageList = this.cbImageList;
		this.cbCW0_9.Location = new System.Drawing.Point(3, 239);
		this.cbCW0_9.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
		this.cbCW0_9.Name = "cbCW0_9";
		this.cbCW0_9.Size = new System.Drawing.Size(56, 22);
		this.cbCW0_9.TabIndex = 9;
		this.cbCW0_9.Text = " Halt";
		this.cbCW0_9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_9.UseVisualStyleBackColor = true;
		// 
		// cbCW0_10
		// 
		this.cbCW0_10.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_10.AutoSize = true;
		this.cbCW0_10.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_10.FlatAppearance.BorderSize = 0;
		this.cbCW0_10.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_10.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_10.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_10.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbCW0_10.ImageIndex = 0;
		this.cbCW0_10.ImageList = this.cbImageList;
		this.cbCW0_10.Location = new System.Drawing.Point(3, 261);
		this.cbCW0_10.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbCW0_10.Name = "cbCW0_10";
		this.cbCW0_10.Size = new System.Drawing.Size(174, 22);
		this.cbCW0_10.TabIndex = 10;
		this.cbCW0_10.Text = " Operation Mode Specific";
		this.cbCW0_10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_10.UseVisualStyleBackColor = true;
		// 
		// cbCW0_11
		// 
		this.cbCW0_11.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_11.AutoSize = true;
		this.cbCW0_11.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_11.FlatAppearance.BorderSize = 0;
		this.cbCW0_11.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_11.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_11.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_11.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbCW0_11.ImageIndex = 0;
		this.cbCW0_11.ImageList = this.cbImageList;
		this.cbCW0_11.Location = new System.Drawing.Point(3, 283);
		this.cbCW0_11.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbCW0_11.Name = "cbCW0_11";
		this.cbCW0_11.Size = new System.Drawing.Size(88, 22);
		this.cbCW0_11.TabIndex = 11;
		this.cbCW0_11.Text = " Reserved";
		this.cbCW0_11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_11.UseVisualStyleBackColor = true;
		// 
		// cbCW0_12
		// 
		this.cbCW0_12.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_12.AutoSize = true;
		this.cbCW0_12.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_12.FlatAppearance.BorderSize = 0;
		this.cbCW0_12.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_12.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_12.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_12.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbCW0_12.ImageIndex = 0;
		this.cbCW0_12.ImageList = this.cbImageList;
		this.cbCW0_12.Location = new System.Drawing.Point(3, 305);
		this.cbCW0_12.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
		this.cbCW0_12.Name = "cbCW0_12";
		this.cbCW0_12.Size = new System.Drawing.Size(158, 22);
		this.cbCW0_12.TabIndex = 12;
		this.cbCW0_12.Text = " Manufacturer Specific";
		this.cbCW0_12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_12.UseVisualStyleBackColor = true;
		// 
		// cbCW0_13
		// 
		this.cbCW0_13.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_13.AutoSize = true;
		this.cbCW0_13.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_13.FlatAppearance.BorderSize = 0;
		this.cbCW0_13.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_13.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_13.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_13.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbCW0_13.ImageIndex = 0;
		this.cbCW0_13.ImageList = this.cbImageList;
		this.cbCW0_13.Location = new System.Drawing.Point(3, 339);
		this.cbCW0_13.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
		this.cbCW0_13.Name = "cbCW0_13";
		this.cbCW0_13.Size = new System.Drawing.Size(158, 22);
		this.cbCW0_13.TabIndex = 13;
		this.cbCW0_13.Text = " Manufacturer Specific";
		this.cbCW0_13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_13.UseVisualStyleBackColor = true;
		// 
		// cbCW0_14
		// 
		this.cbCW0_14.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_14.AutoSize = true;
		this.cbCW0_14.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_14.FlatAppearance.BorderSize = 0;
		this.cbCW0_14.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_14.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_14.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_14.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbCW0_14.ImageIndex = 0;
		this.cbCW0_14.ImageList = this.cbImageList;
		this.cbCW0_14.Location = new System.Drawing.Point(3, 361);
		this.cbCW0_14.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbCW0_14.Name = "cbCW0_14";
		this.cbCW0_14.Size = new System.Drawing.Size(158, 22);
		this.cbCW0_14.TabIndex = 14;
		this.cbCW0_14.Text = " Manufacturer Specific";
		this.cbCW0_14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_14.UseVisualStyleBackColor = true;
		// 
		// cbCW0_15
		// 
		this.cbCW0_15.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_15.AutoSize = true;
		this.cbCW0_15.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_15.FlatAppearance.BorderSize = 0;
		this.cbCW0_15.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_15.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_15.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_15.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbCW0_15.ImageIndex = 0;
		this.cbCW0_15.ImageList = this.cbImageList;
		this.cbCW0_15.Location = new System.Drawing.Point(3, 383);
		this.cbCW0_15.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbCW0_15.Name = "cbCW0_15";
		this.cbCW0_15.Size = new System.Drawing.Size(158, 22);
		this.cbCW0_15.TabIndex = 15;
		this.cbCW0_15.Text = " Manufacturer Specific";
		this.cbCW0_15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_15.UseVisualStyleBackColor = true;
		// 
		// cbCW0_16
		// 
		this.cbCW0_16.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbCW0_16.AutoSize = true;
		this.cbCW0_16.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbCW0_16.FlatAppearance.BorderSize = 0;
		this.cbCW0_16.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_16.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_16.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbCW0_16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbCW0_16.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbCW0_16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbCW0_16.ImageIndex = 0;
		this.cbCW0_16.ImageList = this.cbImageList;
		this.cbCW0_16.Location = new System.Drawing.Point(3, 405);
		this.cbCW0_16.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbCW0_16.Name = "cbCW0_16";
		this.cbCW0_16.Size = new System.Drawing.Size(158, 22);
		this.cbCW0_16.TabIndex = 16;
		this.cbCW0_16.Text = " Manufacturer Specific";
		this.cbCW0_16.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbCW0_16.UseVisualStyleBackColor = true;
		// 
		// groupBox12
		// 
		this.groupBox12.Controls.Add(this.flowLayoutPanel23);
		this.groupBox12.Location = new System.Drawing.Point(545, 9);
		this.groupBox12.Margin = new System.Windows.Forms.Padding(6, 9, 3, 3);
		this.groupBox12.Name = "groupBox12";
		this.groupBox12.Size = new System.Drawing.Size(245, 544);
		this.groupBox12.TabIndex = 3;
		this.groupBox12.TabStop = false;
		this.groupBox12.Text = "Status Word";
		// 
		// flowLayoutPanel23
		// 
		this.flowLayoutPanel23.Controls.Add(this.flowLayoutPanel24);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_1);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_2);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_3);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_4);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_5);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_6);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_7);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_8);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_9);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_10);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_11);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_12);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_13);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_14);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_15);
		this.flowLayoutPanel23.Controls.Add(this.cbSW0_16);
		this.flowLayoutPanel23.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
		this.flowLayoutPanel23.Location = new System.Drawing.Point(6, 20);
		this.flowLayoutPanel23.Name = "flowLayoutPanel23";
		this.flowLayoutPanel23.Size = new System.Drawing.Size(235, 520);
		this.flowLayoutPanel23.TabIndex = 1;
		// 
		// flowLayoutPanel24
		// 
		this.flowLayoutPanel24.Controls.Add(this.label17);
		this.flowLayoutPanel24.Controls.Add(this.tbStatusWord0);
		this.flowLayoutPanel24.Location = new System.Drawing.Point(3, 3);
		this.flowLayoutPanel24.Name = "flowLayoutPanel24";
		this.flowLayoutPanel24.Size = new System.Drawing.Size(230, 30);
		this.flowLayoutPanel24.TabIndex = 1;
		// 
		// label17
		// 
		this.label17.AutoSize = true;
		this.label17.Location = new System.Drawing.Point(40, 10);
		this.label17.Margin = new System.Windows.Forms.Padding(40, 10, 3, 0);
		this.label17.Name = "label17";
		this.label17.Size = new System.Drawing.Size(37, 12);
		this.label17.TabIndex = 0;
		this.label17.Text = "Value";
		// 
		// tbStatusWord0
		// 
		this.tbStatusWord0.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
		this.tbStatusWord0.Location = new System.Drawing.Point(90, 5);
		this.tbStatusWord0.Margin = new System.Windows.Forms.Padding(10, 5, 3, 3);
		this.tbStatusWord0.Name = "tbStatusWord0";
		this.tbStatusWord0.Size = new System.Drawing.Size(100, 21);
		this.tbStatusWord0.TabIndex = 0;
		// 
		// cbSW0_1
		// 
		this.cbSW0_1.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbSW0_1.AutoSize = true;
		this.cbSW0_1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbSW0_1.FlatAppearance.BorderSize = 0;
		this.cbSW0_1.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbSW0_1.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbSW0_1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbSW0_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbSW0_1.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbSW0_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbSW0_1.ImageIndex = 0;
		this.cbSW0_1.ImageList = this.cbImageList;
		this.cbSW0_1.Location = new System.Drawing.Point(3, 39);
		this.cbSW0_1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
		this.cbSW0_1.Name = "cbSW0_1";
		this.cbSW0_1.Size = new System.Drawing.Size(147, 22);
		this.cbSW0_1.TabIndex = 2;
		this.cbSW0_1.Text = " Ready to Switch On";
		this.cbSW0_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbSW0_1.UseVisualStyleBackColor = true;
		// 
		// cbSW0_2
		// 
		this.cbSW0_2.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbSW0_2.AutoSize = true;
		this.cbSW0_2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbSW0_2.FlatAppearance.BorderSize = 0;
		this.cbSW0_2.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbSW0_2.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbSW0_2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbSW0_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbSW0_2.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbSW0_2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbSW0_2.ImageIndex = 0;
		this.cbSW0_2.ImageList = this.cbImageList;
		this.cbSW0_2.Location = new System.Drawing.Point(3, 61);
		this.cbSW0_2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbSW0_2.Name = "cbSW0_2";
		this.cbSW0_2.Size = new System.Drawing.Size(107, 22);
		this.cbSW0_2.TabIndex = 3;
		this.cbSW0_2.Text = " Switched On";
		this.cbSW0_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbSW0_2.UseVisualStyleBackColor = true;
		// 
		// cbSW0_3
		// 
		this.cbSW0_3.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbSW0_3.AutoSize = true;
		this.cbSW0_3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbSW0_3.FlatAppearance.BorderSize = 0;
		this.cbSW0_3.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbSW0_3.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbSW0_3.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbSW0_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbSW0_3.Font = new System.Drawing.Font("Gulim", 9F);
		this.cbSW0_3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cbSW0_3.ImageIndex = 0;
		this.cbSW0_3.ImageList = this.cbImageList;
		this.cbSW0_3.Location = new System.Drawing.Point(3, 83);
		this.cbSW0_3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
		this.cbSW0_3.Name = "cbSW0_3";
		this.cbSW0_3.Size = new System.Drawing.Size(139, 22);
		this.cbSW0_3.TabIndex = 4;
		this.cbSW0_3.Text = " Operation Enabled";
		this.cbSW0_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.cbSW0_3.UseVisualStyleBackColor = true;
		// 
		// cbSW0_4
		// 
		this.cbSW0_4.Appearance = System.Windows.Forms.Appearance.Button;
		this.cbSW0_4.AutoSize = true;
		this.cbSW0_4.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
		this.cbSW0_4.FlatAppearance.BorderSize = 0;
		this.cbSW0_4.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
		this.cbSW0_4.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
		this.cbSW0_4.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
		this.cbSW0_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cbSW0_4.Font = new System.Drawing.Font("Gulim", 9F);
	}
    }
}

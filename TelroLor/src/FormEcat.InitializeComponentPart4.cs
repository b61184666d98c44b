/*
 * Styles flat toggle buttons and the Status Word group, then resumes suspended layouts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TelroLor
{
    public partial class FormEcat : Form
    {
        /// <summary>
        /// Ends by adding the tab control and top panel and hooking Load.
        /// </summary>
        private void InitializeComponentPart4()
        {

            this.cbCW1_2.ImageList = this.cbImageList;
            this.cbCW1_2.Location = new System.Drawing.Point(3, 61);
            this.cbCW1_2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbCW1_2.Name = "cbCW1_2";
            this.cbCW1_2.Size = new System.Drawing.Size(120, 22);
            this.cbCW1_2.TabIndex = 2;
            this.cbCW1_2.Text = " Enable Voltage";
            this.cbCW1_2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cbCW1_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbCW1_2.UseVisualStyleBackColor = true;
            // 
            // cbCW1_3
            // 
            this.cbCW1_3.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCW1_3.AutoSize = true;
            this.cbCW1_3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbCW1_3.FlatAppearance.BorderSize = 0;
            this.cbCW1_3.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_3.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_3.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCW1_3.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbCW1_3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCW1_3.ImageIndex = 0;
            this.cbCW1_3.ImageList = this.cbImageList;
            this.cbCW1_3.Location = new System.Drawing.Point(3, 83);
            this.cbCW1_3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbCW1_3.Name = "cbCW1_3";
            this.cbCW1_3.Size = new System.Drawing.Size(96, 22);
            this.cbCW1_3.TabIndex = 3;
            this.cbCW1_3.Text = " Quick Stop";
            this.cbCW1_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbCW1_3.UseVisualStyleBackColor = true;
            // 
            // cbCW1_4
            // 
            this.cbCW1_4.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCW1_4.AutoSize = true;
            this.cbCW1_4.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbCW1_4.FlatAppearance.BorderSize = 0;
            this.cbCW1_4.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_4.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_4.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCW1_4.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbCW1_4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCW1_4.ImageIndex = 0;
            this.cbCW1_4.ImageList = this.cbImageList;
            this.cbCW1_4.Location = new System.Drawing.Point(3, 105);
            this.cbCW1_4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.cbCW1_4.Name = "cbCW1_4";
            this.cbCW1_4.Size = new System.Drawing.Size(132, 22);
            this.cbCW1_4.TabIndex = 4;
            this.cbCW1_4.Text = " Enable Operation";
            this.cbCW1_4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbCW1_4.UseVisualStyleBackColor = true;
            // 
            // cbCW1_5
            // 
            this.cbCW1_5.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCW1_5.AutoSize = true;
            this.cbCW1_5.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbCW1_5.FlatAppearance.BorderSize = 0;
            this.cbCW1_5.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_5.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_5.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCW1_5.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbCW1_5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCW1_5.ImageIndex = 0;
            this.cbCW1_5.ImageList = this.cbImageList;
            this.cbCW1_5.Location = new System.Drawing.Point(3, 139);
            this.cbCW1_5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.cbCW1_5.Name = "cbCW1_5";
            this.cbCW1_5.Size = new System.Drawing.Size(174, 22);
            this.cbCW1_5.TabIndex = 5;
            this.cbCW1_5.Text = " Operation Mode Specific";
            this.cbCW1_5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbCW1_5.UseVisualStyleBackColor = true;
            // 
            // cbCW1_6
            // 
            this.cbCW1_6.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCW1_6.AutoSize = true;
            this.cbCW1_6.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbCW1_6.FlatAppearance.BorderSize = 0;
            this.cbCW1_6.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_6.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_6.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCW1_6.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbCW1_6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCW1_6.ImageIndex = 0;
            this.cbCW1_6.ImageList = this.cbImageList;
            this.cbCW1_6.Location = new System.Drawing.Point(3, 161);
            this.cbCW1_6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbCW1_6.Name = "cbCW1_6";
            this.cbCW1_6.Size = new System.Drawing.Size(174, 22);
            this.cbCW1_6.TabIndex = 6;
            this.cbCW1_6.Text = " Operation Mode Specific";
            this.cbCW1_6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbCW1_6.UseVisualStyleBackColor = true;
            // 
            // cbCW1_7
            // 
            this.cbCW1_7.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCW1_7.AutoSize = true;
            this.cbCW1_7.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbCW1_7.FlatAppearance.BorderSize = 0;
            this.cbCW1_7.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_7.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_7.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCW1_7.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbCW1_7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCW1_7.ImageIndex = 0;
            this.cbCW1_7.ImageList = this.cbImageList;
            this.cbCW1_7.Location = new System.Drawing.Point(3, 183);
            this.cbCW1_7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbCW1_7.Name = "cbCW1_7";
            this.cbCW1_7.Size = new System.Drawing.Size(174, 22);
            this.cbCW1_7.TabIndex = 7;
            this.cbCW1_7.Text = " Operation Mode Specific";
            this.cbCW1_7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbCW1_7.UseVisualStyleBackColor = true;
            // 
            // cbCW1_8
            // 
            this.cbCW1_8.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCW1_8.AutoSize = true;
            this.cbCW1_8.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbCW1_8.FlatAppearance.BorderSize = 0;
            this.cbCW1_8.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_8.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_8.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCW1_8.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbCW1_8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCW1_8.ImageIndex = 0;
            this.cbCW1_8.ImageList = this.cbImageList;
            this.cbCW1_8.Location = new System.Drawing.Point(3, 205);
            this.cbCW1_8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.cbCW1_8.Name = "cbCW1_8";
            this.cbCW1_8.Size = new System.Drawing.Size(98, 22);
            this.cbCW1_8.TabIndex = 8;
            this.cbCW1_8.Text = " Fault Reset";
            this.cbCW1_8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbCW1_8.UseVisualStyleBackColor = true;
            // 
            // cbCW1_9
            // 
            this.cbCW1_9.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCW1_9.AutoSize = true;
            this.cbCW1_9.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbCW1_9.FlatAppearance.BorderSize = 0;
            this.cbCW1_9.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_9.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_9.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCW1_9.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbCW1_9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCW1_9.ImageIndex = 0;
            this.cbCW1_9.ImageList = this.cbImageList;
            this.cbCW1_9.Location = new System.Drawing.Point(3, 239);
            this.cbCW1_9.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.cbCW1_9.Name = "cbCW1_9";
            this.cbCW1_9.Size = new System.Drawing.Size(56, 22);
            this.cbCW1_9.TabIndex = 9;
            this.cbCW1_9.Text = " Halt";
            this.cbCW1_9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbCW1_9.UseVisualStyleBackColor = true;
            // 
            // cbCW1_10
            // 
            this.cbCW1_10.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCW1_10.AutoSize = true;
            this.cbCW1_10.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbCW1_10.FlatAppearance.BorderSize = 0;
            this.cbCW1_10.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_10.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_10.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCW1_10.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbCW1_10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCW1_10.ImageIndex = 0;
            this.cbCW1_10.ImageList = this.cbImageList;
            this.cbCW1_10.Location = new System.Drawing.Point(3, 261);
            this.cbCW1_10.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbCW1_10.Name = "cbCW1_10";
            this.cbCW1_10.Size = new System.Drawing.Size(174, 22);
            this.cbCW1_10.TabIndex = 10;
            this.cbCW1_10.Text = " Operation Mode Specific";
            this.cbCW1_10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbCW1_10.UseVisualStyleBackColor = true;
            // 
            // cbCW1_11
            // 
            this.cbCW1_11.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCW1_11.AutoSize = true;
            this.cbCW1_11.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbCW1_11.FlatAppearance.BorderSize = 0;
            this.cbCW1_11.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_11.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_11.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCW1_11.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbCW1_11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCW1_11.ImageIndex = 0;
            this.cbCW1_11.ImageList = this.cbImageList;
            this.cbCW1_11.Location = new System.Drawing.Point(3, 283);
            this.cbCW1_11.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbCW1_11.Name = "cbCW1_11";
            this.cbCW1_11.Size = new System.Drawing.Size(88, 22);
            this.cbCW1_11.TabIndex = 11;
            this.cbCW1_11.Text = " Reserved";
            this.cbCW1_11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbCW1_11.UseVisualStyleBackColor = true;
            // 
            // cbCW1_12
            // 
            this.cbCW1_12.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCW1_12.AutoSize = true;
            this.cbCW1_12.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbCW1_12.FlatAppearance.BorderSize = 0;
            this.cbCW1_12.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_12.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_12.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCW1_12.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbCW1_12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCW1_12.ImageIndex = 0;
            this.cbCW1_12.ImageList = this.cbImageList;
            this.cbCW1_12.Location = new System.Drawing.Point(3, 305);
            this.cbCW1_12.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.cbCW1_12.Name = "cbCW1_12";
            this.cbCW1_12.Size = new System.Drawing.Size(158, 22);
            this.cbCW1_12.TabIndex = 12;
            this.cbCW1_12.Text = " Manufacturer Specific";
            this.cbCW1_12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbCW1_12.UseVisualStyleBackColor = true;
            // 
            // cbCW1_13
            // 
            this.cbCW1_13.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCW1_13.AutoSize = true;
            this.cbCW1_13.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbCW1_13.FlatAppearance.BorderSize = 0;
            this.cbCW1_13.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_13.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_13.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCW1_13.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbCW1_13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCW1_13.ImageIndex = 0;
            this.cbCW1_13.ImageList = this.cbImageList;
            this.cbCW1_13.Location = new System.Drawing.Point(3, 339);
            this.cbCW1_13.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.cbCW1_13.Name = "cbCW1_13";
            this.cbCW1_13.Size = new System.Drawing.Size(158, 22);
            this.cbCW1_13.TabIndex = 13;
            this.cbCW1_13.Text = " Manufacturer Specific";
            this.cbCW1_13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbCW1_13.UseVisualStyleBackColor = true;
            // 
            // cbCW1_14
            // 
            this.cbCW1_14.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCW1_14.AutoSize = true;
            this.cbCW1_14.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbCW1_14.FlatAppearance.BorderSize = 0;
            this.cbCW1_14.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_14.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_14.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCW1_14.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbCW1_14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCW1_14.ImageIndex = 0;
            this.cbCW1_14.ImageList = this.cbImageList;
            this.cbCW1_14.Location = new System.Drawing.Point(3, 361);
            this.cbCW1_14.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbCW1_14.Name = "cbCW1_14";
            this.cbCW1_14.Size = new System.Drawing.Size(158, 22);
            this.cbCW1_14.TabIndex = 14;
            this.cbCW1_14.Text = " Manufacturer Specific";
            this.cbCW1_14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbCW1_14.UseVisualStyleBackColor = true;
            // 
            // cbCW1_15
            // 
            this.cbCW1_15.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCW1_15.AutoSize = true;
            this.cbCW1_15.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbCW1_15.FlatAppearance.BorderSize = 0;
            this.cbCW1_15.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_15.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_15.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCW1_15.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbCW1_15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCW1_15.ImageIndex = 0;
            this.cbCW1_15.ImageList = this.cbImageList;
            this.cbCW1_15.Location = new System.Drawing.Point(3, 383);
            this.cbCW1_15.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbCW1_15.Name = "cbCW1_15";
            this.cbCW1_15.Size = new System.Drawing.Size(158, 22);
            this.cbCW1_15.TabIndex = 15;
            this.cbCW1_15.Text = " Manufacturer Specific";
            this.cbCW1_15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbCW1_15.UseVisualStyleBackColor = true;
            // 
            // cbCW1_16
            // 
            this.cbCW1_16.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbCW1_16.AutoSize = true;
            this.cbCW1_16.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbCW1_16.FlatAppearance.BorderSize = 0;
            this.cbCW1_16.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_16.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_16.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbCW1_16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCW1_16.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbCW1_16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbCW1_16.ImageIndex = 0;
            this.cbCW1_16.ImageList = this.cbImageList;
            this.cbCW1_16.Location = new System.Drawing.Point(3, 405);
            this.cbCW1_16.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbCW1_16.Name = "cbCW1_16";
            this.cbCW1_16.Size = new System.Drawing.Size(158, 22);
            this.cbCW1_16.TabIndex = 16;
            this.cbCW1_16.Text = " Manufacturer Specific";
            this.cbCW1_16.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbCW1_16.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.flowLayoutPanel39);
            this.groupBox16.Location = new System.Drawing.Point(545, 9);
            this.groupBox16.Margin = new System.Windows.Forms.Padding(6, 9, 3, 3);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(245, 544);
            this.groupBox16.TabIndex = 3;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Status Word";
            // 
            // flowLayoutPanel39
            // 
            this.flowLayoutPanel39.Controls.Add(this.flowLayoutPanel46);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_1);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_2);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_3);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_4);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_5);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_6);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_7);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_8);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_9);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_10);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_11);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_12);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_13);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_14);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_15);
            this.flowLayoutPanel39.Controls.Add(this.cbSW1_16);
            this.flowLayoutPanel39.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel39.Location = new System.Drawing.Point(6, 20);
            this.flowLayoutPanel39.Name = "flowLayoutPanel39";
            this.flowLayoutPanel39.Size = new System.Drawing.Size(235, 520);
            this.flowLayoutPanel39.TabIndex = 1;
            // 
            // flowLayoutPanel46
            // 
            this.flowLayoutPanel46.Controls.Add(this.label21);
            this.flowLayoutPanel46.Controls.Add(this.tbStatusWord1);
            this.flowLayoutPanel46.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel46.Name = "flowLayoutPanel46";
            this.flowLayoutPanel46.Size = new System.Drawing.Size(230, 30);
            this.flowLayoutPanel46.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(40, 10);
            this.label21.Margin = new System.Windows.Forms.Padding(40, 10, 3, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(37, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "Value";
            // 
            // tbStatusWord1
            // 
            this.tbStatusWord1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tbStatusWord1.Location = new System.Drawing.Point(90, 5);
            this.tbStatusWord1.Margin = new System.Windows.Forms.Padding(10, 5, 3, 3);
            this.tbStatusWord1.Name = "tbStatusWord1";
            this.tbStatusWord1.Size = new System.Drawing.Size(100, 21);
            this.tbStatusWord1.TabIndex = 0;
            //
            // cbSW1_1
            //
            this.cbSW1_1.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_1.AutoSize = true;
            this.cbSW1_1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_1.FlatAppearance.BorderSize = 0;
            this.cbSW1_1.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_1.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_1.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_1.ImageIndex = 0;
            this.cbSW1_1.ImageList = this.cbImageList;
            this.cbSW1_1.Location = new System.Drawing.Point(3, 39);
            this.cbSW1_1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbSW1_1.Name = "cbSW1_1";
            this.cbSW1_1.Size = new System.Drawing.Size(147, 22);
            this.cbSW1_1.TabIndex = 2;
            this.cbSW1_1.Text = " Ready to Switch On";
            this.cbSW1_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_1.UseVisualStyleBackColor = true;
            //
            // cbSW1_2
            //
            this.cbSW1_2.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_2.AutoSize = true;
            this.cbSW1_2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_2.FlatAppearance.BorderSize = 0;
            this.cbSW1_2.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_2.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_2.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_2.ImageIndex = 0;
            this.cbSW1_2.ImageList = this.cbImageList;
            this.cbSW1_2.Location = new System.Drawing.Point(3, 61);
            this.cbSW1_2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSW1_2.Name = "cbSW1_2";
            this.cbSW1_2.Size = new System.Drawing.Size(107, 22);
            this.cbSW1_2.TabIndex = 3;
            this.cbSW1_2.Text = " Switched On";
            this.cbSW1_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_2.UseVisualStyleBackColor = true;
            //
            // cbSW1_3
            //
            this.cbSW1_3.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_3.AutoSize = true;
            this.cbSW1_3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_3.FlatAppearance.BorderSize = 0;
            this.cbSW1_3.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_3.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_3.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_3.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_3.ImageIndex = 0;
            this.cbSW1_3.ImageList = this.cbImageList;
            this.cbSW1_3.Location = new System.Drawing.Point(3, 83);
            this.cbSW1_3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSW1_3.Name = "cbSW1_3";
            this.cbSW1_3.Size = new System.Drawing.Size(139, 22);
            this.cbSW1_3.TabIndex = 4;
            this.cbSW1_3.Text = " Operation Enabled";
            this.cbSW1_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_3.UseVisualStyleBackColor = true;
            //
            // cbSW1_4
            //
            this.cbSW1_4.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_4.AutoSize = true;
            this.cbSW1_4.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_4.FlatAppearance.BorderSize = 0;
            this.cbSW1_4.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_4.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_4.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_4.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_4.ImageIndex = 0;
            this.cbSW1_4.ImageList = this.cbImageList;
            this.cbSW1_4.Location = new System.Drawing.Point(3, 105);
            this.cbSW1_4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.cbSW1_4.Name = "cbSW1_4";
            this.cbSW1_4.Size = new System.Drawing.Size(62, 22);
            this.cbSW1_4.TabIndex = 5;
            this.cbSW1_4.Text = " Fault";
            this.cbSW1_4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_4.UseVisualStyleBackColor = true;
            //
            // cbSW1_5
            //
            this.cbSW1_5.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_5.AutoSize = true;
            this.cbSW1_5.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_5.FlatAppearance.BorderSize = 0;
            this.cbSW1_5.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_5.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_5.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_5.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_5.ImageIndex = 0;
            this.cbSW1_5.ImageList = this.cbImageList;
            this.cbSW1_5.Location = new System.Drawing.Point(3, 139);
            this.cbSW1_5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.cbSW1_5.Name = "cbSW1_5";
            this.cbSW1_5.Size = new System.Drawing.Size(127, 22);
            this.cbSW1_5.TabIndex = 6;
            this.cbSW1_5.Text = " Voltage Enabled";
            this.cbSW1_5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_5.UseVisualStyleBackColor = true;
            //
            // cbSW1_6
            //
            this.cbSW1_6.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_6.AutoSize = true;
            this.cbSW1_6.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_6.FlatAppearance.BorderSize = 0;
            this.cbSW1_6.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_6.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_6.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_6.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_6.ImageIndex = 0;
            this.cbSW1_6.ImageList = this.cbImageList;
            this.cbSW1_6.Location = new System.Drawing.Point(3, 161);
            this.cbSW1_6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSW1_6.Name = "cbSW1_6";
            this.cbSW1_6.Size = new System.Drawing.Size(96, 22);
            this.cbSW1_6.TabIndex = 7;
            this.cbSW1_6.Text = " Quick Stop";
            this.cbSW1_6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_6.UseVisualStyleBackColor = true;
            //
            // cbSW1_7
            //
            this.cbSW1_7.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_7.AutoSize = true;
            this.cbSW1_7.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_7.FlatAppearance.BorderSize = 0;
            this.cbSW1_7.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_7.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_7.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_7.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_7.ImageIndex = 0;
            this.cbSW1_7.ImageList = this.cbImageList;
            this.cbSW1_7.Location = new System.Drawing.Point(3, 183);
            this.cbSW1_7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSW1_7.Name = "cbSW1_7";
            this.cbSW1_7.Size = new System.Drawing.Size(146, 22);
            this.cbSW1_7.TabIndex = 8;
            this.cbSW1_7.Text = " Switch On Disabled";
            this.cbSW1_7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_7.UseVisualStyleBackColor = true;
            //
            // cbSW1_8
            //
            this.cbSW1_8.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_8.AutoSize = true;
            this.cbSW1_8.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_8.FlatAppearance.BorderSize = 0;
            this.cbSW1_8.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_8.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_8.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_8.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_8.ImageIndex = 0;
            this.cbSW1_8.ImageList = this.cbImageList;
            this.cbSW1_8.Location = new System.Drawing.Point(3, 205);
            this.cbSW1_8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.cbSW1_8.Name = "cbSW1_8";
            this.cbSW1_8.Size = new System.Drawing.Size(80, 22);
            this.cbSW1_8.TabIndex = 9;
            this.cbSW1_8.Text = " Warning";
            this.cbSW1_8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_8.UseVisualStyleBackColor = true;
            //
            // cbSW1_9
            //
            this.cbSW1_9.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_9.AutoSize = true;
            this.cbSW1_9.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_9.FlatAppearance.BorderSize = 0;
            this.cbSW1_9.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_9.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_9.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_9.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_9.ImageIndex = 0;
            this.cbSW1_9.ImageList = this.cbImageList;
            this.cbSW1_9.Location = new System.Drawing.Point(3, 239);
            this.cbSW1_9.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.cbSW1_9.Name = "cbSW1_9";
            this.cbSW1_9.Size = new System.Drawing.Size(88, 22);
            this.cbSW1_9.TabIndex = 10;
            this.cbSW1_9.Text = " Reserved";
            this.cbSW1_9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_9.UseVisualStyleBackColor = true;
            //
            // cbSW1_10
            //
            this.cbSW1_10.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_10.AutoSize = true;
            this.cbSW1_10.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_10.FlatAppearance.BorderSize = 0;
            this.cbSW1_10.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_10.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_10.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_10.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_10.ImageIndex = 0;
            this.cbSW1_10.ImageList = this.cbImageList;
            this.cbSW1_10.Location = new System.Drawing.Point(3, 261);
            this.cbSW1_10.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSW1_10.Name = "cbSW1_10";
            this.cbSW1_10.Size = new System.Drawing.Size(78, 22);
            this.cbSW1_10.TabIndex = 11;
            this.cbSW1_10.Text = " Remote";
            this.cbSW1_10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_10.UseVisualStyleBackColor = true;
            //
            // cbSW1_11
            //
            this.cbSW1_11.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_11.AutoSize = true;
            this.cbSW1_11.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_11.FlatAppearance.BorderSize = 0;
            this.cbSW1_11.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_11.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_11.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_11.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_11.ImageIndex = 0;
            this.cbSW1_11.ImageList = this.cbImageList;
            this.cbSW1_11.Location = new System.Drawing.Point(3, 283);
            this.cbSW1_11.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSW1_11.Name = "cbSW1_11";
            this.cbSW1_11.Size = new System.Drawing.Size(174, 22);
            this.cbSW1_11.TabIndex = 12;
            this.cbSW1_11.Text = " Operation Mode Specific";
            this.cbSW1_11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_11.UseVisualStyleBackColor = true;
            //
            // cbSW1_12
            //
            this.cbSW1_12.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_12.AutoSize = true;
            this.cbSW1_12.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_12.FlatAppearance.BorderSize = 0;
            this.cbSW1_12.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_12.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_12.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_12.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_12.ImageIndex = 0;
            this.cbSW1_12.ImageList = this.cbImageList;
            this.cbSW1_12.Location = new System.Drawing.Point(3, 305);
            this.cbSW1_12.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.cbSW1_12.Name = "cbSW1_12";
            this.cbSW1_12.Size = new System.Drawing.Size(145, 22);
            this.cbSW1_12.TabIndex = 13;
            this.cbSW1_12.Text = " Internal Limit Active";
            this.cbSW1_12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_12.UseVisualStyleBackColor = true;
            //
            // cbSW1_13
            //
            this.cbSW1_13.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_13.AutoSize = true;
            this.cbSW1_13.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_13.FlatAppearance.BorderSize = 0;
            this.cbSW1_13.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_13.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_13.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_13.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_13.ImageIndex = 0;
            this.cbSW1_13.ImageList = this.cbImageList;
            this.cbSW1_13.Location = new System.Drawing.Point(3, 339);
            this.cbSW1_13.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.cbSW1_13.Name = "cbSW1_13";
            this.cbSW1_13.Size = new System.Drawing.Size(174, 22);
            this.cbSW1_13.TabIndex = 14;
            this.cbSW1_13.Text = " Operation Mode Specific";
            this.cbSW1_13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_13.UseVisualStyleBackColor = true;
            //
            // cbSW1_14
            //
            this.cbSW1_14.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_14.AutoSize = true;
            this.cbSW1_14.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_14.FlatAppearance.BorderSize = 0;
            this.cbSW1_14.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_14.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_14.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_14.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_14.ImageIndex = 0;
            this.cbSW1_14.ImageList = this.cbImageList;
            this.cbSW1_14.Location = new System.Drawing.Point(3, 361);
            this.cbSW1_14.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSW1_14.Name = "cbSW1_14";
            this.cbSW1_14.Size = new System.Drawing.Size(174, 22);
            this.cbSW1_14.TabIndex = 15;
            this.cbSW1_14.Text = " Operation Mode Specific";
            this.cbSW1_14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_14.UseVisualStyleBackColor = true;
            //
            // cbSW1_15
            //
            this.cbSW1_15.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_15.AutoSize = true;
            this.cbSW1_15.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_15.FlatAppearance.BorderSize = 0;
            this.cbSW1_15.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_15.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_15.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_15.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_15.ImageIndex = 0;
            this.cbSW1_15.ImageList = this.cbImageList;
            this.cbSW1_15.Location = new System.Drawing.Point(3, 383);
            this.cbSW1_15.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSW1_15.Name = "cbSW1_15";
            this.cbSW1_15.Size = new System.Drawing.Size(88, 22);
            this.cbSW1_15.TabIndex = 16;
            this.cbSW1_15.Text = " Reserved";
            this.cbSW1_15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_15.UseVisualStyleBackColor = true;
            //
            // cbSW1_16
            //
            this.cbSW1_16.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSW1_16.AutoSize = true;
            this.cbSW1_16.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSW1_16.FlatAppearance.BorderSize = 0;
            this.cbSW1_16.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_16.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_16.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSW1_16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSW1_16.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSW1_16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSW1_16.ImageIndex = 0;
            this.cbSW1_16.ImageList = this.cbImageList;
            this.cbSW1_16.Location = new System.Drawing.Point(3, 405);
            this.cbSW1_16.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSW1_16.Name = "cbSW1_16";
            this.cbSW1_16.Size = new System.Drawing.Size(88, 22);
            this.cbSW1_16.TabIndex = 17;
            this.cbSW1_16.Text = " Reserved";
            this.cbSW1_16.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSW1_16.UseVisualStyleBackColor = true;
            //
            // FormEcat
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1050, 842);
            this.ControlBox = false;
            this.Controls.Add(this.tabEcatAxis);
            this.Controls.Add(this.flpTop);
            this.Font = new System.Drawing.Font("Gulim", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEcat";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Ecat";
            this.Load += new System.EventHandler(this.FormEcat_Load);
            this.gbInfo.ResumeLayout(false);
            this.flpInfo.ResumeLayout(false);
            this.flpInfoLeft.ResumeLayout(false);
            this.flpInfoLeft.PerformLayout();
            this.flpInfoRight.ResumeLayout(false);
            this.flpInfoRight.PerformLayout();
            this.flpTop.ResumeLayout(false);
            this.gbStatus.ResumeLayout(false);
            this.flpStatus.ResumeLayout(false);
            this.flpStatusLeft.ResumeLayout(false);
            this.flpStatusLeft.PerformLayout();
            this.flpStatusRight.ResumeLayout(false);
            this.flpStatusRight.PerformLayout();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.gbDataType.ResumeLayout(false);
            this.flowLayoutPanel13.ResumeLayout(false);
            this.flowLayoutPanel13.PerformLayout();
            this.gbRegister.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel14.ResumeLayout(false);
            this.gbObject.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel12.ResumeLayout(false);
            this.flowLayoutPanel12.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.tabEcatAxis.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.flowLayoutPanel40.ResumeLayout(false);
            this.flowLayoutPanel40.PerformLayout();
            this.flowLayoutPanel45.ResumeLayout(false);
            this.flowLayoutPanel45.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.flowLayoutPanel43.ResumeLayout(false);
            this.flowLayoutPanel43.PerformLayout();
            this.flowLayoutPanel44.ResumeLayout(false);
            this.flowLayoutPanel44.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.flowLayoutPanel41.ResumeLayout(false);
            this.flowLayoutPanel41.PerformLayout();
            this.flowLayoutPanel42.ResumeLayout(false);
            this.flowLayoutPanel42.PerformLayout();
            this.flowLayoutPanel15.ResumeLayout(false);
            this.flowLayoutPanel16.ResumeLayout(false);
            this.flowLayoutPanel17.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.flowLayoutPanel18.ResumeLayout(false);
            this.flowLayoutPanel19.ResumeLayout(false);
            this.flowLayoutPanel19.PerformLayout();
            this.flowLayoutPanel20.ResumeLayout(false);
            this.flowLayoutPanel20.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.flowLayoutPanel21.ResumeLayout(false);
            this.flowLayoutPanel21.PerformLayout();
            this.flowLayoutPanel22.ResumeLayout(false);
            this.flowLayoutPanel22.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.flowLayoutPanel23.ResumeLayout(false);
            this.flowLayoutPanel23.PerformLayout();
            this.flowLayoutPanel24.ResumeLayout(false);
            this.flowLayoutPanel24.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.flowLayoutPanel25.ResumeLayout(false);
            this.flowLayoutPanel25.PerformLayout();
            this.flowLayoutPanel26.ResumeLayout(false);
            this.flowLayoutPanel26.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.flowLayoutPanel27.ResumeLayout(false);
            this.flowLayoutPanel27.PerformLayout();
            this.flowLayoutPanel28.ResumeLayout(false);
            this.flowLayoutPanel28.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.flowLayoutPanel29.ResumeLayout(false);
            this.flowLayoutPanel29.PerformLayout();
            this.flowLayoutPanel30.ResumeLayout(false);
            this.flowLayoutPanel30.PerformLayout();
            this.flowLayoutPanel31.ResumeLayout(false);
            this.flowLayoutPanel32.ResumeLayout(false);
            this.flowLayoutPanel33.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.flowLayoutPanel34.ResumeLayout(false);
            this.flowLayoutPanel35.ResumeLayout(false);
            this.flowLayoutPanel35.PerformLayout();
            this.flowLayoutPanel36.ResumeLayout(false);
            this.flowLayoutPanel36.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.flowLayoutPanel37.ResumeLayout(false);
            this.flowLayoutPanel37.PerformLayout();
            this.flowLayoutPanel38.ResumeLayout(false);
            this.flowLayoutPanel38.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.flowLayoutPanel39.ResumeLayout(false);
            this.flowLayoutPanel39.PerformLayout();
            this.flowLayoutPanel46.ResumeLayout(false);
            this.flowLayoutPanel46.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

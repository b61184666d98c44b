using System.Windows.Forms.DataVisualization.Charting;

namespace TelroLor {
    public partial class FormMonitoring : System.Windows.Forms.Form {
        #region Windows 폼 디자이너에서 생성한 코드
        private void InitializeComponentPart3() {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            ChartArea chartArea2 = new ChartArea();
            Legend legend2 = new Legend();
            Series series4 = new Series();
            Series series5 = new Series();

            this.lbMonitoringTrackingActValueX.AutoSize = true;
            this.lbMonitoringTrackingActValueX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringTrackingActValueX.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTrackingActValueX.Location = new System.Drawing.Point(163, 116);
            this.lbMonitoringTrackingActValueX.Name = "lbMonitoringTrackingActValueX";
            this.lbMonitoringTrackingActValueX.Size = new System.Drawing.Size(78, 36);
            this.lbMonitoringTrackingActValueX.TabIndex = 13;
            this.lbMonitoringTrackingActValueX.Text = "0";
            this.lbMonitoringTrackingActValueX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lbMonitoringTrackingValueY.AutoSize = true;
            this.lbMonitoringTrackingValueY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringTrackingValueY.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTrackingValueY.Location = new System.Drawing.Point(5, 154);
            this.lbMonitoringTrackingValueY.Name = "lbMonitoringTrackingValueY";
            this.lbMonitoringTrackingValueY.Size = new System.Drawing.Size(65, 37);
            this.lbMonitoringTrackingValueY.TabIndex = 16;
            this.lbMonitoringTrackingValueY.Text = "Y Value";
            this.lbMonitoringTrackingValueY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.tabPageMotion.Controls.Add(this.splitContainerMonitoringMotion);
            this.tabPageMotion.Location = new System.Drawing.Point(4, 24);
            this.tabPageMotion.Name = "tabPageMotion";
            this.tabPageMotion.Size = new System.Drawing.Size(792, 405);
            this.tabPageMotion.TabIndex = 2;
            this.tabPageMotion.Text = "Motion";
            this.tabPageMotion.UseVisualStyleBackColor = true;

            this.splitContainerMonitoringMotion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerMonitoringMotion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMonitoringMotion.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMonitoringMotion.Name = "splitContainerMonitoringMotion";
            this.splitContainerMonitoringMotion.Panel1.Controls.Add(this.splitContainerMonitoringMotionGraph);
            this.splitContainerMonitoringMotion.Panel2.Controls.Add(this.pnMonitoringMotionStatus);
            this.splitContainerMonitoringMotion.Size = new System.Drawing.Size(792, 405);
            this.splitContainerMonitoringMotion.SplitterDistance = 578;
            this.splitContainerMonitoringMotion.TabIndex = 0;

            this.splitContainerMonitoringMotionGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerMonitoringMotionGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMonitoringMotionGraph.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMonitoringMotionGraph.Name = "splitContainerMonitoringMotionGraph";
            this.splitContainerMonitoringMotionGraph.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerMonitoringMotionGraph.Panel1.Controls.Add(this.chartMonitoringMotion);
            this.splitContainerMonitoringMotionGraph.Panel2.Controls.Add(this.pnMonitoringMotionButtons);
            this.splitContainerMonitoringMotionGraph.Size = new System.Drawing.Size(578, 405);
            this.splitContainerMonitoringMotionGraph.SplitterDistance = 316;
            this.splitContainerMonitoringMotionGraph.TabIndex = 0;

            chartArea1.Name = "ChartArea1";
            this.chartMonitoringMotion.ChartAreas.Add(chartArea1);
            this.chartMonitoringMotion.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chartMonitoringMotion.Legends.Add(legend1);
            this.chartMonitoringMotion.Location = new System.Drawing.Point(0, 0);
            this.chartMonitoringMotion.Name = "chartMonitoringMotion";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Command Value";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Actual Value";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.Name = "Error Value";
            this.chartMonitoringMotion.Series.Add(series1);
            this.chartMonitoringMotion.Series.Add(series2);
            this.chartMonitoringMotion.Series.Add(series3);
            this.chartMonitoringMotion.Size = new System.Drawing.Size(576, 314);
            this.chartMonitoringMotion.TabIndex = 0;
            this.chartMonitoringMotion.Text = "chart1";
            this.chartMonitoringMotion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartMonitoringMotion_MouseDown);

            this.pnMonitoringMotionButtons.ColumnCount = 4;
            this.pnMonitoringMotionButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.pnMonitoringMotionButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringMotionButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringMotionButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringMotionButtons.Controls.Add(this.bnStartMonitoringMotion, 1, 0);
            this.pnMonitoringMotionButtons.Controls.Add(this.bnStopMonitoringMotion, 2, 0);
            this.pnMonitoringMotionButtons.Controls.Add(this.pnMonitoringMotionSetting, 0, 0);
            this.pnMonitoringMotionButtons.Controls.Add(this.pnMonitoringMotionProgress, 3, 0);
            this.pnMonitoringMotionButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringMotionButtons.Location = new System.Drawing.Point(0, 0);
            this.pnMonitoringMotionButtons.Name = "pnMonitoringMotionButtons";
            this.pnMonitoringMotionButtons.RowCount = 1;
            this.pnMonitoringMotionButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMonitoringMotionButtons.Size = new System.Drawing.Size(576, 83);
            this.pnMonitoringMotionButtons.TabIndex = 0;

            this.bnStartMonitoringMotion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(186)))), ((int)(((byte)(141)))));
            this.bnStartMonitoringMotion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnStartMonitoringMotion.FlatAppearance.BorderSize = 0;
            this.bnStartMonitoringMotion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnStartMonitoringMotion.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnStartMonitoringMotion.ForeColor = System.Drawing.SystemColors.Control;
            this.bnStartMonitoringMotion.Location = new System.Drawing.Point(233, 3);
            this.bnStartMonitoringMotion.Name = "bnStartMonitoringMotion";
            this.bnStartMonitoringMotion.Size = new System.Drawing.Size(109, 77);
            this.bnStartMonitoringMotion.TabIndex = 9;
            this.bnStartMonitoringMotion.Text = "Start";
            this.bnStartMonitoringMotion.UseVisualStyleBackColor = false;
            this.bnStartMonitoringMotion.Click += new System.EventHandler(this.bnStartMonitoringMotion_Click);

            this.bnStopMonitoringMotion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(186)))), ((int)(((byte)(141)))));
            this.bnStopMonitoringMotion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnStopMonitoringMotion.Enabled = false;
            this.bnStopMonitoringMotion.FlatAppearance.BorderSize = 0;
            this.bnStopMonitoringMotion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnStopMonitoringMotion.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnStopMonitoringMotion.ForeColor = System.Drawing.SystemColors.Control;
            this.bnStopMonitoringMotion.Location = new System.Drawing.Point(348, 3);
            this.bnStopMonitoringMotion.Name = "bnStopMonitoringMotion";
            this.bnStopMonitoringMotion.Size = new System.Drawing.Size(109, 77);
            this.bnStopMonitoringMotion.TabIndex = 10;
            this.bnStopMonitoringMotion.Text = "Stop";
            this.bnStopMonitoringMotion.UseVisualStyleBackColor = false;
            this.bnStopMonitoringMotion.Click += new System.EventHandler(this.bnStopMonitoringMotion_Click);

            this.pnMonitoringMotionSetting.ColumnCount = 2;
            this.pnMonitoringMotionSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringMotionSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringMotionSetting.Controls.Add(this.lbMonitoringMotionAxis, 0, 0);
            this.pnMonitoringMotionSetting.Controls.Add(this.lbMonitoringMotionInterval, 0, 1);
            this.pnMonitoringMotionSetting.Controls.Add(this.labelMonitoringMotionDataType, 0, 2);
            this.pnMonitoringMotionSetting.Controls.Add(this.cboBxMonitoringMotionAxis, 1, 0);
            this.pnMonitoringMotionSetting.Controls.Add(this.cboBxMonitoringMotionInterval, 1, 1);
            this.pnMonitoringMotionSetting.Controls.Add(this.comboBoxMonitoringMotionDataType, 1, 2);
            this.pnMonitoringMotionSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringMotionSetting.Location = new System.Drawing.Point(3, 3);
            this.pnMonitoringMotionSetting.Name = "pnMonitoringMotionSetting";
            this.pnMonitoringMotionSetting.RowCount = 3;
            this.pnMonitoringMotionSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnMonitoringMotionSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnMonitoringMotionSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnMonitoringMotionSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnMonitoringMotionSetting.Size = new System.Drawing.Size(224, 77);
            this.pnMonitoringMotionSetting.TabIndex = 11;

            this.lbMonitoringMotionAxis.AutoSize = true;
            this.lbMonitoringMotionAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringMotionAxis.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringMotionAxis.Location = new System.Drawing.Point(3, 0);
            this.lbMonitoringMotionAxis.Name = "lbMonitoringMotionAxis";
            this.lbMonitoringMotionAxis.Size = new System.Drawing.Size(106, 25);
            this.lbMonitoringMotionAxis.TabIndex = 0;
            this.lbMonitoringMotionAxis.Text = "Axis";
            this.lbMonitoringMotionAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lbMonitoringMotionInterval.AutoSize = true;
            this.lbMonitoringMotionInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringMotionInterval.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringMotionInterval.Location = new System.Drawing.Point(3, 25);
            this.lbMonitoringMotionInterval.Name = "lbMonitoringMotionInterval";
            this.lbMonitoringMotionInterval.Size = new System.Drawing.Size(106, 25);
            this.lbMonitoringMotionInterval.TabIndex = 1;
            this.lbMonitoringMotionInterval.Text = "Interval(msec)";
            this.lbMonitoringMotionInterval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.labelMonitoringMotionDataType.AutoSize = true;
            this.labelMonitoringMotionDataType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMonitoringMotionDataType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMonitoringMotionDataType.Location = new System.Drawing.Point(3, 50);
            this.labelMonitoringMotionDataType.Name = "labelMonitoringMotionDataType";
            this.labelMonitoringMotionDataType.Size = new System.Drawing.Size(106, 27);
            this.labelMonitoringMotionDataType.TabIndex = 4;
            this.labelMonitoringMotionDataType.Text = "Data Type";
            this.labelMonitoringMotionDataType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.cboBxMonitoringMotionAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBxMonitoringMotionAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBxMonitoringMotionAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboBxMonitoringMotionAxis.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBxMonitoringMotionAxis.FormattingEnabled = true;
            this.cboBxMonitoringMotionAxis.Items.AddRange(new object[] {
            "0",
            "1"});
            this.cboBxMonitoringMotionAxis.Location = new System.Drawing.Point(115, 3);
            this.cboBxMonitoringMotionAxis.Name = "cboBxMonitoringMotionAxis";
            this.cboBxMonitoringMotionAxis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboBxMonitoringMotionAxis.Size = new System.Drawing.Size(106, 24);
            this.cboBxMonitoringMotionAxis.TabIndex = 2;

            this.cboBxMonitoringMotionInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBxMonitoringMotionInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBxMonitoringMotionInterval.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboBxMonitoringMotionInterval.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBxMonitoringMotionInterval.FormattingEnabled = true;
            this.cboBxMonitoringMotionInterval.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "10"});
            this.cboBxMonitoringMotionInterval.Location = new System.Drawing.Point(115, 28);
            this.cboBxMonitoringMotionInterval.Name = "cboBxMonitoringMotionInterval";
            this.cboBxMonitoringMotionInterval.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboBxMonitoringMotionInterval.Size = new System.Drawing.Size(106, 24);
            this.cboBxMonitoringMotionInterval.TabIndex = 3;

            this.comboBoxMonitoringMotionDataType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxMonitoringMotionDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonitoringMotionDataType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxMonitoringMotionDataType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxMonitoringMotionDataType.FormattingEnabled = true;
            this.comboBoxMonitoringMotionDataType.Items.AddRange(new object[] {
            "Position",
            "Velocity",
            "Acceleration"});
            this.comboBoxMonitoringMotionDataType.Location = new System.Drawing.Point(115, 53);
            this.comboBoxMonitoringMotionDataType.Name = "comboBoxMonitoringMotionDataType";
            this.comboBoxMonitoringMotionDataType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBoxMonitoringMotionDataType.Size = new System.Drawing.Size(106, 24);
            this.comboBoxMonitoringMotionDataType.TabIndex = 5;

            this.pnMonitoringMotionProgress.ColumnCount = 1;
            this.pnMonitoringMotionProgress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMonitoringMotionProgress.Controls.Add(this.lbMonitoringMotionProgress, 0, 0);
            this.pnMonitoringMotionProgress.Controls.Add(this.progressBarMonitoringMotion, 0, 1);
            this.pnMonitoringMotionProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringMotionProgress.Location = new System.Drawing.Point(463, 3);
            this.pnMonitoringMotionProgress.Name = "pnMonitoringMotionProgress";
            this.pnMonitoringMotionProgress.RowCount = 2;
            this.pnMonitoringMotionProgress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.pnMonitoringMotionProgress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.pnMonitoringMotionProgress.Size = new System.Drawing.Size(110, 77);
            this.pnMonitoringMotionProgress.TabIndex = 12;

            this.lbMonitoringMotionProgress.AutoSize = true;
            this.lbMonitoringMotionProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringMotionProgress.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringMotionProgress.Location = new System.Drawing.Point(3, 0);
            this.lbMonitoringMotionProgress.Name = "lbMonitoringMotionProgress";
            this.lbMonitoringMotionProgress.Size = new System.Drawing.Size(104, 46);
            this.lbMonitoringMotionProgress.TabIndex = 0;
            this.lbMonitoringMotionProgress.Text = " ";
            this.lbMonitoringMotionProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.progressBarMonitoringMotion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarMonitoringMotion.Location = new System.Drawing.Point(3, 49);
            this.progressBarMonitoringMotion.MarqueeAnimationSpeed = 50;
            this.progressBarMonitoringMotion.Maximum = 1500;
            this.progressBarMonitoringMotion.Name = "progressBarMonitoringMotion";
            this.progressBarMonitoringMotion.Size = new System.Drawing.Size(104, 25);
            this.progressBarMonitoringMotion.Step = 1;
            this.progressBarMonitoringMotion.TabIndex = 1;

            this.pnMonitoringMotionStatus.ColumnCount = 1;
            this.pnMonitoringMotionStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMonitoringMotionStatus.Controls.Add(this.groupBoxMonitoringMotionFile, 0, 4);
            this.pnMonitoringMotionStatus.Controls.Add(this.groupBoxMonitoringMotionColor, 0, 3);
            this.pnMonitoringMotionStatus.Controls.Add(this.groupBoxMonitoringMotionCurrentPoint, 0, 0);
            this.pnMonitoringMotionStatus.Controls.Add(this.groupBoxMonitoringMotionSelectedPoint, 0, 1);
            this.pnMonitoringMotionStatus.Controls.Add(this.groupBoxMonitoringMotionDiffPoint, 0, 2);
            this.pnMonitoringMotionStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringMotionStatus.Location = new System.Drawing.Point(0, 0);
            this.pnMonitoringMotionStatus.Name = "pnMonitoringMotionStatus";
            this.pnMonitoringMotionStatus.RowCount = 5;
            this.pnMonitoringMotionStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringMotionStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringMotionStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringMotionStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringMotionStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.pnMonitoringMotionStatus.Size = new System.Drawing.Size(208, 403);
            this.pnMonitoringMotionStatus.TabIndex = 0;

            this.groupBoxMonitoringMotionFile.Controls.Add(this.panelMonitoringMotionFile);
            this.groupBoxMonitoringMotionFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxMonitoringMotionFile.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxMonitoringMotionFile.Location = new System.Drawing.Point(3, 323);
            this.groupBoxMonitoringMotionFile.Name = "groupBoxMonitoringMotionFile";
            this.groupBoxMonitoringMotionFile.Size = new System.Drawing.Size(202, 77);
            this.groupBoxMonitoringMotionFile.TabIndex = 4;
            this.groupBoxMonitoringMotionFile.TabStop = false;
            this.groupBoxMonitoringMotionFile.Text = "File";

            this.panelMonitoringMotionFile.ColumnCount = 2;
            this.panelMonitoringMotionFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelMonitoringMotionFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelMonitoringMotionFile.Controls.Add(this.buttonMonitoringMotionFileOpen, 0, 0);
            this.panelMonitoringMotionFile.Controls.Add(this.buttonMonitoringMotionFileSave, 1, 0);
            this.panelMonitoringMotionFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMonitoringMotionFile.Location = new System.Drawing.Point(3, 18);
            this.panelMonitoringMotionFile.Name = "panelMonitoringMotionFile";
            this.panelMonitoringMotionFile.RowCount = 1;
            this.panelMonitoringMotionFile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelMonitoringMotionFile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.panelMonitoringMotionFile.Size = new System.Drawing.Size(196, 56);
            this.panelMonitoringMotionFile.TabIndex = 0;

            this.buttonMonitoringMotionFileOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(186)))), ((int)(((byte)(141)))));
            this.buttonMonitoringMotionFileOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMonitoringMotionFileOpen.FlatAppearance.BorderSize = 0;
            this.buttonMonitoringMotionFileOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMonitoringMotionFileOpen.Font = new System.Drawing.Font("Arial Black", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMonitoringMotionFileOpen.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonMonitoringMotionFileOpen.Location = new System.Drawing.Point(3, 3);
            this.buttonMonitoringMotionFileOpen.Name = "buttonMonitoringMotionFileOpen";
            this.buttonMonitoringMotionFileOpen.Size = new System.Drawing.Size(92, 50);
            this.buttonMonitoringMotionFileOpen.TabIndex = 17;
            this.buttonMonitoringMotionFileOpen.Text = "Open";
            this.buttonMonitoringMotionFileOpen.UseVisualStyleBackColor = false;
            this.buttonMonitoringMotionFileOpen.Click += new System.EventHandler(this.buttonMonitoringMotionFileOpen_Click);

            this.buttonMonitoringMotionFileSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(186)))), ((int)(((byte)(141)))));
            this.buttonMonitoringMotionFileSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMonitoringMotionFileSave.FlatAppearance.BorderSize = 0;
            this.buttonMonitoringMotionFileSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMonitoringMotionFileSave.Font = new System.Drawing.Font("Arial Black", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMonitoringMotionFileSave.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonMonitoringMotionFileSave.Location = new System.Drawing.Point(101, 3);
            this.buttonMonitoringMotionFileSave.Name = "buttonMonitoringMotionFileSave";
            this.buttonMonitoringMotionFileSave.Size = new System.Drawing.Size(92, 50);
            this.buttonMonitoringMotionFileSave.TabIndex = 18;
            this.buttonMonitoringMotionFileSave.Text = "Save";
            this.buttonMonitoringMotionFileSave.UseVisualStyleBackColor = false;
            this.buttonMonitoringMotionFileSave.Click += new System.EventHandler(this.buttonMonitoringMotionFileSave_Click);

            this.groupBoxMonitoringMotionColor.Controls.Add(this.pnMonitoringMotionColor);
            this.groupBoxMonitoringMotionColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxMonitoringMotionColor.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxMonitoringMotionColor.Location = new System.Drawing.Point(3, 243);
            this.groupBoxMonitoringMotionColor.Name = "groupBoxMonitoringMotionColor";
            this.groupBoxMonitoringMotionColor.Size = new System.Drawing.Size(202, 74);
            this.groupBoxMonitoringMotionColor.TabIndex = 3;
            this.groupBoxMonitoringMotionColor.TabStop = false;
            this.groupBoxMonitoringMotionColor.Text = "Color";

            this.pnMonitoringMotionColor.ColumnCount = 3;
            this.pnMonitoringMotionColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnMonitoringMotionColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnMonitoringMotionColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnMonitoringMotionColor.Controls.Add(this.bnMonitoringMotionColorCommand, 0, 1);
            this.pnMonitoringMotionColor.Controls.Add(this.bnMonitoringMotionColorActual, 0, 1);
            this.pnMonitoringMotionColor.Controls.Add(this.bnMonitoringMotionColorDiff, 0, 1);
            this.pnMonitoringMotionColor.Controls.Add(this.lbMonitoringMotionColorCommand, 0, 0);
            this.pnMonitoringMotionColor.Controls.Add(this.lbMonitoringMotionColorActual, 1, 0);
            this.pnMonitoringMotionColor.Controls.Add(this.lbMonitoringMotionColorDiff, 2, 0);
            this.pnMonitoringMotionColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringMotionColor.Location = new System.Drawing.Point(3, 18);
            this.pnMonitoringMotionColor.Name = "pnMonitoringMotionColor";
            this.pnMonitoringMotionColor.RowCount = 2;
            this.pnMonitoringMotionColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringMotionColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringMotionColor.Size = new System.Drawing.Size(196, 53);
            this.pnMonitoringMotionColor.TabIndex = 0;

            this.bnMonitoringMotionColorCommand.BackColor = System.Drawing.Color.White;
            this.bnMonitoringMotionColorCommand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMonitoringMotionColorCommand.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringMotionColorCommand.Location = new System.Drawing.Point(3, 29);
            this.bnMonitoringMotionColorCommand.Name = "bnMonitoringMotionColorCommand";
            this.bnMonitoringMotionColorCommand.Size = new System.Drawing.Size(59, 21);
            this.bnMonitoringMotionColorCommand.TabIndex = 17;
            this.bnMonitoringMotionColorCommand.Text = "None";
            this.bnMonitoringMotionColorCommand.UseVisualStyleBackColor = false;
            this.bnMonitoringMotionColorCommand.Click += new System.EventHandler(this.bnMonitoringMotionColorCommand_Click);

            this.bnMonitoringMotionColorActual.BackColor = System.Drawing.Color.White;
            this.bnMonitoringMotionColorActual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMonitoringMotionColorActual.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringMotionColorActual.Location = new System.Drawing.Point(68, 29);
            this.bnMonitoringMotionColorActual.Name = "bnMonitoringMotionColorActual";
            this.bnMonitoringMotionColorActual.Size = new System.Drawing.Size(59, 21);
            this.bnMonitoringMotionColorActual.TabIndex = 16;
            this.bnMonitoringMotionColorActual.Text = "None";
            this.bnMonitoringMotionColorActual.UseVisualStyleBackColor = false;
            this.bnMonitoringMotionColorActual.Click += new System.EventHandler(this.bnMonitoringMotionColorActual_Click);

            this.bnMonitoringMotionColorDiff.BackColor = System.Drawing.Color.White;
            this.bnMonitoringMotionColorDiff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMonitoringMotionColorDiff.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringMotionColorDiff.Location = new System.Drawing.Point(133, 29);
            this.bnMonitoringMotionColorDiff.Name = "bnMonitoringMotionColorDiff";
            this.bnMonitoringMotionColorDiff.Size = new System.Drawing.Size(60, 21);
            this.bnMonitoringMotionColorDiff.TabIndex = 15;
            this.bnMonitoringMotionColorDiff.Text = "None";
            this.bnMonitoringMotionColorDiff.UseVisualStyleBackColor = false;
            this.bnMonitoringMotionColorDiff.Click += new System.EventHandler(this.bnMonitoringMotionColorDiff_Click);

            this.lbMonitoringMotionColorCommand.AutoSize = true;
            this.lbMonitoringMotionColorCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringMotionColorCommand.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringMotionColorCommand.Location = new System.Drawing.Point(3, 0);
            this.lbMonitoringMotionColorCommand.Name = "lbMonitoringMotionColorCommand";
            this.lbMonitoringMotionColorCommand.Size = new System.Drawing.Size(59, 26);
            this.lbMonitoringMotionColorCommand.TabIndex = 0;
            this.lbMonitoringMotionColorCommand.Text = "Command";
            this.lbMonitoringMotionColorCommand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lbMonitoringMotionColorActual.AutoSize = true;
            this.lbMonitoringMotionColorActual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringMotionColorActual.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringMotionColorActual.Location = new System.Drawing.Point(68, 0);
            this.lbMonitoringMotionColorActual.Name = "lbMonitoringMotionColorActual";
            this.lbMonitoringMotionColorActual.Size = new System.Drawing.Size(59, 26);
            this.lbMonitoringMotionColorActual.TabIndex = 1;
            this.lbMonitoringMotionColorActual.Text = "Actual";
            this.lbMonitoringMotionColorActual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lbMonitoringMotionColorDiff.AutoSize = true;
            this.lbMonitoringMotionColorDiff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringMotionColorDiff.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringMotionColorDiff.Location = new System.Drawing.Point(133, 0);
            this.lbMonitoringMotionColorDiff.Name = "lbMonitoringMotionColorDiff";
            this.lbMonitoringMotionColorDiff.Size = new System.Drawing.Size(60, 26);
            this.lbMonitoringMotionColorDiff.TabIndex = 2;
            this.lbMonitoringMotionColorDiff.Text = "Error";
            this.lbMonitoringMotionColorDiff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.groupBoxMonitoringMotionCurrentPoint.Controls.Add(this.pnMonitoringMotionCurrentPoint);
            this.groupBoxMonitoringMotionCurrentPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxMonitoringMotionCurrentPoint.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxMonitoringMotionCurrentPoint.Location = new System.Drawing.Point(3, 3);
            this.groupBoxMonitoringMotionCurrentPoint.Name = "groupBoxMonitoringMotionCurrentPoint";
            this.groupBoxMonitoringMotionCurrentPoint.Size = new System.Drawing.Size(202, 74);
            this.groupBoxMonitoringMotionCurrentPoint.TabIndex = 0;
            this.groupBoxMonitoringMotionCurrentPoint.TabStop = false;
            this.groupBoxMonitoringMotionCurrentPoint.Text = "Current point";

            this.pnMonitoringMotionCurrentPoint.ColumnCount = 1;
            this.pnMonitoringMotionCurrentPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMonitoringMotionCurrentPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnMonitoringMotionCurrentPoint.Controls.Add(this.lbMonitoringMotionCurrentVal, 0, 1);
            this.pnMonitoringMotionCurrentPoint.Controls.Add(this.lbMonitoringMotionCurrentTime, 0, 0);
            this.pnMonitoringMotionCurrentPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringMotionCurrentPoint.Location = new System.Drawing.Point(3, 18);
            this.pnMonitoringMotionCurrentPoint.Name = "pnMonitoringMotionCurrentPoint";
            this.pnMonitoringMotionCurrentPoint.RowCount = 2;
            this.pnMonitoringMotionCurrentPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringMotionCurrentPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringMotionCurrentPoint.Size = new System.Drawing.Size(196, 53);
            this.pnMonitoringMotionCurrentPoint.TabIndex = 0;

            this.lbMonitoringMotionCurrentVal.AutoSize = true;
            this.lbMonitoringMotionCurrentVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringMotionCurrentVal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringMotionCurrentVal.Location = new System.Drawing.Point(3, 26);
            this.lbMonitoringMotionCurrentVal.Name = "lbMonitoringMotionCurrentVal";
            this.lbMonitoringMotionCurrentVal.Size = new System.Drawing.Size(190, 27);
            this.lbMonitoringMotionCurrentVal.TabIndex = 1;
            this.lbMonitoringMotionCurrentVal.Text = "Value : ";
            this.lbMonitoringMotionCurrentVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lbMonitoringMotionCurrentTime.AutoSize = true;
            this.lbMonitoringMotionCurrentTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringMotionCurrentTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringMotionCurrentTime.Location = new System.Drawing.Point(3, 0);
            this.lbMonitoringMotionCurrentTime.Name = "lbMonitoringMotionCurrentTime";
            this.lbMonitoringMotionCurrentTime.Size = new System.Drawing.Size(190, 26);
            this.lbMonitoringMotionCurrentTime.TabIndex = 0;
            this.lbMonitoringMotionCurrentTime.Text = "Time : ";
            this.lbMonitoringMotionCurrentTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.groupBoxMonitoringMotionSelectedPoint.Controls.Add(this.pnMonitoringMotionSelectedPoint);
            this.groupBoxMonitoringMotionSelectedPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxMonitoringMotionSelectedPoint.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          
            this.groupBoxMonitoringMotionSelectedPoint.Location = new System.Drawing.Point(3, 83);
            this.groupBoxMonitoringMotionSelectedPoint.Name = "groupBoxMonitoringMotionSelectedPoint";
            this.groupBoxMonitoringMotionSelectedPoint.Size = new System.Drawing.Size(202, 74);
            this.groupBoxMonitoringMotionSelectedPoint.TabIndex = 1;
            this.groupBoxMonitoringMotionSelectedPoint.TabStop = false;
            this.groupBoxMonitoringMotionSelectedPoint.Text = "Selected point";

            this.pnMonitoringMotionSelectedPoint.ColumnCount = 1;
            this.pnMonitoringMotionSelectedPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMonitoringMotionSelectedPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnMonitoringMotionSelectedPoint.Controls.Add(this.lbMonitoringMotionSelectedVal, 0, 1);
            this.pnMonitoringMotionSelectedPoint.Controls.Add(this.lbMonitoringMotionSelectedTime, 0, 0);
            this.pnMonitoringMotionSelectedPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringMotionSelectedPoint.Location = new System.Drawing.Point(3, 18);
            this.pnMonitoringMotionSelectedPoint.Name = "pnMonitoringMotionSelectedPoint";
            this.pnMonitoringMotionSelectedPoint.RowCount = 2;
            this.pnMonitoringMotionSelectedPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringMotionSelectedPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringMotionSelectedPoint.Size = new System.Drawing.Size(196, 53);
            this.pnMonitoringMotionSelectedPoint.TabIndex = 0;

            this.lbMonitoringMotionSelectedVal.AutoSize = true;
            this.lbMonitoringMotionSelectedVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringMotionSelectedVal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringMotionSelectedVal.Location = new System.Drawing.Point(3, 26);
            this.lbMonitoringMotionSelectedVal.Name = "lbMonitoringMotionSelectedVal";
            this.lbMonitoringMotionSelectedVal.Size = new System.Drawing.Size(190, 27);
            this.lbMonitoringMotionSelectedVal.TabIndex = 1;
            this.lbMonitoringMotionSelectedVal.Text = "Value : ";
            this.lbMonitoringMotionSelectedVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lbMonitoringMotionSelectedTime.AutoSize = true;
            this.lbMonitoringMotionSelectedTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringMotionSelectedTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringMotionSelectedTime.Location = new System.Drawing.Point(3, 0);
            this.lbMonitoringMotionSelectedTime.Name = "lbMonitoringMotionSelectedTime";
            this.lbMonitoringMotionSelectedTime.Size = new System.Drawing.Size(190, 26);
            this.lbMonitoringMotionSelectedTime.TabIndex = 0;
            this.lbMonitoringMotionSelectedTime.Text = "Time : ";
            this.lbMonitoringMotionSelectedTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.groupBoxMonitoringMotionDiffPoint.Controls.Add(this.pnMonitoringMotionDiffPoint);
            this.groupBoxMonitoringMotionDiffPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxMonitoringMotionDiffPoint.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxMonitoringMotionDiffPoint.Location = new System.Drawing.Point(3, 163);
            this.groupBoxMonitoringMotionDiffPoint.Name = "groupBoxMonitoringMotionDiffPoint";
            this.groupBoxMonitoringMotionDiffPoint.Size = new System.Drawing.Size(202, 74);
            this.groupBoxMonitoringMotionDiffPoint.TabIndex = 2;
            this.groupBoxMonitoringMotionDiffPoint.TabStop = false;
            this.groupBoxMonitoringMotionDiffPoint.Text = "Delta selected points";

            this.pnMonitoringMotionDiffPoint.ColumnCount = 1;
            this.pnMonitoringMotionDiffPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnMonitoringMotionDiffPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnMonitoringMotionDiffPoint.Controls.Add(this.lbMonitoringMotionDiffVal, 0, 1);
            this.pnMonitoringMotionDiffPoint.Controls.Add(this.lbMonitoringMotionDiffTime, 0, 0);
            this.pnMonitoringMotionDiffPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringMotionDiffPoint.Location = new System.Drawing.Point(3, 18);
            this.pnMonitoringMotionDiffPoint.Name = "pnMonitoringMotionDiffPoint";
            this.pnMonitoringMotionDiffPoint.RowCount = 2;
            this.pnMonitoringMotionDiffPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringMotionDiffPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringMotionDiffPoint.Size = new System.Drawing.Size(196, 53);
            this.pnMonitoringMotionDiffPoint.TabIndex = 0;

            this.lbMonitoringMotionDiffVal.AutoSize = true;
            this.lbMonitoringMotionDiffVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringMotionDiffVal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringMotionDiffVal.Location = new System.Drawing.Point(3, 26);
            this.lbMonitoringMotionDiffVal.Name = "lbMonitoringMotionDiffVal";
            this.lbMonitoringMotionDiffVal.Size = new System.Drawing.Size(190, 27);
            this.lbMonitoringMotionDiffVal.TabIndex = 1;
            this.lbMonitoringMotionDiffVal.Text = "Delta Value : ";
            this.lbMonitoringMotionDiffVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lbMonitoringMotionDiffTime.AutoSize = true;
            this.lbMonitoringMotionDiffTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringMotionDiffTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringMotionDiffTime.Location = new System.Drawing.Point(3, 0);
            this.lbMonitoringMotionDiffTime.Name = "lbMonitoringMotionDiffTime";
            this.lbMonitoringMotionDiffTime.Size = new System.Drawing.Size(190, 26);
            this.lbMonitoringMotionDiffTime.TabIndex = 0;
            this.lbMonitoringMotionDiffTime.Text ="Delta Time : ";
            this.lbMonitoringMotionDiffTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.tabPageDrive.Controls.Add(this.splitContainerMonitoringDrive);
            this.tabPageDrive.Location = new System.Drawing.Point(4, 24);
            this.tabPageDrive.Name = "tabPageDrive";
            this.tabPageDrive.Size = new System.Drawing.Size(792, 405);
            this.tabPageDrive.TabIndex = 3;
            this.tabPageDrive.Text = "Drive";
            this.tabPageDrive.UseVisualStyleBackColor = true;

            this.splitContainerMonitoringDrive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerMonitoringDrive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMonitoringDrive.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMonitoringDrive.Name = "splitContainerMonitoringDrive";
            this.splitContainerMonitoringDrive.Panel1.Controls.Add(this.splitContainerMonitoringDriveGraph);
            this.splitContainerMonitoringDrive.Panel2.Controls.Add(this.panelMonitoringDriveStatus);
            this.splitContainerMonitoringDrive.Size = new System.Drawing.Size(792, 405);
            this.splitContainerMonitoringDrive.SplitterDistance = 640;
            this.splitContainerMonitoringDrive.TabIndex = 1;

            this.splitContainerMonitoringDriveGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerMonitoringDriveGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMonitoringDriveGraph.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMonitoringDriveGraph.Name = "splitContainerMonitoringDriveGraph";
            this.splitContainerMonitoringDriveGraph.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerMonitoringDriveGraph.Panel1.Controls.Add(this.chartMonitoringDrive);
            this.splitContainerMonitoringDriveGraph.Panel2.Controls.Add(this.panelMonitoringDriveButtons);
            this.splitContainerMonitoringDriveGraph.Size = new System.Drawing.Size(640, 405);
            this.splitContainerMonitoringDriveGraph.SplitterDistance = 315;
            this.splitContainerMonitoringDriveGraph.TabIndex = 0;

            chartArea2.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea2.AxisY2.LineColor = System.Drawing.Color.Transparent;
            chartArea2.AxisY2.MajorGrid.Enabled = false;
            chartArea2.Name = "ChartArea1";
            this.chartMonitoringDrive.ChartAreas.Add(chartArea2);
            this.chartMonitoringDrive.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Name = "Legend1";
            this.chartMonitoringDrive.Legends.Add(legend2);
            this.chartMonitoringDrive.Location = new System.Drawing.Point(0, 0);
            this.chartMonitoringDrive.Name = "chartMonitoringDrive";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Legend = "Legend1";
            series4.Name = "Data 0";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Legend = "Legend1";
            series5.Name = "Data 1";
            series5.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            this.chartMonitoringDrive.Series.Add(series4);
            this.chartMonitoringDrive.Series.Add(series5);
            this.chartMonitoringDrive.Size = new System.Drawing.Size(638, 313);
            this.chartMonitoringDrive.TabIndex = 0;
            this.chartMonitoringDrive.Text = "chart1";
            this.chartMonitoringDrive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartMonitoringDrive_MouseDown);

            this.panelMonitoringDriveButtons.ColumnCount = 4;
            this.panelMonitoringDriveButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.panelMonitoringDriveButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.panelMonitoringDriveButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.panelMonitoringDriveButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.panelMonitoringDriveButtons.Controls.Add(this.panelMonitoringDriveTrigger, 1, 0);
            this.panelMonitoringDriveButtons.Controls.Add(this.panelMonitoringDriveSetting, 0, 0);
            this.panelMonitoringDriveButtons.Controls.Add(this.panelMonitoringDriveProgress, 3, 0);
            this.panelMonitoringDriveButtons.Controls.Add(this.panelMonitoringDriveStart, 2, 0);
            this.panelMonitoringDriveButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMonitoringDriveButtons.Location = new System.Drawing.Point(0, 0);
            this.panelMonitoringDriveButtons.Name = "panelMonitoringDriveButtons";
            this.panelMonitoringDriveButtons.RowCount = 1;
            this.panelMonitoringDriveButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelMonitoringDriveButtons.Size = new System.Drawing.Size(638, 84);
            this.panelMonitoringDriveButtons.TabIndex = 0;

            this.panelMonitoringDriveTrigger.ColumnCount = 2;
            this.panelMonitoringDriveTrigger.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelMonitoringDriveTrigger.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelMonitoringDriveTrigger.Controls.Add(this.comboBoxMonitoringDriveTimeUnit, 1, 2);
            this.panelMonitoringDriveTrigger.Controls.Add(this.labelMonitoringDriveTimeUnit, 0, 2);
            this.panelMonitoringDriveTrigger.Controls.Add(this.labelMonitoringDriveTriggerDirection, 0, 1);
            this.panelMonitoringDriveTrigger.Controls.Add(this.comboBoxMonitoringDriveTriggerDirection, 1, 1);
            this.panelMonitoringDriveTrigger.Controls.Add(this.numericUpDownMonitoringDriveTriggerPosition, 1, 0);
            this.panelMonitoringDriveTrigger.Controls.Add(this.labelMonitoringDriveTriggerPosition, 0, 0);
            this.panelMonitoringDriveTrigger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMonitoringDriveTrigger.Location = new System.Drawing.Point(258, 3);
            this.panelMonitoringDriveTrigger.Name = "panelMonitoringDriveTrigger";
            this.panelMonitoringDriveTrigger.RowCount = 3;
            this.panelMonitoringDriveTrigger.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.panelMonitoringDriveTrigger.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.panelMonitoringDriveTrigger.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.panelMonitoringDriveTrigger.Size = new System.Drawing.Size(223, 78);
            this.panelMonitoringDriveTrigger.TabIndex = 0;

            this.comboBoxMonitoringDriveTimeUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxMonitoringDriveTimeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonitoringDriveTimeUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxMonitoringDriveTimeUnit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxMonitoringDriveTimeUnit.FormattingEnabled = true;
            this.comboBoxMonitoringDriveTimeUnit.Items.AddRange(new object[] {
            "25usec",
            "50usec",
            "100usec",
            "250usec",
            "500usec",
            "1000usec"});
            this.comboBoxMonitoringDriveTimeUnit.Location = new System.Drawing.Point(114, 55);
            this.comboBoxMonitoringDriveTimeUnit.Name = "comboBoxMonitoringDriveTimeUnit";
            this.comboBoxMonitoringDriveTimeUnit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxMonitoringDriveTimeUnit.Size = new System.Drawing.Size(106, 24);
            this.comboBoxMonitoringDriveTimeUnit.TabIndex = 8;

            this.labelMonitoringDriveTimeUnit.AutoSize = true;
            this.labelMonitoringDriveTimeUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMonitoringDriveTimeUnit.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMonitoringDriveTimeUnit.Location = new System.Drawing.Point(3, 52);
            this.labelMonitoringDriveTimeUnit.Name = "labelMonitoringDriveTimeUnit";
            this.labelMonitoringDriveTimeUnit.Size = new System.Drawing.Size(105, 26);
            this.labelMonitoringDriveTimeUnit.TabIndex = 7;
            this.labelMonitoringDriveTimeUnit.Text = "Monitoring Time";
            this.labelMonitoringDriveTimeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.labelMonitoringDriveTriggerDirection.AutoSize = true;
            this.labelMonitoringDriveTriggerDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMonitoringDriveTriggerDirection.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMonitoringDriveTriggerDirection.Location = new System.Drawing.Point(3, 26);
            this.labelMonitoringDriveTriggerDirection.Name = "labelMonitoringDriveTriggerDirection";
            this.labelMonitoringDriveTriggerDirection.Size = new System.Drawing.Size(105, 26);
            this.labelMonitoringDriveTriggerDirection.TabIndex = 6;
            this.labelMonitoringDriveTriggerDirection.Text = "Trigger Direction";
            this.labelMonitoringDriveTriggerDirection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.comboBoxMonitoringDriveTriggerDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxMonitoringDriveTriggerDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonitoringDriveTriggerDirection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxMonitoringDriveTriggerDirection.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxMonitoringDriveTriggerDirection.FormattingEnabled = true;
            this.comboBoxMonitoringDriveTriggerDirection.Items.AddRange(new object[] {
            "Positive",
            "Negative"});
            this.comboBoxMonitoringDriveTriggerDirection.Location = new System.Drawing.Point(114, 29);
            this.comboBoxMonitoringDriveTriggerDirection.Name = "comboBoxMonitoringDriveTriggerDirection";
            this.comboBoxMonitoringDriveTriggerDirection.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxMonitoringDriveTriggerDirection.Size = new System.Drawing.Size(106, 24);
            this.comboBoxMonitoringDriveTriggerDirection.TabIndex = 4;

            this.numericUpDownMonitoringDriveTriggerPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownMonitoringDriveTriggerPosition.Location = new System.Drawing.Point(114, 3);
            this.numericUpDownMonitoringDriveTriggerPosition.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownMonitoringDriveTriggerPosition.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numericUpDownMonitoringDriveTriggerPosition.Name = "numericUpDownMonitoringDriveTriggerPosition";
            this.numericUpDownMonitoringDriveTriggerPosition.Size = new System.Drawing.Size(106, 21);
            this.numericUpDownMonitoringDriveTriggerPosition.TabIndex = 0;

            this.labelMonitoringDriveTriggerPosition.AutoSize = true;
            this.labelMonitoringDriveTriggerPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMonitoringDriveTriggerPosition.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMonitoringDriveTriggerPosition.Location = new System.Drawing.Point(3, 0);
            this.labelMonitoringDriveTriggerPosition.Name = "labelMonitoringDriveTriggerPosition";
            this.labelMonitoringDriveTriggerPosition.Size = new System.Drawing.Size(105, 26);
            this.labelMonitoringDriveTriggerPosition.TabIndex = 5;
            this.labelMonitoringDriveTriggerPosition.Text = "Trigger Position";
            this.labelMonitoringDriveTriggerPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.panelMonitoringDriveSetting.ColumnCount = 2;
            this.panelMonitoringDriveSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelMonitoringDriveSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelMonitoringDriveSetting.Controls.Add(this.numericUpDownMonitoringDriveTrackingAddress1, 1, 4);
            this.panelMonitoringDriveSetting.Controls.Add(this.labelMonitoringDriveTrackingAddress1, 0, 4);
            this.panelMonitoringDriveSetting.Controls.Add(this.labelMonitoringDriveAxis, 0, 0);
            this.panelMonitoringDriveSetting.Controls.Add(this.comboBoxMonitoringDriveAxis, 1, 0);
        }
        #endregion
    }
}

/*
 * Builds the monitoring window: four tabs of per-axis graphs, tracking and chart pages, settings
 * panels and update timers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EMotionControlCS;
using System.Windows.Forms.DataVisualization.Charting;
using Task = System.Threading.Tasks.Task;

namespace TelroLor
{
    public partial class FormMonitoring : Form
    {
        /// <summary>
        /// Layout is suspended on the containers while properties are set, so they are not relaid
        /// out after each change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlMonitoring = new System.Windows.Forms.TabControl();
            this.tabPageRealtime = new System.Windows.Forms.TabPage();
            this.splitContainerMonitoringRealtime = new System.Windows.Forms.SplitContainer();
            this.pnMonitoringRealtimeAxis0 = new System.Windows.Forms.TableLayoutPanel();
            this.pnMonitoringRealtimeAxis0Current = new System.Windows.Forms.TableLayoutPanel();
            this.bnMonitoringRealtimeAxis0Current = new System.Windows.Forms.Button();
            this.lbMonitoringRealtimeValAxis0Current = new System.Windows.Forms.Label();
            this.lbMonitoringRealtimeAxis0Current = new System.Windows.Forms.Label();
            this.pnMonitoringRealtimeAxis0Rpm = new System.Windows.Forms.TableLayoutPanel();
            this.bnMonitoringRealtimeAxis0Rpm = new System.Windows.Forms.Button();
            this.lbMonitoringRealtimeValAxis0CmdRpm = new System.Windows.Forms.Label();
            this.chkMonitoringRealtimeAxis0ActRpm = new System.Windows.Forms.CheckBox();
            this.chkMonitoringRealtimeAxis0CmdRpm = new System.Windows.Forms.CheckBox();
            this.lbMonitoringRealtimeAxis0Rpm = new System.Windows.Forms.Label();
            this.lbMonitoringRealtimeValAxis0ActRpm = new System.Windows.Forms.Label();
            this.pnMonitoringRealtimeAxis0Pos = new System.Windows.Forms.TableLayoutPanel();
            this.lbMonitoringRealtimeValAxis0DiffPos = new System.Windows.Forms.Label();
            this.lbMonitoringRealtimeAxis0Pos = new System.Windows.Forms.Label();
            this.chkMonitoringRealtimeAxis0CmdPos = new System.Windows.Forms.CheckBox();
            this.chkMonitoringRealtimeAxis0ActPos = new System.Windows.Forms.CheckBox();
            this.lbMonitoringRealtimeValAxis0CmdPos = new System.Windows.Forms.Label();
            this.lbMonitoringRealtimeValAxis0ActPos = new System.Windows.Forms.Label();
            this.bnMonitoringRealtimeAxis0Pos = new System.Windows.Forms.Button();
            this.chkMonitoringRealtimeAxis0DiffPos = new System.Windows.Forms.CheckBox();
            this.lbMonitoringRealtimeAxis0Title = new System.Windows.Forms.Label();
            this.graphMonitoringRealtimeAxis0Pos = new EMotionGraph();
            this.graphMonitoringRealtimeAxis0Rpm = new EMotionGraph();
            this.graphMonitoringRealtimeAxis0Current = new EMotionGraph();
            this.pnMonitoringRealtimeAxis1 = new System.Windows.Forms.TableLayoutPanel();
            this.graphMonitoringRealtimeAxis1Pos = new EMotionGraph();
            this.lbMonitoringRealtimeAxis1Title = new System.Windows.Forms.Label();
            this.pnMonitoringRealtimeAxis1Current = new System.Windows.Forms.TableLayoutPanel();
            this.bnMonitoringRealtimeAxis1Current = new System.Windows.Forms.Button();
            this.lbMonitoringRealtimeValAxis1Current = new System.Windows.Forms.Label();
            this.lbMonitoringRealtimeAxis1Current = new System.Windows.Forms.Label();
            this.pnMonitoringRealtimeAxis1Pos = new System.Windows.Forms.TableLayoutPanel();
            this.lbMonitoringRealtimeValAxis1DiffPos = new System.Windows.Forms.Label();
            this.chkMonitoringRealtimeAxis1DiffPos = new System.Windows.Forms.CheckBox();
            this.bnMonitoringRealtimeAxis1Pos = new System.Windows.Forms.Button();
            this.chkMonitoringRealtimeAxis1ActPos = new System.Windows.Forms.CheckBox();
            this.chkMonitoringRealtimeAxis1CmdPos = new System.Windows.Forms.CheckBox();
            this.lbMonitoringRealtimeAxis1Pos = new System.Windows.Forms.Label();
            this.lbMonitoringRealtimeValAxis1CmdPos = new System.Windows.Forms.Label();
            this.lbMonitoringRealtimeValAxis1ActPos = new System.Windows.Forms.Label();
            this.pnMonitoringRealtimeAxis1Rpm = new System.Windows.Forms.TableLayoutPanel();
            this.bnMonitoringRealtimeAxis1Rpm = new System.Windows.Forms.Button();
            this.lbMonitoringRealtimeValAxis1CmdRpm = new System.Windows.Forms.Label();
            this.chkMonitoringRealtimeAxis1ActRpm = new System.Windows.Forms.CheckBox();
            this.lbMonitoringRealtimeAxis1Rpm = new System.Windows.Forms.Label();
            this.chkMonitoringRealtimeAxis1CmdRpm = new System.Windows.Forms.CheckBox();
            this.lbMonitoringRealtimeValAxis1ActRpm = new System.Windows.Forms.Label();
            this.graphMonitoringRealtimeAxis1Rpm = new EMotionGraph();
            this.graphMonitoringRealtimeAxis1Current = new EMotionGraph();
            this.tabPageTrack = new System.Windows.Forms.TabPage();
            this.splitContainerMonitoringTracking = new System.Windows.Forms.SplitContainer();
            this.splitContainerMonitoringTrackingGraph = new System.Windows.Forms.SplitContainer();
            this.graphMonitoringTracking = new EMotionGraphEx();
            this.pnMonitoringTrackingButtons = new System.Windows.Forms.TableLayoutPanel();
            this.bnClearTrackingGraph = new System.Windows.Forms.Button();
            this.bnStopTrackingGraph = new System.Windows.Forms.Button();
            this.bnStartTrackingGraph = new System.Windows.Forms.Button();
            this.pnMonitoringTrackingSetting = new System.Windows.Forms.TableLayoutPanel();
            this.pnMonitoringTrackingSettingCoordinate = new System.Windows.Forms.TableLayoutPanel();
            this.lbMonitoringTrackingY = new System.Windows.Forms.Label();
            this.lbMonitoringTrackingX = new System.Windows.Forms.Label();
            this.lbMonitoringTrackingAxisNo = new System.Windows.Forms.Label();
            this.lbMonitoringTrackingMax = new System.Windows.Forms.Label();
            this.lbMonitoringTrackingMin = new System.Windows.Forms.Label();
            this.cboBxMonitoringTrackingXAxisNo = new System.Windows.Forms.ComboBox();
            this.cboBxMonitoringTrackingYAxisNo = new System.Windows.Forms.ComboBox();
            this.txtBxMonitoringTrackingXMax = new System.Windows.Forms.TextBox();
            this.txtBxMonitoringTrackingYMax = new System.Windows.Forms.TextBox();
            this.txtBxMonitoringTrackingXMin = new System.Windows.Forms.TextBox();
            this.txtBxMonitoringTrackingYMin = new System.Windows.Forms.TextBox();
            this.pnMonitoringTrackingSettingType = new System.Windows.Forms.TableLayoutPanel();
            this.lbMonitoringTrackingActValueY = new System.Windows.Forms.Label();
            this.lbMonitoringTrackingCmdValueY = new System.Windows.Forms.Label();
            this.lbMonitoringTrackingCommand = new System.Windows.Forms.Label();
            this.lbMonitoringTrackingActual = new System.Windows.Forms.Label();
            this.lbMonitoringTrackingUse = new System.Windows.Forms.Label();
            this.lbMonitoringTrackingColor = new System.Windows.Forms.Label();
            this.chkBxMonitoringTrackingCmdUse = new System.Windows.Forms.CheckBox();
            this.chkBxMonitoringTrackingActUse = new System.Windows.Forms.CheckBox();
            this.bnMonitoringTrackingCmdColor = new System.Windows.Forms.Button();
            this.bnMonitoringTrackingActColor = new System.Windows.Forms.Button();
            this.lbMonitoringTrackingValueX = new System.Windows.Forms.Label();
            this.lbMonitoringTrackingCmdValueX = new System.Windows.Forms.Label();
            this.lbMonitoringTrackingActValueX = new System.Windows.Forms.Label();
            this.lbMonitoringTrackingValueY = new System.Windows.Forms.Label();
            this.tabPageMotion = new System.Windows.Forms.TabPage();
            this.splitContainerMonitoringMotion = new System.Windows.Forms.SplitContainer();
            this.splitContainerMonitoringMotionGraph = new System.Windows.Forms.SplitContainer();
            this.chartMonitoringMotion = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnMonitoringMotionButtons = new System.Windows.Forms.TableLayoutPanel();
            this.bnStartMonitoringMotion = new System.Windows.Forms.Button();
            this.bnStopMonitoringMotion = new System.Windows.Forms.Button();
            this.pnMonitoringMotionSetting = new System.Windows.Forms.TableLayoutPanel();
            this.lbMonitoringMotionAxis = new System.Windows.Forms.Label();
            this.lbMonitoringMotionInterval = new System.Windows.Forms.Label();
            this.labelMonitoringMotionDataType = new System.Windows.Forms.Label();
            this.cboBxMonitoringMotionAxis = new System.Windows.Forms.ComboBox();
            this.cboBxMonitoringMotionInterval = new System.Windows.Forms.ComboBox();
            this.comboBoxMonitoringMotionDataType = new System.Windows.Forms.ComboBox();
            this.pnMonitoringMotionProgress = new System.Windows.Forms.TableLayoutPanel();
            this.lbMonitoringMotionProgress = new System.Windows.Forms.Label();
            this.progressBarMonitoringMotion = new System.Windows.Forms.ProgressBar();
            this.pnMonitoringMotionStatus = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxMonitoringMotionFile = new System.Windows.Forms.GroupBox();
            this.panelMonitoringMotionFile = new System.Windows.Forms.TableLayoutPanel();
            this.buttonMonitoringMotionFileOpen = new System.Windows.Forms.Button();
            this.buttonMonitoringMotionFileSave = new System.Windows.Forms.Button();
            this.groupBoxMonitoringMotionColor = new System.Windows.Forms.GroupBox();
            this.pnMonitoringMotionColor = new System.Windows.Forms.TableLayoutPanel();
            this.bnMonitoringMotionColorCommand = new System.Windows.Forms.Button();
            this.bnMonitoringMotionColorActual = new System.Windows.Forms.Button();
            this.bnMonitoringMotionColorDiff = new System.Windows.Forms.Button();
            this.lbMonitoringMotionColorCommand = new System.Windows.Forms.Label();
            this.lbMonitoringMotionColorActual = new System.Windows.Forms.Label();
            this.lbMonitoringMotionColorDiff = new System.Windows.Forms.Label();
            this.groupBoxMonitoringMotionCurrentPoint = new System.Windows.Forms.GroupBox();
            this.pnMonitoringMotionCurrentPoint = new System.Windows.Forms.TableLayoutPanel();
            this.lbMonitoringMotionCurrentVal = new System.Windows.Forms.Label();
            this.lbMonitoringMotionCurrentTime = new System.Windows.Forms.Label();
            this.groupBoxMonitoringMotionSelectedPoint = new System.Windows.Forms.GroupBox();
            this.pnMonitoringMotionSelectedPoint = new System.Windows.Forms.TableLayoutPanel();
            this.lbMonitoringMotionSelectedVal = new System.Windows.Forms.Label();
            this.lbMonitoringMotionSelectedTime = new System.Windows.Forms.Label();
            this.groupBoxMonitoringMotionDiffPoint = new System.Windows.Forms.GroupBox();
            this.pnMonitoringMotionDiffPoint = new System.Windows.Forms.TableLayoutPanel();
            this.lbMonitoringMotionDiffVal = new System.Windows.Forms.Label();
            this.lbMonitoringMotionDiffTime = new System.Windows.Forms.Label();
            this.tabPageDrive = new System.Windows.Forms.TabPage();
            this.splitContainerMonitoringDrive = new System.Windows.Forms.SplitContainer();
            this.splitContainerMonitoringDriveGraph = new System.Windows.Forms.SplitContainer();
            this.chartMonitoringDrive = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panelMonitoringDriveButtons = new System.Windows.Forms.TableLayoutPanel();
            this.panelMonitoringDriveTrigger = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxMonitoringDriveTimeUnit = new System.Windows.Forms.ComboBox();
            this.labelMonitoringDriveTimeUnit = new System.Windows.Forms.Label();
            this.labelMonitoringDriveTriggerDirection = new System.Windows.Forms.Label();
            this.comboBoxMonitoringDriveTriggerDirection = new System.Windows.Forms.ComboBox();
            this.numericUpDownMonitoringDriveTriggerPosition = new System.Windows.Forms.NumericUpDown();
            this.labelMonitoringDriveTriggerPosition = new System.Windows.Forms.Label();
            this.panelMonitoringDriveSetting = new System.Windows.Forms.TableLayoutPanel();
            this.numericUpDownMonitoringDriveTrackingAddress1 = new System.Windows.Forms.NumericUpDown();
            this.labelMonitoringDriveTrackingAddress1 = new System.Windows.Forms.Label();
            this.labelMonitoringDriveAxis = new System.Windows.Forms.Label();
            this.comboBoxMonitoringDriveAxis = new System.Windows.Forms.ComboBox();
            this.labelMonitoringDriveDataType0 = new System.Windows.Forms.Label();
            this.labelMonitoringDriveDataType1 = new System.Windows.Forms.Label();
            this.comboBoxMonitoringDriveDataType0 = new System.Windows.Forms.ComboBox();
            this.comboBoxMonitoringDriveDataType1 = new System.Windows.Forms.ComboBox();
            this.labelMonitoringDriveTrackingAddress0 = new System.Windows.Forms.Label();
            this.numericUpDownMonitoringDriveTrackingAddress0 = new System.Windows.Forms.NumericUpDown();
            this.panelMonitoringDriveProgress = new System.Windows.Forms.TableLayoutPanel();
            this.labelMonitoringDriveProgress = new System.Windows.Forms.Label();
            this.progressBarMonitoringDrive = new System.Windows.Forms.ProgressBar();
            this.panelMonitoringDriveStart = new System.Windows.Forms.TableLayoutPanel();
            this.buttonMonitoringDriveStart = new System.Windows.Forms.Button();
            this.buttonMonitoringDriveStop = new System.Windows.Forms.Button();
            this.panelMonitoringDriveStatus = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxMonitoringDriveFile = new System.Windows.Forms.GroupBox();
            this.panelMonitoringDriveFile = new System.Windows.Forms.TableLayoutPanel();
            this.buttonMonitoringDriveFileOpen = new System.Windows.Forms.Button();
            this.buttonMonitoringDriveFileSave = new System.Windows.Forms.Button();
            this.groupBoxMonitoringDriveColor = new System.Windows.Forms.GroupBox();
            this.panelMonitoringDriveColor = new System.Windows.Forms.TableLayoutPanel();
            this.buttonMonitoringDriveColorData0 = new System.Windows.Forms.Button();
            this.buttonMonitoringDriveColorData1 = new System.Windows.Forms.Button();
            this.labelMonitoringDriveColorData0 = new System.Windows.Forms.Label();
            this.labelMonitoringDriveColorData1 = new System.Windows.Forms.Label();
            this.groupBoxMonitoringDriveCurrentPoint = new System.Windows.Forms.GroupBox();
            this.panelMonitoringDriveCurrentPoint = new System.Windows.Forms.TableLayoutPanel();
            this.labelMonitoringDriveCurrentPointY = new System.Windows.Forms.Label();
            this.labelMonitoringDriveCurrentPointX = new System.Windows.Forms.Label();
            this.groupBoxMonitoringDriveSelectedPoint = new System.Windows.Forms.GroupBox();
            this.panelMonitoringDriveSelectedPoint = new System.Windows.Forms.TableLayoutPanel();
            this.labelMonitoringDriveSelectedPointY = new System.Windows.Forms.Label();
            this.labelMonitoringDriveSelectedPointX = new System.Windows.Forms.Label();
            this.groupBoxMonitoringDriveDiffPoint = new System.Windows.Forms.GroupBox();
            this.panelMonitoringDriveDiffPoint = new System.Windows.Forms.TableLayoutPanel();
            this.labelMonitoringDriveDiffPointY = new System.Windows.Forms.Label();
            this.labelMonitoringDriveDiffPointX = new System.Windows.Forms.Label();
            this.timerUpdateRealtime = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateGraphAxis0CmdPos = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateGraphAxis0CmdRpm = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateGraphAxis0Current = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateGraphAxis1CmdPos = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateGraphAxis1CmdRpm = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateGraphAxis1Current = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateGraphAxis0ActPos = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateGraphAxis0ActRpm = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateGraphAxis1ActPos = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateGraphAxis1ActRpm = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateGraphAxis0DiffPos = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateGraphAxis1DiffPos = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateTrackingGraph = new System.Windows.Forms.Timer(this.components);
            this.timerDrawMotionChart = new System.Windows.Forms.Timer(this.components);
            this.timerDrawDriveChart = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bnTabDrive = new System.Windows.Forms.Button();
            this.bnTabMotion = new System.Windows.Forms.Button();
            this.bnTabTrack = new System.Windows.Forms.Button();
            this.bnTabRealtime = new System.Windows.Forms.Button();
            this.tabControlMonitoring.SuspendLayout();
            this.tabPageRealtime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMonitoringRealtime)).BeginInit();
            this.splitContainerMonitoringRealtime.Panel1.SuspendLayout();
            this.splitContainerMonitoringRealtime.Panel2.SuspendLayout();
            this.splitContainerMonitoringRealtime.SuspendLayout();
            this.pnMonitoringRealtimeAxis0.SuspendLayout();
            this.pnMonitoringRealtimeAxis0Current.SuspendLayout();
            this.pnMonitoringRealtimeAxis0Rpm.SuspendLayout();
            this.pnMonitoringRealtimeAxis0Pos.SuspendLayout();
            this.pnMonitoringRealtimeAxis1.SuspendLayout();
            this.pnMonitoringRealtimeAxis1Current.SuspendLayout();
            this.pnMonitoringRealtimeAxis1Pos.SuspendLayout();
            this.pnMonitoringRealtimeAxis1Rpm.SuspendLayout();
            this.tabPageTrack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMonitoringTracking)).BeginInit();
            this.splitContainerMonitoringTracking.Panel1.SuspendLayout();
            this.splitContainerMonitoringTracking.Panel2.SuspendLayout();
            this.splitContainerMonitoringTracking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMonitoringTrackingGraph)).BeginInit();
            this.splitContainerMonitoringTrackingGraph.Panel1.SuspendLayout();
            this.splitContainerMonitoringTrackingGraph.Panel2.SuspendLayout();
            this.splitContainerMonitoringTrackingGraph.SuspendLayout();
            this.pnMonitoringTrackingButtons.SuspendLayout();
            this.pnMonitoringTrackingSetting.SuspendLayout();
            this.pnMonitoringTrackingSettingCoordinate.SuspendLayout();
            this.pnMonitoringTrackingSettingType.SuspendLayout();
            this.tabPageMotion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMonitoringMotion)).BeginInit();
            this.splitContainerMonitoringMotion.Panel1.SuspendLayout();
            this.splitContainerMonitoringMotion.Panel2.SuspendLayout();
            this.splitContainerMonitoringMotion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMonitoringMotionGraph)).BeginInit();
            this.splitContainerMonitoringMotionGraph.Panel1.SuspendLayout();
            this.splitContainerMonitoringMotionGraph.Panel2.SuspendLayout();
            this.splitContainerMonitoringMotionGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartMonitoringMotion)).BeginInit();
            this.pnMonitoringMotionButtons.SuspendLayout();
            this.pnMonitoringMotionSetting.SuspendLayout();
            this.pnMonitoringMotionProgress.SuspendLayout();
            this.pnMonitoringMotionStatus.SuspendLayout();
            this.groupBoxMonitoringMotionFile.SuspendLayout();
            this.panelMonitoringMotionFile.SuspendLayout();
            this.groupBoxMonitoringMotionColor.SuspendLayout();
            this.pnMonitoringMotionColor.SuspendLayout();
            this.groupBoxMonitoringMotionCurrentPoint.SuspendLayout();
            this.pnMonitoringMotionCurrentPoint.SuspendLayout();
            this.groupBoxMonitoringMotionSelectedPoint.SuspendLayout();
            this.pnMonitoringMotionSelectedPoint.SuspendLayout();
            this.groupBoxMonitoringMotionDiffPoint.SuspendLayout();
            this.pnMonitoringMotionDiffPoint.SuspendLayout();
            this.tabPageDrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMonitoringDrive)).BeginInit();
            this.splitContainerMonitoringDrive.Panel1.SuspendLayout();
            this.splitContainerMonitoringDrive.Panel2.SuspendLayout();
            this.splitContainerMonitoringDrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMonitoringDriveGraph)).BeginInit();
            this.splitContainerMonitoringDriveGraph.Panel1.SuspendLayout();
            this.splitContainerMonitoringDriveGraph.Panel2.SuspendLayout();
            this.splitContainerMonitoringDriveGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartMonitoringDrive)).BeginInit();
            this.panelMonitoringDriveButtons.SuspendLayout();
            this.panelMonitoringDriveTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMonitoringDriveTriggerPosition)).BeginInit();
            this.panelMonitoringDriveSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMonitoringDriveTrackingAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMonitoringDriveTrackingAddress0)).BeginInit();
            this.panelMonitoringDriveProgress.SuspendLayout();
            this.panelMonitoringDriveStart.SuspendLayout();
            this.panelMonitoringDriveStatus.SuspendLayout();
            this.groupBoxMonitoringDriveFile.SuspendLayout();
            this.panelMonitoringDriveFile.SuspendLayout();
            this.groupBoxMonitoringDriveColor.SuspendLayout();
            this.panelMonitoringDriveColor.SuspendLayout();
            this.groupBoxMonitoringDriveCurrentPoint.SuspendLayout();
            this.panelMonitoringDriveCurrentPoint.SuspendLayout();
            this.groupBoxMonitoringDriveSelectedPoint.SuspendLayout();
            this.panelMonitoringDriveSelectedPoint.SuspendLayout();
            this.groupBoxMonitoringDriveDiffPoint.SuspendLayout();
            this.panelMonitoringDriveDiffPoint.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMonitoring
            // 
            this.tabControlMonitoring.Controls.Add(this.tabPageRealtime);
            this.tabControlMonitoring.Controls.Add(this.tabPageTrack);
            this.tabControlMonitoring.Controls.Add(this.tabPageMotion);
            this.tabControlMonitoring.Controls.Add(this.tabPageDrive);
            this.tabControlMonitoring.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMonitoring.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlMonitoring.Location = new System.Drawing.Point(0, 17);
            this.tabControlMonitoring.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlMonitoring.Name = "tabControlMonitoring";
            this.tabControlMonitoring.SelectedIndex = 0;
            this.tabControlMonitoring.Size = new System.Drawing.Size(800, 433);
            this.tabControlMonitoring.TabIndex = 0;
            this.tabControlMonitoring.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlMonitoring_Selected);
            // 
            // tabPageRealtime
            // 
            this.tabPageRealtime.Controls.Add(this.splitContainerMonitoringRealtime);
            this.tabPageRealtime.Location = new System.Drawing.Point(4, 24);
            this.tabPageRealtime.Name = "tabPageRealtime";
            this.tabPageRealtime.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRealtime.Size = new System.Drawing.Size(792, 405);
            this.tabPageRealtime.TabIndex = 0;
            this.tabPageRealtime.Text = "Realtime";
            this.tabPageRealtime.UseVisualStyleBackColor = true;
            // 
            // splitContainerMonitoringRealtime
            // 
            this.splitContainerMonitoringRealtime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerMonitoringRealtime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMonitoringRealtime.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainerMonitoringRealtime.Location = new System.Drawing.Point(3, 3);
            this.splitContainerMonitoringRealtime.Name = "splitContainerMonitoringRealtime";
            this.splitContainerMonitoringRealtime.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMonitoringRealtime.Panel1
            // 
            this.splitContainerMonitoringRealtime.Panel1.Controls.Add(this.pnMonitoringRealtimeAxis0);
            // 
            // splitContainerMonitoringRealtime.Panel2
            // 
            this.splitContainerMonitoringRealtime.Panel2.Controls.Add(this.pnMonitoringRealtimeAxis1);
            this.splitContainerMonitoringRealtime.Size = new System.Drawing.Size(786, 399);
            this.splitContainerMonitoringRealtime.SplitterDistance = 200;
            this.splitContainerMonitoringRealtime.TabIndex = 0;
            // 
            // pnMonitoringRealtimeAxis0
            // 
            this.pnMonitoringRealtimeAxis0.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.pnMonitoringRealtimeAxis0.ColumnCount = 4;
            this.pnMonitoringRealtimeAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.pnMonitoringRealtimeAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.pnMonitoringRealtimeAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.pnMonitoringRealtimeAxis0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.pnMonitoringRealtimeAxis0.Controls.Add(this.pnMonitoringRealtimeAxis0Current, 3, 0);
            this.pnMonitoringRealtimeAxis0.Controls.Add(this.pnMonitoringRealtimeAxis0Rpm, 2, 0);
            this.pnMonitoringRealtimeAxis0.Controls.Add(this.pnMonitoringRealtimeAxis0Pos, 1, 0);
            this.pnMonitoringRealtimeAxis0.Controls.Add(this.lbMonitoringRealtimeAxis0Title, 0, 1);
            this.pnMonitoringRealtimeAxis0.Controls.Add(this.graphMonitoringRealtimeAxis0Pos, 1, 1);
            this.pnMonitoringRealtimeAxis0.Controls.Add(this.graphMonitoringRealtimeAxis0Rpm, 2, 1);
            this.pnMonitoringRealtimeAxis0.Controls.Add(this.graphMonitoringRealtimeAxis0Current, 3, 1);
            this.pnMonitoringRealtimeAxis0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringRealtimeAxis0.Location = new System.Drawing.Point(0, 0);
            this.pnMonitoringRealtimeAxis0.Name = "pnMonitoringRealtimeAxis0";
            this.pnMonitoringRealtimeAxis0.RowCount = 2;
            this.pnMonitoringRealtimeAxis0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnMonitoringRealtimeAxis0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.pnMonitoringRealtimeAxis0.Size = new System.Drawing.Size(784, 198);
            this.pnMonitoringRealtimeAxis0.TabIndex = 0;
            // 
            // pnMonitoringRealtimeAxis0Current
            // 
            this.pnMonitoringRealtimeAxis0Current.ColumnCount = 3;
            this.pnMonitoringRealtimeAxis0Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnMonitoringRealtimeAxis0Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnMonitoringRealtimeAxis0Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.pnMonitoringRealtimeAxis0Current.Controls.Add(this.bnMonitoringRealtimeAxis0Current, 0, 1);
            this.pnMonitoringRealtimeAxis0Current.Controls.Add(this.lbMonitoringRealtimeValAxis0Current, 1, 0);
            this.pnMonitoringRealtimeAxis0Current.Controls.Add(this.lbMonitoringRealtimeAxis0Current, 0, 0);
            this.pnMonitoringRealtimeAxis0Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringRealtimeAxis0Current.Location = new System.Drawing.Point(543, 4);
            this.pnMonitoringRealtimeAxis0Current.Name = "pnMonitoringRealtimeAxis0Current";
            this.pnMonitoringRealtimeAxis0Current.RowCount = 2;
            this.pnMonitoringRealtimeAxis0Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringRealtimeAxis0Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringRealtimeAxis0Current.Size = new System.Drawing.Size(237, 42);
            this.pnMonitoringRealtimeAxis0Current.TabIndex = 2;
            // 
            // bnMonitoringRealtimeAxis0Current
            // 
            this.bnMonitoringRealtimeAxis0Current.BackColor = System.Drawing.Color.FromArgb(44, 186, 141);
            this.bnMonitoringRealtimeAxis0Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMonitoringRealtimeAxis0Current.FlatAppearance.BorderSize = 0;
            this.bnMonitoringRealtimeAxis0Current.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMonitoringRealtimeAxis0Current.Font = new System.Drawing.Font("Arial Black", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringRealtimeAxis0Current.ForeColor = System.Drawing.SystemColors.Control;
            this.bnMonitoringRealtimeAxis0Current.Location = new System.Drawing.Point(3, 24);
            this.bnMonitoringRealtimeAxis0Current.Name = "bnMonitoringRealtimeAxis0Current";
            this.bnMonitoringRealtimeAxis0Current.Size = new System.Drawing.Size(76, 15);
            this.bnMonitoringRealtimeAxis0Current.TabIndex = 8;
            this.bnMonitoringRealtimeAxis0Current.Text = "Setting";
            this.bnMonitoringRealtimeAxis0Current.UseVisualStyleBackColor = false;
            this.bnMonitoringRealtimeAxis0Current.Click += new System.EventHandler(this.bnMonitoringRealtimeAxis0Current_Click);
            // 
            // lbMonitoringRealtimeValAxis0Current
            // 
            this.lbMonitoringRealtimeValAxis0Current.AutoSize = true;
            this.lbMonitoringRealtimeValAxis0Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeValAxis0Current.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeValAxis0Current.Location = new System.Drawing.Point(85, 0);
            this.lbMonitoringRealtimeValAxis0Current.Name = "lbMonitoringRealtimeValAxis0Current";
            this.lbMonitoringRealtimeValAxis0Current.Size = new System.Drawing.Size(76, 21);
            this.lbMonitoringRealtimeValAxis0Current.TabIndex = 9;
            this.lbMonitoringRealtimeValAxis0Current.Text = "0";
            this.lbMonitoringRealtimeValAxis0Current.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbMonitoringRealtimeAxis0Current
            // 
            this.lbMonitoringRealtimeAxis0Current.AutoSize = true;
            this.lbMonitoringRealtimeAxis0Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeAxis0Current.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeAxis0Current.Location = new System.Drawing.Point(3, 0);
            this.lbMonitoringRealtimeAxis0Current.Name = "lbMonitoringRealtimeAxis0Current";
            this.lbMonitoringRealtimeAxis0Current.Size = new System.Drawing.Size(76, 21);
            this.lbMonitoringRealtimeAxis0Current.TabIndex = 6;
            this.lbMonitoringRealtimeAxis0Current.Text = "Current(A)";
            this.lbMonitoringRealtimeAxis0Current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnMonitoringRealtimeAxis0Rpm
            // 
            this.pnMonitoringRealtimeAxis0Rpm.ColumnCount = 3;
            this.pnMonitoringRealtimeAxis0Rpm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.pnMonitoringRealtimeAxis0Rpm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnMonitoringRealtimeAxis0Rpm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnMonitoringRealtimeAxis0Rpm.Controls.Add(this.bnMonitoringRealtimeAxis0Rpm, 0, 1);
            this.pnMonitoringRealtimeAxis0Rpm.Controls.Add(this.lbMonitoringRealtimeValAxis0CmdRpm, 1, 1);
            this.pnMonitoringRealtimeAxis0Rpm.Controls.Add(this.chkMonitoringRealtimeAxis0ActRpm, 2, 0);
            this.pnMonitoringRealtimeAxis0Rpm.Controls.Add(this.chkMonitoringRealtimeAxis0CmdRpm, 1, 0);
            this.pnMonitoringRealtimeAxis0Rpm.Controls.Add(this.lbMonitoringRealtimeAxis0Rpm, 0, 0);
            this.pnMonitoringRealtimeAxis0Rpm.Controls.Add(this.lbMonitoringRealtimeValAxis0ActRpm, 2, 1);
            this.pnMonitoringRealtimeAxis0Rpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringRealtimeAxis0Rpm.Location = new System.Drawing.Point(301, 4);
            this.pnMonitoringRealtimeAxis0Rpm.Name = "pnMonitoringRealtimeAxis0Rpm";
            this.pnMonitoringRealtimeAxis0Rpm.RowCount = 2;
            this.pnMonitoringRealtimeAxis0Rpm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringRealtimeAxis0Rpm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringRealtimeAxis0Rpm.Size = new System.Drawing.Size(235, 42);
            this.pnMonitoringRealtimeAxis0Rpm.TabIndex = 1;
            // 
            // bnMonitoringRealtimeAxis0Rpm
            // 
            this.bnMonitoringRealtimeAxis0Rpm.BackColor = System.Drawing.Color.FromArgb(44, 186, 141);
            this.bnMonitoringRealtimeAxis0Rpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMonitoringRealtimeAxis0Rpm.FlatAppearance.BorderSize = 0;
            this.bnMonitoringRealtimeAxis0Rpm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMonitoringRealtimeAxis0Rpm.Font = new System.Drawing.Font("Arial Black", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringRealtimeAxis0Rpm.ForeColor = System.Drawing.SystemColors.Control;
            this.bnMonitoringRealtimeAxis0Rpm.Location = new System.Drawing.Point(3, 24);
            this.bnMonitoringRealtimeAxis0Rpm.Name = "bnMonitoringRealtimeAxis0Rpm";
            this.bnMonitoringRealtimeAxis0Rpm.Size = new System.Drawing.Size(64, 15);
            this.bnMonitoringRealtimeAxis0Rpm.TabIndex = 8;
            this.bnMonitoringRealtimeAxis0Rpm.Text = "Setting";
            this.bnMonitoringRealtimeAxis0Rpm.UseVisualStyleBackColor = false;
            this.bnMonitoringRealtimeAxis0Rpm.Click += new System.EventHandler(this.bnMonitoringRealtimeAxis0Rpm_Click);
            // 
            // lbMonitoringRealtimeValAxis0CmdRpm
            // 
            this.lbMonitoringRealtimeValAxis0CmdRpm.AutoSize = true;
            this.lbMonitoringRealtimeValAxis0CmdRpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeValAxis0CmdRpm.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeValAxis0CmdRpm.Location = new System.Drawing.Point(73, 21);
            this.lbMonitoringRealtimeValAxis0CmdRpm.Name = "lbMonitoringRealtimeValAxis0CmdRpm";
            this.lbMonitoringRealtimeValAxis0CmdRpm.Size = new System.Drawing.Size(76, 21);
            this.lbMonitoringRealtimeValAxis0CmdRpm.TabIndex = 7;
            this.lbMonitoringRealtimeValAxis0CmdRpm.Text = "0";
            this.lbMonitoringRealtimeValAxis0CmdRpm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkMonitoringRealtimeAxis0ActRpm
            // 
            this.chkMonitoringRealtimeAxis0ActRpm.AutoSize = true;
            this.chkMonitoringRealtimeAxis0ActRpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMonitoringRealtimeAxis0ActRpm.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMonitoringRealtimeAxis0ActRpm.Location = new System.Drawing.Point(155, 3);
            this.chkMonitoringRealtimeAxis0ActRpm.Name = "chkMonitoringRealtimeAxis0ActRpm";
            this.chkMonitoringRealtimeAxis0ActRpm.Size = new System.Drawing.Size(77, 15);
            this.chkMonitoringRealtimeAxis0ActRpm.TabIndex = 2;
            this.chkMonitoringRealtimeAxis0ActRpm.Text = "Actual";
            this.chkMonitoringRealtimeAxis0ActRpm.UseVisualStyleBackColor = true;
            this.chkMonitoringRealtimeAxis0ActRpm.CheckedChanged += new System.EventHandler(this.chkMonitoringRealtimeAxis0ActRpm_CheckedChanged);
            // 
            // chkMonitoringRealtimeAxis0CmdRpm
            // 
            this.chkMonitoringRealtimeAxis0CmdRpm.AutoSize = true;
            this.chkMonitoringRealtimeAxis0CmdRpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMonitoringRealtimeAxis0CmdRpm.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMonitoringRealtimeAxis0CmdRpm.Location = new System.Drawing.Point(73, 3);
            this.chkMonitoringRealtimeAxis0CmdRpm.Name = "chkMonitoringRealtimeAxis0CmdRpm";
            this.chkMonitoringRealtimeAxis0CmdRpm.Size = new System.Drawing.Size(76, 15);
            this.chkMonitoringRealtimeAxis0CmdRpm.TabIndex = 2;
            this.chkMonitoringRealtimeAxis0CmdRpm.Text = "Command";
            this.chkMonitoringRealtimeAxis0CmdRpm.UseVisualStyleBackColor = true;
            this.chkMonitoringRealtimeAxis0CmdRpm.CheckedChanged += new System.EventHandler(this.chkMonitoringRealtimeAxis0CmdRpm_CheckedChanged);
            // 
            // lbMonitoringRealtimeAxis0Rpm
            // 
            this.lbMonitoringRealtimeAxis0Rpm.AutoSize = true;
            this.lbMonitoringRealtimeAxis0Rpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeAxis0Rpm.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeAxis0Rpm.Location = new System.Drawing.Point(3, 0);
            this.lbMonitoringRealtimeAxis0Rpm.Name = "lbMonitoringRealtimeAxis0Rpm";
            this.lbMonitoringRealtimeAxis0Rpm.Size = new System.Drawing.Size(64, 21);
            this.lbMonitoringRealtimeAxis0Rpm.TabIndex = 5;
            this.lbMonitoringRealtimeAxis0Rpm.Text = "RPM";
            this.lbMonitoringRealtimeAxis0Rpm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonitoringRealtimeValAxis0ActRpm
            // 
            this.lbMonitoringRealtimeValAxis0ActRpm.AutoSize = true;
            this.lbMonitoringRealtimeValAxis0ActRpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeValAxis0ActRpm.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeValAxis0ActRpm.Location = new System.Drawing.Point(155, 21);
            this.lbMonitoringRealtimeValAxis0ActRpm.Name = "lbMonitoringRealtimeValAxis0ActRpm";
            this.lbMonitoringRealtimeValAxis0ActRpm.Size = new System.Drawing.Size(77, 21);
            this.lbMonitoringRealtimeValAxis0ActRpm.TabIndex = 8;
            this.lbMonitoringRealtimeValAxis0ActRpm.Text = "0";
            this.lbMonitoringRealtimeValAxis0ActRpm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnMonitoringRealtimeAxis0Pos
            // 
            this.pnMonitoringRealtimeAxis0Pos.ColumnCount = 4;
            this.pnMonitoringRealtimeAxis0Pos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnMonitoringRealtimeAxis0Pos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnMonitoringRealtimeAxis0Pos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnMonitoringRealtimeAxis0Pos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnMonitoringRealtimeAxis0Pos.Controls.Add(this.lbMonitoringRealtimeValAxis0DiffPos, 3, 1);
            this.pnMonitoringRealtimeAxis0Pos.Controls.Add(this.lbMonitoringRealtimeAxis0Pos, 0, 0);
            this.pnMonitoringRealtimeAxis0Pos.Controls.Add(this.chkMonitoringRealtimeAxis0CmdPos, 1, 0);
            this.pnMonitoringRealtimeAxis0Pos.Controls.Add(this.chkMonitoringRealtimeAxis0ActPos, 2, 0);
            this.pnMonitoringRealtimeAxis0Pos.Controls.Add(this.lbMonitoringRealtimeValAxis0CmdPos, 1, 1);
            this.pnMonitoringRealtimeAxis0Pos.Controls.Add(this.lbMonitoringRealtimeValAxis0ActPos, 2, 1);
            this.pnMonitoringRealtimeAxis0Pos.Controls.Add(this.bnMonitoringRealtimeAxis0Pos, 0, 1);
            this.pnMonitoringRealtimeAxis0Pos.Controls.Add(this.chkMonitoringRealtimeAxis0DiffPos, 3, 0);
            this.pnMonitoringRealtimeAxis0Pos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringRealtimeAxis0Pos.Location = new System.Drawing.Point(59, 4);
            this.pnMonitoringRealtimeAxis0Pos.Name = "pnMonitoringRealtimeAxis0Pos";
            this.pnMonitoringRealtimeAxis0Pos.RowCount = 2;
            this.pnMonitoringRealtimeAxis0Pos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringRealtimeAxis0Pos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringRealtimeAxis0Pos.Size = new System.Drawing.Size(235, 42);
            this.pnMonitoringRealtimeAxis0Pos.TabIndex = 0;
            // 
            // lbMonitoringRealtimeValAxis0DiffPos
            // 
            this.lbMonitoringRealtimeValAxis0DiffPos.AutoSize = true;
            this.lbMonitoringRealtimeValAxis0DiffPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeValAxis0DiffPos.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeValAxis0DiffPos.Location = new System.Drawing.Point(177, 21);
            this.lbMonitoringRealtimeValAxis0DiffPos.Name = "lbMonitoringRealtimeValAxis0DiffPos";
            this.lbMonitoringRealtimeValAxis0DiffPos.Size = new System.Drawing.Size(55, 21);
            this.lbMonitoringRealtimeValAxis0DiffPos.TabIndex = 9;
            this.lbMonitoringRealtimeValAxis0DiffPos.Text = "0";
            this.lbMonitoringRealtimeValAxis0DiffPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbMonitoringRealtimeAxis0Pos
            // 
            this.lbMonitoringRealtimeAxis0Pos.AutoSize = true;
            this.lbMonitoringRealtimeAxis0Pos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeAxis0Pos.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeAxis0Pos.Location = new System.Drawing.Point(3, 0);
            this.lbMonitoringRealtimeAxis0Pos.Name = "lbMonitoringRealtimeAxis0Pos";
            this.lbMonitoringRealtimeAxis0Pos.Size = new System.Drawing.Size(52, 21);
            this.lbMonitoringRealtimeAxis0Pos.TabIndex = 4;
            this.lbMonitoringRealtimeAxis0Pos.Text = "Position";
            this.lbMonitoringRealtimeAxis0Pos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkMonitoringRealtimeAxis0CmdPos
            // 
            this.chkMonitoringRealtimeAxis0CmdPos.AutoSize = true;
            this.chkMonitoringRealtimeAxis0CmdPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMonitoringRealtimeAxis0CmdPos.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMonitoringRealtimeAxis0CmdPos.Location = new System.Drawing.Point(61, 3);
            this.chkMonitoringRealtimeAxis0CmdPos.Name = "chkMonitoringRealtimeAxis0CmdPos";
            this.chkMonitoringRealtimeAxis0CmdPos.Size = new System.Drawing.Size(52, 15);
            this.chkMonitoringRealtimeAxis0CmdPos.TabIndex = 0;
            this.chkMonitoringRealtimeAxis0CmdPos.Text = "Command";
            this.chkMonitoringRealtimeAxis0CmdPos.UseVisualStyleBackColor = true;
            this.chkMonitoringRealtimeAxis0CmdPos.CheckedChanged += new System.EventHandler(this.chkMonitoringRealtimeAxis0CmdPos_CheckedChanged);
            // 
            // chkMonitoringRealtimeAxis0ActPos
            // 
            this.chkMonitoringRealtimeAxis0ActPos.AutoSize = true;
            this.chkMonitoringRealtimeAxis0ActPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMonitoringRealtimeAxis0ActPos.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMonitoringRealtimeAxis0ActPos.Location = new System.Drawing.Point(119, 3);
            this.chkMonitoringRealtimeAxis0ActPos.Name = "chkMonitoringRealtimeAxis0ActPos";
            this.chkMonitoringRealtimeAxis0ActPos.Size = new System.Drawing.Size(52, 15);
            this.chkMonitoringRealtimeAxis0ActPos.TabIndex = 1;
            this.chkMonitoringRealtimeAxis0ActPos.Text = "Actual";
            this.chkMonitoringRealtimeAxis0ActPos.UseVisualStyleBackColor = true;
            this.chkMonitoringRealtimeAxis0ActPos.CheckedChanged += new System.EventHandler(this.chkMonitoringRealtimeAxis0ActPos_CheckedChanged);
            // 
            // lbMonitoringRealtimeValAxis0CmdPos
            // 
            this.lbMonitoringRealtimeValAxis0CmdPos.AutoSize = true;
            this.lbMonitoringRealtimeValAxis0CmdPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeValAxis0CmdPos.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeValAxis0CmdPos.Location = new System.Drawing.Point(61, 21);
            this.lbMonitoringRealtimeValAxis0CmdPos.Name = "lbMonitoringRealtimeValAxis0CmdPos";
            this.lbMonitoringRealtimeValAxis0CmdPos.Size = new System.Drawing.Size(52, 21);
            this.lbMonitoringRealtimeValAxis0CmdPos.TabIndex = 5;
            this.lbMonitoringRealtimeValAxis0CmdPos.Text = "0";
            this.lbMonitoringRealtimeValAxis0CmdPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbMonitoringRealtimeValAxis0ActPos
            // 
            this.lbMonitoringRealtimeValAxis0ActPos.AutoSize = true;
            this.lbMonitoringRealtimeValAxis0ActPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeValAxis0ActPos.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeValAxis0ActPos.Location = new System.Drawing.Point(119, 21);
            this.lbMonitoringRealtimeValAxis0ActPos.Name = "lbMonitoringRealtimeValAxis0ActPos";
            this.lbMonitoringRealtimeValAxis0ActPos.Size = new System.Drawing.Size(52, 21);
            this.lbMonitoringRealtimeValAxis0ActPos.TabIndex = 6;
            this.lbMonitoringRealtimeValAxis0ActPos.Text = "0";
            this.lbMonitoringRealtimeValAxis0ActPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bnMonitoringRealtimeAxis0Pos
            // 
            this.bnMonitoringRealtimeAxis0Pos.BackColor = System.Drawing.Color.FromArgb(44, 186, 141);
            this.bnMonitoringRealtimeAxis0Pos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMonitoringRealtimeAxis0Pos.FlatAppearance.BorderSize = 0;
            this.bnMonitoringRealtimeAxis0Pos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMonitoringRealtimeAxis0Pos.Font = new System.Drawing.Font("Arial Black", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringRealtimeAxis0Pos.ForeColor = System.Drawing.SystemColors.Control;
            this.bnMonitoringRealtimeAxis0Pos.Location = new System.Drawing.Point(3, 24);
            this.bnMonitoringRealtimeAxis0Pos.Name = "bnMonitoringRealtimeAxis0Pos";
            this.bnMonitoringRealtimeAxis0Pos.Size = new System.Drawing.Size(52, 15);
            this.bnMonitoringRealtimeAxis0Pos.TabIndex = 7;
            this.bnMonitoringRealtimeAxis0Pos.Text = "Setting";
            this.bnMonitoringRealtimeAxis0Pos.UseVisualStyleBackColor = false;
            this.bnMonitoringRealtimeAxis0Pos.Click += new System.EventHandler(this.bnMonitoringRealtimeAxis0Pos_Click);
            // 
            // chkMonitoringRealtimeAxis0DiffPos
            // 
            this.chkMonitoringRealtimeAxis0DiffPos.AutoSize = true;
            this.chkMonitoringRealtimeAxis0DiffPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMonitoringRealtimeAxis0DiffPos.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMonitoringRealtimeAxis0DiffPos.Location = new System.Drawing.Point(177, 3);
            this.chkMonitoringRealtimeAxis0DiffPos.Name = "chkMonitoringRealtimeAxis0DiffPos";
            this.chkMonitoringRealtimeAxis0DiffPos.Size = new System.Drawing.Size(55, 15);
            this.chkMonitoringRealtimeAxis0DiffPos.TabIndex = 8;
            this.chkMonitoringRealtimeAxis0DiffPos.Text = "Error Pulse";
            this.chkMonitoringRealtimeAxis0DiffPos.UseVisualStyleBackColor = true;
            this.chkMonitoringRealtimeAxis0DiffPos.CheckedChanged += new System.EventHandler(this.chkMonitoringRealtimeAxis0DiffPos_CheckedChanged);
            // 
            // lbMonitoringRealtimeAxis0Title
            // 
            this.lbMonitoringRealtimeAxis0Title.AutoSize = true;
            this.lbMonitoringRealtimeAxis0Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeAxis0Title.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeAxis0Title.Location = new System.Drawing.Point(4, 50);
            this.lbMonitoringRealtimeAxis0Title.Name = "lbMonitoringRealtimeAxis0Title";
            this.lbMonitoringRealtimeAxis0Title.Size = new System.Drawing.Size(48, 147);
            this.lbMonitoringRealtimeAxis0Title.TabIndex = 3;
            this.lbMonitoringRealtimeAxis0Title.Text = "Axis 0";
            this.lbMonitoringRealtimeAxis0Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // graphMonitoringRealtimeAxis0Pos
            // 
            this.graphMonitoringRealtimeAxis0Pos.BackColor = System.Drawing.Color.White;
            this.graphMonitoringRealtimeAxis0Pos.BackgroundColor = System.Drawing.Color.White;
            this.graphMonitoringRealtimeAxis0Pos.BaselineColor = System.Drawing.Color.Red;
            this.graphMonitoringRealtimeAxis0Pos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphMonitoringRealtimeAxis0Pos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphMonitoringRealtimeAxis0Pos.GridColor = System.Drawing.Color.Green;
            this.graphMonitoringRealtimeAxis0Pos.Location = new System.Drawing.Point(59, 54);
            this.graphMonitoringRealtimeAxis0Pos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graphMonitoringRealtimeAxis0Pos.Name = "graphMonitoringRealtimeAxis0Pos";
            this.graphMonitoringRealtimeAxis0Pos.Size = new System.Drawing.Size(235, 139);
            this.graphMonitoringRealtimeAxis0Pos.TabIndex = 4;
            this.graphMonitoringRealtimeAxis0Pos.TickColor = System.Drawing.Color.Black;
            this.graphMonitoringRealtimeAxis0Pos.TraceMarkerColor = System.Drawing.Color.Red;
            // 
            // graphMonitoringRealtimeAxis0Rpm
            // 
            this.graphMonitoringRealtimeAxis0Rpm.BackColor = System.Drawing.Color.White;
            this.graphMonitoringRealtimeAxis0Rpm.BackgroundColor = System.Drawing.Color.White;
            this.graphMonitoringRealtimeAxis0Rpm.BaselineColor = System.Drawing.Color.Red;
            this.graphMonitoringRealtimeAxis0Rpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphMonitoringRealtimeAxis0Rpm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphMonitoringRealtimeAxis0Rpm.GridColor = System.Drawing.Color.Green;
            this.graphMonitoringRealtimeAxis0Rpm.Location = new System.Drawing.Point(301, 54);
            this.graphMonitoringRealtimeAxis0Rpm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graphMonitoringRealtimeAxis0Rpm.Name = "graphMonitoringRealtimeAxis0Rpm";
            this.graphMonitoringRealtimeAxis0Rpm.Size = new System.Drawing.Size(235, 139);
            this.graphMonitoringRealtimeAxis0Rpm.TabIndex = 5;
            this.graphMonitoringRealtimeAxis0Rpm.TickColor = System.Drawing.Color.Black;
            this.graphMonitoringRealtimeAxis0Rpm.TraceMarkerColor = System.Drawing.Color.Red;
            // 
            // graphMonitoringRealtimeAxis0Current
            // 
            this.graphMonitoringRealtimeAxis0Current.BackColor = System.Drawing.Color.White;
            this.graphMonitoringRealtimeAxis0Current.BackgroundColor = System.Drawing.Color.White;
            this.graphMonitoringRealtimeAxis0Current.BaselineColor = System.Drawing.Color.Red;
            this.graphMonitoringRealtimeAxis0Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphMonitoringRealtimeAxis0Current.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphMonitoringRealtimeAxis0Current.GridColor = System.Drawing.Color.Green;
            this.graphMonitoringRealtimeAxis0Current.Location = new System.Drawing.Point(543, 54);
            this.graphMonitoringRealtimeAxis0Current.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graphMonitoringRealtimeAxis0Current.Name = "graphMonitoringRealtimeAxis0Current";
            this.graphMonitoringRealtimeAxis0Current.Size = new System.Drawing.Size(237, 139);
            this.graphMonitoringRealtimeAxis0Current.TabIndex = 6;
            this.graphMonitoringRealtimeAxis0Current.TickColor = System.Drawing.Color.Black;
            this.graphMonitoringRealtimeAxis0Current.TraceMarkerColor = System.Drawing.Color.Red;
            // 
            // pnMonitoringRealtimeAxis1
            // 
            this.pnMonitoringRealtimeAxis1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.pnMonitoringRealtimeAxis1.ColumnCount = 4;
            this.pnMonitoringRealtimeAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.pnMonitoringRealtimeAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.pnMonitoringRealtimeAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.pnMonitoringRealtimeAxis1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.pnMonitoringRealtimeAxis1.Controls.Add(this.graphMonitoringRealtimeAxis1Pos, 1, 1);
            this.pnMonitoringRealtimeAxis1.Controls.Add(this.lbMonitoringRealtimeAxis1Title, 0, 1);
            this.pnMonitoringRealtimeAxis1.Controls.Add(this.pnMonitoringRealtimeAxis1Current, 3, 0);
            this.pnMonitoringRealtimeAxis1.Controls.Add(this.pnMonitoringRealtimeAxis1Pos, 1, 0);
            this.pnMonitoringRealtimeAxis1.Controls.Add(this.pnMonitoringRealtimeAxis1Rpm, 2, 0);
            this.pnMonitoringRealtimeAxis1.Controls.Add(this.graphMonitoringRealtimeAxis1Rpm, 2, 1);
            this.pnMonitoringRealtimeAxis1.Controls.Add(this.graphMonitoringRealtimeAxis1Current, 3, 1);
            this.pnMonitoringRealtimeAxis1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringRealtimeAxis1.Location = new System.Drawing.Point(0, 0);
            this.pnMonitoringRealtimeAxis1.Name = "pnMonitoringRealtimeAxis1";
            this.pnMonitoringRealtimeAxis1.RowCount = 2;
            this.pnMonitoringRealtimeAxis1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnMonitoringRealtimeAxis1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.pnMonitoringRealtimeAxis1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnMonitoringRealtimeAxis1.Size = new System.Drawing.Size(784, 193);
            this.pnMonitoringRealtimeAxis1.TabIndex = 1;
            // 
            // graphMonitoringRealtimeAxis1Pos
            // 
            this.graphMonitoringRealtimeAxis1Pos.BackColor = System.Drawing.Color.White;
            this.graphMonitoringRealtimeAxis1Pos.BackgroundColor = System.Drawing.Color.White;
            this.graphMonitoringRealtimeAxis1Pos.BaselineColor = System.Drawing.Color.Red;
            this.graphMonitoringRealtimeAxis1Pos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphMonitoringRealtimeAxis1Pos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphMonitoringRealtimeAxis1Pos.GridColor = System.Drawing.Color.Green;
            this.graphMonitoringRealtimeAxis1Pos.Location = new System.Drawing.Point(59, 53);
            this.graphMonitoringRealtimeAxis1Pos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graphMonitoringRealtimeAxis1Pos.Name = "graphMonitoringRealtimeAxis1Pos";
            this.graphMonitoringRealtimeAxis1Pos.Size = new System.Drawing.Size(235, 135);
            this.graphMonitoringRealtimeAxis1Pos.TabIndex = 7;
            this.graphMonitoringRealtimeAxis1Pos.TickColor = System.Drawing.Color.Black;
            this.graphMonitoringRealtimeAxis1Pos.TraceMarkerColor = System.Drawing.Color.Red;
            // 
            // lbMonitoringRealtimeAxis1Title
            // 
            this.lbMonitoringRealtimeAxis1Title.AutoSize = true;
            this.lbMonitoringRealtimeAxis1Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeAxis1Title.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeAxis1Title.Location = new System.Drawing.Point(4, 49);
            this.lbMonitoringRealtimeAxis1Title.Name = "lbMonitoringRealtimeAxis1Title";
            this.lbMonitoringRealtimeAxis1Title.Size = new System.Drawing.Size(48, 143);
            this.lbMonitoringRealtimeAxis1Title.TabIndex = 4;
            this.lbMonitoringRealtimeAxis1Title.Text = "Axis 1";
            this.lbMonitoringRealtimeAxis1Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnMonitoringRealtimeAxis1Current
            // 
            this.pnMonitoringRealtimeAxis1Current.ColumnCount = 3;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}

/*
 * Declares the state and controls of a WinForms window that monitors two motion axes across four
 * tab pages: realtime graphs, X/Y trajectory tracking, motion monitoring and drive monitoring.
 * Both constructors run InitializeComponent first and then store the host MainForm and the shared
 * UniCommunicator, which the rest of the class depends on. EnableDriveMonitoring lets the drive
 * tab and its tab button appear only while the host is in administrator mode. The motion and drive
 * sections each have their own worker thread field, start-of-drawing flag, progress and chart
 * delegates, and sample lists.
 */
namespace TelroLor
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Ports;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using EMotionControlCS;

    public partial class FormMonitoring : Form
    {
        #region 变量和常量
        /// <summary>
        /// Host window reference, which can be null. EnableDriveMonitoring reads AdministratorMode
        /// through it without a null check.
        /// </summary>
        protected MainForm MainForm;
        /// <summary>
        /// Communicator handed in by whichever constructor ran. It is stored as the same reference
        /// and never replaced in this code.
        /// </summary>
        protected SelriVik.UniCommunicator UniCommunicator;
        /// <summary>
        /// Built once, when the form is constructed, from the working directory at that moment,
        /// giving a path of the form &lt;current dir&gt;\Config\&lt;assembly name&gt;\. Changing
        /// the working directory later does not update it.
        /// </summary>
        protected string DefaultConfigFilePath = Directory.GetCurrentDirectory() + "\\Config\\" + Assembly.GetExecutingAssembly().GetName().Name + "\\";
        /// <summary>
        /// Holds only a bare file name. Both directory fields end in a backslash, so the name can
        /// be appended to either without adding a separator.
        /// </summary>
        protected string ConfigFileName = "Setting.ini";
        /// <summary>
        /// Built like DefaultConfigFilePath but with the order Workspace, assembly name, Config,
        /// giving &lt;current dir&gt;\Workspace\&lt;assembly name&gt;\Config\.
        /// </summary>
        protected string WorkConfigFilePath = Directory.GetCurrentDirectory() + "\\Workspace\\" + Assembly.GetExecutingAssembly().GetName().Name + "\\Config\\";
        //轨迹跟踪
        private bool _isInitTrackGraph;
        //电机监视
        private Thread _threadMotionMonitoring = null;
        /// <summary>
        /// The end and exit flags both start true while no motion thread exists. They are separate
        /// fields, so each one must be reset on its own.
        /// </summary>
        private bool _threadMotionMonitoringEndFlag = true;
        private bool _threadMotionMonitoringExitFlag = true;
        /// <summary>
        /// Both delegates start null, so they must be assigned before they are invoked.
        /// </summary>
        private DelegateSetProgress _delegateSetMotionProgress = null;
        private DelegateAddDataToMotionChart _delegateAddDataToMotionChart = null;
        /// <summary>
        /// Starts false, so no motion data is drawn to the chart until this is set.
        /// </summary>
        private bool _startDrawMotionDataToChart = false;
        /// <summary>
        /// Command, actual and error sample lists start empty rather than null, so they can be
        /// added to or counted right after construction.
        /// </summary>
        private List<MotionData> _motionCommandDataList = new List<MotionData>();
        private List<MotionData> _motionActualDataList = new List<MotionData>();
        private List<MotionData> _motionErrorDataList = new List<MotionData>();
        //驱动器监视
        private Thread _threadDriveMonitoring = null;
        /// <summary>
        /// Same initial state as the motion flags: both true while _threadDriveMonitoring is null.
        /// </summary>
        private bool _threadDriveMonitoringEndFlag = true;
        private bool _threadDriveMonitoringExitFlag = true;
        /// <summary>
        /// Drive-side delegates, also null at construction, used in parallel with the motion pair
        /// above.
        /// </summary>
        private DelegateSetProgress _delegateSetDriveProgress = null;
        private DelegateAddDataToDriveChart _delegateAddDataToDriveChart = null;
        /// <summary>
        /// Starts false, which holds drive chart drawing off until it is set.
        /// </summary>
        private bool _startDrawDriveDataToChart = false;
        /// <summary>
        /// Two separate sample lists that start empty. The drive tab likewise has two data-type
        /// selectors, two tracking addresses and two colour buttons, numbered 0 and 1.
        /// </summary>
        private List<DriveData> _driveDataList0 = new List<DriveData>();
        private List<DriveData> _driveDataList1 = new List<DriveData>();
        /// <summary>
        /// Starts at 25 and is kept as a plain int field that later code can overwrite.
        /// </summary>
        private int _monitoringDriveTimeUnit = 25;
        #endregion

        #region 实时波形部分
        //坐标
        private RealtimeGraphComponent _realtimeAxis0CmdPos; //轴0命令位置
        private RealtimeGraphComponent _realtimeAxis0ActPos; //轴0实际位置
        private RealtimeGraphComponent _realtimeAxis0DiffPos;//轴0偏差位置
        private RealtimeGraphComponent _realtimeAxis0CmdRpm; //轴0命令转速
        private RealtimeGraphComponent _realtimeAxis0ActRpm; //轴0实际转速
        private RealtimeGraphComponent _realtimeAxis0Current; //轴0电流

        /// <summary>
        /// Axis 1 repeats the axis 0 set in the same order, so code handling one axis can be
        /// mirrored for the other by swapping the index in the name.
        /// </summary>
        private RealtimeGraphComponent _realtimeAxis1CmdPos; //轴1命令位置
        private RealtimeGraphComponent _realtimeAxis1ActPos; //轴1实际位置
        private RealtimeGraphComponent _realtimeAxis1DiffPos;//轴1偏差位置
        private RealtimeGraphComponent _realtimeAxis1CmdRpm; //轴1命令转速
        private RealtimeGraphComponent _realtimeAxis1ActRpm; //轴1实际转速
        private RealtimeGraphComponent _realtimeAxis1Current; //轴1电流
        #endregion

        #region 控件
        /// <summary>
        /// Container created by the designer code for components such as the timers below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControl tabControlMonitoring;
        private TabPage tabPageRealtime;
        private SplitContainer splitContainerMonitoringRealtime;
        private TableLayoutPanel pnMonitoringRealtimeAxis0;
        private TableLayoutPanel pnMonitoringRealtimeAxis1;
        private TableLayoutPanel pnMonitoringRealtimeAxis0Current;
        private TableLayoutPanel pnMonitoringRealtimeAxis0Rpm;
        private TableLayoutPanel pnMonitoringRealtimeAxis0Pos;
        private TableLayoutPanel pnMonitoringRealtimeAxis1Pos;
        private TableLayoutPanel pnMonitoringRealtimeAxis1Rpm;
        private CheckBox chkMonitoringRealtimeAxis0CmdPos;
        private CheckBox chkMonitoringRealtimeAxis0ActPos;
        private CheckBox chkMonitoringRealtimeAxis0ActRpm;
        private CheckBox chkMonitoringRealtimeAxis0CmdRpm;
        private CheckBox chkMonitoringRealtimeAxis1ActPos;
        private CheckBox chkMonitoringRealtimeAxis1CmdPos;
        private CheckBox chkMonitoringRealtimeAxis1ActRpm;
        private CheckBox chkMonitoringRealtimeAxis1CmdRpm;
        private Label lbMonitoringRealtimeAxis0Pos;
        private Label lbMonitoringRealtimeAxis0Title;
        private Label lbMonitoringRealtimeAxis1Title;
        private Label lbMonitoringRealtimeAxis0Rpm;
        private Label lbMonitoringRealtimeAxis1Pos;
        private Label lbMonitoringRealtimeAxis1Rpm;
        /// <summary>
        /// Six EMotionGraph controls, three per axis, for position, speed and current. Axis 1's
        /// speed and current graphs are declared further down, next to the axis 1 current panel.
        /// </summary>
        private EMotionGraph graphMonitoringRealtimeAxis0Pos;
        private EMotionGraph graphMonitoringRealtimeAxis0Rpm;
        private EMotionGraph graphMonitoringRealtimeAxis0Current;
        private EMotionGraph graphMonitoringRealtimeAxis1Pos;
        private Label lbMonitoringRealtimeAxis0Current;
        private Label lbMonitoringRealtimeValAxis0CmdPos;
        private Label lbMonitoringRealtimeValAxis0Current;
        private Label lbMonitoringRealtimeValAxis0CmdRpm;
        private Label lbMonitoringRealtimeValAxis0ActRpm;
        private Label lbMonitoringRealtimeValAxis0ActPos;
        private Label lbMonitoringRealtimeValAxis1CmdPos;
        private Label lbMonitoringRealtimeValAxis1ActPos;
        private Label lbMonitoringRealtimeValAxis1CmdRpm;
        /// <summary>
        /// A single realtime update timer, kept apart from the twelve per-series graph timers that
        /// follow.
        /// </summary>
        private System.Windows.Forms.Timer timerUpdateRealtime;
        private Button bnMonitoringRealtimeAxis0Current;
        private Button bnMonitoringRealtimeAxis0Rpm;
        private Button bnMonitoringRealtimeAxis0Pos;
        private Button bnMonitoringRealtimeAxis1Pos;
        private Button bnMonitoringRealtimeAxis1Rpm;
        /// <summary>
        /// One timer per realtime series. Counting both axes gives twelve, the same number as the
        /// RealtimeGraphComponent fields.
        /// </summary>
        private System.Windows.Forms.Timer timerUpdateGraphAxis0CmdPos;
        private System.Windows.Forms.Timer timerUpdateGraphAxis0CmdRpm;
        private System.Windows.Forms.Timer timerUpdateGraphAxis0Current;
        private System.Windows.Forms.Timer timerUpdateGraphAxis1CmdPos;
        private System.Windows.Forms.Timer timerUpdateGraphAxis1CmdRpm;
        private System.Windows.Forms.Timer timerUpdateGraphAxis1Current;
        private System.Windows.Forms.Timer timerUpdateGraphAxis0ActPos;
        private System.Windows.Forms.Timer timerUpdateGraphAxis0ActRpm;
        private System.Windows.Forms.Timer timerUpdateGraphAxis1ActPos;
        private System.Windows.Forms.Timer timerUpdateGraphAxis1ActRpm;
        private Label lbMonitoringRealtimeValAxis0DiffPos;
        private CheckBox chkMonitoringRealtimeAxis0DiffPos;
        private Label lbMonitoringRealtimeValAxis1DiffPos;
        private CheckBox chkMonitoringRealtimeAxis1DiffPos;
        /// <summary>
        /// The difference-position timers complete the per-series set; each pairs with a checkbox
        /// and a value label of the same axis.
        /// </summary>
        private System.Windows.Forms.Timer timerUpdateGraphAxis0DiffPos;
        private System.Windows.Forms.Timer timerUpdateGraphAxis1DiffPos;
        private TabPage tabPageTrack;
        private SplitContainer splitContainerMonitoringTracking;
        private SplitContainer splitContainerMonitoringTrackingGraph;
        private TableLayoutPanel pnMonitoringTrackingSettingCoordinate;
        private Label lbMonitoringTrackingY;
        private Label lbMonitoringTrackingX;
        private Label lbMonitoringTrackingAxisNo;
        private Label lbMonitoringTrackingMax;
        private Label lbMonitoringTrackingMin;
        private Label lbMonitoringTrackingColor;
        private TableLayoutPanel pnMonitoringTrackingSetting;
        private TableLayoutPanel pnMonitoringTrackingSettingType;
        private Label lbMonitoringTrackingCommand;
        private Label lbMonitoringTrackingActual;
        private Label lbMonitoringTrackingUse;
        private ComboBox cboBxMonitoringTrackingXAxisNo;
        private ComboBox cboBxMonitoringTrackingYAxisNo;
        private TextBox txtBxMonitoringTrackingXMax;
        private TextBox txtBxMonitoringTrackingYMax;
        private TextBox txtBxMonitoringTrackingXMin;
        private TextBox txtBxMonitoringTrackingYMin;
        private CheckBox chkBxMonitoringTrackingCmdUse;
        private CheckBox chkBxMonitoringTrackingActUse;
        private Button bnMonitoringTrackingCmdColor;
        private Button bnMonitoringTrackingActColor;
        private TableLayoutPanel pnMonitoringTrackingButtons;
        /// <summary>
        /// Timer for the tracking page, declared next to its start, clear and stop buttons.
        /// </summary>
        private System.Windows.Forms.Timer timerUpdateTrackingGraph;
        private Button bnStartTrackingGraph;
        private Button bnClearTrackingGraph;
        private Button bnStopTrackingGraph;
        private Label lbMonitoringTrackingValueX;
        private Label lbMonitoringTrackingCmdValueX;
        private Label lbMonitoringTrackingActValueX;
        private Label lbMonitoringTrackingActValueY;
        private Label lbMonitoringTrackingCmdValueY;
        private Label lbMonitoringTrackingValueY;
        private TabPage tabPageMotion;
        private SplitContainer splitContainerMonitoringMotion;
        private SplitContainer splitContainerMonitoringMotionGraph;
        private TableLayoutPanel pnMonitoringMotionButtons;
        private TableLayoutPanel pnMonitoringMotionStatus;
        private Button bnStartMonitoringMotion;
        private Button bnStopMonitoringMotion;
        private TableLayoutPanel pnMonitoringMotionSetting;
        private Label lbMonitoringMotionAxis;
        private Label lbMonitoringMotionInterval;
        /// <summary>
        /// The motion interval and axis selectors sit in the motion settings panel with the
        /// data-type selector declared further down.
        /// </summary>
        private ComboBox cboBxMonitoringMotionInterval;
        private ComboBox cboBxMonitoringMotionAxis;
        private TableLayoutPanel pnMonitoringMotionProgress;
        private Label lbMonitoringMotionProgress;
        private ProgressBar progressBarMonitoringMotion;
        private GroupBox groupBoxMonitoringMotionCurrentPoint;
        private TableLayoutPanel pnMonitoringMotionCurrentPoint;
        private Label lbMonitoringMotionCurrentVal;
        private Label lbMonitoringMotionCurrentTime;
        private GroupBox groupBoxMonitoringMotionSelectedPoint;
        private TableLayoutPanel pnMonitoringMotionSelectedPoint;
        private Label lbMonitoringMotionSelectedVal;
        private Label lbMonitoringMotionSelectedTime;
        private GroupBox groupBoxMonitoringMotionDiffPoint;
        private TableLayoutPanel pnMonitoringMotionDiffPoint;
        private Label lbMonitoringMotionDiffVal;
        private Label lbMonitoringMotionDiffTime;
        private GroupBox groupBoxMonitoringMotionColor;
        private TableLayoutPanel pnMonitoringMotionColor;
        private Label lbMonitoringMotionColorCommand;
        private Label lbMonitoringMotionColorActual;
        private Label lbMonitoringMotionColorDiff;
        private Button bnMonitoringMotionColorCommand;
        private Button bnMonitoringMotionColorActual;
        private Button bnMonitoringMotionColorDiff;
        /// <summary>
        /// Motion chart. Separate command, actual and difference colour buttons exist for it.
        /// </summary>
        private Chart chartMonitoringMotion;
        private TabPage tabPageDrive;
        private SplitContainer splitContainerMonitoringDrive;
        private SplitContainer splitContainerMonitoringDriveGraph;
        /// <summary>
        /// Drive chart, with its own colour buttons for data 0 and data 1.
        /// </summary>
        private Chart chartMonitoringDrive;
        private TableLayoutPanel panelMonitoringDriveButtons;
        private Button buttonMonitoringDriveStart;
        private Button buttonMonitoringDriveStop;
        private TableLayoutPanel panelMonitoringDriveSetting;
        private ComboBox comboBoxMonitoringDriveDataType0;
        private ComboBox comboBoxMonitoringDriveAxis;
        private Label labelMonitoringDriveAxis;
        private Label labelMonitoringDriveDataType0;
        private TableLayoutPanel panelMonitoringDriveProgress;
        private Label labelMonitoringDriveProgress;
        private ProgressBar progressBarMonitoringDrive;
        private TableLayoutPanel panelMonitoringDriveStatus;
        private GroupBox groupBoxMonitoringDriveColor;
        private TableLayoutPanel panelMonitoringDriveColor;
        private Button buttonMonitoringDriveColorData0;
        private Button buttonMonitoringDriveColorData1;
        private Label labelMonitoringDriveColorData0;
        private Label labelMonitoringDriveColorData1;
        private GroupBox groupBoxMonitoringDriveCurrentPoint;
        private TableLayoutPanel panelMonitoringDriveCurrentPoint;
        private Label labelMonitoringDriveCurrentPointY;
        private Label labelMonitoringDriveCurrentPointX;
        private GroupBox groupBoxMonitoringDriveSelectedPoint;
        private TableLayoutPanel panelMonitoringDriveSelectedPoint;
        private Label labelMonitoringDriveSelectedPointY;
        private Label labelMonitoringDriveSelectedPointX;
        private GroupBox groupBoxMonitoringDriveDiffPoint;
        private TableLayoutPanel panelMonitoringDriveDiffPoint;
        private Label labelMonitoringDriveDiffPointY;
        private Label labelMonitoringDriveDiffPointX;
        private Label labelMonitoringDriveDataType1;
        private ComboBox comboBoxMonitoringDriveDataType1;
        private Label labelMonitoringDriveTrackingAddress1;
        private Label labelMonitoringDriveTrackingAddress0;
        private NumericUpDown numericUpDownMonitoringDriveTrackingAddress1;
        private NumericUpDown numericUpDownMonitoringDriveTrackingAddress0;
        private TableLayoutPanel panelMonitoringDriveStart;
        private TableLayoutPanel panelMonitoringDriveTrigger;
        /// <summary>
        /// Trigger settings for the drive page: a numeric position, a direction selector and a
        /// time-unit selector.
        /// </summary>
        private NumericUpDown numericUpDownMonitoringDriveTriggerPosition;
        private ComboBox comboBoxMonitoringDriveTriggerDirection;
        private ComboBox comboBoxMonitoringDriveTimeUnit;
        private Label labelMonitoringDriveTimeUnit;
        private Label labelMonitoringDriveTriggerDirection;
        private Label labelMonitoringDriveTriggerPosition;
        /// <summary>
        /// Both the drive and motion pages have open and save buttons in a file group box.
        /// </summary>
        private GroupBox groupBoxMonitoringDriveFile;
        private TableLayoutPanel panelMonitoringDriveFile;
        private Button buttonMonitoringDriveFileOpen;
        private Button buttonMonitoringDriveFileSave;
        private GroupBox groupBoxMonitoringMotionFile;
        private TableLayoutPanel panelMonitoringMotionFile;
        private Button buttonMonitoringMotionFileSave;
        private Button buttonMonitoringMotionFileOpen;
        /// <summary>
        /// Two drawing timers, one per chart, separate from the monitoring threads declared above.
        /// </summary>
        private System.Windows.Forms.Timer timerDrawMotionChart;
        private System.Windows.Forms.Timer timerDrawDriveChart;
        private ComboBox comboBoxMonitoringMotionDataType;
        private Label labelMonitoringMotionDataType;
        /// <summary>
        /// The tracking graph uses EMotionGraphEx rather than the EMotionGraph type of the realtime
        /// graphs.
        /// </summary>
        private EMotionGraphEx graphMonitoringTracking;
        private TableLayoutPanel pnMonitoringRealtimeAxis1Current;
        private Button bnMonitoringRealtimeAxis1Current;
        private Label lbMonitoringRealtimeValAxis1Current;
        private Label lbMonitoringRealtimeAxis1Current;
        private Label lbMonitoringRealtimeValAxis1ActRpm;
        private EMotionGraph graphMonitoringRealtimeAxis1Rpm;
        private EMotionGraph graphMonitoringRealtimeAxis1Current;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        /// <summary>
        /// Four tab buttons, one per tab page. Only bnTabDrive has its visibility changed by the
        /// code shown, in EnableDriveMonitoring.
        /// </summary>
        private Button bnTabDrive;
        private Button bnTabMotion;
        private Button bnTabTrack;
        private Button bnTabRealtime;
        #endregion

        /// <summary>
        /// Constructor that takes no host. MainForm is taken from MdiParent after the designer
        /// setup runs.
        /// </summary>
        public FormMonitoring(SelriVik.UniCommunicator uniCommunicator)
        {
            InitializeComponent();
            // The as cast leaves MainForm null whenever MdiParent is unset at this point or is not
            // a MainForm.
            this.MainForm = MdiParent as MainForm;
            this.UniCommunicator = uniCommunicator;
        }

        /// <summary>
        /// Constructor that receives the host explicitly, so MainForm is whatever the caller
        /// passes.
        /// </summary>
        public FormMonitoring(MainForm mainForm, SelriVik.UniCommunicator uniCommunicator)
        {
            InitializeComponent();
            this.MainForm = mainForm;
            this.UniCommunicator = uniCommunicator;
        }

        /// <summary>
        /// 使能驱动器监视
        /// </summary>
        public void EnableDriveMonitoring()
        {
            // Removing the drive tab first means the admin branch below never adds a second copy,
            // so repeated calls leave at most one drive tab.
            if (tabControlMonitoring.TabPages.Contains(tabPageDrive))
            {
                tabControlMonitoring.TabPages.Remove(tabPageDrive);
                bnTabDrive.Visible = false;
            }
            // MainForm must be non-null here. If the tab was absent and the mode is not
            // administrator, neither the tab nor the button is changed.
            if (MainForm.AdministratorMode)
            {
                // TabPages.Add appends, so after a remove-and-add the drive tab ends up last in
                // the tab order.
                tabControlMonitoring.TabPages.Add(tabPageDrive);
                bnTabDrive.Visible = true;
            }
        }

        /// <summary>
        /// 双缓冲
        /// </summary>
        /// <param name="control"></param>
        private static void SetDoubleBuffered(Control control)
        {
            // In a Remote Desktop session the method returns before touching the control.
            if (SystemInformation.TerminalServerSession)
                return;
            // DoubleBuffered is a protected member of Control, so it is looked up with the
            // NonPublic and Instance binding flags rather than set directly.
            var dbProp = typeof(Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // The null argument is the index list, which a non-indexed property does not use. This
            // turns double buffering on for the given control instance.
            dbProp.SetValue(control, true, null);
        }
    }
}

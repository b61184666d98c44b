/*
 * Holds the state of a motion form: a large set of control fields for tabs, grids, columns,
 * buttons and text boxes, image paths and cached images for status cells, file and directory paths
 * for configuration and data, per-axis arrays and repeat threads, and a reference to a
 * communicator. Path fields are computed by field initializers, which run when the form is
 * constructed and before the constructor body. The constructor calls InitializeComponent and only
 * then stores the communicator it is given, so that reference is null for the whole of that call.
 * Fields without an initializer hold their type's default (null, zero or false) until some code
 * assigns them.
 */
namespace TelroLor
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public partial class FormMotion : Form
    {
        /// <summary>
        /// Starts null: neither a field initializer nor the constructor body creates this list, so
        /// any code that reads it has to run after it has been assigned.
        /// </summary>
        private List<HomingInfo> _homingAxisList;
        /// <summary>
        /// Also starts null. It has no initializer and the constructor does not create it.
        /// </summary>
        private List<RepeatIndex> _repeatAxisList;
        /// <summary>
        /// Null until a thread is created. WinForms controls such as the grids below may only be
        /// changed on the thread that created them, so anything this thread does to a grid has to
        /// be passed back to the form's UI thread.
        /// </summary>
        private Thread _threadCommitEndEditToGrid;
        /// <summary>
        /// Null until assigned. The constructor does not set it.
        /// </summary>
        private DelegateCommitEditToGrid _delegateCommitEndEditToGrid;
        private IContainer components;
        /// <summary>
        /// Both System.Threading and System.Windows.Forms are imported and each defines a Timer
        /// type, so the three timers are declared with their full names; a bare Timer would be
        /// ambiguous and would not compile. Windows Forms timers raise Tick on the UI thread, so
        /// their handlers can touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timerUpdateUI;
        private System.Windows.Forms.Timer timerDriveStatusLog;
        private System.Windows.Forms.Timer timerMotionStatusLog;
        private TableLayoutPanel panelActionMain;
        private SplitContainer splitContainerMotion;
        private TableLayoutPanel tableLayoutPanel1;
        private TabControl tabMotionMonitor;
        private TabPage tabPageMotionStatus;
        private SplitContainer splitContainerMotionStatus;
        /// <summary>
        /// Status grids on the monitor tabs. In the column fields that follow, a
        /// DataGridViewImageColumn cell displays an Image object, while a text box column displays
        /// a value as text.
        /// </summary>
        private DataGridView gridMotionStatus;
        private DataGridView gridMotionIo;
        private DataGridViewTextBoxColumn colMotionIoAxisNo;
        private DataGridViewImageColumn colMotionIoInput0;
        private DataGridViewImageColumn colMotionIoInput1;
        private DataGridViewImageColumn colMotionIoInput2;
        private DataGridViewImageColumn colMotionIoInput3;
        private DataGridViewImageColumn colMotionIoOutput0;
        private DataGridViewImageColumn colMotionIoOutput1;
        private DataGridViewTextBoxColumn colMotionIoTriggerCount;
        /// <summary>
        /// Trigger columns sit in the same list as the IO columns above, but the grid that holds
        /// each column is set wherever the columns are added, not by these declarations.
        /// </summary>
        private DataGridViewImageColumn colMotionTriggerOn;
        private DataGridViewButtonColumn colMotionTriggerReset;
        private DataGridViewImageColumn colMotionStoInput;
        private DataGridViewImageColumn colMotionStoInput1;
        private DataGridViewImageColumn colMotionStoOutput;
        private Panel panel2;
        /// <summary>
        /// After its axis column, this grid has one image column for each status bit listed below,
        /// so each bit is shown as a picture rather than as text.
        /// </summary>
        private DataGridView dataGridViewMotionBit;
        private DataGridViewTextBoxColumn ColumnMotionBitAxis;
        private DataGridViewImageColumn ColumnMotionBitDriveReady;
        private DataGridViewImageColumn ColumnMotionBitDriveOn;
        private DataGridViewImageColumn ColumnMotionBitDriveRun;
        private DataGridViewImageColumn ColumnMotionBitMoving;
        private DataGridViewImageColumn ColumnMotionBitInPosition;
        private DataGridViewImageColumn ColumnMotionBitHoming;
        private DataGridViewImageColumn ColumnMotionBitDriveFault;
        private DataGridViewImageColumn ColumnMotionBitNegLimit;
        private DataGridViewImageColumn ColumnMotionBitPosLimit;
        private DataGridViewImageColumn ColumnMotionBitSwNegLimit;
        private DataGridViewImageColumn ColumnMotionBitSwPosLimit;
        private DataGridViewImageColumn ColumnMotionBitFollowingError;
        private DataGridViewImageColumn ColumnMotionBitInPosTimeout;
        private DataGridViewImageColumn ColumnMotionBitInvaildPulse;
        private DataGridViewImageColumn ColumnMotionBitSafetySignal;
        private TabPage tabPageDriveStatus;
        private DataGridView gridDriveStatus;
        /// <summary>
        /// Fault grid: after its axis column it has one image column for each drive fault. The text
        /// columns that follow it hold the numeric drive readings for the other drive grid.
        /// </summary>
        private DataGridView gridDriveFault;
        private DataGridViewTextBoxColumn colDriverFaultAxisNo;
        private DataGridViewImageColumn colDriveFaultDrvOverCurrent;
        private DataGridViewImageColumn colDriveFaultMotorOverCurrent;
        private DataGridViewImageColumn colDriveFaultDrvOverTemp;
        private DataGridViewImageColumn colDriveFaultDrvUnderTemp;
        private DataGridViewImageColumn colDriveFaultCpuOverTemp;
        private DataGridViewImageColumn colDriveFaultCpuUnderTemp;
        private DataGridViewImageColumn colDriveFaultDcLinkOverVolt;
        private DataGridViewImageColumn colDriveFaultDcLinkUnderVolt;
        private DataGridViewImageColumn colDriveFaultOverload;
        private DataGridViewImageColumn colDriveFaultMotorOverRpm;
        private DataGridViewImageColumn ColumnDriveFaultCommandOverRpm;
        private DataGridViewImageColumn colDriveFaultInvalidMotor;
        private DataGridViewTextBoxColumn colDriveStatAxisNo;
        private DataGridViewTextBoxColumn colDriveStatCmdPulse;
        private DataGridViewTextBoxColumn colDriveStatActPulse;
        private DataGridViewTextBoxColumn colDriveStatErrPulse;
        private DataGridViewTextBoxColumn colDriveStatCmdRpm;
        private DataGridViewTextBoxColumn colDriveStatActRpm;
        private DataGridViewTextBoxColumn colDriveStatDcLinkVolt;
        private DataGridViewTextBoxColumn colDriveStatDriveTemp;
        private DataGridViewTextBoxColumn colDriveStatCpuTemp;
        private DataGridViewTextBoxColumn colDriveStatInductance;
        private DataGridViewTextBoxColumn colDriveStatResistance;
        private TabPage tabPageTouchProbe;
        private DataGridView dataGridViewTouchProbeStatus;
        private TabPage tabPageIo;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Four buttons, one for each monitor tab page declared above.
        /// </summary>
        private Button bnTabMotionStatus;
        private Button bnTabDriveStatus;
        private Button bnTabTourchProbe;
        private Button bnTabIo;
        private TableLayoutPanel tableLayoutPanel3;
        private TabControl tabMotionMove;
        private TabPage tabPageMove;
        private DataGridView gridMotionMove;
        private DataGridViewTextBoxColumn colMotionMoveAxisNo;
        private DataGridViewTextBoxColumn colMotionMoveVel;
        private DataGridViewTextBoxColumn colMotionMoveAcc;
        private DataGridViewTextBoxColumn colMotionMoveDec;
        private DataGridViewTextBoxColumn colMotionMoveJerkAcc;
        private DataGridViewTextBoxColumn colMotionMoveJerkDec;
        private DataGridViewTextBoxColumn colMotionMovePos;
        /// <summary>
        /// A combo box column only accepts values that are in its item list. If a cell is given a
        /// value outside that list, the grid raises its DataError event instead of showing the
        /// value.
        /// </summary>
        private DataGridViewComboBoxColumn colMotionMoveInputProp;
        private DataGridViewComboBoxColumn colMotionMovePrechk;
        private DataGridViewComboBoxColumn colMotionMoveProfileType;
        private DataGridViewComboBoxColumn colMotionMoveMovingType;
        /// <summary>
        /// Pressing a button column does not raise a Button.Click. It raises the grid's cell click
        /// events, so a press is recognised by the column index of the clicked cell.
        /// </summary>
        private DataGridViewButtonColumn colMotionMoveRun;
        private TabPage tabPageMoveJog;
        private DataGridView gridMotionMoveJog;
        private DataGridViewTextBoxColumn colMotionMoveJogAxisNo;
        private DataGridViewTextBoxColumn colMotionMoveJogVel;
        private DataGridViewTextBoxColumn colMotionMoveJogAcc;
        private DataGridViewTextBoxColumn colMotionMoveJogDec;
        private DataGridViewTextBoxColumn colMotionMoveJogJerkAcc;
        private DataGridViewTextBoxColumn colMotionMoveJogJerkDec;
        private DataGridViewComboBoxColumn colMotionMoveJogInputProp;
        private DataGridViewComboBoxColumn colMotionMoveJogPrechk;
        private DataGridViewComboBoxColumn colMotionMoveJogType;
        /// <summary>
        /// Jog uses two button columns, one for the negative direction and one for the positive, so
        /// each row can start motion either way.
        /// </summary>
        private DataGridViewButtonColumn ColumnMotionMoveJogRunNegative;
        private DataGridViewButtonColumn ColumnMotionMoveJogRunPositive;
        private TabPage tabPageMoveInterpolation;
        private DataGridView gridMotionMoveInterpolation;
        /// <summary>
        /// Each interpolation column holds one parameter per row: type, motion profile values, the
        /// target and centre positions of two axes, radius, rotation and angle.
        /// </summary>
        private DataGridViewTextBoxColumn colMotionMoveIntpType;
        private DataGridViewTextBoxColumn colMotionMoveIntpVel;
        private DataGridViewTextBoxColumn colMotionMoveIntpAcc;
        private DataGridViewTextBoxColumn colMotionMoveIntpDec;
        private DataGridViewTextBoxColumn colMotionMoveIntpJerkAcc;
        private DataGridViewTextBoxColumn colMotionMoveIntpJerkDec;
        private DataGridViewTextBoxColumn colMotionMoveIntpAxis0Pos;
        private DataGridViewTextBoxColumn colMotionMoveIntpAxis1Pos;
        private DataGridViewTextBoxColumn colMotionMoveIntpAxis0Center;
        private DataGridViewTextBoxColumn colMotionMoveIntpAxis1Center;
        private DataGridViewTextBoxColumn colMotionMoveIntpRadius;
        private DataGridViewComboBoxColumn colMotionMoveIntpRot;
        private DataGridViewTextBoxColumn colMotionMoveIntpAngle;
        private DataGridViewButtonColumn colMotionMoveIntpRun;
        private TabPage tabPageHoming;
        private TableLayoutPanel tableLayoutPanel5;
        private TabControl tabMotionHoming;
        private TabPage tabPageHomingAxis0;
        /// <summary>
        /// Homing page for one axis: a panel of buttons, labels and a home position box next to the
        /// step grid for that axis. The axis 1 page below repeats the same layout.
        /// </summary>
        private TableLayoutPanel pnHomingAxis0;
        private TableLayoutPanel pnHomingButtonAxis0;
        private Button bnMotionHomingAxis0AddStep;
        private Button bnMotionHomingAxis0RemoveStep;
        private Button bnMotionHomingAxis0OpenFile;
        private Button bnMotionHomingAxis0SaveFile;
        private Button bnMotionHomingAxis0Start;
        private Button bnMotionHomingAxis0Stop;
        private Button bnMotionHomingAxis0Offset;
        private Label lbMotionHomingAxis0Rate;
        private Label lbMotionHomingAxis0Result;
        private GroupBox groupBoxAxis0HomePos;
        private TextBox textBoxAxis0HomePos;
        private DataGridView gridMotionHomingAxis0;
        /// <summary>
        /// Homing step grid columns: step number, motion profile values, direction, point, edge,
        /// precheck and delay. The axis 1 grid has the same columns, except that it has an Input
        /// column where this grid has Point.
        /// </summary>
        private DataGridViewTextBoxColumn colMotionHomingAxis0StepNo;
        private DataGridViewTextBoxColumn colMotionHomingAxis0Vel;
        private DataGridViewTextBoxColumn colMotionHomingAxis0Acc;
        private DataGridViewTextBoxColumn colMotionHomingAxis0Dec;
        private DataGridViewTextBoxColumn colMotionHomingAxis0JerkAcc;
        private DataGridViewTextBoxColumn colMotionHomingAxis0JerkDec;
        private DataGridViewComboBoxColumn colMotionHomingAxis0Dir;
        private DataGridViewComboBoxColumn colMotionHomingAxis0Point;
        private DataGridViewComboBoxColumn colMotionHomingAxis0Edge;
        private DataGridViewComboBoxColumn colMotionHomingAxis0PreChk;
        private DataGridViewTextBoxColumn colMotionHomingAxis0Delay;
        private TabPage tabPageHomingAxis1;
        private TableLayoutPanel pnHomingAxis1;
        private DataGridView gridMotionHomingAxis1;
        private DataGridViewTextBoxColumn colMotionHomingAxis1StepNo;
        private DataGridViewTextBoxColumn colMotionHomingAxis1Vel;
        private DataGridViewTextBoxColumn colMotionHomingAxis1Acc;
        private DataGridViewTextBoxColumn colMotionHomingAxis1Dec;
        private DataGridViewTextBoxColumn colMotionHomingAxis1JerkAcc;
        private DataGridViewTextBoxColumn colMotionHomingAxis1JerkDec;
        private DataGridViewComboBoxColumn colMotionHomingAxis1Dir;
        private DataGridViewComboBoxColumn colMotionHomingAxis1Input;
        private DataGridViewComboBoxColumn colMotionHomingAxis1Edge;
        private DataGridViewComboBoxColumn colMotionHomingAxis1PreChk;
        private DataGridViewTextBoxColumn colMotionHomingAxis1Delay;
        private TableLayoutPanel pnHomingButtonAxis1;
        private Button bnMotionHomingAxis1AddStep;
        private Button bnMotionHomingAxis1RemoveStep;
        private Button bnMotionHomingAxis1OpenFile;
        private Button bnMotionHomingAxis1SaveFile;
        private Button bnMotionHomingAxis1Offset;
        private Button bnMotionHomingAxis1Start;
        private Button bnMotionHomingAxis1Stop;
        private Label lbMotionHomingAxis1Rate;
        private Label lbMotionHomingAxis1Result;
        private GroupBox groupBoxAxis1HomePos;
        private TextBox textBoxAxis1HomePos;
        private Panel panel3;
        /// <summary>
        /// These two Button fields have no bn prefix but are still buttons. Their names are field
        /// names only.
        /// </summary>
        private Button MotionHomingAxis1;
        private Button MotionHomingAxis0;
        private TabPage tabPageHomingMethod;
        private TableLayoutPanel tabHomingMethod;
        private Panel panel1;
        /// <summary>
        /// Controls of the homing method page. They are a checkbox for delta position, a checkbox
        /// for offset use, a radio button for each axis, a start button and a method combo box,
        /// laid out with plain numbered labels.
        /// </summary>
        private CheckBox checkBoxDeltaPos;
        private CheckBox checkBoxUseOffset;
        private RadioButton radioButtonAxis0;
        private RadioButton radioButtonAxis1;
        private Button buttonHomingStart;
        private ComboBox comboBoxHomingMethod;
        private Label label11;
        private Label label9;
        private Label label8;
        private TextBox textBox8;
        private Label label10;
        private Label label6;
        private Label label7;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Text boxes for offset position, homing velocity and acceleration, and switch velocity
        /// and acceleration. Their Text values are strings, so they must be parsed before they can
        /// be used as numbers.
        /// </summary>
        private TextBox textBoxOffsetPos;
        private TextBox textBoxHomingAcc;
        private TextBox textBoxHomingVel;
        private TextBox textBoxSwitchAcc;
        private TextBox textBoxSwitchVel;
        private Panel panelHomingMethodImage;
        private TabPage tabPageMoveRepeat;
        private TableLayoutPanel tableLayoutPanel6;
        private TabControl tabMotionRepeat;
        private TabPage tabPageRepeatAxis0;
        private TableLayoutPanel pnRepeatAxis0;
        private TableLayoutPanel pnRepeatButtonAxis0;
        /// <summary>
        /// Repeat page for one axis. It has get all, start and stop buttons, count and result
        /// labels, and a repeat count text box next to its grid. The axis 1 page repeats this set.
        /// </summary>
        private Button bnMotionRepeatAxis0GetAll;
        private Button bnMotionRepeatAxis0Start;
        private Button bnMotionRepeatAxis0Stop;
        private Label lbMotionRepeatAxis0Count;
        private Label lbMotionRepeatAxis0Result;
        private GroupBox groupBoxAxis0RepeatCnt;
        private TextBox textBoxAxis0RepeatCnt;
        private DataGridView gridMotionRepeatAxis0;
        private TabPage tabPageRepeatAxis1;
        private TableLayoutPanel pnRepeatAxis1;
        private TableLayoutPanel pnRepeatButtonAxis1;
        private Button bnMotionRepeatAxis1GetAll;
        private Button bnMotionRepeatAxis1Start;
        private Button bnMotionRepeatAxis1Stop;
        private Label lbMotionRepeatAxis1Count;
        private Label lbMotionRepeatAxis1Result;
        private GroupBox groupBoxAxis1RepeatCnt;
        private TextBox textBoxAxis1RepeatCnt;
        private DataGridView gridMotionRepeatAxis1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn3;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn4;
        /// <summary>
        /// Position, Set and Get are column fields despite their short names. They are not members
        /// of any data type.
        /// </summary>
        private DataGridViewTextBoxColumn Position;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewButtonColumn Set;
        private DataGridViewButtonColumn Get;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn7;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn5;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn8;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewButtonColumn dataGridViewButtonColumn1;
        private DataGridViewButtonColumn dataGridViewButtonColumn2;
        /// <summary>
        /// Panel4 holds the two buttons for the repeat axis tabs. Panel3 above holds the two for
        /// the homing axes.
        /// </summary>
        private Panel panel4;
        private Button bntabMotionRepeat1;
        private Button bntabMotionRepeat0;
        private TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// Six buttons, one for each tab of the move tab control: move, jog, interpolation, homing,
        /// homing method and repeat.
        /// </summary>
        private Button bnTabMotionMove;
        private Button bnTabMotionJog;
        private Button bnTabMotionInterpolation;
        private Button bnTabMotionHoming;
        private Button bnTabMotionHomingMethod;
        private Button bnTabMotionRepeat;
        private TableLayoutPanel pnMotionMain;
        private DataGridViewTextBoxColumn colMotionStatAxisNo;
        private DataGridViewTextBoxColumn colMotionStatCmdPos;
        private DataGridViewTextBoxColumn colMotionStatActPos;
        private DataGridViewTextBoxColumn colMotionStatDiffPos;
        private DataGridViewTextBoxColumn colMotionStatCmdVel;
        private DataGridViewTextBoxColumn colMotionStatActVel;
        private DataGridViewTextBoxColumn colMotionStatCmdRpm;
        private DataGridViewTextBoxColumn colMotionStatActRpm;
        /// <summary>
        /// The speed override column is a combo box, so only values from its item list can be
        /// chosen in that cell.
        /// </summary>
        private DataGridViewComboBoxColumn ColumnMotionStatSpeedOv;
        /// <summary>
        /// Action grid. Most of its columns are buttons for commands on a row's axis, and image
        /// columns show on/off states such as servo on, trigger, sync mode and emergency stop.
        /// </summary>
        private DataGridView gridMotionAction;
        private DataGridViewTextBoxColumn colMotionActionAxisNo;
        private DataGridViewImageColumn colMotionActionSvOn;
        private DataGridViewImageColumn colMotionActionTriggerOn;
        private DataGridViewButtonColumn colMotionActionResetTrigger;
        /// <summary>
        /// Stop deceleration time and home value are editable text columns. Their text has to be
        /// parsed before it can be used as a number.
        /// </summary>
        private DataGridViewTextBoxColumn ColumnActionStopDecelTime;
        private DataGridViewButtonColumn colMotionActionStop;
        private DataGridViewButtonColumn colMotionActionReset;
        private DataGridViewTextBoxColumn ColumnMotionActionHomeValue;
        private DataGridViewButtonColumn ColumnMotionActionHomeOffset;
        private DataGridViewButtonColumn ColumnMotionActionCommandSet;
        private DataGridViewButtonColumn ColumnMotionActionSetActualPosition;
        private DataGridViewImageColumn ColumnMotionActionSyncMode;
        private DataGridViewComboBoxColumn ColumnMotionActionSyncAxis;
        private DataGridViewImageColumn ColumnMotionActionEmergencyStop;
        private TableLayoutPanel tableLayoutPanel7;
        /// <summary>
        /// Touch probe columns show the current and first index and strobe positions. Two combo
        /// boxes pick the input number and its active level, and the start and stop buttons act on
        /// the row.
        /// </summary>
        private DataGridViewTextBoxColumn columnTouchProbe0Axis;
        private DataGridViewTextBoxColumn columnTouchProbe0TouchProbe;
        private DataGridViewTextBoxColumn columnTouchProbe0CurrentIndexPos;
        private DataGridViewTextBoxColumn columnTouchProbe0FirstIndexPos;
        private DataGridViewTextBoxColumn columnTouchProbe0CurrentStrobePos;
        private DataGridViewTextBoxColumn columnTouchProbe0FirstStrobePos;
        private DataGridViewComboBoxColumn columnTouchProbe0InputNo;
        private DataGridViewComboBoxColumn columnTouchProbe0InputActiveLevel;
        private DataGridViewButtonColumn columnTouchProbe0Start;
        private DataGridViewButtonColumn columnTouchProbe0Stop;
        /// <summary>
        /// The image path strings have no initializer, so each one is null until assigned.
        /// </summary>
        private string _imageFilePathGrey;
        private string _imageFilePathGreen;
        private string _imageFilePathRed;
        private string _imageFilePathBlue;
        private string _imageFilePathYellow;
        private string _imageFilePathEmergency;
        private string _imageFilePathGreenGeneral;
        private string _imageFilePathGreenTriggerOut;
        private string _imageFilePathGreenBrake;
        private string _imageFilePathGreenNoUserIn;
        private string _imageFilePathGreenNoSafety;
        private string _imageFilePathGreenNoPositiveLimit;
        private string _imageFilePathGreenNoNegativeLimit;
        private string _imageFilePathGreenNoHome;
        private string _imageFilePathGreenNcUserIn;
        private string _imageFilePathGreenNcSafety;
        private string _imageFilePathGreenNcPositiveLimit;
        private string _imageFilePathGreenNcNegativeLimit;
        private string _imageFilePathGreenNcHome;
        private string _imageFilePathGreyGeneral;
        private string _imageFilePathGreyTriggerOut;
        private string _imageFilePathGreyBrake;
        private string _imageFilePathGreyNoUserIn;
        private string _imageFilePathGreyNoSafety;
        private string _imageFilePathGreyNoPositiveLimit;
        private string _imageFilePathGreyNoNegativeLimit;
        private string _imageFilePathGreyNoHome;
        private string _imageFilePathGreyNcUserIn;
        private string _imageFilePathGreyNcSafety;
        private string _imageFilePathGreyNcPositiveLimit;
        private string _imageFilePathGreyNcNegativeLimit;
        private string _imageFilePathGreyNcHome;
        private string _imageFilePathGreenIn;
        private string _imageFilePathGreyIn;
        private string _imageFilePathRedOut;
        private string _imageFilePathGreyOut;
        /// <summary>
        /// Separate green and grey images for each axis and for each of four inputs and two
        /// outputs. All of them stay null until assigned.
        /// </summary>
        private Image _imageGreenAxis0Input0;
        private Image _imageGreenAxis0Input1;
        private Image _imageGreenAxis0Input2;
        private Image _imageGreenAxis0Input3;
        private Image _imageGreenAxis0Output0;
        private Image _imageGreenAxis0Output1;
        private Image _imageGreenAxis1Input0;
        private Image _imageGreenAxis1Input1;
        private Image _imageGreenAxis1Input2;
        private Image _imageGreenAxis1Input3;
        private Image _imageGreenAxis1Output0;
        private Image _imageGreenAxis1Output1;
        private Image _imageGreyAxis0Input0;
        private Image _imageGreyAxis0Input1;
        private Image _imageGreyAxis0Input2;
        private Image _imageGreyAxis0Input3;
        private Image _imageGreyAxis0Output0;
        private Image _imageGreyAxis0Output1;
        private Image _imageGreyAxis1Input0;
        private Image _imageGreyAxis1Input1;
        private Image _imageGreyAxis1Input2;
        private Image _imageGreyAxis1Input3;
        private Image _imageGreyAxis1Output0;
        private Image _imageGreyAxis1Output1;
        /// <summary>
        /// Single-state images for the general purpose cells: grey, green, red, blue, yellow and
        /// emergency, plus in and out variants. They are null until loaded.
        /// </summary>
        private Image _imageGrey;
        private Image _imageGreen;
        private Image _imageRed;
        private Image _imageBlue;
        private Image _imageYellow;
        private Image _imageEmergency;
        private Image _imageGreyIn;
        private Image _imageGreenIn;
        private Image _imageRedOut;
        private Image _imageGreyOut;
        /// <summary>
        /// Starts at 0 until some code sets it.
        /// </summary>
        private int HomingMethodNumber;
        /// <summary>
        /// The constructor does not set this, so it is null unless some other member or a subclass
        /// assigns it.
        /// </summary>
        protected MainForm MainForm;
        /// <summary>
        /// Built once, at construction, from the process working directory, not from the
        /// executable's folder. If the working directory is D:\Run and the executing assembly is
        /// named Asm, the value is D:\Run\Config\Asm\. The trailing backslash lets a file name be
        /// appended directly.
        /// </summary>
        protected string DefaultConfigFilePath = Directory.GetCurrentDirectory() + @"\Config\" + Assembly.GetExecutingAssembly().GetName().Name + "\\";
        /// <summary>
        /// Holds only a file name, with no directory part.
        /// </summary>
        protected string ConfigFileName = "Setting.ini";
        /// <summary>
        /// Same pattern as the config path. With D:\Run and Asm it gives
        /// D:\Run\Workspace\Asm\Config\, and the next field gives D:\Run\Workspace\Asm\Data\. Both
        /// end in a backslash.
        /// </summary>
        protected string WorkConfigFilePath = Directory.GetCurrentDirectory() + @"\Workspace\" + Assembly.GetExecutingAssembly().GetName().Name + @"\Config\";
        protected string WorkDataFilePath = Directory.GetCurrentDirectory() + @"\Workspace\" + Assembly.GetExecutingAssembly().GetName().Name + @"\Data\";
        /// <summary>
        /// Only the names of the two XML files are held here. The directory part comes from a
        /// separate path field.
        /// </summary>
        protected string WorkMotionDataFileName = "MotionData.xml";
        protected string WorkHomingDataFileName = "HomingData.xml";
        /// <summary>
        /// Uses Application.StartupPath, which is the folder of the executable, not the working
        /// directory the other paths use. If the program lives in D:\Run but is started from
        /// elsewhere, this is still D:\Run\Image\Asm\, ending in the platform separator character.
        /// </summary>
        private string _imageFilePath = Path.Combine(Application.StartupPath, "Image", Assembly.GetExecutingAssembly().GetName().Name) + Path.DirectorySeparatorChar;
        /// <summary>
        /// Both arrays are null until they are allocated. Indexing either one before then throws a
        /// NullReferenceException.
        /// </summary>
        private int[] _stopDecelTime;
        private int[] _targetPosition;
        /// <summary>
        /// One repeat thread per axis, each with its own running flag. The threads are null and the
        /// flags are false until some code starts them.
        /// </summary>
        private Thread _threadOldOsAxis0Repeat;
        private Thread _threadOldOsAxis1Repeat;
        private bool isOldOsAxis0RepeatRunning;
        private bool isOldOsAxis1RepeatRunning;
        /// <summary>
        /// Two-dimensional image arrays for the IO cells. They are null until created, and the
        /// per-axis image fields above are not placed into them by any code in this class.
        /// </summary>
        private Image[,] _imagesGreenIo;
        private Image[,] _imagesGreyIo;
        /// <summary>
        /// The setters are private, so only this class can change these values. Outside code can
        /// only read them, and both start at 0.
        /// </summary>
        public int DriveStatusLogTime { get; private set; }
        public int MotionStatusLogTime { get; private set; }
        /// <summary>
        /// Set once, in the constructor, from the argument. It is protected, so subclasses share
        /// the same instance.
        /// </summary>
        protected SelriVik.UniCommunicator UniCommunicator;

        /// <summary>
        /// Takes the communicator from the caller and does not create its own. Whatever instance is
        /// passed in, including null, is kept as given.
        /// </summary>
        public FormMotion(SelriVik.UniCommunicator uniCommunicator)
        {
            // InitializeComponent runs before the communicator is stored. Anything triggered
            // during that call therefore sees UniCommunicator as null, and only code running after
            // the constructor can rely on it.
            InitializeComponent();
            UniCommunicator = uniCommunicator;
        }
    }
}

namespace TelroLor
{
    partial class FormMotion
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();

            this.timerUpdateUI = new System.Windows.Forms.Timer(this.components);
            this.timerDriveStatusLog = new System.Windows.Forms.Timer(this.components);
            this.timerMotionStatusLog = new System.Windows.Forms.Timer(this.components);
            this.panelActionMain = new System.Windows.Forms.TableLayoutPanel();
            this.gridMotionAction = new System.Windows.Forms.DataGridView();
            this.colMotionActionAxisNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionActionSvOn = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMotionActionTriggerOn = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMotionActionResetTrigger = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnActionStopDecelTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionActionStop = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colMotionActionReset = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnMotionActionHomeValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMotionActionHomeOffset = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnMotionActionCommandSet = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnMotionActionSetActualPosition = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnMotionActionSyncMode = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionActionSyncAxis = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnMotionActionEmergencyStop = new System.Windows.Forms.DataGridViewImageColumn();
            this.splitContainerMotion = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabMotionMonitor = new System.Windows.Forms.TabControl();
            this.tabPageMotionStatus = new System.Windows.Forms.TabPage();
            this.splitContainerMotionStatus = new System.Windows.Forms.SplitContainer();
            this.gridMotionStatus = new System.Windows.Forms.DataGridView();
            this.colMotionStatAxisNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionStatCmdPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionStatActPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionStatDiffPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionStatCmdVel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionStatActVel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionStatCmdRpm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionStatActRpm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMotionStatSpeedOv = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridMotionIo = new System.Windows.Forms.DataGridView();
            this.colMotionIoAxisNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionIoInput0 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMotionIoInput1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMotionIoInput2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMotionIoInput3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMotionIoOutput0 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMotionIoOutput1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMotionIoTriggerCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionTriggerOn = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMotionTriggerReset = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colMotionStoInput = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMotionStoInput1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMotionStoOutput = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewMotionBit = new System.Windows.Forms.DataGridView();
            this.tabPageDriveStatus = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.gridDriveFault = new System.Windows.Forms.DataGridView();
            this.colDriverFaultAxisNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDriveFaultDrvOverCurrent = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveFaultMotorOverCurrent = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveFaultDrvOverTemp = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveFaultDrvUnderTemp = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveFaultCpuOverTemp = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveFaultCpuUnderTemp = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveFaultDcLinkOverVolt = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveFaultDcLinkUnderVolt = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveFaultOverload = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveFaultMotorOverRpm = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnDriveFaultCommandOverRpm = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveFaultInvalidMotor = new System.Windows.Forms.DataGridViewImageColumn();
            this.gridDriveStatus = new System.Windows.Forms.DataGridView();
            this.colDriveStatAxisNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDriveStatCmdPulse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDriveStatActPulse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDriveStatErrPulse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDriveStatCmdRpm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDriveStatActRpm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDriveStatDcLinkVolt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDriveStatDriveTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDriveStatCpuTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDriveStatInductance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDriveStatResistance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageTouchProbe = new System.Windows.Forms.TabPage();
            this.dataGridViewTouchProbeStatus = new System.Windows.Forms.DataGridView();
            this.columnTouchProbe0Axis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTouchProbe0TouchProbe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTouchProbe0CurrentIndexPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTouchProbe0FirstIndexPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTouchProbe0CurrentStrobePos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTouchProbe0FirstStrobePos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTouchProbe0InputNo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnTouchProbe0InputActiveLevel = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnTouchProbe0Start = new System.Windows.Forms.DataGridViewButtonColumn();
            this.columnTouchProbe0Stop = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabPageIo = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.bnTabMotionStatus = new System.Windows.Forms.Button();
            this.bnTabDriveStatus = new System.Windows.Forms.Button();
            this.bnTabTourchProbe = new System.Windows.Forms.Button();
            this.bnTabIo = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tabMotionMove = new System.Windows.Forms.TabControl();
            this.tabPageMove = new System.Windows.Forms.TabPage();
            this.gridMotionMove = new System.Windows.Forms.DataGridView();
            this.colMotionMoveAxisNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveVel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveDec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveJerkAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveJerkDec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMovePos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveInputProp = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionMovePrechk = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionMoveProfileType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionMoveMovingType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionMoveRun = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabPageMoveJog = new System.Windows.Forms.TabPage();
            this.gridMotionMoveJog = new System.Windows.Forms.DataGridView();
            this.colMotionMoveJogAxisNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveJogVel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveJogAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveJogDec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveJogJerkAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveJogJerkDec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveJogInputProp = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionMoveJogPrechk = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionMoveJogType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnMotionMoveJogRunNegative = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnMotionMoveJogRunPositive = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabPageMoveInterpolation = new System.Windows.Forms.TabPage();
            this.gridMotionMoveInterpolation = new System.Windows.Forms.DataGridView();
            this.colMotionMoveIntpType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveIntpVel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveIntpAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveIntpDec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveIntpJerkAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveIntpJerkDec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveIntpAxis0Pos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveIntpAxis1Pos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveIntpAxis0Center = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveIntpAxis1Center = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveIntpRadius = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveIntpRot = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionMoveIntpAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionMoveIntpRun = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabPageHoming = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tabMotionHoming = new System.Windows.Forms.TabControl();
            this.tabPageHomingAxis0 = new System.Windows.Forms.TabPage();
            this.pnHomingAxis0 = new System.Windows.Forms.TableLayoutPanel();
            this.pnHomingButtonAxis0 = new System.Windows.Forms.TableLayoutPanel();
            this.bnMotionHomingAxis0AddStep = new System.Windows.Forms.Button();
            this.bnMotionHomingAxis0RemoveStep = new System.Windows.Forms.Button();
            this.bnMotionHomingAxis0OpenFile = new System.Windows.Forms.Button();
            this.bnMotionHomingAxis0SaveFile = new System.Windows.Forms.Button();
            this.bnMotionHomingAxis0Start = new System.Windows.Forms.Button();
            this.bnMotionHomingAxis0Stop = new System.Windows.Forms.Button();
            this.bnMotionHomingAxis0Offset = new System.Windows.Forms.Button();
            this.lbMotionHomingAxis0Rate = new System.Windows.Forms.Label();
            this.lbMotionHomingAxis0Result = new System.Windows.Forms.Label();
            this.groupBoxAxis0HomePos = new System.Windows.Forms.GroupBox();
            this.textBoxAxis0HomePos = new System.Windows.Forms.TextBox();
            this.gridMotionHomingAxis0 = new System.Windows.Forms.DataGridView();
            this.colMotionHomingAxis0StepNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionHomingAxis0Vel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionHomingAxis0Acc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionHomingAxis0Dec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionHomingAxis0JerkAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionHomingAxis0JerkDec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionHomingAxis0Dir = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionHomingAxis0Point = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionHomingAxis0Edge = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionHomingAxis0PreChk = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionHomingAxis0Delay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageHomingAxis1 = new System.Windows.Forms.TabPage();
            this.pnHomingAxis1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridMotionHomingAxis1 = new System.Windows.Forms.DataGridView();
            this.colMotionHomingAxis1StepNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionHomingAxis1Vel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionHomingAxis1Acc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionHomingAxis1Dec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionHomingAxis1JerkAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionHomingAxis1JerkDec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotionHomingAxis1Dir = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionHomingAxis1Input = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionHomingAxis1Edge = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionHomingAxis1PreChk = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMotionHomingAxis1Delay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnHomingButtonAxis1 = new System.Windows.Forms.TableLayoutPanel();
            this.bnMotionHomingAxis1AddStep = new System.Windows.Forms.Button();
            this.bnMotionHomingAxis1RemoveStep = new System.Windows.Forms.Button();
            this.bnMotionHomingAxis1OpenFile = new System.Windows.Forms.Button();
            this.bnMotionHomingAxis1SaveFile = new System.Windows.Forms.Button();
            this.bnMotionHomingAxis1Offset = new System.Windows.Forms.Button();
            this.bnMotionHomingAxis1Start = new System.Windows.Forms.Button();
            this.bnMotionHomingAxis1Stop = new System.Windows.Forms.Button();
            this.lbMotionHomingAxis1Rate = new System.Windows.Forms.Label();
            this.lbMotionHomingAxis1Result = new System.Windows.Forms.Label();
            this.groupBoxAxis1HomePos = new System.Windows.Forms.GroupBox();
            this.textBoxAxis1HomePos = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.MotionHomingAxis1 = new System.Windows.Forms.Button();
            this.MotionHomingAxis0 = new System.Windows.Forms.Button();
            this.tabPageHomingMethod = new System.Windows.Forms.TabPage();
            this.tabHomingMethod = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxDeltaPos = new System.Windows.Forms.CheckBox();
            this.checkBoxUseOffset = new System.Windows.Forms.CheckBox();
            this.radioButtonAxis0 = new System.Windows.Forms.RadioButton();
            this.radioButtonAxis1 = new System.Windows.Forms.RadioButton();
            this.buttonHomingStart = new System.Windows.Forms.Button();
            this.comboBoxHomingMethod = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxOffsetPos = new System.Windows.Forms.TextBox();
            this.textBoxHomingAcc = new System.Windows.Forms.TextBox();
            this.textBoxHomingVel = new System.Windows.Forms.TextBox();
            this.textBoxSwitchAcc = new System.Windows.Forms.TextBox();
            this.textBoxSwitchVel = new System.Windows.Forms.TextBox();
            this.panelHomingMethodImage = new System.Windows.Forms.Panel();
            this.tabPageMoveRepeat = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tabMotionRepeat = new System.Windows.Forms.TabControl();
            this.tabPageRepeatAxis0 = new System.Windows.Forms.TabPage();
            this.pnRepeatAxis0 = new System.Windows.Forms.TableLayoutPanel();
            this.pnRepeatButtonAxis0 = new System.Windows.Forms.TableLayoutPanel();
            this.bnMotionRepeatAxis0GetAll = new System.Windows.Forms.Button();
            this.bnMotionRepeatAxis0Start = new System.Windows.Forms.Button();
            this.bnMotionRepeatAxis0Stop = new System.Windows.Forms.Button();
            this.lbMotionRepeatAxis0Count = new System.Windows.Forms.Label();
            this.lbMotionRepeatAxis0Result = new System.Windows.Forms.Label();
            this.groupBoxAxis0RepeatCnt = new System.Windows.Forms.GroupBox();
            this.textBoxAxis0RepeatCnt = new System.Windows.Forms.TextBox();
            this.gridMotionRepeatAxis0 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Set = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Get = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabPageRepeatAxis1 = new System.Windows.Forms.TabPage();
            this.pnRepeatAxis1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnRepeatButtonAxis1 = new System.Windows.Forms.TableLayoutPanel();
            this.bnMotionRepeatAxis1GetAll = new System.Windows.Forms.Button();
            this.bnMotionRepeatAxis1Start = new System.Windows.Forms.Button();
            this.bnMotionRepeatAxis1Stop = new System.Windows.Forms.Button();
            this.lbMotionRepeatAxis1Count = new System.Windows.Forms.Label();
            this.lbMotionRepeatAxis1Result = new System.Windows.Forms.Label();
            this.groupBoxAxis1RepeatCnt = new System.Windows.Forms.GroupBox();
            this.textBoxAxis1RepeatCnt = new System.Windows.Forms.TextBox();
            this.gridMotionRepeatAxis1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn7 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn8 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewComboBoxColumn6 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.bntabMotionRepeat1 = new System.Windows.Forms.Button();
            this.bntabMotionRepeat0 = new System.Windows.Forms.Button();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.bnTabMotionMove = new System.Windows.Forms.Button();
            this.bnTabMotionJog = new System.Windows.Forms.Button();
            this.bnTabMotionInterpolation = new System.Windows.Forms.Button();
            this.bnTabMotionHoming = new System.Windows.Forms.Button();
            this.bnTabMotionHomingMethod = new System.Windows.Forms.Button();
            this.bnTabMotionRepeat = new System.Windows.Forms.Button();
            this.pnMotionMain = new System.Windows.Forms.TableLayoutPanel();
            this.ColumnMotionBitAxis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMotionBitDriveReady = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitDriveOn = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitDriveRun = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitMoving = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitInPosition = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitHoming = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitDriveFault = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitNegLimit = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitPosLimit = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitSwNegLimit = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitSwPosLimit = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitFollowingError = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitInPosTimeout = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitInvaildPulse = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitSafetySignal = new System.Windows.Forms.DataGridViewImageColumn();

            this.panelActionMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMotion)).BeginInit();
            this.splitContainerMotion.Panel1.SuspendLayout();
            this.splitContainerMotion.Panel2.SuspendLayout();
            this.splitContainerMotion.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabMotionMonitor.SuspendLayout();
            this.tabPageMotionStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMotionStatus)).BeginInit();
            this.splitContainerMotionStatus.Panel1.SuspendLayout();
            this.splitContainerMotionStatus.Panel2.SuspendLayout();
            this.splitContainerMotionStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionStatus)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionIo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMotionBit)).BeginInit();
            this.tabPageDriveStatus.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDriveFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDriveStatus)).BeginInit();
            this.tabPageTouchProbe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTouchProbeStatus)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabMotionMove.SuspendLayout();
            this.tabPageMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionMove)).BeginInit();
            this.tabPageMoveJog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionMoveJog)).BeginInit();
            this.tabPageMoveInterpolation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionMoveInterpolation)).BeginInit();
            this.tabPageHoming.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tabMotionHoming.SuspendLayout();
            this.tabPageHomingAxis0.SuspendLayout();
            this.pnHomingAxis0.SuspendLayout();
            this.pnHomingButtonAxis0.SuspendLayout();
            this.groupBoxAxis0HomePos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionHomingAxis0)).BeginInit();
            this.tabPageHomingAxis1.SuspendLayout();
            this.pnHomingAxis1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionHomingAxis1)).BeginInit();
            this.pnHomingButtonAxis1.SuspendLayout();
            this.groupBoxAxis1HomePos.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPageHomingMethod.SuspendLayout();
            this.tabHomingMethod.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPageMoveRepeat.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tabMotionRepeat.SuspendLayout();
            this.tabPageRepeatAxis0.SuspendLayout();
            this.pnRepeatAxis0.SuspendLayout();
            this.pnRepeatButtonAxis0.SuspendLayout();
            this.groupBoxAxis0RepeatCnt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionRepeatAxis0)).BeginInit();
            this.tabPageRepeatAxis1.SuspendLayout();
            this.pnRepeatAxis1.SuspendLayout();
            this.pnRepeatButtonAxis1.SuspendLayout();
            this.groupBoxAxis1RepeatCnt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionRepeatAxis1)).BeginInit();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.pnMotionMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerUpdateUI
            // 
            this.timerUpdateUI.Tick += new System.EventHandler(this.timerUpdateUI_Tick);
            // 
            // timerDriveStatusLog
            // 
            this.timerDriveStatusLog.Interval = 1000;
            this.timerDriveStatusLog.Tick += new System.EventHandler(this.timerDriveStatusLog_Tick);
            // 
            // timerMotionStatusLog
            // 
            this.timerMotionStatusLog.Interval = 1000;
            this.timerMotionStatusLog.Tick += new System.EventHandler(this.timerMotionStatusLog_Tick);
            // 
            // panelActionMain
            // 
            this.panelActionMain.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.panelActionMain.ColumnCount = 1;
            this.panelActionMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelActionMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelActionMain.Controls.Add(this.gridMotionAction, 0, 0);
            this.panelActionMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelActionMain.Location = new System.Drawing.Point(3, 567);
            this.panelActionMain.Name = "panelActionMain";
            this.panelActionMain.RowCount = 1;
            this.panelActionMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelActionMain.Size = new System.Drawing.Size(794, 130);
            this.panelActionMain.TabIndex = 1;
            // 
            // gridMotionAction
            // 
            this.gridMotionAction.AllowUserToAddRows = false;
            this.gridMotionAction.AllowUserToDeleteRows = false;
            this.gridMotionAction.AllowUserToResizeColumns = false;
            this.gridMotionAction.AllowUserToResizeRows = false;
            this.gridMotionAction.BackgroundColor = System.Drawing.Color.White;
            this.gridMotionAction.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotionAction.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridMotionAction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMotionAction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMotionActionAxisNo,
            this.colMotionActionSvOn,
            this.colMotionActionTriggerOn,
            this.colMotionActionResetTrigger,
            this.ColumnActionStopDecelTime,
            this.colMotionActionStop,
            this.colMotionActionReset,
            this.ColumnMotionActionHomeValue,
            this.ColumnMotionActionHomeOffset,
            this.ColumnMotionActionCommandSet,
            this.ColumnMotionActionSetActualPosition,
            this.ColumnMotionActionSyncMode,
            this.ColumnMotionActionSyncAxis,
            this.ColumnMotionActionEmergencyStop});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMotionAction.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridMotionAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMotionAction.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridMotionAction.Location = new System.Drawing.Point(1, 1);
            this.gridMotionAction.Margin = new System.Windows.Forms.Padding(0);
            this.gridMotionAction.Name = "gridMotionAction";
            this.gridMotionAction.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gridMotionAction.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridMotionAction.RowTemplate.Height = 23;
            this.gridMotionAction.Size = new System.Drawing.Size(792, 128);
            this.gridMotionAction.TabIndex = 2;
            this.gridMotionAction.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotionAction_CellContentClick);
            this.gridMotionAction.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridMotionAction_CurrentCellDirtyStateChanged);
            // 
            // colMotionActionAxisNo
            // 
            this.colMotionActionAxisNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colMotionActionAxisNo.HeaderText = "Axis No.";
            this.colMotionActionAxisNo.MinimumWidth = 30;
            this.colMotionActionAxisNo.Name = "colMotionActionAxisNo";
            this.colMotionActionAxisNo.ReadOnly = true;
            this.colMotionActionAxisNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMotionActionAxisNo.Width = 55;
            // 
            // colMotionActionSvOn
            // 
            this.colMotionActionSvOn.HeaderText = "Servo ON";
            this.colMotionActionSvOn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionActionSvOn.MinimumWidth = 54;
            this.colMotionActionSvOn.Name = "colMotionActionSvOn";
            this.colMotionActionSvOn.ToolTipText = "Turn on/off motor";
            this.colMotionActionSvOn.Width = 55;
            // 
            // colMotionActionTriggerOn
            // 
            this.colMotionActionTriggerOn.HeaderText = "Trigger ON";
            this.colMotionActionTriggerOn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionActionTriggerOn.MinimumWidth = 53;
            this.colMotionActionTriggerOn.Name = "colMotionActionTriggerOn";
            this.colMotionActionTriggerOn.ToolTipText = "Turn on/off trigger operation";
            this.colMotionActionTriggerOn.Width = 55;
            // 
            // colMotionActionResetTrigger
            // 
            this.colMotionActionResetTrigger.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colMotionActionResetTrigger.HeaderText = "Trigger Reset";
            this.colMotionActionResetTrigger.MinimumWidth = 54;
            this.colMotionActionResetTrigger.Name = "colMotionActionResetTrigger";
            this.colMotionActionResetTrigger.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMotionActionResetTrigger.Text = "Reset";
            this.colMotionActionResetTrigger.ToolTipText = "Reset trigger count";
            this.colMotionActionResetTrigger.Width = 55;
            // 
            // ColumnActionStopDecelTime
            // 
            this.ColumnActionStopDecelTime.HeaderText = "Slow Stop Time[msec]";
            this.ColumnActionStopDecelTime.MinimumWidth = 70;
            this.ColumnActionStopDecelTime.Name = "ColumnActionStopDecelTime";
            this.ColumnActionStopDecelTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnActionStopDecelTime.ToolTipText = "The decel time to slow stop motion";
            this.ColumnActionStopDecelTime.Width = 70;
            // 
            // colMotionActionStop
            // 
            this.colMotionActionStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colMotionActionStop.HeaderText = "Slow Stop";
            this.colMotionActionStop.MinimumWidth = 44;
            this.colMotionActionStop.Name = "colMotionActionStop";
            this.colMotionActionStop.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMotionActionStop.Text = "Slow Stop";
            this.colMotionActionStop.ToolTipText = "Execute slow stop motion by the decel time";
            this.colMotionActionStop.Width = 55;
            // 
            // colMotionActionReset
            // 
            this.colMotionActionReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colMotionActionReset.HeaderText = "Alarm Reset";
            this.colMotionActionReset.MinimumWidth = 45;
            this.colMotionActionReset.Name = "colMotionActionReset";
            this.colMotionActionReset.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMotionActionReset.Text = "Reset";
            this.colMotionActionReset.ToolTipText = "Stop motion and reset error(alarm)";
            this.colMotionActionReset.Width = 55;
            // 
            // ColumnMotionActionHomeValue
            // 
            this.ColumnMotionActionHomeValue.HeaderText = "Position";
            this.ColumnMotionActionHomeValue.MinimumWidth = 44;
            this.ColumnMotionActionHomeValue.Name = "ColumnMotionActionHomeValue";
            this.ColumnMotionActionHomeValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnMotionActionHomeValue.Width = 56;
            // 
            // ColumnMotionActionHomeOffset
            // 
            this.ColumnMotionActionHomeOffset.HeaderText = "Home Offset";
            this.ColumnMotionActionHomeOffset.MinimumWidth = 44;
            this.ColumnMotionActionHomeOffset.Name = "ColumnMotionActionHomeOffset";
            this.ColumnMotionActionHomeOffset.Width = 55;
            // 
            // ColumnMotionActionCommandSet
            // 
            this.ColumnMotionActionCommandSet.HeaderText = "Command Position";
            this.ColumnMotionActionCommandSet.MinimumWidth = 44;
            this.ColumnMotionActionCommandSet.Name = "ColumnMotionActionCommandSet";
            this.ColumnMotionActionCommandSet.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnMotionActionCommandSet.Width = 55;
            // 
            // ColumnMotionActionSetActualPosition
            // 
            this.ColumnMotionActionSetActualPosition.HeaderText = "Actual Position";
            this.ColumnMotionActionSetActualPosition.MinimumWidth = 45;
            this.ColumnMotionActionSetActualPosition.Name = "ColumnMotionActionSetActualPosition";
            this.ColumnMotionActionSetActualPosition.Width = 55;
            // 
            // ColumnMotionActionSyncMode
            // 
            this.ColumnMotionActionSyncMode.HeaderText = "Sync ON";
            this.ColumnMotionActionSyncMode.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionActionSyncMode.MinimumWidth = 48;
            this.ColumnMotionActionSyncMode.Name = "ColumnMotionActionSyncMode";
            this.ColumnMotionActionSyncMode.ToolTipText = "Turn on/off synchronizing another axis";
            this.ColumnMotionActionSyncMode.Width = 55;
            // 
            // ColumnMotionActionSyncAxis
            // 
            this.ColumnMotionActionSyncAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ColumnMotionActionSyncAxis.HeaderText = "Sync Axis";
            this.ColumnMotionActionSyncAxis.MinimumWidth = 60;
            this.ColumnMotionActionSyncAxis.Name = "ColumnMotionActionSyncAxis";
            this.ColumnMotionActionSyncAxis.ToolTipText = "Axis number to synchronize this axis";
            this.ColumnMotionActionSyncAxis.Width = 60;
            // 
            // ColumnMotionActionEmergencyStop
            // 
            this.ColumnMotionActionEmergencyStop.HeaderText = "EMG STOP";
            this.ColumnMotionActionEmergencyStop.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionActionEmergencyStop.MinimumWidth = 50;
            this.ColumnMotionActionEmergencyStop.Name = "ColumnMotionActionEmergencyStop";
            this.ColumnMotionActionEmergencyStop.Width = 55;
            // 
            // splitContainerMotion
            // 
            this.splitContainerMotion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerMotion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMotion.Location = new System.Drawing.Point(3, 3);
            this.splitContainerMotion.Name = "splitContainerMotion";
            this.splitContainerMotion.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMotion.Panel1
            // 
            this.splitContainerMotion.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitContainerMotion.Panel2
            // 
            this.splitContainerMotion.Panel2.Controls.Add(this.tableLayoutPanel3);
            this.splitContainerMotion.Size = new System.Drawing.Size(794, 558);
            this.splitContainerMotion.SplitterDistance = 256;
            this.splitContainerMotion.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tabMotionMonitor, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(792, 254);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // tabMotionMonitor
            // 
            this.tabMotionMonitor.Controls.Add(this.tabPageMotionStatus);
            this.tabMotionMonitor.Controls.Add(this.tabPageDriveStatus);
            this.tabMotionMonitor.Controls.Add(this.tabPageTouchProbe);
            this.tabMotionMonitor.Controls.Add(this.tabPageIo);
            this.tabMotionMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMotionMonitor.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabMotionMonitor.ItemSize = new System.Drawing.Size(20, 20);
            this.tabMotionMonitor.Location = new System.Drawing.Point(0, 19);
            this.tabMotionMonitor.Margin = new System.Windows.Forms.Padding(0);
            this.tabMotionMonitor.Name = "tabMotionMonitor";
            this.tabMotionMonitor.SelectedIndex = 0;
            this.tabMotionMonitor.Size = new System.Drawing.Size(792, 235);
            this.tabMotionMonitor.TabIndex = 1;
            this.tabMotionMonitor.SelectedIndexChanged += new System.EventHandler(this.tabMotionMonitor_SelectedIndexChanged);
            // 
            // tabPageMotionStatus
            // 
            this.tabPageMotionStatus.Controls.Add(this.splitContainerMotionStatus);
            this.tabPageMotionStatus.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageMotionStatus.Location = new System.Drawing.Point(4, 24);
            this.tabPageMotionStatus.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageMotionStatus.Name = "tabPageMotionStatus";
            this.tabPageMotionStatus.Size = new System.Drawing.Size(784, 207);
            this.tabPageMotionStatus.TabIndex = 0;
            this.tabPageMotionStatus.Text = "Motion Status";
            this.tabPageMotionStatus.UseVisualStyleBackColor = true;
            // 
            // splitContainerMotionStatus
            // 
            this.splitContainerMotionStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMotionStatus.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMotionStatus.Name = "splitContainerMotionStatus";
            this.splitContainerMotionStatus.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMotionStatus.Panel1
            // 
            this.splitContainerMotionStatus.Panel1.Controls.Add(this.gridMotionStatus);
            // 
            // splitContainerMotionStatus.Panel2
            // 
            this.splitContainerMotionStatus.Panel2.Controls.Add(this.panel2);
            this.splitContainerMotionStatus.Size = new System.Drawing.Size(784, 207);
            this.splitContainerMotionStatus.SplitterDistance = 81;
            this.splitContainerMotionStatus.TabIndex = 1;
            // 
            // gridMotionStatus
            // 
            this.gridMotionStatus.AllowUserToAddRows = false;
            this.gridMotionStatus.AllowUserToDeleteRows = false;
            this.gridMotionStatus.AllowUserToResizeColumns = false;
            this.gridMotionStatus.AllowUserToResizeRows = false;
            this.gridMotionStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMotionStatus.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotionStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridMotionStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMotionStatAxisNo,
            this.colMotionStatCmdPos,
            this.colMotionStatActPos,
            this.colMotionStatDiffPos,
            this.colMotionStatCmdVel,
            this.colMotionStatActVel,
            this.colMotionStatCmdRpm,
            this.colMotionStatActRpm,
            this.ColumnMotionStatSpeedOv});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMotionStatus.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridMotionStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMotionStatus.Location = new System.Drawing.Point(0, 0);
            this.gridMotionStatus.Margin = new System.Windows.Forms.Padding(0);
            this.gridMotionStatus.Name = "gridMotionStatus";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotionStatus.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridMotionStatus.RowHeadersVisible = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gridMotionStatus.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.gridMotionStatus.RowTemplate.Height = 23;
            this.gridMotionStatus.Size = new System.Drawing.Size(784, 81);
            this.gridMotionStatus.TabIndex = 0;
            // 
            // colMotionStatAxisNo
            // 
            this.colMotionStatAxisNo.HeaderText = "Axis No.";
            this.colMotionStatAxisNo.Name = "colMotionStatAxisNo";
            this.colMotionStatAxisNo.ReadOnly = true;
            this.colMotionStatAxisNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionStatCmdPos
            // 
            this.colMotionStatCmdPos.HeaderText = "Command Position";
            this.colMotionStatCmdPos.Name = "colMotionStatCmdPos";
            this.colMotionStatCmdPos.ReadOnly = true;
            this.colMotionStatCmdPos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionStatActPos
            // 
            this.colMotionStatActPos.HeaderText = "Actual Position";
            this.colMotionStatActPos.Name = "colMotionStatActPos";
            this.colMotionStatActPos.ReadOnly = true;
            this.colMotionStatActPos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionStatDiffPos
            // 
            this.colMotionStatDiffPos.HeaderText = "Delta Position";
            this.colMotionStatDiffPos.Name = "colMotionStatDiffPos";
            this.colMotionStatDiffPos.ReadOnly = true;
            this.colMotionStatDiffPos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionStatCmdVel
            // 
            this.colMotionStatCmdVel.HeaderText = "Command Velocity";
            this.colMotionStatCmdVel.Name = "colMotionStatCmdVel";
            this.colMotionStatCmdVel.ReadOnly = true;
            this.colMotionStatCmdVel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionStatActVel
            // 
            this.colMotionStatActVel.HeaderText = "Actual Velocity";
            this.colMotionStatActVel.Name = "colMotionStatActVel";
            this.colMotionStatActVel.ReadOnly = true;
            this.colMotionStatActVel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionStatCmdRpm
            // 
            this.colMotionStatCmdRpm.HeaderText = "Command RPM";
            this.colMotionStatCmdRpm.Name = "colMotionStatCmdRpm";
            this.colMotionStatCmdRpm.ReadOnly = true;
            // 
            // colMotionStatActRpm
            // 
            this.colMotionStatActRpm.HeaderText = "Actual RPM";
            this.colMotionStatActRpm.Name = "colMotionStatActRpm";
            this.colMotionStatActRpm.ReadOnly = true;
            this.colMotionStatActRpm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnMotionStatSpeedOv
            // 
            this.ColumnMotionStatSpeedOv.HeaderText = "Speed Overriding[%]";
            this.ColumnMotionStatSpeedOv.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100",
            "110",
            "120",
            "130",
            "140",
            "150",
            "160",
            "170",
            "180",
            "190",
            "200"});
            this.ColumnMotionStatSpeedOv.Name = "ColumnMotionStatSpeedOv";
            this.ColumnMotionStatSpeedOv.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridMotionIo);
            this.panel2.Controls.Add(this.dataGridViewMotionBit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(784, 122);
            this.panel2.TabIndex = 0;
            // 
            // gridMotionIo
            // 
            this.gridMotionIo.AllowUserToAddRows = false;
            this.gridMotionIo.AllowUserToDeleteRows = false;
            this.gridMotionIo.AllowUserToResizeColumns = false;
            this.gridMotionIo.AllowUserToResizeRows = false;
            this.gridMotionIo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMotionIo.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotionIo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridMotionIo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMotionIo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMotionIoAxisNo,
            this.colMotionIoInput0,
            this.colMotionIoInput1,
            this.colMotionIoInput2,
            this.colMotionIoInput3,
            this.colMotionIoOutput0,
            this.colMotionIoOutput1,
            this.colMotionIoTriggerCount,
            this.colMotionTriggerOn,
            this.colMotionTriggerReset,
            this.colMotionStoInput,
            this.colMotionStoInput1,
            this.colMotionStoOutput});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMotionIo.DefaultCellStyle = dataGridViewCellStyle9;
            this.gridMotionIo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMotionIo.Location = new System.Drawing.Point(0, 0);
            this.gridMotionIo.Name = "gridMotionIo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotionIo.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridMotionIo.RowHeadersVisible = false;
            this.gridMotionIo.RowTemplate.Height = 23;
            this.gridMotionIo.Size = new System.Drawing.Size(784, 122);
            this.gridMotionIo.TabIndex = 2;
            this.gridMotionIo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMotionIo_CellContentClick);
            // 
            // colMotionIoAxisNo
            // 
            this.colMotionIoAxisNo.HeaderText = "Axis No.";
            this.colMotionIoAxisNo.Name = "colMotionIoAxisNo";
            this.colMotionIoAxisNo.ReadOnly = true;
            this.colMotionIoAxisNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionIoInput0
            // 
            this.colMotionIoInput0.HeaderText = "Input 0";
            this.colMotionIoInput0.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionIoInput0.Name = "colMotionIoInput0";
            this.colMotionIoInput0.ReadOnly = true;
            this.colMotionIoInput0.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colMotionIoInput1
            // 
            this.colMotionIoInput1.HeaderText = "Input 1";
            this.colMotionIoInput1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionIoInput1.Name = "colMotionIoInput1";
            this.colMotionIoInput1.ReadOnly = true;
            this.colMotionIoInput1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colMotionIoInput2
            // 
            this.colMotionIoInput2.HeaderText = "Input 2";
            this.colMotionIoInput2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionIoInput2.Name = "colMotionIoInput2";
            this.colMotionIoInput2.ReadOnly = true;
            this.colMotionIoInput2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colMotionIoInput3
            // 
            this.colMotionIoInput3.HeaderText = "Input 3";
            this.colMotionIoInput3.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionIoInput3.Name = "colMotionIoInput3";
            this.colMotionIoInput3.ReadOnly = true;
            this.colMotionIoInput3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colMotionIoOutput0
            // 
            this.colMotionIoOutput0.HeaderText = "Output 0";
            this.colMotionIoOutput0.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionIoOutput0.Name = "colMotionIoOutput0";
            this.colMotionIoOutput0.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colMotionIoOutput1
            // 
            this.colMotionIoOutput1.HeaderText = "Output 1";
            this.colMotionIoOutput1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionIoOutput1.Name = "colMotionIoOutput1";
            this.colMotionIoOutput1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colMotionIoTriggerCount
            // 
            this.colMotionIoTriggerCount.HeaderText = "Trigger Count";
            this.colMotionIoTriggerCount.Name = "colMotionIoTriggerCount";
            this.colMotionIoTriggerCount.ReadOnly = true;
            this.colMotionIoTriggerCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMotionTriggerOn
            // 
            this.colMotionTriggerOn.HeaderText = "Trigger ON";
            this.colMotionTriggerOn.Name = "colMotionTriggerOn";
            // 
            // colMotionTriggerReset
            // 
            this.colMotionTriggerReset.HeaderText = "Trigger Reset";
            this.colMotionTriggerReset.Name = "colMotionTriggerReset";
            // 
            // colMotionStoInput
            // 
            this.colMotionStoInput.HeaderText = "STO Input 0";
            this.colMotionStoInput.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionStoInput.Name = "colMotionStoInput";
            this.colMotionStoInput.ReadOnly = true;
            this.colMotionStoInput.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colMotionStoInput1
            // 
            this.colMotionStoInput1.HeaderText = "STO Input 1";
            this.colMotionStoInput1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionStoInput1.Name = "colMotionStoInput1";
            this.colMotionStoInput1.ReadOnly = true;
            this.colMotionStoInput1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colMotionStoOutput
            // 
            this.colMotionStoOutput.HeaderText = "STO Output";
            this.colMotionStoOutput.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionStoOutput.Name = "colMotionStoOutput";
            this.colMotionStoOutput.ReadOnly = true;
            // 
            // dataGridViewMotionBit
            // 
            this.dataGridViewMotionBit.AllowUserToAddRows = false;
            this.dataGridViewMotionBit.AllowUserToDeleteRows = false;
            this.dataGridViewMotionBit.AllowUserToResizeColumns = false;
            this.dataGridViewMotionBit.AllowUserToResizeRows = false;
            this.dataGridViewMotionBit.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMotionBit.BackgroundColor = System.Drawing.Color.White;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}

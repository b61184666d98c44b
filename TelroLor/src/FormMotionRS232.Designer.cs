namespace TelroLor
{
    partial class FormMotionRS232
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timerUpdateUI = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateGraphPulseCurrent = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.gridDriveErrorStatus = new System.Windows.Forms.DataGridView();
            this.colDriveErrorDrvOverCurrentA1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorDrvOverCurrentA2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorDrvOverCurrentB1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorDrvOverCurrentB2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorWrongMotorConfig = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorMotorNotConnected = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorFailPhaseFind = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorMotorOverCurrent = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorDrvOverTemp = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorDrvUnderTemp = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorCpuOverTemp = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorCpuUnderTemp = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorDcLinkOverVolt = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorDcLinkUnderVolt = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorOverload = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorActualOverRpm = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorCommandOverRpm = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDriveErrorFollowingError = new System.Windows.Forms.DataGridViewImageColumn();
            this.gridDriveStatus = new System.Windows.Forms.DataGridView();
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
            this.gridMotionBit = new System.Windows.Forms.DataGridView();
            this.ColumnMotionBitDriveReady = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitServoOn = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnMotionBitMotorRun = new System.Windows.Forms.DataGridViewImageColumn();
            this.gridMotionIo = new System.Windows.Forms.DataGridView();
            this.colMotionIoInput0 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMotionIoInput1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMotionIoOutput0 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMotionIoOutput1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMotionIoInput2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbOperatingMode = new System.Windows.Forms.Label();
            this.lbResolutionVal = new System.Windows.Forms.Label();
            this.lbOperatingModeVal = new System.Windows.Forms.Label();
            this.lbResolution = new System.Windows.Forms.Label();
            this.lbInputMode = new System.Windows.Forms.Label();
            this.lbStopCurrentVal = new System.Windows.Forms.Label();
            this.lbInputModeVal = new System.Windows.Forms.Label();
            this.lbStopCurrent = new System.Windows.Forms.Label();
            this.lbRunCurrentVal = new System.Windows.Forms.Label();
            this.lbMotorDirection = new System.Windows.Forms.Label();
            this.lbMotorDirectionVal = new System.Windows.Forms.Label();
            this.lbRunCurrent = new System.Windows.Forms.Label();
            this.lbGainSel = new System.Windows.Forms.Label();
            this.lbDGainVal = new System.Windows.Forms.Label();
            this.lbGainSelVal = new System.Windows.Forms.Label();
            this.lbDGain = new System.Windows.Forms.Label();
            this.lbPGainVal = new System.Windows.Forms.Label();
            this.lbPGain = new System.Windows.Forms.Label();
            this.lbPulseParameter = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.pnMonitoringRealtimeAxis0Current = new System.Windows.Forms.TableLayoutPanel();
            this.lbPulseCurrentVal = new System.Windows.Forms.Label();
            this.lbMonitoringRealtimeAxis0Current = new System.Windows.Forms.Label();
            this.bnPulseCurrent = new System.Windows.Forms.Button();
            this.graphPulseCurrent = new EMotionControlCS.EMotionGraph();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDriveErrorStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDriveStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionIo)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.pnMonitoringRealtimeAxis0Current.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerUpdateUI
            // 
            this.timerUpdateUI.Tick += new System.EventHandler(this.timerUpdateUI_Tick);
            // 
            // timerUpdateGraphPulseCurrent
            // 
            this.timerUpdateGraphPulseCurrent.Tick += new System.EventHandler(this.timerUpdateGraphPulseCurrent_Tick);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.gridDriveErrorStatus, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.gridDriveStatus, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.gridMotionBit, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.gridMotionIo, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 4);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(800, 700);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // gridDriveErrorStatus
            // 
            this.gridDriveErrorStatus.AllowUserToAddRows = false;
            this.gridDriveErrorStatus.AllowUserToDeleteRows = false;
            this.gridDriveErrorStatus.AllowUserToResizeRows = false;
            this.gridDriveErrorStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDriveErrorStatus.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDriveErrorStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridDriveErrorStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDriveErrorStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDriveErrorDrvOverCurrentA1,
            this.colDriveErrorDrvOverCurrentA2,
            this.colDriveErrorDrvOverCurrentB1,
            this.colDriveErrorDrvOverCurrentB2,
            this.colDriveErrorWrongMotorConfig,
            this.colDriveErrorMotorNotConnected,
            this.colDriveErrorFailPhaseFind,
            this.colDriveErrorMotorOverCurrent,
            this.colDriveErrorDrvOverTemp,
            this.colDriveErrorDrvUnderTemp,
            this.colDriveErrorCpuOverTemp,
            this.colDriveErrorCpuUnderTemp,
            this.colDriveErrorDcLinkOverVolt,
            this.colDriveErrorDcLinkUnderVolt,
            this.colDriveErrorOverload,
            this.colDriveErrorActualOverRpm,
            this.colDriveErrorCommandOverRpm,
            this.colDriveErrorFollowingError});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDriveErrorStatus.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridDriveErrorStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDriveErrorStatus.Location = new System.Drawing.Point(3, 151);
            this.gridDriveErrorStatus.Name = "gridDriveErrorStatus";
            this.gridDriveErrorStatus.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gridDriveErrorStatus.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridDriveErrorStatus.RowTemplate.Height = 23;
            this.gridDriveErrorStatus.Size = new System.Drawing.Size(794, 93);
            this.gridDriveErrorStatus.TabIndex = 2;
            // 
            // colDriveErrorDrvOverCurrentA1
            // 
            this.colDriveErrorDrvOverCurrentA1.HeaderText = "Drive Over Current A";
            this.colDriveErrorDrvOverCurrentA1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorDrvOverCurrentA1.MinimumWidth = 47;
            this.colDriveErrorDrvOverCurrentA1.Name = "colDriveErrorDrvOverCurrentA1";
            this.colDriveErrorDrvOverCurrentA1.ReadOnly = true;
            // 
            // colDriveErrorDrvOverCurrentA2
            // 
            this.colDriveErrorDrvOverCurrentA2.HeaderText = "Drive Over Current A/";
            this.colDriveErrorDrvOverCurrentA2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorDrvOverCurrentA2.MinimumWidth = 47;
            this.colDriveErrorDrvOverCurrentA2.Name = "colDriveErrorDrvOverCurrentA2";
            this.colDriveErrorDrvOverCurrentA2.ReadOnly = true;
            // 
            // colDriveErrorDrvOverCurrentB1
            // 
            this.colDriveErrorDrvOverCurrentB1.HeaderText = "Drive Over Current B";
            this.colDriveErrorDrvOverCurrentB1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorDrvOverCurrentB1.MinimumWidth = 47;
            this.colDriveErrorDrvOverCurrentB1.Name = "colDriveErrorDrvOverCurrentB1";
            this.colDriveErrorDrvOverCurrentB1.ReadOnly = true;
            // 
            // colDriveErrorDrvOverCurrentB2
            // 
            this.colDriveErrorDrvOverCurrentB2.HeaderText = "Drive Over Current B/";
            this.colDriveErrorDrvOverCurrentB2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorDrvOverCurrentB2.MinimumWidth = 47;
            this.colDriveErrorDrvOverCurrentB2.Name = "colDriveErrorDrvOverCurrentB2";
            this.colDriveErrorDrvOverCurrentB2.ReadOnly = true;
            // 
            // colDriveErrorWrongMotorConfig
            // 
            this.colDriveErrorWrongMotorConfig.HeaderText = "Wrong Motor Config";
            this.colDriveErrorWrongMotorConfig.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorWrongMotorConfig.MinimumWidth = 40;
            this.colDriveErrorWrongMotorConfig.Name = "colDriveErrorWrongMotorConfig";
            this.colDriveErrorWrongMotorConfig.ReadOnly = true;
            // 
            // colDriveErrorMotorNotConnected
            // 
            this.colDriveErrorMotorNotConnected.HeaderText = "Motor Not Connected";
            this.colDriveErrorMotorNotConnected.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorMotorNotConnected.MinimumWidth = 65;
            this.colDriveErrorMotorNotConnected.Name = "colDriveErrorMotorNotConnected";
            this.colDriveErrorMotorNotConnected.ReadOnly = true;
            // 
            // colDriveErrorFailPhaseFind
            // 
            this.colDriveErrorFailPhaseFind.HeaderText = "Fail Phase Find";
            this.colDriveErrorFailPhaseFind.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorFailPhaseFind.MinimumWidth = 25;
            this.colDriveErrorFailPhaseFind.Name = "colDriveErrorFailPhaseFind";
            this.colDriveErrorFailPhaseFind.ReadOnly = true;
            // 
            // colDriveErrorMotorOverCurrent
            // 
            this.colDriveErrorMotorOverCurrent.HeaderText = "Motor Over Current";
            this.colDriveErrorMotorOverCurrent.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorMotorOverCurrent.MinimumWidth = 46;
            this.colDriveErrorMotorOverCurrent.Name = "colDriveErrorMotorOverCurrent";
            this.colDriveErrorMotorOverCurrent.ReadOnly = true;
            // 
            // colDriveErrorDrvOverTemp
            // 
            this.colDriveErrorDrvOverTemp.HeaderText = "Drive Over Temp";
            this.colDriveErrorDrvOverTemp.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorDrvOverTemp.MinimumWidth = 38;
            this.colDriveErrorDrvOverTemp.Name = "colDriveErrorDrvOverTemp";
            this.colDriveErrorDrvOverTemp.ReadOnly = true;
            // 
            // colDriveErrorDrvUnderTemp
            // 
            this.colDriveErrorDrvUnderTemp.HeaderText = "Drive Under Temp";
            this.colDriveErrorDrvUnderTemp.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorDrvUnderTemp.MinimumWidth = 38;
            this.colDriveErrorDrvUnderTemp.Name = "colDriveErrorDrvUnderTemp";
            this.colDriveErrorDrvUnderTemp.ReadOnly = true;
            // 
            // colDriveErrorCpuOverTemp
            // 
            this.colDriveErrorCpuOverTemp.HeaderText = "CPU Over Temp";
            this.colDriveErrorCpuOverTemp.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorCpuOverTemp.MinimumWidth = 38;
            this.colDriveErrorCpuOverTemp.Name = "colDriveErrorCpuOverTemp";
            this.colDriveErrorCpuOverTemp.ReadOnly = true;
            // 
            // colDriveErrorCpuUnderTemp
            // 
            this.colDriveErrorCpuUnderTemp.HeaderText = "CPU Under Temp";
            this.colDriveErrorCpuUnderTemp.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorCpuUnderTemp.MinimumWidth = 38;
            this.colDriveErrorCpuUnderTemp.Name = "colDriveErrorCpuUnderTemp";
            this.colDriveErrorCpuUnderTemp.ReadOnly = true;
            // 
            // colDriveErrorDcLinkOverVolt
            // 
            this.colDriveErrorDcLinkOverVolt.HeaderText = "DC Link Over Volt";
            this.colDriveErrorDcLinkOverVolt.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorDcLinkOverVolt.MinimumWidth = 35;
            this.colDriveErrorDcLinkOverVolt.Name = "colDriveErrorDcLinkOverVolt";
            this.colDriveErrorDcLinkOverVolt.ReadOnly = true;
            // 
            // colDriveErrorDcLinkUnderVolt
            // 
            this.colDriveErrorDcLinkUnderVolt.HeaderText = "DC Link Under Volt";
            this.colDriveErrorDcLinkUnderVolt.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorDcLinkUnderVolt.MinimumWidth = 35;
            this.colDriveErrorDcLinkUnderVolt.Name = "colDriveErrorDcLinkUnderVolt";
            this.colDriveErrorDcLinkUnderVolt.ReadOnly = true;
            // 
            // colDriveErrorOverload
            // 
            this.colDriveErrorOverload.HeaderText = "Over\n -load";
            this.colDriveErrorOverload.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorOverload.MinimumWidth = 28;
            this.colDriveErrorOverload.Name = "colDriveErrorOverload";
            this.colDriveErrorOverload.ReadOnly = true;
            // 
            // colDriveErrorActualOverRpm
            // 
            this.colDriveErrorActualOverRpm.HeaderText = "Actual Over RPM";
            this.colDriveErrorActualOverRpm.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorActualOverRpm.MinimumWidth = 40;
            this.colDriveErrorActualOverRpm.Name = "colDriveErrorActualOverRpm";
            this.colDriveErrorActualOverRpm.ReadOnly = true;
            // 
            // colDriveErrorCommandOverRpm
            // 
            this.colDriveErrorCommandOverRpm.HeaderText = "Cmd Over RPM";
            this.colDriveErrorCommandOverRpm.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorCommandOverRpm.MinimumWidth = 35;
            this.colDriveErrorCommandOverRpm.Name = "colDriveErrorCommandOverRpm";
            this.colDriveErrorCommandOverRpm.ReadOnly = true;
            // 
            // colDriveErrorFollowingError
            // 
            this.colDriveErrorFollowingError.HeaderText = "Following Error";
            this.colDriveErrorFollowingError.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colDriveErrorFollowingError.MinimumWidth = 60;
            this.colDriveErrorFollowingError.Name = "colDriveErrorFollowingError";
            this.colDriveErrorFollowingError.ReadOnly = true;
            // 
            // gridDriveStatus
            // 
            this.gridDriveStatus.AllowUserToAddRows = false;
            this.gridDriveStatus.AllowUserToDeleteRows = false;
            this.gridDriveStatus.AllowUserToResizeRows = false;
            this.gridDriveStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDriveStatus.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDriveStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridDriveStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDriveStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDriveStatus.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridDriveStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDriveStatus.Location = new System.Drawing.Point(3, 3);
            this.gridDriveStatus.Name = "gridDriveStatus";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDriveStatus.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridDriveStatus.RowHeadersVisible = false;
            this.gridDriveStatus.RowTemplate.Height = 23;
            this.gridDriveStatus.Size = new System.Drawing.Size(794, 64);
            this.gridDriveStatus.TabIndex = 1;
            // 
            // colDriveStatCmdPulse
            // 
            this.colDriveStatCmdPulse.HeaderText = "Command\nPulse";
            this.colDriveStatCmdPulse.Name = "colDriveStatCmdPulse";
            this.colDriveStatCmdPulse.ReadOnly = true;
            this.colDriveStatCmdPulse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDriveStatActPulse
            // 
            this.colDriveStatActPulse.HeaderText = "Actual\nPulse";
            this.colDriveStatActPulse.Name = "colDriveStatActPulse";
            this.colDriveStatActPulse.ReadOnly = true;
            this.colDriveStatActPulse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDriveStatErrPulse
            // 
            this.colDriveStatErrPulse.HeaderText = "Delta\nPulse";
            this.colDriveStatErrPulse.Name = "colDriveStatErrPulse";
            this.colDriveStatErrPulse.ReadOnly = true;
            this.colDriveStatErrPulse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDriveStatCmdRpm
            // 
            this.colDriveStatCmdRpm.HeaderText = "Command\nRPM";
            this.colDriveStatCmdRpm.Name = "colDriveStatCmdRpm";
            this.colDriveStatCmdRpm.ReadOnly = true;
            this.colDriveStatCmdRpm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDriveStatActRpm
            // 
            this.colDriveStatActRpm.HeaderText = "Actual\nRPM";
            this.colDriveStatActRpm.Name = "colDriveStatActRpm";
            this.colDriveStatActRpm.ReadOnly = true;
            this.colDriveStatActRpm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDriveStatDcLinkVolt
            // 
            this.colDriveStatDcLinkVolt.HeaderText = "DC Link\nVoltage";
            this.colDriveStatDcLinkVolt.Name = "colDriveStatDcLinkVolt";
            this.colDriveStatDcLinkVolt.ReadOnly = true;
            this.colDriveStatDcLinkVolt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDriveStatDriveTemp
            // 
            this.colDriveStatDriveTemp.HeaderText = "Drive\nTemp[°C]";
            this.colDriveStatDriveTemp.Name = "colDriveStatDriveTemp";
            this.colDriveStatDriveTemp.ReadOnly = true;
            this.colDriveStatDriveTemp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDriveStatCpuTemp
            // 
            this.colDriveStatCpuTemp.HeaderText = "CPU\nTemp[°C]";
            this.colDriveStatCpuTemp.Name = "colDriveStatCpuTemp";
            this.colDriveStatCpuTemp.ReadOnly = true;
            this.colDriveStatCpuTemp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDriveStatInductance
            // 
            this.colDriveStatInductance.HeaderText = "Inductance\n[mH]";
            this.colDriveStatInductance.Name = "colDriveStatInductance";
            this.colDriveStatInductance.ReadOnly = true;
            this.colDriveStatInductance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDriveStatResistance
            // 
            this.colDriveStatResistance.HeaderText = "Resistance\n[ohm]";
            this.colDriveStatResistance.Name = "colDriveStatResistance";
            this.colDriveStatResistance.ReadOnly = true;
            this.colDriveStatResistance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gridMotionBit
            // 
            this.gridMotionBit.AllowUserToAddRows = false;
            this.gridMotionBit.AllowUserToDeleteRows = false;
            this.gridMotionBit.AllowUserToResizeRows = false;
            this.gridMotionBit.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotionBit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gridMotionBit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMotionBit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnMotionBitDriveReady,
            this.ColumnMotionBitServoOn,
            this.ColumnMotionBitMotorRun});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMotionBit.DefaultCellStyle = dataGridViewCellStyle8;
            this.gridMotionBit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMotionBit.Location = new System.Drawing.Point(3, 73);
            this.gridMotionBit.Name = "gridMotionBit";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotionBit.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridMotionBit.RowHeadersVisible = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gridMotionBit.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.gridMotionBit.RowTemplate.Height = 23;
            this.gridMotionBit.Size = new System.Drawing.Size(794, 72);
            this.gridMotionBit.TabIndex = 1;
            // 
            // ColumnMotionBitDriveReady
            // 
            this.ColumnMotionBitDriveReady.HeaderText = "Drive\nReady";
            this.ColumnMotionBitDriveReady.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitDriveReady.Name = "ColumnMotionBitDriveReady";
            this.ColumnMotionBitDriveReady.ReadOnly = true;
            // 
            // ColumnMotionBitServoOn
            // 
            this.ColumnMotionBitServoOn.HeaderText = "Servo\nON";
            this.ColumnMotionBitServoOn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitServoOn.Name = "ColumnMotionBitServoOn";
            this.ColumnMotionBitServoOn.ReadOnly = true;
            // 
            // ColumnMotionBitMotorRun
            // 
            this.ColumnMotionBitMotorRun.HeaderText = "Motor\nRun";
            this.ColumnMotionBitMotorRun.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnMotionBitMotorRun.Name = "ColumnMotionBitMotorRun";
            this.ColumnMotionBitMotorRun.ReadOnly = true;
            // 
            // gridMotionIo
            // 
            this.gridMotionIo.AllowUserToAddRows = false;
            this.gridMotionIo.AllowUserToDeleteRows = false;
            this.gridMotionIo.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gridMotionIo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.gridMotionIo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridMotionIo.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotionIo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gridMotionIo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMotionIo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMotionIoInput0,
            this.colMotionIoInput1,
            this.colMotionIoOutput0,
            this.colMotionIoOutput1,
            this.colMotionIoInput2});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMotionIo.DefaultCellStyle = dataGridViewCellStyle13;
            this.gridMotionIo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMotionIo.Location = new System.Drawing.Point(3, 250);
            this.gridMotionIo.Name = "gridMotionIo";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMotionIo.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.gridMotionIo.RowHeadersVisible = false;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gridMotionIo.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.gridMotionIo.RowTemplate.Height = 23;
            this.gridMotionIo.Size = new System.Drawing.Size(794, 70);
            this.gridMotionIo.TabIndex = 3;
            // 
            // colMotionIoInput0
            // 
            this.colMotionIoInput0.HeaderText = "Enable\n[IN]";
            this.colMotionIoInput0.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionIoInput0.MinimumWidth = 70;
            this.colMotionIoInput0.Name = "colMotionIoInput0";
            this.colMotionIoInput0.ReadOnly = true;
            this.colMotionIoInput0.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMotionIoInput0.Width = 70;
            // 
            // colMotionIoInput1
            // 
            this.colMotionIoInput1.HeaderText = "Reset\n[IN]";
            this.colMotionIoInput1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionIoInput1.MinimumWidth = 70;
            this.colMotionIoInput1.Name = "colMotionIoInput1";
            this.colMotionIoInput1.ReadOnly = true;
            this.colMotionIoInput1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMotionIoInput1.Width = 70;
            // 
            // colMotionIoOutput0
            // 
            this.colMotionIoOutput0.HeaderText = "Brake\n[OUT]";
            this.colMotionIoOutput0.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionIoOutput0.MinimumWidth = 70;
            this.colMotionIoOutput0.Name = "colMotionIoOutput0";
            this.colMotionIoOutput0.ReadOnly = true;
            this.colMotionIoOutput0.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMotionIoOutput0.Width = 70;
            // 
            // colMotionIoOutput1
            // 
            this.colMotionIoOutput1.HeaderText = "Alarm\n[OUT]";
            this.colMotionIoOutput1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionIoOutput1.MinimumWidth = 70;
            this.colMotionIoOutput1.Name = "colMotionIoOutput1";
            this.colMotionIoOutput1.ReadOnly = true;
            this.colMotionIoOutput1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMotionIoOutput1.Width = 70;
            // 
            // colMotionIoInput2
            // 
            this.colMotionIoInput2.HeaderText = "In-Position\n[OUT]";
            this.colMotionIoInput2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colMotionIoInput2.MinimumWidth = 70;
            this.colMotionIoInput2.Name = "colMotionIoInput2";
            this.colMotionIoInput2.ReadOnly = true;
            this.colMotionIoInput2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMotionIoInput2.Width = 72;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 323F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 323);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(800, 377);
            this.tableLayoutPanel5.TabIndex = 4;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbPulseParameter, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.90476F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88.09524F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(323, 377);
            this.tableLayoutPanel3.TabIndex = 20;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.lbOperatingMode, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbResolutionVal, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.lbOperatingModeVal, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbResolution, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.lbInputMode, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbStopCurrentVal, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.lbInputModeVal, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbStopCurrent, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.lbRunCurrentVal, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.lbMotorDirection, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbMotorDirectionVal, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbRunCurrent, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.lbGainSel, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbDGainVal, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.lbGainSelVal, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbDGain, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.lbPGainVal, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lbPGain, 0, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 52);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 9;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(311, 319);
            this.tableLayoutPanel2.TabIndex = 19;
            // 
            // lbOperatingMode
            // 
            this.lbOperatingMode.AutoSize = true;
            this.lbOperatingMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbOperatingMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOperatingMode.Location = new System.Drawing.Point(3, 0);
            this.lbOperatingMode.Name = "lbOperatingMode";
            this.lbOperatingMode.Size = new System.Drawing.Size(149, 35);
            this.lbOperatingMode.TabIndex = 1;
            this.lbOperatingMode.Text = "Operating Mode :";
            this.lbOperatingMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbResolutionVal
            // 
            this.lbResolutionVal.AutoSize = true;
            this.lbResolutionVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbResolutionVal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbResolutionVal.Location = new System.Drawing.Point(158, 280);
            this.lbResolutionVal.Name = "lbResolutionVal";
            this.lbResolutionVal.Size = new System.Drawing.Size(150, 39);
            this.lbResolutionVal.TabIndex = 18;
            this.lbResolutionVal.Text = " ";
            this.lbResolutionVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbOperatingModeVal
            // 
            this.lbOperatingModeVal.AutoSize = true;
            this.lbOperatingModeVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbOperatingModeVal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOperatingModeVal.Location = new System.Drawing.Point(158, 0);
            this.lbOperatingModeVal.Name = "lbOperatingModeVal";
            this.lbOperatingModeVal.Size = new System.Drawing.Size(150, 35);
            this.lbOperatingModeVal.TabIndex = 5;
            this.lbOperatingModeVal.Text = " ";
            this.lbOperatingModeVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbResolution
            // 
            this.lbResolution.AutoSize = true;
            this.lbResolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbResolution.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbResolution.Location = new System.Drawing.Point(3, 280);
            this.lbResolution.Name = "lbResolution";
            this.lbResolution.Size = new System.Drawing.Size(149, 39);
            this.lbResolution.TabIndex = 17;
            this.lbResolution.Text = "Resolution :";
            this.lbResolution.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbInputMode
            // 
            this.lbInputMode.AutoSize = true;
            this.lbInputMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbInputMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbInputMode.Location = new System.Drawing.Point(3, 35);
            this.lbInputMode.Name = "lbInputMode";
            this.lbInputMode.Size = new System.Drawing.Size(149, 35);
            this.lbInputMode.TabIndex = 2;
            this.lbInputMode.Text = "Input Mode :";
            this.lbInputMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbStopCurrentVal
            // 
            this.lbStopCurrentVal.AutoSize = true;
            this.lbStopCurrentVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbStopCurrentVal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStopCurrentVal.Location = new System.Drawing.Point(158, 245);
            this.lbStopCurrentVal.Name = "lbStopCurrentVal";
            this.lbStopCurrentVal.Size = new System.Drawing.Size(150, 35);
            this.lbStopCurrentVal.TabIndex = 16;
            this.lbStopCurrentVal.Text = " ";
            this.lbStopCurrentVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbInputModeVal
            // 
            this.lbInputModeVal.AutoSize = true;
            this.lbInputModeVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbInputModeVal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbInputModeVal.Location = new System.Drawing.Point(158, 35);
            this.lbInputModeVal.Name = "lbInputModeVal";
            this.lbInputModeVal.Size = new System.Drawing.Size(150, 35);
            this.lbInputModeVal.TabIndex = 6;
            this.lbInputModeVal.Text = " ";
            this.lbInputModeVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbStopCurrent
            // 
            this.lbStopCurrent.AutoSize = true;
            this.lbStopCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbStopCurrent.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStopCurrent.Location = new System.Drawing.Point(3, 245);
            this.lbStopCurrent.Name = "lbStopCurrent";
            this.lbStopCurrent.Size = new System.Drawing.Size(149, 35);
            this.lbStopCurrent.TabIndex = 14;
            this.lbStopCurrent.Text = "Stop Current :";
            this.lbStopCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbRunCurrentVal
            // 
            this.lbRunCurrentVal.AutoSize = true;
            this.lbRunCurrentVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRunCurrentVal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRunCurrentVal.Location = new System.Drawing.Point(158, 210);
            this.lbRunCurrentVal.Name = "lbRunCurrentVal";
            this.lbRunCurrentVal.Size = new System.Drawing.Size(150, 35);
            this.lbRunCurrentVal.TabIndex = 15;
            this.lbRunCurrentVal.Text = " ";
            this.lbRunCurrentVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMotorDirection
            // 
            this.lbMotorDirection.AutoSize = true;
            this.lbMotorDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMotorDirection.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMotorDirection.Location = new System.Drawing.Point(3, 70);
            this.lbMotorDirection.Name = "lbMotorDirection";
            this.lbMotorDirection.Size = new System.Drawing.Size(149, 35);
            this.lbMotorDirection.TabIndex = 3;
            this.lbMotorDirection.Text = "Motor Direction :";
            this.lbMotorDirection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbMotorDirectionVal
            // 
            this.lbMotorDirectionVal.AutoSize = true;
            this.lbMotorDirectionVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMotorDirectionVal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMotorDirectionVal.Location = new System.Drawing.Point(158, 70);
            this.lbMotorDirectionVal.Name = "lbMotorDirectionVal";
            this.lbMotorDirectionVal.Size = new System.Drawing.Size(150, 35);
            this.lbMotorDirectionVal.TabIndex = 7;
            this.lbMotorDirectionVal.Text = " ";
            this.lbMotorDirectionVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRunCurrent
            // 
            this.lbRunCurrent.AutoSize = true;
            this.lbRunCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRunCurrent.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRunCurrent.Location = new System.Drawing.Point(3, 210);
            this.lbRunCurrent.Name = "lbRunCurrent";
            this.lbRunCurrent.Size = new System.Drawing.Size(149, 35);
            this.lbRunCurrent.TabIndex = 13;
            this.lbRunCurrent.Text = "Run Current :";
            this.lbRunCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbGainSel
            // 
            this.lbGainSel.AutoSize = true;
            this.lbGainSel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGainSel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGainSel.Location = new System.Drawing.Point(3, 105);
            this.lbGainSel.Name = "lbGainSel";
            this.lbGainSel.Size = new System.Drawing.Size(149, 35);
            this.lbGainSel.TabIndex = 4;
            this.lbGainSel.Text = "Gain Sel :";
            this.lbGainSel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbDGainVal
            // 
            this.lbDGainVal.AutoSize = true;
            this.lbDGainVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDGainVal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDGainVal.Location = new System.Drawing.Point(158, 175);
            this.lbDGainVal.Name = "lbDGainVal";
            this.lbDGainVal.Size = new System.Drawing.Size(150, 35);
            this.lbDGainVal.TabIndex = 12;
            this.lbDGainVal.Text = " ";
            this.lbDGainVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbGainSelVal
            // 
            this.lbGainSelVal.AutoSize = true;
            this.lbGainSelVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGainSelVal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGainSelVal.Location = new System.Drawing.Point(158, 105);
            this.lbGainSelVal.Name = "lbGainSelVal";
            this.lbGainSelVal.Size = new System.Drawing.Size(150, 35);
            this.lbGainSelVal.TabIndex = 8;
            this.lbGainSelVal.Text = " ";
            this.lbGainSelVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDGain
            // 
            this.lbDGain.AutoSize = true;
            this.lbDGain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDGain.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDGain.Location = new System.Drawing.Point(3, 175);
            this.lbDGain.Name = "lbDGain";
            this.lbDGain.Size = new System.Drawing.Size(149, 35);
            this.lbDGain.TabIndex = 10;
            this.lbDGain.Text = "D-Gain :";
            this.lbDGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPGainVal
            // 
            this.lbPGainVal.AutoSize = true;
            this.lbPGainVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPGainVal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPGainVal.Location = new System.Drawing.Point(158, 140);
            this.lbPGainVal.Name = "lbPGainVal";
            this.lbPGainVal.Size = new System.Drawing.Size(150, 35);
            this.lbPGainVal.TabIndex = 11;
            this.lbPGainVal.Text = " ";
            this.lbPGainVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPGain
            // 
            this.lbPGain.AutoSize = true;
            this.lbPGain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPGain.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPGain.Location = new System.Drawing.Point(3, 140);
            this.lbPGain.Name = "lbPGain";
            this.lbPGain.Size = new System.Drawing.Size(149, 35);
            this.lbPGain.TabIndex = 9;
            this.lbPGain.Text = "P-Gain :";
            this.lbPGain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPulseParameter
            // 
            this.lbPulseParameter.AutoSize = true;
            this.lbPulseParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPulseParameter.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPulseParameter.Location = new System.Drawing.Point(6, 3);
            this.lbPulseParameter.Name = "lbPulseParameter";
            this.lbPulseParameter.Size = new System.Drawing.Size(311, 43);
            this.lbPulseParameter.TabIndex = 0;
            this.lbPulseParameter.Text = "UNI Pulse Parameter";
            this.lbPulseParameter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.pnMonitoringRealtimeAxis0Current, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.graphPulseCurrent, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(323, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(477, 377);
            this.tableLayoutPanel6.TabIndex = 21;
            // 
            // pnMonitoringRealtimeAxis0Current
            // 
            this.pnMonitoringRealtimeAxis0Current.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.pnMonitoringRealtimeAxis0Current.ColumnCount = 3;
            this.pnMonitoringRealtimeAxis0Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnMonitoringRealtimeAxis0Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnMonitoringRealtimeAxis0Current.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.pnMonitoringRealtimeAxis0Current.Controls.Add(this.lbPulseCurrentVal, 1, 0);
            this.pnMonitoringRealtimeAxis0Current.Controls.Add(this.lbMonitoringRealtimeAxis0Current, 0, 0);
            this.pnMonitoringRealtimeAxis0Current.Controls.Add(this.bnPulseCurrent, 2, 0);
            this.pnMonitoringRealtimeAxis0Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMonitoringRealtimeAxis0Current.Location = new System.Drawing.Point(0, 0);
            this.pnMonitoringRealtimeAxis0Current.Margin = new System.Windows.Forms.Padding(0);
            this.pnMonitoringRealtimeAxis0Current.Name = "pnMonitoringRealtimeAxis0Current";
            this.pnMonitoringRealtimeAxis0Current.RowCount = 1;
            this.pnMonitoringRealtimeAxis0Current.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pnMonitoringRealtimeAxis0Current.Size = new System.Drawing.Size(477, 50);
            this.pnMonitoringRealtimeAxis0Current.TabIndex = 3;
            // 
            // lbPulseCurrentVal
            // 
            this.lbPulseCurrentVal.AutoSize = true;
            this.lbPulseCurrentVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPulseCurrentVal.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPulseCurrentVal.Location = new System.Drawing.Point(167, 1);
            this.lbPulseCurrentVal.Margin = new System.Windows.Forms.Padding(0);
            this.lbPulseCurrentVal.Name = "lbPulseCurrentVal";
            this.lbPulseCurrentVal.Size = new System.Drawing.Size(165, 48);
            this.lbPulseCurrentVal.TabIndex = 9;
            this.lbPulseCurrentVal.Text = "0";
            this.lbPulseCurrentVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonitoringRealtimeAxis0Current
            // 
            this.lbMonitoringRealtimeAxis0Current.AutoSize = true;
            this.lbMonitoringRealtimeAxis0Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonitoringRealtimeAxis0Current.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringRealtimeAxis0Current.Location = new System.Drawing.Point(1, 1);
            this.lbMonitoringRealtimeAxis0Current.Margin = new System.Windows.Forms.Padding(0);
            this.lbMonitoringRealtimeAxis0Current.Name = "lbMonitoringRealtimeAxis0Current";
            this.lbMonitoringRealtimeAxis0Current.Size = new System.Drawing.Size(165, 48);
            this.lbMonitoringRealtimeAxis0Current.TabIndex = 6;
            this.lbMonitoringRealtimeAxis0Current.Text = "Current(A)";
            this.lbMonitoringRealtimeAxis0Current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bnPulseCurrent
            // 
            this.bnPulseCurrent.BackColor = System.Drawing.Color.FromArgb(44, 186, 141);
            this.bnPulseCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnPulseCurrent.FlatAppearance.BorderSize = 0;
            this.bnPulseCurrent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnPulseCurrent.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnPulseCurrent.ForeColor = System.Drawing.SystemColors.Control;
            this.bnPulseCurrent.Location = new System.Drawing.Point(333, 1);
            this.bnPulseCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.bnPulseCurrent.Name = "bnPulseCurrent";
            this.bnPulseCurrent.Size = new System.Drawing.Size(143, 48);
            this.bnPulseCurrent.TabIndex = 8;
            this.bnPulseCurrent.Text = "Setting";
            this.bnPulseCurrent.UseVisualStyleBackColor = false;
            this.bnPulseCurrent.Click += new System.EventHandler(this.bnPulseCurrent_Click);
            // 
            // graphPulseCurrent
            // 
            this.graphPulseCurrent.BackColor = System.Drawing.Color.White;
            this.graphPulseCurrent.BackgroundColor = System.Drawing.Color.White;
            this.graphPulseCurrent.BaselineColor = System.Drawing.Color.Red;
            this.graphPulseCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphPulseCurrent.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graphPulseCurrent.GridColor = System.Drawing.Color.Green;
            this.graphPulseCurrent.Location = new System.Drawing.Point(3, 54);
            this.graphPulseCurrent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graphPulseCurrent.Name = "graphPulseCurrent";
            this.graphPulseCurrent.Size = new System.Drawing.Size(471, 319);
            this.graphPulseCurrent.TabIndex = 7;
            this.graphPulseCurrent.TickColor = System.Drawing.Color.Black;
            this.graphPulseCurrent.TraceMarkerColor = System.Drawing.Color.Red;
            // 
            // FormMotionRS232
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 700);
            this.Controls.Add(this.tableLayoutPanel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormMotionRS232";
            this.Text = "FormMotionRS232";
            this.Load += new System.EventHandler(this.FormMotionRS232_Load);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDriveErrorStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDriveStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMotionIo)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.pnMonitoringRealtimeAxis0Current.ResumeLayout(false);
            this.pnMonitoringRealtimeAxis0Current.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timerUpdateUI;
        private System.Windows.Forms.Timer timerUpdateGraphPulseCurrent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.DataGridView gridDriveErrorStatus;
        private System.Windows.Forms.DataGridView gridDriveStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriveStatCmdPulse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriveStatActPulse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriveStatErrPulse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriveStatCmdRpm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriveStatActRpm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriveStatDcLinkVolt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriveStatDriveTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriveStatCpuTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriveStatInductance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDriveStatResistance;
        private System.Windows.Forms.DataGridView gridMotionBit;
        private System.Windows.Forms.DataGridViewImageColumn ColumnMotionBitDriveReady;
        private System.Windows.Forms.DataGridViewImageColumn ColumnMotionBitServoOn;
        private System.Windows.Forms.DataGridViewImageColumn ColumnMotionBitMotorRun;
        private System.Windows.Forms.DataGridView gridMotionIo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lbOperatingMode;
        private System.Windows.Forms.Label lbResolutionVal;
        private System.Windows.Forms.Label lbOperatingModeVal;
        private System.Windows.Forms.Label lbResolution;
        private System.Windows.Forms.Label lbInputMode;
        private System.Windows.Forms.Label lbStopCurrentVal;
        private System.Windows.Forms.Label lbInputModeVal;
        private System.Windows.Forms.Label lbStopCurrent;
        private System.Windows.Forms.Label lbRunCurrentVal;
        private System.Windows.Forms.Label lbMotorDirection;
        private System.Windows.Forms.Label lbMotorDirectionVal;
        private System.Windows.Forms.Label lbRunCurrent;
        private System.Windows.Forms.Label lbGainSel;
        private System.Windows.Forms.Label lbDGainVal;
        private System.Windows.Forms.Label lbGainSelVal;
        private System.Windows.Forms.Label lbDGain;
        private System.Windows.Forms.Label lbPGainVal;
        private System.Windows.Forms.Label lbPGain;
        private System.Windows.Forms.Label lbPulseParameter;
        private System.Windows.Forms.TableLayoutPanel pnMonitoringRealtimeAxis0Current;
        private System.Windows.Forms.Label lbPulseCurrentVal;
        private System.Windows.Forms.Label lbMonitoringRealtimeAxis0Current;
        private System.Windows.Forms.Button bnPulseCurrent;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorDrvOverCurrentA1;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorDrvOverCurrentA2;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorDrvOverCurrentB1;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorDrvOverCurrentB2;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorWrongMotorConfig;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorMotorNotConnected;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorFailPhaseFind;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorMotorOverCurrent;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorDrvOverTemp;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorDrvUnderTemp;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorCpuOverTemp;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorCpuUnderTemp;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorDcLinkOverVolt;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorDcLinkUnderVolt;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorOverload;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorActualOverRpm;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorCommandOverRpm;
        private System.Windows.Forms.DataGridViewImageColumn colDriveErrorFollowingError;
        private System.Windows.Forms.DataGridViewImageColumn colMotionIoInput0;
        private System.Windows.Forms.DataGridViewImageColumn colMotionIoInput1;
        private System.Windows.Forms.DataGridViewImageColumn colMotionIoOutput0;
        private System.Windows.Forms.DataGridViewImageColumn colMotionIoOutput1;
        private System.Windows.Forms.DataGridViewImageColumn colMotionIoInput2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private EMotionControlCS.EMotionGraph graphPulseCurrent;
    }
}

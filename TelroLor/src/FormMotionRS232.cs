/*
 * Shows the live status of a pulse drive reached through a UniCommunicator, and plots the motor
 * current of axis 0 over time. On load the form reads four circle images, seeds one row in each of
 * four status grids, fills the parameter labels once, sets up the current graph and starts two
 * timers. The 200 ms UI timer refreshes the grids. Each refresh method sends request calls for the
 * row's axis, compares what AxisData then holds with the cell, and writes only on change, showing
 * flags as grey, green, red or blue images. The graph timer shifts a fixed sample buffer one slot
 * left, appends the newest current reading and hands the buffer to the graph. Grid, label and
 * graph updates are skipped while the communicator is not Connected, and the Setting button edits
 * the graph range and colour stored in the INI file.
 */
using EMotionControlCS;
using SelriVik;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TelroLor
{
    public partial class FormMotionRS232 : Form
    {
        /// <summary>
        /// Column positions of gridMotionBit, cast to int and used as cell indexes. The order must
        /// stay the same as the columns added to the grid: Drive Ready, Servo ON, Motor Run.
        /// </summary>
        private enum GridColumnIndexMotionBit
        {
            DriveReady,
            ServoOn,
            MotorRun,
        }
        /// <summary>
        /// Column positions of gridDriveStatus, cast to int as cell indexes. They follow the order
        /// of the ten columns added to the grid, from Command Pulse to Resistance; DeltaPulse is
        /// the column titled Delta Pulse.
        /// </summary>
        private enum GridColumnIndexDriveStatus
        {
            CommandPulse,
            ActualPulse,
            DeltaPulse,
            CommandRpm,
            ActualRpm,
            DcLinkVolt,
            DriveTemp,
            CpuTemp,
            Inductance,
            Resistance,
        }
        /// <summary>
        /// Column positions of the 18 image columns of gridDriveErrorStatus, in the same order as
        /// the grid's columns; reordering either list makes a flag light the wrong cell. The
        /// refresh method visits the flags in a different order, which does not matter because each
        /// flag is addressed by its own index.
        /// </summary>
        private enum GridColumnIndexDriveErrorStatus
        {
            DriveOverCurrentA1,
            DriveOverCurrentA2,
            DriveOverCurrentB1,
            DriveOverCurrentB2,
            WrongMotorConfig,
            MotorNotConnected,
            FailPhaseFind,
            MotorOverCurrent,
            DriveOverTemp,
            DriveUnderTemp,
            CpuOverTemp,
            CpuUnderTemp,
            DcLinkOverVoltage,
            DcLinkUnderVoltage,
            Overload,
            ActualOverRpm,
            CommandOverRpm,
            FollowingError,
        }
        /// <summary>
        /// Named positions for gridMotionIo cells; RefreshGridIo addresses that grid by
        /// InputCount-based offsets rather than by these names.
        /// </summary>
        private enum GridColumnIndexIo
        {
            Enable,
            Space,
            Brake,
            Alarm,
        }
        /// <summary>
        /// Holds the buffers and colour of the single current trace. It is a struct kept in a
        /// field, so member assignments made through _realtimePulseCurrent change the field itself.
        /// Copying it into a local and changing the copy would leave the trace untouched.
        /// </summary>
        private struct RealtimeGraphComponent
        {
            /// <summary>
            /// Set once in the Load handler to SetPulseCurrentToGraph and passed to Invoke when the
            /// graph reports a cross-thread call.
            /// </summary>
            public DelegateSetDataToGraph DelegateSetDataToGraph;
            /// <summary>
            /// X positions of the plotted points, XIntervalCount + 1 entries, filled by
            /// StartRealtimePulseCurrent.
            /// </summary>
            public int[] IntDataX;
            public int[] IntDataY;
            /// <summary>
            /// Rolling window of current samples, YIntervalCount + 1 entries; the last index always
            /// holds the newest sample.
            /// </summary>
            public double[] DoubleDataY;
            /// <summary>
            /// Trace colour, loaded from the INI keys CURRENT_COLOR_R, _G and _B and replaced when
            /// the Setting dialog returns OK.
            /// </summary>
            public Color LineColor;
        }
        /// <summary>
        /// Parameterless, so it can be handed to Control.Invoke without an argument array.
        /// </summary>
        delegate void DelegateSetDataToGraph();

        /// <summary>
        /// Taken from MdiParent in the Load handler; it is null when the form has no MDI parent or
        /// the parent is of another type.
        /// </summary>
        protected MainForm MainForm;
        /// <summary>
        /// Shared link to the drive. Its Connection state gates all polling, and AxisData[i]
        /// supplies the values read after each Request call.
        /// </summary>
        protected UniCommunicator UniCommunicator;
        private string _imageFilePathGrey;
        private string _imageFilePathGreen;
        private string _imageFilePathRed;
        private string _imageFilePathBlue;
        /// <summary>
        /// Loaded once by InitImage and shared by every cell. The refresh methods compare cell
        /// values with these by reference, so a cell is rewritten only when it currently holds a
        /// different one of these instances.
        /// </summary>
        private Image _imageGrey;
        private Image _imageGreen;
        private Image _imageRed;
        private Image _imageBlue;
        /// <summary>
        /// Folder Image/&lt;assembly name&gt; under the application start-up directory. It ends in
        /// a directory separator so InitImage can append a file name directly.
        /// </summary>
        string _imageFilePath = System.IO.Path.Combine(Application.StartupPath, "Image", Assembly.GetExecutingAssembly().GetName().Name) + System.IO.Path.DirectorySeparatorChar;
        private RealtimeGraphComponent _realtimePulseCurrent;
        /// <summary>
        /// InitializeComponent must run first so the designer controls exist. No drive traffic
        /// happens until the form's Load event.
        /// </summary>
        public FormMotionRS232(UniCommunicator uniCommunicator)
        {
            InitializeComponent();
            UniCommunicator = uniCommunicator;
        }
        /// <summary>
        /// The order of calls matters. Images are loaded before the grid initialisers put
        /// _imageGrey into their cells, and the graph delegate is set before InitRealtimeGraph
        /// starts the graph timer. InitImage sits outside any try block, so a missing image file
        /// throws out of this handler and the later steps do not run.
        /// </summary>
        private void FormMotionRS232_Load(object sender, EventArgs e)
        {
            MainForm = MdiParent as MainForm;
            _realtimePulseCurrent.DelegateSetDataToGraph = new DelegateSetDataToGraph(SetPulseCurrentToGraph);
            InitImage();
            InitGridDriveStatus();
            InitGridMotionBit();
            InitGridDriveErrorStatus();
            InitGridIo();
            InithLabelParameter();
            InitRealtimeGraph();
            InitTimer();
        }
        /// <summary>
        /// Runs every 200 ms once InitTimer starts it. Each refresh method checks the connection on
        /// its own, so all four are called on every tick.
        /// </summary>
        private void timerUpdateUI_Tick(object sender, EventArgs e)
        {
            RefreshGridDriveStatus();
            RefreshGridMotionBit();
            RefreshGridDriveErrorStatus();
            RefreshGridIo();
        }
        /// <summary>
        /// Opens the monitoring settings dialog seeded from the INI section MONITORING. On OK, the
        /// new Y range is written to the INI file and applied straight to the graph, and the new
        /// colour is saved and copied into _realtimePulseCurrent. On Cancel nothing is written.
        /// </summary>
        private void bnPulseCurrent_Click(object sender, EventArgs e)
        {
            FormMonitoringSetting form = new FormMonitoringSetting(1);
            // Missing keys fall back to "0", so on a first run YMin, YMax and the colour all start
            // at 0, which gives black. A non-numeric stored value makes Convert.ToInt32 throw, and
            // there is no try block in this handler.
            form.YMin = Convert.ToInt32(Ini.GetIniValue("MONITORING", "CURRENT_MIN", "0"));
            form.YMax = Convert.ToInt32(Ini.GetIniValue("MONITORING", "CURRENT_MAX", "0"));
            int r = Convert.ToInt32(Ini.GetIniValue("MONITORING", "CURRENT_COLOR_R", "0"));
            int g = Convert.ToInt32(Ini.GetIniValue("MONITORING", "CURRENT_COLOR_G", "0"));
            int b = Convert.ToInt32(Ini.GetIniValue("MONITORING", "CURRENT_COLOR_B", "0"));
            // Color.FromArgb throws ArgumentException for any component outside 0 to 255.
            form.ActualColor = Color.FromArgb(r, g, b);
            form.StartPosition = FormStartPosition.CenterParent;
            // The dialog is modal and centred on this form; only DialogResult.OK applies the
            // changes.
            if (form.ShowDialog() == DialogResult.OK)
            {
                Ini.SetIniValue("MONITORING", "CURRENT_MIN", form.YMin.ToString());
                // YMinValue and YMaxValue are assigned directly, without calling Init on the graph
                // again.
                graphPulseCurrent.YMinValue = form.YMin;
                Ini.SetIniValue("MONITORING", "CURRENT_MAX", form.YMax.ToString());
                graphPulseCurrent.YMaxValue = form.YMax;
                Ini.SetIniValue("MONITORING", "CURRENT_COLOR_R", form.ActualColor.R.ToString());
                Ini.SetIniValue("MONITORING", "CURRENT_COLOR_G", form.ActualColor.G.ToString());
                Ini.SetIniValue("MONITORING", "CURRENT_COLOR_B", form.ActualColor.B.ToString());
                _realtimePulseCurrent.LineColor = form.ActualColor;
                // Restarting is how the new colour reaches the graph. Stop removes trace 0, and
                // Start adds it again with LineColor and allocates fresh zeroed buffers, so the
                // plotted history starts over.
                StopRealtimePulseCurrent();
                StartRealtimePulseCurrent();
            }
        }
        /// <summary>
        /// Scrolls the trace by one sample. With YIntervalCount = 10 the buffer has 11 slots: the
        /// loop moves slots 1 to 10 into 0 to 9, dropping the oldest value, and slot 10 receives
        /// the current MotorCurrent of axis 0. While disconnected nothing changes, so the trace
        /// freezes rather than clearing.
        /// </summary>
        private void timerUpdateGraphPulseCurrent_Tick(object sender, EventArgs e)
        {
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
            {
                // Stops at YIntervalCount - 1 because the body reads i + 1; the last slot read is
                // YIntervalCount, the final element.
                for (int i = 0; i < graphPulseCurrent.YIntervalCount; i++)
                {
                    _realtimePulseCurrent.DoubleDataY[i] = _realtimePulseCurrent.DoubleDataY[i + 1];
                }
                // Index YIntervalCount is the last slot, which pairs with the largest X value, so
                // the newest sample is drawn at the right-hand end.
                _realtimePulseCurrent.DoubleDataY[graphPulseCurrent.YIntervalCount] = UniCommunicator.AxisData[0].MotorCurrent;

                // A Windows Forms Timer raises Tick on the UI thread, so the direct call below is
                // the usual path. The Invoke branch runs the same delegate when the graph reports
                // a cross-thread call and the form's handle exists.
                if (graphPulseCurrent.InvokeRequired == true && IsHandleCreated == true)
                {
                    Invoke(_realtimePulseCurrent.DelegateSetDataToGraph);
                }
                else
                {
                    // On the direct path, graph errors are logged with the class and method name
                    // instead of propagating into the timer.
                    try
                    {
                        SetPulseCurrentToGraph();
                    }
                    catch (Exception ex)
                    {
                        Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, ex.Message, 2u);
                    }
                }
            }
        }
        /// <summary>
        /// Builds the four image paths and loads them with Image.FromFile, which throws if a file
        /// is missing or is not a valid image. Grey marks the idle state, green an active bit or
        /// input, red a raised error and blue an active output.
        /// </summary>
        private void InitImage()
        {
            _imageFilePathGrey = _imageFilePath + "Circle_Grey.png";
            _imageFilePathGreen = _imageFilePath + "Circle_Green.png";
            _imageFilePathRed = _imageFilePath + "Circle_Red.png";
            _imageFilePathBlue = _imageFilePath + "Circle_Blue.png";
            _imageGrey = Image.FromFile(_imageFilePathGrey);
            _imageGreen = Image.FromFile(_imageFilePathGreen);
            _imageRed = Image.FromFile(_imageFilePathRed);
            _imageBlue = Image.FromFile(_imageFilePathBlue);
        }
        /// <summary>
        /// Creates the single row of gridDriveStatus. There is one row for axis 0 because each
        /// refresh method uses the row index as the AxisData index.
        /// </summary>
        private void InitGridDriveStatus()
        {
            gridDriveStatus.Font = new Font("Verdana", 8, FontStyle.Regular);
            int rowIndex = 0;
            string[] value = new string[gridDriveStatus.Columns.Count];
            for (int column = 0; column < gridDriveStatus.Columns.Count; column++) value[column] = "0";
            try
            {
                gridDriveStatus.Rows.Add(value);
                // The height of 33 overrides the RowTemplate height of 23 set in the designer.
                gridDriveStatus.Rows[rowIndex].Height = 33;
                gridDriveStatus.Rows[rowIndex].Cells[(int)GridColumnIndexDriveStatus.CommandPulse].Value = 0;
                gridDriveStatus.Rows[rowIndex].Cells[(int)GridColumnIndexDriveStatus.ActualPulse].Value = 0;
                gridDriveStatus.Rows[rowIndex].Cells[(int)GridColumnIndexDriveStatus.CommandRpm].Value = 0;
                gridDriveStatus.Rows[rowIndex].Cells[(int)GridColumnIndexDriveStatus.ActualRpm].Value = 0;
                gridDriveStatus.Rows[rowIndex].Cells[(int)GridColumnIndexDriveStatus.DcLinkVolt].Value = 0;
                gridDriveStatus.Rows[rowIndex].Cells[(int)GridColumnIndexDriveStatus.DriveTemp].Value = 0;
                gridDriveStatus.Rows[rowIndex].Cells[(int)GridColumnIndexDriveStatus.CpuTemp].Value = 0;
                gridDriveStatus.Rows[rowIndex].Cells[(int)GridColumnIndexDriveStatus.Inductance].Value = 0;
                gridDriveStatus.Rows[rowIndex].Cells[(int)GridColumnIndexDriveStatus.Resistance].Value = 0;
            }
            catch (Exception ex)
            {
                // A failure shows a message box and is logged, and the form still loads with
                // whatever was added before it.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.WriteLog("FormMotionRS232.InitGridDriverStatus", ex.Message, 2u);
            }
        }
        /// <summary>
        /// Adds one row and greys the three bit cells, columns 0 to 2, so the reference comparisons
        /// in RefreshGridMotionBit start from a known image.
        /// </summary>
        private void InitGridMotionBit()
        {
            gridMotionBit.Font = new Font("Verdana", 8, FontStyle.Regular);
            try
            {
                gridMotionBit.Rows.Add();
                gridMotionBit.Rows[0].Height = 33;
                for (int column = 0; column <= 2; column++)
                {
                    gridMotionBit.Rows[0].Cells[column].Value = _imageGrey;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, ex.Message, 2u);
            }
        }
        /// <summary>
        /// Same pattern for the 18 error cells, columns 0 to 17. The loop bound must match the
        /// number of columns, or Cells[column] throws and the catch reports it.
        /// </summary>
        private void InitGridDriveErrorStatus()
        {
            gridDriveErrorStatus.Font = new Font("Verdana", 8, FontStyle.Regular);
            try
            {
                gridDriveErrorStatus.Rows.Add();
                gridDriveErrorStatus.Rows[0].Height = 33;
                for (int column = 0; column <= 17; column++)
                {
                    gridDriveErrorStatus.Rows[0].Cells[column].Value = _imageGrey;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, ex.Message, 2u);
            }
        }
        /// <summary>
        /// Adds the single I/O row and greys its cells.
        /// </summary>
        private void InitGridIo()
        {
            gridMotionIo.Font = new Font("Verdana", 8, FontStyle.Regular);
            try
            {
                gridMotionIo.Rows.Add();
                gridMotionIo.Rows[0].Height = 33;
                // This loop greys columns 0 and 1, and the next one greys columns 2, 3 and 4,
                // which together cover all five cells.
                for (int column = 0; column < 2; column++)
                {
                    gridMotionIo.Rows[0].Cells[column].Value = _imageGrey;
                }
                for (int column = 0; column < 3; column++)
                {
                    gridMotionIo.Rows[0].Cells[2 + column].Value = _imageGrey;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, ex.Message, 2u);
            }
        }
        /// <summary>
        /// Reads the drive's pulse parameters once, at load. If the communicator is not Connected,
        /// the value labels keep the single space set in the designer and are not filled later by
        /// this class.
        /// </summary>
        private void InithLabelParameter()
        {
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
            {
                try
                {
                    // Six request calls go out first, then a fixed 200 ms sleep blocks the UI
                    // thread before the values are read from AxisData[0]. Whatever AxisData holds
                    // after that pause is what gets shown.
                    UniCommunicator.AxisData[0].RequestPulseParameter();
                    UniCommunicator.AxisData[0].RequestPulsePGain();
                    UniCommunicator.AxisData[0].RequestPulseDGain();
                    UniCommunicator.AxisData[0].RequestPulseRunCurrent();
                    UniCommunicator.AxisData[0].RequestPulseStopCurrent();
                    UniCommunicator.AxisData[0].RequestPulseResolution();
                    System.Threading.Thread.Sleep(200);
                    // Each of these four codes is shown as two-way text: 0 gives the first wording
                    // and any other value gives the second. For example, InputMode 0 shows "Pulse
                    // / Direction", while 1 or 2 shows "CW / CCW".
                    if (UniCommunicator.AxisData[0].OperatingMode == 0)
                        lbOperatingModeVal.Text = "Normal Operating";
                    else
                        lbOperatingModeVal.Text = "Self Test Mode";
                    if (UniCommunicator.AxisData[0].InputMode == 0)
                        lbInputModeVal.Text = "Pulse / Direction";
                    else
                        lbInputModeVal.Text = "CW / CCW";
                    if (UniCommunicator.AxisData[0].MotorDirection == 0)
                        lbMotorDirectionVal.Text = "CW";
                    else
                        lbMotorDirectionVal.Text = "CCW";
                    if (UniCommunicator.AxisData[0].GainSel == 0)
                        lbGainSelVal.Text = "The Motion";
                    else
                        lbGainSelVal.Text = "Etc.";
                    // Numeric values are shown with ToString plus a unit suffix: " [A]" for run
                    // current, "%" for stop current and " PPR" for resolution.
                    lbPGainVal.Text = UniCommunicator.AxisData[0].PGain.ToString();
                    lbDGainVal.Text = UniCommunicator.AxisData[0].DGain.ToString();
                    lbRunCurrentVal.Text = UniCommunicator.AxisData[0].RunCurrent.ToString()+" [A]";
                    lbStopCurrentVal.Text = UniCommunicator.AxisData[0].StopCurrent.ToString()+"%";
                    lbResolutionVal.Text = UniCommunicator.AxisData[0].Resolution.ToString()+" PPR";
                }
                catch (Exception ex)
                {
                    // Errors are only logged. Labels set before the failure keep their new text,
                    // and the rest stay blank.
                    Logger.WriteLog("FormMotionRS232.RefreshLabelParameter", ex.Message, 2u);
                }
            }
        }
        /// <summary>
        /// Configures the graph before Init. The Y range comes from the INI keys CURRENT_MIN and
        /// CURRENT_MAX (both 0 when absent), with 10 Y intervals of width 20. X runs from 0 to 100
        /// in 10 intervals. These interval counts also size the sample buffers in
        /// StartRealtimePulseCurrent.
        /// </summary>
        private void InitRealtimeGraph()
        {
            graphPulseCurrent.YMinValue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "CURRENT_MIN", "0"));
            graphPulseCurrent.YMaxValue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "CURRENT_MAX", "0"));
            // YIntervalCount sets the buffer length: 10 here means 11 samples are kept.
            graphPulseCurrent.YIntervalCount = 10;
            graphPulseCurrent.YIntervalWidth = 20;
            graphPulseCurrent.XMinValue = 0;
            graphPulseCurrent.XMaxValue = 100;
            graphPulseCurrent.XIntervalCount = 10;
            // Init is called once the ranges and interval counts are assigned.
            graphPulseCurrent.Init();

            int r = Convert.ToInt32(Ini.GetIniValue("MONITORING", "CURRENT_COLOR_R", "0"));
            int g = Convert.ToInt32(Ini.GetIniValue("MONITORING", "CURRENT_COLOR_G", "0"));
            int b = Convert.ToInt32(Ini.GetIniValue("MONITORING", "CURRENT_COLOR_B", "0"));
            _realtimePulseCurrent.LineColor = Color.FromArgb(r, g, b);
            // Trace index 0 is the one that SetGraph, RemoveGraph and StartRealtimePulseCurrent
            // all address.
            graphPulseCurrent.AddGraph(0, _realtimePulseCurrent.LineColor, false);

            // Starts the graph timer; the UI timer is started separately by InitTimer.
            StartRealtimePulseCurrent();
        }
        /// <summary>
        /// Sets 200 ms between grid refreshes. The graph timer's Interval is not assigned in this
        /// class, so it ticks at the Timer default.
        /// </summary>
        private void InitTimer()
        {
            timerUpdateUI.Interval = 200;
            timerUpdateUI.Start();
        }
        /// <summary>
        /// Adds trace 0 in LineColor, allocates the X and Y buffers from the interval counts, and
        /// starts the graph timer. X values are spaced with integer arithmetic. For 0 to 100 in 10
        /// intervals the step is 100 / 10 = 10, giving 0, 10, ..., 100; for a range of 95 the step
        /// would be 9 and the last X would be 90.
        /// </summary>
        private void StartRealtimePulseCurrent()
        {
            graphPulseCurrent.AddGraph(0, _realtimePulseCurrent.LineColor, false);
            _realtimePulseCurrent.IntDataX = new int[graphPulseCurrent.XIntervalCount + 1];
            _realtimePulseCurrent.DoubleDataY = new double[graphPulseCurrent.YIntervalCount + 1];
            Array.Clear(_realtimePulseCurrent.IntDataX, 0, graphPulseCurrent.XIntervalCount + 1);
            // Both buffers start at zero, so a fresh trace is drawn at 0 until real samples scroll
            // in from the right.
            Array.Clear(_realtimePulseCurrent.DoubleDataY, 0, graphPulseCurrent.YIntervalCount + 1);
            for (int j = 0; j < graphPulseCurrent.XIntervalCount + 1; j++)
            {
                _realtimePulseCurrent.IntDataX[j] = graphPulseCurrent.XMinValue + ((graphPulseCurrent.XMaxValue - graphPulseCurrent.XMinValue) / graphPulseCurrent.XIntervalCount) * j;
            }
            // Comes after the arrays exist, because every tick writes into DoubleDataY.
            timerUpdateGraphPulseCurrent.Start();
        }
        /// <summary>
        /// Hands the whole window to trace 0. The point count passed is XIntervalCount + 1 while
        /// DoubleDataY holds YIntervalCount + 1 values; with both counts at 10 there are 11 of
        /// each.
        /// </summary>
        private void SetPulseCurrentToGraph()
        {
            graphPulseCurrent.SetGraph(0, graphPulseCurrent.XIntervalCount + 1,
                _realtimePulseCurrent.IntDataX,
                _realtimePulseCurrent.DoubleDataY);
        }
        /// <summary>
        /// Stops the timer first, so no tick writes to the buffers or redraws while the trace is
        /// being removed. It then drops the X buffer and removes trace 0. DoubleDataY stays
        /// allocated until StartRealtimePulseCurrent replaces it.
        /// </summary>
        public void StopRealtimePulseCurrent()
        {
            timerUpdateGraphPulseCurrent.Stop();
            _realtimePulseCurrent.IntDataX = null;
            _realtimePulseCurrent.IntDataY = null;
            graphPulseCurrent.RemoveGraph(0);
        }
        private void RefreshGridDriveStatus()
        {
            // Skipped entirely while disconnected, so the cells keep their last values.
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
            {
                for (int row = 0; row < gridDriveStatus.Rows.Count; row++)
                {
                    try
                    {
                        // All eleven requests are sent before any value is read.
                        // RequestPulseCurrent is among them; the MotorCurrent of axis 0 is read
                        // below for the label and also by the graph timer.
                        UniCommunicator.AxisData[row].RequestPulseCommandPulse();
                        UniCommunicator.AxisData[row].RequestPulseActualPulse();
                        UniCommunicator.AxisData[row].RequestPulseCommandRpm();
                        UniCommunicator.AxisData[row].RequestPulseActualRpm();
                        UniCommunicator.AxisData[row].RequestPulseDcLinkVoltage();
                        UniCommunicator.AxisData[row].RequestPulseDriveTemperature();
                        UniCommunicator.AxisData[row].RequestPulseCpuTemperature();
                        UniCommunicator.AxisData[row].RequestPulseInductance();
                        UniCommunicator.AxisData[row].RequestPulseResistance();
                        UniCommunicator.AxisData[row].RequestPulseCurrent();
                        UniCommunicator.AxisData[row].RequestPulseErrorPulse();

                        if (Convert.ToInt32(gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.CommandPulse].Value) != UniCommunicator.AxisData[row].CommandPulse)
                        {
                            gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.CommandPulse].Value = UniCommunicator.AxisData[row].CommandPulse;
                        }
                        if (Convert.ToInt32(gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.ActualPulse].Value) != UniCommunicator.AxisData[row].ActualPulse)
                        {
                            gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.ActualPulse].Value = UniCommunicator.AxisData[row].ActualPulse;
                        }
                        // The Delta Pulse column shows AxisData.ErrorPulse.
                        if (Convert.ToInt32(gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.DeltaPulse].Value) != UniCommunicator.AxisData[row].ErrorPulse)
                        {
                            gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.DeltaPulse].Value = UniCommunicator.AxisData[row].ErrorPulse;
                        }
                        if (Convert.ToDouble(gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.CommandRpm].Value) != UniCommunicator.AxisData[row].CommandRpm)
                        {
                            gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.CommandRpm].Value = string.Format("{0:0.00}", UniCommunicator.AxisData[row].CommandRpm, 2);
                        }
                        if (Convert.ToDouble(gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.ActualRpm].Value) != UniCommunicator.AxisData[row].MotorRpm)
                        {
                            gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.ActualRpm].Value = string.Format("{0:0.00}", UniCommunicator.AxisData[row].MotorRpm, 2);
                        }
                        if (Convert.ToDouble(gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.DcLinkVolt].Value) != UniCommunicator.AxisData[row].DcLinkVolt)
                        {
                            gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.DcLinkVolt].Value = string.Format("{0:0.00}", UniCommunicator.AxisData[row].DcLinkVolt, 2);
                        }
                        if (Convert.ToDouble(gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.DriveTemp].Value) != UniCommunicator.AxisData[row].DriveTemperature)
                        {
                            gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.DriveTemp].Value = string.Format("{0:0.00}", UniCommunicator.AxisData[row].DriveTemperature, 2);
                        }
                        if (Convert.ToDouble(gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.CpuTemp].Value) != UniCommunicator.AxisData[row].CpuTemperature)
                        {
                            gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.CpuTemp].Value = string.Format("{0:0.00}", UniCommunicator.AxisData[row].CpuTemperature, 2);
                        }
                        if (Convert.ToDouble(gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.Inductance].Value) != UniCommunicator.AxisData[row].Inductance)
                        {
                            gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.Inductance].Value = string.Format("{0:0.00}", UniCommunicator.AxisData[row].Inductance, 2);
                        }
                        if (Convert.ToDouble(gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.Resistance].Value) != UniCommunicator.AxisData[row].Resistance)
                        {
                            gridDriveStatus.Rows[row].Cells[(int)GridColumnIndexDriveStatus.Resistance].Value = string.Format("{0:0.00}", UniCommunicator.AxisData[row].Resistance, 2);
                        }
                        // The large current label always shows axis 0 to two decimals, whatever
                        // the row index.
                        lbPulseCurrentVal.Text = string.Format("{0:0.00}", UniCommunicator.AxisData[0].MotorCurrent);
                    }
                    catch (Exception ex)
                    {
                        // On any failure the error is logged and the remaining rows are skipped
                        // for this tick; the next tick starts again from row 0.
                        Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, ex.Message, 2u);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Maps three status bits of each axis to green when set and grey when clear: DriveReady to
        /// Drive Ready, DriveOn to Servo ON and DriveRun to Motor Run. A cell is written only when
        /// it holds the other image, which the reference check against the shared Image instances
        /// detects.
        /// </summary>
        private void RefreshGridMotionBit()
        {
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
            {
                for (int row = 0; row < gridMotionBit.Rows.Count; row++)
                {
                    try
                    {
                        // A single request refreshes all three bits before they are read.
                        UniCommunicator.AxisData[row].RequestPulseMotionStatus();
                        if (UniCommunicator.AxisData[row].DriveReady == true)
                        {
                            if (gridMotionBit.Rows[row].Cells[(int)GridColumnIndexMotionBit.DriveReady].Value != _imageGreen)
                            {
                                gridMotionBit.Rows[row].Cells[(int)GridColumnIndexMotionBit.DriveReady].Value = _imageGreen;
                            }
                        }
                        else
                        {
                            if (gridMotionBit.Rows[row].Cells[(int)GridColumnIndexMotionBit.DriveReady].Value != _imageGrey)
                            {
                                gridMotionBit.Rows[row].Cells[(int)GridColumnIndexMotionBit.DriveReady].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].DriveOn == true)
                        {
                            if (gridMotionBit.Rows[row].Cells[(int)GridColumnIndexMotionBit.ServoOn].Value != _imageGreen)
                            {
                                gridMotionBit.Rows[row].Cells[(int)GridColumnIndexMotionBit.ServoOn].Value = _imageGreen;
                            }
                        }
                        else
                        {
                            if (gridMotionBit.Rows[row].Cells[(int)GridColumnIndexMotionBit.ServoOn].Value != _imageGrey)
                            {
                                gridMotionBit.Rows[row].Cells[(int)GridColumnIndexMotionBit.ServoOn].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].DriveRun == true)
                        {
                            if (gridMotionBit.Rows[row].Cells[(int)GridColumnIndexMotionBit.MotorRun].Value != _imageGreen)
                            {
                                gridMotionBit.Rows[row].Cells[(int)GridColumnIndexMotionBit.MotorRun].Value = _imageGreen;
                            }
                        }
                        else
                        {
                            if (gridMotionBit.Rows[row].Cells[(int)GridColumnIndexMotionBit.MotorRun].Value != _imageGrey)
                            {
                                gridMotionBit.Rows[row].Cells[(int)GridColumnIndexMotionBit.MotorRun].Value = _imageGrey;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // As in the other refresh methods, a failure is logged and ends this
                        // tick's loop over rows.
                        Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, ex.Message, 2u);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Polls the error word and shows each of the 18 flags as red when set and grey when clear.
        /// A level 4u log entry is written only on the change from another image to red, so a flag
        /// that stays set is logged once, not every 200 ms. Clearing a flag greys the cell without
        /// logging, and a later recurrence logs again.
        /// </summary>
        private void RefreshGridDriveErrorStatus()
        {
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
            {
                for (int row = 0; row < gridDriveErrorStatus.Rows.Count; row++)
                {
                    try
                    {
                        // One request updates every flag read below.
                        UniCommunicator.AxisData[row].RequestPulseErrorStatus();
                        // The four drive over-current flags (A1, A2, B1 and B2) write the same log
                        // text, so the log alone does not show which one was raised.
                        if (UniCommunicator.AxisData[row].DriveOverCurrentA1 == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentA1].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentA1].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'Drive over current' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentA1].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentA1].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].DriveOverCurrentA2 == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentA2].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentA2].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'Drive over current' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentA2].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentA2].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].DriveOverCurrentB1 == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentB1].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentB1].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'Drive over current' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentB1].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentB1].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].DriveOverCurrentB2 == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentB2].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentB2].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'Drive over current' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentB2].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverCurrentB2].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].WrongMotorConfig == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.WrongMotorConfig].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.WrongMotorConfig].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'Wrong Motor Configuration' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.WrongMotorConfig].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.WrongMotorConfig].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].MotorOverCurrent == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.MotorOverCurrent].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.MotorOverCurrent].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'Motor Over Currentt' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.MotorOverCurrent].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.MotorOverCurrent].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].DriveOverTemperature == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverTemp].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverTemp].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'Drive over temperature' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverTemp].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveOverTemp].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].DriveUnderTemperature == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveUnderTemp].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveUnderTemp].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'Drive under temperature' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveUnderTemp].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DriveUnderTemp].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].CpuOverTemperature == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.CpuOverTemp].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.CpuOverTemp].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'CPU over temperature' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.CpuOverTemp].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.CpuOverTemp].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].CpuUnderTemperature == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.CpuUnderTemp].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.CpuUnderTemp].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'CPU under temperature' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.CpuUnderTemp].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.CpuUnderTemp].Value = _imageGrey;
                            }
                        }
                        // DcOverVolt and DcUnderVolt set the DC link columns, and further down
                        // MotorOverRpm sets the Actual Over RPM column.
                        if (UniCommunicator.AxisData[row].DcOverVolt == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DcLinkOverVoltage].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DcLinkOverVoltage].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'DC link over voltage' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DcLinkOverVoltage].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DcLinkOverVoltage].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].DcUnderVolt == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DcLinkUnderVoltage].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DcLinkUnderVoltage].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'DC link under voltage' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DcLinkUnderVoltage].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.DcLinkUnderVoltage].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].Overload == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.Overload].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.Overload].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'Overload' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.Overload].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.Overload].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].MotorOverRpm == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.ActualOverRpm].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.ActualOverRpm].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'Actual Over Rpm' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.ActualOverRpm].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.ActualOverRpm].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].CommandOverRpm == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.CommandOverRpm].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.CommandOverRpm].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'Command over RPM' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.CommandOverRpm].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.CommandOverRpm].Value = _imageGrey;
                            }
                        }
                        // MotorNotConnected and FailPhaseFind are checked here, later than their
                        // column order; their enum indexes place them in columns 5 and 6.
                        if (UniCommunicator.AxisData[row].MotorNotConnected == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.MotorNotConnected].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.MotorNotConnected].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'Motor Not Connected' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.MotorNotConnected].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.MotorNotConnected].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].FailPhaseFind == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.FailPhaseFind].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.FailPhaseFind].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'Failed phase find' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.FailPhaseFind].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.FailPhaseFind].Value = _imageGrey;
                            }
                        }
                        if (UniCommunicator.AxisData[row].FollowingError == true)
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.FollowingError].Value != _imageRed)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.FollowingError].Value = _imageRed;
                                Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, "'Following Error' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.FollowingError].Value != _imageGrey)
                            {
                                gridDriveErrorStatus.Rows[row].Cells[(int)GridColumnIndexDriveErrorStatus.FollowingError].Value = _imageGrey;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is logged at level 2u and ends this tick's loop over rows.
                        Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, ex.Message, 2u);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Lights inputs green and outputs blue. Cells are laid out inputs first: input k is column
        /// k, and output k is column InputCount + k. For example, with InputCount 2 and OutputCount
        /// 3 the outputs fill columns 2, 3 and 4, the last of the five columns. Counts adding up to
        /// more than the grid's columns make Cells throw, and the exception is caught, logged and
        /// ends this tick's loop.
        /// </summary>
        private void RefreshGridIo()
        {
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
            {
                for (int row = 0; row < gridMotionIo.Rows.Count; row++)
                {
                    try
                    {
                        // Input and output states are both requested before either loop reads
                        // Input[] or Output[].
                        UniCommunicator.AxisData[row].RequestPulseInputStatus();
                        UniCommunicator.AxisData[row].RequestPulseOutputStatus();
                        // InputCount and OutputCount come from UniCommunicator, not from the grid,
                        // so they decide how many cells are touched.
                        for (int column = 0; column < UniCommunicator.InputCount; column++)
                        {
                            if (UniCommunicator.AxisData[row].Input[column] == true)
                            {
                                if (gridMotionIo.Rows[row].Cells[column].Value != _imageGreen)
                                {
                                    gridMotionIo.Rows[row].Cells[column].Value = _imageGreen;
                                }
                            }
                            else
                            {
                                if (gridMotionIo.Rows[row].Cells[column].Value != _imageGrey)
                                {
                                    gridMotionIo.Rows[row].Cells[column].Value = _imageGrey;
                                }
                            }
                        }
                        for (int column = 0; column < UniCommunicator.OutputCount; column++)
                        {
                            if (UniCommunicator.AxisData[row].Output[column] == true)
                            {
                                // The InputCount offset skips past the input cells to reach output
                                // column.
                                if (gridMotionIo.Rows[row].Cells[UniCommunicator.InputCount + column].Value != _imageBlue)
                                {
                                    gridMotionIo.Rows[row].Cells[UniCommunicator.InputCount + column].Value = _imageBlue;
                                }
                            }
                            else
                            {
                                if (gridMotionIo.Rows[row].Cells[UniCommunicator.InputCount + column].Value != _imageGrey)
                                {
                                    gridMotionIo.Rows[row].Cells[UniCommunicator.InputCount + column].Value = _imageGrey;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name + "." + MethodBase.GetCurrentMethod().Name, ex.Message, 2u);
                        break;
                    }
                }
            }
        }
    }
}

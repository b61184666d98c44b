/*
 * Drives the realtime page of the monitoring form. Each trace has a Start method, a Stop method
 * and a Set method. The traces are command, actual and difference position, command and actual
 * RPM, and motor current, for two axes. Start adds a numbered line to a graph control, builds an
 * evenly spaced X array and starts that trace's own update timer. Stop undoes this, and Set hands
 * the trace's arrays to its graph slot. The load handler binds each trace's DelegateSetDataToGraph
 * to its Set method, sets the config paths and initialises graphs and timers. Tab selection and
 * the check boxes decide which traces run and record each choice as Y or N in the MONITORING
 * section of the INI file, while a tick handler copies the latest drive values into labels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using SelriVik;
using System.Management;
using EMotionProjectWizard;

namespace TelroLor
{
    public partial class FormMonitoring : Form
    {
        #region Graph - Realtime - Axis0-VelCommand
        private void StartRealtimeAxis0CmdRpm()
        {
            // Registers slot 0 with the trace's own line colour; every trace in this file passes
            // false as the last argument.
            graphMonitoringRealtimeAxis0Rpm.AddGraph(0, _realtimeAxis0CmdRpm.LineColor, false);

            // The X buffer holds XIntervalCount + 1 points, one per grid position including both
            // ends, so 10 intervals give 11 entries.
            _realtimeAxis0CmdRpm.IntDataX = new int[graphMonitoringRealtimeAxis0Rpm.XIntervalCount + 1];
            // RPM values are fractional, so this trace keeps its samples in DoubleDataY rather
            // than IntDataY; the length follows the graph's Y interval count.
            _realtimeAxis0CmdRpm.DoubleDataY = new double[graphMonitoringRealtimeAxis0Rpm.YIntervalCount + 1];

            // Both buffers are zeroed over their full length before use.
            Array.Clear(_realtimeAxis0CmdRpm.IntDataX, 0, graphMonitoringRealtimeAxis0Rpm.XIntervalCount + 1);
            Array.Clear(_realtimeAxis0CmdRpm.DoubleDataY, 0, graphMonitoringRealtimeAxis0Rpm.YIntervalCount + 1);
           
            // Fills X with evenly spaced integers starting at XMinValue. The step is an integer
            // division: with XMin 0, XMax 100 and 10 intervals the points are 0, 10, ... 100. With
            // 3 intervals the step is 33 and the last point is 99.
            for (int i = 0; i < (graphMonitoringRealtimeAxis0Rpm.XIntervalCount + 1); i++)
                _realtimeAxis0CmdRpm.IntDataX[i] = graphMonitoringRealtimeAxis0Rpm.XMinValue +
                    ((graphMonitoringRealtimeAxis0Rpm.XMaxValue - graphMonitoringRealtimeAxis0Rpm.XMinValue) / graphMonitoringRealtimeAxis0Rpm.XIntervalCount) * i;

            // The timer is started last, once the graph slot and the X buffer are in place.
            timerUpdateGraphAxis0CmdRpm.Start();
        }

        public void StopRealtimeAxis0CmdRpm()
        {
            timerUpdateGraphAxis0CmdRpm.Stop();
            _realtimeAxis0CmdRpm.IntDataX = null;
            _realtimeAxis0CmdRpm.IntDataY = null;
            // Removes slot 0, the index registered in StartRealtimeAxis0CmdRpm.
            graphMonitoringRealtimeAxis0Rpm.RemoveGraph(0);
        }

        /// <summary>
        /// Bound to the trace's DelegateSetDataToGraph in FormMonitoring_Load, so invoking that
        /// delegate redraws only this line.
        /// </summary>
        private void SetCommandRpmInAxis0ToGraph()
        {
            // Passes XIntervalCount + 1 as the point count, matching the length of the X buffer
            // built when the trace started.
            graphMonitoringRealtimeAxis0Rpm.SetGraph(0, graphMonitoringRealtimeAxis0Rpm.XIntervalCount + 1, _realtimeAxis0CmdRpm.IntDataX, _realtimeAxis0CmdRpm.DoubleDataY);
        }
        #endregion

        #region Graph - Realtime - Axis0-VelActual
        /// <summary>
        /// Same sequence as the command RPM trace, but on slot 1 of the same Axis0 RPM graph.
        /// Command and actual speed are therefore drawn as two lines on one chart.
        /// </summary>
        private void StartRealtimeAxis0ActRpm()
        {
            // Slot 1 must stay distinct from slot 0 so the two RPM lines do not overwrite each
            // other.
            graphMonitoringRealtimeAxis0Rpm.AddGraph(1, _realtimeAxis0ActRpm.LineColor, false);

            _realtimeAxis0ActRpm.IntDataX = new int[graphMonitoringRealtimeAxis0Rpm.XIntervalCount + 1];
            _realtimeAxis0ActRpm.DoubleDataY = new double[graphMonitoringRealtimeAxis0Rpm.YIntervalCount + 1];

            Array.Clear(_realtimeAxis0ActRpm.IntDataX, 0, graphMonitoringRealtimeAxis0Rpm.XIntervalCount + 1);
            Array.Clear(_realtimeAxis0ActRpm.DoubleDataY, 0, graphMonitoringRealtimeAxis0Rpm.YIntervalCount + 1);
           
            // Uses the same X spacing as slot 0, so both RPM lines share identical X positions.
            for (int i = 0; i < (graphMonitoringRealtimeAxis0Rpm.XIntervalCount + 1); i++)
                _realtimeAxis0ActRpm.IntDataX[i] = graphMonitoringRealtimeAxis0Rpm.XMinValue +
                    ((graphMonitoringRealtimeAxis0Rpm.XMaxValue - graphMonitoringRealtimeAxis0Rpm.XMinValue) / graphMonitoringRealtimeAxis0Rpm.XIntervalCount) * i;

            // Each trace has its own timer, so command and actual RPM can be started and stopped
            // independently from their check boxes.
            timerUpdateGraphAxis0ActRpm.Start();
        }

        /// <summary>
        /// Stops only the actual RPM line; the command RPM line in slot 0 keeps running if it was
        /// started.
        /// </summary>
        public void StopRealtimeAxis0ActRpm()
        {
            timerUpdateGraphAxis0ActRpm.Stop();
            _realtimeAxis0ActRpm.IntDataX = null;
            _realtimeAxis0ActRpm.IntDataY = null;
            // Removes slot 1, the index added in StartRealtimeAxis0ActRpm.
            graphMonitoringRealtimeAxis0Rpm.RemoveGraph(1);
        }
        
        /// <summary>
        /// Redraws slot 1 with the actual RPM buffers when the trace's delegate is invoked.
        /// </summary>
        private void SetActualRpmInAxis0ToGraph()
        {
            graphMonitoringRealtimeAxis0Rpm.SetGraph(1, graphMonitoringRealtimeAxis0Rpm.XIntervalCount + 1, _realtimeAxis0ActRpm.IntDataX, _realtimeAxis0ActRpm.DoubleDataY);
        }
        #endregion

        #region Graph Control-Realtime-Axis0-Current
        private void StartRealtimeAxis0Current()
        {
            // Slot 0 here belongs to the current graph, not the RPM graph, so it does not clash
            // with the command RPM line.
            graphMonitoringRealtimeAxis0Current.AddGraph(0, _realtimeAxis0Current.LineColor, false);
        
            _realtimeAxis0Current.IntDataX = new int[graphMonitoringRealtimeAxis0Current.XIntervalCount + 1];
            // Current is held as doubles, like RPM.
            _realtimeAxis0Current.DoubleDataY = new double[graphMonitoringRealtimeAxis0Current.YIntervalCount + 1];

            Array.Clear(_realtimeAxis0Current.IntDataX, 0, graphMonitoringRealtimeAxis0Current.XIntervalCount + 1);
            Array.Clear(_realtimeAxis0Current.DoubleDataY, 0, graphMonitoringRealtimeAxis0Current.YIntervalCount + 1);
           
            // X positions come from the current graph's own range and interval count, which may
            // differ from the RPM graph's.
            for (int i = 0; i < (graphMonitoringRealtimeAxis0Current.XIntervalCount + 1); i++)
                _realtimeAxis0Current.IntDataX[i] = graphMonitoringRealtimeAxis0Current.XMinValue +
                    ((graphMonitoringRealtimeAxis0Current.XMaxValue - graphMonitoringRealtimeAxis0Current.XMinValue) / graphMonitoringRealtimeAxis0Current.XIntervalCount) * i;

            // Starts the current trace's timer after its buffers are ready.
            timerUpdateGraphAxis0Current.Start();
        }

        /// <summary>
        /// Stops the current trace and removes its line; called when the form closes and when
        /// leaving the Realtime page.
        /// </summary>
        public void StopRealtimeAxis0Current()
        {
            timerUpdateGraphAxis0Current.Stop();
            _realtimeAxis0Current.IntDataX = null;
            _realtimeAxis0Current.IntDataY = null;
            // Removes slot 0 of the current graph.
            graphMonitoringRealtimeAxis0Current.RemoveGraph(0);
        }

        /// <summary>
        /// Target of the current trace's delegate; hands the X and Y buffers to slot 0 of the
        /// current graph.
        /// </summary>
        private void SetCurrentInAxis0ToGraph()
        {
            graphMonitoringRealtimeAxis0Current.SetGraph(0, graphMonitoringRealtimeAxis0Current.XIntervalCount + 1, _realtimeAxis0Current.IntDataX, _realtimeAxis0Current.DoubleDataY);
        }
        #endregion

        #region Graph - Realtime - Axis1-PosCommand
        /// <summary>
        /// The Axis1 position traces share one graph: command at slot 0, actual at slot 1 and
        /// difference at slot 2.
        /// </summary>
        private void StartRealtimeAxis1CmdPos()
        {
            // Registers the command position line at slot 0 of the Axis1 position graph.
            graphMonitoringRealtimeAxis1Pos.AddGraph(0, _realtimeAxis1CmdPos.LineColor, false);

            _realtimeAxis1CmdPos.IntDataX = new int[graphMonitoringRealtimeAxis1Pos.XIntervalCount + 1];                
            // Position values are kept as ints in IntDataY, unlike the RPM and current traces,
            // which use DoubleDataY.
            _realtimeAxis1CmdPos.IntDataY = new int[graphMonitoringRealtimeAxis1Pos.YIntervalCount + 1];

            Array.Clear(_realtimeAxis1CmdPos.IntDataX, 0, graphMonitoringRealtimeAxis1Pos.XIntervalCount + 1);
            Array.Clear(_realtimeAxis1CmdPos.IntDataY, 0, graphMonitoringRealtimeAxis1Pos.YIntervalCount + 1);

            // Same integer-step X spacing as the other traces, taken from the Axis1 position
            // graph's range.
            for (int i = 0; i < (graphMonitoringRealtimeAxis1Pos.XIntervalCount + 1); i++)
                _realtimeAxis1CmdPos.IntDataX[i] = graphMonitoringRealtimeAxis1Pos.XMinValue +
                    ((graphMonitoringRealtimeAxis1Pos.XMaxValue - graphMonitoringRealtimeAxis1Pos.XMinValue) / graphMonitoringRealtimeAxis1Pos.XIntervalCount) * i;

            // The timer is started after the graph slot and buffers are set up.
            timerUpdateGraphAxis1CmdPos.Start();
        }

        public void StopRealtimeAxis1CmdPos()
        {
            timerUpdateGraphAxis1CmdPos.Stop();
            _realtimeAxis1CmdPos.IntDataX = null;
            _realtimeAxis1CmdPos.IntDataY = null;
            // Removes slot 0, matching the index used in StartRealtimeAxis1CmdPos.
            graphMonitoringRealtimeAxis1Pos.RemoveGraph(0);
        }

        /// <summary>
        /// Bound to the command position trace's delegate at load time.
        /// </summary>
        private void SetCommandPositionInAxis1ToGraph()
        {
            // Passes integer X and Y buffers with XIntervalCount + 1 points to slot 0.
            graphMonitoringRealtimeAxis1Pos.SetGraph(0, graphMonitoringRealtimeAxis1Pos.XIntervalCount + 1, _realtimeAxis1CmdPos.IntDataX, _realtimeAxis1CmdPos.IntDataY);
        }
        #endregion

        #region Graph - Realtime - Axis1-PosActual
        /// <summary>
        /// Actual position line for Axis1, drawn at slot 1 beside the command line on the same
        /// graph.
        /// </summary>
        private void StartRealtimeAxis1ActPos()
        {
            // Slot 1 must stay distinct from the command (0) and difference (2) slots on this
            // graph.
            graphMonitoringRealtimeAxis1Pos.AddGraph(1, _realtimeAxis1ActPos.LineColor, false);

            _realtimeAxis1ActPos.IntDataX = new int[graphMonitoringRealtimeAxis1Pos.XIntervalCount + 1];
            _realtimeAxis1ActPos.IntDataY = new int[graphMonitoringRealtimeAxis1Pos.YIntervalCount + 1];

            Array.Clear(_realtimeAxis1ActPos.IntDataX, 0, graphMonitoringRealtimeAxis1Pos.XIntervalCount + 1);
            Array.Clear(_realtimeAxis1ActPos.IntDataY, 0, graphMonitoringRealtimeAxis1Pos.YIntervalCount + 1);

            for (int i = 0; i < (graphMonitoringRealtimeAxis1Pos.XIntervalCount + 1); i++)
                _realtimeAxis1ActPos.IntDataX[i] = graphMonitoringRealtimeAxis1Pos.XMinValue +
                    ((graphMonitoringRealtimeAxis1Pos.XMaxValue - graphMonitoringRealtimeAxis1Pos.XMinValue) / graphMonitoringRealtimeAxis1Pos.XIntervalCount) * i;

            // Its own timer lets actual position be toggled without touching the other two
            // position lines.
            timerUpdateGraphAxis1ActPos.Start();
        }

        /// <summary>
        /// Stops and removes only the actual position line.
        /// </summary>
        public void StopRealtimeAxis1ActPos()
        {
            timerUpdateGraphAxis1ActPos.Stop();
            _realtimeAxis1ActPos.IntDataX = null;
            _realtimeAxis1ActPos.IntDataY = null;
            // Removes slot 1, the index added by StartRealtimeAxis1ActPos.
            graphMonitoringRealtimeAxis1Pos.RemoveGraph(1);
        }

        /// <summary>
        /// Redraws slot 1 from the actual position buffers.
        /// </summary>
        private void SetActualPositionInAxis1ToGraph()
        {
            graphMonitoringRealtimeAxis1Pos.SetGraph(1, graphMonitoringRealtimeAxis1Pos.XIntervalCount + 1, _realtimeAxis1ActPos.IntDataX, _realtimeAxis1ActPos.IntDataY);
        }
        #endregion

        #region Graph - Realtime - Axis1-PosDifference
        /// <summary>
        /// Difference position line for Axis1, drawn at slot 2. Its check box tooltip describes it
        /// as the error pulse between command and actual position.
        /// </summary>
        private void StartRealtimeAxis1DiffPos()
        {
            // Slot 2 is the third line on the Axis1 position graph.
            graphMonitoringRealtimeAxis1Pos.AddGraph(2, _realtimeAxis1DiffPos.LineColor, false);

            _realtimeAxis1DiffPos.IntDataX = new int[graphMonitoringRealtimeAxis1Pos.XIntervalCount + 1];
            _realtimeAxis1DiffPos.IntDataY = new int[graphMonitoringRealtimeAxis1Pos.YIntervalCount + 1];

            Array.Clear(_realtimeAxis1DiffPos.IntDataX, 0, graphMonitoringRealtimeAxis1Pos.XIntervalCount + 1);
            Array.Clear(_realtimeAxis1DiffPos.IntDataY, 0, graphMonitoringRealtimeAxis1Pos.YIntervalCount + 1);

            for (int i = 0; i < (graphMonitoringRealtimeAxis1Pos.XIntervalCount + 1); i++)
                _realtimeAxis1DiffPos.IntDataX[i] = graphMonitoringRealtimeAxis1Pos.XMinValue +
                    ((graphMonitoringRealtimeAxis1Pos.XMaxValue - graphMonitoringRealtimeAxis1Pos.XMinValue) / graphMonitoringRealtimeAxis1Pos.XIntervalCount) * i;

            // Starts the difference trace's own timer once its buffers exist.
            timerUpdateGraphAxis1DiffPos.Start();
        }

        /// <summary>
        /// Stops the difference trace and removes its line from the graph.
        /// </summary>
        public void StopRealtimeAxis1DiffPos()
        {
            timerUpdateGraphAxis1DiffPos.Stop();
            _realtimeAxis1DiffPos.IntDataX = null;
            _realtimeAxis1DiffPos.IntDataY = null;
            // Removes slot 2, matching StartRealtimeAxis1DiffPos.
            graphMonitoringRealtimeAxis1Pos.RemoveGraph(2);
        }

        /// <summary>
        /// Bound to the difference trace's delegate; pushes its integer buffers into slot 2.
        /// </summary>
        private void SetDifferencePositionInAxis1ToGraph()
        {
            graphMonitoringRealtimeAxis1Pos.SetGraph(2, graphMonitoringRealtimeAxis1Pos.XIntervalCount + 1, _realtimeAxis1DiffPos.IntDataX, _realtimeAxis1DiffPos.IntDataY);
        }
        #endregion

        #region Graph - Realtime - Axis1-VelCommand
        /// <summary>
        /// Axis1 command RPM uses slot 0 of the Axis1 RPM graph, mirroring the Axis0 layout.
        /// </summary>
        private void StartRealtimeAxis1CmdRpm()
        {
            // Registers the command RPM line at slot 0.
            graphMonitoringRealtimeAxis1Rpm.AddGraph(0, _realtimeAxis1CmdRpm.LineColor, false);

            _realtimeAxis1CmdRpm.IntDataX = new int[graphMonitoringRealtimeAxis1Rpm.XIntervalCount + 1];
            // RPM samples are doubles.
            _realtimeAxis1CmdRpm.DoubleDataY = new double[graphMonitoringRealtimeAxis1Rpm.YIntervalCount + 1];

            Array.Clear(_realtimeAxis1CmdRpm.IntDataX, 0, graphMonitoringRealtimeAxis1Rpm.XIntervalCount + 1);
            Array.Clear(_realtimeAxis1CmdRpm.DoubleDataY, 0, graphMonitoringRealtimeAxis1Rpm.YIntervalCount + 1);
           
            for (int i = 0; i < (graphMonitoringRealtimeAxis1Rpm.XIntervalCount + 1); i++)
                _realtimeAxis1CmdRpm.IntDataX[i] = graphMonitoringRealtimeAxis1Rpm.XMinValue +
                    ((graphMonitoringRealtimeAxis1Rpm.XMaxValue - graphMonitoringRealtimeAxis1Rpm.XMinValue) / graphMonitoringRealtimeAxis1Rpm.XIntervalCount) * i;

            // Starts this trace's timer last.
            timerUpdateGraphAxis1CmdRpm.Start();
        }

        /// <summary>
        /// Stops the Axis1 command RPM trace and removes its line.
        /// </summary>
        public void StopRealtimeAxis1CmdRpm()
        {
            timerUpdateGraphAxis1CmdRpm.Stop();
            _realtimeAxis1CmdRpm.IntDataX = null;
            _realtimeAxis1CmdRpm.IntDataY = null;
            // Removes slot 0 of the Axis1 RPM graph.
            graphMonitoringRealtimeAxis1Rpm.RemoveGraph(0);
        }

        /// <summary>
        /// Hands the command RPM buffers to slot 0, with XIntervalCount + 1 points.
        /// </summary>
        private void SetCommandRpmInAxis1ToGraph()
        {
            graphMonitoringRealtimeAxis1Rpm.SetGraph(0, graphMonitoringRealtimeAxis1Rpm.XIntervalCount + 1,_realtimeAxis1CmdRpm.IntDataX, _realtimeAxis1CmdRpm.DoubleDataY);
        }
        #endregion

        #region Graph - Realtime - Axis1-VelActual
        /// <summary>
        /// Axis1 actual RPM uses slot 1 of the Axis1 RPM graph, next to the command line.
        /// </summary>
        private void StartRealtimeAxis1ActRpm()
        {
            // Registers slot 1 for the actual RPM line.
            graphMonitoringRealtimeAxis1Rpm.AddGraph(1, _realtimeAxis1ActRpm.LineColor, false);

            _realtimeAxis1ActRpm.IntDataX = new int[graphMonitoringRealtimeAxis1Rpm.XIntervalCount + 1];
            _realtimeAxis1ActRpm.DoubleDataY = new double[graphMonitoringRealtimeAxis1Rpm.YIntervalCount + 1];

            Array.Clear(_realtimeAxis1ActRpm.IntDataX, 0, graphMonitoringRealtimeAxis1Rpm.XIntervalCount + 1);
            Array.Clear(_realtimeAxis1ActRpm.DoubleDataY, 0, graphMonitoringRealtimeAxis1Rpm.YIntervalCount + 1);
           
            for (int i = 0; i < (graphMonitoringRealtimeAxis1Rpm.XIntervalCount + 1); i++)
                _realtimeAxis1ActRpm.IntDataX[i] = graphMonitoringRealtimeAxis1Rpm.XMinValue +
                    ((graphMonitoringRealtimeAxis1Rpm.XMaxValue - graphMonitoringRealtimeAxis1Rpm.XMinValue) / graphMonitoringRealtimeAxis1Rpm.XIntervalCount) * i;

            // Starts the actual RPM timer once the buffers are ready.
            timerUpdateGraphAxis1ActRpm.Start();
        }

        /// <summary>
        /// Stops only the actual RPM line; slot 0 is left as it is.
        /// </summary>
        public void StopRealtimeAxis1ActRpm()
        {
            timerUpdateGraphAxis1ActRpm.Stop();
            _realtimeAxis1ActRpm.IntDataX = null;
            _realtimeAxis1ActRpm.IntDataY = null;
            // Removes slot 1, matching StartRealtimeAxis1ActRpm.
            graphMonitoringRealtimeAxis1Rpm.RemoveGraph(1);
        }

        /// <summary>
        /// Redraws slot 1 from the actual RPM buffers.
        /// </summary>
        private void SetActualRpmInAxis1ToGraph()
        {
            graphMonitoringRealtimeAxis1Rpm.SetGraph(1, graphMonitoringRealtimeAxis1Rpm.XIntervalCount + 1, _realtimeAxis1ActRpm.IntDataX, _realtimeAxis1ActRpm.DoubleDataY);
        }
        #endregion

        #region Graph Control-Realtime-Axis1-Current
        /// <summary>
        /// The Axis1 current trace is slot 0 of its own current graph. Like Axis0 current, it
        /// starts on every Realtime page selection.
        /// </summary>
        private void StartRealtimeAxis1Current()
        {
            // Registers slot 0 on the Axis1 current graph.
            graphMonitoringRealtimeAxis1Current.AddGraph(0, _realtimeAxis1Current.LineColor, false);
        
            _realtimeAxis1Current.IntDataX = new int[graphMonitoringRealtimeAxis1Current.XIntervalCount + 1];
            // Current samples are doubles.
            _realtimeAxis1Current.DoubleDataY = new double[graphMonitoringRealtimeAxis1Current.YIntervalCount + 1];

            Array.Clear(_realtimeAxis1Current.IntDataX, 0, graphMonitoringRealtimeAxis1Current.XIntervalCount + 1);
            Array.Clear(_realtimeAxis1Current.DoubleDataY, 0, graphMonitoringRealtimeAxis1Current.YIntervalCount + 1);

            for (int i = 0; i < (graphMonitoringRealtimeAxis1Current.XIntervalCount + 1); i++)
                _realtimeAxis1Current.IntDataX[i] = graphMonitoringRealtimeAxis1Current.XMinValue +
                    ((graphMonitoringRealtimeAxis1Current.XMaxValue - graphMonitoringRealtimeAxis1Current.XMinValue) / graphMonitoringRealtimeAxis1Current.XIntervalCount) * i;

            // Starts the Axis1 current timer after setup.
            timerUpdateGraphAxis1Current.Start();
        }

        /// <summary>
        /// Stops the Axis1 current trace; called on close and when leaving the Realtime page.
        /// </summary>
        public void StopRealtimeAxis1Current()
        {
            timerUpdateGraphAxis1Current.Stop();
            _realtimeAxis1Current.IntDataX = null;
            _realtimeAxis1Current.IntDataY = null;
            // Removes slot 0 of the Axis1 current graph.
            graphMonitoringRealtimeAxis1Current.RemoveGraph(0);
        }
        #endregion
        
        #region 초기 설정
        /// <summary>
        /// Runs once at load. The order is: bind the trace delegates, set the config paths and INI
        /// target, add tooltips, initialise every graph, chart and timer, then style the tab pages.
        /// </summary>
        private void FormMonitoring_Load(object sender, EventArgs e)
        {
            // Binds each of the twelve trace objects to its matching Set method, so invoking a
            // trace's DelegateSetDataToGraph redraws exactly that trace's graph slot.
            _realtimeAxis0CmdPos.DelegateSetDataToGraph = new DelegateSetDataToGraph(SetCommandPositionInAxis0ToGraph);
            _realtimeAxis0ActPos.DelegateSetDataToGraph = new DelegateSetDataToGraph(SetActualPositionInAxis0ToGraph);
            _realtimeAxis0DiffPos.DelegateSetDataToGraph = new DelegateSetDataToGraph(SetDifferencePositionInAxis0ToGraph);
            _realtimeAxis0CmdRpm.DelegateSetDataToGraph = new DelegateSetDataToGraph(SetCommandRpmInAxis0ToGraph);
            _realtimeAxis0ActRpm.DelegateSetDataToGraph = new DelegateSetDataToGraph(SetActualRpmInAxis0ToGraph);
            _realtimeAxis0Current.DelegateSetDataToGraph = new DelegateSetDataToGraph(SetCurrentInAxis0ToGraph);

            _realtimeAxis1CmdPos.DelegateSetDataToGraph = new DelegateSetDataToGraph(SetCommandPositionInAxis1ToGraph);
            _realtimeAxis1ActPos.DelegateSetDataToGraph = new DelegateSetDataToGraph(SetActualPositionInAxis1ToGraph);
            _realtimeAxis1DiffPos.DelegateSetDataToGraph = new DelegateSetDataToGraph(SetDifferencePositionInAxis1ToGraph);
            _realtimeAxis1CmdRpm.DelegateSetDataToGraph = new DelegateSetDataToGraph(SetCommandRpmInAxis1ToGraph);
            _realtimeAxis1ActRpm.DelegateSetDataToGraph = new DelegateSetDataToGraph(SetActualRpmInAxis1ToGraph);
            _realtimeAxis1Current.DelegateSetDataToGraph = new DelegateSetDataToGraph(SetCurrentInAxis1ToGraph);

            SetDoubleBuffered2Controls();

            // The default config folder is Config under the working directory, then a folder named
            // after the namespace of UniDevice, with a trailing backslash.
            DefaultConfigFilePath = Directory.GetCurrentDirectory().ToString() + "\\Config\\" + typeof(UniDevice).Namespace + "\\";
            // Config\ is appended to WorkspacePath with no separator added, so the workspace path
            // is expected to end with one.
            WorkConfigFilePath = EMotionProjectCommon.WorkspacePath + "Config\\";

            //Work폴더의 COnfig파일이 존재하지 않을경우 초기 설치 Config파일을 Work폴더로 복사해 준다.
            CopyConfigFile();

            // The INI object is pointed at the work folder after the copy step, so later
            // SetIniValue calls, including those in the check box handlers, write to the work
            // copy.
            Ini.IniPath = WorkConfigFilePath;
            Ini.FileName = ConfigFileName;


            EnableDriveMonitoring();

            // A single tooltip object serves both difference-position check boxes.
            ToolTip ErrorPulseToolTip = new ToolTip();

            // Delays are in milliseconds: the tip hides after 5 s, appears after 1 s and takes 0.5
            // s between controls. ShowAlways lets it appear even when the form is inactive.
            ErrorPulseToolTip.AutoPopDelay = 5000;
            ErrorPulseToolTip.InitialDelay = 1000;
            ErrorPulseToolTip.ReshowDelay = 500;
            ErrorPulseToolTip.ShowAlways = true;

			ErrorPulseToolTip.SetToolTip(chkMonitoringRealtimeAxis0DiffPos, "Error(Delta) pulse between command and actual pulse in 25us ADC process");
			ErrorPulseToolTip.SetToolTip(chkMonitoringRealtimeAxis1DiffPos, "Error(Delta) pulse between command and actual pulse in 25us ADC process");

            // Graphs, charts and timers are initialised only after the delegates and INI target
            // are set.
            InitRealtimeGraph();
            InitTrackGraph();
            InitMotionChart();
            InitDriveChart();
            InitTimer();

            // These three settings shrink the tab headers to a one-pixel strip with flat buttons.
            // The tab strip is hidden in practice, and the bnTab buttons act as the visible page
            // selector.
            tabControlMonitoring.Appearance = TabAppearance.FlatButtons;
            tabControlMonitoring.ItemSize = new System.Drawing.Size(0, 1);
            tabControlMonitoring.SizeMode = TabSizeMode.Fixed;

			// At load the Realtime button is highlighted in green (RGB 44, 186, 141) and the
			// others use the system control colour.
			bnTabRealtime.BackColor = Color.FromArgb(44, 186, 141);
			bnTabTrack.BackColor = System.Drawing.SystemColors.Control;
			bnTabMotion.BackColor = System.Drawing.SystemColors.Control;
			bnTabDrive.BackColor = System.Drawing.SystemColors.Control;
        }
        #endregion
        
        #region 폼 종료시 이벤트
        /// <summary>
        /// Shows a wait cursor while every realtime trace, tracking and motion monitoring are
        /// stopped as the form closes.
        /// </summary>
        private void FormMonitoring_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.UseWaitCursor = true;

            StopRealtimeAxis0CmdPos();
            StopRealtimeAxis0ActPos();
            StopRealtimeAxis0DiffPos();
            StopRealtimeAxis0CmdRpm();
            StopRealtimeAxis0ActRpm();
            StopRealtimeAxis0Current();
            StopRealtimeAxis1CmdPos();
            StopRealtimeAxis1ActPos();
            StopRealtimeAxis1DiffPos();
            StopRealtimeAxis1CmdRpm();
            StopRealtimeAxis1ActRpm();
            StopRealtimeAxis1Current();
            StopTrackingGraph();
            StopMotionMonitoring();

            // The cursor is restored once all stop calls have returned.
            this.UseWaitCursor = false;
        }
        #endregion

        #region Monitoring TabPage
        /// <summary>
        /// Each case stops the monitoring that belongs to the other pages. Only the Realtime case
        /// starts anything here; the other three only stop.
        /// </summary>
        private void tabControlMonitoring_Selected(object sender, TabControlEventArgs e)
        {
            switch (tabControlMonitoring.SelectedIndex)
            {
                // Realtime page: stops tracking, motion and drive monitoring, then starts each
                // position and RPM trace whose box is ticked.
                case (int)TabIndexMonitoring.Realtime:
                    StopTrackingGraph();
                    StopMotionMonitoring();
                    StopDriveMonitoring();

                    // A ticked box is written as Y; an unticked box leaves its INI key untouched
                    // here, since N is only written by the check box handlers.
                    if (chkMonitoringRealtimeAxis0CmdPos.Checked)
                    {
                        StartRealtimeAxis0CmdPos();
                        Ini.SetIniValue("MONITORING", "AXIS0_POS_CMD_USE", "Y");
                    }
                    if (chkMonitoringRealtimeAxis0ActPos.Checked)
                    {
                        StartRealtimeAxis0ActPos();
                        Ini.SetIniValue("MONITORING", "AXIS0_POS_ACT_USE", "Y");
                    }
                    if (chkMonitoringRealtimeAxis0DiffPos.Checked)
                    {
                        StartRealtimeAxis0DiffPos();
                        Ini.SetIniValue("MONITORING", "AXIS0_POS_DIFF_USE", "Y");
                    }
                    if (chkMonitoringRealtimeAxis0CmdRpm.Checked)
                    {
                        StartRealtimeAxis0CmdRpm();
                        Ini.SetIniValue("MONITORING", "AXIS0_RPM_CMD_USE", "Y");
                    }
                    if (chkMonitoringRealtimeAxis0ActRpm.Checked)
                    {
                        StartRealtimeAxis0ActRpm();
                        Ini.SetIniValue("MONITORING", "AXIS0_RPM_ACT_USE", "Y");
                    }

                    // Axis0 current has no check box and is started every time this page is
                    // selected.
                    StartRealtimeAxis0Current();

                    if (chkMonitoringRealtimeAxis1CmdPos.Checked)
                    {
                        StartRealtimeAxis1CmdPos();
                        Ini.SetIniValue("MONITORING", "AXIS1_POS_CMD_USE", "Y");
                    }
                    if (chkMonitoringRealtimeAxis1ActPos.Checked)
                    {
                        StartRealtimeAxis1ActPos();
                        Ini.SetIniValue("MONITORING", "AXIS1_POS_ACT_USE", "Y");
                    }
                    if (chkMonitoringRealtimeAxis1DiffPos.Checked)
                    {
                        StartRealtimeAxis1DiffPos();
                        Ini.SetIniValue("MONITORING", "AXIS1_POS_DIFF_USE", "Y");
                    }
                    if (chkMonitoringRealtimeAxis1CmdRpm.Checked)
                    {
                        StartRealtimeAxis1CmdRpm();
                        Ini.SetIniValue("MONITORING", "AXIS1_RPM_CMD_USE", "Y");
                    }
                    if (chkMonitoringRealtimeAxis1ActRpm.Checked)
                    {
                        StartRealtimeAxis1ActRpm();
                        Ini.SetIniValue("MONITORING", "AXIS1_RPM_ACT_USE", "Y");
                    }
                    // Axis1 current is likewise started unconditionally after the Axis1 position
                    // and RPM traces.
                    StartRealtimeAxis1Current();
                    break;

                // Track page: stops all twelve realtime traces plus motion and drive monitoring;
                // tracking itself is not started in this handler.
                case (int)TabIndexMonitoring.Track:
                    StopRealtimeAxis0CmdPos();
                    StopRealtimeAxis0ActPos();
                    StopRealtimeAxis0DiffPos();
                    StopRealtimeAxis0CmdRpm();
                    StopRealtimeAxis0ActRpm();
                    StopRealtimeAxis0Current();
                    StopRealtimeAxis1CmdPos();
                    StopRealtimeAxis1ActPos();
                    StopRealtimeAxis1DiffPos();
                    StopRealtimeAxis1CmdRpm();
                    StopRealtimeAxis1ActRpm();
                    StopRealtimeAxis1Current();
                    StopMotionMonitoring();
                    StopDriveMonitoring();

                    break;

                // Motion page: stops all realtime traces plus tracking and drive monitoring.
                case (int)TabIndexMonitoring.Motion:
                    StopRealtimeAxis0CmdPos();
                    StopRealtimeAxis0ActPos();
                    StopRealtimeAxis0DiffPos();
                    StopRealtimeAxis0CmdRpm();
                    StopRealtimeAxis0ActRpm();
                    StopRealtimeAxis0Current();
                    StopRealtimeAxis1CmdPos();
                    StopRealtimeAxis1ActPos();
                    StopRealtimeAxis1DiffPos();
                    StopRealtimeAxis1CmdRpm();
                    StopRealtimeAxis1ActRpm();
                    StopRealtimeAxis1Current();
                    StopTrackingGraph();
                    StopDriveMonitoring();
                    break;

                // Drive page: stops all realtime traces plus tracking and motion monitoring.
                case (int)TabIndexMonitoring.Drive:
                    StopRealtimeAxis0CmdPos();
                    StopRealtimeAxis0ActPos();
                    StopRealtimeAxis0DiffPos();
                    StopRealtimeAxis0CmdRpm();
                    StopRealtimeAxis0ActRpm();
                    StopRealtimeAxis0Current();
                    StopRealtimeAxis1CmdPos();
                    StopRealtimeAxis1ActPos();
                    StopRealtimeAxis1DiffPos();
                    StopRealtimeAxis1CmdRpm();
                    StopRealtimeAxis1ActRpm();
                    StopRealtimeAxis1Current();
                    StopTrackingGraph();
                    StopMotionMonitoring();

                    break;
            }
        }
        #endregion

        /// <summary>
        /// Does nothing unless the communicator reports Connected; otherwise the labels keep their
        /// last text.
        /// </summary>
        private void timerUpdateRealtime_Tick(object sender, EventArgs e)
        {
            // for UniD36 : Check the write command does not occur a problem in the data packet
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
            {
                // Each axis is asked for its drive status before its values are copied into
                // labels.
                UniCommunicator.AxisData[0].RequestDriveStatus();

                // Positions and the error pulse are shown as plain integers.
                lbMonitoringRealtimeValAxis0CmdPos.Text = UniCommunicator.AxisData[0].CommandPosition.ToString();
                lbMonitoringRealtimeValAxis0ActPos.Text = UniCommunicator.AxisData[0].ActualPosition.ToString();
                lbMonitoringRealtimeValAxis0DiffPos.Text = UniCommunicator.AxisData[0].ErrorPulse.ToString();
                // RPM and current are shown with two decimals, so 1234.567 becomes "1234.57".
                lbMonitoringRealtimeValAxis0CmdRpm.Text = string.Format("{0:0.00}", UniCommunicator.AxisData[0].CommandRpm, 2);
                lbMonitoringRealtimeValAxis0ActRpm.Text = string.Format("{0:0.00}", UniCommunicator.AxisData[0].MotorRpm, 2);
                lbMonitoringRealtimeValAxis0Current.Text = string.Format("{0:0.00}", UniCommunicator.AxisData[0].MotorCurrent, 2);

                // >UniD36 Axis1
                if (UniCommunicator.AxisCount > 1)
                {
                    // Axis 1 is polled and shown only when the drive reports more than one axis.
                    UniCommunicator.AxisData[1].RequestDriveStatus();

                    lbMonitoringRealtimeValAxis1CmdPos.Text = UniCommunicator.AxisData[1].CommandPosition.ToString();
                    lbMonitoringRealtimeValAxis1ActPos.Text = UniCommunicator.AxisData[1].ActualPosition.ToString();
                    lbMonitoringRealtimeValAxis1DiffPos.Text = UniCommunicator.AxisData[1].ErrorPulse.ToString();
                    lbMonitoringRealtimeValAxis1CmdRpm.Text = string.Format("{0:0.00}", UniCommunicator.AxisData[1].CommandRpm, 2);
                    lbMonitoringRealtimeValAxis1ActRpm.Text = string.Format("{0:0.00}", UniCommunicator.AxisData[1].MotorRpm, 2);
                    lbMonitoringRealtimeValAxis1Current.Text = string.Format("{0:0.00}", UniCommunicator.AxisData[1].MotorCurrent, 2);
                }
                // <UniD36 Axis1

                int nRealAxisNo = cboBxMonitoringTrackingXAxisNo.SelectedIndex;
                // The tracking labels use each combo box's SelectedIndex directly as the index
                // into AxisData: X from the X combo and Y from the Y combo.
                int nLogicAxisNo = cboBxMonitoringTrackingYAxisNo.SelectedIndex;

                // The X tracking values are refreshed on every connected tick, whatever the axis
                // count.
                lbMonitoringTrackingCmdValueX.Text = UniCommunicator.AxisData[nRealAxisNo].CommandPosition.ToString();
                lbMonitoringTrackingActValueX.Text = UniCommunicator.AxisData[nRealAxisNo].ActualPosition.ToString();

                // >UniD36 Axis1
                if (UniCommunicator.AxisCount > 1)
                {
                    //delay_monitor 수정요청
                    lbMonitoringTrackingCmdValueY.Text = UniCommunicator.AxisData[nLogicAxisNo].CommandPosition.ToString(); 
                    // Like the command value above, the Y tracking labels are refreshed only when
                    // more than one axis exists.
                    lbMonitoringTrackingActValueY.Text = UniCommunicator.AxisData[nLogicAxisNo].ActualPosition.ToString();
                }
                // <UniD36 Axis1
            }
        }

        #region Real Time Check Box
        /// <summary>
        /// Ticking starts the Axis0 command position trace and stores Y; unticking stops it and
        /// stores N, so the INI entry follows the box.
        /// </summary>
        private void chkMonitoringRealtimeAxis0CmdPos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMonitoringRealtimeAxis0CmdPos.Checked)
            {
                StartRealtimeAxis0CmdPos();
                Ini.SetIniValue("MONITORING", "AXIS0_POS_CMD_USE", "Y");
            }

            else
            {
                // Stops the trace and removes its graph line before recording N.
                StopRealtimeAxis0CmdPos();
                Ini.SetIniValue("MONITORING", "AXIS0_POS_CMD_USE", "N");
            }
        }

        /// <summary>
        /// Same pattern for the Axis0 actual position trace under key AXIS0_POS_ACT_USE.
        /// </summary>
        private void chkMonitoringRealtimeAxis0ActPos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMonitoringRealtimeAxis0ActPos.Checked)
            {
                StartRealtimeAxis0ActPos();
                Ini.SetIniValue("MONITORING", "AXIS0_POS_ACT_USE", "Y");
            }

            else
            {
                StopRealtimeAxis0ActPos();
                Ini.SetIniValue("MONITORING", "AXIS0_POS_ACT_USE", "N");
            }
        }

        /// <summary>
        /// Same pattern for the Axis0 difference position trace under key AXIS0_POS_DIFF_USE.
        /// </summary>
        private void chkMonitoringRealtimeAxis0DiffPos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMonitoringRealtimeAxis0DiffPos.Checked)
            {
                StartRealtimeAxis0DiffPos();
                Ini.SetIniValue("MONITORING", "AXIS0_POS_DIFF_USE", "Y");
            }

            else
            {
                StopRealtimeAxis0DiffPos();
                Ini.SetIniValue("MONITORING", "AXIS0_POS_DIFF_USE", "N");
            }
        }

        /// <summary>
        /// Toggles slot 0 of the Axis0 RPM graph and records the choice under AXIS0_RPM_CMD_USE.
        /// </summary>
        private void chkMonitoringRealtimeAxis0CmdRpm_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMonitoringRealtimeAxis0CmdRpm.Checked)
            {
                StartRealtimeAxis0CmdRpm();
                Ini.SetIniValue("MONITORING", "AXIS0_RPM_CMD_USE", "Y");
            }

            else
            {
                StopRealtimeAxis0CmdRpm();
                Ini.SetIniValue("MONITORING", "AXIS0_RPM_CMD_USE", "N");
            }
        }

        /// <summary>
        /// Toggles slot 1 of the Axis0 RPM graph and records the choice under AXIS0_RPM_ACT_USE.
        /// </summary>
        private void chkMonitoringRealtimeAxis0ActRpm_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMonitoringRealtimeAxis0ActRpm.Checked)
            {
                StartRealtimeAxis0ActRpm();
                Ini.SetIniValue("MONITORING", "AXIS0_RPM_ACT_USE", "Y");
            }

            else
            {
                StopRealtimeAxis0ActRpm();
                Ini.SetIniValue("MONITORING", "AXIS0_RPM_ACT_USE", "N");
            }
        }
        #endregion
    }
}

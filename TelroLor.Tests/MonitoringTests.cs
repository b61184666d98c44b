/*
 * Tests of the Monitoring page against simulated drives, working through its controls and some
 * private members. OpenPage with a network ID writes a parameter to both axes over a separate
 * UniDeviceEx session, connects the program's communicator over UDP, waits until every axis is
 * connected, then opens the page. Move and Jog start motion through an axis communicator, as the
 * Motion page would. Trace and Ys read a graph's traces and a chart's Y values by reflection and
 * return copies. The settings the page stores are read back from the MONITORING section of the ini
 * file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EMotionControlCS;
using SelriVik;
using Xunit;
using static SelriVik.UniCommunicator;

namespace TelroLor.Tests
{
    /// <summary>
    /// The Monitoring page on the simulated drive (network IDs 90-99).
    /// </summary>
    public class MonitoringTests
    {
        /// <summary>
        /// Written by OpenPage to parameter 1 of both axes before the program connects.
        /// </summary>
        private const int MotorType = 0x010101;

        /// <summary>
        /// Ends with a directory separator because file names are appended straight onto it, as in
        /// DataPath + "Motion.csv".
        /// </summary>
        private static readonly string DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MonitoringTests") + Path.DirectorySeparatorChar;

        /// <summary>
        /// The twelve realtime readouts and traces: name part, graph, slot, use key (none for current)
        /// and the sign of the value while axis 0 moves forward and axis 1 backward.
        /// </summary>
        private static readonly (string Name, string Graph, int Slot, string UseKey, int Sign)[] Realtime =
        {
            ("Axis0CmdPos", "Axis0Pos", 0, "AXIS0_POS_CMD_USE", 1),
            ("Axis0ActPos", "Axis0Pos", 1, "AXIS0_POS_ACT_USE", 1),
            ("Axis0DiffPos", "Axis0Pos", 2, "AXIS0_POS_DIFF_USE", 1),
            ("Axis0CmdRpm", "Axis0Rpm", 0, "AXIS0_RPM_CMD_USE", 1),
            ("Axis0ActRpm", "Axis0Rpm", 1, "AXIS0_RPM_ACT_USE", 1),
            ("Axis0Current", "Axis0Current", 0, null, 1),
            ("Axis1CmdPos", "Axis1Pos", 0, "AXIS1_POS_CMD_USE", -1),
            ("Axis1ActPos", "Axis1Pos", 1, "AXIS1_POS_ACT_USE", -1),
            ("Axis1DiffPos", "Axis1Pos", 2, "AXIS1_POS_DIFF_USE", -1),
            ("Axis1CmdRpm", "Axis1Rpm", 0, "AXIS1_RPM_CMD_USE", -1),
            ("Axis1ActRpm", "Axis1Rpm", 1, "AXIS1_RPM_ACT_USE", -1),
            ("Axis1Current", "Axis1Current", 0, null, 1),
        };

        /// <summary>
        /// Configures both motors of drive netId (a drive set up beforehand), connects the program to
        /// it over UDP and opens the Monitoring page through its left button.
        /// </summary>
        private static FormMonitoring OpenPage(MainFormFixture main, int netId)
        {
            // Each drive call must return 0. The session is closed before the program's own
            // communicator connects to the same network ID.
            var drive = new UniDeviceEx();
            Assert.Equal(0, drive.Connect(netId, 0));
            Assert.Equal(0, drive.WriteParameter(0, 0, 1, MotorType, 0f));
            Assert.Equal(0, drive.WriteParameter(0, 1, 1, MotorType, 0f));
            drive.Disconnect();

            main.Communicator.ComType = CommunicationType.UDP;
            main.Communicator.StartCommunication(netId);
            Assert.True(UiThread.Until(() => main.Communicator.Connection == ConnectionStatus.Connected));
            // The page is opened only after the link and then every axis report Connected.
            Assert.True(UiThread.Until(() => main.Communicator.AxisData.All(axis => axis.Connection == ConnectionStatus.Connected)));
            return OpenPage(main);
        }

        /// <summary>
        /// Opens the page without touching the connection, for a test that needs no moving drive.
        /// </summary>
        private static FormMonitoring OpenPage(MainFormFixture main)
        {
            main.Click("bnMonitoring");
            Assert.True(UiThread.Until(() => Application.OpenForms["FormMonitoring"] != null));
            return UiThread.Run(() => (FormMonitoring)Application.OpenForms["FormMonitoring"]);
        }

        /// <summary>
        /// Turns the servo on and starts a position move, as the Motion page does, through the axis's
        /// communicator.
        /// </summary>
        private static void Move(MainFormFixture main, int axis, int position, int velocity = 40000)
        {
            UniAxisCommunicator axisData = main.Communicator.AxisData[axis];
            // Servo on must succeed before the move. Velocity defaults to 40000, which Drive
            // monitoring expects to show as 240 rpm.
            Assert.Equal(0, axisData.SetServoOn(axis, true));
            Assert.Equal(0, axisData.MoveTrapezoidal(axis, velocity, 100, 100, 0, 0, position, 0));
        }

        private static void Jog(MainFormFixture main, int axis, int velocity, bool forward)
        {
            UniAxisCommunicator axisData = main.Communicator.AxisData[axis];
            Assert.Equal(0, axisData.SetServoOn(axis, true));
            // The last argument selects the direction: 1 for forward, 0 for backward.
            Assert.Equal(0, axisData.MoveVelocity(axis, velocity, 100, 100, 0, 0, forward ? 1 : 0));
        }

        private static T Get<T>(Form page, string field) => UiThread.Field<T>(page, field);

        private static void Click(Form page, string button) => UiThread.Run(() => Get<Button>(page, button).PerformClick());

        /// <summary>
        /// A missing key reads as the empty string.
        /// </summary>
        private static string Setting(string key) => Ini.GetIniValue("MONITORING", key, "");

        /// <summary>
        /// The colour and the points of the trace the graph draws in the slot (null: no trace there).
        /// </summary>
        private static Tuple<Color, List<PointF>> Trace(EMotionGraph graph, int slot)
        {
            // The private traces dictionary is keyed by slot number. A slot with no entry gives
            // null.
            var traces = (IDictionary)typeof(EMotionGraph).GetField("traces", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(graph);
            object trace = traces.Contains(slot) ? traces[slot] : null;
            // The points list is copied, so later drawing cannot change the snapshot a test is
            // checking.
            return trace == null ? null : Tuple.Create((Color)trace.GetType().GetField("Color").GetValue(trace), new List<PointF>((List<PointF>)trace.GetType().GetField("Points").GetValue(trace)));
        }

        /// <summary>
        /// The Y values of the points a chart series draws.
        /// </summary>
        private static List<double> Ys(Series series) => new List<double>((List<double>)typeof(DataPointCollection).GetField("yValues", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(series.Points));

        [Fact]
        public void RealtimePageShowsTheMovingDriveAndTurnsEachTraceOnAndOff()
        {
            using (var main = new MainFormFixture())
            {
                var page = OpenPage(main, 90);
                // The 5000 jog on axis 1 is half the 10000 jog on axis 0, matching the expected
                // -30 against 60 rpm.
                Jog(main, 0, 10000, true);
                Jog(main, 1, 5000, false);

                UiThread.Run(() =>
                {
                    foreach (var trace in Realtime.Where(t => t.UseKey != null))
                    {
                        // Unchecking removes the graph's trace in that slot at once and stores "N"
                        // under the trace's use key; checking it again stores "Y". Current traces
                        // have no checkbox and are skipped.
                        Get<CheckBox>(page, "chkMonitoringRealtime" + trace.Name).Checked = false;
                        Assert.Null(Trace(Get<EMotionGraph>(page, "graphMonitoringRealtime" + trace.Graph), trace.Slot));
                        Assert.Equal("N", Setting(trace.UseKey));
                        Get<CheckBox>(page, "chkMonitoringRealtime" + trace.Name).Checked = true;
                        Assert.Equal("Y", Setting(trace.UseKey));
                    }
                });

                // Each readout and the newest point of each trace follow the drive's direction, at 60 and
                // -30 rpm once the axes have reached their speed.
                Assert.True(UiThread.Until(() => Realtime.All(trace =>
                    double.TryParse(Get<Label>(page, "lbMonitoringRealtimeVal" + trace.Name).Text, out double value) && Math.Sign(value) == trace.Sign &&
                    Math.Sign(Trace(Get<EMotionGraph>(page, "graphMonitoringRealtime" + trace.Graph), trace.Slot)?.Item2.LastOrDefault().Y ?? 0) == trace.Sign) &&
                    Get<Label>(page, "lbMonitoringRealtimeValAxis0CmdRpm").Text == "60.00" && Get<Label>(page, "lbMonitoringRealtimeValAxis1CmdRpm").Text == "-30.00"));
            }
        }

        [Fact]
        public void EachGraphSettingDialogSavesAndAppliesItsRangeAndColoursAndRefusesANonNumber()
        {
            using (var main = new MainFormFixture())
            {
                var page = OpenPage(main);
                UiThread.Run(() =>
                {
                    // Every trace is turned on so each colour slot has a trace whose colour can be
                    // read later.
                    foreach (var trace in Realtime.Where(t => t.UseKey != null))
                        Get<CheckBox>(page, "chkMonitoringRealtime" + trace.Name).Checked = true;
                });

                // Graph, key prefix, and per colour: key part, colour chosen and trace slot.
                var command = ("_CMD", Color.Orange, 0);
                var actual = ("_ACT", Color.Purple, 1);
                var graphs = new[]
                {
                    ("Axis0Pos", "AXIS0_POS", new[] { command, actual, ("_DIFF", Color.Teal, 2) }),
                    ("Axis0Rpm", "AXIS0_RPM", new[] { command, actual }),
                    ("Axis0Current", "AXIS0_CURRENT", new[] { ("", Color.Purple, 0) }),
                    ("Axis1Pos", "AXIS1_POS", new[] { command, actual, ("_DIFF", Color.Teal, 2) }),
                    ("Axis1Rpm", "AXIS1_RPM", new[] { command, actual }),
                    ("Axis1Current", "AXIS1_CURRENT", new[] { ("", Color.Purple, 0) }),
                };
                // Starts at 1000 and grows by 1000 per graph, so Axis0Pos gets ±2000 and
                // Axis1Current ±7000. Each graph's saved range is therefore distinct.
                int range = 1000;
                foreach (var (graph, key, colours) in graphs)
                {
                    range += 1000;
                    string refused = null;
                    // Registered before the button click. The callback fills in the dialog that
                    // the click opens, and Wait blocks until it has run.
                    var answered = MainFormFixture.Answer("FormMonitoringSetting", dialog =>
                    {
                        var min = UiThread.Field<TextBox>(dialog, "txtBxMonitoringYMin");
                        var max = UiThread.Field<TextBox>(dialog, "txtBxMonitoringYMax");
                        min.Text = "12x";
                        max.Text = "-";
                        // Captures both boxes after the non-numbers were typed. The expected "0
                        // 10000" shows that they kept those values instead.
                        refused = min.Text + " " + max.Text;
                        min.Text = (-range).ToString();
                        max.Text = range.ToString();
                        // Colours are set through the dialog's properties. Each graph takes only
                        // the ones its traces use.
                        var setting = (FormMonitoringSetting)dialog;
                        setting.CommandColor = Color.Orange;
                        setting.ActualColor = Color.Purple;
                        setting.DiffColor = Color.Teal;
                        // Setting OK closes the dialog and makes the page save and apply the range
                        // and colours.
                        dialog.DialogResult = DialogResult.OK;
                    });
                    Click(page, "bnMonitoringRealtime" + graph);
                    answered.Wait();

                    Assert.Equal("0 10000", refused);
                    Assert.Equal((-range).ToString(), Setting(key + "_MIN"));
                    Assert.Equal(range.ToString(), Setting(key + "_MAX"));
                    var emotionGraph = UiThread.Run(() => Get<EMotionGraph>(page, "graphMonitoringRealtime" + graph));
                    Assert.Equal(-range, emotionGraph.YMinValue);
                    Assert.Equal(range, emotionGraph.YMaxValue);
                    foreach (var (part, colour, slot) in colours)
                    {
                        // Each colour is stored as three keys, such as AXIS0_POS_CMD_COLOR_R. A
                        // current graph has an empty part, giving AXIS0_CURRENT_COLOR_R, and takes
                        // the actual colour in slot 0.
                        Assert.Equal(colour.R + " " + colour.G + " " + colour.B, Setting(key + part + "_COLOR_R") + " " + Setting(key + part + "_COLOR_G") + " " + Setting(key + part + "_COLOR_B"));
                        Assert.Equal(colour.ToArgb(), UiThread.Run(() => Trace(emotionGraph, slot).Item1.ToArgb()));
                    }
                }
            }
        }

        [Fact]
        public void TrackingPageDrawsTheCommandAndActualPathsOfTheChosenAxes()
        {
            using (var main = new MainFormFixture())
            {
                var page = OpenPage(main, 92);
                var graph = UiThread.Run(() => Get<EMotionGraphEx>(page, "graphMonitoringTracking"));
                UiThread.Run(() =>
                {
                    Get<Button>(page, "bnTabTrack").PerformClick();
                    // Y is set to axis 1 before X is also set to axis 1, which is what pushes Y
                    // back to axis 0.
                    Get<ComboBox>(page, "cboBxMonitoringTrackingYAxisNo").SelectedIndex = 1;
                    Get<ComboBox>(page, "cboBxMonitoringTrackingXAxisNo").SelectedIndex = 1;
                    Get<TextBox>(page, "txtBxMonitoringTrackingXMax").Text = "50000";
                    Get<TextBox>(page, "txtBxMonitoringTrackingYMin").Text = "-20000";
                    Get<CheckBox>(page, "chkBxMonitoringTrackingCmdUse").Checked = true;
                    Get<CheckBox>(page, "chkBxMonitoringTrackingActUse").Checked = true;
                });

                // Choosing axis 1 for X moves Y to axis 0.
                Assert.Equal(0, UiThread.Run(() => Get<ComboBox>(page, "cboBxMonitoringTrackingYAxisNo").SelectedIndex));
                // The axis choice and limits are saved to the ini and applied to the graph as soon
                // as they change.
                Assert.Equal("1 0 50000 -20000", Setting("TRACK_X_AXIS_NO") + " " + Setting("TRACK_Y_AXIS_NO") + " " + Setting("TRACK_X_MAX") + " " + Setting("TRACK_Y_MIN"));
                Assert.Equal(50000, graph.XMaxValue);
                Assert.Equal(-20000, graph.YMinValue);

                Click(page, "bnStartTrackingGraph");
                // While tracking runs, the X axis choice is locked.
                Assert.False(UiThread.Run(() => Get<ComboBox>(page, "cboBxMonitoringTrackingXAxisNo").Enabled));
                Move(main, 0, 30000);
                Move(main, 1, 20000);
                // X follows axis 1 and Y follows axis 0, so both paths must end at (20000, 30000).
                // More than two points means a path was drawn, not only the ends.
                var end = new PointF(20000, 30000);
                Assert.True(UiThread.Until(() => new[] { 0, 1 }.All(slot => Trace(graph, slot) is Tuple<Color, List<PointF>> trace && trace.Item2.Count > 2 && trace.Item2.Last() == end) &&
                    Get<Label>(page, "lbMonitoringTrackingCmdValueY").Text == "30000"));
                UiThread.Run(() =>
                {
                    // The Y readouts sit in the Y row under Command and Actual.
                    var panel = Get<TableLayoutPanel>(page, "pnMonitoringTrackingSettingType");
                    Assert.Equal(new TableLayoutPanelCellPosition(1, 4), panel.GetPositionFromControl(Get<Label>(page, "lbMonitoringTrackingCmdValueY")));
                    Assert.Equal(new TableLayoutPanelCellPosition(2, 4), panel.GetPositionFromControl(Get<Label>(page, "lbMonitoringTrackingActValueY")));
                });

                // Stopped, the path no longer follows the drive; Clear empties it.
                Click(page, "bnStopTrackingGraph");
                Assert.True(UiThread.Run(() => Get<Button>(page, "bnStartTrackingGraph").Enabled));
                // The point count is taken after Stop. Axis 0 is then moved back to 0, and the
                // count must stay the same.
                int count = UiThread.Run(() => Trace(graph, 0).Item2.Count);
                Move(main, 0, 0);
                Assert.True(UiThread.Until(() => main.Communicator.AxisData[0].ActualPosition == 0));
                Assert.Equal(count, UiThread.Run(() => Trace(graph, 0).Item2.Count));
                Click(page, "bnClearTrackingGraph");
                // Clear keeps both traces but empties their points; a removed trace would make
                // Trace return null here.
                Assert.Empty(UiThread.Run(() => Trace(graph, 0).Item2.Concat(Trace(graph, 1).Item2)));
            }
        }

        [Fact]
        public void MotionMonitoringDrawsThreeSeriesWithCursorsAndSavesThemToACsvFile()
        {
            using (var main = new MainFormFixture())
            {
                var page = OpenPage(main, 93);
                var chart = UiThread.Run(() => Get<Chart>(page, "chartMonitoringMotion"));
                // Called only inside UI-thread polling, since it reads a control.
                Func<string> progress = () => Get<Label>(page, "lbMonitoringMotionProgress").Text;
                Click(page, "bnTabMotion");

                // Stopped before the axis moves, monitoring ends at once without samples.
                Click(page, "bnStartMonitoringMotion");
                Assert.True(UiThread.Until(() => progress() == "Waiting to move axis..."));
                // The Stop click runs synchronously, so the stopwatch times how long Stop blocks
                // while monitoring waits for motion.
                var stopping = System.Diagnostics.Stopwatch.StartNew();
                Click(page, "bnStopMonitoringMotion");
                Assert.InRange(stopping.ElapsedMilliseconds, 0, 1500);
                Assert.True(UiThread.Until(() => Get<Button>(page, "bnStartMonitoringMotion").Enabled && !Get<Button>(page, "bnStopMonitoringMotion").Enabled && progress() != "Waiting to move axis..."));

                Click(page, "bnStartMonitoringMotion");
                Assert.True(UiThread.Until(() => progress() == "Waiting to move axis..."));
                // Monitoring is waiting for the axis, so this move starts the capture; it may take
                // up to 60 s to finish.
                Move(main, 0, 20000);
                Assert.True(UiThread.Until(() => progress() == "Done", 60000));
                UiThread.Run(() =>
                {
                    // Each of the three series holds 1500 samples. The first two end at the 20000
                    // target and the third has a positive maximum.
                    Assert.All(chart.Series, series => Assert.Equal(1500, Ys(series).Count));
                    Assert.Equal(20000, Ys(chart.Series[0]).Last());
                    Assert.Equal(20000, Ys(chart.Series[1]).Last());
                    Assert.True(Ys(chart.Series[2]).Max() > 0);

                    // Two clicks place the cursors; the page shows the second and their difference.
                    chart.Refresh();
                    // OnMouseDown is protected, so it is invoked by reflection. The clicks at one
                    // third and one half of the width put the second cursor to the right, which
                    // makes the delta time positive.
                    var onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                    onMouseDown.Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.Left, 1, chart.Width / 3, chart.Height / 2, 0) });
                    onMouseDown.Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.Left, 1, chart.Width / 2, chart.Height / 2, 0) });
                    Assert.Matches(@"^Time : \d+\.0000 msec$", Get<Label>(page, "lbMonitoringMotionSelectedTime").Text);
                    Assert.Matches(@"^Delta Time : [1-9]\d*\.0000 msec$", Get<Label>(page, "lbMonitoringMotionDiffTime").Text);
                });

                var saved = MainFormFixture.Answer("Success", box => box.Close());
                // The page's private save method is called with the folder and file name. It
                // reports success in a box that is closed by the registered answer.
                UiThread.Run(() => UiThread.Call(page, "CreateDataFileFromMotionChart", DataPath, "Motion.csv"));
                saved.Wait();
                // One header line plus the 1500 samples.
                Assert.Equal(1501, File.ReadAllLines(DataPath + "Motion.csv").Length);
                Assert.Equal("#1msec,#Command,#Actual,#Error", File.ReadLines(DataPath + "Motion.csv").First());

                UiThread.Run(() =>
                {
                    // The interval is set to 10 before loading, so getting "1" back shows the
                    // file's interval was restored.
                    Get<ComboBox>(page, "cboBxMonitoringMotionInterval").SelectedItem = "10";
                    UiThread.Call(page, "ClearMotionChart");
                    UiThread.Call(page, "UpdateDataFromMotionMonitoringFile", DataPath, "Motion.csv");
                    Assert.Equal("1", Get<ComboBox>(page, "cboBxMonitoringMotionInterval").SelectedItem);
                    Assert.All(chart.Series, series => Assert.Equal(1500, Ys(series).Count));
                    Assert.Equal(20000, Ys(chart.Series[0]).Last());
                });
            }
        }

        [Fact]
        public void DriveMonitoringCapturesTheChosenDataAfterTheTriggerAndSavesThemToACsvFile()
        {
            using (var main = new MainFormFixture())
            {
                // The Drive tab is checked for visibility after an administrator login.
                main.LogInAsAdministrator();
                var page = OpenPage(main, 94);
                var chart = UiThread.Run(() => Get<Chart>(page, "chartMonitoringDrive"));
                Func<string> progress = () => Get<Label>(page, "labelMonitoringDriveProgress").Text;
                UiThread.Run(() =>
                {
                    Assert.True(Get<Button>(page, "bnTabDrive").Visible);
                    Get<Button>(page, "bnTabDrive").PerformClick();
                    Get<ComboBox>(page, "comboBoxMonitoringDriveDataType0").SelectedItem = "Real Position";
                    Get<ComboBox>(page, "comboBoxMonitoringDriveDataType1").SelectedItem = "Command RPM";
                    Get<NumericUpDown>(page, "numericUpDownMonitoringDriveTriggerPosition").Value = 10000;
                    // The first series is renamed after the data type chosen for it.
                    Assert.Equal("Real Position", chart.Series[0].Name);
                });
                // Axis 0 is sent to 0 first, so the later move to 40000 passes the 10000 trigger.
                Move(main, 0, 0);

                // Stopped while waiting for the trigger, nothing is captured.
                Click(page, "buttonMonitoringDriveStart");
                Assert.True(UiThread.Until(() => progress() == "Check the monitoring is running..."));
                // Stopping while the page waits for the trigger ends with "Stopped", and Start is
                // enabled again.
                Click(page, "buttonMonitoringDriveStop");
                Assert.True(UiThread.Until(() => progress() == "Stopped" && Get<Button>(page, "buttonMonitoringDriveStart").Enabled));

                Click(page, "buttonMonitoringDriveStart");
                Assert.True(UiThread.Until(() => progress() == "Check the monitoring is running..."));
                Move(main, 0, 40000);
                Assert.True(UiThread.Until(() => progress() == "Done", 60000));
                UiThread.Run(() =>
                {
                    // Capture starts near the trigger, so the first position lies between 9500 and
                    // 10000. Both series have the same length. The command speed peaks at 240 rpm,
                    // within 3 decimal places, for the 40000 move velocity.
                    Assert.InRange(Ys(chart.Series[0]).Count, 1000, 2000);
                    Assert.Equal(Ys(chart.Series[0]).Count, Ys(chart.Series[1]).Count);
                    Assert.InRange(Ys(chart.Series[0]).First(), 9500, 10000);
                    Assert.Equal(40000, Ys(chart.Series[0]).Last());
                    Assert.Equal(240, Ys(chart.Series[1]).Max(), 3);
                });

                var saved = MainFormFixture.Answer("Success", box => box.Close());
                UiThread.Run(() => UiThread.Call(page, "CreateDataFileFromDriveChart", DataPath, "Drive.csv"));
                saved.Wait();
                // The first line gives the time unit and the two chosen data types.
                Assert.Equal("#25usec per count),#Real Position,#Command RPM,", File.ReadLines(DataPath + "Drive.csv").First());

                UiThread.Run(() =>
                {
                    int count = Ys(chart.Series[0]).Count;
                    // Other data types are chosen and the chart cleared, so the reload must
                    // restore both the saved types and the data.
                    Get<ComboBox>(page, "comboBoxMonitoringDriveDataType0").SelectedItem = "A Current";
                    Get<ComboBox>(page, "comboBoxMonitoringDriveDataType1").SelectedItem = "B Current";
                    UiThread.Call(page, "ClearDriveChart");
                    UiThread.Call(page, "UpdateDataFromDriveMonitoringFile", DataPath, "Drive.csv");
                    Assert.Equal("Real Position", Get<ComboBox>(page, "comboBoxMonitoringDriveDataType0").SelectedItem);
                    Assert.Equal("Command RPM", Get<ComboBox>(page, "comboBoxMonitoringDriveDataType1").SelectedItem);
                    Assert.Equal(count, Ys(chart.Series[1]).Count);
                    Assert.Equal(40000, Ys(chart.Series[0]).Last());
                });
            }
        }

        [Fact]
        public void PageSwitchesRunOnlyTheShownPagesTimersAndClosingThePageStopsEveryTrace()
        {
            using (var main = new MainFormFixture())
            {
                var page = OpenPage(main, 95);
                // There is one update timer per readout, twelve in all. Checking every trace
                // starts all of them while the Realtime tab is shown.
                var timers = Realtime.Select(trace => UiThread.Run(() => Get<Timer>(page, "timerUpdateGraph" + trace.Name))).ToList();
                var tracking = UiThread.Run(() => Get<Timer>(page, "timerUpdateTrackingGraph"));
                UiThread.Run(() =>
                {
                    foreach (var trace in Realtime.Where(t => t.UseKey != null))
                        Get<CheckBox>(page, "chkMonitoringRealtime" + trace.Name).Checked = true;
                });
                Assert.All(timers, timer => Assert.True(timer.Enabled));

                Click(page, "bnTabTrack");
                // Leaving the Realtime tab stops every readout timer.
                Assert.All(timers, timer => Assert.False(timer.Enabled));
                Click(page, "bnStartTrackingGraph");
                Assert.True(tracking.Enabled);

                Click(page, "bnTabMotion");
                // The Motion tab stops the tracking timer, which was running because tracking had
                // been started.
                Assert.False(tracking.Enabled);
                Assert.All(timers, timer => Assert.False(timer.Enabled));

                Click(page, "bnTabRealtime");
                Assert.All(timers, timer => Assert.True(timer.Enabled));

                // The twelve readouts share six graphs. Distinct keeps each graph once for the
                // closing check.
                var graphs = Realtime.Select(trace => UiThread.Run(() => Get<EMotionGraph>(page, "graphMonitoringRealtime" + trace.Graph))).Distinct().ToList();
                // With the drive connected, clicking the main form's connect button closes the
                // page. Every slot of every realtime graph must then be empty.
                main.Click("bnConnect");
                Assert.True(UiThread.Until(() => page.IsDisposed));
                UiThread.Run(() => Assert.All(graphs, graph => Assert.All(new[] { 0, 1, 2 }, slot => Assert.Null(Trace(graph, slot)))));
            }
        }
    }
}

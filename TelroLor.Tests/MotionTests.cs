/*
 * Runs the Motion page against a simulated drive through xUnit tests, each on its own network ID
 * between 80 and 89. Each test creates a MainFormFixture and calls Open, which connects, writes a
 * parameter on both axes, reconnects and opens FormMotion from the main form. The test then works
 * the page's private grids, buttons and text boxes by field name through reflection. It checks the
 * result twice: once on the communicator's axis data and once in the images and text the page
 * shows. Control access goes through UiThread.Run or UiThread.Until, and state has to be built in
 * order: connection first, servo on before moves, and a move before position checks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EMotionProjectWizard;
using SelriVik;
using Xunit;

namespace TelroLor.Tests
{
    /// <summary>
    /// The Motion page as MainForm's Motion button opens it, on a simulated drive whose two axes
    /// have a motor configured. Network IDs 80-89.
    /// </summary>
    public class MotionTests
    {
        /// <summary>
        /// Shortens the connection checks in Open.
        /// </summary>
        private const UniCommunicator.ConnectionStatus Connected = UniCommunicator.ConnectionStatus.Connected;

        /// <summary>
        /// Checks that the monitor tabs track a moving axis and that the drive and motion status
        /// lines reach the log at the configured intervals.
        /// </summary>
        [Fact]
        public void MonitorPagesFollowTheDriveAndStatusIsLoggedAtTheSettingInterval()
        {
            using (var main = new MainFormFixture())
            {
                Ini.SetIniValue("LOG", "DRIVE_STATUS_LOG_TIME", "200");
                Ini.SetIniValue("LOG", "MOTION_STATUS_LOG_TIME", "300");
                // The try/finally puts both settings back to 0 even when an assertion fails, so
                // the values don't carry into tests that share the INI file.
                try
                {
                    int drive = LogLines("Axis1-DriveStatus"), motion = LogLines("Axis0-MotionStatus");
                    var page = Open(main, 80);
                    var axis = main.Communicator.AxisData[0];
                    ServoOn(page, main, 0);
                    // After this absolute move, the asserts below expect 30000 both on the Motion
                    // Status grid and on the Drive Status grid.
                    MoveTo(page, axis, 0, 30000);

                    Assert.True(UiThread.Until(() => Number(page, "gridMotionStatus", 1, 0) == 30000 && Number(page, "gridMotionStatus", 2, 0) == 30000));
                    // Grid image cells are compared by reference against the page's own image
                    // fields, so the cell must hold that exact object and not a copy.
                    Assert.True(UiThread.Until(() => Value(page, "dataGridViewMotionBit", 2, 0) == Image(page, "_imageGreen")));
                    // Set only assigns the cell value, so the override reaches the axis without
                    // any CellEndEdit being raised.
                    Set(page, "gridMotionStatus", 8, 0, "50");
                    Assert.True(UiThread.Until(() => axis.SpeedOverridingRate == 50));

                    Click(page, "bnTabDriveStatus");
                    Assert.True(UiThread.Until(() => Convert.ToDouble(Value(page, "gridDriveStatus", 6, 0)) > 0 && Number(page, "gridDriveStatus", 1, 0) == 30000));
                    var faults = page.Get<DataGridView>("gridDriveFault");
                    Assert.Equal(13, UiThread.Run(() => faults.Columns.Count));
                    Assert.True(UiThread.Until(() => Enumerable.Range(1, 12).All(c => Value(page, "gridDriveFault", c, 0) == Image(page, "_imageGrey"))));

                    Click(page, "bnTabIo");
                    // Sets the output on the communicator directly and expects 0 back; the page
                    // must then show it. Grid column 6 maps to index 5 of _imagesGreenIo, one less
                    // than the column, just as column 5 maps to index 4 in the outputs test.
                    Assert.Equal(0, main.Communicator.SetOutput(0, 1, 1));
                    Assert.True(UiThread.Until(() => Value(page, "gridMotionIo", 6, 0) == page.Get<System.Drawing.Image[,]>("_imagesGreenIo")[0, 5]));

                    Click(page, "bnTabTourchProbe");
                    // The Touch Probe grid must have exactly four rows.
                    Assert.Equal(4, UiThread.Run(() => page.Get<DataGridView>("dataGridViewTouchProbeStatus").Rows.Count));

                    Assert.Equal(200, UiThread.Run(() => page.Get<System.Windows.Forms.Timer>("timerDriveStatusLog").Interval));
                    // More than two new lines each shows that the logging repeats and was not
                    // written just once.
                    Assert.True(UiThread.Until(() => LogLines("Axis1-DriveStatus") > drive + 2 && LogLines("Axis0-MotionStatus") > motion + 2));
                }
                finally
                {
                    // Restores the settings, whether the test passed or failed.
                    Ini.SetIniValue("LOG", "DRIVE_STATUS_LOG_TIME", "0");
                    Ini.SetIniValue("LOG", "MOTION_STATUS_LOG_TIME", "0");
                }
            }
        }

        /// <summary>
        /// Checks that a drive reporting the ABS product gets three extra fault columns after the
        /// standard thirteen.
        /// </summary>
        [Fact]
        public void AbsDriveShowsTheAbsEncoderFaultColumns()
        {
            // The simulated drive reports the ABS product for the network IDs listed here.
            Environment.SetEnvironmentVariable("SIMDRIVE_ABS", "89");
            // The environment variable is set before the fixture and the connection are created,
            // and the finally clears it even if the test fails.
            try
            {
                using (var main = new MainFormFixture())
                {
                    var page = Open(main, 89);
                    // The product title read from the drive has to contain "ABS" before the column
                    // check means anything.
                    Assert.Contains("ABS", main.Communicator.ProductInfo.Title);
                    Click(page, "bnTabDriveStatus");
                    var faults = page.Get<DataGridView>("gridDriveFault");
                    // Skip(13) passes over the standard columns, and the names must match exactly
                    // and in this order.
                    Assert.Equal(new[] { "ColumnAbsEncWarning", "ColumnAbsEncError", "ColumnAbsEncComError" }, UiThread.Run(() => faults.Columns.Cast<DataGridViewColumn>().Skip(13).Select(column => column.Name).ToArray()));
                    // Range(13, 3) yields columns 13, 14 and 15. Each must show the grey image on
                    // row 1.
                    Assert.True(UiThread.Until(() => Enumerable.Range(13, 3).All(c => Value(page, "gridDriveFault", c, 1) == Image(page, "_imageGrey"))));
                }
            }
            finally
            {
                // Passing null to SetEnvironmentVariable removes the variable for this process.
                Environment.SetEnvironmentVariable("SIMDRIVE_ABS", null);
            }
        }

        /// <summary>
        /// Works every button column of the Action grid on row 0 (axis 0). The position comes from
        /// column 5 and the slow-stop deceleration from column 2.
        /// </summary>
        [Fact]
        public void AxisActionRowDrivesTheAxisWithTheEditedValues()
        {
            using (var main = new MainFormFixture())
            {
                var page = Open(main, 81);
                var axis = main.Communicator.AxisData[0];
                ServoOn(page, main, 0);
                // Starts from 25000, so the click on column 12 must bring the command position
                // from there to 5000.
                MoveTo(page, axis, 0, 25000);
                Cell(page, "gridMotionAction", 12, 0);
                Assert.True(UiThread.Until(() => axis.CommandPosition == 5000));

                // Each Edit writes column 5 and raises CellEndEdit before the action column is
                // clicked, so the action reads the committed value.
                Edit(page, "gridMotionAction", 5, 0, "-6000");
                Cell(page, "gridMotionAction", 7, 0);
                Assert.True(UiThread.Until(() => axis.CommandPosition == -6000));
                Edit(page, "gridMotionAction", 5, 0, "7000");
                Cell(page, "gridMotionAction", 8, 0);
                Assert.True(UiThread.Until(() => axis.ActualPosition == 7000));
                Edit(page, "gridMotionAction", 5, 0, "-300");
                Cell(page, "gridMotionAction", 6, 0);
                Assert.True(UiThread.Until(() => axis.CommandPosition == -300 && axis.ActualPosition == -300));
                // A value that isn't numeric must not move the axis. Assert.False over a 1000 ms
                // Until requires the command position to stay at -300 for that whole second.
                Edit(page, "gridMotionAction", 5, 0, "abc");
                Cell(page, "gridMotionAction", 7, 0);
                Assert.False(UiThread.Until(() => axis.CommandPosition != -300, 1000));

                // A slow stop takes the edited deceleration time; text leaves it as it was.
                Edit(page, "gridMotionAction", 2, 0, "4000");
                Edit(page, "gridMotionAction", 2, 0, "abc");
                Click(page, "bnTabMotionJog");
                Set(page, "gridMotionMoveJog", 1, 0, "20000");
                Set(page, "gridMotionMoveJog", 8, 0, "Velocity");
                // Starts a velocity jog of 20000 on axis 0 so that a slow stop has speed to shed.
                Jog(page, "CellMouseDown", 10, 0);
                Assert.True(UiThread.Until(() => axis.CommandVelocity >= 20000));
                Cell(page, "gridMotionAction", 3, 0);
                Assert.False(UiThread.Until(() => !axis.Moving, 1000));
                Assert.True(UiThread.Until(() => !axis.Moving));

                // Column 9 toggles sync mode: the first click sets it and shows blue, the second
                // clears it and shows grey.
                Cell(page, "gridMotionAction", 9, 0);
                Assert.True(UiThread.Until(() => axis.SyncMode && Value(page, "gridMotionAction", 9, 0) == Image(page, "_imageBlue")));
                Cell(page, "gridMotionAction", 9, 0);
                Assert.True(UiThread.Until(() => !axis.SyncMode && Value(page, "gridMotionAction", 9, 0) == Image(page, "_imageGrey")));
                // Choosing the row's own axis as sync partner makes the next toggle raise a
                // message box and not enter sync mode.
                Set(page, "gridMotionAction", 10, 0, "Axis 0");
                Assert.Contains("same to this axis", Box(() => Cell(page, "gridMotionAction", 9, 0)));

                // Column 11 raises the safety signal, which also drops Drive Ready; bit column 15
                // must show red. Column 4 clears it again.
                Cell(page, "gridMotionAction", 11, 0);
                Assert.True(UiThread.Until(() => axis.SafetySignal && !axis.DriveReady && Value(page, "dataGridViewMotionBit", 15, 0) == Image(page, "_imageRed")));
                Cell(page, "gridMotionAction", 4, 0);
                Assert.True(UiThread.Until(() => !axis.SafetySignal && axis.DriveReady));
                // Column 1 toggles the servo, so this click turns off the servo that ServoOn
                // turned on.
                Cell(page, "gridMotionAction", 1, 0);
                Assert.True(UiThread.Until(() => !axis.DriveOn && Value(page, "gridMotionAction", 1, 0) == Image(page, "_imageGrey")));
            }
        }

        /// <summary>
        /// Covers the Move grid: the guards when the servo is off, the four profiles, an
        /// input-triggered move, a move overridden from another row, and an incremental move.
        /// </summary>
        [Fact]
        public void PointMovesRunEachProfileAndTheOverrideRowRetargets()
        {
            using (var main = new MainFormFixture())
            {
                var page = Open(main, 82);
                var axis = main.Communicator.AxisData[0];
                Click(page, "bnTabMotionMove");
                Set(page, "gridMotionMove", 9, 0, "SCurve");
                // Running a row with the servo off must raise a message box and not move the axis.
                Assert.Contains("not servo on", Box(() => Cell(page, "gridMotionMove", 11, 0)));
                // Each editable column 1 to 6 must reject "x" with a message box when CellEndEdit
                // fires.
                foreach (var column in new[] { 1, 2, 3, 4, 5, 6 })
                    Assert.Contains("is invalid in 'Move'", Box(() => Edit(page, "gridMotionMove", column, 0, "x")));

                ServoOn(page, main, 0);
                Set(page, "gridMotionMove", 10, 0, "Absolute");
                // Each profile adds 20000 to wherever the previous move ended, and even the _IO
                // profiles must reach the target while no input is chosen.
                foreach (var profile in new[] { "SCurve", "Trapezoidal", "SCurve_IO", "Trapezoidal_IO" })
                {
                    Set(page, "gridMotionMove", 9, 0, profile);
                    MoveTo(page, axis, 0, axis.CommandPosition + 20000);
                }

                // From -20000, a SCurve_IO move toward 50000 on Input1's rising edge must stop at
                // a position past 0 but short of the target, within 1 to 49999 inclusive.
                MoveTo(page, axis, 0, -20000);
                Set(page, "gridMotionMove", 9, 0, "SCurve_IO");
                Set(page, "gridMotionMove", 7, 0, "Input1 - Rising_Edge");
                Set(page, "gridMotionMove", 6, 0, 50000);
                Cell(page, "gridMotionMove", 11, 0);
                Assert.True(UiThread.Until(() => axis.CommandPosition > 0 && !axis.Moving));
                Assert.InRange(axis.CommandPosition, 1, 49999);

                // Row 0 runs a slow move (velocity 5000) toward 500000. While it runs, row 1 is
                // started with velocity 50000 and target 30000, and the axis must settle at row
                // 1's 30000.
                Set(page, "gridMotionMove", 9, 0, "SCurve");
                Set(page, "gridMotionMove", 1, 0, 5000);
                Set(page, "gridMotionMove", 6, 0, 500000);
                Cell(page, "gridMotionMove", 11, 0);
                Assert.True(UiThread.Until(() => axis.Moving));
                Set(page, "gridMotionMove", 1, 1, 50000);
                Set(page, "gridMotionMove", 6, 1, 30000);
                Cell(page, "gridMotionMove", 11, 1);
                Assert.True(UiThread.Until(() => axis.CommandPosition == 30000 && !axis.Moving));

                // In Incremental mode column 6 is a distance: 30000 + 1000 = 31000.
                Set(page, "gridMotionMove", 10, 0, "Incremental");
                Set(page, "gridMotionMove", 1, 0, 100000);
                Set(page, "gridMotionMove", 6, 0, 1000);
                Cell(page, "gridMotionMove", 11, 0);
                Assert.True(UiThread.Until(() => axis.CommandPosition == 31000 && !axis.Moving));
            }
        }

        /// <summary>
        /// Covers jog on axis 1: the reject, forward, reverse and mouse-leave paths. Then it runs
        /// line, radius and angle interpolation on both axes.
        /// </summary>
        [Fact]
        public void JogRunsWhileTheMouseIsDownAndInterpolationMovesBothAxes()
        {
            using (var main = new MainFormFixture())
            {
                var page = Open(main, 83);
                UniAxisCommunicator x = main.Communicator.AxisData[0], y = main.Communicator.AxisData[1];
                ServoOn(page, main, 0);
                ServoOn(page, main, 1);

                Click(page, "bnTabMotionJog");
                foreach (var column in new[] { 1, 2, 3, 4, 5 })
                    Assert.Contains("is invalid in 'Jog'", Box(() => Edit(page, "gridMotionMoveJog", column, 1, "x")));
                Set(page, "gridMotionMoveJog", 1, 1, "20000");
                Set(page, "gridMotionMoveJog", 8, 1, "Velocity");
                // Column 10 jogs in the positive direction while the mouse is held; CellMouseUp
                // must stop the axis.
                Jog(page, "CellMouseDown", 10, 1);
                Assert.True(UiThread.Until(() => y.Moving && y.CommandPosition > 1000));
                Jog(page, "CellMouseUp", 10, 1);
                Assert.True(UiThread.Until(() => !y.Moving));
                // The reverse jog is checked against where the forward jog stopped, because the
                // absolute value depends on timing.
                int stopped = y.CommandPosition;
                Jog(page, "CellMouseDown", 9, 1);
                Assert.True(UiThread.Until(() => y.Moving && y.CommandPosition < stopped - 1000));
                Jog(page, "CellMouseUp", 9, 1);
                Assert.True(UiThread.Until(() => !y.Moving));
                Jog(page, "CellMouseDown", 10, 1);
                Assert.True(UiThread.Until(() => y.Moving));
                // Leaving the cell with the button still held must also stop the jog.
                Raise(page, "gridMotionMoveJog", "CellMouseLeave", new DataGridViewCellEventArgs(10, 1));
                Assert.True(UiThread.Until(() => !y.Moving));

                Click(page, "bnTabMotionInterpolation");
                // Column 11 and column 13, the run column, are not among the columns tested for
                // rejection.
                foreach (var column in new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 12 })
                    Assert.Contains("is invalid in 'Interpolation'", Box(() => Edit(page, "gridMotionMoveInterpolation", column, 1, "x")));
                // Sets velocity 100000 on all three interpolation rows before any of them runs.
                for (var row = 0; row < 3; row++)
                    Set(page, "gridMotionMoveInterpolation", 1, row, 100000);
                Path(page, 0, 6, 10000, 7, 20000);
                Assert.True(UiThread.Until(() => x.CommandPosition == 10000 && y.CommandPosition == 20000 && !x.Moving && !y.Moving));
                // The axes are at (10000, 20000) and the target is (50000, 20000), 40000 apart.
                // Column 10 at 10 is rejected with a box; 20000, half that distance, is accepted
                // and reaches the target.
                Set(page, "gridMotionMoveInterpolation", 10, 1, 10);
                Assert.Contains("radius is too small", Box(() => Path(page, 1, 6, 50000, 7, 20000)));
                Set(page, "gridMotionMoveInterpolation", 10, 1, 20000);
                Path(page, 1, 6, 50000, 7, 20000);
                Assert.True(UiThread.Until(() => x.CommandPosition == 50000 && y.CommandPosition == 20000 && !x.Moving && !y.Moving));
                // Row 2 with 180 in column 12 and (30000, 20000) in columns 8 and 9 must end near
                // (10000, 20000), which is the start (50000, 20000) mirrored through that point.
                // The 50-count tolerance allows an endpoint that is not exact.
                Set(page, "gridMotionMoveInterpolation", 12, 2, 180);
                Path(page, 2, 8, 30000, 9, 20000);
                Assert.True(UiThread.Until(() => Math.Abs(x.CommandPosition - 10000) < 50 && Math.Abs(y.CommandPosition - 20000) < 50 && !x.Moving && !y.Moving));
            }
        }

        /// <summary>
        /// Edits the axis 0 homing steps, checks input rejection, the home position and the offset
        /// dialog, then runs and stops homing, and saves and reopens the steps through a file.
        /// </summary>
        [Fact]
        public void HomingByStepsRunsTheEditedStepsWithOffsetAndFiles()
        {
            using (var main = new MainFormFixture())
            {
                var page = Open(main, 84);
                var axis = main.Communicator.AxisData[0];
                var steps = page.Get<DataGridView>("gridMotionHomingAxis0");
                Click(page, "bnTabMotionHoming");
                Click(page, "MotionHomingAxis0");
                // With no current cell, the loop below ends only if each RemoveStep click drops a
                // row until the grid is empty.
                UiThread.Run(() => steps.CurrentCell = null);
                while (UiThread.Run(() => steps.Rows.Count) > 0)
                    Click(page, "bnMotionHomingAxis0RemoveStep");
                // Adding two steps and removing one must leave exactly one row.
                Click(page, "bnMotionHomingAxis0AddStep");
                Click(page, "bnMotionHomingAxis0AddStep");
                Click(page, "bnMotionHomingAxis0RemoveStep");
                Assert.Equal(1, UiThread.Run(() => steps.Rows.Count));

                Edit(page, "gridMotionHomingAxis0", 1, 0, "20000");
                foreach (var column in new[] { 1, 2, 3, 4, 5, 10 })
                    Assert.Contains("is invalid in 'Homing'", Box(() => Edit(page, "gridMotionHomingAxis0", column, 0, "x")));
                Edit(page, "gridMotionHomingAxis0", 7, 0, "Input1 - Home");
                Assert.Contains("Home position is invalid", Box(() => SetText(page, "textBoxAxis0HomePos", "abc")));
                Assert.Equal("0", Text(page, "textBoxAxis0HomePos"));
                SetText(page, "textBoxAxis0HomePos", "777");

                // The answer is registered before the click that opens the modal dialog;
                // shown.Wait then waits until the answer has run.
                var shown = Dialog("FormHomingOffset", dialog =>
                {
                    // Each box given "abc" must show its fallback value right away, so the dialog
                    // replaces invalid text as it is typed.
                    foreach (var (box, fallback) in new[] { ("Velocity", "36"), ("Accel", "10"), ("Decel", "10"), ("JerkAcc", "66"), ("JerkDec", "66"), ("Position", "100") })
                    {
                        UiThread.Field<TextBox>(dialog, "txtBxHomingOffset" + box).Text = "abc";
                        Assert.Equal(fallback, UiThread.Field<TextBox>(dialog, "txtBxHomingOffset" + box).Text);
                    }
                    UiThread.Field<TextBox>(dialog, "txtBxHomingOffsetPosition").Text = "4321";
                    UiThread.Field<ComboBox>(dialog, "cboBxHomingOffsetUse").SelectedIndex = 0;
                    dialog.DialogResult = DialogResult.OK;
                });
                Click(page, "bnMotionHomingAxis0Offset");
                shown.Wait();
                shown = Dialog("FormHomingOffset", dialog =>
                {
                    Assert.Equal("4321", UiThread.Field<TextBox>(dialog, "txtBxHomingOffsetPosition").Text);
                    UiThread.Field<TextBox>(dialog, "txtBxHomingOffsetPosition").Text = "99";
                    dialog.DialogResult = DialogResult.Cancel;
                });
                Click(page, "bnMotionHomingAxis0Offset");
                shown.Wait();
                Assert.Contains("<Position>4321</Position>", File.ReadAllText(EMotionProjectCommon.WorkspacePath + "Data\\HomingData.xml"));

                ServoOn(page, main, 0);
                // Homing starts from -50000 so reaching 777 proves the axis actually moved home.
                // The result label goes from "Running..." to "Idle" with the rate at "100%".
                MoveTo(page, axis, 0, -50000);
                Click(page, "bnMotionHomingAxis0Start");
                Assert.True(UiThread.Until(() => Text(page, "lbMotionHomingAxis0Result") == "Running..."));
                Assert.True(UiThread.Until(() => Text(page, "lbMotionHomingAxis0Rate") == "100%" && Text(page, "lbMotionHomingAxis0Result") == "Idle"));
                Assert.True(UiThread.Until(() => axis.CommandPosition == 777 && !axis.Moving));

                // A step velocity of 500 keeps homing running long enough for Stop to end it while
                // the axis is still below zero.
                Edit(page, "gridMotionHomingAxis0", 1, 0, "500");
                MoveTo(page, axis, 0, -50000);
                Click(page, "bnMotionHomingAxis0Start");
                Assert.True(UiThread.Until(() => axis.Homing));
                Click(page, "bnMotionHomingAxis0Stop");
                Assert.True(UiThread.Until(() => !axis.Homing && !axis.Moving && axis.CommandPosition < 0));

                // A GUID in "N" format keeps the temporary file name unique between runs.
                var saved = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MotionTests-" + Guid.NewGuid().ToString("N") + ".xml");
                // The file dialog answer starts before the click, because the save dialog is
                // modal. Box returns once the success message box is shown.
                var chosen = FileDialog(saved);
                Assert.Contains("Success to save file", Box(() => Click(page, "bnMotionHomingAxis0SaveFile")));
                chosen.Wait();
                Assert.Contains("<Velocity>500</Velocity>", File.ReadAllText(saved));
                // Removes the only step so that opening the file must bring it back with its
                // velocity of 500.
                Click(page, "bnMotionHomingAxis0RemoveStep");
                chosen = FileDialog(saved);
                Click(page, "bnMotionHomingAxis0OpenFile");
                chosen.Wait();
                Assert.Equal(500, UiThread.Run(() => Convert.ToInt32(steps.Rows[0].Cells[1].Value)));
                File.Delete(saved);
            }
        }

        /// <summary>
        /// Checks that choosing a homing method changes the picture, that each numeric box is
        /// validated on start, and that homing by method moves axis 1 to the offset.
        /// </summary>
        [Fact]
        public void HomingByMethodShowsTheMethodPictureAndHomesTheChosenAxis()
        {
            using (var main = new MainFormFixture())
            {
                var page = Open(main, 85);
                var axis = main.Communicator.AxisData[1];
                Click(page, "bnTabMotionHomingMethod");
                var picture = page.Get<Panel>("panelHomingMethodImage");
                var methods = page.Get<ComboBox>("comboBoxHomingMethod");
                var first = UiThread.Run(() => picture.BackgroundImage);
                UiThread.Run(() => methods.SelectedItem = "Homing Method 24");
                // The picture must change from the one shown before, not just be set.
                Assert.True(UiThread.Run(() => picture.BackgroundImage != null && picture.BackgroundImage != first));

                UiThread.Run(() => UiThread.Field<RadioButton>(page.Form, "radioButtonAxis1").Checked = true);
                // Only one box is invalid at a time: its old text is restored before the next box
                // is spoiled, so each "error" box belongs to that box alone.
                foreach (var box in new[] { "textBoxSwitchVel", "textBoxSwitchAcc", "textBoxHomingVel", "textBoxHomingAcc", "textBoxOffsetPos" })
                {
                    var kept = Text(page, box);
                    SetText(page, box, "x");
                    Assert.Equal("error", BoxCaption(() => Click(page, "buttonHomingStart")));
                    SetText(page, box, kept);
                }
                SetText(page, "textBoxSwitchVel", "20000");
                SetText(page, "textBoxHomingVel", "5000");
                SetText(page, "textBoxOffsetPos", "123");
                ServoOn(page, main, 1);
                MoveTo(page, axis, 2, -30000);
                Click(page, "buttonHomingStart");
                Assert.True(UiThread.Until(() => axis.Homing));
                // Homing must end at the 123 typed into the offset box, within 30 seconds.
                Assert.True(UiThread.Until(() => !axis.Homing && axis.CommandPosition == 123, 30000));
            }
        }

        /// <summary>
        /// Covers the repeat rows of axis 1: input rejection, set and get per row, get all, and
        /// counted and endless runs. It also runs the rows under communication minor version 11.
        /// </summary>
        [Fact]
        public void RepeatPerAxisSetsGetsAndCountsOnTheDriveAndOnOldFirmware()
        {
            using (var main = new MainFormFixture())
            {
                var page = Open(main, 86);
                var axis = main.Communicator.AxisData[1];
                Click(page, "bnTabMotionRepeat");
                Click(page, "bntabMotionRepeat1");
                var grid = "gridMotionRepeatAxis1";
                foreach (var column in new[] { 5, 6, 7, 8, 9, 10, 11 })
                    Assert.Contains("is invalid in 'Repeat'", Box(() => Edit(page, grid, column, 0, "x")));
                Assert.Contains("Repeat count is invalid", Box(() => SetText(page, "textBoxAxis1RepeatCnt", "z")));
                Assert.Equal("0", Text(page, "textBoxAxis1RepeatCnt"));

                // Rows 0 and 1 are enabled, at 0 and 30000. Row 2 at 60000 is disabled, and each
                // row is sent with column 12.
                var rows = new[] { (0, 0, "Enable"), (1, 30000, "Enable"), (2, 60000, "Disable") };
                foreach (var (row, position, enable) in rows)
                {
                    Set(page, grid, 1, row, enable);
                    Set(page, grid, 5, row, position);
                    Set(page, grid, 6, row, 300000);
                    Set(page, grid, 11, row, 10);
                    Cell(page, grid, 12, row);
                }
                // The grid shows 1, but Get (column 13) reads the drive's row back and restores
                // 30000.
                Set(page, grid, 5, 1, 1);
                Cell(page, grid, 13, 1);
                Assert.Equal(30000, Number(page, grid, 5, 1));
                // Get All must overwrite both edits that were not sent: the position goes back to
                // 30000 and row 2 goes back to "Disable".
                Set(page, grid, 5, 1, 1);
                Set(page, grid, 1, 2, "Enable");
                Click(page, "bnMotionRepeatAxis1GetAll");
                Assert.Equal(30000, Number(page, grid, 5, 1));
                Assert.Equal("Disable", Value(page, grid, 1, 2));

                ServoOn(page, main, 1);
                // A count of 2 must end "Idle" with the count label at "2". A count of 0 keeps
                // repeating until Stop is clicked.
                SetText(page, "textBoxAxis1RepeatCnt", "2");
                Click(page, "bnMotionRepeatAxis1Start");
                Assert.True(UiThread.Until(() => Text(page, "lbMotionRepeatAxis1Result") == "Repeating..."));
                Assert.True(UiThread.Until(() => Text(page, "lbMotionRepeatAxis1Result") == "Idle" && Text(page, "lbMotionRepeatAxis1Count") == "2", 30000));
                SetText(page, "textBoxAxis1RepeatCnt", "0");
                Click(page, "bnMotionRepeatAxis1Start");
                Assert.True(UiThread.Until(() => axis.Moving && Text(page, "lbMotionRepeatAxis1Result") == "Repeating..."));
                Click(page, "bnMotionRepeatAxis1Stop");
                Assert.True(UiThread.Until(() => !axis.Moving && Text(page, "lbMotionRepeatAxis1Result") == "Idle"));

                // Communication firmware before 2.12 repeats the grid rows from the page itself.
                main.Communicator.VersionCommunicationMinor = 11;
                SetText(page, "textBoxAxis1RepeatCnt", "1");
                Click(page, "bnMotionRepeatAxis1Start");
                // One pass over enabled rows 0 and 1 ends at row 1's 30000, and this run finishes
                // with "Done" where the run on the drive ended with "Idle".
                Assert.True(UiThread.Until(() => Text(page, "lbMotionRepeatAxis1Result") == "Done" && Text(page, "lbMotionRepeatAxis1Count") == "1", 30000));
                Assert.Equal(30000, axis.CommandPosition);
                // With row 0 disabled, each pass of the other rows still counts.
                Set(page, grid, 1, 0, "Disable");
                SetText(page, "textBoxAxis1RepeatCnt", "2");
                Click(page, "bnMotionRepeatAxis1Start");
                Assert.True(UiThread.Until(() => Text(page, "lbMotionRepeatAxis1Result") == "Done" && Text(page, "lbMotionRepeatAxis1Count") == "2", 30000));
                Set(page, grid, 1, 0, "Enable");
                SetText(page, "textBoxAxis1RepeatCnt", "0");
                Click(page, "bnMotionRepeatAxis1Start");
                Assert.True(UiThread.Until(() => axis.Moving));
                Click(page, "bnMotionRepeatAxis1Stop");
                Assert.True(UiThread.Until(() => !axis.Moving && Text(page, "lbMotionRepeatAxis1Result") == "Stop"));
                main.Communicator.VersionCommunicationMinor = 12;
            }
        }

        /// <summary>
        /// Toggles an output and the position trigger with its counter, then latches touch probes
        /// on an input and on the motor index during a move.
        /// </summary>
        [Fact]
        public void OutputsTriggerAndTouchProbeFollowTheAxis()
        {
            using (var main = new MainFormFixture())
            {
                var page = Open(main, 87);
                var axis = main.Communicator.AxisData[0];
                ServoOn(page, main, 0);
                Click(page, "bnTabIo");
                Cell(page, "gridMotionIo", 5, 0);
                // Column 5 toggles output 0, shown as image [0, 4] of _imagesGreenIo.
                Assert.True(UiThread.Until(() => axis.Output[0] && Value(page, "gridMotionIo", 5, 0) == page.Get<System.Drawing.Image[,]>("_imagesGreenIo")[0, 4]));
                Cell(page, "gridMotionIo", 5, 0);
                Assert.True(UiThread.Until(() => !axis.Output[0]));

                Cell(page, "gridMotionIo", 8, 0);
                Assert.True(UiThread.Until(() => axis.TriggerOn));
                MoveTo(page, axis, 0, 20000);
                // A 20000-count move must fire at least 19 triggers, and grid column 7 must show
                // the same count as the axis. Column 9 resets the count to 0.
                Assert.True(UiThread.Until(() => axis.TriggerCount >= 19 && Convert.ToInt32(Value(page, "gridMotionIo", 7, 0)) == axis.TriggerCount));
                Cell(page, "gridMotionIo", 9, 0);
                Assert.True(UiThread.Until(() => axis.TriggerCount == 0));
                Cell(page, "gridMotionIo", 8, 0);
                Assert.True(UiThread.Until(() => !axis.TriggerOn));

                Click(page, "bnTabTourchProbe");
                // Probe row 0 latches on Input 1 and row 1 on the Z phase, both on the rising
                // edge, each enabled with column 8.
                foreach (var (row, input) in new[] { (0, "Input 1"), (1, "Motor Index (Z phase)") })
                {
                    Set(page, "dataGridViewTouchProbeStatus", 6, row, input);
                    Set(page, "dataGridViewTouchProbeStatus", 7, row, "Rising edge");
                    Cell(page, "dataGridViewTouchProbeStatus", 8, row);
                }
                MoveTo(page, axis, 0, -20000);
                int latched = 0;
                // Row 0 must latch once, with columns 4 and 5 equal and within 1 to 1000. Row 1
                // must show a negative value in column 2 and a positive one in column 3.
                Assert.True(UiThread.Until(() => (latched = Number(page, "dataGridViewTouchProbeStatus", 4, 0)) > 0 && latched <= 1000
                                                 && Number(page, "dataGridViewTouchProbeStatus", 5, 0) == latched
                                                 && Number(page, "dataGridViewTouchProbeStatus", 2, 1) < 0 && Number(page, "dataGridViewTouchProbeStatus", 3, 1) > 0));
                // After column 9 on row 0, a move back must leave row 0's latch unchanged while
                // row 1's column 2 turns positive.
                Cell(page, "dataGridViewTouchProbeStatus", 9, 0);
                MoveTo(page, axis, 0, 20000);
                Assert.True(UiThread.Until(() => Number(page, "dataGridViewTouchProbeStatus", 2, 1) > 0));
                Assert.Equal(latched, Number(page, "dataGridViewTouchProbeStatus", 4, 0));
            }
        }

        /// <summary>
        /// Edits settings in one MainForm session and checks them in a second session on the same
        /// network ID.
        /// </summary>
        [Fact]
        public void MotionSettingsAreSavedAndLoadedAgainAfterARestart()
        {
            // Declared outside both sessions so the second one can check that exactly one homing
            // step was added.
            int steps;
            using (var main = new MainFormFixture())
            {
                var page = Open(main, 88);
                Click(page, "bnTabMotionJog");
                Edit(page, "gridMotionMoveJog", 1, 1, "4321");
                Edit(page, "gridMotionMove", 2, 0, "55");
                Edit(page, "gridMotionMove", 2, 2, "56");
                Edit(page, "gridMotionMoveInterpolation", 10, 1, "777");
                Click(page, "bnTabMotionRepeat");
                Click(page, "bntabMotionRepeat1");
                SetText(page, "textBoxAxis1RepeatCnt", "9");
                Click(page, "bnTabMotionHoming");
                Click(page, "MotionHomingAxis1");
                steps = UiThread.Run(() => page.Get<DataGridView>("gridMotionHomingAxis1").Rows.Count);
                Click(page, "bnMotionHomingAxis1AddStep");
                SetText(page, "textBoxAxis1HomePos", "-42");
                Click(page, "bnTabMotionRepeat");
            }
            using (var main = new MainFormFixture())
            {
                var page = Open(main, 88);
                var homing = page.Get<DataGridView>("gridMotionHomingAxis1");
                Assert.Equal("4321", Value(page, "gridMotionMoveJog", 1, 1));
                Assert.Equal("55", Value(page, "gridMotionMove", 2, 0));
                Assert.Equal("56", Value(page, "gridMotionMove", 2, 2));
                Assert.Equal("777", Value(page, "gridMotionMoveInterpolation", 10, 1));
                Assert.Equal(5, UiThread.Run(() => page.Get<TabControl>("tabMotionMove").SelectedIndex));
                Assert.Equal("9", Text(page, "textBoxAxis1RepeatCnt"));
                Assert.Equal("-42", Text(page, "textBoxAxis1HomePos"));
                Assert.Equal(steps + 1, UiThread.Run(() => homing.Rows.Count));
                Click(page, "bnTabMotionHoming");
                Click(page, "MotionHomingAxis1");
                // Removes the step added in the first session. The current cell is cleared first,
                // as in the homing test.
                UiThread.Run(() => homing.CurrentCell = null);
                Click(page, "bnMotionHomingAxis1RemoveStep");
            }
        }

        /// <summary>
        /// The page and the form it wraps; its controls are read on the UI thread.
        /// </summary>
        private sealed class Page
        {
            /// <summary>
            /// The Motion form. Get&lt;T&gt; reads one of its private fields on the UI thread.
            /// </summary>
            public Form Form;
            public T Get<T>(string field) => UiThread.Run(() => UiThread.Field<T>(Form, field));
        }

        /// <summary>
        /// Connects to the drive, writes a motor configuration (parameter 0, as the Configuration
        /// page does) on both axes and reconnects so the session reads it, all on the UI thread so
        /// MainForm never reports unconfigured axes; then opens the page with the Motion button.
        /// </summary>
        private static Page Open(MainFormFixture main, int netId)
        {
            // The whole connect sequence runs in one UiThread.Run. Wait sleeps on that thread, so
            // the connection status it polls has to change without the form's message loop
            // running.
            var com = main.Communicator;
            UiThread.Run(() =>
            {
                com.ComType = UniCommunicator.CommunicationType.UDP;
                com.StartCommunication(netId);
                Assert.True(Wait(() => com.Connection == Connected));
                for (var axis = 0; axis < com.AxisCount; axis++)
                    Assert.Equal(0, com.WriteParameter(0, axis, 1, 0x010101, 0f));
                com.StopCommunication();
                // Waits for the disconnect to finish before starting again, so the second session
                // starts from a closed connection.
                Assert.True(Wait(() => com.Connection == UniCommunicator.ConnectionStatus.Disconnected));
                com.StartCommunication(netId);
                Assert.True(Wait(() => com.Connection == Connected));
            });
            // The form is looked up by name after the main form's button opens it, and only once
            // both axes report Drive Ready.
            main.Click("bnMotion");
            Assert.True(UiThread.Until(() => Application.OpenForms["FormMotion"] != null));
            Assert.True(UiThread.Until(() => com.AxisData[0].DriveReady && com.AxisData[1].DriveReady));
            return new Page { Form = UiThread.Run(() => Application.OpenForms["FormMotion"]) };
        }

        /// <summary>
        /// Checks the condition every 10 ms and returns false after 15 seconds. A condition that is
        /// already true returns without sleeping.
        /// </summary>
        private static bool Wait(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > 15000)
                    return false;
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Column 1 toggles the servo, so calling this on an axis that is already on would turn it
        /// off.
        /// </summary>
        private static void ServoOn(Page page, MainFormFixture main, int axis)
        {
            Cell(page, "gridMotionAction", 1, axis);
            Assert.True(UiThread.Until(() => main.Communicator.AxisData[axis].DriveOn));
        }

        /// <summary>
        /// Runs the Move page's row for an absolute move and waits for the axis to settle there.
        /// </summary>
        private static void MoveTo(Page page, UniAxisCommunicator axis, int row, int position)
        {
            // Every MoveTo uses velocity 200000 and waits up to 30 seconds for the axis to stop at
            // the target.
            Set(page, "gridMotionMove", 1, row, 200000);
            Set(page, "gridMotionMove", 6, row, position);
            Cell(page, "gridMotionMove", 11, row);
            Assert.True(UiThread.Until(() => axis.CommandPosition == position && !axis.Moving, 30000));
        }

        /// <summary>
        /// Fills the two target columns of one interpolation row and runs it with column 13.
        /// </summary>
        private static void Path(Page page, int row, int firstColumn, int first, int secondColumn, int second)
        {
            Set(page, "gridMotionMoveInterpolation", firstColumn, row, first);
            Set(page, "gridMotionMoveInterpolation", secondColumn, row, second);
            Cell(page, "gridMotionMoveInterpolation", 13, row);
        }

        /// <summary>
        /// Returned as object so it can be compared by reference with a cell value.
        /// </summary>
        private static object Image(Page page, string field) => UiThread.Field<object>(page.Form, field);

        private static object Value(Page page, string grid, int column, int row) =>
            UiThread.Run(() => UiThread.Field<DataGridView>(page.Form, grid).Rows[row].Cells[column].Value);

        /// <summary>
        /// Convert.ToInt32 turns a null cell into 0 and throws on text that isn't numeric.
        /// </summary>
        private static int Number(Page page, string grid, int column, int row) => Convert.ToInt32(Value(page, grid, column, row));

        /// <summary>
        /// Only assigns the value; the page's CellEndEdit checks don't run, so use Edit where a
        /// check or save should happen.
        /// </summary>
        private static void Set(Page page, string grid, int column, int row, object value) =>
            UiThread.Run(() => { UiThread.Field<DataGridView>(page.Form, grid).Rows[row].Cells[column].Value = value; });

        private static string Text(Page page, string control) => UiThread.Run(() => UiThread.Field<Control>(page.Form, control).Text);

        /// <summary>
        /// Setting Text raises TextChanged, which the tests rely on to trigger the page's
        /// validation boxes.
        /// </summary>
        private static void SetText(Page page, string control, string text) =>
            UiThread.Run(() => { UiThread.Field<Control>(page.Form, control).Text = text; });

        private static void Click(Page page, string button) => UiThread.Run(() => UiThread.Field<Button>(page.Form, button).PerformClick());

        /// <summary>
        /// Clicks a grid cell: the grid raises CellContentClick to the handler wired to it.
        /// </summary>
        private static void Cell(Page page, string grid, int column, int row) =>
            Raise(page, grid, "CellContentClick", new DataGridViewCellEventArgs(column, row));

        /// <summary>
        /// Types a value into a grid cell: the cell takes it and the grid raises CellEndEdit.
        /// </summary>
        private static void Edit(Page page, string grid, int column, int row, object value)
        {
            // The value has to be in the cell before CellEndEdit fires, because the handler reads
            // it from the cell.
            Set(page, grid, column, row, value);
            Raise(page, grid, "CellEndEdit", new DataGridViewCellEventArgs(column, row));
        }

        /// <summary>
        /// A left-button press at (5, 5) inside the cell; which events are raised depends on the
        /// mouse name passed in.
        /// </summary>
        private static void Jog(Page page, string mouse, int column, int row) =>
            Raise(page, "gridMotionMoveJog", mouse, new DataGridViewCellMouseEventArgs(column, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));

        /// <summary>
        /// Finds the grid's protected On&lt;event&gt; method whose single parameter is the runtime
        /// type of args, so mouse args select the mouse overload. Invoking it raises the event to
        /// the page's handlers as real input would. An event name with no matching method makes
        /// GetMethod return null and the call throw.
        /// </summary>
        private static void Raise(Page page, string grid, string gridEvent, EventArgs args) =>
            UiThread.Run(() => typeof(DataGridView).GetMethod("On" + gridEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(UiThread.Field<DataGridView>(page.Form, grid), new object[] { args }));

        /// <summary>
        /// Runs the action and returns the text of the message box it shows, closing the box.
        /// </summary>
        private static string Box(Action action) => UiThread.MessageBoxOf(action, "msgbox_text");

        /// <summary>
        /// Used where only the caption of the box is checked, as in the homing-method test.
        /// </summary>
        private static string BoxCaption(Action action) => UiThread.MessageBoxOf(action, null);

        /// <summary>
        /// Returns a task that the test waits on after clicking the button that opens the dialog.
        /// </summary>
        private static Task Dialog(string name, Action<Form> answer) => MainFormFixture.Answer(name, answer);

        /// <summary>
        /// Answers the next open or save file dialog with the given file.
        /// </summary>
        private static Task FileDialog(string file)
        {
            // Runs on a pool thread, because the click that opens the file dialog blocks until the
            // dialog closes.
            return Task.Run(() =>
            {
                // The dialog is found by type name among the open forms. Its private owner field
                // gives the FileDialog, and the file name box and the open/save button are then
                // taken from that dialog's private fields.
                Func<Form> dialog = () => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "DialogForm");
                Assert.True(UiThread.Until(() => dialog() != null));
                UiThread.Run(() =>
                {
                    var owner = UiThread.Field<FileDialog>(dialog(), "owner");
                    Func<string, object> part = name => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
                    ((ComboBox)part("fileNameComboBox")).Text = file;
                    ((Button)part("openSaveButton")).PerformClick();
                });
            });
        }

        /// <summary>
        /// Reads today's log file, named yyyyMMdd.log, and counts the lines carrying "] " + summary
        /// + " : ", such as "] Axis1-DriveStatus : ". A missing file counts as 0.
        /// </summary>
        private static int LogLines(string summary)
        {
            var file = Logger.DirectoryPath + "\\" + DateTime.Today.ToString("yyyyMMdd") + ".log";
            return File.Exists(file) ? File.ReadAllLines(file).Count(line => line.Contains("] " + summary + " : ")) : 0;
        }
    }
}

/*
 * Handles the monitoring form's timer ticks and control events for four real-time plots, an X/Y
 * tracking plot, and the motion and drive charts. While connected, each real-time tick shifts a
 * fixed-size buffer left by one slot and appends the latest reading for axis AXIS_ID.Y from
 * UniCommunicator.AxisData. It then redraws the plot, either through the buffer's delegate on the
 * UI thread or by a direct call. Tracking settings (axis pair, ranges, trace on/off and colours)
 * are written to the INI file's MONITORING section as soon as they change, and a tracking timer
 * plots the command and actual positions of the selected axes. Motion and drive chart draws are
 * requested through flags that timer ticks consume once, and the file buttons pass a directory and
 * a file name to load and save helpers.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.DataVisualization;
using SelriVik;


namespace TelroLor
{
    public partial class FormMonitoring : Form
    {
        /// <summary>
        /// Samples the position error of axis AXIS_ID.Y into a rolling buffer that holds
        /// YIntervalCount + 1 entries. With YIntervalCount = 100, entries 1..100 move to 0..99,
        /// entry 0 is dropped and the new sample goes to index 100. The AxisCount check keeps the
        /// AxisData index in range. When disconnected, the tick does nothing and the buffer keeps
        /// its old values.
        /// </summary>
        private void timerUpdateGraphAxis1DiffPos_Tick(object sender, EventArgs e)
        {
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected && UniCommunicator.AxisCount > (int)EnumDefine.AXIS_ID.Y)
            {
                //Shift data to left 1 step 
                for (int nIdx = 0; nIdx < graphMonitoringRealtimeAxis1Pos.YIntervalCount; nIdx++)
                    _realtimeAxis1DiffPos.IntDataY[nIdx] = _realtimeAxis1DiffPos.IntDataY[nIdx + 1];

                //Add new data
                _realtimeAxis1DiffPos.IntDataY[graphMonitoringRealtimeAxis1Pos.YIntervalCount] = UniCommunicator.AxisData[(int)EnumDefine.AXIS_ID.Y].ErrorPulse;

                // When the tick runs off the UI thread and the form's handle exists, Invoke runs
                // the buffer's delegate on the UI thread and blocks until it finishes. The return
                // then skips the direct call below, so the graph is not drawn twice.
                if (this.graphMonitoringRealtimeAxis1Pos.InvokeRequired)
                {
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(_realtimeAxis1DiffPos.DelegateSetDataToGraph);
                        return;
                    }
                }
                // This is the direct redraw path. Any exception from the draw is logged at level 2
                // rather than escaping the tick, so one failed draw does not stop later ticks.
                try
                {
                    SetDifferencePositionInAxis1ToGraph();
                }
                catch (Exception ex)
                {
                    Logger.WriteLog("FormMonitoring.timerUpdateGraphAxis1DiffPos_Tick", ex.Message, 2);
                }
            }
        }

        /// <summary>
        /// Does the same shift-and-append as the position-error tick, but for the commanded RPM.
        /// Its length comes from the RPM graph's YIntervalCount, which the actual-RPM tick also
        /// uses, so both buffers must hold at least that count plus one entries.
        /// </summary>
        private void timerUpdateGraphAxis1CmdRpm_Tick(object sender, EventArgs e)
        {
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected && UniCommunicator.AxisCount > (int)EnumDefine.AXIS_ID.Y)
            {
                //Shift data to left 1 step 
                for (int nIdx = 0; nIdx < graphMonitoringRealtimeAxis1Rpm.YIntervalCount; nIdx++)
                    _realtimeAxis1CmdRpm.DoubleDataY[nIdx] = _realtimeAxis1CmdRpm.DoubleDataY[nIdx + 1];

                //Add new data
                _realtimeAxis1CmdRpm.DoubleDataY[graphMonitoringRealtimeAxis1Rpm.YIntervalCount] = UniCommunicator.AxisData[(int)EnumDefine.AXIS_ID.Y].CommandRpm;

                if (this.graphMonitoringRealtimeAxis1Rpm.InvokeRequired)
                {
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(_realtimeAxis1CmdRpm.DelegateSetDataToGraph);
                        return;
                    }
                }
                try
                {
                    SetCommandRpmInAxis1ToGraph();
                }
                catch (Exception ex)
                {
                    Logger.WriteLog("FormMonitoring.timerUpdateGraphAxis1CmdRpm_Tick", ex.Message, 2);
                }
            }
        }

        /// <summary>
        /// Rolls the measured motor RPM into its own buffer. It plots on the same RPM graph as the
        /// commanded RPM but through a separate delegate, so the two ticks redraw their series
        /// independently.
        /// </summary>
        private void timerUpdateGraphAxis1ActRpm_Tick(object sender, EventArgs e)
        {
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected && UniCommunicator.AxisCount > (int)EnumDefine.AXIS_ID.Y)
            {
                //Shift data to left 1 step 
                for (int nIdx = 0; nIdx < graphMonitoringRealtimeAxis1Rpm.YIntervalCount; nIdx++)
                    _realtimeAxis1ActRpm.DoubleDataY[nIdx] = _realtimeAxis1ActRpm.DoubleDataY[nIdx + 1];

                //Add new data
                _realtimeAxis1ActRpm.DoubleDataY[graphMonitoringRealtimeAxis1Rpm.YIntervalCount] = UniCommunicator.AxisData[(int)EnumDefine.AXIS_ID.Y].MotorRpm;

                if (this.graphMonitoringRealtimeAxis1Rpm.InvokeRequired)
                {
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(_realtimeAxis1ActRpm.DelegateSetDataToGraph);
                        return;
                    }
                }
                try
                {
                    SetActualRpmInAxis1ToGraph();
                }
                catch (Exception ex)
                {
                    Logger.WriteLog("FormMonitoring.timerUpdateGraphAxis1ActRpm_Tick", ex.Message, 2);
                }
            }
        }

        /// <summary>
        /// Rolls the motor current of axis AXIS_ID.Y into a buffer sized by the current graph's
        /// YIntervalCount, then redraws the same way as the other real-time ticks.
        /// </summary>
        private void timerUpdateGraphAxis1Current_Tick(object sender, EventArgs e)
        {
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected && UniCommunicator.AxisCount > (int)EnumDefine.AXIS_ID.Y)
            {
                //Shift data to left 1 step 
                for (int nIdx = 0; nIdx < graphMonitoringRealtimeAxis1Current.YIntervalCount; nIdx++)
                    _realtimeAxis1Current.DoubleDataY[nIdx] = _realtimeAxis1Current.DoubleDataY[nIdx + 1];

                //Add new data
                _realtimeAxis1Current.DoubleDataY[graphMonitoringRealtimeAxis1Current.YIntervalCount] = UniCommunicator.AxisData[(int)EnumDefine.AXIS_ID.Y].MotorCurrent;

                if (this.graphMonitoringRealtimeAxis1Current.InvokeRequired)
                {
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(_realtimeAxis1Current.DelegateSetDataToGraph);
                        return;
                    }
                }
                try
                {
                    SetCurrentInAxis1ToGraph();
                }
                catch (Exception ex)
                {
                    Logger.WriteLog("FormMonitoring.timerUpdateGraphAxis1Current_Tick", ex.Message, 2);
                }
            }
        }

        /// <summary>
        /// Keeps the tracking X and Y axis selections different, but only once _isInitTrackGraph is
        /// set. If X is picked equal to Y, Y moves to index 1 when X is 0 and to index 0 otherwise;
        /// for example, X = 2 with Y = 2 moves Y to 0. Setting Y's SelectedIndex raises the Y
        /// handler, which finds the two now differ and only saves its value.
        /// </summary>
        private void cboBxMonitoringTrackingXAxisNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isInitTrackGraph)
            {
                if (cboBxMonitoringTrackingXAxisNo.SelectedIndex == cboBxMonitoringTrackingYAxisNo.SelectedIndex)
                {
                    if (cboBxMonitoringTrackingXAxisNo.SelectedIndex == 0)
                        cboBxMonitoringTrackingYAxisNo.SelectedIndex = 1;
                    else
                        cboBxMonitoringTrackingYAxisNo.SelectedIndex = 0;
                }
            }

            // The index is saved whether or not the init flag is set, so changes made while the
            // flag is clear are persisted too.
            Ini.SetIniValue("MONITORING", "TRACK_X_AXIS_NO", cboBxMonitoringTrackingXAxisNo.SelectedIndex.ToString());
        }

        /// <summary>
        /// Mirrors the X handler with one extra condition: X is moved only when more than one axis
        /// exists. With a single axis, both boxes may therefore hold the same index.
        /// </summary>
        private void cboBxMonitoringTrackingYAxisNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isInitTrackGraph)
            {
                if (cboBxMonitoringTrackingYAxisNo.SelectedIndex == cboBxMonitoringTrackingXAxisNo.SelectedIndex && UniCommunicator.AxisCount > 1)
                {
                    if (cboBxMonitoringTrackingYAxisNo.SelectedIndex == 0)
                        cboBxMonitoringTrackingXAxisNo.SelectedIndex = 1;
                    else
                        cboBxMonitoringTrackingXAxisNo.SelectedIndex = 0;
                }
            }

            Ini.SetIniValue("MONITORING", "TRACK_Y_AXIS_NO", cboBxMonitoringTrackingYAxisNo.SelectedIndex.ToString());
        }

        /// <summary>
        /// Filters typed characters: control keys and digits pass, and '-' passes only while the
        /// text contains none. The check looks at the whole text, not the caret position, so '5-'
        /// can be typed; the TextChanged handler then rejects it.
        /// </summary>
        private void txtBxMonitoringTrackingXMax_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow control keys (backspace, etc.)
            // Allow digits
            // Disallow everything else
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
                e.Handled = true;

            // Allow only one '-' char
            if (e.KeyChar == '-' && ((sender as TextBox).Text.IndexOf('-') > -1))
                e.Handled = true;
        }

        /// <summary>
        /// Applies the typed X maximum to the tracking graph and saves it on every text change.
        /// Text that is not an int, including an empty box or a lone '-', shows a warning and falls
        /// back to 10000. Writing the value back normalises the text, so '007' becomes '7'. That
        /// change raises this handler once more, which parses '7' and leaves the text unchanged, so
        /// no further event follows.
        /// </summary>
        private void txtBxMonitoringTrackingXMax_TextChanged(object sender, EventArgs e)
        {
            int nParamVal = 0;

            if (!int.TryParse(txtBxMonitoringTrackingXMax.Text, out nParamVal))
            {
                MessageBox.Show("Coordinate X maximum value is invalid.", "Axis number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMonitoring.txtBxMonitoringTrackingXMax_TextChanged", "Coordinate X maximum value(" + txtBxMonitoringTrackingXMax.Text + ") is invalid.", 3);
                nParamVal = 10000;
            }

            graphMonitoringTracking.XMaxValue = nParamVal;
            Ini.SetIniValue("MONITORING", "TRACK_X_MAX", nParamVal.ToString());
            txtBxMonitoringTrackingXMax.Text = nParamVal.ToString();
        }

        /// <summary>
        /// Uses the same key filter as the X maximum box.
        /// </summary>
        private void txtBxMonitoringTrackingYMax_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow control keys (backspace, etc.)
            // Allow digits
            // Disallow everything else
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
                e.Handled = true;

            // Allow only one '-' char
            if (e.KeyChar == '-' && ((sender as TextBox).Text.IndexOf('-') > -1))
                e.Handled = true;
        }

        /// <summary>
        /// Follows the same parse, fallback and write-back as the X maximum handler, applied to the
        /// graph's Y maximum and the TRACK_Y_MAX key. Invalid text falls back to 10000.
        /// </summary>
        private void txtBxMonitoringTrackingYMax_TextChanged(object sender, EventArgs e)
        {
            int nParamVal = 0;

            if (!int.TryParse(txtBxMonitoringTrackingYMax.Text, out nParamVal))
            {
                MessageBox.Show("Coordinate Y maximum value is invalid.", "Axis number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMonitoring.txtBxMonitoringTrackingYMax_TextChanged", "Coordinate Y maximum value(" + txtBxMonitoringTrackingYMax.Text + ") is invalid.", 3);
                nParamVal = 10000;
            }

            graphMonitoringTracking.YMaxValue = nParamVal;
            Ini.SetIniValue("MONITORING", "TRACK_Y_MAX", nParamVal.ToString());
            txtBxMonitoringTrackingYMax.Text = nParamVal.ToString();
        }

        /// <summary>
        /// Uses the same key filter as the other range boxes.
        /// </summary>
        private void txtBxMonitoringTrackingXMin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow control keys (backspace, etc.)
            // Allow digits
            // Disallow everything else
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
                e.Handled = true;

            // Allow only one '-' char
            if (e.KeyChar == '-' && ((sender as TextBox).Text.IndexOf('-') > -1))
                e.Handled = true;
        }

        /// <summary>
        /// Sets the X minimum; unlike the maximum handlers, unparsable text falls back to -10000.
        /// Nothing here compares the minimum against the maximum, so the graph receives whatever
        /// pair the boxes hold.
        /// </summary>
        private void txtBxMonitoringTrackingXMin_TextChanged(object sender, EventArgs e)
        {
            int nParamVal = 0;

            if (!int.TryParse(txtBxMonitoringTrackingXMin.Text, out nParamVal))
            {
                MessageBox.Show("Coordinate X minimum value is invalid.", "Axis number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMonitoring.txtBxMonitoringTrackingXMin_TextChanged", "Coordinate X minimum value(" + txtBxMonitoringTrackingXMin.Text + ") is invalid.", 3);
                nParamVal = -10000;
            }

            graphMonitoringTracking.XMinValue = nParamVal;
            Ini.SetIniValue("MONITORING", "TRACK_X_MIN", nParamVal.ToString());
            txtBxMonitoringTrackingXMin.Text = nParamVal.ToString();
        }

        /// <summary>
        /// Uses the same key filter as the other range boxes.
        /// </summary>
        private void txtBxMonitoringTrackingYMin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow control keys (backspace, etc.)
            // Allow digits
            // Disallow everything else
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
                e.Handled = true;

            // Allow only one '-' char
            if (e.KeyChar == '-' && ((sender as TextBox).Text.IndexOf('-') > -1))
                e.Handled = true;
        }

        /// <summary>
        /// Y-minimum counterpart of the X minimum handler, with the same -10000 fallback and the
        /// TRACK_Y_MIN key.
        /// </summary>
        private void txtBxMonitoringTrackingYMin_TextChanged(object sender, EventArgs e)
        {
            int nParamVal = 0;

            if (!int.TryParse(txtBxMonitoringTrackingYMin.Text, out nParamVal))
            {
                MessageBox.Show("Coordinate Y minimum value is invalid.", "Axis number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMonitoring.txtBxMonitoringTrackingYMin_TextChanged", "Coordinate Y minimum value(" + txtBxMonitoringTrackingYMin.Text + ") is invalid.", 3);
                nParamVal = -10000;
            }

            graphMonitoringTracking.YMinValue = nParamVal;
            Ini.SetIniValue("MONITORING", "TRACK_Y_MIN", nParamVal.ToString());
            txtBxMonitoringTrackingYMin.Text = nParamVal.ToString();
        }

        /// <summary>
        /// Trace 0 of the tracking graph carries command positions. Checking the box adds the trace
        /// in the colour currently shown on the command colour button, and unchecking removes it.
        /// The choice is saved as 'Y' or 'N'.
        /// </summary>
        private void chkBxMonitoringTrackingCmdUse_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBxMonitoringTrackingCmdUse.Checked)
            {
                Ini.SetIniValue("MONITORING", "TRACK_CMD_USE", "Y");
                graphMonitoringTracking.AddGraph(0, (bnMonitoringTrackingCmdColor as Button).BackColor, false);
            }
            else
            {
                Ini.SetIniValue("MONITORING", "TRACK_CMD_USE", "N");
                graphMonitoringTracking.RemoveGraph(0);
            }
        }

        /// <summary>
        /// Trace 1 carries actual positions and uses the same add/remove and 'Y'/'N' persistence as
        /// the command trace.
        /// </summary>
        private void chkBxMonitoringTrackingActUse_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBxMonitoringTrackingActUse.Checked)
            {
                Ini.SetIniValue("MONITORING", "TRACK_ACT_USE", "Y");
                graphMonitoringTracking.AddGraph(1, (bnMonitoringTrackingActColor as Button).BackColor, false);
            }
            else
            {
                Ini.SetIniValue("MONITORING", "TRACK_ACT_USE", "N");
                graphMonitoringTracking.RemoveGraph(1);
            }
        }

        /// <summary>
        /// Lets the user pick the command trace colour. R, G and B are saved as three separate
        /// keys, so the alpha channel is not stored. The button shows the colour's name and takes
        /// it as its back colour, which the CheckedChanged handler reads when it later adds the
        /// trace. If the trace is showing, it is removed and re-added so the new colour takes
        /// effect. Cancelling the dialog changes nothing.
        /// </summary>
        private void bnMonitoringTrackingCmdColor_Click(object sender, EventArgs e)
        {
            DialogResult result;
            ColorDialog colorDlg = new ColorDialog();

            result = colorDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                Ini.SetIniValue("MONITORING", "TRACK_CMD_COLOR_R", colorDlg.Color.R.ToString());
                Ini.SetIniValue("MONITORING", "TRACK_CMD_COLOR_G", colorDlg.Color.G.ToString());
                Ini.SetIniValue("MONITORING", "TRACK_CMD_COLOR_B", colorDlg.Color.B.ToString());
                bnMonitoringTrackingCmdColor.Text = GetColorName(colorDlg.Color);
                bnMonitoringTrackingCmdColor.BackColor = colorDlg.Color;

                if (chkBxMonitoringTrackingCmdUse.Checked)
                {
                    graphMonitoringTracking.RemoveGraph(0);
                    graphMonitoringTracking.AddGraph(0, colorDlg.Color, false);
                }
            }
        }

        /// <summary>
        /// Actual-trace counterpart of the command colour handler, using trace 1 and the
        /// TRACK_ACT_COLOR keys.
        /// </summary>
        private void bnMonitoringTrackingActColor_Click(object sender, EventArgs e)
        {
            DialogResult result;
            ColorDialog colorDlg = new ColorDialog();

            result = colorDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                Ini.SetIniValue("MONITORING", "TRACK_ACT_COLOR_R", colorDlg.Color.R.ToString());
                Ini.SetIniValue("MONITORING", "TRACK_ACT_COLOR_G", colorDlg.Color.G.ToString());
                Ini.SetIniValue("MONITORING", "TRACK_ACT_COLOR_B", colorDlg.Color.B.ToString());
                bnMonitoringTrackingActColor.Text = GetColorName(colorDlg.Color);
                bnMonitoringTrackingActColor.BackColor = colorDlg.Color;

                if (chkBxMonitoringTrackingActUse.Checked)
                {
                    graphMonitoringTracking.RemoveGraph(1);
                    graphMonitoringTracking.AddGraph(1, colorDlg.Color, false);
                }
            }
        }

        /// <summary>
        /// Plots one point per tick for each enabled trace. The combo box indexes serve directly as
        /// AxisData indexes: the X box's axis supplies the horizontal value and the Y box's axis
        /// the vertical one. Trace 0 takes command positions and trace 1 actual positions, each
        /// only while its check box is ticked. Nothing is plotted when disconnected.
        /// </summary>
        private void timerUpdateTrackingGraph_Tick(object sender, EventArgs e)
        {
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
            {
                int nAxis0 = cboBxMonitoringTrackingXAxisNo.SelectedIndex;
                int nAxis1 = cboBxMonitoringTrackingYAxisNo.SelectedIndex;

                int nAxis0Data, nAxis1Data;

                if (chkBxMonitoringTrackingCmdUse.Checked)
                {
                    nAxis0Data = UniCommunicator.AxisData[nAxis0].CommandPosition;
                    nAxis1Data = UniCommunicator.AxisData[nAxis1].CommandPosition;
                    graphMonitoringTracking.SetTrace(0, nAxis0Data, nAxis1Data);
                }
                if (chkBxMonitoringTrackingActUse.Checked)
                {
                    nAxis0Data = UniCommunicator.AxisData[nAxis0].ActualPosition;
                    nAxis1Data = UniCommunicator.AxisData[nAxis1].ActualPosition;
                    graphMonitoringTracking.SetTrace(1, nAxis0Data, nAxis1Data);
                }
            }
        }

        /// <summary>
        /// Starting requires a live connection. Otherwise a warning is shown and logged at level 3,
        /// and the tracking state is left as it is.
        /// </summary>
        private void bnStartTrackingGraph_Click(object sender, EventArgs e)
        {
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
                StartTrackingGraph();
            else
            {
                MessageBox.Show("Not connected to drive.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMonitoring.bnStartTrackingGraph_Click", "Not connected to drive.", 3);
            }
        }

        /// <summary>
        /// Stopping is likewise refused when disconnected, with the same warning and log entry.
        /// </summary>
        private void bnStopTrackingGraph_Click(object sender, EventArgs e)
        {
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
                StopTrackingGraph();
            else
            {
                MessageBox.Show("Not connected to drive.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMonitoring.bnStopTrackingGraph_Click", "Not connected to drive.", 3);
            }
        }

        /// <summary>
        /// Resets the tracking graph through Init(true); no connection is required.
        /// </summary>
        private void bnClearTrackingGraph_Click(object sender, EventArgs e)
        {
            graphMonitoringTracking.Init(true);
        }

        /// <summary>
        /// Shows the selected cursor's time in msec and its value to four decimals, so 12.5 appears
        /// as '12.5000'. It also shows the time and value differences between the chart's cursors,
        /// as reported by MSChartExtension.CursorsDiff.
        /// </summary>
        private void MotionChartCursorSelected(Chart sender, ChartCursor e)
        {
            lbMonitoringMotionSelectedTime.Text = "Time : " + e.X.ToString("F4") + " msec";
            lbMonitoringMotionSelectedVal.Text = "Value : " + e.Y.ToString("F4");

            PointF ptDiff = MSChartExtension.CursorsDiff(sender);
            lbMonitoringMotionDiffTime.Text = "Delta Time : " + ptDiff.X.ToString("F4") + " msec";
            lbMonitoringMotionDiffVal.Text = "Delta Value : " + ptDiff.Y.ToString("F4");
        }

        /// <summary>
        /// Shows the moving cursor's time and value in the 'current' labels, using the same
        /// four-decimal format.
        /// </summary>
        private void MotionChartCursorMoved(Chart sender, ChartCursor e)
        {
            lbMonitoringMotionCurrentTime.Text = "Time : " + e.X.ToString("F4") + " msec";
            lbMonitoringMotionCurrentVal.Text = "Value : " + e.Y.ToString("F4");
        }

        private void MotionChartZoomChanged(Chart sender)
        {
        
        }

        /// <summary>
        /// Draws the motion chart once per request. The flag is cleared before drawing, so the next
        /// tick does not redraw even if drawing fails. The draw's result selects the status text
        /// 'Done' or 'Failed', which is passed to the progress display with blocks style and value
        /// 0.
        /// </summary>
        private void timerDrawMotionChart_Tick(object sender, EventArgs e)
        {
            bool error = false;
            string status = "";

            if (_startDrawMotionDataToChart)
            {
                _startDrawMotionDataToChart = false;

                if (DrawDataToMotionChart(ref error))
                    status = "Done";
                else
                    status = "Failed";

                InvokeSetMotionProgress(false, status, ProgressBarStyle.Blocks, 0);
            }
        }

        /// <summary>
        /// Fills the same labels as the motion cursor handler, but X is shown as a count, with
        /// _monitoringDriveTimeUnit giving the microseconds each count stands for.
        /// </summary>
        private void DriveChartCursorSelected(Chart sender, ChartCursor e)
        {
            labelMonitoringDriveSelectedPointX.Text = "X : " + e.X.ToString("F4") + " (" + _monitoringDriveTimeUnit.ToString() + " usec per count)";
            labelMonitoringDriveSelectedPointY.Text = "Y : " + e.Y.ToString("F4");

            PointF ptDiff = MSChartExtension.CursorsDiff(sender);
            labelMonitoringDriveDiffPointX.Text = "Delta X : " + ptDiff.X.ToString("F4") + " (" + _monitoringDriveTimeUnit.ToString() + " usec per count)";
            labelMonitoringDriveDiffPointY.Text = "Delta Y : " + ptDiff.Y.ToString("F4");
        }

        /// <summary>
        /// Updates the current drive-cursor labels in the same count-based format.
        /// </summary>
        private void DriveChartCursorMoved(Chart sender, ChartCursor e)
        {
            labelMonitoringDriveCurrentPointX.Text = "X : " + e.X.ToString("F4") + " (" + _monitoringDriveTimeUnit.ToString() + " usec per count)";
            labelMonitoringDriveCurrentPointY.Text = "Y : " + e.Y.ToString("F4");

        }

        private void DriveChartZoomChanged(Chart sender)
        {
            
        }

        /// <summary>
        /// Consumes the drive draw flag once per request, like the motion chart timer, and reports
        /// 'Done' or 'Failed' through the drive progress display.
        /// </summary>
        private void timerDrawDriveChart_Tick(object sender, EventArgs e)
        {
            bool error = false;
            string status = "";

            if (_startDrawDriveDataToChart)
            {
                _startDrawDriveDataToChart = false;

                if (DrawDataToDriveChart(ref error))
                    status = "Done";
                else
                    status = "Failed";

                InvokeSetDriveProgress(false, status, ProgressBarStyle.Blocks, 0);
            }
        }

        /// <summary>
        /// Motion chart colour choices go straight to the chart's series: series 0 for command, 1
        /// for actual and 2 for difference, per these three handlers. RGB is saved in three keys,
        /// and the button shows the colour's name.
        /// </summary>
        private void bnMonitoringMotionColorCommand_Click(object sender, EventArgs e)
        {
            DialogResult result;
            ColorDialog colorDlg = new ColorDialog();

            result = colorDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                Ini.SetIniValue("MONITORING", "MOTION_CMD_COLOR_R", colorDlg.Color.R.ToString());
                Ini.SetIniValue("MONITORING", "MOTION_CMD_COLOR_G", colorDlg.Color.G.ToString());
                Ini.SetIniValue("MONITORING", "MOTION_CMD_COLOR_B", colorDlg.Color.B.ToString());
                bnMonitoringMotionColorCommand.Text = GetColorName(colorDlg.Color);
                bnMonitoringMotionColorCommand.BackColor = colorDlg.Color;
                chartMonitoringMotion.Series[0].Color = colorDlg.Color;
            }
        }

        /// <summary>
        /// Sets series 1 of the motion chart and the MOTION_ACT_COLOR keys.
        /// </summary>
        private void bnMonitoringMotionColorActual_Click(object sender, EventArgs e)
        {
            DialogResult result;
            ColorDialog colorDlg = new ColorDialog();

            result = colorDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                Ini.SetIniValue("MONITORING", "MOTION_ACT_COLOR_R", colorDlg.Color.R.ToString());
                Ini.SetIniValue("MONITORING", "MOTION_ACT_COLOR_G", colorDlg.Color.G.ToString());
                Ini.SetIniValue("MONITORING", "MOTION_ACT_COLOR_B", colorDlg.Color.B.ToString());
                bnMonitoringMotionColorActual.Text = GetColorName(colorDlg.Color);
                bnMonitoringMotionColorActual.BackColor = colorDlg.Color;
                chartMonitoringMotion.Series[1].Color = colorDlg.Color;
            }
        }

        /// <summary>
        /// Sets series 2 of the motion chart and the MOTION_DIFF_COLOR keys.
        /// </summary>
        private void bnMonitoringMotionColorDiff_Click(object sender, EventArgs e)
        {
            DialogResult result;
            ColorDialog colorDlg = new ColorDialog();

            result = colorDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                Ini.SetIniValue("MONITORING", "MOTION_DIFF_COLOR_R", colorDlg.Color.R.ToString());
                Ini.SetIniValue("MONITORING", "MOTION_DIFF_COLOR_G", colorDlg.Color.G.ToString());
                Ini.SetIniValue("MONITORING", "MOTION_DIFF_COLOR_B", colorDlg.Color.B.ToString());
                bnMonitoringMotionColorDiff.Text = GetColorName(colorDlg.Color);
                bnMonitoringMotionColorDiff.BackColor = colorDlg.Color;
                chartMonitoringMotion.Series[2].Color = colorDlg.Color;
            }
        }

        /// <summary>
        /// Loads motion data from a chosen csv file. The directory is obtained by removing the bare
        /// file name from the full path, which leaves the trailing separator. The directory and
        /// file name are then passed separately to UpdateDataFromMotionMonitoringFile. The wait
        /// cursor is shown while that call runs.
        /// </summary>
        private void buttonMonitoringMotionFileOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Title = "Open motion monitoring data file.";
            dlg.InitialDirectory = "C:\\";
            dlg.FileName = "Monitoring";
            dlg.Filter = "OBNORA UNI Motion Monitoring Data File (*.csv)|*.csv";

            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.UseWaitCursor = true;
                string Path = dlg.FileName.Replace(dlg.SafeFileName, "");
                string FileName = dlg.SafeFileName;

                UpdateDataFromMotionMonitoringFile(Path, FileName);
                this.UseWaitCursor = false;             
            }
        }

        /// <summary>
        /// Builds the directory from GetDirectoryName plus a backslash so that it ends in a
        /// separator, the same form the open handler passes. It then hands the directory and file
        /// name to CreateDataFileFromMotionChart.
        /// </summary>
        private void buttonMonitoringMotionFileSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();

            dlg.Title = "Save motion monitoring data file.";
            dlg.InitialDirectory = "C:\\";
            dlg.FileName = "Monitoring";
            dlg.Filter = "OBNORA UNI Motion Monitoring Data File (*.csv)|*.csv";

            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                string Path = System.IO.Path.GetDirectoryName(dlg.FileName) + "\\";
                string FileName = System.IO.Path.GetFileName(dlg.FileName);

                CreateDataFileFromMotionChart(Path, FileName);
            }
        }

        /// <summary>
        /// While the motion monitoring thread is running (end flag clear), a mouse press on the
        /// chart only shows a warning box; the press itself is not cancelled here.
        /// </summary>
        private void chartMonitoringMotion_MouseDown(object sender, MouseEventArgs e)
        {
            if (!_threadMotionMonitoringEndFlag)
            {
                MessageBox.Show("You cannot click chart or be zooming while motion monitoring...", "Monitoroing", MessageBoxButtons.OK, MessageBoxIcon.Warning);                
            }
        }

        /// <summary>
        /// Checks three things before motion monitoring starts: a live connection, an integer axis
        /// number and an integer interval, both parsed from the selected combo items. The data type
        /// text maps to a code: Position to 0, Velocity to 2, Acceleration to 3, and any other text
        /// to 0. For example, 'Velocity' with axis 1 and interval 10 calls StartMotionMonitoring(1,
        /// 10, 2).
        /// </summary>
        private void bnStartMonitoringMotion_Click(object sender, EventArgs e)
        {
            int axis = 0;
            int interval = 0;
            int data = 0;
            int nValue = 0;        

            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMonitoring.bnStartMonitoringMotion_Click", "Not connected to drive", 3);
                return;
            }

            if (!int.TryParse(cboBxMonitoringMotionAxis.SelectedItem.ToString(), out nValue))
            {
                MessageBox.Show("The axis number(" + cboBxMonitoringMotionAxis.SelectedItem?.ToString() + ") is invalid.", "Invalid axis number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMonitoring.bnStartMonitoringMotion_Click", "Invalid number(" + cboBxMonitoringMotionAxis.SelectedItem?.ToString() + ") is invalid.", 3);
                return;
            }
            // nValue is reused for both parses, so each result is copied out right after its
            // check.
            axis = nValue;

            if (!int.TryParse(cboBxMonitoringMotionInterval.SelectedItem.ToString(), out nValue))
            {
                MessageBox.Show("The interval time(" + cboBxMonitoringMotionInterval.SelectedItem?.ToString() + ") is invalid.", "Invalid interval time", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMonitoring.bnStartMonitoringMotion_Click", "Invalid time(" + cboBxMonitoringMotionInterval.SelectedItem?.ToString() + ") is invalid.", 3);
                return;
            }
            interval = nValue;

            // Equals compares the selected item object against each string, so only items that are
            // exactly these strings select codes 2 and 3.
            if (comboBoxMonitoringMotionDataType.SelectedItem.Equals("Position"))
                data = 0;
            else if (comboBoxMonitoringMotionDataType.SelectedItem.Equals("Velocity"))
                data = 2;
            else if (comboBoxMonitoringMotionDataType.SelectedItem.Equals("Acceleration"))
                data = 3;
            else
                data = 0;

            StartMotionMonitoring(axis, interval, data);
        }

        /// <summary>
        /// Stops monitoring, then re-enables Start, disables Stop and sets the main form's progress
        /// bar to blocks style. The wait cursor is shown while these steps run.
        /// </summary>
        private void bnStopMonitoringMotion_Click(object sender, EventArgs e)
        {
            this.UseWaitCursor = true;
            StopMotionMonitoring();
            bnStartMonitoringMotion.Enabled = true;
            bnStopMonitoringMotion.Enabled = false;
            MainForm.DisplayProgressBar(ProgressBarStyle.Blocks);
            this.UseWaitCursor = false;             
        }

        /// <summary>
        /// Sets series 0 of the drive chart and the DRIVE_DATA0_COLOR keys, the same way the motion
        /// colour handlers work.
        /// </summary>
        private void buttonMonitoringDriveColorData0_Click(object sender, EventArgs e)
        {
            DialogResult result;
            ColorDialog colorDlg = new ColorDialog();

            result = colorDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                Ini.SetIniValue("MONITORING", "DRIVE_DATA0_COLOR_R", colorDlg.Color.R.ToString());
                Ini.SetIniValue("MONITORING", "DRIVE_DATA0_COLOR_G", colorDlg.Color.G.ToString());
                Ini.SetIniValue("MONITORING", "DRIVE_DATA0_COLOR_B", colorDlg.Color.B.ToString());
                buttonMonitoringDriveColorData0.Text = GetColorName(colorDlg.Color);
                buttonMonitoringDriveColorData0.BackColor = colorDlg.Color;
                chartMonitoringDrive.Series[0].Color = colorDlg.Color;
            }
        }

        /// <summary>
        /// Sets series 1 of the drive chart and the DRIVE_DATA1_COLOR keys.
        /// </summary>
        private void buttonMonitoringDriveColorData1_Click(object sender, EventArgs e)
        {
            DialogResult result;
            ColorDialog colorDlg = new ColorDialog();

            result = colorDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                Ini.SetIniValue("MONITORING", "DRIVE_DATA1_COLOR_R", colorDlg.Color.R.ToString());
                Ini.SetIniValue("MONITORING", "DRIVE_DATA1_COLOR_G", colorDlg.Color.G.ToString());
                Ini.SetIniValue("MONITORING", "DRIVE_DATA1_COLOR_B", colorDlg.Color.B.ToString());
                buttonMonitoringDriveColorData1.Text = GetColorName(colorDlg.Color);
                buttonMonitoringDriveColorData1.BackColor = colorDlg.Color;
                chartMonitoringDrive.Series[1].Color = colorDlg.Color;
            }
        }

        /// <summary>
        /// Drive counterpart of the motion file open: it uses the same directory split and wait
        /// cursor and loads through UpdateDataFromDriveMonitoringFile.
        /// </summary>
        private void buttonMonitoringDriveFileOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Title = "Open drive monitoring data file.";
            dlg.InitialDirectory = "C:\\";
            dlg.FileName = "Monitoring";
            dlg.Filter = "OBNORA UNI Drive Monitoring Data File (*.csv)|*.csv";

            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.UseWaitCursor = true;
                string Path = dlg.FileName.Replace(dlg.SafeFileName, "");
                string FileName = dlg.SafeFileName;

                UpdateDataFromDriveMonitoringFile(Path, FileName);
                this.UseWaitCursor = false;                  
            }
        }

        /// <summary>
        /// Drive counterpart of the motion file save, with the same directory form, writing through
        /// CreateDataFileFromDriveChart.
        /// </summary>
        private void buttonMonitoringDriveFileSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();

            dlg.Title = "Save drive monitoring data file.";
            dlg.InitialDirectory = "C:\\";
            dlg.FileName = "Monitoring";
            dlg.Filter = "OBNORA UNI Drive Monitoring Data File (*.csv)|*.csv";

            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                string Path = System.IO.Path.GetDirectoryName(dlg.FileName) + "\\";
                string FileName = System.IO.Path.GetFileName(dlg.FileName);

                CreateDataFileFromDriveChart(Path, FileName);
            }
        }
    }
}

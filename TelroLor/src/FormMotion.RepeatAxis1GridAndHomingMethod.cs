/*
 * Drives the axis 1 repeat-motion grid and the homing-method controls of the motion form. On
 * devices whose communication version is 2.12 or later, each repeat row is sent to or read from
 * the device through the Set and Get button columns, and stopping uses the repeat status the
 * device reports. On older devices, stopping depends on the isOldOsAxis1RepeatRunning flag and the
 * _threadOldOsAxis1Repeat thread. Grid edits are copied into _repeatAxisList[1] and then written
 * to the motion data file, and combo-box edits are handed to ThreadEndEditToGrid on a separate
 * thread. Homing takes its method number from the method combo box, and its speeds and offset from
 * text boxes that are checked before the device is called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using SelriVik;
using System.Diagnostics;
using System.Threading;

namespace TelroLor
{
    public partial class FormMotion : Form
    {
        /// <summary>
        /// Stops axis 1 repeat by one of two paths, chosen by the device's communication version.
        /// On 2.12 and later, the device is asked whether repeat is enabled and StopRepeat is
        /// called only if it is. On older versions, the local running flag decides. Every path that
        /// cannot stop shows a message and writes a log entry.
        /// </summary>
        private void bnMotionRepeatAxis1Stop_Click(object sender, EventArgs e)
        {
            int _ret;
            bool _enable = false;
            int _cnt = 0;

            // The axis is fixed at 1 because this handler serves only the axis 1 controls.
            int _axis = 1; // Only Axis 1

            if (UniCommunicator.Connection == SelriVik.UniCommunicator.ConnectionStatus.Connected)
            {
                // Version gate shared with the grid click handler. For example, 2.11 takes the
                // older branch, while 2.12 and 3.0 take this one: a major version above 2 passes
                // whatever the minor is.
                if ((UniCommunicator.VersionCommunicationMajor > 2) ||
                    (UniCommunicator.VersionCommunicationMajor == 2 && UniCommunicator.VersionCommunicationMinor >= 12))
                {
                    // _enable and _cnt are filled by reference. Only _enable is used here, and the
                    // returned count is ignored.
                    _ret = UniCommunicator.GetRepeatStatus(_axis, ref _enable, ref _cnt);
                    // A failed status query returns before anything is stopped, so the labels keep
                    // their current text.
                    if (_ret != UniError.NO_ERR)
                    {
                        MessageBox.Show("Failed to get repeat status", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Logger.WriteLog("FormMotion.bnMotionRepeatAxis1Start_Click", "Failed to get repeat status", LOG_LEVEL.CRITICAL);
                        return;
                    }

                    if (_enable == true)
                    {
                        // The count and result labels are reset to "0" and "Idle" only after a
                        // successful stop. After a failure they keep their last values.
                        if (StopRepeat(_axis) != UniError.NO_ERR)
                        {
                            MessageBox.Show("Failed to stop repeat(Axis " + _axis + ")", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Logger.WriteLog("FormMotion.bnMotionRepeatAxis1Stop_Click", "Failed to stop repeat(Axis " + _axis + ")", LOG_LEVEL.ERROR);
                        }
                        else
                        {
                            lbMotionRepeatAxis1Count.Text = "0";
                            lbMotionRepeatAxis1Result.Text = "Idle";
                        }
                    }
                    else
                    {
                        MessageBox.Show("Not to be repeating", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Logger.WriteLog("FormMotion.bnMotionRepeatAxis1Stop_Click", "Not to be repeating(Axis " + _axis + ")", LOG_LEVEL.ERROR);
                    }
                }
                else
                {
                    // On older devices the device reports no repeat status, so the form's own flag
                    // is the only record that repeat is running.
                    if (isOldOsAxis1RepeatRunning)
                    {
                        // The flag is cleared first, so a second Stop click falls through to the
                        // "Not to be repeating" message instead of stopping again.
                        isOldOsAxis1RepeatRunning = false;

                        // The axis is halted with an emergency stop, the result label is set to
                        // "Stop" through UpdateAxis1RepeatUIThread, and only then is the repeat
                        // thread aborted.
                        UniCommunicator.EmergencyStop(_axis);

                        UpdateAxis1RepeatUIThread(new Action(() =>
                        {
                            lbMotionRepeatAxis1Result.Text = "Stop";
                        }));
                        _threadOldOsAxis1Repeat.Abort();
                    }
                    else
                    {
                        MessageBox.Show("Not to be repeating", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Logger.WriteLog("FormMotion.bnMotionRepeatAxis1Stop_Click", "Not to be repeating(Axis " + _axis + ")", LOG_LEVEL.ERROR);
                    }
                }
            }
            else
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Logger.WriteLog("FormMotion.bnMotionRepeatAxis1Start_Click", "Not connected to device", LOG_LEVEL.ERROR);
                return;
            }            
        }        

        /// <summary>
        /// Handles clicks in the Set and Get button columns of the axis 1 repeat grid. The clicked
        /// row index is passed to the device as the repeat entry index, so row 0 is entry 0. This
        /// handler acts only on devices at version 2.12 or later, and clicks on any other column,
        /// or on older devices, do nothing.
        /// </summary>
        private void gridMotionRepeatAxis1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int _axis = 1;
            int _row = e.RowIndex;

            // A RowIndex of -1 comes from the header row and must not be used as an index into
            // Rows.
            if (e.RowIndex < 0)
            {
                return;
            }

            if ((UniCommunicator.VersionCommunicationMajor > 2) ||
                    (UniCommunicator.VersionCommunicationMajor == 2 && UniCommunicator.VersionCommunicationMinor >= 12))
            {
                if (e.ColumnIndex == (int)GridColumnIndexRepeat.Set)
                {
                    // The connection is checked inside each button branch, so clicks on other
                    // columns never show the connection message.
                    if (UniCommunicator.Connection == SelriVik.UniCommunicator.ConnectionStatus.Connected)
                    {
                        try
                        {
                            bool isEnable = false;
                            bool isMovingAbsoluteType = false;
                            bool isInPosition = false;
                            int profileType = 0;
                            int position = 0;
                            int velocity = 0;
                            int accel = 0;
                            int decel = 0;
                            int jerkAcc = 0;
                            int jerkDec = 0;
                            int delay = 0;

                            int _tempValue = 0;

                            DataGridViewComboBoxCell _cell; ;

                            // Combo columns 1 to 4 turn into flags by position: the first item
                            // means true. Any other item, and any value not found in Items
                            // (IndexOf gives -1), means false. For the profile column the first
                            // item gives 1001 and anything else gives 1000.
                            _cell = gridMotionRepeatAxis1.Rows[_row].Cells[1] as DataGridViewComboBoxCell;
                            if (_cell.Items.IndexOf(_cell.Value) == 0) { isEnable = true; }
                            else { isEnable = false; }

                            _cell = gridMotionRepeatAxis1.Rows[_row].Cells[2] as DataGridViewComboBoxCell;
                            if (_cell.Items.IndexOf(_cell.Value) == 0) { isMovingAbsoluteType = true; }
                            else { isMovingAbsoluteType = false; }

                            _cell = gridMotionRepeatAxis1.Rows[_row].Cells[3] as DataGridViewComboBoxCell;
                            if (_cell.Items.IndexOf(_cell.Value) == 0) { isInPosition = true; }
                            else { isInPosition = false; }

                            _cell = gridMotionRepeatAxis1.Rows[_row].Cells[4] as DataGridViewComboBoxCell;
                            if (_cell.Items.IndexOf(_cell.Value) == 0) { profileType = 1001; }
                            else { profileType = 1000; }

                            // Numeric columns 5 to 11 are parsed one by one. A cell that does not
                            // parse as an int leaves its value at 0, so typing "abc" as the
                            // velocity sends velocity 0. A cell whose Value is null throws on
                            // ToString, and the catch below shows and logs that exception.
                            if (int.TryParse(gridMotionRepeatAxis1.Rows[_row].Cells[5].Value.ToString(), out _tempValue)) { position = _tempValue; }
                            if (int.TryParse(gridMotionRepeatAxis1.Rows[_row].Cells[6].Value.ToString(), out _tempValue)) { velocity = _tempValue; }
                            if (int.TryParse(gridMotionRepeatAxis1.Rows[_row].Cells[7].Value.ToString(), out _tempValue)) { accel = _tempValue; }
                            if (int.TryParse(gridMotionRepeatAxis1.Rows[_row].Cells[8].Value.ToString(), out _tempValue)) { decel = _tempValue; }
                            if (int.TryParse(gridMotionRepeatAxis1.Rows[_row].Cells[9].Value.ToString(), out _tempValue)) { jerkAcc = _tempValue; }
                            if (int.TryParse(gridMotionRepeatAxis1.Rows[_row].Cells[10].Value.ToString(), out _tempValue)) { jerkDec = _tempValue; }
                            if (int.TryParse(gridMotionRepeatAxis1.Rows[_row].Cells[11].Value.ToString(), out _tempValue)) { delay = _tempValue; }

                            // The row is sent in a single call with every field. If the device
                            // rejects it, only a CRITICAL log entry is written and the user sees
                            // no message.
                            if (UniCommunicator.SetRepeatPosition(_axis, _row, isEnable, isMovingAbsoluteType, isInPosition,
                                                        profileType, position, velocity, accel, decel, jerkAcc, jerkDec, delay) != UniError.NO_ERR)
                            {
                                Logger.WriteLog("FormMotion.SetRepeatPosition",
                                    "Failed to set repeat position " + _row + "to axis " + _axis
                                    + "(Enable: " + isEnable + ", Moving Type: " + isMovingAbsoluteType + ", In Position: " + isInPosition
                                    + ", Profile Type: " + profileType + ", Position: " + position + ", Velocity: " + velocity + ", Acceleration: " + accel + ", Deceleration: " + decel
                                    + ", Jerk Acceleration: " + jerkAcc + ", Jerk Deceleration: " + jerkDec + ", Delay: " + delay + ")",
                                    LOG_LEVEL.CRITICAL);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Logger.WriteLog("FormMotion.gridMotionRepeatAxis1_CellContentClick", ex.Message, LOG_LEVEL.ERROR);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Logger.WriteLog("FormMotion.gridMotionRepeatAxis1_CellContentClick", "Not connected to device", LOG_LEVEL.ERROR);
                        return;
                    }
                }
                else if (e.ColumnIndex == (int)GridColumnIndexRepeat.Get)
                {
                    if (UniCommunicator.Connection == SelriVik.UniCommunicator.ConnectionStatus.Connected)
                    {
                        bool isEnable = false;
                        bool isMovingAbsoluteType = false;
                        bool isInPosition = false;
                        int profileType = 0;
                        int position = 0;
                        int velocity = 0;
                        int accel = 0;
                        int decel = 0;
                        int jerkAcc = 0;
                        int jerkDec = 0;
                        int delay = 0;

                        // All fields of one repeat entry are read from the device in a single
                        // call. On failure the method returns before touching the grid, so the row
                        // keeps its earlier contents.
                        if (UniCommunicator.GetRepeatPosition(_axis,
                                                        _row,
                                                        ref isEnable,
                                                        ref isMovingAbsoluteType,
                                                        ref isInPosition,
                                                        ref profileType,
                                                        ref position,
                                                        ref velocity,
                                                        ref accel,
                                                        ref decel,
                                                        ref jerkAcc,
                                                        ref jerkDec,
                                                        ref delay) != UniError.NO_ERR)
                        {
                            MessageBox.Show("Failed to get repeat position " + _row + "(Axis " + _axis + ")", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Logger.WriteLog("FormMotion.GetRepeatPosition", "Failed to get repeat position " + _row + " from axis " + _axis, LOG_LEVEL.CRITICAL);
                            return;
                        }

                        DataGridViewComboBoxCell _chkI;

                        // Mirrors the mapping used by Set: true selects Items[0] and false selects
                        // Items[1]. For the profile column, 1001 selects Items[0] and any other
                        // number selects Items[1]. Each combo cell therefore needs at least two
                        // items.
                        _chkI = gridMotionRepeatAxis1.Rows[_row].Cells[1] as DataGridViewComboBoxCell;
                        if (isEnable == true) { gridMotionRepeatAxis1.Rows[_row].Cells[1].Value = _chkI.Items[0]; }
                        else { gridMotionRepeatAxis1.Rows[_row].Cells[1].Value = _chkI.Items[1]; }

                        _chkI = gridMotionRepeatAxis1.Rows[_row].Cells[2] as DataGridViewComboBoxCell;
                        if (isMovingAbsoluteType == true) { gridMotionRepeatAxis1.Rows[_row].Cells[2].Value = _chkI.Items[0]; }
                        else { gridMotionRepeatAxis1.Rows[_row].Cells[2].Value = _chkI.Items[1]; }

                        _chkI = gridMotionRepeatAxis1.Rows[_row].Cells[3] as DataGridViewComboBoxCell;
                        if (isInPosition == true) { gridMotionRepeatAxis1.Rows[_row].Cells[3].Value = _chkI.Items[0]; }
                        else { gridMotionRepeatAxis1.Rows[_row].Cells[3].Value = _chkI.Items[1]; }

                        _chkI = gridMotionRepeatAxis1.Rows[_row].Cells[4] as DataGridViewComboBoxCell;
                        if (profileType == 1001) { gridMotionRepeatAxis1.Rows[_row].Cells[4].Value = _chkI.Items[0]; }
                        else { gridMotionRepeatAxis1.Rows[_row].Cells[4].Value = _chkI.Items[1]; }

                        // Numeric results are written as ints directly into the cells. Nothing is
                        // saved to the motion data file here.
                        gridMotionRepeatAxis1.Rows[_row].Cells[5].Value = position;
                        gridMotionRepeatAxis1.Rows[_row].Cells[6].Value = velocity;
                        gridMotionRepeatAxis1.Rows[_row].Cells[7].Value = accel;
                        gridMotionRepeatAxis1.Rows[_row].Cells[8].Value = decel;
                        gridMotionRepeatAxis1.Rows[_row].Cells[9].Value = jerkAcc;
                        gridMotionRepeatAxis1.Rows[_row].Cells[10].Value = jerkDec;
                        gridMotionRepeatAxis1.Rows[_row].Cells[11].Value = delay;

                    }
                    else
                    {
                        MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Logger.WriteLog("FormMotion.gridMotionRepeatAxis1_CellContentClick", "Not connected to device", LOG_LEVEL.ERROR);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Copies one edited cell into _repeatAxisList[1].repeatList[row], the in-memory repeat
        /// table, and then rewrites the whole motion data file. It does not contact the device and
        /// checks neither the connection nor the version. Values reach the device only through the
        /// Set button.
        /// </summary>
        private void gridMotionRepeatAxis1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            bool _isNumeric = false;
            int _value = 0;
            object _object;

            int _axis = 1; // It support only Axis 1
            int _row = e.RowIndex;

            try
            {
                // The cell value is read and parsed before the switch for every column, though
                // only columns 5 to 11 use the result. A null value throws here and is reported by
                // the catch.
                _object = gridMotionRepeatAxis1.Rows[_row].Cells[e.ColumnIndex].Value;
                _isNumeric = Int32.TryParse(_object.ToString(), out _value);

                switch (e.ColumnIndex)
                {
                    case 1: // 'Enable'
                        // The combo cell is declared in the first case and reused by the later
                        // cases, because all cases share one switch scope.
                        DataGridViewComboBoxCell _cell = gridMotionRepeatAxis1.Rows[_row].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        if (_cell.Items.IndexOf(_cell.Value) == 0) { _repeatAxisList[_axis].repeatList[_row].enable = true; }
                        else { _repeatAxisList[_axis].repeatList[_row].enable = false; }
                        break;
                    case 2: // 'Moving Type'
                        _cell = gridMotionRepeatAxis1.Rows[_row].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        if (_cell.Items.IndexOf(_cell.Value) == 0) { _repeatAxisList[_axis].repeatList[_row].movingType = true; }
                        else { _repeatAxisList[_axis].repeatList[_row].movingType = false; }
                        break;
                    case 3: // 'In Position'
                        _cell = gridMotionRepeatAxis1.Rows[_row].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        if (_cell.Items.IndexOf(_cell.Value) == 0) { _repeatAxisList[_axis].repeatList[_row].inPosition = true; }
                        else { _repeatAxisList[_axis].repeatList[_row].inPosition = false; }
                        break;
                    case 4: // 'Profile Type' 
                        _cell = gridMotionRepeatAxis1.Rows[_row].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        // Unlike the Set button, which sends 1001 or 1000, the stored profile
                        // value is 0 for the first item and 10 for any other item.
                        if (_cell.Items.IndexOf(_cell.Value) == 0) { _repeatAxisList[_axis].repeatList[_row].profileType = 0; }
                        else { _repeatAxisList[_axis].repeatList[_row].profileType = 10; }
                        break;
                    case 5: // 'Position'
                        // For a non-numeric entry the message is shown and the stored value is
                        // left as it was. The file is still rewritten below, with the old value.
                        if (_isNumeric == true) { _repeatAxisList[_axis].repeatList[_row].position = _value; }
                        else { MessageBox.Show("The axis " + _axis + " position value(" + _object + ") is invalid in 'Repeat'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                        break;
                    case 6: // 'Velocity'
                        if (_isNumeric == true) { _repeatAxisList[_axis].repeatList[_row].velocity = _value; }
                        else { MessageBox.Show("The axis " + _axis + " velocity value(" + _object + ") is invalid in 'Repeat'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                        break;
                    case 7: // 'Acc'
                        if (_isNumeric == true) { _repeatAxisList[_axis].repeatList[_row].accel = _value; }
                        else { MessageBox.Show("The axis " + _axis + " acceleration value(" + _object + ") is invalid in 'Repeat'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                        break;
                    case 8: // 'Dec'
                        if (_isNumeric == true) { _repeatAxisList[_axis].repeatList[_row].decel = _value; }
                        else { MessageBox.Show("The axis " + _axis + " deceleration value(" + _object + ") is invalid in 'Repeat'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                        break;
                    case 9: // 'Jerk Acc'
                        if (_isNumeric == true) { _repeatAxisList[_axis].repeatList[_row].jerkAcc = _value; }
                        else { MessageBox.Show("The axis " + _axis + " jerk acceleration value(" + _object + ") is invalid in 'Repeat'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                        break;
                    case 10: // 'Jerk Dec'
                        if (_isNumeric == true) { _repeatAxisList[_axis].repeatList[_row].jerkDec = _value; }
                        else { MessageBox.Show("The axis " + _axis + " jerk deceleration value(" + _object + ") is invalid in 'Repeat'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                        break;
                    case 11: // 'Delay'
                        if (_isNumeric == true) { _repeatAxisList[_axis].repeatList[_row].delay = _value; }
                        else { MessageBox.Show("The axis " + _axis + " delay value(" + _object + ") is invalid in 'Repeat'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                        break;
                }

                // Columns 1 to 12 trigger a save, which also covers column 12, a column the switch
                // does not handle. An edit in column 0 or column 13 and above changes nothing and
                // saves nothing.
                if ((e.ColumnIndex >= 1) && (e.ColumnIndex < 13)) // Save changed data to file
                {
                    CreateMotionDataToFile(WorkDataFilePath, WorkMotionDataFileName);
                }
            }
            catch (Exception ex)
            {
                // Exceptions here are only shown to the user. Unlike the grid click handler,
                // nothing is logged.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each time a combo cell becomes dirty, a new thread runs ThreadEndEditToGrid with
        /// GridNo.Repeat as its argument. The field keeps only the most recent thread. Other cell
        /// types are left to normal edit handling.
        /// </summary>
        private void gridMotionRepeatAxis1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (gridMotionRepeatAxis1.CurrentCell is DataGridViewComboBoxCell)
            {
                ParameterizedThreadStart _threadAction = new ParameterizedThreadStart(ThreadEndEditToGrid);
                _threadCommitEndEditToGrid = new Thread(_threadAction);
                _threadCommitEndEditToGrid.Start((int)GridNo.Repeat);
            }
        }

        /// <summary>
        /// Starts homing on the selected axis: axis 0 when the Axis 0 radio button is checked,
        /// otherwise axis 1. Five text boxes are parsed in a fixed order, and the first failure
        /// shows an error and returns before the device is called. The four speed and acceleration
        /// values must be non-negative, and zero is accepted. The offset may take any integer.
        /// </summary>
        private void buttonHomingStart_Click(object sender, EventArgs e)
        {
            int axis             = 0;
            int switchVelocity   = 0;
            int switchAccel      = 0;
            int homingVelocity   = 0;
            int homingAccel      = 0;
            int offsetPos        = 0;

            bool useOffset;
            bool deltaPos;

            // The connection is checked before any input is parsed, so a disconnected device gets
            // the connection message even when the fields are invalid.
            if (UniCommunicator.Connection == SelriVik.UniCommunicator.ConnectionStatus.Connected)
            {
                if (radioButtonAxis0.Checked == true)
                {
                    axis = 0;
                }
                else
                {
                    axis = 1;
                }

                // The two check boxes are copied as they are and sent with the homing request.
                if (checkBoxUseOffset.Checked == true) { useOffset = true; } else { useOffset = false; }
                if (checkBoxDeltaPos.Checked == true) { deltaPos = true; } else { deltaPos = false; }

                


                if (!Int32.TryParse(textBoxSwitchVel.Text, out switchVelocity))
                {
                    MessageBox.Show("Switch Velcity 값이 정수가 아닙니다.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A zero value passes this check, because only values below 0 are rejected.
                if (switchVelocity < 0)
                {
                    MessageBox.Show("Switch Velcity 값이 양수가 아닙니다.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (!Int32.TryParse(textBoxSwitchAcc.Text, out switchAccel))
                {
                    MessageBox.Show("Switch Accel 값이 정수가 아닙니다.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (switchAccel < 0)
                {
                    MessageBox.Show("Switch Accel 값이 양수가 아닙니다.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (!Int32.TryParse(textBoxHomingVel.Text, out homingVelocity))
                {
                    MessageBox.Show("Homing Velocity 값이 정수가 아닙니다.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (homingVelocity < 0)
                {
                    MessageBox.Show("Homing Velcity 값이 양수가 아닙니다.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (!Int32.TryParse(textBoxHomingAcc.Text, out homingAccel))
                {
                    MessageBox.Show("Homing Accel 값이 정수가 아닙니다.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (homingAccel < 0)
                {
                    MessageBox.Show("Homing Accel 값이 양수가 아닙니다.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The offset has no sign check, so negative offsets are sent unchanged.
                if (!Int32.TryParse(textBoxOffsetPos.Text, out offsetPos))
                {
                    MessageBox.Show("Offset Position 값이 정수가 아닙니다.", "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }



                // HomingMethodNumber comes from the method combo handler below. If no method has
                // been selected, it keeps whatever value it held before. Each acceleration value
                // fills both of the adjacent parameters it is passed to. A failed start shows a
                // message, writes a CRITICAL log entry and returns.
                if (UniCommunicator.StartHomingMethodEx(axis, HomingMethodNumber, switchVelocity, switchAccel, switchAccel,
                                                        homingVelocity, homingAccel, homingAccel, offsetPos, useOffset, deltaPos) != UniError.NO_ERR)
                {
                    MessageBox.Show("Failed to get homing status", "Homing Method", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Logger.WriteLog("FormMotion.bnMotionHomingAxis0Start_Click", "Failed to get homing status", LOG_LEVEL.CRITICAL);
                    return;
                }
                
            }
            else
            {
                // Reached only when the device is not connected. Nothing is parsed or sent.
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Logger.WriteLog("FormMotion.bnMotionHomingAxis0Start_Click", "Not connected to device", LOG_LEVEL.ERROR);
                return;
            }
        }

        /// <summary>
        /// Shows the diagram for the selected homing method and stores its method number. The image
        /// path is _imageFilePath followed by the item text and ".png", and Image.FromFile throws
        /// if that file is missing. The number is the third space-separated word of the item text:
        /// for an item "Homing Method 17", Split(' ')[2] is "17", which gives 17.
        /// </summary>
        private void comboBoxHomingMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes can report no selected item, and ToString on a null item would
            // throw.
            if (comboBoxHomingMethod.SelectedItem == null)
            {
                return;
            }

            string Word = comboBoxHomingMethod.SelectedItem.ToString();

            panelHomingMethodImage.BackgroundImage = Image.FromFile(_imageFilePath + Word + ".png");

            panelHomingMethodImage.BackgroundImageLayout = ImageLayout.Zoom;

            if (comboBoxHomingMethod.SelectedIndex != -1)
            {
                // An item with fewer than three words throws an IndexOutOfRangeException here. A
                // third word that is not an integer makes TryParse set HomingMethodNumber to 0.
                Int32.TryParse(comboBoxHomingMethod.SelectedItem.ToString().Split(' ')[2], out HomingMethodNumber);
            }
        }
    }
}

/*
 * Turns clicks and edits on the motion form's axis action grid, I/O grid and axis 0/1 homing
 * panels into UniCommunicator calls or into changes to the in-memory _homingAxisList. Device
 * handlers first check that UniCommunicator reports Connected, treat any nonzero return as a
 * failure, and log it through Logger, sometimes also showing a message box. Toggle cells take the
 * requested state from whether the cell currently shows the grey image. Homing step edits change
 * _homingAxisList, rebuild the grid with UpdateHomingDataToUI and write the whole set back to the
 * working homing file with CreateHomingDataToFile. Stop, reset and emergency stop first cancel any
 * homing or repeat run on that axis.
 */
namespace TelroLor
{
    using SelriVik;
    using System;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    public partial class FormMotion : Form
    {
        /// <summary>
        /// Runs one command on the axis whose grid row was clicked, chosen by column through
        /// GridColumnIndexOperation. The row index is used directly as the axis number for every
        /// device call and for indexing _stopDecelTime and _targetPosition. A failed device call is
        /// logged and ends the handler. Columns not listed in the switch do nothing.
        /// </summary>
        private void gridMotionAction_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewComboBoxCell cell = null;
            int rowIndex = e.RowIndex;
            bool servoEnable = false;
            int syncTargetAxisIndex = 0;

            // A negative row index means the column header was clicked, so there is no axis to act
            // on.
            if (e.RowIndex < 0)
                return;

            // Every column needs a live connection. When disconnected, the click only shows a
            // warning and logs it at level 3, and no column is handled.
            if (this.UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
            {
                switch (e.ColumnIndex)
                {
                    case (int)GridColumnIndexOperation.ServoOn:
                        try
                        {
                            // The cell image is compared by reference, so only the exact
                            // _imageGrey instance counts as the off state. A grey cell means the
                            // servo is shown as off, so the click asks for on. Any other image
                            // asks for off. The grid image itself is not changed here.
                            if (this.gridMotionAction.Rows[rowIndex].Cells[1].Value == this._imageGrey)
                            {
                                servoEnable = true;
                            }
                            else
                            {
                                servoEnable = false;
                            }
                            if (this.UniCommunicator.SetServoOn(rowIndex, servoEnable) != 0)
                            {
                                Logger.WriteLog("FormMotion.gridMotionAction_CellContentClick", "Failed to set servo(Axis " + rowIndex.ToString() + ", ON/OFF: " + servoEnable.ToString() + ")", 1);
                            }
                            break;
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            Logger.WriteLog("FormMotion.gridMotionAction_CellContentClick", exc.Message, 2);
                            break;
                        }
                    case (int)GridColumnIndexOperation.Stop:
                        // Homing and repeat runs are cancelled before the slow stop is sent, so
                        // neither can send further moves to the axis. Only rows 0 and 1 have
                        // status labels to reset. Other rows still get stopped but no labels
                        // change.
                        this.StopHoming(rowIndex);
                        if (rowIndex == 0)
                        {
                            this.lbMotionHomingAxis0Rate.Text = "0%";
                            this.lbMotionHomingAxis0Result.Text = "Idle";
                        }
                        else if (rowIndex == 1)
                        {
                            this.lbMotionHomingAxis1Rate.Text = "0%";
                            this.lbMotionHomingAxis1Result.Text = "Idle";
                        }
                        this.StopRepeat(rowIndex);
                        if (rowIndex == 0)
                        {
                            this.lbMotionRepeatAxis0Count.Text = "0";
                            this.lbMotionRepeatAxis0Result.Text = "Idle";
                        }
                        else if (rowIndex == 1)
                        {
                            this.lbMotionRepeatAxis1Count.Text = "0";
                            this.lbMotionRepeatAxis1Result.Text = "Idle";
                        }
                        // The axis decelerates over its own _stopDecelTime entry instead of
                        // stopping at once. If the call fails, the labels have already been reset
                        // to Idle.
                        if (this.UniCommunicator.SlowStop(rowIndex, this._stopDecelTime[rowIndex]) != 0)
                        {
                            Logger.WriteLog("FormMotion.gridMotionAction_CellContentClick", "Failed to stop(Axis " + rowIndex.ToString() + ", Deceleration: " + this._stopDecelTime[rowIndex].ToString() + ")", 1);
                            return;
                        }
                        break;

                    case (int)GridColumnIndexOperation.Reset:
                        // Reset follows the same order as Stop: cancel homing, cancel repeat,
                        // clear the labels for axes 0 and 1, then send the reset command.
                        this.StopHoming(rowIndex);
                        if (rowIndex == 0)
                        {
                            this.lbMotionHomingAxis0Rate.Text = "0%";
                            this.lbMotionHomingAxis0Result.Text = "Idle";
                        }
                        else if (rowIndex == 1)
                        {
                            this.lbMotionHomingAxis1Rate.Text = "0%";
                            this.lbMotionHomingAxis1Result.Text = "Idle";
                        }
                        this.StopRepeat(rowIndex);
                        if (rowIndex == 0)
                        {
                            this.lbMotionRepeatAxis0Count.Text = "0";
                            this.lbMotionRepeatAxis0Result.Text = "Idle";
                        }
                        else if (rowIndex == 1)
                        {
                            this.lbMotionRepeatAxis1Count.Text = "0";
                            this.lbMotionRepeatAxis1Result.Text = "Idle";
                        }
                        if (this.UniCommunicator.Reset(rowIndex) != 0)
                        {
                            Logger.WriteLog("FormMotion.gridMotionAction_CellContentClick", "Failed to reset (Axis " + rowIndex.ToString() + ")", 1);
                            return;
                        }
                        break;

                    // Clicking the current position column triggers no action.
                    case (int)GridColumnIndexOperation.CurrentPosition:
                        break;

                    case (int)GridColumnIndexOperation.SetHome:
                        // The value in _targetPosition for this axis is sent as the home offset.
                        // The next two columns send the same value as the command position or the
                        // actual position.
                        if (this.UniCommunicator.SetHomePosition(rowIndex, this._targetPosition[rowIndex]) != 0)
                        {
                            Logger.WriteLog("FormMotion.gridMotionAction_CellContentClick", "Failed to set home offset(Axis " + rowIndex.ToString() + ", Offset: " + this._targetPosition[rowIndex].ToString(), 1);
                            return;
                        }
                        break;

                    case (int)GridColumnIndexOperation.SetCommandPosition:
                        if (this.UniCommunicator.SetCommandPosition(rowIndex, this._targetPosition[rowIndex]) != 0)
                        {
                            Logger.WriteLog("FormMotion.gridMotionAction_CellContentClick", "Failed to set command position(Axis " + rowIndex.ToString() + ", Offset: " + this._targetPosition[rowIndex].ToString(), 1);
                            return;
                        }
                        break;

                    case (int)GridColumnIndexOperation.SetActualPosition:
                        if (this.UniCommunicator.SetActualPosition(rowIndex, this._targetPosition[rowIndex]) != 0)
                        {
                            Logger.WriteLog("FormMotion.gridMotionAction_CellContentClick", "Failed to set command position(Axis " + rowIndex.ToString() + ", Offset: " + this._targetPosition[rowIndex].ToString(), 1);
                            return;
                        }
                        break;

                    case (int)GridColumnIndexOperation.SyncMode:
                        try
                        {
                            // Column 10 holds the target axis combo box and column 9 holds the
                            // sync on/off image. If either cell is not of the expected type, the
                            // exception is shown and logged by the catch below.
                            cell = this.gridMotionAction.Rows[rowIndex].Cells[10] as DataGridViewComboBoxCell;
                            if (this.gridMotionAction.Rows[rowIndex].Cells[9].Value == this._imageGrey)
                            {
                                servoEnable = true;
                                // The target axis number is the position of the selected item in
                                // the combo's item list, so the items must be listed in axis
                                // order. For example, selecting the third item on row 0 syncs axis
                                // 0 to axis 2.
                                syncTargetAxisIndex = cell.Items.IndexOf(this.gridMotionAction.Rows[rowIndex].Cells[10].Value);
                                // An axis cannot be synced to itself, so the command is refused
                                // before anything is sent.
                                if (syncTargetAxisIndex == rowIndex)
                                {
                                    MessageBox.Show("The sync axis number(" + syncTargetAxisIndex.ToString() + ") is same to this axis number", "Invalid axis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return;
                                }
                            }
                            else
                            {
                                // When turning sync off, the target stays at its initial 0 and is
                                // sent together with the off flag.
                                servoEnable = false;
                            }
                            if (this.UniCommunicator.SetSyncAxis(rowIndex, servoEnable, syncTargetAxisIndex) != 0)
                            {
                                Logger.WriteLog("FormMotion.gridMotionAction_CellContentClick", "Failed to set sync axis(Axis " + rowIndex.ToString() + ", ON/OFF: " + servoEnable.ToString() + ", Sync Axis : " + syncTargetAxisIndex.ToString() + ")", 1);
                            }
                            break;
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            Logger.WriteLog("FormMotion.gridMotionAction_CellContentClick", exc.Message, 2);
                            break;
                        }
                    // The sync target combo column needs no action on click. Its value is read
                    // only when the sync mode column is clicked.
                    case (int)GridColumnIndexOperation.SyncAxis:
                        break;

                    case (int)GridColumnIndexOperation.EmergencyStop:
                        // Emergency stop also cancels homing and repeat first and resets the axis
                        // 0/1 labels, then sends the immediate stop with no deceleration time.
                        this.StopHoming(rowIndex);
                        if (rowIndex == 0)
                        {
                            this.lbMotionHomingAxis0Rate.Text = "0%";
                            this.lbMotionHomingAxis0Result.Text = "Idle";
                        }
                        else if (rowIndex == 1)
                        {
                            this.lbMotionHomingAxis1Rate.Text = "0%";
                            this.lbMotionHomingAxis1Result.Text = "Idle";
                        }
                        this.StopRepeat(rowIndex);
                        if (rowIndex == 0)
                        {
                            this.lbMotionRepeatAxis0Count.Text = "0";
                            this.lbMotionRepeatAxis0Result.Text = "Idle";
                        }
                        else if (rowIndex == 1)
                        {
                            this.lbMotionRepeatAxis1Count.Text = "0";
                            this.lbMotionRepeatAxis1Result.Text = "Idle";
                        }
                        if (this.UniCommunicator.EmergencyStop(rowIndex) != 0)
                        {
                            Logger.WriteLog("FormMotion.dataGridViewEmergency_CellContentClick", "Failed to emergency stop(Axis " + rowIndex.ToString() + ")", 1);
                            return;
                        }
                        break;

                    // The return value of the multiturn clear call is not checked, so a failure
                    // here is neither logged nor shown.
                    case (int)GridColumnIndexOperation.MultiturnClear:
                        this.UniCommunicator.MultiturnClear(rowIndex);
                        return;

                    default:
                        return;
                }
            }
            else
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Logger.WriteLog("FormMotion.gridMotionAction_CellContentClick", "Not connected to device", 3);
            }
        }

        /// <summary>
        /// Handles clicks in the I/O grid, with one row per axis. Column 0 is followed by
        /// InputCount input columns and then OutputCount output columns, and the trigger columns
        /// come after these. Only the output and trigger columns send commands.
        /// </summary>
        private void gridMotionIo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            int bitOfPort = 0;
            int value = 0;
            bool triggerEnable = false;
            // Example: with InputCount 8 and OutputCount 8, outputs occupy columns 9 to 16, the
            // trigger toggle is column 18 and trigger reset is column 19. Column 17 (1 + inputs +
            // outputs) has no action here.
            int triggerColumnIndex = 1 + this.UniCommunicator.InputCount + this.UniCommunicator.OutputCount + 0 + 1;
            int triggerResetColumnIndex = 1 + this.UniCommunicator.InputCount + this.UniCommunicator.OutputCount + 1 + 1;

            if (e.RowIndex < 0)
                return;

            if (this.UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Logger.WriteLog("FormMotion.gridMotionIo_CellContentClick", "Not connected to device", 3);
                return;
            }

            // Input columns are only read, so only clicks in the output range change anything.
            // Example: with 8 inputs and 8 outputs, clicking column 11 gives bitOfPort 11 - 1 - 8
            // = 2.
            if ((e.ColumnIndex >= (1 + this.UniCommunicator.InputCount)) && (e.ColumnIndex < (1 + this.UniCommunicator.InputCount + this.UniCommunicator.OutputCount)))
            {
                bitOfPort = e.ColumnIndex - 1 - this.UniCommunicator.InputCount;
                // The requested value is the inverse of the last output state stored in AxisData,
                // so each click toggles the bit. The grid shows the new state only after AxisData
                // is refreshed from the device.
                value = (this.UniCommunicator.AxisData[rowIndex].Output[bitOfPort] == false)? 1 : 0;
                if (this.UniCommunicator.SetOutput(rowIndex, bitOfPort, value) != 0)
                {
                    Logger.WriteLog("FormMotion.gridMotionIo_CellContentClick", "Failed to set output " + bitOfPort.ToString() + " (ON/OFF: " + value.ToString() + ")", 1);
                }
            }

            int columnIndex = e.ColumnIndex;
            if (columnIndex == triggerColumnIndex)
            {
                try
                {
                    // As with the servo column, a grey cell is the off state, so clicking it
                    // requests trigger on.
                    triggerEnable = this.gridMotionIo.Rows[rowIndex].Cells[triggerColumnIndex].Value == this._imageGrey;
                    if (this.UniCommunicator.SetTriggerOn(rowIndex, triggerEnable) != 0)
                    {
                        Logger.WriteLog("FormMotion.gridMotionIo_CellContentClick", "Failed to set trigger (Axis " + rowIndex.ToString() + ", ON/OFF: " + triggerEnable.ToString() + ")", 1);
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Logger.WriteLog("FormMotion.gridMotionIo_CellContentClick", exc.Message, 2);
                }
            }
            else if (columnIndex == triggerResetColumnIndex)
            {
                if (this.UniCommunicator.ResetTrigger(rowIndex) != 0)
                {
                    Logger.WriteLog("FormMotion.gridMotionIo_CellContentClick", "Failed to reset trigger (Axis " + rowIndex.ToString() + ")", 1);
                }
            }
        }
        /// <summary>
        /// Appends a step with fixed defaults to axis 0's homing sequence. It then clears and
        /// rebuilds the grid from _homingAxisList, because rows are never added to the grid
        /// directly. Finally it saves to the working file, so the change persists right away.
        /// </summary>
        private void bnMotionHomingAxis0AddStep_Click(object sender, EventArgs e)
        {
            int axisIndex = 0;
            HomingStep item = new HomingStep
            {
                velocity = 100,
                accel = 50,
                decel = 50,
                jerkAcc = 66,
                jerkDec = 66,
                direction = 1,
                point = 0,
                edge = 1,
                preCheck = 0,
                delay = 100
            };
            this._homingAxisList[axisIndex].steps.Add(item);
            this.gridMotionHomingAxis0.Rows.Clear();
            this.UpdateHomingDataToUI(axisIndex);
            this.CreateHomingDataToFile(this.WorkDataFilePath, this.WorkHomingDataFileName);
        }

        /// <summary>
        /// Removes the step under the current cell, or the last step if no cell is current.
        /// Example: with three rows and no current cell, step index 2 is removed. This depends on
        /// grid row i always showing step i, which is kept by rebuilding the grid after every
        /// change.
        /// </summary>
        private void bnMotionHomingAxis0RemoveStep_Click(object sender, EventArgs e)
        {
            int axisIndex = 0;
            int currentRow = 0;
            if (this.gridMotionHomingAxis0.Rows.Count > 0)
            {
                if (this.gridMotionHomingAxis0.CurrentCell != null)
                {
                    currentRow = this.gridMotionHomingAxis0.CurrentCell.RowIndex;
                }
                else
                {
                    currentRow = this.gridMotionHomingAxis0.Rows.Count - 1;
                }
            }
            else
            {
                return;
            }
            this._homingAxisList[axisIndex].steps.RemoveAt(currentRow);
            this.gridMotionHomingAxis0.Rows.Clear();
            this.UpdateHomingDataToUI(axisIndex);
            this.CreateHomingDataToFile(this.WorkDataFilePath, this.WorkHomingDataFileName);
        }

        /// <summary>
        /// Loads homing data from a chosen XML file, redraws only axis 0's grid, and copies the
        /// loaded data into the working file. The progress bar and wait cursor are restored only if
        /// loading returns normally.
        /// </summary>
        private void bnMotionHomingAxis0OpenFile_Click(object sender, EventArgs e)
        {
            int axisIndex = 0;
            OpenFileDialog dialog = new OpenFileDialog
            {
                Title = "Open homing data file.",
                InitialDirectory = @"C:\",
                FileName = "Homing",
                Filter = "OBNORA UNI Homing Data File (*.xml)|*.xml"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.MainForm.DisplayProgressBar(ProgressBarStyle.Marquee);
                base.Cursor = Cursors.WaitCursor;
                // Removing the file name from the full path leaves the folder with its trailing
                // backslash. This matches the folder form built in the save handler with
                // GetDirectoryName plus a backslash.
                string filePath = dialog.FileName.Replace(dialog.SafeFileName, "");
                string fileName = dialog.SafeFileName;
                this.UpdateHomingDataFromFile(filePath, fileName);
                this.gridMotionHomingAxis0.Rows.Clear();
                this.UpdateHomingDataToUI(axisIndex);
                this.CreateHomingDataToFile(this.WorkDataFilePath, this.WorkHomingDataFileName);
                base.Cursor = Cursors.Default;
                this.MainForm.DisplayProgressBar(ProgressBarStyle.Blocks);
            }
        }

        /// <summary>
        /// Writes the current homing data to a file the user chooses. The working file is left as
        /// is, so later edits still go to the working file and not to this copy.
        /// </summary>
        private void bnMotionHomingAxis0SaveFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog
            {
                Title = "Save homing data file.",
                InitialDirectory = @"C:\",
                FileName = "Homing",
                Filter = "OBNORA UNI homing Data File (*.xml)|*.xml"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.MainForm.DisplayProgressBar(ProgressBarStyle.Marquee);
                base.Cursor = Cursors.WaitCursor;
                string filePath = Path.GetDirectoryName(dialog.FileName) + @"\";
                string fileName = Path.GetFileName(dialog.FileName);
                this.CreateHomingDataToFile(filePath, fileName);
                base.Cursor = Cursors.Default;
                this.MainForm.DisplayProgressBar(ProgressBarStyle.Blocks);
                MessageBox.Show("Success to save file!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the offset dialog filled with axis 0's current offset settings. The values are
        /// copied back and saved only when the dialog returns OK, so Cancel leaves the offset
        /// unchanged.
        /// </summary>
        private void bnMotionHomingAxis0Offset_Click(object sender, EventArgs e)
        {
            int axisIndex = 0;
            FormHomingOffset offset = new FormHomingOffset
            {
                Use = this._homingAxisList[axisIndex].offset.use,
                Velocity = this._homingAxisList[axisIndex].offset.velocity,
                Accel = this._homingAxisList[axisIndex].offset.accel,
                Decel = this._homingAxisList[axisIndex].offset.decel,
                JerkAcc = this._homingAxisList[axisIndex].offset.jerkAcc,
                JerkDec = this._homingAxisList[axisIndex].offset.jerkDec,
                Position = this._homingAxisList[axisIndex].offset.position,
                StartPosition = FormStartPosition.CenterParent
            };
            if (offset.ShowDialog() == DialogResult.OK)
            {
                this._homingAxisList[axisIndex].offset.use = offset.Use;
                this._homingAxisList[axisIndex].offset.velocity = offset.Velocity;
                this._homingAxisList[axisIndex].offset.accel = offset.Accel;
                this._homingAxisList[axisIndex].offset.decel = offset.Decel;
                this._homingAxisList[axisIndex].offset.jerkAcc = offset.JerkAcc;
                this._homingAxisList[axisIndex].offset.jerkDec = offset.JerkDec;
                this._homingAxisList[axisIndex].offset.position = offset.Position;
                this.CreateHomingDataToFile(this.WorkDataFilePath, this.WorkHomingDataFileName);
            }
        }

        /// <summary>
        /// Starts homing on axis 0 once the device is connected, the status query succeeds and the
        /// axis is not already homing.
        /// </summary>
        private void bnMotionHomingAxis0Start_Click(object sender, EventArgs e)
        {
            int result = 0;
            bool homeStatus = false;
            bool searchPointStatus = false;
            bool homeErrorStatus = false;
            int axisIndex = 0;
            int homePosition = 0;

            if (this.UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Logger.WriteLog("FormMotion.bnMotionHomingAxis0Start_Click", "Not connected to device", 3);
                return;
            }

            // IsHoming fills three flags through ref parameters, but only homeStatus is used here.
            // A nonzero result means the status could not be read, so homing is not started.
            result = this.UniCommunicator.IsHoming(axisIndex, ref homeStatus, ref searchPointStatus, ref homeErrorStatus);
            if (result != 0)
            {
                MessageBox.Show("Failed to get homing status", "Homing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Logger.WriteLog("FormMotion.bnMotionHomingAxis0Start_Click", "Failed to get homing status", 1);
                return;
            }

            if (homeStatus)
            {
                MessageBox.Show("Already to go home", "Homing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Logger.WriteLog("FormMotion.bnMotionHomingAxis0Start_Click", "Already to go home(Axis " + axisIndex.ToString() + ")", 3);
                return;
            }
            // Text that does not parse as an integer (empty, or just "-") gives a home position of
            // 0.
            if (!int.TryParse(this.textBoxAxis0HomePos.Text, out homePosition))
            {
                homePosition = 0;
            }
            this.lbMotionHomingAxis0Rate.Text = "0%";
            result = this.StartHoming(axisIndex, homePosition);
            // StartHoming returns 0 on success, and three codes have their own messages. Any other
            // nonzero code falls through to the general failure message after the switch.
            switch (result)
            {
                case 0:
                    return;

                case 0x85:
                    MessageBox.Show("The step count is full or empty(Axis " + axisIndex.ToString() + ")", "Homing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Logger.WriteLog("FormMotion.bnMotionHomingAxis0Start_Click", "The step count is full or empty(Axis " + axisIndex.ToString() + ")", 3);
                    return;

                case 0x93:
                    MessageBox.Show("The drive is not ready(Axis " + axisIndex.ToString() + ").", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Logger.WriteLog("FormMotion.bnMotionHomingAxis0Start_Click", "The drive is not ready(Axis " + axisIndex.ToString() + ")", 3);
                    return;

                case 0x94:
                    MessageBox.Show("The servo is not on(Axis " + axisIndex.ToString() + ").", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Logger.WriteLog("FormMotion.bnMotionHomingAxis0Start_Click", "The servo is not on(Axis " + axisIndex.ToString() + ")", 3);
                    return;
            }
            MessageBox.Show("Failed to start to go home(Axis " + axisIndex.ToString() + ")", "Homing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            Logger.WriteLog("FormMotion.bnMotionHomingAxis0Start_Click", "Failed to stop homing(Axis " + axisIndex.ToString() + ")", 3);
        }

        /// <summary>
        /// Stops homing on axis 0, but only when the device reports that homing is running. The
        /// labels go back to Idle even if StopHoming fails, after the failure has been reported.
        /// </summary>
        private void bnMotionHomingAxis0Stop_Click(object sender, EventArgs e)
        {
            bool homeStatus = false;
            bool searchPointStatus = false;
            bool homeErrorStatus = false;
            int axisIndex = 0;

            if (this.UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to drive.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Logger.WriteLog("FormMotion.bnMotionHomingAxis0Stop_Click", "Not connected to drive", 3);
            }
            else if (this.UniCommunicator.IsHoming(axisIndex, ref homeStatus, ref searchPointStatus, ref homeErrorStatus) != 0)
            {
                MessageBox.Show("Failed to get homing status", "Homing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Logger.WriteLog("FormMotion.bnMotionHomingAxis0Stop_Click", "Failed to get homing status", 1);
            }
            else if (homeStatus)
            {
                if (this.StopHoming(axisIndex) != 0)
                {
                    MessageBox.Show("Failed to stop homing(Axis " + axisIndex.ToString() + ")", "Homing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Logger.WriteLog("FormMotion.bnMotionHomingAxis0Stop_Click", "Failed to stop homing(Axis " + axisIndex.ToString() + ")", 3);
                }
                this.lbMotionHomingAxis0Rate.Text = "0%";
                this.lbMotionHomingAxis0Result.Text = "Idle";
            }
            else
            {
                MessageBox.Show("Not to be going home", "Homing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Logger.WriteLog("FormMotion.bnMotionHomingAxis0Stop_Click", "Not to be going home(Axis " + axisIndex.ToString() + ")", 3);
            }
        }

        /// <summary>
        /// Lets through control keys such as backspace, digits, and a minus sign only when the box
        /// has none yet. Where the minus is typed is not checked. For example, typing "1-2" is
        /// allowed here and then rejected by the TextChanged handler.
        /// </summary>
        private void textBoxAxis0HomePos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }
            if ((e.KeyChar == '-') && ((sender as TextBox).Text.IndexOf('-') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on every change to the home position text and saves it to axis 0's homing data
        /// straight away.
        /// </summary>
        private void textBoxAxis0HomePos_TextChanged(object sender, EventArgs e)
        {
            int position = 0;
            // A lone minus is skipped so the user can go on typing a negative number without
            // getting an error at the first key.
            if (this.textBoxAxis0HomePos.Text == "-")
                return;
            // Text that fails to parse is replaced with "0", for example after clearing the box or
            // entering "1-2". Setting Text runs this handler again with "0", which parses, so 0 is
            // stored and saved a second time.
            if (!int.TryParse(this.textBoxAxis0HomePos.Text, out position))
            {
                MessageBox.Show("Home position is invalid.", "Invalid position", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Logger.WriteLog("FormMonitoring.textBoxAxis0HomePos_TextChanged", "Invalid position(Axis 0) is invalid.", 3);
                position = 0;
                this.textBoxAxis0HomePos.Text = position.ToString();
            }
            this._homingAxisList[0].homePosition = position;
            this.CreateHomingDataToFile(this.WorkDataFilePath, this.WorkHomingDataFileName);
        }

        /// <summary>
        /// Copies one edited cell of axis 0's homing grid into the matching step, then saves all
        /// homing data. The column decides which field changes. Numeric columns must parse as
        /// integers, and combo columns use the index of the selected item.
        /// </summary>
        private void gridMotionHomingAxis0_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewComboBoxCell cell;
            bool isParsingSucceed = false;
            int temp = 0;
            object cellValue;
            int axisIndex = 0;
            int rowIndex = e.RowIndex;
            HomingStep step = new HomingStep();
            // The step is taken from the list at the edited row, so grid rows must match the steps
            // list. Each case writes the step back at the same index, which stores the edit even
            // when HomingStep is copied by value.
            step = this._homingAxisList[axisIndex].steps[rowIndex];
            try
            {
                cellValue = this.gridMotionHomingAxis0.Rows[rowIndex].Cells[e.ColumnIndex].Value;
                // Parsing is done for every column, but its result is used only by the numeric
                // cases. A null cell value makes ToString throw, which the catch reports, and then
                // nothing is saved.
                isParsingSucceed = int.TryParse(cellValue.ToString(), out temp);
                switch (e.ColumnIndex)
                {
                    case (int)GridColumnIndexHoming.Velocity:
                        if (!isParsingSucceed)
                        {
                            MessageBox.Show("The step " + rowIndex.ToString() + " velocity value(" + ((cellValue != null) ? cellValue.ToString() : null) + ") is invalid in 'Homing'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            step.velocity = temp;
                            this._homingAxisList[axisIndex].steps[rowIndex] = step;
                        }
                        break;

                    case (int)GridColumnIndexHoming.Accel:
                        if (!isParsingSucceed)
                        {
                            MessageBox.Show("The step " + rowIndex.ToString() + " acceleration value(" + ((cellValue != null) ? cellValue.ToString() : null) + ") is invalid in 'Homing'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            step.accel = temp;
                            this._homingAxisList[axisIndex].steps[rowIndex] = step;
                        }
                        break;

                    case (int)GridColumnIndexHoming.Decel:
                        if (!isParsingSucceed)
                        {
                            MessageBox.Show("The step " + rowIndex.ToString() + " deceleration value(" + ((cellValue != null) ? cellValue.ToString() : null) + ") is invalid in 'Homing'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            step.decel = temp;
                            this._homingAxisList[axisIndex].steps[rowIndex] = step;
                        }
                        break;

                    case (int)GridColumnIndexHoming.JerkAcc:
                        if (!isParsingSucceed)
                        {
                            MessageBox.Show("The step " + rowIndex.ToString() + " jerk acceleration value(" + ((cellValue != null) ? cellValue.ToString() : null) + ") is invalid in 'Homing'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            step.jerkAcc = temp;
                            this._homingAxisList[axisIndex].steps[rowIndex] = step;
                        }
                        break;

                    case (int)GridColumnIndexHoming.JerkDec:
                        if (!isParsingSucceed)
                        {
                            MessageBox.Show("The step " + rowIndex.ToString() + " jerk deceleration value(" + ((cellValue != null) ? cellValue.ToString() : null) + ") is invalid in 'Homing'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            step.jerkDec = temp;
                            this._homingAxisList[axisIndex].steps[rowIndex] = step;
                        }
                        break;

                    case (int)GridColumnIndexHoming.Direction:
                        cell = this.gridMotionHomingAxis0.Rows[rowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        // The stored value is the opposite of the item index: item 0 is saved as 1
                        // and any other item as 0. The default direction of 1 set in AddStep
                        // therefore shows as the first item.
                        step.direction = cell.Items.IndexOf(cell.Value);
                        if (step.direction == 0)
                        {
                            step.direction = 1;
                        }
                        else
                        {
                            step.direction = 0;
                        }
                        this._homingAxisList[axisIndex].steps[rowIndex] = step;
                        break;

                    case (int)GridColumnIndexHoming.InputPointNo:
                        cell = this.gridMotionHomingAxis0.Rows[rowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        step.point = cell.Items.IndexOf(cell.Value);
                        this._homingAxisList[axisIndex].steps[rowIndex] = step;
                        break;

                    case (int)GridColumnIndexHoming.Edge:
                        cell = this.gridMotionHomingAxis0.Rows[rowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        // Edge uses the same inversion as direction: the first item is stored as 1
                        // and any other as 0, matching the default edge of 1.
                        step.edge = cell.Items.IndexOf(cell.Value);
                        if (step.edge == 0)
                        {
                            step.edge = 1;
                        }
                        else
                        {
                            step.edge = 0;
                        }
                        this._homingAxisList[axisIndex].steps[rowIndex] = step;
                        break;

                    case (int)GridColumnIndexHoming.Precheck:
                        cell = this.gridMotionHomingAxis0.Rows[rowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        step.preCheck = cell.Items.IndexOf(cell.Value);
                        this._homingAxisList[axisIndex].steps[rowIndex] = step;
                        break;

                    case (int)GridColumnIndexHoming.Delay:
                        if (!isParsingSucceed)
                        {
                            MessageBox.Show("The step " + rowIndex.ToString() + " delay value(" + ((cellValue != null) ? cellValue.ToString() : null) + ") is invalid in 'Homing'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            step.delay = temp;
                            this._homingAxisList[axisIndex].steps[rowIndex] = step;
                        }
                        break;
                }
                // The save runs after every edit, even one that was rejected, in which case
                // unchanged data is written again. An exception skips the save.
                this.CreateHomingDataToFile(this.WorkDataFilePath, this.WorkHomingDataFileName);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// For check-box and combo-box cells only, starts a thread on ThreadEndEditToGrid and
        /// passes GridNo.Homing as its argument. Each dirty-state change starts a new thread and
        /// replaces the reference held in _threadCommitEndEditToGrid.
        /// </summary>
        private void gridMotionHomingAxis0_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if ((this.gridMotionHomingAxis0.CurrentCell is DataGridViewCheckBoxCell) || (this.gridMotionHomingAxis0.CurrentCell is DataGridViewComboBoxCell))
            {
                ParameterizedThreadStart start = new ParameterizedThreadStart(this.ThreadEndEditToGrid);
                this._threadCommitEndEditToGrid = new Thread(start);
                this._threadCommitEndEditToGrid.Start((int)GridNo.Homing);
            }
        }

        /// <summary>
        /// Same as the axis 0 add-step handler, but for axis 1 and gridMotionHomingAxis1, using the
        /// same default step values.
        /// </summary>
        private void bnMotionHomingAxis1AddStep_Click(object sender, EventArgs e)
        {
            int axisIndex = 1;
            HomingStep item = new HomingStep
            {
                velocity = 100,
                accel = 50,
                decel = 50,
                jerkAcc = 66,
                jerkDec = 66,
                direction = 1,
                point = 0,
                edge = 1,
                preCheck = 0,
                delay = 100
            };
            this._homingAxisList[axisIndex].steps.Add(item);
            this.gridMotionHomingAxis1.Rows.Clear();
            this.UpdateHomingDataToUI(axisIndex);
            this.CreateHomingDataToFile(this.WorkDataFilePath, this.WorkHomingDataFileName);
        }

        /// <summary>
        /// Removes axis 1's current-row step, or its last step if no cell is current, then rebuilds
        /// axis 1's grid and saves.
        /// </summary>
        private void bnMotionHomingAxis1RemoveStep_Click(object sender, EventArgs e)
        {
            int axisIndex = 1;
            int currentRow = 0;
            if (this.gridMotionHomingAxis1.Rows.Count > 0)
            {
                if (this.gridMotionHomingAxis1.CurrentCell != null)
                {
                    currentRow = this.gridMotionHomingAxis1.CurrentCell.RowIndex;
                }
                else
                {
                    currentRow = this.gridMotionHomingAxis1.Rows.Count - 1;
                }
            }
            else
            {
                return;
            }
            this._homingAxisList[axisIndex].steps.RemoveAt(currentRow);
            this.gridMotionHomingAxis1.Rows.Clear();
            this.UpdateHomingDataToUI(axisIndex);
            this.CreateHomingDataToFile(this.WorkDataFilePath, this.WorkHomingDataFileName);
        }

        /// <summary>
        /// Loads homing data from a chosen file like the axis 0 handler, but redraws only axis 1's
        /// grid before saving to the working file.
        /// </summary>
        private void bnMotionHomingAxis1OpenFile_Click(object sender, EventArgs e)
        {
            int axisIndex = 1;
            OpenFileDialog dialog = new OpenFileDialog
            {
                Title = "Open homing data file.",
                InitialDirectory = @"C:\",
                FileName = "Homing",
                Filter = "OBNORA UNI homing data file (*.xml)|*.xml"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.MainForm.DisplayProgressBar(ProgressBarStyle.Marquee);
                base.Cursor = Cursors.WaitCursor;
                string filePath = dialog.FileName.Replace(dialog.SafeFileName, "");
                string fileName = dialog.SafeFileName;
                this.UpdateHomingDataFromFile(filePath, fileName);
                this.gridMotionHomingAxis1.Rows.Clear();
                this.UpdateHomingDataToUI(axisIndex);
                this.CreateHomingDataToFile(this.WorkDataFilePath, this.WorkHomingDataFileName);
                base.Cursor = Cursors.Default;
                this.MainForm.DisplayProgressBar(ProgressBarStyle.Blocks);
            }
        }

        /// <summary>
        /// Writes all current homing data to a chosen file. This is the same as the axis 0 save
        /// handler and leaves the working file unchanged.
        /// </summary>
        private void bnMotionHomingAxis1SaveFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog
            {
                Title = "Save homing data file.",
                InitialDirectory = @"C:\",
                FileName = "Homing",
                Filter = "OBNORA UNI homing Data File (*.xml)|*.xml"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.MainForm.DisplayProgressBar(ProgressBarStyle.Marquee);
                base.Cursor = Cursors.WaitCursor;
                string filePath = Path.GetDirectoryName(dialog.FileName) + @"\";
                string fileName = Path.GetFileName(dialog.FileName);
                this.CreateHomingDataToFile(filePath, fileName);
                base.Cursor = Cursors.Default;
                this.MainForm.DisplayProgressBar(ProgressBarStyle.Blocks);
                MessageBox.Show("Success to save file!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}

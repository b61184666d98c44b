/*
 * Handles the motion form's homing controls for axis 1 and its repeat controls for axis 0. Edits
 * made in the offset dialog, the home-position box and the homing step grid go into
 * _homingAxisList[1], and each edit rewrites the homing data file. The homing start and stop
 * buttons first check the connection and ask the device whether axis 1 is homing. The repeat-count
 * box copies its value into the three repeat entries of axis 0 and rewrites the motion data file.
 * The repeat buttons branch on the communication version: 2.12 or newer runs the repeat on the
 * device, and older versions run StartOldOsAxis0Rpeat on a worker thread, coordinated by the
 * isOldOsAxis0RepeatRunning flag.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SelriVik;

namespace TelroLor
{
    public partial class FormMotion : Form
    {
        #region Homing

        #region Axis 1

        /// <summary>
        /// Opens the homing offset dialog for axis 1, filled with the seven stored offset values.
        /// Changes are applied only when the dialog returns OK. Cancel leaves both the in-memory
        /// list and the data file untouched.
        /// </summary>
        private void bnMotionHomingAxis1Offset_Click(object sender, EventArgs e)
        {
            int axis = 1;
            FormHomingOffset form = new FormHomingOffset();
            
            form.Use = _homingAxisList[axis].offset.use;
            form.Velocity = _homingAxisList[axis].offset.velocity;
            form.Accel = _homingAxisList[axis].offset.accel;
            form.Decel = _homingAxisList[axis].offset.decel;
            form.JerkAcc = _homingAxisList[axis].offset.jerkAcc;
            form.JerkDec = _homingAxisList[axis].offset.jerkDec;
            form.Position = _homingAxisList[axis].offset.position;
            form.StartPosition = FormStartPosition.CenterParent;

            // ShowDialog blocks until the dialog closes. Only after an OK are the values copied
            // back, field for field, so no partial edit can reach _homingAxisList.
            if (form.ShowDialog() == DialogResult.OK)
            {
                _homingAxisList[axis].offset.use = form.Use;
                _homingAxisList[axis].offset.velocity = form.Velocity;
                _homingAxisList[axis].offset.accel = form.Accel;
                _homingAxisList[axis].offset.decel = form.Decel;
                _homingAxisList[axis].offset.jerkAcc = form.JerkAcc;
                _homingAxisList[axis].offset.jerkDec = form.JerkDec;
                _homingAxisList[axis].offset.position = form.Position;

                // Persists the whole homing data set at once, so the file matches memory right
                // after the dialog closes.
                CreateHomingDataToFile(this.WorkDataFilePath, this.WorkHomingDataFileName);
            }
        }

        /// <summary>
        /// Starts homing on axis 1, but only while connected and while the device reports that the
        /// axis is not homing yet. A second start during a running homing is refused with a warning
        /// instead of being sent.
        /// </summary>
        private void bnMotionHomingAxis1Start_Click(object sender, EventArgs e)
        {
            int result = 0;
            bool isHoming = false;
            bool preCheckDone = false;
            bool isGoingHome = false;
            int axis = 1;

            int homePosition = 0;
            
            if (this.UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMotion.bnMotionHomingAxis1Start_Click", "Not connected to device", Logger.LOG_TYPE_ERROR);
                return;
            }

            // Asks the device for the homing state through three ref flags. Only isHoming decides
            // between starting and refusing below.
            result = UniCommunicator.IsHoming(axis, ref isHoming, ref preCheckDone, ref isGoingHome);

            // A failed status query aborts the click before anything is sent, so a homing is never
            // started on an unknown state.
            if (result != SelriVik.UniError.NO_ERR)
            {
                MessageBox.Show("Failed to get homing status", "Homing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMotion.bnMotionHomingAxis1Start_Click", "Failed to get homing status", Logger.LOG_TYPE_RESULT);
                return;
            }

            if (isHoming == false)
            {
                // Reads the target home position from the text box. Text that does not parse falls
                // back to 0 and is not reported here, because the box's own TextChanged handler
                // already resets invalid input to "0".
                if (!int.TryParse(textBoxAxis1HomePos.Text, out homePosition))
                    homePosition = 0;
                
                // The progress label is reset before the start command, so a leftover percentage
                // from an earlier run is not shown while the new one begins.
                lbMotionHomingAxis1Rate.Text = "0%";

                result = StartHoming(axis, homePosition);

                // Maps the StartHoming return code to a message. Code 133 gets the step-count
                // message, two NmcError codes get drive and servo messages, and any other nonzero
                // code falls to default.
                switch (result)
                {
                    case SelriVik.UniError.NO_ERR:
                        break;
                    case 133:
                        MessageBox.Show("The step count is full or empty(Axis " + axis.ToString() + ")", "Homing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Logger.WriteLog("FormMotion.bnMotionHomingAxis1Start_Click", "The step count is full or empty(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
                        break;
                    case (int)NmcError.DriveIsNotReady:
                        MessageBox.Show("The drive is not ready(Axis " + axis.ToString() + ").", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Logger.WriteLog("FormMotion.bnMotionHomingAxis1Start_Click", "The drive is not ready(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
                        break;
                    case (int)NmcError.ServoIsNotReady:
                        MessageBox.Show("The servo is not on(Axis " + axis.ToString() + ").", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Logger.WriteLog("FormMotion.bnMotionHomingAxis1Start_Click", "The servo is not on(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
                        break;
                    default:
                        MessageBox.Show("Failed to start to go home(Axis " + axis.ToString() + ")", "Homing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Logger.WriteLog("FormMotion.bnMotionHomingAxis1Start_Click", "Failed to stop homing(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
                        break;
                }
            }
            else
            {
                MessageBox.Show("Already to go home", "Homing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMotion.bnMotionHomingAxis1Start_Click", "Already to go home(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
            }
        }

        /// <summary>
        /// Stops homing on axis 1 only if the device reports the axis as homing. The same
        /// connection check and status query used by the start button guard the stop command.
        /// </summary>
        private void bnMotionHomingAxis1Stop_Click(object sender, EventArgs e)
        {
            bool isHoming = false;
            bool preCheckDone = false;
            bool isGoingHome = false;
            int axis = 1;

            if (this.UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to drive.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMotion.bnMotionHomingAxis1Stop_Click", "Not connected to drive", Logger.LOG_TYPE_ERROR);
                return;
            }

            if (UniCommunicator.IsHoming(axis, ref isHoming, ref preCheckDone, ref isGoingHome) != SelriVik.UniError.NO_ERR)
            {
                MessageBox.Show("Failed to get homing status", "Homing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMotion.bnMotionHomingAxis1Stop_Click", "Failed to get homing status", Logger.LOG_TYPE_RESULT);
                return;
            }
            
            if (isHoming == true)
            {
                // Even when StopHoming fails, the rate and result labels below are still reset to
                // "0%" and "Idle", so the labels do not prove that the axis actually stopped.
                if (StopHoming(axis) != SelriVik.UniError.NO_ERR)
                {
                    MessageBox.Show("Failed to stop homing(Axis " + axis.ToString() + ")", "Homing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.WriteLog("FormMotion.bnMotionHomingAxis1Stop_Click", "Failed to stop homing(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
                }
                lbMotionHomingAxis1Rate.Text = "0%";
                lbMotionHomingAxis1Result.Text = "Idle";
            }
            else
            {
                MessageBox.Show("Not to be going home", "Homing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMotion.bnMotionHomingAxis1Stop_Click", "Not to be going home(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
            }
        }

        /// <summary>
        /// Lets through control keys (backspace and the like), digits and '-', and blocks every
        /// other key. A second '-' is blocked once the text already has one. The caret position is
        /// not checked, so '-' can still land after digits, for example "12-"; TextChanged then
        /// resets that text.
        /// </summary>
        private void textBoxAxis1HomePos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '-')
                e.Handled = true;

            // sender is cast to TextBox, so this handler expects to be attached only to text
            // boxes.
            if (e.KeyChar == '-' && ((sender as TextBox).Text.IndexOf('-') > -1))
                e.Handled = true;
        }

        /// <summary>
        /// Saves the typed home position into _homingAxisList[1].homePosition and rewrites the
        /// homing data file on every change, including every single keystroke.
        /// </summary>
        private void textBoxAxis1HomePos_TextChanged(object sender, EventArgs e)
        {
            int homePosition = 0;
            // An empty box or a misplaced '-' fails to parse. The box is then reset to "0". Setting
            // Text raises this handler again with "0", which parses and is saved. A lone "-" waits
            // for the digits.
            if (this.textBoxAxis1HomePos.Text == "-")
                return;
            // For example, clearing the box gives "", which fails TryParse. The message appears,
            // the box becomes "0" (which runs this handler again and saves 0), and then this call
            // also stores 0 and saves a second time.
            if (int.TryParse(this.textBoxAxis1HomePos.Text, out homePosition) == false)
            {
                MessageBox.Show("Home position is invalid.", "Invalid position", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMonitoring.textBoxAxis1HomePos_TextChanged", "Invalid position(Axis 1) is invalid.", Logger.LOG_TYPE_ERROR);
                homePosition = 0;
                this.textBoxAxis1HomePos.Text = homePosition.ToString();
            }
            _homingAxisList[1].homePosition = homePosition;

            CreateHomingDataToFile(this.WorkDataFilePath, this.WorkHomingDataFileName);
        }

        /// <summary>
        /// Writes one edited cell of the axis 1 homing grid back into the matching step of
        /// _homingAxisList[1].steps, using the row index as the step index. The step is read, one
        /// field is changed, and the step is stored back whole.
        /// </summary>
        private void gridMotionHomingAxis1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewComboBoxCell comboCell;
            bool isParsingSucceed = false;
            int temp = 0;
            object value;
            int axis = 1;

            int rowIndex = e.RowIndex;
            HomingStep step = new HomingStep();

            step = _homingAxisList[axis].steps[rowIndex];

            try
            {
                // A null cell value, for example a cleared cell, makes value.ToString() throw a
                // NullReferenceException. The catch below then shows that exception's message and
                // skips the save.
                value = this.gridMotionHomingAxis1.Rows[rowIndex].Cells[e.ColumnIndex].Value;
                // Parsing is done once, whatever the column. Combo columns ignore the result, and
                // numeric columns use it to decide whether to store the value.
                isParsingSucceed = int.TryParse(value.ToString(), out temp);

                switch (e.ColumnIndex)
                {
                    case (int)GridColumnIndexHoming.Velocity:
                        // When parsing fails, the old velocity stays in the step and only a
                        // warning is shown. The file is still rewritten after the switch, with the
                        // old value.
                        if (isParsingSucceed)
                        {
                            step.velocity = temp;
                            _homingAxisList[axis].steps[rowIndex] = step;
                        }
                        else
                        {
                            MessageBox.Show("The velocity value(" + value + ") is invalid in 'Homing'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case (int)GridColumnIndexHoming.Accel:
                        if (isParsingSucceed)
                        {
                            step.accel = temp;
                            _homingAxisList[axis].steps[rowIndex] = step;
                        }
                        else
                        {
                            MessageBox.Show("The acceleration value(" + value + ") is invalid in 'Homing'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case (int)GridColumnIndexHoming.Decel:
                        if (isParsingSucceed)
                        {
                            step.decel = temp;
                            _homingAxisList[axis].steps[rowIndex] = step;
                        }
                        else
                        {
                            MessageBox.Show("The deceleration value(" + value + ") is invalid in 'Homing'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case (int)GridColumnIndexHoming.JerkAcc:
                        if (isParsingSucceed)
                        {
                            step.jerkAcc = temp;
                            _homingAxisList[axis].steps[rowIndex] = step;
                        }
                        else
                        {
                            MessageBox.Show("The jerk acceleration value(" + value + ") is invalid in 'Homing'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case (int)GridColumnIndexHoming.JerkDec:
                        if (isParsingSucceed)
                        {
                            step.jerkDec = temp;
                            _homingAxisList[axis].steps[rowIndex] = step;
                        }
                        else
                        {
                            MessageBox.Show("The jerk deceleration value(" + value + ") is invalid in 'Homing'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case (int)GridColumnIndexHoming.Direction:
                        comboCell = this.gridMotionHomingAxis1.Rows[rowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        // IndexOf returns the item's position in the combo list, or -1 if the
                        // value is not among the items. Index 0 (Plus) is stored as direction 1,
                        // and every other index, -1 included, is stored as 0.
                        step.direction = comboCell.Items.IndexOf(comboCell.Value);
                        if (step.direction == 0)        //Plus
                            step.direction = 1;
                        else                            //Minus
                            step.direction = 0;

                        _homingAxisList[axis].steps[rowIndex] = step;
                        break;
                    case (int)GridColumnIndexHoming.InputPointNo:
                        comboCell = this.gridMotionHomingAxis1.Rows[rowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        // The combo index is stored as it is, so point numbering follows the order
                        // of the combo items. A value not found among the items is stored as -1.
                        step.point = comboCell.Items.IndexOf(comboCell.Value);

                        _homingAxisList[axis].steps[rowIndex] = step;
                        break;
                    case (int)GridColumnIndexHoming.Edge:
                        comboCell = this.gridMotionHomingAxis1.Rows[rowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        // As with direction, the combo index is inverted: index 0 (Rise) is stored
                        // as edge 1, and any other index, -1 included, is stored as 0.
                        step.edge = comboCell.Items.IndexOf(comboCell.Value);
                        
                        //Rise or Fall
                        if (step.edge == 0)        //Rise
                            step.edge = 1;
                        else                            //Fall
                            step.edge = 0;

                        _homingAxisList[axis].steps[rowIndex] = step;
                        break;
                    case (int)GridColumnIndexHoming.Precheck:
                        comboCell = this.gridMotionHomingAxis1.Rows[rowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        // Stored without conversion, so the order of the precheck items decides
                        // the stored number.
                        step.preCheck = comboCell.Items.IndexOf(comboCell.Value);

                        _homingAxisList[axis].steps[rowIndex] = step;
                        break;
                    case (int)GridColumnIndexHoming.Delay:
                        if (isParsingSucceed)
                        {
                            step.delay = temp;
                            _homingAxisList[axis].steps[rowIndex] = step;
                        }
                        else
                        {
                            MessageBox.Show("The delay value(" + value + ") is invalid in 'Homing'.", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                }

                // Runs for every column, including an unknown column or a numeric edit that failed
                // to parse, so the file always reflects the current in-memory steps.
                CreateHomingDataToFile(this.WorkDataFilePath, this.WorkHomingDataFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs when a cell becomes dirty. For checkbox and combo cells, a new thread runs
        /// ThreadEndEditToGrid with the homing grid number. Text cells are left to the normal
        /// end-edit flow.
        /// </summary>
        private void gridMotionHomingAxis1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.gridMotionHomingAxis1.CurrentCell is DataGridViewCheckBoxCell ||
                this.gridMotionHomingAxis1.CurrentCell is DataGridViewComboBoxCell)
            {
                ParameterizedThreadStart threadStart = new ParameterizedThreadStart(ThreadEndEditToGrid);
                // A new thread is created on every qualifying dirty-state change. The field keeps
                // a reference only to the most recent one.
                _threadCommitEndEditToGrid = new Thread(threadStart);
                _threadCommitEndEditToGrid.Start((int)GridNo.Homing);
            }
        }

        #endregion
        #endregion

        #region Repeat

        /// <summary>
        /// Same key filter as the home-position box: digits, control keys and a single '-' get
        /// through. TextChanged then handles any text that still does not parse.
        /// </summary>
        private void textBoxAxis0RepeatCnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '-')
                e.Handled = true;

            if (e.KeyChar == '-' && ((sender as TextBox).Text.IndexOf('-') > -1))
                e.Handled = true;
        }

        /// <summary>
        /// Copies the repeat count into all three repeat entries of axis 0 and rewrites the motion
        /// data file on every change. For example, typing "-" into an empty box gives "-", which
        /// fails to parse (this box has no "-" guard). The box is then reset to "0", and the
        /// handler runs again with "0".
        /// </summary>
        private void textBoxAxis0RepeatCnt_TextChanged(object sender, EventArgs e)
        {
            int count = 0;
            if (int.TryParse(textBoxAxis0RepeatCnt.Text, out count) == false)
            {
                MessageBox.Show("Repeat count is invalid.", "Invalid count", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMonitoring.textBoxAxis0RepeatCnt_TextChanged", "Invalid count(Axis 0) is invalid.", Logger.LOG_TYPE_ERROR);
                count = 0;
                textBoxAxis0RepeatCnt.Text = count.ToString();
            }

            // All three steps share one count. bnMotionRepeatAxis0Start_Click reads entry 0 as its
            // starting value.
            _repeatAxisList[0].repeatList[0].count = count;
            _repeatAxisList[0].repeatList[1].count = count;
            _repeatAxisList[0].repeatList[2].count = count;
            
            CreateMotionDataToFile(this.WorkDataFilePath, this.WorkMotionDataFileName);
        }

        /// <summary>
        /// Reads the three repeat steps of axis 0 from the drive into the grid. Cell columns: 1
        /// enable, 2 moving type, 3 in position, 4 profile, 5 to 11 position, velocity, accel,
        /// decel, jerk acc, jerk dec and delay.
        /// </summary>
        private void bnMotionRepeatAxis0GetAll_Click(object sender, EventArgs e)
        {
            int count = 3;
            int axis = 0;
            int result = 0;
            bool enable = false;
            bool movingType = false;
            bool inPosition = false;
            int profileType = 0;
            int position = 0;
            int velocity = 0;
            int accel = 0;
            int decel = 0;
            int jerkAcc = 0;
            int jerkDec = 0;
            int delay = 0;
            DataGridViewComboBoxCell comboCell = null;

            if (this.UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to drive.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMotion.bnMotionRepeatAxis0GetAll_Click", "Not connected to drive", Logger.LOG_TYPE_ERROR);
                return;
            }

            // Version gate shared by all repeat buttons: major above 2, or major 2 with minor at
            // least 12. For example, 2.11 fails, while 2.12 and 3.0 pass. Below the gate, this
            // button does nothing and shows no message.
            if ((UniCommunicator.VersionCommunicationMajor > 2) ||
                (UniCommunicator.VersionCommunicationMajor == 2 && UniCommunicator.VersionCommunicationMinor >= 12))
            {
                // Expects the grid to hold at least three rows. Rows 0 to 2 are addressed
                // directly, and fewer rows would throw.
                for (int inx = 0; inx < count; ++inx)
                {
                    result = UniCommunicator.GetRepeatPosition(axis, inx, ref enable, ref movingType, ref inPosition, ref profileType, ref position, ref velocity, ref accel, ref decel, ref jerkAcc, ref jerkDec, ref delay);

                    // A failed read is reported, but the loop does not stop. The row is still
                    // filled from the ref variables, which keep the previous row's values or their
                    // initial values.
                    if (result != 0)
                    {
                        MessageBox.Show("Failed to get repeat position status(Axis " + axis.ToString() + ")", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Logger.WriteLog("FormMotion.bnMotionRepeatAxis0GetAll_Click", "Failed to get repeat position status(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
                    }

                    comboCell = this.gridMotionRepeatAxis0.Rows[inx].Cells[1] as DataGridViewComboBoxCell;
                    // For the three flag combos, true selects item 0 and false selects item 1, so
                    // the item order in each column decides the label shown.
                    if (enable == true)
                        this.gridMotionRepeatAxis0.Rows[inx].Cells[1].Value = comboCell.Items[0];
                    else
                        this.gridMotionRepeatAxis0.Rows[inx].Cells[1].Value = comboCell.Items[1];

                    comboCell = this.gridMotionRepeatAxis0.Rows[inx].Cells[2] as DataGridViewComboBoxCell;
                    if (movingType == true)
                        this.gridMotionRepeatAxis0.Rows[inx].Cells[2].Value = comboCell.Items[0];
                    else
                        this.gridMotionRepeatAxis0.Rows[inx].Cells[2].Value = comboCell.Items[1];

                    comboCell = this.gridMotionRepeatAxis0.Rows[inx].Cells[3] as DataGridViewComboBoxCell;
                    if (inPosition == true)
                        this.gridMotionRepeatAxis0.Rows[inx].Cells[3].Value = comboCell.Items[0];
                    else
                        this.gridMotionRepeatAxis0.Rows[inx].Cells[3].Value = comboCell.Items[1];

                    comboCell = this.gridMotionRepeatAxis0.Rows[inx].Cells[4] as DataGridViewComboBoxCell;
                    // A profile type of exactly 1001 selects item 0, and any other value selects
                    // item 1.
                    if (profileType == 1001)
                        this.gridMotionRepeatAxis0.Rows[inx].Cells[4].Value = comboCell.Items[0];
                    else 
                        this.gridMotionRepeatAxis0.Rows[inx].Cells[4].Value = comboCell.Items[1];

                    this.gridMotionRepeatAxis0.Rows[inx].Cells[5].Value = position;
                    this.gridMotionRepeatAxis0.Rows[inx].Cells[6].Value = velocity;
                    this.gridMotionRepeatAxis0.Rows[inx].Cells[7].Value = accel;
                    this.gridMotionRepeatAxis0.Rows[inx].Cells[8].Value = decel;
                    this.gridMotionRepeatAxis0.Rows[inx].Cells[9].Value = jerkAcc;
                    this.gridMotionRepeatAxis0.Rows[inx].Cells[10].Value = jerkDec;
                    this.gridMotionRepeatAxis0.Rows[inx].Cells[11].Value = delay;
                }
            }
            return;
        }

        /// <summary>
        /// Starts the axis 0 repeat. Versions that pass the gate ask the device to run the repeat.
        /// Older versions start a local thread that issues each move itself, guarded by
        /// isOldOsAxis0RepeatRunning.
        /// </summary>
        private void bnMotionRepeatAxis0Start_Click(object sender, EventArgs e)
        {
            int result = 0;
            int axis = 0;
            bool isRepeatBusy = false;
            int cycleCnt = 0;
            // This starting value comes from the stored repeat entry. The branch above the gate
            // overwrites it from the text box before use, and the older-version branch does not
            // use it.
            int count = _repeatAxisList[axis].repeatList[0].count;

            if (this.UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMotion.bnMotionRepeatAxis0Start_Click", "Not connected to device", Logger.LOG_TYPE_ERROR);
                return;
            }

            if ((UniCommunicator.VersionCommunicationMajor > 2) ||
                (UniCommunicator.VersionCommunicationMajor == 2 && UniCommunicator.VersionCommunicationMinor >= 12))
            {
                // Device-side repeat state. A busy axis is refused below, so StartRepeat is never
                // sent twice.
                result = UniCommunicator.GetRepeatStatus(axis, ref isRepeatBusy, ref cycleCnt);

                if (result != SelriVik.UniError.NO_ERR)
                {
                    MessageBox.Show("Failed to get repeat status", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.WriteLog("FormMotion.bnMotionRepeatAxis0Start_Click", "Failed to get repeat status", Logger.LOG_TYPE_RESULT);
                    return;
                }

                if (isRepeatBusy == false)
                {
                    // Unparseable text falls back to 0. The meaning of a count of 0 is decided on
                    // the device side, not here.
                    if (!int.TryParse(textBoxAxis0RepeatCnt.Text, out count))
                        count = 0;

                    lbMotionRepeatAxis0Count.Text = "0";

                    result = UniCommunicator.StartRepeat(axis, count);

                    switch (result)
                    {
                        case SelriVik.UniError.NO_ERR:
                            break;
                        case (int)NmcError.DriveIsNotReady:
                            MessageBox.Show("The drive is not ready(Axis " + axis.ToString() + ").", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Logger.WriteLog("FormMotion.bnMotionRepeatAxis0Start_Click", "The drive is not ready(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
                            break;
                        case (int)NmcError.ServoIsNotReady:
                            MessageBox.Show("The servo is not on(Axis " + axis.ToString() + ").", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Logger.WriteLog("FormMotion.bnMotionRepeatAxis0Start_Click", "The servo is not on(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
                            break;
                        default:
                            MessageBox.Show("Failed to start to repeat(Axis " + axis.ToString() + ")", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Logger.WriteLog("FormMotion.bnMotionRepeatAxis0Start_Click", "Failed to start repeat(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
                            break;
                    }
                }
                else
                {
                    MessageBox.Show("Already to repeat", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.WriteLog("FormMotion.bnMotionRepeatAxis0Start_Click", "Already to repeat(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
                }
            }
            else
            {
                // The flag is set before the thread starts, so a second click that arrives while
                // the thread is spinning up is already refused.
                if (!isOldOsAxis0RepeatRunning)
                {
                    isOldOsAxis0RepeatRunning = true;
                    _threadOldOsAxis0Repeat = new Thread(new ThreadStart(StartOldOsAxis0Rpeat));
                    _threadOldOsAxis0Repeat.Start();
                    lbMotionRepeatAxis0Count.Text = "0";
                }
                else
                {
                    MessageBox.Show("Already to repeat", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.WriteLog("FormMotion.bnMotionRepeatAxis0Start_Click", "Already to repeat(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
                }
            }
        }

        /// <summary>
        /// Worker-thread repeat loop for communication versions below 2.12. Each cycle reads the
        /// three grid rows, moves axis 0 for every enabled row, waits for motion done, then waits
        /// the row's delay. It runs until the cycle count reaches the text box total, a call fails,
        /// or isOldOsAxis0RepeatRunning is cleared.
        /// </summary>
        void StartOldOsAxis0Rpeat()
        {
            #region Variable

            int result = 0;
            bool isRepeat = false;
            string profileType = "";
            int moveType = 0;
            int position = 0;
            int velocity = 0;
            int accel = 0;
            int decel = 0;
            int jerkAcc = 0;
            int jerkDec = 0;
            int repeatCnt = 0;
            int delayMillisec = 0;
            // int.Parse throws on text that is not a number. The count box's TextChanged handler
            // keeps its text parseable, resetting it to "0" when needed.
            int total = int.Parse(this.textBoxAxis0RepeatCnt.Text);
            int axis = 0;

            // Starts at 3 but only serves below as the out target for every cell parse, so its
            // value is overwritten each time.
            int count = 3;

            int[] speed = new int[UniCommunicator.ComDataCount];
            bool isMotionDone = true;

            int row = this.gridMotionRepeatAxis0.Rows.Count;
            Stopwatch watch = Stopwatch.StartNew();
            DataGridViewComboBoxCell comboCell = null;

            #endregion
            // total 0 means run without limit: repeatCnt never advances, so only a cleared flag
            // ends the loop. For example, total 2 runs cycles with repeatCnt 0 and 1, then exits.
            while (this.isOldOsAxis0RepeatRunning == true && (repeatCnt < total || total == 0))
            {
                // Label updates are marshalled to the UI thread through UpdateAxis0RepeatUIThread.
                // The grid cells below are read directly from this worker thread.
                UpdateAxis0RepeatUIThread(delegate ()
                {
                    lbMotionRepeatAxis0Count.Text = repeatCnt.ToString();
                    lbMotionRepeatAxis0Result.Text = "Repeating...";
                });
                for (int inx = 0; inx < 3; inx++)
                {
                    // A missing row skips the reads, so the step reuses the values left over from
                    // the previous row or cycle.
                    if (inx < gridMotionRepeatAxis0.Rows.Count)
                    {
                        // Enable column: item 0 turns the step on, and any other item, or a value
                        // not found among the items, turns it off.
                        comboCell = this.gridMotionRepeatAxis0.Rows[inx].Cells[1] as DataGridViewComboBoxCell;
                        if (comboCell.Items.IndexOf(comboCell.Value) == 0)
                            isRepeat = true;
                        else
                            isRepeat = false;

                        comboCell = this.gridMotionRepeatAxis0.Rows[inx].Cells[2] as DataGridViewComboBoxCell;
                        // Here the first item (Absolute) sends moveType 0 and any other index
                        // sends 1.
                        if (comboCell.Items.IndexOf(comboCell.Value) == 0)      //Absolute
                            moveType = 0;
                        else                                                    //Relative
                            moveType = 1;

                        // Column 3 (returning) is not read by this loop. Only the enable,
                        // moveType, profile and numeric columns 5 to 11 drive the moves.
                        comboCell = this.gridMotionRepeatAxis0.Rows[inx].Cells[4] as DataGridViewComboBoxCell;
                        if (comboCell.Items.IndexOf(comboCell.Value) == 0)      //Trapezoidal
                            profileType = "Trapezoidal";
                        else                                                    //S-Curve
                            profileType = "SCurve";

                        // Each numeric cell that fails to parse keeps the previous value of its
                        // variable. A blank position cell therefore reuses the last parsed
                        // position instead of 0.
                        if (int.TryParse(Convert.ToString(gridMotionRepeatAxis0.Rows[inx].Cells[5].Value), out count))
                            position = count;

                        if (int.TryParse(Convert.ToString(gridMotionRepeatAxis0.Rows[inx].Cells[6].Value), out count))
                            velocity = count;

                        if (int.TryParse(Convert.ToString(gridMotionRepeatAxis0.Rows[inx].Cells[7].Value), out count))
                            accel = count;

                        if (int.TryParse(Convert.ToString(gridMotionRepeatAxis0.Rows[inx].Cells[8].Value), out count))
                            decel = count;

                        if (int.TryParse(Convert.ToString(gridMotionRepeatAxis0.Rows[inx].Cells[9].Value), out count))
                            jerkAcc = count;

                        if (int.TryParse(Convert.ToString(gridMotionRepeatAxis0.Rows[inx].Cells[10].Value), out count))
                            jerkDec = count;

                        if (int.TryParse(Convert.ToString(gridMotionRepeatAxis0.Rows[inx].Cells[11].Value), out count))
                            delayMillisec = count;
                    }

                    // Only enabled steps move. The motion-done wait below still runs for disabled
                    // steps, so it also waits out any motion still in progress.
                    if (isRepeat == true)
                    {
                        if (profileType == "SCurve")
                            result = UniCommunicator.MoveSCurve(axis, velocity, accel, decel, jerkAcc, jerkDec, position, moveType);
                        else
                            result = UniCommunicator.MoveTrapezoidal(axis, velocity, accel, decel, jerkAcc, jerkDec, position, moveType);
                    }
                    // Polls every 100 ms until the drive reports motion done. A failed query
                    // ends the cycle and is reported through result.
                    int motionResult = UniCommunicator.GetMotionDone(axis, ref isMotionDone);
                    while (isMotionDone == false && motionResult == SelriVik.UniError.NO_ERR)
                    {
                        motionResult = UniCommunicator.GetMotionDone(axis, ref isMotionDone);
                        Thread.Sleep(100);
                    }
                    if (motionResult != SelriVik.UniError.NO_ERR)
                    {
                        result = motionResult;
                        break;
                    }
                    // The stopwatch restarts right after motion done, so remaining is nearly the
                    // full delay. For example, a delay of 500 gives a sleep of about 500 ms after
                    // each enabled move.
                    watch.Restart();
                    if (isMotionDone == true)
                    {
                        if (isRepeat == true)
                        {
                            int remaining = delayMillisec - (int)watch.ElapsedMilliseconds;
                            if (remaining > 0)
                                Thread.Sleep(remaining);
                        }

                    }
                }

                //Accumulate the number of repeated cycles after the last repeat step. With total
                // 0 the counter stays at 0 and the loop runs until the flag is cleared.
                if (total != 0)
                    repeatCnt++;

                // Checked once per cycle, after all three steps. result holds the return code of the
                // last enabled move in this or an earlier cycle, or of a failed motion-done query.
                // Clearing the flag makes the while condition fail, which ends the run.
                if (result != SelriVik.UniError.NO_ERR)
                {
                    isOldOsAxis0RepeatRunning = false;
                    MessageBox.Show("Failed to start Repeat. (Axis " + axis + ")", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.WriteLog("FormMotion.StartOldOsAxis0Rpeat", "Failed to start repeat. (Axis " + axis + ")", Logger.LOG_TYPE_ERROR);
                }
            }//while end

            // If the form's handle is gone, the final label update is skipped, because Invoke
            // needs a created handle. The flag is still cleared below.
            if (this.IsHandleCreated)
            {
                // Invoke blocks this thread until the UI thread has shown the final count and
                // "Done".
                this.Invoke((Action)(delegate ()
                {
                    lbMotionRepeatAxis0Count.Text = repeatCnt.ToString();
                    lbMotionRepeatAxis0Result.Text = "Done";
                }));
            }

            isOldOsAxis0RepeatRunning = false;
            repeatCnt = 0;
            _threadOldOsAxis0Repeat.Abort();
            watch.Stop();
        }

        /// <summary>
        /// Runs the action on the thread that owns the count label. From a worker thread, Invoke
        /// blocks until the action has run. On the UI thread, the action is called directly.
        /// </summary>
        private void UpdateAxis0RepeatUIThread(Action action)
        {
            if (this.lbMotionRepeatAxis0Count.InvokeRequired)
            {
                this.lbMotionRepeatAxis0Count.Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Stops the axis 0 repeat. Versions that pass the gate check the device's busy flag and
        /// call StopRepeat. Older versions clear the loop flag, emergency-stop the axis and end the
        /// worker thread.
        /// </summary>
        private void bnMotionRepeatAxis0Stop_Click(object sender, EventArgs e)
        {
            int result = 0;
            int axis = 0;
            bool isRepeatBusy = false;
            int cycleCnt = 0; 

            if (this.UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMotion.bnMotionRepeatAxis0Start_Click", "Not connected to device", Logger.LOG_TYPE_ERROR);
                return;
            }

            if ((UniCommunicator.VersionCommunicationMajor > 2) ||
                (UniCommunicator.VersionCommunicationMajor == 2 && UniCommunicator.VersionCommunicationMinor >= 12))
            {
                result = UniCommunicator.GetRepeatStatus(axis, ref isRepeatBusy, ref cycleCnt);

                if (result != SelriVik.UniError.NO_ERR)
                {
                    MessageBox.Show("Failed to get repeat status", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.WriteLog("FormMotion.bnMotionRepeatAxis0Start_Click", "Failed to get repeat status", Logger.LOG_TYPE_RESULT);
                    return;
                }

                if (isRepeatBusy == true)
                {
                    // As with homing, the labels are reset to "0" and "Idle" even when StopRepeat
                    // reports a failure.
                    if (StopRepeat(axis) != SelriVik.UniError.NO_ERR)
                    {
                        MessageBox.Show("Failed to stop repeat(Axis " + axis.ToString() + ")", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Logger.WriteLog("FormMotion.bnMotionRepeatAxis0Stop_Click", "Failed to stop repeat(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
                    }
                    lbMotionRepeatAxis0Count.Text = "0";
                    lbMotionRepeatAxis0Result.Text = "Idle";
                }
                else
                {
                    MessageBox.Show("Not to be repeating", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.WriteLog("FormMotion.bnMotionRepeatAxis0Stop_Click", "Not to be repeating(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
                }
            }
            else
            {
                if (isOldOsAxis0RepeatRunning)
                {
                    // The flag is cleared before the stop, so if the loop thread keeps running,
                    // its while condition fails at the next check.
                    isOldOsAxis0RepeatRunning = false;
                    // The EmergencyStop return value is not checked. The UI shows "Stop" whatever
                    // the result.
                    UniCommunicator.EmergencyStop(axis);
                    UpdateAxis0RepeatUIThread(delegate ()
                    {
                        lbMotionRepeatAxis0Result.Text = "Stop";
                    });
                    _threadOldOsAxis0Repeat.Abort();
                }
                else
                {
                    MessageBox.Show("Not to be repeating", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.WriteLog("FormMotion.bnMotionRepeatAxis0Stop_Click", "Not to be repeating(Axis " + axis.ToString() + ")", Logger.LOG_TYPE_ERROR);
                }
            }
        }
        #endregion
    }
}

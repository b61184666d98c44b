/*
 * Edits, sends and reads back the repeat-motion settings for two axes, and starts repeat runs on
 * axis 1. The axis 0 grid writes each edited cell into _repeatAxisList and saves it through
 * CreateMotionDataToFile; its Set and Get cells push a row to the device or pull one back through
 * UniCommunicator. For axis 1, a text box holds the repeat count shared by its three positions,
 * Get All fills all three rows from the device, and Start either asks the device to repeat or,
 * below communication version 2.12, runs StartOldOsAxis1Rpeat on a worker thread that steps
 * through the grid rows itself. In every row, columns 1 to 4 are combo boxes and columns 5 to 11
 * hold integers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using SelriVik;

namespace TelroLor
{
    public partial class FormMotion : Form
    {
        /// <summary>
        /// Runs when a button cell of the axis 0 repeat grid is clicked. The Set column reads every
        /// cell of the clicked row and sends it as one repeat position, and the Get column reads
        /// that position from the device and writes it back into the same row. Both need a
        /// connection and communication version 2.12 or later. Clicks in any other column do
        /// nothing.
        /// </summary>
        private void gridMotionRepeatAxis0_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Shared output slot for every TryParse below; each target field is assigned only when
            // its own parse succeeds.
            int iValue = 0;
            // This grid is axis 0.
            int axis = 0;
            // Grid row N is repeat position N on the device, so the row index is passed straight
            // through as the position index.
            int positionIndex = e.RowIndex;
            // Defaults that stay in place for any numeric cell whose text does not parse, so an
            // unparsable cell is sent as 0.
            bool enable = false;
            bool movingType = false;
            bool inPosition_Trigger = false;
            int profileType = 0;
            int position = 0;
            int velocity = 0;
            int acceleration = 0;
            int deceleration = 0;
            int jerkAcc = 0;
            int jerkDec = 0;
            int delay = 0;

            // A click on the header row reports RowIndex -1, which has no position to address.
            if (e.RowIndex < 0)
                return;

            // The version test passes for 2.12 and above or any major version past 2. For example,
            // 2.11 fails, while 2.12 and 3.0 pass. Below that, the click is ignored entirely.
            if ((UniCommunicator.VersionCommunicationMajor > 2) || (UniCommunicator.VersionCommunicationMajor == 2 && UniCommunicator.VersionCommunicationMinor >= 12))
            {
                if (e.ColumnIndex == (int)GridColumnIndexRepeat.Set) //Set
                {
                    if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
                    {
                        try
                        {
                            DataGridViewComboBoxCell cb = null;

                            // Each combo box maps its first item to true and any other item,
                            // including an unset value whose IndexOf is -1, to false.
                            cb = gridMotionRepeatAxis0.Rows[positionIndex].Cells[1] as DataGridViewComboBoxCell;
                            if (cb.Items.IndexOf(cb.Value) == 0)
                                enable = true;
                            else
                                enable = false;

                            cb = gridMotionRepeatAxis0.Rows[positionIndex].Cells[2] as DataGridViewComboBoxCell;
                            if (cb.Items.IndexOf(cb.Value) == 0)
                                movingType = true;
                            else
                                movingType = false;

                            cb = gridMotionRepeatAxis0.Rows[positionIndex].Cells[3] as DataGridViewComboBoxCell;
                            if (cb.Items.IndexOf(cb.Value) == 0)
                                inPosition_Trigger = true;
                            else
                                inPosition_Trigger = false;

                            cb = gridMotionRepeatAxis0.Rows[positionIndex].Cells[4] as DataGridViewComboBoxCell;
                            // The profile combo is turned into a numeric code, with 1001 for the
                            // first item and 1000 otherwise. The Get branch maps 1001 back to the
                            // first item, so the two directions agree.
                            if (cb.Items.IndexOf(cb.Value) == 0)
                                profileType = 1001;
                            else
                                profileType = 1000;

                            // A null cell value makes ToString throw. The catch below reports it,
                            // and nothing is sent.
                            if (int.TryParse(gridMotionRepeatAxis0.Rows[positionIndex].Cells[5].Value.ToString(), out iValue))
                                position = iValue;
                            if (int.TryParse(gridMotionRepeatAxis0.Rows[positionIndex].Cells[6].Value.ToString(), out iValue))
                                velocity = iValue;
                            if (int.TryParse(gridMotionRepeatAxis0.Rows[positionIndex].Cells[7].Value.ToString(), out iValue))
                                acceleration = iValue;
                            if (int.TryParse(gridMotionRepeatAxis0.Rows[positionIndex].Cells[8].Value.ToString(), out iValue))
                                deceleration = iValue;
                            if (int.TryParse(gridMotionRepeatAxis0.Rows[positionIndex].Cells[9].Value.ToString(), out iValue))
                                jerkAcc = iValue;
                            if (int.TryParse(gridMotionRepeatAxis0.Rows[positionIndex].Cells[10].Value.ToString(), out iValue))
                                jerkDec = iValue;
                            if (int.TryParse(gridMotionRepeatAxis0.Rows[e.RowIndex].Cells[11].Value.ToString(), out iValue))
                                delay = iValue;

                            // A nonzero return means failure. It is only logged at level 1, with
                            // every value that was sent, and no message box is shown.
                            if (UniCommunicator.SetRepeatPosition(axis, positionIndex, enable, movingType, inPosition_Trigger, profileType, position,
                                                                                     velocity, acceleration, deceleration, jerkAcc, jerkDec, delay) != 0)
                            {
                                Logger.WriteLog("FormMotion.SetRepeatPosition",
                                                 "Failed to set repeat position " + positionIndex.ToString() + "to axis " + axis.ToString()
                                                    + "(Enable: " + enable.ToString()
                                                    + ", Moving Type: " + movingType.ToString()
                                                    + ", In Position: " + inPosition_Trigger.ToString()
                                                    + ", Profile Type: " + profileType.ToString()
                                                    + ", Position: " + position.ToString()
                                                    + ", Velocity: " + velocity.ToString()
                                                    + ", Acceleration: " + acceleration.ToString()
                                                    + ", Deceleration: " + deceleration.ToString()
                                                    + ", Jerk Acceleration: " + jerkAcc.ToString()
                                                    + ", Jerk Deceleration: " + jerkDec.ToString()
                                                    + ", Delay: " + delay.ToString() + ")", 1);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception raised while reading the row, such as a null cell
                            // value or a cell that is not a combo box, ends up here and is both
                            // shown and logged.
                            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            Logger.WriteLog("FormMotion.gridMotionRepeatAxis0_CellContentClick", ex.Message, 3);
                        }                        
                    }
                    else
                    {
                        MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Logger.WriteLog("FormMotion.gridMotionRepeatAxis0_CellContentClick", "Not connected to device", 3);

                        return;
                    }
                }
                else if (e.ColumnIndex == (int)GridColumnIndexRepeat.Get) // Get
                {
                    // The Get branch checks the connection on its own, because the Set branch's
                    // check does not cover it.
                    if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
                    {
                        // The ref values are filled by the device. On failure the method returns
                        // before touching the grid, so the row keeps whatever it showed.
                        if (UniCommunicator.GetRepeatPosition(axis, positionIndex, ref enable, ref movingType, ref inPosition_Trigger, ref profileType, ref position,
                                                            ref velocity, ref acceleration, ref deceleration, ref jerkAcc, ref jerkDec, ref delay) != 0)
                        {
                            MessageBox.Show("Failed to get repeat position status(Axis " + axis.ToString() + ")", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Logger.WriteLog("FormMotion.gridMotionRepeatAxis0_CellContentClick", "Failed to get repeat position status(Axis " + axis.ToString() + ")", 3);
                            return;
                        }

                        DataGridViewComboBoxCell cb = null;

                        cb = gridMotionRepeatAxis0.Rows[positionIndex].Cells[1] as DataGridViewComboBoxCell;
                        // Each boolean is turned back into a combo item, with true as item 0 and
                        // false as item 1, which mirrors the reading done in the Set branch.
                        if (enable)
                            gridMotionRepeatAxis0.Rows[positionIndex].Cells[1].Value = cb.Items[0];
                        else
                            gridMotionRepeatAxis0.Rows[positionIndex].Cells[1].Value = cb.Items[1];

                        cb = gridMotionRepeatAxis0.Rows[positionIndex].Cells[2] as DataGridViewComboBoxCell;
                        if (movingType)
                            gridMotionRepeatAxis0.Rows[positionIndex].Cells[2].Value = cb.Items[0];
                        else
                            gridMotionRepeatAxis0.Rows[positionIndex].Cells[2].Value = cb.Items[1];

                        cb = gridMotionRepeatAxis0.Rows[positionIndex].Cells[3] as DataGridViewComboBoxCell;
                        if (inPosition_Trigger)
                            gridMotionRepeatAxis0.Rows[positionIndex].Cells[3].Value = cb.Items[0];
                        else
                            gridMotionRepeatAxis0.Rows[positionIndex].Cells[3].Value = cb.Items[1];

                        cb = gridMotionRepeatAxis0.Rows[positionIndex].Cells[4] as DataGridViewComboBoxCell;
                        // Any profile code other than 1001, including 1000 or an unexpected value,
                        // selects the second item.
                        if (profileType == 1001)
                            gridMotionRepeatAxis0.Rows[positionIndex].Cells[4].Value = cb.Items[0];
                        else
                            gridMotionRepeatAxis0.Rows[positionIndex].Cells[4].Value = cb.Items[1];

                        // Numeric cells receive boxed ints rather than strings. The Set branch and
                        // CellEndEdit convert them back with ToString before parsing.
                        gridMotionRepeatAxis0.Rows[positionIndex].Cells[5].Value = position;
                        gridMotionRepeatAxis0.Rows[positionIndex].Cells[6].Value = velocity;
                        gridMotionRepeatAxis0.Rows[positionIndex].Cells[7].Value = acceleration;
                        gridMotionRepeatAxis0.Rows[positionIndex].Cells[8].Value = deceleration;
                        gridMotionRepeatAxis0.Rows[positionIndex].Cells[9].Value = jerkAcc;
                        gridMotionRepeatAxis0.Rows[positionIndex].Cells[10].Value = jerkDec;
                        gridMotionRepeatAxis0.Rows[positionIndex].Cells[11].Value = delay;
                    }
                    else
                    {
                        MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Logger.WriteLog("FormMotion.gridMotionRepeatAxis0_CellContentClick", "Not connected to device", 3);
                    }
                }
            }
        }

        /// <summary>
        /// Runs after an edit in the axis 0 grid is committed. It copies the edited cell into the
        /// in-memory repeat data for axis 0 at the same row, then saves all motion data to the work
        /// file. Only that single field changes, and the device is not contacted here.
        /// </summary>
        private void gridMotionRepeatAxis0_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewComboBoxCell cb;
            bool isInt = false;
            int iValue = 0;
            object objValue;
            int axis = 0;
            // The row index is used directly as the repeatList index, so the grid rows and
            // repeatList entries must line up one to one.
            int positionIndex = e.RowIndex;

            try
            {
                // A null cell value makes ToString throw here, before the switch runs. The catch
                // shows the message and no file is written.
                objValue = gridMotionRepeatAxis0.Rows[positionIndex].Cells[e.ColumnIndex].Value;
                // The parse is done once, up front, for all columns. The combo-box cases ignore
                // its result, and only cases 5 to 11 use isInt.
                isInt = int.TryParse(objValue.ToString(), out iValue);

                // The case numbers are the fixed column layout shared with CellContentClick: 1
                // enable, 2 moving type, 3 in-position, 4 profile, and 5 to 11 position, velocity,
                // acceleration, deceleration, jerk acceleration, jerk deceleration and delay.
                switch (e.ColumnIndex)
                {
                    case 1:
                        cb = gridMotionRepeatAxis0.Rows[positionIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        if (cb.Items.IndexOf(cb.Value) == 0)
                            this._repeatAxisList[axis].repeatList[positionIndex].enable = true;
                        else
                            this._repeatAxisList[axis].repeatList[positionIndex].enable = false;
                        break;
                    case 2:
                        cb = gridMotionRepeatAxis0.Rows[positionIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        if (cb.Items.IndexOf(cb.Value) == 0)
                            this._repeatAxisList[axis].repeatList[positionIndex].movingType = true;
                        else
                            this._repeatAxisList[axis].repeatList[positionIndex].movingType = false;
                        break;
                    case 3:
                        cb = gridMotionRepeatAxis0.Rows[positionIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        if (cb.Items.IndexOf(cb.Value) == 0)
                            this._repeatAxisList[axis].repeatList[positionIndex].inPosition = true;
                        else
                            this._repeatAxisList[axis].repeatList[positionIndex].inPosition = false;
                        break;
                    case 4:
                        cb = gridMotionRepeatAxis0.Rows[positionIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                        // Here the profile combo is stored as 0 for the first item and 10
                        // otherwise. These are different codes from the 1001/1000 that
                        // CellContentClick sends to the device.
                        if (cb.Items.IndexOf(cb.Value) == 0)
                            this._repeatAxisList[axis].repeatList[positionIndex].profileType = 0;
                        else
                            this._repeatAxisList[axis].repeatList[positionIndex].profileType = 10;
                        break;
                    case 5:
                        // A value that is not an integer only raises a warning. The stored field
                        // keeps its previous value, and the cell still shows the rejected text.
                        if (isInt)
                            this._repeatAxisList[axis].repeatList[positionIndex].position = iValue;
                        else
                            MessageBox.Show("The axis " + axis.ToString() + " position value(" + objValue + ") is invalid in 'Repeat'."
                                , "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case 6:
                        if (isInt)
                            this._repeatAxisList[axis].repeatList[positionIndex].velocity = iValue;
                        else
                            MessageBox.Show("The axis " + axis.ToString() + " velocity value(" + objValue + ") is invalid in 'Repeat'."
                                , "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case 7:
                        if (isInt)
                            this._repeatAxisList[axis].repeatList[positionIndex].accel = iValue;
                        else
                            MessageBox.Show("The axis " + axis.ToString() + " acceleration value(" + objValue + ") is invalid in 'Repeat'."
                                , "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case 8:
                        if (isInt)
                            this._repeatAxisList[axis].repeatList[positionIndex].decel = iValue;
                        else
                            MessageBox.Show("The axis " + axis.ToString() + " deceleration value(" + objValue + ") is invalid in 'Repeat'."
                                , "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case 9:
                        if (isInt)
                            this._repeatAxisList[axis].repeatList[positionIndex].jerkAcc = iValue;
                        else
                            MessageBox.Show("The axis " + axis.ToString() + " jerk acceleration value(" + objValue + ") is invalid in 'Repeat'."
                                , "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case 10:
                        if (isInt)
                            this._repeatAxisList[axis].repeatList[positionIndex].jerkDec = iValue;
                        else
                            MessageBox.Show("The axis " + axis.ToString() + " jerk deceleration value(" + objValue + ") is invalid in 'Repeat'."
                                , "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case 11:
                        if (isInt)
                            this._repeatAxisList[axis].repeatList[positionIndex].delay = iValue;
                        else
                            MessageBox.Show("The axis " + axis.ToString() + " delay value(" + objValue + ") is invalid in 'Repeat'."
                                , "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }

                // Every column from 1 through 12 rewrites the whole file, even when a numeric
                // value was rejected and nothing in memory changed. Column 0 and any column from
                // 13 on never save.
                if (e.ColumnIndex >= 1 && e.ColumnIndex < 13)
                {
                    this.CreateMotionDataToFile(WorkDataFilePath, WorkMotionDataFileName);
                }
            }
            catch (Exception ex)
            {
                // Error Message
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs as soon as the current cell becomes dirty. For combo box cells it hands the pending
        /// change to ThreadEndEditToGrid on a new thread, tagged with the Repeat grid number, and
        /// does so only on communication version 2.12 or later.
        /// </summary>
        private void gridMotionRepeatAxis0_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if ((UniCommunicator.VersionCommunicationMajor > 2) || (UniCommunicator.VersionCommunicationMajor == 2 && UniCommunicator.VersionCommunicationMinor >= 12))
            {
                if (this.gridMotionRepeatAxis0.CurrentCell is DataGridViewComboBoxCell)
                {
                    ParameterizedThreadStart ts = new ParameterizedThreadStart(this.ThreadEndEditToGrid);
                    // The field is replaced on every dirty-state change, so it only refers to the
                    // thread started most recently.
                    _threadCommitEndEditToGrid = new Thread(ts);
                    _threadCommitEndEditToGrid.Start((int)GridNo.Repeat);
                }
            }
        }


        #region Axis1 Repeat
        /// <summary>
        /// Filters keystrokes in the axis 1 repeat count box, and only on communication version
        /// 2.12 or later. Older versions accept any key here.
        /// </summary>
        private void textBoxAxis1RepeatCnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((UniCommunicator.VersionCommunicationMajor > 2) || (UniCommunicator.VersionCommunicationMajor == 2 && UniCommunicator.VersionCommunicationMinor >= 12))
            {
                // Control keys such as Backspace pass, so editing still works. Digits and '-' pass
                // too, but '-' is refused once the text already holds one, wherever the caret is.
                // As a result, "12" followed by '-' can still become "12-".
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '-'))
                {
                    e.Handled = true;
                }

                // only allow one minus sign
                if ((e.KeyChar == '-') && ((sender as TextBox).Text.IndexOf('-') > -1))
                {
                    e.Handled = true;
                }
            }
        }

        // 반복 count 값 동기화 핸들러
        private void textBoxAxis1RepeatCnt_TextChanged(object sender, EventArgs e)
        {
            // Keeps the axis 1 repeat count in memory and in the work file in step with the text
            // box on every change.
            int iValue = 0;

            // Empty text, a lone "-" or text like "12-" fails to parse, so the user is warned and
            // the count falls back to 0.
            if (!int.TryParse(textBoxAxis1RepeatCnt.Text, out iValue))
            {
                MessageBox.Show("Repeat count is invalid.", "Invalid count", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                Logger.WriteLog("FormMonitoring.textBoxAxis1RepeatCnt_TextChanged", "Invalid count(Axis 1) is invalid.", 3);

                iValue = 0;
                // Writing "0" back raises TextChanged again. That second pass parses 0, stores it
                // and saves the file, and then this pass stores 0 and saves once more.
                textBoxAxis1RepeatCnt.Text = iValue.ToString();
            }

            // The same count goes into all three repeat positions of axis 1, which gives them one
            // shared repeat count.
            this._repeatAxisList[1].repeatList[0].count = iValue;
            this._repeatAxisList[1].repeatList[1].count = iValue;
            this._repeatAxisList[1].repeatList[2].count = iValue;

            // Saves after every keystroke that changes the text, so partial entries such as "1" on
            // the way to "10" are written too.
            this.CreateMotionDataToFile(WorkDataFilePath, WorkMotionDataFileName);
        }

        /// <summary>
        /// Reads all three repeat positions of axis 1 from the device and writes each one into the
        /// matching row of the axis 1 grid, using the same cell mapping as the Get branch for axis
        /// 0.
        /// </summary>
        private void bnMotionRepeatAxis1GetAll_Click(object sender, EventArgs e)
        {
            // Three positions, matching the three rows of the axis 1 grid and the three repeatList
            // entries that the count handler fills.
            int MAX_RPT_COUNT = 3;

            int axis = 1;
            bool enable = false;
            bool movingType = false;
            bool inPosition_Trigger = false;
            int profileType = 0;
            int position = 0;
            int velocity = 0;
            int acceleration = 0;
            int deceleration = 0;
            int jerkAcc = 0;
            int jerkDec = 0;
            int delay = 0;
            DataGridViewComboBoxCell cb = null;

            // This connection check comes before the version check, so on older versions a
            // disconnected drive still shows the warning.
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to drive.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                Logger.WriteLog("FormMotion.bnMotionRepeatAxis1GetAll_Click", "Not connected to drive", 3);

                return;
            }


            if ((UniCommunicator.VersionCommunicationMajor > 2) || (UniCommunicator.VersionCommunicationMajor == 2 && UniCommunicator.VersionCommunicationMinor >= 12))
            {
                // The same ref variables are reused for each position, so each row receives
                // whatever the latest call left in them.
                for (int positionIndex = 0; positionIndex < MAX_RPT_COUNT; positionIndex++)
                {
                    if (UniCommunicator.GetRepeatPosition(axis, positionIndex, ref enable, ref movingType, ref inPosition_Trigger, ref profileType, ref position,
                                                                                                            ref velocity, ref acceleration, ref deceleration, ref jerkAcc, ref jerkDec, ref delay) != 0)
                    {
                        MessageBox.Show("Failed to get repeat position status(Axis " + axis.ToString() + ")", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        Logger.WriteLog("FormMotion.bnMotionRepeatAxis1GetAll_Click", "Failed to get repeat position status(Axis " + axis.ToString() + ")", 3);
                    }

                    cb = gridMotionRepeatAxis1.Rows[positionIndex].Cells[1] as DataGridViewComboBoxCell;

                    if (enable)
                        gridMotionRepeatAxis1.Rows[positionIndex].Cells[1].Value = cb.Items[0];
                    else
                        gridMotionRepeatAxis1.Rows[positionIndex].Cells[1].Value = cb.Items[1];

                    cb = gridMotionRepeatAxis1.Rows[positionIndex].Cells[2] as DataGridViewComboBoxCell;
                    if (movingType)
                        gridMotionRepeatAxis1.Rows[positionIndex].Cells[2].Value = cb.Items[0];
                    else
                        gridMotionRepeatAxis1.Rows[positionIndex].Cells[2].Value = cb.Items[1];

                    cb = gridMotionRepeatAxis1.Rows[positionIndex].Cells[3] as DataGridViewComboBoxCell;
                    if (inPosition_Trigger)
                        gridMotionRepeatAxis1.Rows[positionIndex].Cells[3].Value = cb.Items[0];
                    else
                        gridMotionRepeatAxis1.Rows[positionIndex].Cells[3].Value = cb.Items[1];

                    cb = gridMotionRepeatAxis1.Rows[positionIndex].Cells[4] as DataGridViewComboBoxCell;
                    // As with axis 0, profile code 1001 selects the first item and any other code
                    // selects the second.
                    if (profileType == 1001)
                        gridMotionRepeatAxis1.Rows[positionIndex].Cells[4].Value = cb.Items[0];
                    else
                        gridMotionRepeatAxis1.Rows[positionIndex].Cells[4].Value = cb.Items[1];

                    gridMotionRepeatAxis1.Rows[positionIndex].Cells[5].Value = position;
                    gridMotionRepeatAxis1.Rows[positionIndex].Cells[6].Value = velocity;
                    gridMotionRepeatAxis1.Rows[positionIndex].Cells[7].Value = acceleration;
                    gridMotionRepeatAxis1.Rows[positionIndex].Cells[8].Value = deceleration;
                    gridMotionRepeatAxis1.Rows[positionIndex].Cells[9].Value = jerkAcc;
                    gridMotionRepeatAxis1.Rows[positionIndex].Cells[10].Value = jerkDec;
                    gridMotionRepeatAxis1.Rows[positionIndex].Cells[11].Value = delay;
                }
            }
        }

        /// <summary>
        /// Starts a repeat run on axis 1. On version 2.12 or later the device runs the repeat
        /// itself. Otherwise a local worker thread steps through the grid rows, and repeatedCount
        /// goes unused here.
        /// </summary>
        private void bnMotionRepeatAxis1Start_Click(object sender, EventArgs e)
        {
            int ret = 0;
            int axis = 1;
            bool repeatOn = false;
            int repeatedCount = 0;
            int repeatCount = 0;

            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                Logger.WriteLog("FormMotion.bnMotionRepeatAxis1Start_Click", "Not connected to device", 3);

                return;
            }

            if ((UniCommunicator.VersionCommunicationMajor > 2) || (UniCommunicator.VersionCommunicationMajor == 2 && UniCommunicator.VersionCommunicationMinor >= 12))
            {
                // The status is checked first so a repeat already running on the device is not
                // started a second time. A failed query stops here without starting anything.
                ret = UniCommunicator.GetRepeatStatus(axis, ref repeatOn, ref repeatedCount);

                if (ret != 0)
                {
                    MessageBox.Show("Failed to get repeat status", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    Logger.WriteLog("FormMotion.bnMotionRepeatAxis1Start_Click", "Failed to get repeat status", 1);

                    return;
                }
                else
                {
                    if (!repeatOn)
                    {
                        // Text that cannot be parsed is sent as a count of 0.
                        if (!int.TryParse(textBoxAxis1RepeatCnt.Text, out repeatCount))
                            repeatCount = 0;

                        // The progress label is reset before starting, so a count left over from
                        // an earlier run is not shown.
                        lbMotionRepeatAxis1Count.Text = "0";

                        ret = UniCommunicator.StartRepeat(axis, repeatCount);
                        // Only a start that succeeds falls through. Drive-not-ready and
                        // servo-not-ready get their own messages, and every other code gets a
                        // generic failure message.
                        switch (ret)
                        {
                            case SelriVik.UniError.NO_ERR:
                                break;
                            case (int)NmcError.DriveIsNotReady:
                                MessageBox.Show("The drive is not ready(Axis " + axis.ToString() + ").", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Logger.WriteLog("FormMotion.bnMotionRepeatAxis1Start_Click", "The drive is not ready(Axis " + axis.ToString() + ")", 3);
                                return;
                            case (int)NmcError.ServoIsNotReady:
                                MessageBox.Show("The servo is not on(Axis " + axis.ToString() + ").", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Logger.WriteLog("FormMotion.bnMotionRepeatAxis1Start_Click", "The servo is not on(Axis " + axis.ToString() + ")", 3);
                                return;
                            default:
                                MessageBox.Show("Failed to start to repeat(Axis " + axis.ToString() + ")", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Logger.WriteLog("FormMotion.bnMotionRepeatAxis1Start_Click", "Failed to start repeat(Axis " + axis.ToString() + ")", 3);
                                return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Already to repeat", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Logger.WriteLog("FormMotion.bnMotionRepeatAxis1Start_Click", "Already to repeat(Axis " + axis.ToString() + ")", 3);
                        return;
                    }
                }
            }
            else
            {
                // The flag both guards against a second worker and tells a running worker to
                // continue. Clearing it makes StartOldOsAxis1Rpeat leave its loop after the
                // current pass.
                if (isOldOsAxis1RepeatRunning == false)
                {
                    isOldOsAxis1RepeatRunning = true;
                    // The worker reads the grid and text box and issues moves, while this handler
                    // returns at once and the UI stays responsive.
                    _threadOldOsAxis1Repeat = new Thread(new ThreadStart(StartOldOsAxis1Rpeat));
                    _threadOldOsAxis1Repeat.Start();
                    lbMotionRepeatAxis1Count.Text = "0";

                    return;
                }
                else
                {
                    MessageBox.Show("Already to repeat", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.WriteLog("FormMotion.bnMotionRepeatAxis1Start_Click", "Already to repeat(Axis " + axis.ToString() + ")", 3);
                    return;
                }
            }
        }

        /// <summary>
        /// Worker-thread repeat for axis 1 on older communication versions. Each pass walks rows 0
        /// to 2: an enabled row is sent as an S-curve or trapezoidal move, the worker waits until
        /// the axis reports motion done, and then it sleeps for the row's delay. Passes go on until
        /// the count is reached, the flag is cleared, or a call fails.
        /// </summary>
        private void StartOldOsAxis1Rpeat()
        {
            int iValue = 0;
            int ret = 0;

            bool enable = false;
            int moveType = 0;
            string profileType = "";
            int position = 0;
            int velocity = 0;
            int acc = 0;
            int dec = 0;
            int jerkAcc = 0;
            int jerkDec = 0;
            int delay = 0;
            int axis = 1;

            int repeatCnt = 0;
            // int.Parse is used here, not TryParse, so text that is not a whole number throws at
            // this point.
            int maxRepeat = int.Parse(textBoxAxis1RepeatCnt.Text);
            bool axisMoveDone = true;
            // The stopwatch is only used to time the delay after each move. It is restarted right
            // after motion completes.
            Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            DataGridViewComboBoxCell cb = null;

            // A limit of 0 means the loop runs until the flag is cleared. With a negative limit,
            // neither condition holds and the loop never runs. For example, a limit of 2 runs two
            // passes, with the label showing 0 and then 1 while running and 2 at the end.
            while (isOldOsAxis1RepeatRunning && (repeatCnt < maxRepeat || maxRepeat == 0))
            {
                // The label updates go through the UI thread, because this method runs on the
                // worker thread.
                UpdateAxis1RepeatUIThread(() => {
                    lbMotionRepeatAxis1Count.Text = repeatCnt.ToString();
                    lbMotionRepeatAxis1Result.Text = "Repeating...";
                });

                // The loop bound is fixed at 3, the number of repeat positions. The row-count
                // check below guards grids that have fewer rows.
                for (int i = 0; i < 3; i++)
                {
                    if (i < gridMotionRepeatAxis1.Rows.Count)
                    {
                        cb = gridMotionRepeatAxis1.Rows[i].Cells[1] as DataGridViewComboBoxCell;
                        if (cb.Items.IndexOf(cb.Value) == 0)
                            enable = true;
                        else
                            enable = false;

                        cb = gridMotionRepeatAxis1.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                        // Here the moving type is passed to the move calls as 0 for the first
                        // combo item and 1 otherwise.
                        if (cb.Items.IndexOf(cb.Value) == 0)
                            moveType = 0;
                        else
                            moveType = 1;

                        // Only the first profile item selects the trapezoidal move, and every
                        // other item selects the S-curve. Column 3, the in-position flag, is not
                        // read by this loop.
                        cb = gridMotionRepeatAxis1.Rows[i].Cells[4] as DataGridViewComboBoxCell;
                        if (cb.Items.IndexOf(cb.Value) == 0)
                            profileType = "Trapezoidal";
                        else
                            profileType = "SCurve";

                        if (int.TryParse(Convert.ToString(gridMotionRepeatAxis1.Rows[i].Cells[5].Value), out iValue))
                            position = iValue;
                        if (int.TryParse(Convert.ToString(gridMotionRepeatAxis1.Rows[i].Cells[6].Value), out iValue))
                            velocity = iValue;
                        if (int.TryParse(Convert.ToString(gridMotionRepeatAxis1.Rows[i].Cells[7].Value), out iValue))
                            acc = iValue;
                        if (int.TryParse(Convert.ToString(gridMotionRepeatAxis1.Rows[i].Cells[8].Value), out iValue))
                            dec = iValue;
                        if (int.TryParse(Convert.ToString(gridMotionRepeatAxis1.Rows[i].Cells[9].Value), out iValue))
                            jerkAcc = iValue;
                        if (int.TryParse(Convert.ToString(gridMotionRepeatAxis1.Rows[i].Cells[10].Value), out iValue))
                            jerkDec = iValue;
                        if (int.TryParse(Convert.ToString(gridMotionRepeatAxis1.Rows[i].Cells[11].Value), out iValue))
                            delay = iValue;
                    }

                    // Any failure code from the move is kept in ret and acted on only after all
                    // three rows of the pass have finished.
                    if (enable)
                    {
                        if (profileType == "SCurve")
                            ret = UniCommunicator.MoveSCurve(axis, velocity, acc, dec, jerkAcc, jerkDec, position, moveType);
                        else
                            ret = UniCommunicator.MoveTrapezoidal(axis, velocity, acc, dec, jerkAcc, jerkDec, position, moveType);
                    }


                    // The poll runs every 100 ms even for a disabled row, so a disabled row still
                    // waits for any motion already in progress on the axis. A failed query
                    // ends the cycle and is reported through ret.
                    int motionResult = UniCommunicator.GetMotionDone(axis, ref axisMoveDone);
                    while (axisMoveDone == false && motionResult == 0)
                    {
                        motionResult = UniCommunicator.GetMotionDone(axis, ref axisMoveDone);
                        Thread.Sleep(100);
                    }
                    if (motionResult != 0)
                    {
                        ret = motionResult;
                        break;
                    }

                    // The restart happens once motion is done, so the delay counts from the end of
                    // the move.
                    sw.Restart();
                    if (axisMoveDone)
                    {
                        if (enable)
                        {
                            // Right after the restart the elapsed time is near 0, so leftTime is
                            // close to the full delay; for example, a 500 ms delay sleeps about
                            // 500 ms. A delay of 0 or less skips the sleep.
                            int leftTime = delay - (int)sw.ElapsedMilliseconds;
                            // Delay
                            if (leftTime > 0)
                            {
                                Thread.Sleep(leftTime);
                            }
                        }
                    }
                }

                // Completed passes are counted only when a limit is set. With maxRepeat 0 the
                // label stays at 0 and the loop runs until isOldOsAxis1RepeatRunning is cleared.
                if (maxRepeat != 0)
                {
                    repeatCnt++;
                }

                // Start
                if (ret != 0)
                {
                    // Clearing the flag makes the while condition fail on its next check, which
                    // ends the run after this pass whether the move or the motion-done query
                    // failed.
                    isOldOsAxis1RepeatRunning = false;
                    MessageBox.Show("Failed to start repeat. (Axis " + axis.ToString() + ")", "Repeat", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.WriteLog("FormMotion.StartOldOsAxis1Rpeat", "Failed to start repeat. (Axis " + axis.ToString() + ")", 3);
                }
            }

            // Invoke needs the form's window handle. If it is gone, the final label update is
            // skipped rather than thrown.
            if (this.IsHandleCreated)
            {
                this.Invoke(new Action(() => {
                    lbMotionRepeatAxis1Count.Text = repeatCnt.ToString();
                    lbMotionRepeatAxis1Result.Text = "Done";
                }));
            }

            // The flag is cleared here as well, so that after a normal finish the Start button can
            // launch a new worker.
            isOldOsAxis1RepeatRunning = false;
            repeatCnt = 0;
            _threadOldOsAxis1Repeat.Abort();
            sw.Stop();
        }

        /// <summary>
        /// Runs the action directly when already on the label's thread, and otherwise marshals it
        /// through Invoke, which blocks the worker until the UI thread has run it.
        /// </summary>
        private void UpdateAxis1RepeatUIThread(Action action)
        {
            if (lbMotionRepeatAxis1Count.InvokeRequired)
            {
                lbMotionRepeatAxis1Count.Invoke(action);
            }
            else
            {
                action();
            }
        }
        #endregion
    }
}

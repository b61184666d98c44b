/*
 * Builds the per-axis action grid on the motion form and keeps three monitor grids in step with
 * the axis data held by UniCommunicator. InitGridMotionAction clears gridMotionAction, creates
 * thirteen columns at fixed indexes 0 to 12 and adds one row per axis. It fills those rows from
 * the _stopDecelTime and _targetPosition arrays, which its two Init calls prepare first. Each of
 * the three Refresh methods returns at once unless the connection is Connected and the matching
 * tab of tabMotionMonitor is selected. It then walks its grid row by row, using the row index as
 * the axis index into UniCommunicator.AxisData, issues that axis's Request calls and writes a cell
 * only when it differs from the matching AxisData value. An exception on any row is logged and
 * ends that refresh, so the remaining axes wait for the next call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelriVik;

namespace TelroLor
{
    public partial class FormMotion : Form
    {
        #region GRID MotionAction

        /// <summary>
        /// Rebuilds gridMotionAction from scratch, so calling it again gives a fresh grid rather
        /// than duplicated columns or rows. Every cell in the row loop is addressed by position, so
        /// the Insert indexes below fix the meaning of each cell index: 0 axis number, 1 servo
        /// image, 2 stop time, 3 stop, 4 reset, 5 position, 6 to 8 the three Set buttons, 9 sync
        /// image, 10 sync axis, 11 emergency image and 12 multiturn clear.
        /// </summary>
        private void InitGridMotionAction()
        {
            gridMotionAction.Font = new Font("Verdana", 8, FontStyle.Regular);
            gridMotionAction.Columns.Clear();
            gridMotionAction.Rows.Clear();

            // Holds the combo cell of the row being filled. It is reassigned on every pass of the
            // row loop and is used only inside it.
            DataGridViewComboBoxCell motionActionSyncAxis = null;

            // Both calls run before any row is added because the loop reads _stopDecelTime[i] and
            // _targetPosition[i] for every axis index. Each array therefore needs at least
            // AxisCount entries, or the loop throws on the first missing index and ends in its
            // catch.
            InitStopDecelTime();
            InitTargetPosition();

            // Axis No.
            DataGridViewColumn columnMotionActionAxis = new DataGridViewColumn();
            // Read-only text column holding the axis number. It is the only column whose
            // AutoSizeMode is None rather than Fill, so its width of 35 is not stretched with the
            // others.
            columnMotionActionAxis.Name = "ColumnMotionActionAxis";
            columnMotionActionAxis.HeaderText = "Axis No.";
            columnMotionActionAxis.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnMotionActionAxis.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnMotionActionAxis.ReadOnly = true;
            columnMotionActionAxis.CellTemplate = new DataGridViewTextBoxCell();
            columnMotionActionAxis.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Inserting at ascending indexes into an empty collection places each column exactly
            // at the position given. That position is the cell index the row loop writes to.
            gridMotionAction.Columns.Insert(0, columnMotionActionAxis);
            gridMotionAction.Columns[0].MinimumWidth = 30;
            gridMotionAction.Columns[0].Width = 35;

            // Servo ON
            DataGridViewImageColumn columnMotionActionServoOn = new DataGridViewImageColumn();
            // Image column whose cells all start with _imageGrey. With Zoom layout the image is
            // scaled to fit the cell while keeping its aspect ratio.
            columnMotionActionServoOn.Name = "ColumnMotionActionServoOn";
            columnMotionActionServoOn.HeaderText = "Servo\nON";
            columnMotionActionServoOn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnMotionActionServoOn.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnMotionActionServoOn.ReadOnly = false;
            columnMotionActionServoOn.CellTemplate = new DataGridViewImageCell();
            columnMotionActionServoOn.ImageLayout = DataGridViewImageCellLayout.Zoom;
            columnMotionActionServoOn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridMotionAction.Columns.Insert(1, columnMotionActionServoOn);
            gridMotionAction.Columns[1].MinimumWidth = 55;

            // STOP Decel Time
            DataGridViewTextBoxColumn columnActionStopDecelTime = new DataGridViewTextBoxColumn();
            // Editable text column seeded with each axis's _stopDecelTime value as a string. After
            // the rows are filled, its width is forced to 100.
            columnActionStopDecelTime.Name = "ColumnActionStopDecelTime";
            columnActionStopDecelTime.HeaderText = "Slow Stop\nTime[msec]";
            columnActionStopDecelTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnActionStopDecelTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnActionStopDecelTime.ReadOnly = false;
            columnActionStopDecelTime.CellTemplate = new DataGridViewTextBoxCell();
            columnActionStopDecelTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridMotionAction.Columns.Insert(2, columnActionStopDecelTime);
            gridMotionAction.Columns[2].MinimumWidth = 50;

            // STOP
            DataGridViewButtonColumn columnActionStop = new DataGridViewButtonColumn();
            // Button column that has no column-level text. Each cell shows the "Stop" string the
            // loop stores as its Value, because a button cell displays its Value unless
            // UseColumnTextForButtonValue is set.
            columnActionStop.Name = "ColumnActionStop";
            columnActionStop.HeaderText = "Slow\nStop";
            columnActionStop.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnActionStop.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnActionStop.ReadOnly = false;
            columnActionStop.CellTemplate = new DataGridViewButtonCell();
            columnActionStop.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridMotionAction.Columns.Insert(3, columnActionStop);
            gridMotionAction.Columns[3].MinimumWidth = 55;

            // RESET
            DataGridViewButtonColumn columnActionAlarmRest = new DataGridViewButtonColumn();
            // Button column whose cells show "Reset". In the loop, each of these cells also gets
            // its own bold Arial font, which sets it apart from the other buttons.
            columnActionAlarmRest.Name = "ColumnActionAlarmRest";
            columnActionAlarmRest.HeaderText = "Alaram\nReset";
            columnActionAlarmRest.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnActionAlarmRest.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnActionAlarmRest.ReadOnly = false;
            columnActionAlarmRest.CellTemplate = new DataGridViewButtonCell();
            columnActionAlarmRest.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridMotionAction.Columns.Insert(4, columnActionAlarmRest);
            gridMotionAction.Columns[4].MinimumWidth = 55;

            // Position Setting
            DataGridViewTextBoxColumn columnActionPositionSetting = new DataGridViewTextBoxColumn();
            // Editable text column seeded with each axis's _targetPosition value as a string.
            columnActionPositionSetting.Name = "ColumnActionPositionSetting";
            columnActionPositionSetting.HeaderText = "Position";
            columnActionPositionSetting.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnActionPositionSetting.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnActionPositionSetting.ReadOnly = false;
            columnActionPositionSetting.CellTemplate = new DataGridViewTextBoxCell();
            columnActionPositionSetting.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridMotionAction.Columns.Insert(5, columnActionPositionSetting);
            gridMotionAction.Columns[5].MinimumWidth = 55;

            // HOME OFFSET
            DataGridViewButtonColumn columnActionHomeOffset = new DataGridViewButtonColumn();
            // Columns 6, 7 and 8 are button columns, and the loop sets the text of every one of
            // their cells to "Set".
            columnActionHomeOffset.Name = "ColumnActionHomeOffset";
            columnActionHomeOffset.HeaderText = "Home\nOffset";
            columnActionHomeOffset.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnActionHomeOffset.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnActionHomeOffset.ReadOnly = false;
            columnActionHomeOffset.CellTemplate = new DataGridViewButtonCell();
            columnActionHomeOffset.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            columnActionHomeOffset.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridMotionAction.Columns.Insert(6, columnActionHomeOffset);
            gridMotionAction.Columns[6].MinimumWidth = 55;

            // COMMAND POSITION
            DataGridViewButtonColumn columnActionCommadPosition = new DataGridViewButtonColumn();
            columnActionCommadPosition.Name = "ColumnActionCommadPosition";
            columnActionCommadPosition.HeaderText = "Command\nPostion";
            columnActionCommadPosition.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnActionCommadPosition.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnActionCommadPosition.ReadOnly = false;
            columnActionCommadPosition.CellTemplate = new DataGridViewButtonCell();
            columnActionCommadPosition.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridMotionAction.Columns.Insert(7, columnActionCommadPosition);
            gridMotionAction.Columns[7].MinimumWidth = 55;

            // ACTUAL POSITION
            DataGridViewButtonColumn columnActionActualPosition = new DataGridViewButtonColumn();
            columnActionActualPosition.Name = "ColumnActionActualPosition";
            columnActionActualPosition.HeaderText = "Actual\nPostion";
            columnActionActualPosition.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnActionActualPosition.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnActionActualPosition.ReadOnly = false;
            columnActionActualPosition.CellTemplate = new DataGridViewButtonCell();
            columnActionActualPosition.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridMotionAction.Columns.Insert(8, columnActionActualPosition);
            gridMotionAction.Columns[8].MinimumWidth = 55;

            // Synchronous On
            DataGridViewImageColumn columnActionSyncOn = new DataGridViewImageColumn();
            // Second image column, and like column 1 its cells start grey.
            columnActionSyncOn.Name = "ColumnActionSyncOn";
            columnActionSyncOn.HeaderText = "Sync\nON";
            columnActionSyncOn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnActionSyncOn.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnActionSyncOn.ReadOnly = false;
            columnActionSyncOn.CellTemplate = new DataGridViewImageCell();
            columnActionSyncOn.ImageLayout = DataGridViewImageCellLayout.Zoom;
            columnActionSyncOn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridMotionAction.Columns.Insert(9, columnActionSyncOn);
            gridMotionAction.Columns[9].MinimumWidth = 55;

            // Synchronous Axis
            DataGridViewComboBoxColumn columnMotionActionSyncAxis = new DataGridViewComboBoxColumn();
            // The combo column is added without any items. Each row's cell gets its own item list
            // inside the loop, and that list must exist before a value is assigned.
            columnMotionActionSyncAxis.Name = "ColumnMotionActionSyncAxis";
            columnMotionActionSyncAxis.HeaderText = "Sync\nAxis";
            columnMotionActionSyncAxis.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnMotionActionSyncAxis.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnMotionActionSyncAxis.ReadOnly = false;
            columnMotionActionSyncAxis.CellTemplate = new DataGridViewComboBoxCell();
            columnMotionActionSyncAxis.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridMotionAction.Columns.Insert(10, columnMotionActionSyncAxis);
            gridMotionAction.Columns[10].MinimumWidth = 55;

            // Image column whose cells show _imageEmergency from the start rather than grey.
            DataGridViewImageColumn columnMotionEmergencyStop = new DataGridViewImageColumn();
            columnMotionEmergencyStop.Name = "ColumnActionSyncOn";
            columnMotionEmergencyStop.HeaderText = "EMG\nSTOP";
            columnMotionEmergencyStop.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnMotionEmergencyStop.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnMotionEmergencyStop.ReadOnly = false;
            columnMotionEmergencyStop.CellTemplate = new DataGridViewImageCell();
            columnMotionEmergencyStop.ImageLayout = DataGridViewImageCellLayout.Zoom;
            columnMotionEmergencyStop.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridMotionAction.Columns.Insert(11, columnMotionEmergencyStop);
            gridMotionAction.Columns[11].MinimumWidth = 55;

            // Button column whose cells show "Clear". Whether it accepts edits depends on the
            // product title check just below.
            DataGridViewButtonColumn columnMotionMultiturnClear = new DataGridViewButtonColumn();
            columnMotionMultiturnClear.Name = "ColumnActionSyncOn";
            columnMotionMultiturnClear.HeaderText = "Multiturn\nCLEAR";
            columnMotionMultiturnClear.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnMotionMultiturnClear.SortMode = DataGridViewColumnSortMode.NotSortable;
            columnMotionMultiturnClear.ReadOnly = false;
            columnMotionMultiturnClear.CellTemplate = new DataGridViewButtonCell();
            columnMotionMultiturnClear.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridMotionAction.Columns.Insert(12, columnMotionMultiturnClear);
            gridMotionAction.Columns[12].MinimumWidth = 55;

            // Column 12 is editable unless ProductInfo.Title contains "ABS". String.Contains is
            // ordinal and case-sensitive, so a title containing only lowercase "abs" still leaves
            // the column editable.
            if (!(UniCommunicator.ProductInfo.Title.Contains("ABS")))
            {
                gridMotionAction.Columns[12].ReadOnly = false;
            }
            else
            {
                gridMotionAction.Columns[12].ReadOnly = true;
            }
            // One row per axis, from 0 to AxisCount - 1. With an AxisCount of 0 the grid keeps its
            // thirteen columns and has no rows, and the width steps after the loop still run.
            for (int i = 0; i < UniCommunicator.AxisCount; i++)
            {
                try
                {

                    // Each pass adds exactly one row after the rows were cleared, so the new row
                    // is at index i, and the following lines address it through Rows[i].
                    gridMotionAction.Rows.Add();
                    // Adds 18 pixels to whatever height the new row received from the row
                    // template.
                    gridMotionAction.Rows[i].Height += 18;
                    gridMotionAction.Rows[i].Cells[0].Value = i.ToString();
                    gridMotionAction.Rows[i].Cells[1].Value = _imageGrey;
                    // Stores the decel time as text, so this editable cell holds a string from the
                    // start.
                    gridMotionAction.Rows[i].Cells[2].Value = _stopDecelTime[i].ToString();
                    gridMotionAction.Rows[i].Cells[3].Value = "Stop";
                    gridMotionAction.Rows[i].Cells[4].Value = "Reset";
                    gridMotionAction.Rows[i].Cells[4].Style.Font = new Font("Arial", 10, FontStyle.Bold);
                    gridMotionAction.Rows[i].Cells[5].Value = _targetPosition[i].ToString();
                    gridMotionAction.Rows[i].Cells[6].Value = "Set";
                    gridMotionAction.Rows[i].Cells[7].Value = "Set";
                    gridMotionAction.Rows[i].Cells[8].Value = "Set";
                    gridMotionAction.Rows[i].Cells[9].Value = _imageGrey;
                    // The `as` cast yields the DataGridViewComboBoxCell of column 10, because that
                    // column's CellTemplate is a combo cell.
                    motionActionSyncAxis = gridMotionAction.Rows[i].Cells[10] as DataGridViewComboBoxCell;
                    // Every row lists all axes, including its own, as "Axis 0" to "Axis N-1". Item
                    // k therefore names axis k, and the default below can be picked by index.
                    for (int axis = 0; axis < UniCommunicator.AxisCount; axis++)
                    {
                        motionActionSyncAxis.Items.Add("Axis " + axis.ToString());
                    }

                    // The default sync partner is the next axis, wrapping to axis 0 for the last
                    // row. With AxisCount 3, row 0 shows "Axis 1", row 1 "Axis 2" and row 2 "Axis
                    // 0". With a single axis, row 0 points at itself.
                    if ((i + 1) < UniCommunicator.AxisCount)
                    {
                        // The value assigned is taken from the cell's own item list. A combo cell
                        // whose Value matches none of its items raises the grid's DataError event
                        // when it is formatted.
                        gridMotionAction.Rows[i].Cells[10].Value = motionActionSyncAxis.Items[i + 1];
                    }
                    else
                    {
                        gridMotionAction.Rows[i].Cells[10].Value = motionActionSyncAxis.Items[0];
                    }

                    // The emergency column is the one image column that starts with
                    // _imageEmergency instead of _imageGrey.
                    gridMotionAction.Rows[i].Cells[11].Value = _imageEmergency;
                    gridMotionAction.Rows[i].Cells[12].Value = "Clear";
                }
                catch (Exception ex)
                {
                    // A failure on any row shows a message box, logs with level 2u and returns at
                    // once. Later rows are not added, and the width settings after the loop are
                    // skipped.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.WriteLog("FormMotion.InitGridMotionAction", ex.Message, 2u);
                    return;
                }
            }

            // Runs only after every row is filled. Setting the grid-level mode to None does not
            // override the columns that set their own Fill mode. Column 2 is then widened to 100
            // before AutoResizeColumns is called.
            gridMotionAction.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            gridMotionAction.Columns[2].Width = 100;
            gridMotionAction.AutoResizeColumns();
        }
        #endregion

        #region GRID MotionStatus

        /// <summary>
        /// Mirrors command and actual position, position error, both velocities and both RPMs into
        /// cells 1 to 7 of gridMotionStatus. It then treats cell 8 as input: a speed override rate
        /// typed into the grid is sent through OverrideVelocity whenever it differs from the axis's
        /// reported SpeedOverridingRate. If the grid has more rows than AxisData has entries, the
        /// extra row throws, and the catch ends the pass.
        /// </summary>
        private void RefreshGridMotionStatus()
        {
            // The starting 100 never reaches OverrideVelocity. TryParse overwrites it on every row
            // and sets it to 0 when parsing fails, and only a successful parse leads on to the
            // comparison.
            int appliedOverrdingRate = 100;
            // While disconnected nothing is polled, and the grid keeps showing the last values it
            // received.
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                return;
            }
            // This grid refreshes only while tab index 0 is selected. RefreshGridMotionBit shares
            // that index, and RefreshGridDriveStatus needs index 1.
            if (tabMotionMonitor.SelectedIndex != 0)
            {
                return;
            }

            // The row index is used directly as the axis index, so row order must match the order
            // of AxisData.
            for (int axis = 0; axis < gridMotionStatus.Rows.Count; axis++)
            {
                try
                {
                    // All three requests for this axis are issued before any of its cells is
                    // compared.
                    UniCommunicator.AxisData[axis].RequestMotionStatus();
                    UniCommunicator.AxisData[axis].RequestTriggerCount();
                    UniCommunicator.AxisData[axis].RequestDriveStatus();

                    // Convert.ToInt32 turns a null cell into 0. A freshly added row therefore gets
                    // written on its first pass only when the axis value is non-zero, and a cell
                    // whose axis value is 0 stays empty. Writing only on a difference leaves
                    // unchanged cells untouched.
                    if (Convert.ToInt32(gridMotionStatus.Rows[axis].Cells[1].Value) !=
                    UniCommunicator.AxisData[axis].CommandPosition)
                    {
                        gridMotionStatus.Rows[axis].Cells[1].Value =
                            UniCommunicator.AxisData[axis].CommandPosition;
                    }
                    if (Convert.ToInt32(gridMotionStatus.Rows[axis].Cells[2].Value) !=
                    UniCommunicator.AxisData[axis].ActualPosition)
                    {
                        gridMotionStatus.Rows[axis].Cells[2].Value =
                            UniCommunicator.AxisData[axis].ActualPosition;
                    }
                    if (Convert.ToInt32(gridMotionStatus.Rows[axis].Cells[3].Value) !=
                    UniCommunicator.AxisData[axis].ErrorPosition)
                    {
                        gridMotionStatus.Rows[axis].Cells[3].Value =
                            UniCommunicator.AxisData[axis].ErrorPosition;
                    }
                    if (Convert.ToInt32(gridMotionStatus.Rows[axis].Cells[4].Value) !=
                    UniCommunicator.AxisData[axis].CommandVelocity)
                    {
                        gridMotionStatus.Rows[axis].Cells[4].Value =
                            UniCommunicator.AxisData[axis].CommandVelocity;
                    }
                    if (Convert.ToInt32(gridMotionStatus.Rows[axis].Cells[5].Value) !=
                    UniCommunicator.AxisData[axis].ActualVelocity)
                    {
                        gridMotionStatus.Rows[axis].Cells[5].Value =
                            UniCommunicator.AxisData[axis].ActualVelocity;
                    }
                    // RPM cells hold two-decimal strings, but the comparison uses the raw double.
                    // They match only when the value has at most two decimals. For example, a
                    // CommandRpm of 1500.456 is stored as "1500.46", which reads back as 1500.46,
                    // differs from 1500.456, and so is written again on every pass.
                    if (Convert.ToDouble(gridMotionStatus.Rows[axis].Cells[6].Value) !=
                    UniCommunicator.AxisData[axis].CommandRpm)
                    {
                        gridMotionStatus.Rows[axis].Cells[6].Value =
                            (String.Format("{0:0.00}", UniCommunicator.AxisData[axis].CommandRpm));
                    }
                    if (Convert.ToDouble(gridMotionStatus.Rows[axis].Cells[7].Value) !=
                    UniCommunicator.AxisData[axis].MotorRpm)
                    {
                        gridMotionStatus.Rows[axis].Cells[7].Value =
                            (String.Format("{0:0.00}", UniCommunicator.AxisData[axis].MotorRpm));
                    }


                    // Cell 8 is read as text. A null value throws in ToString, and the catch then
                    // ends the pass for all remaining axes. Non-numeric text only fails TryParse
                    // and skips the override for this axis.
                    if (int.TryParse(gridMotionStatus.Rows[axis].Cells[8].Value.ToString(), out appliedOverrdingRate))
                    {
                        // The override is sent only while the grid rate and the drive's reported
                        // rate differ. A failed call is logged with level 1u, and because the two
                        // values still differ, it is tried again on the next pass.
                        if (appliedOverrdingRate != UniCommunicator.AxisData[axis].SpeedOverridingRate)
                        {
                            if (UniCommunicator.OverrideVelocity(axis, appliedOverrdingRate) != SelriVik.UniError.NO_ERR)
                            {
                                Logger.WriteLog("FormMotion.gridMotionStatus_CellContentClick", "Failed to set speed overriding rate" +
                                    "(Axis " + axis.ToString() + ", Rate: " + appliedOverrdingRate.ToString() + ")", 1u);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception on a row is logged with level 2u, and the remaining rows wait
                    // for the next refresh.
                    Logger.WriteLog("FormMotion.RefreshGridMotionStatus", ex.Message, 2u);
                    return;
                }
            }
        }
        #endregion

        #region GRID MotionBit

        /// <summary>
        /// Turns each axis's status flags into indicator images in cells 1 to 15 of
        /// dataGridViewMotionBit. Cells 1 to 6 show _imageGreen when their flag is set, cells 7 to
        /// 15 show _imageRed, and every cell falls back to _imageGrey otherwise. Cell 0 is never
        /// touched here.
        /// </summary>
        private void RefreshGridMotionBit()
        {
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                return;
            }

            // Shares tab index 0 with gridMotionStatus, so both grids refresh together. Each one
            // issues its own RequestDriveStatus and RequestMotionStatus for every axis.
            if (tabMotionMonitor.SelectedIndex != 0)
            {
                return;
            }

            // As in the other refreshes, the row index doubles as the axis index into AxisData.
            for (int axis = 0; axis < dataGridViewMotionBit.Rows.Count; axis++)
            {
                try
                {
                    // All four requests for this axis come before any flag below is read.
                    UniCommunicator.AxisData[axis].RequestDriveStatus();
                    UniCommunicator.AxisData[axis].RequestMotionStatus();
                    UniCommunicator.AxisData[axis].RequestConfiguration();
                    UniCommunicator.AxisData[axis].RequestHomingResult();

                    if (UniCommunicator.AxisData[axis].DriveReady)
                    {
                        // The != here compares object references. The cell is reassigned only when
                        // it does not already hold this exact shared image instance, so a cell
                        // holding a different Image object is replaced even if it looks the same.
                        if (dataGridViewMotionBit.Rows[axis].Cells[1].Value != _imageGreen)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[1].Value = _imageGreen;
                        }
                    }
                    else
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[1].Value != _imageGrey)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[1].Value = _imageGrey;
                        }
                    }
                    if (UniCommunicator.AxisData[axis].DriveOn)
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[2].Value != _imageGreen)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[2].Value = _imageGreen;
                        }
                    }
                    else
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[2].Value != _imageGrey)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[2].Value = _imageGrey;
                        }
                    }
                    if (UniCommunicator.AxisData[axis].DriveRun)
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[3].Value != _imageGreen)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[3].Value = _imageGreen;
                        }
                    }
                    else
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[3].Value != _imageGrey)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[3].Value = _imageGrey;
                        }
                    }
                    if (UniCommunicator.AxisData[axis].Moving)
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[4].Value != _imageGreen)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[4].Value = _imageGreen;
                        }
                    }
                    else
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[4].Value != _imageGrey)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[4].Value = _imageGrey;
                        }
                    }
                    if (UniCommunicator.AxisData[axis].Inposition)
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[5].Value != _imageGreen)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[5].Value = _imageGreen;
                        }
                    }
                    else
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[5].Value != _imageGrey)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[5].Value = _imageGrey;
                        }
                    }
                    // The homing cell turns green only when HomingRate equals exactly 100. Any
                    // other value shows grey, including values above 100.
                    if (UniCommunicator.AxisData[axis].HomingRate == 100)
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[6].Value != _imageGreen)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[6].Value = _imageGreen;
                        }
                    }
                    else
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[6].Value != _imageGrey)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[6].Value = _imageGrey;
                        }
                    }
                    // From this cell to cell 15, a set flag shows _imageRed instead of green,
                    // while a cleared flag still shows grey.
                    if (UniCommunicator.AxisData[axis].IsDriveFault)
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[7].Value != _imageRed)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[7].Value = _imageRed;
                        }
                    }
                    else
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[7].Value != _imageGrey)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[7].Value = _imageGrey;
                        }
                    }
                    if (UniCommunicator.AxisData[axis].HwLimitMinus)
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[8].Value != _imageRed)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[8].Value = _imageRed;
                        }
                    }
                    else
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[8].Value != _imageGrey)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[8].Value = _imageGrey;
                        }
                    }
                    if (UniCommunicator.AxisData[axis].HwLimitPlus)
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[9].Value != _imageRed)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[9].Value = _imageRed;
                        }
                    }
                    else
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[9].Value != _imageGrey)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[9].Value = _imageGrey;
                        }
                    }
                    if (UniCommunicator.AxisData[axis].SwLimitMinus)
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[10].Value != _imageRed)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[10].Value = _imageRed;
                        }
                    }
                    else
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[10].Value != _imageGrey)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[10].Value = _imageGrey;
                        }
                    }
                    if (UniCommunicator.AxisData[axis].SwLimitPlus)
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[11].Value != _imageRed)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[11].Value = _imageRed;
                        }
                    }
                    else
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[11].Value != _imageGrey)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[11].Value = _imageGrey;
                        }
                    }
                    if (UniCommunicator.AxisData[axis].FollowingError)
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[12].Value != _imageRed)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[12].Value = _imageRed;
                        }
                    }
                    else
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[12].Value != _imageGrey)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[12].Value = _imageGrey;
                        }
                    }
                    if (UniCommunicator.AxisData[axis].InpositionTimeout)
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[13].Value != _imageRed)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[13].Value = _imageRed;
                        }
                    }
                    else
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[13].Value != _imageGrey)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[13].Value = _imageGrey;
                        }
                    }
                    if (UniCommunicator.AxisData[axis].InvalidPulse)
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[14].Value != _imageRed)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[14].Value = _imageRed;
                        }
                    }
                    else
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[14].Value != _imageGrey)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[14].Value = _imageGrey;
                        }
                    }
                    // SafetySignal follows the same rule as the fault and limit flags: set shows
                    // red, cleared shows grey.
                    if (UniCommunicator.AxisData[axis].SafetySignal)
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[15].Value != _imageRed)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[15].Value = _imageRed;
                        }
                    }
                    else
                    {
                        if (dataGridViewMotionBit.Rows[axis].Cells[15].Value != _imageGrey)
                        {
                            dataGridViewMotionBit.Rows[axis].Cells[15].Value = _imageGrey;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Logs with level 2u and stops the pass, so rows after the failing axis keep
                    // their previous images until the next call.
                    Logger.WriteLog("FormMotion.RefreshGridMotionBit", ex.Message, 2u);
                    return;
                }
            }
        }
        #endregion

        #region GRID DriveStatus

        /// <summary>
        /// GRID DriveStatus
        /// </summary>

        private void RefreshGridDriveStatus()
        {
            // Refreshes only while tab index 1 is selected. For each axis it issues just
            // RequestDriveStatus, then compares pulses, RPMs, DC link voltage, both temperatures,
            // inductance, resistance and, when that column exists, load ratio.
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                return;
            }
            if (tabMotionMonitor.SelectedIndex != 1)
            {
                return;
            }

            // The row index is again used as the axis index, so the number of rows must not exceed
            // the number of AxisData entries.
            for (int axis = 0; axis < gridDriveStatus.Rows.Count; axis++)
            {
                try
                {
                    UniCommunicator.AxisData[axis].RequestDriveStatus();

                    // Pulse cells are compared and stored as integers, and a null cell reads as 0
                    // on the first pass.
                    if (Convert.ToInt32(gridDriveStatus.Rows[axis].Cells[1].Value) !=
                    UniCommunicator.AxisData[axis].CommandPulse)
                    {
                        gridDriveStatus.Rows[axis].Cells[1].Value =
                            UniCommunicator.AxisData[axis].CommandPulse;
                    }
                    if (Convert.ToInt32(gridDriveStatus.Rows[axis].Cells[2].Value) !=
                    UniCommunicator.AxisData[axis].ActualPulse)
                    {
                        gridDriveStatus.Rows[axis].Cells[2].Value =
                            UniCommunicator.AxisData[axis].ActualPulse;
                    }
                    if (Convert.ToInt32(gridDriveStatus.Rows[axis].Cells[3].Value) !=
                    UniCommunicator.AxisData[axis].ErrorPulse)
                    {
                        gridDriveStatus.Rows[axis].Cells[3].Value =
                            UniCommunicator.AxisData[axis].ErrorPulse;
                    }
                    // From here on, values are compared as doubles but stored as two-decimal
                    // strings, with the same rounding effect as the RPM cells of gridMotionStatus.
                    if (Convert.ToDouble(gridDriveStatus.Rows[axis].Cells[4].Value) !=
                    UniCommunicator.AxisData[axis].CommandRpm)
                    {
                        gridDriveStatus.Rows[axis].Cells[4].Value =
                            (String.Format("{0:0.00}", UniCommunicator.AxisData[axis].CommandRpm));
                    }
                    if (Convert.ToDouble(gridDriveStatus.Rows[axis].Cells[5].Value) !=
                        UniCommunicator.AxisData[axis].MotorRpm)
                    {
                        gridDriveStatus.Rows[axis].Cells[5].Value =
                        (String.Format("{0:0.00}", UniCommunicator.AxisData[axis].MotorRpm));
                    }
                    // Cells 6 to 10 follow the same compare-then-format pattern for DC link
                    // voltage, drive and CPU temperature, inductance and resistance.
                    if (Convert.ToDouble(gridDriveStatus.Rows[axis].Cells[6].Value) !=
                        UniCommunicator.AxisData[axis].DcLinkVolt)
                    {
                        gridDriveStatus.Rows[axis].Cells[6].Value =
                            (String.Format("{0:0.00}", UniCommunicator.AxisData[axis].DcLinkVolt));
                    }
                    if (Convert.ToDouble(gridDriveStatus.Rows[axis].Cells[7].Value) !=
                        UniCommunicator.AxisData[axis].DriveTemperature)
                    {
                        gridDriveStatus.Rows[axis].Cells[7].Value =
                        (String.Format("{0:0.00}", UniCommunicator.AxisData[axis].DriveTemperature));
                    }
                    if (Convert.ToDouble(gridDriveStatus.Rows[axis].Cells[8].Value) !=
                        UniCommunicator.AxisData[axis].CpuTemperature)
                    {
                        gridDriveStatus.Rows[axis].Cells[8].Value =
                        (String.Format("{0:0.00}", UniCommunicator.AxisData[axis].CpuTemperature));
                    }
                    if (Convert.ToDouble(gridDriveStatus.Rows[axis].Cells[9].Value) !=
                        UniCommunicator.AxisData[axis].Inductance)
                    {
                        gridDriveStatus.Rows[axis].Cells[9].Value =
                        (String.Format("{0:0.00}", UniCommunicator.AxisData[axis].Inductance));
                    }
                    if (Convert.ToDouble(gridDriveStatus.Rows[axis].Cells[10].Value) !=
                        UniCommunicator.AxisData[axis].Resistance)
                    {
                        gridDriveStatus.Rows[axis].Cells[10].Value =
                        (String.Format("{0:0.00}", UniCommunicator.AxisData[axis].Resistance));
                    }
                    if (Convert.ToDouble(gridDriveStatus.Rows[axis].Cells[3].Value) !=
                        UniCommunicator.AxisData[axis].ErrorPulse)
                    {
                        gridDriveStatus.Rows[axis].Cells[3].Value =
                        (String.Format("{0:0.00}", UniCommunicator.AxisData[axis].ErrorPulse));
                    }
                    // Column 11 is optional. LoadRatio is shown only when the grid has more than
                    // eleven columns, so a shorter layout skips it instead of indexing past its
                    // last cell.
                    if (gridDriveStatus.Columns.Count > 11)
                    {
                        if (Convert.ToDouble(gridDriveStatus.Rows[axis].Cells[11].Value) !=
                            UniCommunicator.AxisData[axis].LoadRatio)
                        {
                            gridDriveStatus.Rows[axis].Cells[11].Value =
                            (String.Format("{0:0.00}", UniCommunicator.AxisData[axis].LoadRatio));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logs with level 2u and returns, so rows after the failing axis keep their
                    // last values until the next call.
                    Logger.WriteLog("FormMotion.RefreshGridDriverStatus", ex.Message, 2u);
                    return;
                }
            }
        }

        #endregion
    }
}

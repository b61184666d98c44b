/*
 * Handles edits, clicks and mouse presses in the motion form's four grids: per-axis move settings,
 * jog, two-axis interpolation, and per-axis operation values. Edit handlers parse the edited cell
 * as an integer, warn on bad text, unlock or lock the IO point and edge cells based on the profile
 * text, then write all motion data to the work file through CreateMotionDataToFile. Jog handlers
 * start a velocity move on mouse-down over the Run columns and slow-stop it on left-button release
 * or when the pointer leaves the cell, using deceleration times that the operation grid stores in
 * _stopDecelTime. The interpolation grid's Run column reads its row's parameters and issues a line
 * or arc move. Checkbox and combobox edits in three grids are handed to a new ThreadEndEditToGrid
 * thread tagged with the grid number. Every device call first requires UniCommunicator to report
 * Connected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;

using System.Windows.Forms;
using SelriVik;
using EMotionControlCS;


namespace TelroLor
{
    public partial class FormMotion : Form
    {
        /// <summary>
        /// Validates the just-edited cell of the Move grid and then saves the grid data. The cell
        /// is parsed once up front. Each numeric column only warns when parsing fails and leaves
        /// the text in the cell, while the ProfileType column instead unlocks or greys cells 7 and
        /// 8. Exceptions inside the try, such as one from a cell whose Value is null, are shown in
        /// an error box rather than propagated.
        /// </summary>
        private void gridMotionMove_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Set by the single TryParse below and shared by every numeric case in the switch.
            bool bTryParsed = false;
            int nValue = 0;
            Object temp;
            // Cell 9 holds the profile-type text tested in the ProfileType case. This read sits
            // before the try block, so an exception here is not caught by the handler's catch.
            String strMotionType = gridMotionMove.Rows[e.RowIndex].Cells[9].Value.ToString();
            Int32 nIndex = 0;
            // Axis number used only in the warning texts: rows 0 and 1 report axis 0, and every
            // later row reports axis 1. For example, an edit on row 3 is reported as axis 1.
            if (e.RowIndex < 2) nIndex = 0;
            else nIndex = 1;

            try
            {
                // Value of the cell just edited. If it is null, ToString on the next line throws
                // and the catch shows the exception message.
                temp = gridMotionMove.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                // Parsed for every column, including non-numeric ones such as the profile type,
                // where the parse result is simply not used by its case.
                bTryParsed = Int32.TryParse(temp.ToString(), out nValue);
                switch (e.ColumnIndex)
                {
                    // Cases are keyed by the GridColumnIndexMove enum, so column order in the grid
                    // must match that enum for the right message and action to fire.
                    case (int)GridColumnIndexMove.Velocity:
                        #region Velocity Check
                        // Only a warning: the invalid text stays in the cell, and the file write
                        // after the switch still runs with it.
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The axis " + nIndex.ToString() + " velocity value(" + temp + ") is invalid in 'Move'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMove.Accel:
                        #region Acceletation Check
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The axis " + nIndex.ToString() + " acceleration value(" + temp + ") is invalid in 'Move'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMove.Decel:
                        #region Dceleration Check
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The axis " + nIndex.ToString() + " deceleration value(" + temp + ") is invalid in 'Move'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMove.JerkAcc:
                        #region Jerk Acceleration Check
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The axis " + nIndex.ToString() + " jerk acceleration value(" + temp + ") is invalid in 'Move'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMove.JerkDec:
                        #region Jerk Deceleration Check
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The axis " + nIndex.ToString() + " jerk deceleration value(" + temp + ") is invalid in 'Move'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    // Position is checked exactly like the motion values; this handler does not
                    // send it to the device.
                    case (int)GridColumnIndexMove.Position:
                        #region Position Check
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The axis " + nIndex.ToString() + " position value(" + temp + ") is invalid in 'Move'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMove.ProfileType:
                        #region IO Point and Edge control
                        // Both IO profiles use an input point and an edge, so cells 7 and 8 become
                        // editable with normal window colours. Any other profile text falls to the
                        // else branch.
                        if (strMotionType.Equals("SCurve_IO") ||
                            strMotionType.Equals("Trapezoidal_IO"))
                        {
                            gridMotionMove.Rows[e.RowIndex].Cells[7].Style.BackColor = SystemColors.Window;
                            gridMotionMove.Rows[e.RowIndex].Cells[7].Style.ForeColor = SystemColors.ControlText;
                            gridMotionMove.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                            gridMotionMove.Rows[e.RowIndex].Cells[8].Style.BackColor = SystemColors.Window;
                            gridMotionMove.Rows[e.RowIndex].Cells[8].Style.ForeColor = SystemColors.ControlText;
                            gridMotionMove.Rows[e.RowIndex].Cells[8].ReadOnly = false;
                        }
                        else
                        {
                            // Only even rows are greyed and locked for non-IO profiles. On odd
                            // rows, cells 7 and 8 keep whatever style and read-only state they
                            // already had. For example, row 2 switched to a non-IO profile is
                            // locked, while row 3 is not touched.
                            if (e.RowIndex % 2 == 0)
                            {
                                gridMotionMove.Rows[e.RowIndex].Cells[7].Style.BackColor = SystemColors.ControlLight;
                                gridMotionMove.Rows[e.RowIndex].Cells[7].Style.ForeColor = Color.LightGray;
                                gridMotionMove.Rows[e.RowIndex].Cells[7].ReadOnly = true;
                                gridMotionMove.Rows[e.RowIndex].Cells[8].Style.BackColor = SystemColors.ControlLight;
                                gridMotionMove.Rows[e.RowIndex].Cells[8].Style.ForeColor = Color.LightGray;
                                gridMotionMove.Rows[e.RowIndex].Cells[8].ReadOnly = true;
                            }
                        }
                        #endregion

                        break;
                }

                // Saves after edits in columns 1 through 10 only, whether or not the value parsed.
                // For example, editing column 10 writes the file, while column 0 or column 11 does
                // not.
                if (e.ColumnIndex >= 1 && e.ColumnIndex < 11)
                    CreateMotionDataToFile(WorkDataFilePath, WorkMotionDataFileName);
            }
            catch (Exception ex)
            {
                // Reports the exception without logging it, unlike the jog handlers, and leaves
                // the cell as edited.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs when a Jog cell's dirty state changes. Only checkbox and combobox cells start the
        /// worker. Each call creates a new thread and overwrites _threadCommitEndEditToGrid, so the
        /// field refers only to the most recent one.
        /// </summary>
        private void gridMotionMoveJog_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (gridMotionMoveJog.CurrentCell is DataGridViewCheckBoxCell ||
                gridMotionMoveJog.CurrentCell is DataGridViewComboBoxCell)
            {
                // ThreadEndEditToGrid receives the boxed GridNo.MoveJog value so it can tell which
                // grid started it. The same worker method is used by the Interpolation and Action
                // grids with their own GridNo values.
                ParameterizedThreadStart jobEndEdit = new ParameterizedThreadStart(ThreadEndEditToGrid);
                _threadCommitEndEditToGrid = new Thread(jobEndEdit);
                _threadCommitEndEditToGrid.Start((int)GridNo.MoveJog);
            }
        }

        /// <summary>
        /// Jog-grid counterpart of the Move validation. Here the row index itself is the axis
        /// number in messages, and the ProfileType case toggles cells 6 and 7 instead of 7 and 8.
        /// </summary>
        private void gridMotionMoveJog_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            bool bTryParsed = false;
            int nValue = 0;
            Object temp;
            // Each Jog row is one axis, so an edit on row 2 is reported as axis 2, unlike the
            // two-rows-per-axis mapping in the Move grid.
            Int32 nIndex = e.RowIndex;

            try
            {
                temp = gridMotionMoveJog.Rows[nIndex].Cells[e.ColumnIndex].Value;
                bTryParsed = Int32.TryParse(temp.ToString(), out nValue);

                switch (e.ColumnIndex)
                {
                    // Cases are keyed by GridColumnIndexMoveJog. Every numeric case only warns,
                    // and the invalid text is still saved below.
                    case (int)GridColumnIndexMoveJog.Velocity:
                        #region Velocity Check
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The axis " + nIndex.ToString() + " velocity value(" + temp + ") is invalid in 'Jog'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMoveJog.Accel:
                        #region Acceletation Check
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The axis " + nIndex.ToString() + " acceleration value(" + temp + ") is invalid in 'Jog'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMoveJog.Decel:
                        #region Dceleration Check
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The axis " + nIndex.ToString() + " deceleration value(" + temp + ") is invalid in 'Jog'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMoveJog.JerkAcc:
                        #region Jerk Acceleration Check
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The axis " + nIndex.ToString() + " jerk acceleration value(" + temp + ") is invalid in 'Jog'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMoveJog.JerkDec:
                        #region Jerk Deceleration Check
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The axis " + nIndex.ToString() + " jerk deceleration value(" + temp + ") is invalid in 'Jog'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion
                        break;
                    // The IO toggle keys on the profile text rather than on the parse result.
                    case (int)GridColumnIndexMoveJog.ProfileType:
                        #region IO Point and Edge control
                        // Reads the profile from cell 8. Only the exact text "Velocity_IO" unlocks
                        // the point and edge cells. Every other value greys and locks them on any
                        // row, with no even-row condition as in the Move grid.
                        if (gridMotionMoveJog.Rows[e.RowIndex].Cells[8].Value.ToString().Equals("Velocity_IO"))
                        {
                            gridMotionMoveJog.Rows[e.RowIndex].Cells[6].Style.BackColor = SystemColors.Window;
                            gridMotionMoveJog.Rows[e.RowIndex].Cells[6].Style.ForeColor = SystemColors.ControlText;
                            gridMotionMoveJog.Rows[e.RowIndex].Cells[6].ReadOnly = false;
                            gridMotionMoveJog.Rows[e.RowIndex].Cells[7].Style.BackColor = SystemColors.Window;
                            gridMotionMoveJog.Rows[e.RowIndex].Cells[7].Style.ForeColor = SystemColors.ControlText;
                            gridMotionMoveJog.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                        }
                        else
                        {
                            // Locked cells here get a LightGray background and DarkGray text, a
                            // different locked style from the Move grid's.
                            gridMotionMoveJog.Rows[e.RowIndex].Cells[6].Style.BackColor = Color.LightGray;
                            gridMotionMoveJog.Rows[e.RowIndex].Cells[6].Style.ForeColor = Color.DarkGray;
                            gridMotionMoveJog.Rows[e.RowIndex].Cells[6].ReadOnly = true;
                            gridMotionMoveJog.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.LightGray;
                            gridMotionMoveJog.Rows[e.RowIndex].Cells[7].Style.ForeColor = Color.DarkGray;
                            gridMotionMoveJog.Rows[e.RowIndex].Cells[7].ReadOnly = true;
                        }
                        #endregion

                        break;
                }

                // Saves only for columns 1 through 9. For example, an edit in column 9 writes the
                // file, while an edit in column 10 does not.
                if (e.ColumnIndex >= 1 && e.ColumnIndex < 10)
                    CreateMotionDataToFile(WorkDataFilePath, WorkMotionDataFileName);
            }
            catch (Exception ex)
            {
                // Exceptions are shown but not logged.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Starts a jog when the mouse button goes down over a Run column, and relies on
        /// CellMouseUp or CellMouseLeave to stop it. The row index is passed as the axis number.
        /// All parameters are read fresh from the row on each press, so a changed cell takes effect
        /// on the next press without any save step.
        /// </summary>
        private void gridMotionMoveJog_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Each motion value defaults to 0 and stays 0 when its cell text does not parse as an
            // integer, so a bad cell sends 0 rather than aborting the move.
            int nValueVelocity = 0;                                                             //value.Velocity
            int nValueAccel = 0;                                                                //value.Acceleration
            int nValueDecel = 0;                                                                //value.Deceleration
            int nValueJerkAccel = 0;                                                            //value.JerkAcceleration
            int nValueJerkDecel = 0;                                                            //value.JerkDeceleration
            int nDirection = 0;                                                                 //value.Direction
            int nIndex = e.RowIndex;
            int nValuePoint = 0;                                                                //value.PointDI
            int nValueEdge = 0;

            // Header presses arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            // Columns from RunNegative through RunPositive inclusive act as jog buttons. Presses
            // in any other column do nothing. This handler does not check which mouse button was
            // pressed.
            if (e.ColumnIndex >= (int)GridColumnIndexMoveJog.RunNegative && e.ColumnIndex <= (int)GridColumnIndexMoveJog.RunPositive)
            {
                // The connection is checked before any cell is read, so a press while disconnected
                // shows a warning and logs it without parsing anything.
                if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
                {
                    try
                    {
                        #region Get Move Jog parameter

                        int nResult;
                        // Cell 8 selects which move call is made below. A null value throws, and
                        // the exception lands in the catch.
                        string strMoveType = gridMotionMoveJog.Rows[nIndex].Cells[8].Value.ToString();
                        // Cells 1 to 5 hold velocity, acceleration, deceleration, jerk
                        // acceleration and jerk deceleration in that order. The move calls receive
                        // them in the same order.
                        if (Int32.TryParse(gridMotionMoveJog.Rows[e.RowIndex].Cells[1].Value.ToString(), out nResult))
                        {
                            nValueVelocity = nResult;
                        }

                        if (Int32.TryParse(gridMotionMoveJog.Rows[e.RowIndex].Cells[2].Value.ToString(), out nResult))
                        {
                            nValueAccel = nResult;
                        }

                        if (Int32.TryParse(gridMotionMoveJog.Rows[e.RowIndex].Cells[3].Value.ToString(), out nResult))
                        {
                            nValueDecel = nResult;
                        }

                        if (Int32.TryParse(gridMotionMoveJog.Rows[e.RowIndex].Cells[4].Value.ToString(), out nResult))
                        {
                            nValueJerkAccel = (int)nResult ;
                        }

                        if (Int32.TryParse(gridMotionMoveJog.Rows[e.RowIndex].Cells[5].Value.ToString(), out nResult))
                        {
                            nValueJerkDecel = nResult;

                        }

                        // RunNegative maps to Opposite. Every other column in the Run range,
                        // RunPositive included, falls to the default and maps to Forward.
                        switch (e.ColumnIndex) // Move Direction
                        {
                            case (int)GridColumnIndexMoveJog.RunNegative:
                                nDirection = (int)DirectionDefine.Opposite;
                                break;
                            default:
                                nDirection = (int)DirectionDefine.Forward;
                                break;
                        }

                        // Cell 6 holds the input-point name. GetPointEdge turns it into a Point,
                        // whose X is passed as the point and whose Y is passed as the edge.
                        string strName = gridMotionMoveJog.Rows[nIndex].Cells[6].Value.ToString();
                        Point edge = GetPointEdge(strName);
                        nValuePoint = edge.X;
                        nValueEdge = edge.Y;

                        // nPrecheck is the position of the selected item within the combobox's
                        // Items list, so the first item gives 0, and IList.IndexOf yields -1 when
                        // the value is not in the list. If cell 7 is not a combobox cell, the as
                        // cast gives null and the next line throws into the catch.
                        DataGridViewComboBoxCell cell = gridMotionMoveJog.Rows[nIndex].Cells[7] as DataGridViewComboBoxCell;
                        int nPrecheck = cell.Items.IndexOf(cell.Value);
                        #endregion

                        #region Move Jog the axis
                        // Only the exact texts "Velocity" and "Velocity_IO" issue a move. The IO
                        // variant also passes the point, the edge and the precheck.
                        if (strMoveType.Equals("Velocity"))
                        {
                            nResult = UniCommunicator.MoveVelocity(nIndex,
                                                                nValueVelocity,
                                                                nValueAccel,
                                                                nValueDecel,
                                                                nValueJerkAccel,
                                                                nValueJerkDecel, 
                                                                nDirection);
                        }
                        else if(strMoveType.Equals("Velocity_IO"))
                        {
                             nResult = UniCommunicator.MoveVelocityIo(nIndex,
                                                                 nValueVelocity,
                                                                 nValueAccel,
                                                                 nValueDecel,
                                                                 nValueJerkAccel,
                                                                 nValueJerkDecel,
                                                                 nDirection,
                                                                 nValuePoint,
                                                                 nValueEdge,
                                                                 nPrecheck);
                        }

                        // Only the drive-not-ready and servo-not-ready codes get a message box.
                        // Other failure codes are only logged by the check below.
                        switch (nResult)
                        {
                            case (int)NmcError.DriveIsNotReady:
                                MessageBox.Show("The axis " + nIndex.ToString() + " is not drive ready.",
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case (int)NmcError.ServoIsNotReady:
                                MessageBox.Show("The axis " + nIndex.ToString() + " is not servo on.",
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                        }

                        // Any non-success result is logged with every parameter that was sent, so
                        // a failed press can be traced from the log alone.
                        if (nResult != (int)NmcError.Success)
                        {
                            Logger.WriteLog("FormMotion.gridMotionMoveJog_CellMouseDown",
                                "Failed to move(" + strMoveType + ") axis " + nIndex.ToString() +
                                "(Velocity: " + nValueVelocity.ToString() +
                                ", Acceleration: " + nValueAccel.ToString() +
                                ", Deceleration: " + nValueDecel.ToString() +
                                ", Jerk Acceleration: " + nValueJerkAccel.ToString() +
                                ", Jerk Deceleration: " + nValueJerkDecel.ToString() +
                                ", Direction: " + nDirection.ToString() +
                                ", Point: " + nValuePoint.ToString() +
                                ", Edge: " + nValueEdge.ToString() +
                                ", Precheck: " + nPrecheck.ToString() + ")",
                                (int)LogLevel.Error);
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // Exceptions, for example from a null cell value, are both shown and
                        // logged at Exception level.
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Logger.WriteLog("FormMotion.gridMotionMoveJog_CellMouseDown",
                            ex.Message, (int)LogLevel.Exception);
                    }
                }
                else
                {
                    // Shown on every press while disconnected, and also logged as a warning.
                    MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.WriteLog("FormMotion.gridMotionMoveJog_CellMouseDown",
                        "Not connected to device", (int)LogLevel.Warning);
                }
            }
        }

        /// <summary>
        /// Stops the jog axis when the left button is released over a Run column, using a slow stop
        /// on the row's axis. Releases of any other button are ignored here.
        /// </summary>
        private void gridMotionMoveJog_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            int nIndex = e.RowIndex;
            int nValue = 0;

            // Header releases are ignored, as in the press handler.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex >= (int)GridColumnIndexMoveJog.RunNegative && e.ColumnIndex <= (int)GridColumnIndexMoveJog.RunPositive && e.Button == MouseButtons.Left)
            {
                if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
                {
                    try
                    {
                        //Stop the axis//
                        if (!Int32.TryParse(gridMotionMoveJog.Rows[e.RowIndex].Cells[3].Value.ToString(), out nValue))
                        {
                            // Used when cell 3 does not parse: the per-axis stop time stored by
                            // gridMotionAction_CellEndEdit. For example, cell 3 "200" stops with
                            // 200, while cell 3 "x" stops with _stopDecelTime for that row.
                            nValue = _stopDecelTime[nIndex];
                        }
                        // A failed stop is only logged. The user sees no message box for it.
                        if (UniCommunicator.SlowStop(nIndex, nValue) != (int)NmcError.Success)
                        {
                            Logger.WriteLog("FormMotion.gridMotionMoveJog_CellMouseUp",
                                "Failed to stop moving axis " + nIndex.ToString() + "(Deceleration time: " + nValue.ToString() + ")",
                                (int)LogLevel.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Logger.WriteLog("FormMotion.gridMotionMoveJog_CellMouseUp",
                            ex.Message, (int)LogLevel.Exception);
                    }
                }
                else
                {
                    MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.WriteLog("FormMotion.gridMotionMoveJog_CellMouseUp",
                        "Not connected to device", (int)LogLevel.Warning);
                }
            }
        }

        /// <summary>
        /// Slow-stops the row's axis whenever the pointer leaves a Run cell, whether or not a
        /// button is held and without checking which button. While disconnected, each such leave
        /// shows a warning box.
        /// </summary>
        private void gridMotionMoveJog_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            int nIndex = e.RowIndex;
            int nValue = 0;

            if (e.RowIndex < 0) return;
            if (e.ColumnIndex >= (int)GridColumnIndexMoveJog.RunNegative && e.ColumnIndex <= (int)GridColumnIndexMoveJog.RunPositive)
            {
                if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
                {
                    try
                    {
                        //Stop the axis//
                        if (!Int32.TryParse(gridMotionMoveJog.Rows[e.RowIndex].Cells[3].Value.ToString(), out nValue))
                        {
                            nValue = _stopDecelTime[nIndex];
                        }
                        // The stop and its log message both use the per-axis time stored by
                        // gridMotionAction_CellEndEdit.
                        if (UniCommunicator.SlowStop(nIndex, _stopDecelTime[nIndex]) != (int)NmcError.Success)
                        {
                            Logger.WriteLog("FormMotion.gridMotionMoveJog_CellMouseLeave",
                                "Failed to stop moving axis " + nIndex.ToString() + "(Deceleration time: " + _stopDecelTime[nIndex].ToString() + ")",
                                (int)LogLevel.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Logger.WriteLog("FormMotion.gridMotionMoveJog_CellMouseLeave",
                            ex.Message, (int)LogLevel.Exception);
                    }
                }
                else
                {
                    MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.WriteLog("FormMotion.gridMotionMoveJog_CellMouseLeave",
                        "Not connected to device", (int)LogLevel.Warning);
                }
            }
        }

        /// <summary>
        /// Runs on any content click in an Interpolation data row. All parameters are parsed first,
        /// and only a click on the Run column then sends a move. The row selects the move: the
        /// Line, ArcRadius and ArcAngle rows map to MoveLine, MoveArcRadius and MoveArcAngle.
        /// </summary>
        private void gridMotionMoveInterpolation_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Used both as the TryParse output and as the result of the move call.
            int nResult = 0;
            int nValueVelocity = 0;
            int nValueAccel = 0;
            int nValueDecel = 0;
            int nValueJerkAccel = 0;
            int nValueJerkDecel = 0;
            int nValuePosition0 = 0;
            int nValuePosition1 = 0;
            int nValueCenterX = 0;
            int nValueCenterY = 0;
            int nValueRadius = 0;
            int nValueAngle = 0;
            int nValueRotation = 0;
            // The row index selects the interpolation type, not an axis.
            int nIndex = e.RowIndex;

            // The braces that follow form a plain block. Header clicks with RowIndex -1 stop at
            // this check.
            if (e.RowIndex < 0) return;
            {
                // Parsing runs for every click on a data row, so a null value in any of cells 1 to
                // 12 ends even a non-Run click with an error box.
                try
                {
                    #region Get Move Jog parameter
                    // As in the jog handler, a cell that does not parse keeps its value at 0.
                    if (Int32.TryParse(gridMotionMoveInterpolation.Rows[e.RowIndex].Cells[1].Value.ToString(), out nResult))
                    {
                        nValueVelocity =  nResult;
                    }

                    if (Int32.TryParse(gridMotionMoveInterpolation.Rows[e.RowIndex].Cells[2].Value.ToString(), out nResult))
                    {
                        nValueAccel = nResult;
                    }

                    if (Int32.TryParse(gridMotionMoveInterpolation.Rows[e.RowIndex].Cells[3].Value.ToString(), out nResult))
                    {
                        nValueDecel = nResult;
                    }

                    if (Int32.TryParse(gridMotionMoveInterpolation.Rows[e.RowIndex].Cells[4].Value.ToString(), out nResult))
                    {
                        nValueJerkAccel = nResult;
                    }

                    if (Int32.TryParse(gridMotionMoveInterpolation.Rows[e.RowIndex].Cells[5].Value.ToString(), out nResult))
                    {
                        nValueJerkDecel = nResult;
                    }

                    if (Int32.TryParse(gridMotionMoveInterpolation.Rows[e.RowIndex].Cells[6].Value.ToString(), out nResult))
                    {
                        nValuePosition0 = nResult;
                    }

                    if (Int32.TryParse(gridMotionMoveInterpolation.Rows[e.RowIndex].Cells[7].Value.ToString(), out nResult))
                    {
                        nValuePosition1 = nResult;
                    }

                    if (Int32.TryParse(gridMotionMoveInterpolation.Rows[e.RowIndex].Cells[8].Value.ToString(), out nResult))
                    {
                        nValueCenterX = nResult;
                    }

                    if (Int32.TryParse(gridMotionMoveInterpolation.Rows[e.RowIndex].Cells[9].Value.ToString(), out nResult))
                    {
                        nValueCenterY = nResult;
                    }

                    if (Int32.TryParse(gridMotionMoveInterpolation.Rows[e.RowIndex].Cells[10].Value.ToString(), out nResult))
                    {
                        nValueRadius = nResult;
                    }

                    // Every value other than the exact text "CCW" keeps the rotation Forward. "CCW"
                    // maps to DirectionDefine.Opposite.
                    nValueRotation = (int)DirectionDefine.Forward;
                    if (gridMotionMoveInterpolation.Rows[e.RowIndex].Cells[11].Value.ToString().Equals("CCW"))
                        nValueRotation = (int)DirectionDefine.Opposite;

                    // Cell 12 holds the angle. Cell 11 between it and the radius is read as
                    // rotation text above.
                    if (Int32.TryParse(gridMotionMoveInterpolation.Rows[e.RowIndex].Cells[12].Value.ToString(), out nResult))
                    {
                        nValueAngle = nResult;
                    }

                    #endregion
                }
                catch (Exception ex)
                {
                    // Shown and logged at Exception level.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.WriteLog("FormMotion.gridMotionMoveInterpolation_CellContentClick",
                         ex.Message, (int)LogLevel.Exception);
                    // Returns here so no move is attempted after parsing has failed.
                    return;
                }

                // Only the Run column issues a move. Clicks on other content cells just parse and
                // return.
                if (e.ColumnIndex == (int)GridColumnIndexMoveInterpolation.Run)
                {
                    if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
                    {
                        // Move S - Curve Line
                        if (nIndex == (int)GridRowIndexMoveInterpolation.Line)
                        {
                            // The Line row passes the two positions. The ArcRadius row passes the
                            // two positions plus rotation and radius. The ArcAngle row passes
                            // centre X, centre Y and angle instead. Each of the three calls ends
                            // with a fixed 0 argument.
                            nResult = UniCommunicator.MoveLine(nValueVelocity,
                                                            nValueAccel,
                                                            nValueDecel,
                                                            nValueJerkAccel,
                                                            nValueJerkDecel,
                                                            nValuePosition0,
                                                            nValuePosition1, 0);
                        }
                        else if (nIndex == (int)GridRowIndexMoveInterpolation.ArcRadius)
                        {
                            // Move S - Curve Radius Arc
                            nResult = UniCommunicator.MoveArcRadius(nValueVelocity,
                                                                nValueAccel,
                                                                nValueDecel,
                                                                nValueJerkAccel,
                                                                nValueJerkDecel,
                                                                nValuePosition0,
                                                                nValuePosition1,
                                                                nValueRotation,
                                                                nValueRadius, 0);
                        }
                        else if (nIndex == (int)GridRowIndexMoveInterpolation.ArcAngle)
                        {
                            // Move S - Curve Angle Arc
                            nResult = UniCommunicator.MoveArcAngle(nValueVelocity,
                                                                nValueAccel,
                                                                nValueDecel,
                                                                nValueJerkAccel,
                                                                nValueJerkDecel,
                                                                nValueCenterX,
                                                                nValueCenterY,
                                                                nValueAngle, 0);
                        }

                        // Four codes get a specific message box. Every failure, listed or not, is
                        // logged with all parsed values.
                        if (nResult != (int)NmcError.Success)
                        {
                            switch (nResult)
                            {
                                case (int)NmcError.DriveIsNotReady:
                                    MessageBox.Show("The axis 0 or 1 is not drive ready.",
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    break;
                                case (int)NmcError.ServoIsNotReady:
                                    MessageBox.Show("The axis 0 or 1 is not servo on.",
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    break;
                                case (int)NmcError.TargetPositionIsInvalid:
                                    MessageBox.Show("The axis 0 or 1 position is invalid.",
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    break;
                                case (int)NmcError.RadiusIsInvalid:
                                    // This message asks for a radius that fits both the current
                                    // and the target position.
                                    MessageBox.Show("The radius is too small.\nPlease enter a valid radius that matches current and target position.",
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    break;
                            }
                            // "Type" in the log is the row index, meaning which
                            // GridRowIndexMoveInterpolation row was run.
                            Logger.WriteLog(
                                "FormMotion.gridMotionMoveInterpolation_CellContentClick",
                                "Failed to move interpolation(Type: " + nIndex.ToString() +
                                ", Velocity: " + nValueVelocity.ToString() +
                                ", Acceleration: " + nValueAccel.ToString() +
                                ", Deceleration: " + nValueDecel.ToString() +
                                ", Jerk Acceleration: " + nValueJerkAccel.ToString() +
                                ", Jerk Deceleration: " + nValueJerkDecel.ToString() +
                                ", Position0: " + nValuePosition0.ToString() +
                                ", Position1: " + nValuePosition1.ToString() +
                                ", Center X: " + nValueCenterX.ToString() +
                                ", Center Y: " + nValueCenterY.ToString() +
                                ", Rotation: " + nValueRotation.ToString() +
                                ", Radius: " + nValueRadius.ToString() +
                                ", Angle: " + nValueAngle.ToString() + ")",
                            (int)LogLevel.Error);
                            return;
                        }
                    }
                    else
                    {
                        // Reached only for Run-column clicks, because the connection is tested
                        // after the column test.
                        MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Logger.WriteLog("FormMotion.gridMotionMoveInterpolation_CellContentClick", "Not connected to device", (int)LogLevel.Warning);
                    }

                }
            }
        }

        /// <summary>
        /// Same hand-off to the worker thread as the Jog grid, tagged with
        /// GridNo.MoveInterpolation.
        /// </summary>
        private void gridMotionMoveInterpolation_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (gridMotionMoveInterpolation.CurrentCell is DataGridViewCheckBoxCell ||
                gridMotionMoveInterpolation.CurrentCell is DataGridViewComboBoxCell)
            {
                ParameterizedThreadStart jobEndEdit = new ParameterizedThreadStart(ThreadEndEditToGrid);
                _threadCommitEndEditToGrid = new Thread(jobEndEdit);
                _threadCommitEndEditToGrid.Start((int)GridNo.MoveInterpolation);
            }
        }

        /// <summary>
        /// Interpolation counterpart of the edit validation. Its messages name no axis, and edits
        /// in columns 1 through 12 trigger the save.
        /// </summary>
        private void gridMotionMoveInterpolation_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            bool bTryParsed = false;
            int nValue = 0;
            Object temp;
            int nIndex = e.RowIndex;

            try
            {
                temp = gridMotionMoveInterpolation.Rows[nIndex].Cells[e.ColumnIndex].Value;
                bTryParsed = Int32.TryParse(temp.ToString(), out nValue);

                switch (e.ColumnIndex)
                {
                    // Cases are keyed by GridColumnIndexMoveInterpolation. Each case only warns,
                    // and the text stays in the cell.
                    case (int)GridColumnIndexMoveInterpolation.Velocity:
                        #region velocity Check
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The velocity value(" + temp + ") is invalid in 'Interpolation'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMoveInterpolation.Accel:
                        #region Acceleration Check
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The acceleration value(" + temp + ") is invalid in 'Interpolation'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMoveInterpolation.Decel:
                        #region Dceleration Check
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The deceleration value(" + temp + ") is invalid in 'Interpolation'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMoveInterpolation.JerkAcc:
                        #region Jerk Acceleration Check
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The jerk acceleration value(" + temp + ") is invalid in 'Interpolation'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMoveInterpolation.JerkDec:
                        #region Jerk Deceleration Check
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The jerk deceleration value(" + temp + ") is invalid in 'Interpolation'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    // Position0 and Position1 are the targets used by the Line and ArcRadius
                    // moves.
                    case (int)GridColumnIndexMoveInterpolation.Position0:
                        #region Position0
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The position0 value(" + temp + ") is invalid in 'Interpolation'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMoveInterpolation.Position1:
                        #region Position1
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The position1 value(" + temp + ") is invalid in 'Interpolation'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    // Centre X and Y are used only by the ArcAngle move.
                    case (int)GridColumnIndexMoveInterpolation.CenterX:
                        #region Center X
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The center x value(" + temp + ") is invalid in 'Interpolation'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMoveInterpolation.CenterY:
                        #region Center Y
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The center y value(" + temp + ") is invalid in 'Interpolation'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    // Radius feeds only MoveArcRadius, which may still reject it with
                    // RadiusIsInvalid at run time.
                    case (int)GridColumnIndexMoveInterpolation.Radius:
                        #region Radius
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The radius value(" + temp + ") is invalid in 'Interpolation'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexMoveInterpolation.Angle:
                        #region Angle
                        if (!bTryParsed)
                        {
                            MessageBox.Show("The angle value(" + temp + ") is invalid in 'Interpolation'.",
                                "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion

                        break;
                }

                // For example, an edit in column 12 writes the file, while column 13 and beyond
                // never do.
                if (e.ColumnIndex >= 1 && e.ColumnIndex < 13)
                    CreateMotionDataToFile(WorkDataFilePath, WorkMotionDataFileName);
            }
            catch (Exception ex)
            {
                // Exceptions are shown but not logged.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// In the Action grid only combobox cells start the worker thread. Checkbox cells do not,
        /// unlike in the other two grids.
        /// </summary>
        private void gridMotionAction_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (gridMotionAction.CurrentCell is DataGridViewComboBoxCell)
            {
                ParameterizedThreadStart jobEndEdit = new ParameterizedThreadStart(ThreadEndEditToGrid);
                _threadCommitEndEditToGrid = new Thread(jobEndEdit);
                _threadCommitEndEditToGrid.Start((int)GridNo.Operation);
            }
        }

        /// <summary>
        /// Copies edited operation values into per-row arrays. The stop deceleration time feeds the
        /// jog stop handlers, and the CurrentPosition column is stored into _targetPosition. This
        /// handler writes nothing to the file.
        /// </summary>
        private void gridMotionAction_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int nResult = 0;
            int nIndex = 0;

            try
            {
                // Header edits are ignored. The return sits inside the try.
                if (e.RowIndex < 0) return;

                nIndex = e.RowIndex;

                switch (e.ColumnIndex)
                {
                    case (int)GridColumnIndexOperation.StopDecelTime:
                        #region Get Stop Time
                        // Text that does not parse leaves the previously stored value unchanged.
                        // For example, if the stored time was 150 and the cell is changed to
                        // "fast", 150 stays in use.
                        if (Int32.TryParse(gridMotionAction.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out nResult))
                        {
                            // The row index doubles as the axis index into _stopDecelTime. A row
                            // beyond the array's length throws, and the catch reports the
                            // exception.
                            _stopDecelTime[nIndex] = nResult;
                        }
                        #endregion

                        break;
                    case (int)GridColumnIndexOperation.CurrentPosition:
                        #region Get Target Position
                        if (Int32.TryParse(gridMotionAction.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out nResult))
                        {
                            // A value typed into the CurrentPosition column is stored as that
                            // row's target position.
                            _targetPosition[nIndex] = nResult;
                        }
                        #endregion

                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown but not logged.
                MessageBox.Show(ex.Message, "Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

/*
 * Sets up the motion form's jog, interpolation and repeat grids with default rows, and builds the
 * homing and repeat lists that hold settings for each axis. The jog grid gets one row per axis
 * from UniCommunicator.AxisCount. The interpolation grid gets three fixed rows, and each row greys
 * out and locks the columns its mode does not use. Homing only resets _homingAxisList to empty
 * entries, one per axis. The repeat setup fills two grids of three rows each and stores the same
 * defaults in two RepeatIndex objects, which are appended to _repeatAxisList last. Every method
 * stops at its first exception, after showing and logging the message.
 */
using SelriVik;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelroLor
{
    public partial class FormMotion : Form
    {
        /// <summary>
        /// Appends one row per axis to the jog grid. Cell 0 holds the axis index as text, and cells
        /// 1 to 5 get fixed numeric defaults. Combo cells 6 and 7 are set to their first item and
        /// locked in grey. Combo cell 8 is set to its first item but stays editable. Cells 9 and 10
        /// are styled as green negative and positive run buttons.
        /// </summary>
        private void InitGridMotionMoveJog()
        {
            // One variable is reused for each combo cell. If a column is not a combo column, the
            // `as` cast gives null, the following Items access throws, and the catch below ends
            // the setup.
            DataGridViewComboBoxCell _vcomboBoxCell = null;

            gridMotionMoveJog.Font = new Font("Arial", 9, FontStyle.Regular);
            // When AxisCount is zero, no rows are added and only the font changes.
            for (int i = 0; i < UniCommunicator.AxisCount; i++)
            {
                try
                {
                    // Rows are appended, not cleared, so Rows[i] is the row just added only when
                    // the grid starts with no rows.
                    gridMotionMoveJog.Rows.Add();
                    gridMotionMoveJog.Columns[0].Width = 30;
                    // The += adds 30 pixels to the row's current height on top of the grid's
                    // default.
                    gridMotionMoveJog.Rows[i].Height += 30;

                    gridMotionMoveJog.Rows[i].Cells[0].Value = string.Format("{0}", i);
                    gridMotionMoveJog.Rows[i].Cells[1].Value = 360; //Velocity
                    gridMotionMoveJog.Rows[i].Cells[2].Value = 100; //Moving Acc
                    gridMotionMoveJog.Rows[i].Cells[3].Value = 100; //Moving Dec
                    gridMotionMoveJog.Rows[i].Cells[4].Value = 66;  //Jerk Acc
                    gridMotionMoveJog.Rows[i].Cells[5].Value = 66;  //Jerk Dec

                    _vcomboBoxCell = gridMotionMoveJog.Rows[i].Cells[6] as DataGridViewComboBoxCell;
                    // Writing Value from code still works on a cell marked ReadOnly just after.
                    // ReadOnly only blocks editing by the user.
                    gridMotionMoveJog.Rows[i].Cells[6].Value = _vcomboBoxCell.Items[0];//Relative
                    _vcomboBoxCell.ReadOnly = true;
                    _vcomboBoxCell.Style.BackColor = System.Drawing.Color.DarkGray;
                    _vcomboBoxCell.Style.ForeColor = System.Drawing.Color.LightGray;

                    _vcomboBoxCell = gridMotionMoveJog.Rows[i].Cells[7] as DataGridViewComboBoxCell;
                    gridMotionMoveJog.Rows[i].Cells[7].Value = _vcomboBoxCell.Items[0]; //Disable
                    _vcomboBoxCell.ReadOnly = true;
                    _vcomboBoxCell.Style.BackColor = System.Drawing.Color.DarkGray;
                    _vcomboBoxCell.Style.ForeColor = System.Drawing.Color.LightGray;

                    // Unlike cells 6 and 7, this combo is not locked, so the user can change it.
                    _vcomboBoxCell = gridMotionMoveJog.Rows[i].Cells[8] as DataGridViewComboBoxCell; //S Curve Rate
                    gridMotionMoveJog.Rows[i].Cells[8].Value = _vcomboBoxCell.Items[0];//100 Rate

                    // Cells 9 and 10 hold fixed button text with bold white-on-green styling.
                    gridMotionMoveJog.Rows[i].Cells[9].Value = "Run(-)";
                    gridMotionMoveJog.Rows[i].Cells[9].Style.Font = new Font("Arial", 10, FontStyle.Bold);
                    gridMotionMoveJog.Rows[i].Cells[9].Style.ForeColor = System.Drawing.SystemColors.Control;
                    gridMotionMoveJog.Rows[i].Cells[9].Style.BackColor = Color.FromArgb(44, 186, 141);

                    // Setting the selection colours keeps a clicked button green with light text
                    // instead of showing the grid's default selection highlight.
                    gridMotionMoveJog.Rows[i].Cells[9].Style.SelectionBackColor = Color.FromArgb(33, 208, 154);
                    gridMotionMoveJog.Rows[i].Cells[9].Style.SelectionForeColor = System.Drawing.SystemColors.Control;

                    gridMotionMoveJog.Rows[i].Cells[10].Value = "Run(+)";
                    gridMotionMoveJog.Rows[i].Cells[10].Style.Font = new Font("Arial", 10, FontStyle.Bold);
                    gridMotionMoveJog.Rows[i].Cells[10].Style.ForeColor = System.Drawing.SystemColors.Control;
                    gridMotionMoveJog.Rows[i].Cells[10].Style.BackColor = Color.FromArgb(44, 186, 141);

                    gridMotionMoveJog.Rows[i].Cells[10].Style.SelectionBackColor = Color.FromArgb(33, 208, 154);
                    gridMotionMoveJog.Rows[i].Cells[10].Style.SelectionForeColor = System.Drawing.SystemColors.Control;
                }
                catch (Exception ex)
                {
                    // The return stops the loop, so the rows already added stay and later axes get
                    // no row.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Logger.WriteLog("FormMotion.InitGridMotionMoveJog", ex.Message, 2);
                    return;
                }
            }
        }

        /// <summary>
        /// Builds three fixed rows, one for each interpolation mode. All rows get the same defaults
        /// in cells 1 to 10, combo cell 11 set to its first item, 90 in cell 12, and a RUN button
        /// in cell 13. The switch then locks and greys the cells each mode does not use.
        /// </summary>
        private void InitGridInterpolation()
        {
            DataGridViewComboBoxCell _vcomboBoxCell = null;
            // The count of 3 matches the switch: row 0 is Line, row 1 is Arc & Radius, and row 2
            // falls to the default branch, Arc & Angle.
            int _iRowCnt = 3;

            gridMotionMoveInterpolation.Font = new Font("Arial", 9, FontStyle.Regular);
            for (int i = 0; i < _iRowCnt; i++)
            {
                try
                {
                    gridMotionMoveInterpolation.Rows.Add();
                    gridMotionMoveInterpolation.Columns[0].Width = 45;
                    gridMotionMoveInterpolation.Rows[i].Height += 30;

                    gridMotionMoveInterpolation.Rows[i].Cells[1].Value = 360; //Velocity
                    gridMotionMoveInterpolation.Rows[i].Cells[2].Value = 100; //Moving Acc
                    gridMotionMoveInterpolation.Rows[i].Cells[3].Value = 100; //Moving Dec
                    gridMotionMoveInterpolation.Rows[i].Cells[4].Value = 66;  //Jerk Acc
                    gridMotionMoveInterpolation.Rows[i].Cells[5].Value = 66;  //Jerk Dec
                    gridMotionMoveInterpolation.Rows[i].Cells[6].Value = 100; //S-Curve Acceleration
                    gridMotionMoveInterpolation.Rows[i].Cells[7].Value = 100; //S-Curve Deceleration
                    gridMotionMoveInterpolation.Rows[i].Cells[8].Value = 100; //Master Rate
                    gridMotionMoveInterpolation.Rows[i].Cells[9].Value = 100; //Move Sequence
                    // Cell 10 has no label in this code but gets the same default of 100.
                    gridMotionMoveInterpolation.Rows[i].Cells[10].Value = 100;

                    // The variable is set here to this row's cell 11 and read again inside the
                    // switch, so it must be assigned before the switch runs.
                    _vcomboBoxCell = gridMotionMoveInterpolation.Rows[i].Cells[11] as DataGridViewComboBoxCell; //S Curve Rate
                    gridMotionMoveInterpolation.Rows[i].Cells[11].Value = _vcomboBoxCell.Items[0];//100 Rate

                    // Cell 12 defaults to 90 on every row, but only the Arc & Angle row leaves it
                    // editable.
                    gridMotionMoveInterpolation.Rows[i].Cells[12].Value = 90;//Direction

                    gridMotionMoveInterpolation.Rows[i].Cells[13].Value = "RUN";
                    gridMotionMoveInterpolation.Rows[i].Cells[13].Style.Font = new Font("Arial", 10, FontStyle.Bold);
                    gridMotionMoveInterpolation.Rows[i].Cells[13].Style.ForeColor = System.Drawing.SystemColors.Control;
                    gridMotionMoveInterpolation.Rows[i].Cells[13].Style.BackColor = Color.FromArgb(44, 186, 141);

                    gridMotionMoveInterpolation.Rows[i].Cells[13].Style.SelectionBackColor = Color.FromArgb(33, 208, 154);
                    gridMotionMoveInterpolation.Rows[i].Cells[13].Style.SelectionForeColor = System.Drawing.SystemColors.Control;

                    // Editable columns per row, traced through the branches: Line keeps 1 to 7.
                    // Arc & Radius keeps 1 to 7, 10 and 11. Arc & Angle keeps 1 to 5, 8, 9 and 12.
                    switch (i)
                    {
                        case 0:
                            gridMotionMoveInterpolation.Rows[i].Cells[0].Value = string.Format("Line");
                            gridMotionMoveInterpolation.Rows[i].Cells[8].ReadOnly = true;
                            gridMotionMoveInterpolation.Rows[i].Cells[8].Style.BackColor = System.Drawing.Color.LightGray;
                            gridMotionMoveInterpolation.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.DarkGray;

                            gridMotionMoveInterpolation.Rows[i].Cells[9].ReadOnly = true;
                            gridMotionMoveInterpolation.Rows[i].Cells[9].Style.BackColor = System.Drawing.Color.LightGray;
                            gridMotionMoveInterpolation.Rows[i].Cells[9].Style.ForeColor = System.Drawing.Color.DarkGray;

                            gridMotionMoveInterpolation.Rows[i].Cells[10].ReadOnly = true;
                            gridMotionMoveInterpolation.Rows[i].Cells[10].Style.BackColor = System.Drawing.Color.LightGray;
                            gridMotionMoveInterpolation.Rows[i].Cells[10].Style.ForeColor = System.Drawing.Color.DarkGray;

                            // Hiding the combo's drop-down arrow makes the locked cell 11 look
                            // like plain text. It applies to this row because the variable still
                            // points at this row's cell 11.
                            _vcomboBoxCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;

                            gridMotionMoveInterpolation.Rows[i].Cells[11].ReadOnly = true;
                            gridMotionMoveInterpolation.Rows[i].Cells[11].Style.BackColor = System.Drawing.Color.LightGray;
                            gridMotionMoveInterpolation.Rows[i].Cells[11].Style.ForeColor = System.Drawing.Color.DarkGray;

                            gridMotionMoveInterpolation.Rows[i].Cells[12].ReadOnly = true;
                            gridMotionMoveInterpolation.Rows[i].Cells[12].Style.BackColor = System.Drawing.Color.LightGray;
                            gridMotionMoveInterpolation.Rows[i].Cells[12].Style.ForeColor = System.Drawing.Color.DarkGray;
                            break;

                        // The Arc & Radius row leaves cells 10 and 11 editable and keeps cell 11's
                        // drop-down arrow visible.
                        case 1:
                            gridMotionMoveInterpolation.Rows[i].Cells[0].Value = string.Format("Arc & Radius");
                            gridMotionMoveInterpolation.Rows[i].Cells[8].ReadOnly = true;
                            gridMotionMoveInterpolation.Rows[i].Cells[8].Style.BackColor = System.Drawing.Color.LightGray;
                            gridMotionMoveInterpolation.Rows[i].Cells[8].Style.ForeColor = System.Drawing.Color.DarkGray;

                            gridMotionMoveInterpolation.Rows[i].Cells[9].ReadOnly = true;
                            gridMotionMoveInterpolation.Rows[i].Cells[9].Style.BackColor = System.Drawing.Color.LightGray;
                            gridMotionMoveInterpolation.Rows[i].Cells[9].Style.ForeColor = System.Drawing.Color.DarkGray;

                            gridMotionMoveInterpolation.Rows[i].Cells[12].ReadOnly = true;
                            gridMotionMoveInterpolation.Rows[i].Cells[12].Style.BackColor = System.Drawing.Color.LightGray;
                            gridMotionMoveInterpolation.Rows[i].Cells[12].Style.ForeColor = System.Drawing.Color.DarkGray;
                            break;

                        // Only i == 2 reaches this branch with three rows. Unlike the other rows,
                        // Arc & Angle locks the S-curve cells 6 and 7 and frees cells 8 and 9.
                        default:
                            gridMotionMoveInterpolation.Rows[i].Cells[0].Value = string.Format("Arc & Angle");
                            gridMotionMoveInterpolation.Rows[i].Cells[6].ReadOnly = true;
                            gridMotionMoveInterpolation.Rows[i].Cells[6].Style.BackColor = System.Drawing.Color.LightGray;
                            gridMotionMoveInterpolation.Rows[i].Cells[6].Style.ForeColor = System.Drawing.Color.DarkGray;

                            gridMotionMoveInterpolation.Rows[i].Cells[7].ReadOnly = true;
                            gridMotionMoveInterpolation.Rows[i].Cells[7].Style.BackColor = System.Drawing.Color.LightGray;
                            gridMotionMoveInterpolation.Rows[i].Cells[7].Style.ForeColor = System.Drawing.Color.DarkGray;

                            gridMotionMoveInterpolation.Rows[i].Cells[10].ReadOnly = true;
                            gridMotionMoveInterpolation.Rows[i].Cells[10].Style.BackColor = System.Drawing.Color.LightGray;
                            gridMotionMoveInterpolation.Rows[i].Cells[10].Style.ForeColor = System.Drawing.Color.DarkGray;

                            _vcomboBoxCell.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;

                            gridMotionMoveInterpolation.Rows[i].Cells[11].ReadOnly = true;
                            gridMotionMoveInterpolation.Rows[i].Cells[11].Style.BackColor = System.Drawing.Color.LightGray;
                            gridMotionMoveInterpolation.Rows[i].Cells[11].Style.ForeColor = System.Drawing.Color.DarkGray;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Logger.WriteLog("FormMotion.InitGridInterpolation", ex.Message, 2);
                    // Returning leaves the rows added so far in place, and the remaining mode rows
                    // are not created.
                    return;
                }
            }
        }


        /// <summary>
        /// Resets _homingAxisList to one empty HomingInfo per axis. Each entry has a new, empty
        /// steps list and a new HomingOffset, and a list index matches an axis number. The two
        /// homing grids only get a font here; no rows are added to them.
        /// </summary>
        private void InitHoming()
        {
            gridMotionHomingAxis0.Font = new Font("Verdana", 8, FontStyle.Regular);
            gridMotionHomingAxis1.Font = new Font("Verdana", 8, FontStyle.Regular);
            // The list is created on first use. It is then cleared so that calling this again does
            // not add a second set of entries.
            if (_homingAxisList == null)
                _homingAxisList = new List<HomingInfo>();

            _homingAxisList.Clear();
            for (int i = 0; i < UniCommunicator.AxisCount; i++)
            {
                try
                {
                    // Each entry gets its own list and offset object, so changing one axis's steps
                    // does not affect another axis.
                    var info = new HomingInfo();
                    info.steps = new List<HomingStep>();
                    info.offset = new HomingOffset();
                    _homingAxisList.Add(info);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Logger.WriteLog("FormMotion.InitHoming", ex.Message, 2);
                    // After a failure the list holds fewer entries than AxisCount, so indexing it
                    // by axis number could go out of range.
                    return;
                }
            }
        }

        /// <summary>
        /// Fills both repeat grids with three rows each. Every default is written to a grid cell
        /// and, through chained assignment, to a RepeatInfo at the same time, so the grid and the
        /// list start with the same values. The RepeatInfos for each grid are collected in a local
        /// RepeatIndex. These are added to _repeatAxisList only after the whole loop succeeds.
        /// </summary>
        private void InitGridRepeat()
        {
            DataGridViewComboBoxCell _vcomboBoxCell = null;

            gridMotionRepeatAxis0.Font = new Font("Verdana", 8, FontStyle.Regular);
            gridMotionRepeatAxis1.Font = new Font("Verdana", 8, FontStyle.Regular);

            if (_repeatAxisList == null)
                _repeatAxisList = new List<RepeatIndex>();

            // axis1 collects the rows of gridMotionRepeatAxis0 and axis2 collects those of
            // gridMotionRepeatAxis1. After the adds at the end, list index 0 is the first grid and
            // index 1 the second.
            _repeatAxisList.Clear();
            var axis1 = new RepeatIndex();
            axis1.repeatList = new List<RepeatInfo>();
            var axis2 = new RepeatIndex();
            axis2.repeatList = new List<RepeatInfo>();

            {
                RepeatInfo rInfo;
                int _iRowCnt = 3;
                for (int i = 0; i < _iRowCnt; i++)
                {
                    try
                    {
                        rInfo = new RepeatInfo();
                        gridMotionRepeatAxis0.Rows.Add();
                        // Passes for major versions above 2, or for major 2 with minor 12 or
                        // higher. For example, 2.11 fails, while 2.12 and 3.0 pass. When it fails,
                        // only row 0 differs: its enable combo is locked and given neutral
                        // selection colours.
                        if (UniCommunicator.VersionCommunicationMajor > 2 || (UniCommunicator.VersionCommunicationMajor == 2 && UniCommunicator.VersionCommunicationMinor >= 12))
                        {
                            _vcomboBoxCell = gridMotionRepeatAxis0.Rows[i].Cells[1] as DataGridViewComboBoxCell;
                            gridMotionRepeatAxis0.Rows[i].Cells[1].Value = _vcomboBoxCell.Items[0];//Enable
                            rInfo.enable = true;
                        }
                        else
                        {
                            if (i == 0)
                            {
                                _vcomboBoxCell = gridMotionRepeatAxis0.Rows[i].Cells[1] as DataGridViewComboBoxCell;
                                gridMotionRepeatAxis0.Rows[i].Cells[1].Value = _vcomboBoxCell.Items[0];//Enable

                                gridMotionRepeatAxis0.Rows[i].Cells[1].Style.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
                                gridMotionRepeatAxis0.Rows[i].Cells[1].Style.SelectionForeColor = System.Drawing.Color.Black;
                                _vcomboBoxCell.ReadOnly = true;
                                rInfo.enable = true;
                            }
                            else
                            {
                                _vcomboBoxCell = gridMotionRepeatAxis0.Rows[i].Cells[1] as DataGridViewComboBoxCell;
                                gridMotionRepeatAxis0.Rows[i].Cells[1].Value = _vcomboBoxCell.Items[0];//Enable
                                rInfo.enable = true;
                            }
                        }

                        // Cell 1 and enable are set again after the version branch. So the branch
                        // only changes row 0's locking and styling, never the stored value.
                        _vcomboBoxCell = gridMotionRepeatAxis0.Rows[i].Cells[1] as DataGridViewComboBoxCell;
                        gridMotionRepeatAxis0.Rows[i].Cells[1].Value = _vcomboBoxCell.Items[0];//Enable
                        rInfo.enable = true;

                        // Cells 1 and 2 take the first combo item, while cells 3 and 4 take the
                        // second. The matching RepeatInfo fields are set just after each one.
                        _vcomboBoxCell = gridMotionRepeatAxis0.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                        gridMotionRepeatAxis0.Rows[i].Cells[2].Value = _vcomboBoxCell.Items[0];//Absolute
                        rInfo.movingType = true;

                        _vcomboBoxCell = gridMotionRepeatAxis0.Rows[i].Cells[3] as DataGridViewComboBoxCell;
                        gridMotionRepeatAxis0.Rows[i].Cells[3].Value = _vcomboBoxCell.Items[1];//Relative
                        rInfo.inPosition = true;

                        _vcomboBoxCell = gridMotionRepeatAxis0.Rows[i].Cells[4] as DataGridViewComboBoxCell;
                        gridMotionRepeatAxis0.Rows[i].Cells[4].Value = _vcomboBoxCell.Items[1];//Saturation
                        rInfo.profileType = 1;
                        // The assignment stores 1000 * i in rInfo.position and then writes the
                        // same value into the cell. Rows 0, 1 and 2 get positions 0, 1000 and
                        // 2000.
                        gridMotionRepeatAxis0.Rows[i].Cells[5].Value = rInfo.position = 1000 * i; //Position
                        gridMotionRepeatAxis0.Rows[i].Cells[6].Value = rInfo.velocity = 360; //Velocity
                        gridMotionRepeatAxis0.Rows[i].Cells[7].Value = rInfo.accel = 100; //Acceleration
                        gridMotionRepeatAxis0.Rows[i].Cells[8].Value = rInfo.decel = 100; //Deceleration
                        gridMotionRepeatAxis0.Rows[i].Cells[9].Value = rInfo.jerkAcc = 66; //Jerk Acc
                        gridMotionRepeatAxis0.Rows[i].Cells[10].Value = rInfo.jerkDec = 66; //Jerk Dec
                        gridMotionRepeatAxis0.Rows[i].Cells[11].Value = rInfo.delay = 100; //Delay

                        // Cells 12 and 13 show Set and Get button text. Their selection colours
                        // match the normal window colours, so a clicked button shows no highlight.
                        gridMotionRepeatAxis0.Rows[i].Cells[12].Value = string.Format("Set");
                        gridMotionRepeatAxis0.Rows[i].Cells[12].Style.Font = new Font("Verdana", 9, FontStyle.Bold);
                        gridMotionRepeatAxis0.Rows[i].Cells[12].Style.SelectionBackColor = SystemColors.Window;
                        gridMotionRepeatAxis0.Rows[i].Cells[12].Style.SelectionForeColor = SystemColors.ControlText;
                        gridMotionRepeatAxis0.Rows[i].Cells[13].Value = string.Format("Get");
                        gridMotionRepeatAxis0.Rows[i].Cells[13].Style.Font = new Font("Verdana", 9, FontStyle.Bold);
                        gridMotionRepeatAxis0.Rows[i].Cells[13].Style.SelectionBackColor = SystemColors.Window;
                        gridMotionRepeatAxis0.Rows[i].Cells[13].Style.SelectionForeColor = SystemColors.ControlText;

                        // rInfo is added to the first axis's list before the variable is pointed
                        // at a fresh RepeatInfo for the second grid. Reversing these two steps
                        // would store the second grid's object twice.
                        axis1.repeatList.Add(rInfo);
                        rInfo = new RepeatInfo();
                        gridMotionRepeatAxis1.Rows.Add();
                        // Same version test as above, applied to the second grid's row.
                        if (UniCommunicator.VersionCommunicationMajor > 2 || (UniCommunicator.VersionCommunicationMajor == 2 && UniCommunicator.VersionCommunicationMinor >= 12))
                        {
                            _vcomboBoxCell = gridMotionRepeatAxis1.Rows[i].Cells[1] as DataGridViewComboBoxCell;
                            gridMotionRepeatAxis1.Rows[i].Cells[1].Value = _vcomboBoxCell.Items[0];//Enable
                            rInfo.enable = true;
                        }
                        else
                        {
                            if (i == 0)
                            {
                                // Rows[0] is the same row as Rows[i] here because this branch runs
                                // only when i is 0.
                                _vcomboBoxCell = gridMotionRepeatAxis1.Rows[0].Cells[1] as DataGridViewComboBoxCell;
                                gridMotionRepeatAxis1.Rows[0].Cells[1].Value = _vcomboBoxCell.Items[0];//Enable
                                gridMotionRepeatAxis1.Rows[0].Cells[1].Style.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
                                gridMotionRepeatAxis1.Rows[0].Cells[1].Style.SelectionForeColor = System.Drawing.Color.Black;
                                _vcomboBoxCell.ReadOnly = true;
                                rInfo.enable = true;
                            }
                            else
                            {
                                _vcomboBoxCell = gridMotionRepeatAxis1.Rows[i].Cells[1] as DataGridViewComboBoxCell;
                                gridMotionRepeatAxis1.Rows[i].Cells[1].Value = _vcomboBoxCell.Items[0];//Enable
                                rInfo.enable = true;
                            }
                        }

                        _vcomboBoxCell = gridMotionRepeatAxis1.Rows[i].Cells[2] as DataGridViewComboBoxCell;
                        gridMotionRepeatAxis1.Rows[i].Cells[2].Value = _vcomboBoxCell.Items[0];//Absolute
                        rInfo.movingType = true;

                        _vcomboBoxCell = gridMotionRepeatAxis1.Rows[i].Cells[3] as DataGridViewComboBoxCell;
                        gridMotionRepeatAxis1.Rows[i].Cells[3].Value = _vcomboBoxCell.Items[1]; //Relative
                        rInfo.inPosition = true;

                        _vcomboBoxCell = gridMotionRepeatAxis1.Rows[i].Cells[4] as DataGridViewComboBoxCell;
                        gridMotionRepeatAxis1.Rows[i].Cells[4].Value = _vcomboBoxCell.Items[1];//Saturation
                        rInfo.profileType = 1;
                        gridMotionRepeatAxis1.Rows[i].Cells[5].Value = rInfo.position = 1000 * i; //Position
                        gridMotionRepeatAxis1.Rows[i].Cells[6].Value = rInfo.velocity = 360; //Velocity
                        gridMotionRepeatAxis1.Rows[i].Cells[7].Value = rInfo.accel = 100; //Acceleration
                        gridMotionRepeatAxis1.Rows[i].Cells[8].Value = rInfo.decel = 100; //Deceleration
                        gridMotionRepeatAxis1.Rows[i].Cells[9].Value = rInfo.jerkAcc = 66; //Jerk Acc
                        gridMotionRepeatAxis1.Rows[i].Cells[10].Value = rInfo.jerkDec = 66; //Jerk Dec
                        gridMotionRepeatAxis1.Rows[i].Cells[11].Value = rInfo.delay = 100; //Delay


                        gridMotionRepeatAxis1.Rows[i].Cells[12].Value = string.Format("Set");
                        gridMotionRepeatAxis1.Rows[i].Cells[12].Style.Font = new Font("Verdana", 9, FontStyle.Bold);
                        gridMotionRepeatAxis1.Rows[i].Cells[12].Style.SelectionBackColor = SystemColors.Window;
                        gridMotionRepeatAxis1.Rows[i].Cells[12].Style.SelectionForeColor = SystemColors.ControlText;
                        gridMotionRepeatAxis1.Rows[i].Cells[13].Value = string.Format("Get");
                        gridMotionRepeatAxis1.Rows[i].Cells[13].Style.Font = new Font("Verdana", 9, FontStyle.Bold);
                        gridMotionRepeatAxis1.Rows[i].Cells[13].Style.SelectionBackColor = SystemColors.Window;
                        gridMotionRepeatAxis1.Rows[i].Cells[13].Style.SelectionForeColor = SystemColors.ControlText;

                        // After this add, both lists have one entry per completed row, in grid row
                        // order.
                        axis2.repeatList.Add(rInfo);

                        // Writes the row number 0, 1 or 2 into cell 0 of both grids; with three
                        // rows this always equals i.
                        switch (i)
                        {
                            case 0:
                                gridMotionRepeatAxis0.Rows[i].Cells[0].Value = 0;
                                gridMotionRepeatAxis1.Rows[i].Cells[0].Value = 0;
                                break;
                            case 1:
                                gridMotionRepeatAxis0.Rows[i].Cells[0].Value = 1;
                                gridMotionRepeatAxis1.Rows[i].Cells[0].Value = 1;
                                break;
                            default:
                                gridMotionRepeatAxis0.Rows[i].Cells[0].Value = 2;
                                gridMotionRepeatAxis1.Rows[i].Cells[0].Value = 2;
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Logger.WriteLog("FormMotion.InitGridRepeat", ex.Message, 2);
                        // Returning here skips the two adds below. _repeatAxisList then stays
                        // empty even though some grid rows were already added.
                        return;
                    }
                }
            }
            // The adds follow the loop, so the list gets both axes only after all three rows of
            // both grids were built without an exception.
            _repeatAxisList.Add(axis1);
            _repeatAxisList.Add(axis2);
        }
    }
}

/*
 * Reads saved motion settings from an XML file into the motion form's grids, combo cells and
 * repeat data, and writes the homing settings held in _homingAxisList to a new XML file. The
 * loader walks every EmotionMotion element and dispatches each child by name. TabIndex picks the
 * tab shown at the end. Move, MoveVelocity and MoveInterpolation copy text into three grids.
 * MoveRepeat rebuilds entries in _repeatAxisList and, on new enough device firmware, the two
 * repeat grids. The writer creates the folder, removes any old file, builds a Count plus AxisN
 * tree and saves it. Both methods form the file path by plain string concatenation.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;


using System.IO;

using System.Xml;
using System.Xml.XPath;

using SelriVik;
using System.Collections.Generic;
using System.Management;

namespace TelroLor
{
    public partial class FormMotion : Form
    {
        /// <summary>
        /// Returns without any message when the folder or file is absent. Values are applied as
        /// they are read, so an early return or exception leaves the grids holding whatever was
        /// written up to that point. The caller must pass a dataFilePath that already ends in a
        /// directory separator, because only the name is appended to it.
        /// </summary>
        private void UpdateMotionDataFromFile(string dataFilePath, string dataFileName)
        {
            try
            {
                // Building a DirectoryInfo can throw for a malformed path, for example one with
                // invalid characters. That case is reported by the catch below; a well-formed path
                // that simply does not exist is not.
                DirectoryInfo di = new DirectoryInfo(dataFilePath);

                // A missing folder is not treated as an error. The form keeps its current values
                // and no dialog is shown.
                if (di.Exists == false)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // Only exceptions raised while checking the folder reach this dialog. The method
                // stops here, so nothing is loaded.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // No separator is inserted between the two parts. A folder "cfg\" and a name
                // "motion.xml" give "cfg\motion.xml", while a folder without the trailing
                // backslash would give "cfgmotion.xml".
                FileInfo fi = new FileInfo(dataFilePath + dataFileName);
                // As with the folder, a missing file ends the load silently and the current grid
                // contents stay as they are.
                if (fi.Exists == false)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // These are declared outside the parsing try so that tabIndex is still in scope at the
            // final tab selection, which runs even after a caught exception. The counter i is
            // reused by every combo-matching loop below.
            int i = 0;
            int axisIndex = 0;
            int tabIndex = 0;
            int tabIndexValue = 0;

            try
            {
                DataGridViewComboBoxCell cell;

                XmlDocument xml = new XmlDocument();
                // Clearing the resolver stops the document from fetching external DTDs or entities
                // named inside the file while it loads.
                xml.XmlResolver = null;
                // A file that is not well-formed XML throws here. The catch at the end reports it,
                // and nothing in the grids has changed yet.
                xml.Load(dataFilePath + dataFileName);

                // This matches EmotionMotion elements at any depth, in document order. If a file
                // holds several of them, each is applied in turn and later values overwrite
                // earlier ones.
                foreach (XmlNode node in xml.GetElementsByTagName("EmotionMotion"))
                {
                    // Sections are handled in the order they appear in the file. An element name
                    // that matches none of the branches is skipped without notice.
                    foreach (XmlNode subNode in node.ChildNodes)
                    {
                        if (subNode.Name.Equals("TabIndex"))
                        {
                            // Example: "2" sets tabIndex to 2, while "abc" or an empty element
                            // falls back to 0, so the first tab is shown.
                            if (int.TryParse(subNode.InnerText, out tabIndexValue))
                            {
                                tabIndex = tabIndexValue;
                            }
                            else
                            {
                                tabIndex = 0;
                            }
                        }
                        else if (subNode.Name.Equals("Move"))
                        {
                            // The Move section fills gridMotionMove. That grid holds two rows per
                            // device axis, and each AxisN child names the row it writes to.
                            foreach (XmlNode axisNode in subNode.ChildNodes)
                            {
                                // Convert.ToInt32 throws on non-numeric text, and that exception
                                // ends the whole load through the outer catch. The Count check
                                // only protects the Axis children that follow it. Axis children
                                // placed before Count in the file have already been written by the
                                // time it is checked.
                                if (axisNode.Name.Equals("Count"))
                                {
                                    /* 2012.04.25 Check Axis Count */
                                    if (Convert.ToInt32(axisNode.InnerText) != this.UniCommunicator.AxisCount)
                                    {
                                        // Returning here skips the tab selection at the end.
                                        // Sections handled earlier in the file keep the values
                                        // they already wrote, and no dialog is shown; the mismatch
                                        // appears only in the log.
                                        Logger.WriteLog("FormMotion.UpdateMotionDataFromFile", "The axis count of file is not equal to uni device axis count", 2);
                                        return;
                                    }
                                }
                                else if ((axisNode.Name.Contains("Axis") == true) && (this.UniCommunicator.AxisCount > 0))
                                {
                                    // The row number is the text after the first four characters
                                    // of the element name. For example, "Axis3" gives row 3. A
                                    // suffix that is not a number throws, and the outer catch ends
                                    // the load.
                                    axisIndex = Convert.ToInt32(axisNode.Name.Substring("Axis".Length));

                                    // Numbers at or above the grid's two rows per axis are
                                    // skipped, so a file with more axes never writes past the grid
                                    // rows.
                                    if (axisIndex < this.UniCommunicator.AxisCount * 2)
                                    {
                                        // Each setting child is matched by exact name. Children
                                        // with other names are skipped, and settings the element
                                        // leaves out keep their current cell values.
                                        foreach (XmlNode axisSubNode in axisNode.ChildNodes)
                                        {
                                            if (axisSubNode.Name.Equals("Velocity") == true)
                                            {
                                                // Columns 1 to 6 receive the raw element text as a
                                                // string. Nothing checks here that it is numeric.
                                                gridMotionMove.Rows[axisIndex].Cells[1].Value = axisSubNode.InnerText;
                                            }
                                            else if (axisSubNode.Name.Equals("Accel") == true)
                                            {
                                                gridMotionMove.Rows[axisIndex].Cells[2].Value = axisSubNode.InnerText;
                                            }
                                            else if (axisSubNode.Name.Equals("Decel") == true)
                                            {
                                                gridMotionMove.Rows[axisIndex].Cells[3].Value = axisSubNode.InnerText;
                                            }
                                            else if (axisSubNode.Name.Equals("JerkAcc") == true)
                                            {
                                                gridMotionMove.Rows[axisIndex].Cells[4].Value = axisSubNode.InnerText;
                                            }
                                            else if (axisSubNode.Name.Equals("JerkDec") == true)
                                            {
                                                gridMotionMove.Rows[axisIndex].Cells[5].Value = axisSubNode.InnerText;
                                            }
                                            else if (axisSubNode.Name.Equals("Position") == true)
                                            {
                                                gridMotionMove.Rows[axisIndex].Cells[6].Value = axisSubNode.InnerText;
                                            }
                                            else if (axisSubNode.Name.Equals("InputProperty") == true)
                                            {
                                                // A combo cell can only show one of its own items,
                                                // so the file text is compared with each item's
                                                // ToString. The first exact, case-sensitive match is
                                                // selected. If nothing matches, the cell keeps its
                                                // previous selection.
                                                cell = gridMotionMove.Rows[axisIndex].Cells[7] as DataGridViewComboBoxCell;

                                                for (i = 0; i < cell.Items.Count; i++)
                                                {
                                                    if (cell.Items[i].ToString().Equals(axisSubNode.InnerText) == true)
                                                    {
                                                        cell.Value = cell.Items[i];
                                                        break;
                                                    }
                                                }
                                            }
                                            else if (axisSubNode.Name.Equals("InputPrecheck") == true)
                                            {
                                                cell = gridMotionMove.Rows[axisIndex].Cells[8] as DataGridViewComboBoxCell;

                                                for (i = 0; i < cell.Items.Count; i++)
                                                {
                                                    if (cell.Items[i].ToString().Equals(axisSubNode.InnerText) == true)
                                                    {
                                                        cell.Value = cell.Items[i];
                                                        break;
                                                    }
                                                }
                                            }
                                            else if (axisSubNode.Name.Equals("ProfileType") == true)
                                            {
                                                cell = gridMotionMove.Rows[axisIndex].Cells[9] as DataGridViewComboBoxCell;

                                                for (i = 0; i < cell.Items.Count; i++)
                                                {
                                                    if (cell.Items[i].ToString().Equals(axisSubNode.InnerText) == true)
                                                    {
                                                        cell.Value = cell.Items[i];
                                                        break;
                                                    }
                                                }

                                                // Only the two profile names ending in _IO open the
                                                // InputProperty and InputPrecheck columns (7 and 8)
                                                // for editing. Any other profile name, including one
                                                // that matched no combo item, greys them out.
                                                if (axisSubNode.InnerText.Equals("SCurve_IO") == true ||
                                                    axisSubNode.InnerText.Equals("Trapezoidal_IO") == true)
                                                {
                                                    // Only even rows are restyled. With two rows per
                                                    // axis, row 2 changes here but row 3 keeps whatever
                                                    // styling it already had.
                                                    if (axisIndex % 2 == 0)
                                                    {
                                                        gridMotionMove.Rows[axisIndex].Cells[7].Style.BackColor = SystemColors.Window;
                                                        gridMotionMove.Rows[axisIndex].Cells[7].Style.ForeColor = SystemColors.ControlText;
                                                        gridMotionMove.Rows[axisIndex].Cells[7].ReadOnly = false;

                                                        gridMotionMove.Rows[axisIndex].Cells[8].Style.BackColor = SystemColors.Window;
                                                        gridMotionMove.Rows[axisIndex].Cells[8].Style.ForeColor = SystemColors.ControlText;
                                                        gridMotionMove.Rows[axisIndex].Cells[8].ReadOnly = false;
                                                    }
                                                }
                                                else
                                                {
                                                    if (axisIndex % 2 == 0)
                                                    {
                                                        // ReadOnly only blocks user edits. Values already
                                                        // loaded into columns 7 and 8 from this file stay in
                                                        // place.
                                                        gridMotionMove.Rows[axisIndex].Cells[7].Style.BackColor = SystemColors.ControlLight;
                                                        gridMotionMove.Rows[axisIndex].Cells[7].Style.ForeColor = Color.LightGray;
                                                        gridMotionMove.Rows[axisIndex].Cells[7].ReadOnly = true;

                                                        gridMotionMove.Rows[axisIndex].Cells[8].Style.BackColor = SystemColors.ControlLight;
                                                        gridMotionMove.Rows[axisIndex].Cells[8].Style.ForeColor = Color.LightGray;
                                                        gridMotionMove.Rows[axisIndex].Cells[8].ReadOnly = true;
                                                    }
                                                }
                                            }
                                            else if (axisSubNode.Name.Equals("MovingType") == true)
                                            {
                                                // MovingType is the last Move column (10) and uses
                                                // the same exact-text item matching as the other
                                                // combo cells.
                                                cell = gridMotionMove.Rows[axisIndex].Cells[10] as DataGridViewComboBoxCell;

                                                for (i = 0; i < cell.Items.Count; i++)
                                                {
                                                    if (cell.Items[i].ToString().Equals(axisSubNode.InnerText) == true)
                                                    {
                                                        cell.Value = cell.Items[i];
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (subNode.Name.Equals("MoveVelocity"))
                        {
                            // The MoveVelocity section fills gridMotionMoveJog. It follows the
                            // same Count check and AxisN naming as Move, but this grid has one row
                            // per axis.
                            foreach (XmlNode axisNode in subNode.ChildNodes)
                            {
                                if (axisNode.Name.Equals("Count"))
                                {
                                    /* 2012.04.25 Check Axis Count */
                                    if (Convert.ToInt32(axisNode.InnerText) != this.UniCommunicator.AxisCount)
                                    {
                                        // As in the Move section, this return leaves earlier
                                        // sections applied and skips the final tab selection.
                                        Logger.WriteLog("FormMotion.UpdateMotionDataFromFile", "The axis count of file is not equal to uni device axis count", 2);
                                        return;
                                    }
                                }
                                else if ((axisNode.Name.Contains("Axis") == true) && (this.UniCommunicator.AxisCount > 0))
                                {
                                    // For example, "Axis1" selects jog row 1. A suffix that is not
                                    // a number throws into the outer catch.
                                    axisIndex = Convert.ToInt32(axisNode.Name.Substring("Axis".Length));

                                    // The limit is AxisCount, not twice it. With two axes, Axis0
                                    // and Axis1 are applied and Axis2 is skipped.
                                    if (axisIndex < this.UniCommunicator.AxisCount)
                                    {
                                        foreach (XmlNode axisSubNode in axisNode.ChildNodes)
                                        {
                                            if (axisSubNode.Name.Equals("Velocity") == true)
                                            {
                                                // The jog grid has no Position column. Its combo
                                                // columns therefore start one place earlier than in
                                                // the Move grid: input property is 6, precheck is 7
                                                // and profile is 8.
                                                gridMotionMoveJog.Rows[axisIndex].Cells[1].Value = axisSubNode.InnerText;
                                            }
                                            else if (axisSubNode.Name.Equals("Accel") == true)
                                            {
                                                gridMotionMoveJog.Rows[axisIndex].Cells[2].Value = axisSubNode.InnerText;
                                            }
                                            else if (axisSubNode.Name.Equals("Decel") == true)
                                            {
                                                gridMotionMoveJog.Rows[axisIndex].Cells[3].Value = axisSubNode.InnerText;
                                            }
                                            else if (axisSubNode.Name.Equals("JerkAcc") == true)
                                            {
                                                gridMotionMoveJog.Rows[axisIndex].Cells[4].Value = axisSubNode.InnerText;
                                            }
                                            else if (axisSubNode.Name.Equals("JerkDec") == true)
                                            {
                                                gridMotionMoveJog.Rows[axisIndex].Cells[5].Value = axisSubNode.InnerText;
                                            }
                                            else if (axisSubNode.Name.Equals("InputProperty") == true)
                                            {
                                                // Matching is exact text against each item's
                                                // ToString. When no item matches, the cell keeps its
                                                // previous selection.
                                                cell = gridMotionMoveJog.Rows[axisIndex].Cells[6] as DataGridViewComboBoxCell;

                                                for (i = 0; i < cell.Items.Count; i++)
                                                {
                                                    if (cell.Items[i].ToString().Equals(axisSubNode.InnerText) == true)
                                                    {
                                                        cell.Value = cell.Items[i];
                                                        break;
                                                    }
                                                }
                                            }
                                            else if (axisSubNode.Name.Equals("InputPrecheck") == true)
                                            {
                                                cell = gridMotionMoveJog.Rows[axisIndex].Cells[7] as DataGridViewComboBoxCell;

                                                for (i = 0; i < cell.Items.Count; i++)
                                                {
                                                    if (cell.Items[i].ToString().Equals(axisSubNode.InnerText) == true)
                                                    {
                                                        cell.Value = cell.Items[i];
                                                        break;
                                                    }
                                                }
                                            }
                                            else if (axisSubNode.Name.Equals("ProfileType") == true)
                                            {
                                                cell = gridMotionMoveJog.Rows[axisIndex].Cells[8] as DataGridViewComboBoxCell;

                                                for (i = 0; i < cell.Items.Count; i++)
                                                {
                                                    if (cell.Items[i].ToString().Equals(axisSubNode.InnerText) == true)
                                                    {
                                                        cell.Value = cell.Items[i];
                                                        break;
                                                    }
                                                }

                                                // Only Velocity_IO opens the input columns 6 and 7.
                                                // Unlike the Move grid, every row is restyled, with
                                                // no even-row condition.
                                                if (axisSubNode.InnerText.Equals("Velocity_IO") == true)
                                                {
                                                    gridMotionMoveJog.Rows[axisIndex].Cells[6].Style.BackColor = SystemColors.Window;
                                                    gridMotionMoveJog.Rows[axisIndex].Cells[6].Style.ForeColor = SystemColors.ControlText;
                                                    gridMotionMoveJog.Rows[axisIndex].Cells[6].ReadOnly = false;

                                                    gridMotionMoveJog.Rows[axisIndex].Cells[7].Style.BackColor = SystemColors.Window;
                                                    gridMotionMoveJog.Rows[axisIndex].Cells[7].Style.ForeColor = SystemColors.ControlText;
                                                    gridMotionMoveJog.Rows[axisIndex].Cells[7].ReadOnly = false;
                                                }
                                                else
                                                {
                                                    // The greyed colours here are LightGray on DarkGray.
                                                    // The Move grid uses ControlLight with LightGray
                                                    // text, so the two grids look different when locked.
                                                    gridMotionMoveJog.Rows[axisIndex].Cells[6].Style.BackColor = Color.LightGray;
                                                    gridMotionMoveJog.Rows[axisIndex].Cells[6].Style.ForeColor = Color.DarkGray;
                                                    gridMotionMoveJog.Rows[axisIndex].Cells[6].ReadOnly = true;

                                                    gridMotionMoveJog.Rows[axisIndex].Cells[7].Style.BackColor = Color.LightGray;
                                                    gridMotionMoveJog.Rows[axisIndex].Cells[7].Style.ForeColor = Color.DarkGray;
                                                    gridMotionMoveJog.Rows[axisIndex].Cells[7].ReadOnly = true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (subNode.Name.Equals("MoveInterpolation"))
                        {
                            // Interpolation settings are not per axis. Each type element writes to
                            // one fixed row of gridMotionMoveInterpolation, and there is no Count
                            // check.
                            foreach (XmlNode typeNode in subNode.ChildNodes)
                            {
                                // Line fills row 0, using the shared motion columns 1 to 5 and the
                                // two positions in columns 6 and 7.
                                if (typeNode.Name.Equals("Line"))
                                {
                                    foreach (XmlNode typeSubNode in typeNode.ChildNodes)
                                    {
                                        if (typeSubNode.Name.Equals("Velocity") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[0].Cells[1].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("Accel") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[0].Cells[2].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("Decel") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[0].Cells[3].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("JerkAcc") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[0].Cells[4].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("JerkDec") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[0].Cells[5].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("Position0") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[0].Cells[6].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("Position1") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[0].Cells[7].Value = typeSubNode.InnerText;
                                        }
                                    }
                                }
                                else if (typeNode.Name.Equals("ArcRadius"))
                                {
                                    // ArcRadius fills row 1. It uses the same columns as Line plus
                                    // Radius (10) and Rotation (11). Columns 8, 9 and 12 of this
                                    // row are never written.
                                    foreach (XmlNode typeSubNode in typeNode.ChildNodes)
                                    {
                                        if (typeSubNode.Name.Equals("Velocity") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[1].Cells[1].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("Accel") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[1].Cells[2].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("Decel") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[1].Cells[3].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("JerkAcc") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[1].Cells[4].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("JerkDec") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[1].Cells[5].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("Position0") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[1].Cells[6].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("Position1") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[1].Cells[7].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("Radius") == true)
                                        {
                                            // Radius is copied as raw text, like the other numeric
                                            // interpolation cells.
                                            gridMotionMoveInterpolation.Rows[1].Cells[10].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("Rotation") == true)
                                        {
                                            // Rotation is a combo cell and is selected by exact
                                            // item text. Unmatched text leaves the current choice.
                                            cell = gridMotionMoveInterpolation.Rows[1].Cells[11] as DataGridViewComboBoxCell;

                                            for (i = 0; i < cell.Items.Count; i++)
                                            {
                                                if (cell.Items[i].ToString().Equals(typeSubNode.InnerText) == true)
                                                {
                                                    cell.Value = cell.Items[i];
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (typeNode.Name.Equals("ArcAngle"))
                                {
                                    // ArcAngle fills row 2. It uses the shared columns 1 to 5, the
                                    // centre in columns 8 and 9, and Angle in column 12. Its
                                    // position columns 6 and 7 are not written.
                                    foreach (XmlNode typeSubNode in typeNode.ChildNodes)
                                    {
                                        if (typeSubNode.Name.Equals("Velocity") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[2].Cells[1].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("Accel") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[2].Cells[2].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("Decel") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[2].Cells[3].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("JerkAcc") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[2].Cells[4].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("JerkDec") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[2].Cells[5].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("CenterX") == true)
                                        {
                                            // CenterX and CenterY go to columns 8 and 9, which
                                            // Line and ArcRadius leave untouched.
                                            gridMotionMoveInterpolation.Rows[2].Cells[8].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("CenterY") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[2].Cells[9].Value = typeSubNode.InnerText;
                                        }
                                        else if (typeSubNode.Name.Equals("Angle") == true)
                                        {
                                            gridMotionMoveInterpolation.Rows[2].Cells[12].Value = typeSubNode.InnerText;
                                        }
                                    }
                                }
                            }
                        }
                        else if (subNode.Name.Equals("MoveRepeat"))
                        {
                            // MoveRepeat rebuilds whole per-axis entry lists in _repeatAxisList
                            // rather than editing grid cells one at a time. The repeat grids are
                            // then refreshed from that list.
                            foreach (XmlNode repeatNode in subNode.ChildNodes)
                            {
                                if (repeatNode.Name.Equals("Count"))
                                {
                                    /* 2012.04.25 Check Axis Count */
                                    if (Convert.ToInt32(repeatNode.InnerText) != UniCommunicator.AxisCount)
                                    {
                                        // The same axis-count guard as the other sections. Repeat
                                        // data for axes read before this point has already
                                        // replaced the stored entries.
                                        Logger.WriteLog("FormMotion.UpdateMotionDataFromFile", "The axis count of file is not equal to uni device axis count", 2);
                                        return;
                                    }
                                }
                                else if (repeatNode.Name.Contains("Axis") && (this.UniCommunicator.AxisCount > 0))
                                {
                                    // For example, "Axis0" selects the first slot of
                                    // _repeatAxisList. A suffix that is not a number throws into
                                    // the outer catch.
                                    axisIndex = Convert.ToInt32(repeatNode.Name.Substring("Axis".Length));

                                    if (axisIndex < this.UniCommunicator.AxisCount)
                                    {
                                        XmlNodeList axisNodeList = repeatNode.ChildNodes;

                                        // A fresh list is built for each axis element, so entries
                                        // left over from an earlier load are dropped, not merged.
                                        RepeatIndex repeatIndex = new RepeatIndex();
                                        repeatIndex.repeatList = new List<RepeatInfo>();
                                        
                                        foreach (XmlNode indexNode in axisNodeList)
                                        {
                                            // Any child whose name contains "Index" becomes an
                                            // entry. Other children of the axis element are
                                            // skipped.
                                            if (indexNode.Name.Contains("Index"))
                                            {
                                                RepeatInfo repeatInfo;

                                                // Convert.ToInt32 throws if the text after "Index"
                                                // is not a number, and that exception ends the load
                                                // through the outer catch.
                                                int index = Convert.ToInt32(indexNode.Name.Substring("Index".Length));
                                                repeatInfo = new RepeatInfo();
                                                // Each field test below is a separate if on a
                                                // substring match, not an else-if. One element name
                                                // can therefore set more than one field if it
                                                // contains more than one key.
                                                foreach (XmlNode infoNode in indexNode.ChildNodes)
                                                {
                                                    if (infoNode.Name.Contains("Enable"))
                                                    {
                                                        // Convert.ToBoolean accepts "True" or "False" in any
                                                        // letter case. Text such as "1" throws a
                                                        // FormatException, which ends the load.
                                                        repeatInfo.enable = Convert.ToBoolean(infoNode.InnerText);
                                                    }

                                                    if (infoNode.Name.Contains("MovingType"))
                                                    {
                                                        repeatInfo.movingType = Convert.ToBoolean(infoNode.InnerText);
                                                    }

                                                    if (infoNode.Name.Contains("InPosition"))
                                                    {
                                                        repeatInfo.inPosition = Convert.ToBoolean(infoNode.InnerText);
                                                    }

                                                    if (infoNode.Name.Contains("ProfileType"))
                                                    {
                                                        // ProfileType is stored as an integer here, unlike
                                                        // the text names used by the Move grids.
                                                        repeatInfo.profileType = Convert.ToInt32(infoNode.InnerText);
                                                    }

                                                    // "InPosition" also contains "Position", so names
                                                    // containing "In" are excluded. Without this, the
                                                    // in-position flag's text would also be parsed into
                                                    // position.
                                                    if (infoNode.Name.Contains("Position") && (!infoNode.Name.Contains("In")))
                                                    {
                                                        repeatInfo.position = Convert.ToInt32(infoNode.InnerText);
                                                    }

                                                    if (infoNode.Name.Contains("Velocity"))
                                                    {
                                                        repeatInfo.velocity = Convert.ToInt32(infoNode.InnerText);
                                                    }

                                                    // "JerkAcc" does not contain "Accel", and "JerkDec"
                                                    // does not contain "Decel". The substring tests
                                                    // therefore keep the plain and jerk values apart.
                                                    if (infoNode.Name.Contains("Accel"))
                                                    {
                                                        repeatInfo.accel = Convert.ToInt32(infoNode.InnerText);
                                                    }

                                                    if (infoNode.Name.Contains("Decel"))
                                                    {
                                                        repeatInfo.decel = Convert.ToInt32(infoNode.InnerText);
                                                    }

                                                    if (infoNode.Name.Contains("JerkAcc"))
                                                    {
                                                        repeatInfo.jerkAcc = Convert.ToInt32(infoNode.InnerText);
                                                    }

                                                    if (infoNode.Name.Contains("JerkDec"))
                                                    {
                                                        repeatInfo.jerkDec = Convert.ToInt32(infoNode.InnerText);
                                                    }

                                                    if (infoNode.Name.Contains("Delay"))
                                                    {
                                                        repeatInfo.delay = Convert.ToInt32(infoNode.InnerText);
                                                    }

                                                    if (infoNode.Name.Contains("RepeatCount"))
                                                    {
                                                        // Only an element containing "RepeatCount" sets
                                                        // count. This value feeds the per-axis repeat-count
                                                        // text boxes.
                                                        repeatInfo.count = Convert.ToInt32(infoNode.InnerText);
                                                    }
                                                }

                                                // Entries are appended in the order the Index
                                                // elements appear in the file, and that order
                                                // becomes the row order in the grids.
                                                repeatIndex.repeatList.Add(repeatInfo);
                                            }
                                        }

                                        // The axis slot in _repeatAxisList must already exist.
                                        // This replaces the whole entry for that axis.
                                        _repeatAxisList[axisIndex] = repeatIndex;
                                        // Both text boxes are refreshed after every axis is read,
                                        // using the first entry of axes 0 and 1 as they stand at
                                        // that moment. Axis 1 therefore shows its old value until
                                        // its own element has been read.
                                        this.textBoxAxis0RepeatCnt.Text = _repeatAxisList[0].repeatList[0].count.ToString();
                                        this.textBoxAxis1RepeatCnt.Text = _repeatAxisList[1].repeatList[0].count.ToString();

                                        // The grids are filled only when the communication version
                                        // is at least 2.12. For example, 2.11 skips this block,
                                        // while 2.12 and 3.0 run it. _repeatAxisList is updated in
                                        // every case.
                                        if ((this.UniCommunicator.VersionCommunicationMajor > 2) ||
                                            ((this.UniCommunicator.VersionCommunicationMajor == 2) && (this.UniCommunicator.VersionCommunicationMinor >= 12)))
                                        {
                                            // Both repeat grids are rebuilt from _repeatAxisList
                                            // after each axis element. The grid needs at least as
                                            // many rows as the list has entries.
                                            for (int index = 0; index < _repeatAxisList[0].repeatList.Count; index++)
                                            {
                                                cell = gridMotionRepeatAxis0.Rows[index].Cells[1] as DataGridViewComboBoxCell;

                                                // Each true/false flag maps to a combo position:
                                                // true selects item 0 and false selects item 1. This
                                                // relies on the combo items being listed in that
                                                // order.
                                                if (_repeatAxisList[0].repeatList[index].enable)
                                                {
                                                    gridMotionRepeatAxis0.Rows[index].Cells[1].Value = cell.Items[0];
                                                }
                                                else
                                                {
                                                    gridMotionRepeatAxis0.Rows[index].Cells[1].Value = cell.Items[1];
                                                }

                                                cell = gridMotionRepeatAxis0.Rows[index].Cells[2] as DataGridViewComboBoxCell;

                                                if (_repeatAxisList[0].repeatList[index].movingType)
                                                {
                                                    gridMotionRepeatAxis0.Rows[index].Cells[2].Value = cell.Items[0];
                                                }
                                                else
                                                {
                                                    gridMotionRepeatAxis0.Rows[index].Cells[2].Value = cell.Items[1];
                                                }

                                                cell = gridMotionRepeatAxis0.Rows[index].Cells[3] as DataGridViewComboBoxCell;

                                                if (_repeatAxisList[0].repeatList[index].inPosition)
                                                {
                                                    gridMotionRepeatAxis0.Rows[index].Cells[3].Value = cell.Items[0];
                                                }
                                                else
                                                {
                                                    gridMotionRepeatAxis0.Rows[index].Cells[3].Value = cell.Items[1];
                                                }

                                                cell = gridMotionRepeatAxis0.Rows[index].Cells[4] as DataGridViewComboBoxCell;

                                                // profileType 0 selects item 0, and any other
                                                // number, such as 1 or 5, selects item 1.
                                                if (_repeatAxisList[0].repeatList[index].profileType == 0)                                                    
                                                {
                                                    gridMotionRepeatAxis0.Rows[index].Cells[4].Value = cell.Items[0];
                                                }
                                                else
                                                {
                                                    gridMotionRepeatAxis0.Rows[index].Cells[4].Value = cell.Items[1];
                                                }

                                                // These cells receive int values, not the strings
                                                // used by the Move grids.
                                                gridMotionRepeatAxis0.Rows[index].Cells[5].Value = _repeatAxisList[0].repeatList[index].position;
                                                gridMotionRepeatAxis0.Rows[index].Cells[6].Value = _repeatAxisList[0].repeatList[index].velocity;
                                                gridMotionRepeatAxis0.Rows[index].Cells[7].Value = _repeatAxisList[0].repeatList[index].accel;
                                                gridMotionRepeatAxis0.Rows[index].Cells[8].Value = _repeatAxisList[0].repeatList[index].decel;
                                                gridMotionRepeatAxis0.Rows[index].Cells[9].Value = _repeatAxisList[0].repeatList[index].jerkAcc;
                                                gridMotionRepeatAxis0.Rows[index].Cells[10].Value = _repeatAxisList[0].repeatList[index].jerkDec;
                                                gridMotionRepeatAxis0.Rows[index].Cells[11].Value = _repeatAxisList[0].repeatList[index].delay;
                                            }

                                            // Axis 1 goes through the same mapping into
                                            // gridMotionRepeatAxis1, using the same column layout.
                                            for (int index = 0; index < _repeatAxisList[1].repeatList.Count; index++)
                                            {
                                                cell = gridMotionRepeatAxis1.Rows[index].Cells[1] as DataGridViewComboBoxCell;

                                                if (_repeatAxisList[1].repeatList[index].enable)
                                                {
                                                    gridMotionRepeatAxis1.Rows[index].Cells[1].Value = cell.Items[0];
                                                }
                                                else
                                                {
                                                    gridMotionRepeatAxis1.Rows[index].Cells[1].Value = cell.Items[1];
                                                }

                                                cell = gridMotionRepeatAxis1.Rows[index].Cells[2] as DataGridViewComboBoxCell;

                                                if (_repeatAxisList[1].repeatList[index].movingType)
                                                {
                                                    gridMotionRepeatAxis1.Rows[index].Cells[2].Value = cell.Items[0];
                                                }
                                                else
                                                {
                                                    gridMotionRepeatAxis1.Rows[index].Cells[2].Value = cell.Items[1];
                                                }

                                                cell = gridMotionRepeatAxis1.Rows[index].Cells[3] as DataGridViewComboBoxCell;

                                                if (_repeatAxisList[1].repeatList[index].inPosition)
                                                {
                                                    gridMotionRepeatAxis1.Rows[index].Cells[3].Value = cell.Items[0];
                                                }
                                                else
                                                {
                                                    gridMotionRepeatAxis1.Rows[index].Cells[3].Value = cell.Items[1];
                                                }

                                                cell = gridMotionRepeatAxis1.Rows[index].Cells[4] as DataGridViewComboBoxCell;

                                                if (_repeatAxisList[1].repeatList[index].profileType == 0)                                                    
                                                {
                                                    gridMotionRepeatAxis1.Rows[index].Cells[4].Value = cell.Items[0];
                                                }
                                                else
                                                {
                                                    gridMotionRepeatAxis1.Rows[index].Cells[4].Value = cell.Items[1];
                                                }

                                                gridMotionRepeatAxis1.Rows[index].Cells[5].Value = _repeatAxisList[1].repeatList[index].position;
                                                gridMotionRepeatAxis1.Rows[index].Cells[6].Value = _repeatAxisList[1].repeatList[index].velocity;
                                                gridMotionRepeatAxis1.Rows[index].Cells[7].Value = _repeatAxisList[1].repeatList[index].accel;
                                                gridMotionRepeatAxis1.Rows[index].Cells[8].Value = _repeatAxisList[1].repeatList[index].decel;
                                                gridMotionRepeatAxis1.Rows[index].Cells[9].Value = _repeatAxisList[1].repeatList[index].jerkAcc;
                                                gridMotionRepeatAxis1.Rows[index].Cells[10].Value = _repeatAxisList[1].repeatList[index].jerkDec;
                                                gridMotionRepeatAxis1.Rows[index].Cells[11].Value = _repeatAxisList[1].repeatList[index].delay;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing, conversion or grid access ends the load here. Cells
                // already written keep their new values.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // This runs after a caught exception as well, using the last TabIndex read, or 0. It
            // does not run after an axis-count return.
            tabMotionMove.SelectedIndex = tabIndex;
        }
       
        /// <summary>
        /// Unlike the loader, this creates a missing folder and replaces an existing file. Each
        /// axis of _homingAxisList becomes an AxisN element holding StepN elements, then an Offset
        /// element, then a HomePosition element.
        /// </summary>
        private void CreateHomingDataToFile(string dataFilePath, string dataFileName)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(dataFilePath);

                if (di.Exists == false)
                {
                    // The folder is created on demand, so the first save to a new location does
                    // not fail.
                    di.Create();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                FileInfo fi = new FileInfo(dataFilePath + dataFileName);
                if (fi.Exists == true)
                {
                    // The old file is removed before the new document is built. If Save later
                    // fails, the previous file is already gone.
                    fi.Delete();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failed delete is both shown and logged, and the method stops, so the previous
                // file stays in place.
                Logger.WriteLog("FormMotion.CreateHomingDataToFile", ex.Message, 2);
                return;
            }

            XmlDocument xml = new XmlDocument();
            XmlDeclaration xdec = xml.CreateXmlDeclaration("1.0", "utf-8", null);
            // DocumentElement is still null at this point, so the declaration becomes the
            // document's first child. The root element is appended after it at the end.
            xml.InsertBefore(xdec, xml.DocumentElement);

            XmlElement root = xml.CreateElement("EmotionHoming");
            // The xmlns attribute is set as a plain attribute on the root, and child elements are
            // created without a namespace.
            root.SetAttribute("xmlns", "http://vendor.example/");

            XmlElement xmlElementCount = xml.CreateElement("Count");
            // Count records the number of homing axes, so a reader can compare it with the device
            // axis count before reading the Axis elements.
            xmlElementCount.InnerText = _homingAxisList.Count.ToString();
            root.AppendChild(xmlElementCount);

            int axisIndex = 0;
            // Axis elements are numbered by list position. Three entries produce Axis0, Axis1 and
            // Axis2.
            foreach (HomingInfo info in _homingAxisList)
            {
                XmlElement xmlElementAxis = xml.CreateElement("Axis" + axisIndex.ToString());

                int stepIndex = 0;
                // Steps are written in list order as Step0, Step1 and so on. An axis with no steps
                // gets only its Offset and HomePosition elements.
                foreach (HomingStep step in info.steps)
                {
                    // Step Info
                    XmlElement xmlElementStep = xml.CreateElement("Step" + stepIndex.ToString());

                    // Velocity
                    XmlElement xmlElementVelocity = xml.CreateElement("Velocity");
                    // Every value is written with its default ToString form, so whatever reads the
                    // file must parse that same form.
                    xmlElementVelocity.InnerText = step.velocity.ToString();
                    xmlElementStep.AppendChild(xmlElementVelocity);

                    // Accel
                    XmlElement xmlElementAccel = xml.CreateElement("Accel");
                    xmlElementAccel.InnerText = step.accel.ToString();
                    xmlElementStep.AppendChild(xmlElementAccel);

                    // Decel
                    XmlElement xmlElementDecel = xml.CreateElement("Decel");
                    xmlElementDecel.InnerText = step.decel.ToString();
                    xmlElementStep.AppendChild(xmlElementDecel);

                    // Acc Jerk
                    XmlElement xmlElementJerkAcc = xml.CreateElement("JerkAcc");
                    xmlElementJerkAcc.InnerText = step.jerkAcc.ToString();
                    xmlElementStep.AppendChild(xmlElementJerkAcc);

                    // Dec Jerk
                    XmlElement xmlElementJerkDec = xml.CreateElement("JerkDec");
                    xmlElementJerkDec.InnerText = step.jerkDec.ToString();
                    xmlElementStep.AppendChild(xmlElementJerkDec);

                    // Direction
                    XmlElement xmlElementDirection = xml.CreateElement("Direction");
                    xmlElementDirection.InnerText = step.direction.ToString();
                    xmlElementStep.AppendChild(xmlElementDirection);

                    // Point
                    XmlElement xmlElementPoint = xml.CreateElement("Point");
                    xmlElementPoint.InnerText = step.point.ToString();
                    xmlElementStep.AppendChild(xmlElementPoint);

                    // Edge
                    XmlElement xmlElementEdge = xml.CreateElement("Edge");
                    xmlElementEdge.InnerText = step.edge.ToString();
                    xmlElementStep.AppendChild(xmlElementEdge);

                    // Precheck
                    XmlElement xmlElementPrecheck = xml.CreateElement("Precheck");
                    xmlElementPrecheck.InnerText = step.preCheck.ToString();
                    xmlElementStep.AppendChild(xmlElementPrecheck);

                    // Delay
                    XmlElement xmlElementDelay = xml.CreateElement("Delay");
                    xmlElementDelay.InnerText = step.delay.ToString();
                    xmlElementStep.AppendChild(xmlElementDelay);


                    // Add
                    xmlElementAxis.AppendChild(xmlElementStep);

                    // The step counter restarts at 0 for each axis, because it is declared inside
                    // the axis loop.
                    stepIndex++;
                }
                
                // Using Offset
                XmlElement xmlElementOffset = xml.CreateElement("Offset");
                
                XmlElement xmlElementUse = xml.CreateElement("Use");
                // Use is converted to an integer before it is written. For a bool value this gives
                // 1 or 0 rather than True or False.
                xmlElementUse.InnerText = Convert.ToInt32(info.offset.use).ToString();  
                xmlElementOffset.AppendChild(xmlElementUse);

                XmlElement xmlElementOffsetVelocity = xml.CreateElement("Velocity");
                xmlElementOffsetVelocity.InnerText = info.offset.velocity.ToString();
                xmlElementOffset.AppendChild(xmlElementOffsetVelocity);
                
                XmlElement xmlElementOffsetAccel = xml.CreateElement("Accel");
                xmlElementOffsetAccel.InnerText = info.offset.accel.ToString();
                xmlElementOffset.AppendChild(xmlElementOffsetAccel);
                
                XmlElement xmlElementOffsetDecel = xml.CreateElement("Decel");
                xmlElementOffsetDecel.InnerText = info.offset.decel.ToString();
                xmlElementOffset.AppendChild(xmlElementOffsetDecel);
                
                XmlElement xmlElementOffsetJerkAcc = xml.CreateElement("JerkAcc");
                xmlElementOffsetJerkAcc.InnerText = info.offset.jerkAcc.ToString();
                xmlElementOffset.AppendChild(xmlElementOffsetJerkAcc);
                
                XmlElement xmlElementOffsetJerkDec = xml.CreateElement("JerkDec");
                xmlElementOffsetJerkDec.InnerText = info.offset.jerkDec.ToString();
                xmlElementOffset.AppendChild(xmlElementOffsetJerkDec);

                // This Position belongs to the Offset element and is separate from the axis-level
                // HomePosition written next.
                XmlElement xmlElementPosition = xml.CreateElement("Position");
                xmlElementPosition.InnerText = info.offset.position.ToString();
                xmlElementOffset.AppendChild(xmlElementPosition);

                xmlElementAxis.AppendChild(xmlElementOffset);


                // Home Position
                XmlElement xmlElementHomePosition = xml.CreateElement("HomePosition");
                // HomePosition follows Offset inside each Axis element, so every axis ends with
                // this element.
                xmlElementHomePosition.InnerText = info.homePosition.ToString();
                xmlElementAxis.AppendChild(xmlElementHomePosition);



                // Add
                root.AppendChild(xmlElementAxis);

                // Incrementing after the append keeps each AxisN name equal to the entry's
                // position in _homingAxisList.
                axisIndex++;
            }

            // The root is added only after all its children are built, and it follows the
            // declaration inserted earlier.
            xml.AppendChild(root);            
            // Save is outside any try, so an I/O error here propagates to the caller. The path is
            // the same string concatenation used for the delete above.
            xml.Save(dataFilePath + dataFileName);
        }
    }
}

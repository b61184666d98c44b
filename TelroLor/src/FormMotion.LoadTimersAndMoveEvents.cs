/*
 * Loads the motion form and keeps it in step with the motion device. On load it sets the
 * configuration and data paths and reads the log intervals from the ini file. It then initializes
 * the grids and loads the motion data. When the device's communication version is at least 2.12,
 * it reads the repeat slots from each axis. It then rebuilds _homingAxisList from the homing XML
 * file and copies each axis's steps into that axis's grid. Timers then refresh every panel and
 * write drive and motion status to the log. Clicking the Run column of the move grid sends a move
 * or an override to the device. Closing the form stops homing and repeat on each axis before
 * clearing the shared lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using EMotionControlCS;
using EMotionProjectWizard;
using SelriVik;
using static SelriVik.UniCommunicator;

namespace TelroLor
{
    public partial class FormMotion : Form
    {
        /// <summary>
        /// Replaces _homingAxisList with the homing stages read from the XML file at dataFilePath +
        /// dataFileName. The two parts are joined without a separator, so dataFilePath must end
        /// with one, as WorkDataFilePath does with "\\". If the folder or the file does not exist,
        /// the method returns before the list is cleared, so the previously loaded homing data
        /// stays in place.
        /// </summary>
        void UpdateHomingDataFromFile(string dataFilePath, string dataFileName)
        {
            try
            {
                // A missing folder is not an error and returns quietly; only an exception from
                // building the path, such as an invalid path string, shows a message box.
                DirectoryInfo dirInfo = new DirectoryInfo(dataFilePath);
                if (dirInfo.Exists == false) return;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                FileInfo fileInfo = new FileInfo(dataFilePath + dataFileName);
                if (fileInfo.Exists == false) return;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Each axis's step list is emptied before the axis list itself is cleared, so no
            // HomingInfo entry keeps old steps once the file is read.
            for (int i = 0; i < _homingAxisList.Count; ++i)
            {
                _homingAxisList[i].steps.Clear();
            }
            _homingAxisList.Clear();

            int homeStageCount = 0;
            int axisNo = 0;
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(dataFilePath + dataFileName);

                // Every EmotionHoming element is walked, and its children are matched by
                // substring, not by exact name, so "AxisCount" would be taken by the Count branch
                // because that test comes first.
                XmlNodeList nodelist = xmlDoc.GetElementsByTagName("EmotionHoming");
                foreach (XmlNode node in nodelist)
                {
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        // The Count element must come before any Axis element in document order,
                        // because the Axis branch is skipped while _homingAxisList is still empty.
                        if (childNode.Name.Contains("Count") == true)
                        {
                            // Creates one empty HomingInfo per stage, each with its own step list
                            // and offset, so later Axis elements can index straight into the list.
                            // A Count of 2 yields entries 0 and 1.
                            homeStageCount = Convert.ToInt32(childNode.InnerText);
                            for (int stageNo = 0; stageNo < homeStageCount; ++stageNo)
                            {
                                HomingInfo homeInfo = new HomingInfo();
                                homeInfo.steps = new List<HomingStep>();
                                homeInfo.offset = new HomingOffset();
                                _homingAxisList.Add(homeInfo);
                            }
                        }
                        else if (childNode.Name.Contains("Axis") == true && _homingAxisList.Count > 0)
                        {
                            // The axis number is the text after the "Axis" prefix, so "Axis1"
                            // gives Substring(4) = "1" and axisNo 1. A non-numeric suffix makes
                            // Convert throw, which the outer catch reports.
                            axisNo = Convert.ToInt32(childNode.Name.Substring("Axis".Length));
                            // Axes at or above the device's AxisCount are skipped entirely. An
                            // axisNo below AxisCount but not below the number of stages created
                            // from Count makes the indexer throw; the outer catch then shows the
                            // message and leaves the list partly filled.
                            if (axisNo < UniCommunicator.AxisCount)
                            {
                                foreach (XmlNode nextChildNode in childNode.ChildNodes)
                                {
                                    if (nextChildNode.Name.Contains("Step") == true)
                                    {
                                        // The step number only has to parse as an integer. Steps
                                        // are appended in the order they appear in the file, not
                                        // placed by this number.
                                        int homeStepNo = Convert.ToInt32(nextChildNode.Name.Substring("Step".Length));

                                        HomingStep homeStep = new HomingStep();
                                        foreach (XmlNode nextNextChildNode in nextChildNode.ChildNodes)
                                        {
                                            // The Accel test runs before JerkAcc and the Decel
                                            // test before JerkDec. "JerkAcc" contains neither
                                            // "Accel" nor "Decel", so each value reaches its own
                                            // field. A field whose element is missing keeps its
                                            // default value.
                                            if (nextNextChildNode.Name.Contains("Velocity") == true)
                                                homeStep.velocity = Convert.ToInt32(nextNextChildNode.InnerText);
                                            else if (nextNextChildNode.Name.Contains("Accel") == true)
                                                homeStep.accel = Convert.ToInt32(nextNextChildNode.InnerText);
                                            else if (nextNextChildNode.Name.Contains("Decel") == true)
                                                homeStep.decel = Convert.ToInt32(nextNextChildNode.InnerText);
                                            else if (nextNextChildNode.Name.Contains("JerkAcc") == true)
                                                homeStep.jerkAcc = Convert.ToInt32(nextNextChildNode.InnerText);
                                            else if (nextNextChildNode.Name.Contains("JerkDec") == true)
                                                homeStep.jerkDec = Convert.ToInt32(nextNextChildNode.InnerText);
                                            else if (nextNextChildNode.Name.Contains("Direction") == true)
                                                homeStep.direction = Convert.ToInt32(nextNextChildNode.InnerText);
                                            else if (nextNextChildNode.Name.Contains("Point") == true)
                                                homeStep.point = Convert.ToInt32(nextNextChildNode.InnerText);
                                            else if (nextNextChildNode.Name.Contains("Edge") == true)
                                                homeStep.edge = Convert.ToInt32(nextNextChildNode.InnerText);
                                            else if (nextNextChildNode.Name.Contains("Precheck") == true)
                                                homeStep.preCheck = Convert.ToInt32(nextNextChildNode.InnerText);
                                            else if (nextNextChildNode.Name.Contains("Delay") == true)
                                                homeStep.delay = Convert.ToInt32(nextNextChildNode.InnerText);
                                        }

                                        // Each step is added only after all of its child elements
                                        // have been read, so a step with no children is still
                                        // added with default values.
                                        _homingAxisList[axisNo].steps.Add(homeStep);
                                    }
                                    else if (nextChildNode.Name.Contains("Offset") == true)
                                    {
                                        // A new offset replaces the one created by the Count
                                        // branch, so any offset field missing from the file is
                                        // reset to its default.
                                        HomingOffset homeOffset = new HomingOffset();

                                        foreach (XmlNode nextChildNode2 in nextChildNode.ChildNodes)
                                        {
                                            // Use is stored as an integer flag: "0" becomes false
                                            // and any other integer becomes true, through
                                            // Convert.ToBoolean of the parsed int.
                                            if (nextChildNode2.Name.Contains("Use") == true)
                                                homeOffset.use = Convert.ToBoolean(Convert.ToInt32(nextChildNode2.InnerText));
                                            else if (nextChildNode2.Name.Contains("Velocity") == true)
                                                homeOffset.velocity = Convert.ToInt32(nextChildNode2.InnerText);
                                            else if (nextChildNode2.Name.Contains("Accel") == true)
                                                homeOffset.accel = Convert.ToInt32(nextChildNode2.InnerText);
                                            else if (nextChildNode2.Name.Contains("Decel") == true)
                                                homeOffset.decel = Convert.ToInt32(nextChildNode2.InnerText);
                                            else if (nextChildNode2.Name.Contains("JerkAcc") == true)
                                                homeOffset.jerkAcc = Convert.ToInt32(nextChildNode2.InnerText);
                                            else if (nextChildNode2.Name.Contains("JerkDec") == true)
                                                homeOffset.jerkDec = Convert.ToInt32(nextChildNode2.InnerText);
                                            else if (nextChildNode2.Name.Contains("Position") == true)
                                                homeOffset.position = Convert.ToInt32(nextChildNode2.InnerText);
                                        }

                                        _homingAxisList[axisNo].offset = homeOffset;
                                    }
                                    else if (nextChildNode.Name.Contains("HomePosition") == true)
                                    {
                                        // This branch is tested after Offset, and matches children
                                        // of the Axis element, not of the Offset element. The
                                        // Position field inside Offset is handled separately
                                        // above.
                                        _homingAxisList[axisNo].homePosition = Convert.ToInt32(nextChildNode.InnerText);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any parse or index failure after the clear ends the whole load, and only a
                // message box reports it. Entries already filled remain in _homingAxisList.
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes one grid row per homing step of axis 0 or axis 1 into that axis's grid, then
        /// shows the axis home position. Any other axis number matches no case and changes nothing.
        /// _homingAxisList must already hold an entry for the axis, or the indexer throws.
        /// </summary>
        void UpdateHomingDataToUI(int axisNo)
        {
            // rowIndex counts steps from zero. It is both the row addressed after each Rows.Add
            // and the step number written to column 0.
            int rowIndex = 0;
            switch (axisNo)
            {
                case 0:
                    foreach (var homeStep in _homingAxisList[0].steps)
                    {
                        gridMotionHomingAxis0.Rows.Add();

                        gridMotionHomingAxis0.Rows[rowIndex].Cells[0].Value = rowIndex;
                        gridMotionHomingAxis0.Rows[rowIndex].Cells[1].Value = homeStep.velocity;
                        gridMotionHomingAxis0.Rows[rowIndex].Cells[2].Value = homeStep.accel;
                        gridMotionHomingAxis0.Rows[rowIndex].Cells[3].Value = homeStep.decel;
                        gridMotionHomingAxis0.Rows[rowIndex].Cells[4].Value = homeStep.jerkAcc;
                        gridMotionHomingAxis0.Rows[rowIndex].Cells[5].Value = homeStep.jerkDec;

                        DataGridViewComboBoxCell comboItem = gridMotionHomingAxis0.Rows[rowIndex].Cells[6] as DataGridViewComboBoxCell;
                        // A direction of 1 selects the first combo item, and any other value
                        // selects the second. Edge at column 8 follows the same rule.
                        if (homeStep.direction == 1)
                        {
                            gridMotionHomingAxis0.Rows[rowIndex].Cells[6].Value = comboItem.Items[0];
                        }
                        else
                        {
                            gridMotionHomingAxis0.Rows[rowIndex].Cells[6].Value = comboItem.Items[1];
                        }

                        comboItem = gridMotionHomingAxis0.Rows[rowIndex].Cells[7] as DataGridViewComboBoxCell;
                        // The point value is used directly as an item index, so it must lie
                        // between 0 and the item count minus one, or Items throws. The preCheck
                        // value in column 9 follows the same rule.
                        gridMotionHomingAxis0.Rows[rowIndex].Cells[7].Value = comboItem.Items[homeStep.point];

                        comboItem = gridMotionHomingAxis0.Rows[rowIndex].Cells[8] as DataGridViewComboBoxCell;
                        if (homeStep.edge == 1)
                        {
                            gridMotionHomingAxis0.Rows[rowIndex].Cells[8].Value = comboItem.Items[0];
                        }
                        else
                        {
                            gridMotionHomingAxis0.Rows[rowIndex].Cells[8].Value = comboItem.Items[1];
                        }

                        comboItem = gridMotionHomingAxis0.Rows[rowIndex].Cells[9] as DataGridViewComboBoxCell;
                        gridMotionHomingAxis0.Rows[rowIndex].Cells[9].Value = comboItem.Items[homeStep.preCheck];

                        gridMotionHomingAxis0.Rows[rowIndex].Cells[10].Value = homeStep.delay;

                        ++rowIndex;
                    }

                    // Shown after the loop, so the home position appears even when the axis has no
                    // steps.
                    textBoxAxis0HomePos.Text = _homingAxisList[0].homePosition.ToString();
                    break;
                // Same layout and mapping as axis 0, written to the axis 1 grid and text box.
                case 1:
                    foreach (var homeStep in _homingAxisList[1].steps)
                    {
                        gridMotionHomingAxis1.Rows.Add();

                        gridMotionHomingAxis1.Rows[rowIndex].Cells[0].Value = rowIndex;
                        gridMotionHomingAxis1.Rows[rowIndex].Cells[1].Value = homeStep.velocity;
                        gridMotionHomingAxis1.Rows[rowIndex].Cells[2].Value = homeStep.accel;
                        gridMotionHomingAxis1.Rows[rowIndex].Cells[3].Value = homeStep.decel;
                        gridMotionHomingAxis1.Rows[rowIndex].Cells[4].Value = homeStep.jerkAcc;
                        gridMotionHomingAxis1.Rows[rowIndex].Cells[5].Value = homeStep.jerkDec;

                        DataGridViewComboBoxCell comboItem = gridMotionHomingAxis1.Rows[rowIndex].Cells[6] as DataGridViewComboBoxCell;
                        if (homeStep.direction == 1)
                        {
                            gridMotionHomingAxis1.Rows[rowIndex].Cells[6].Value = comboItem.Items[0];
                        }
                        else
                        {
                            gridMotionHomingAxis1.Rows[rowIndex].Cells[6].Value = comboItem.Items[1];
                        }

                        comboItem = gridMotionHomingAxis1.Rows[rowIndex].Cells[7] as DataGridViewComboBoxCell;
                        gridMotionHomingAxis1.Rows[rowIndex].Cells[7].Value = comboItem.Items[homeStep.point];

                        comboItem = gridMotionHomingAxis1.Rows[rowIndex].Cells[8] as DataGridViewComboBoxCell;
                        if (homeStep.edge == 1)
                        {
                            gridMotionHomingAxis1.Rows[rowIndex].Cells[8].Value = comboItem.Items[0];
                        }
                        else
                        {
                            gridMotionHomingAxis1.Rows[rowIndex].Cells[8].Value = comboItem.Items[1];
                        }

                        comboItem = gridMotionHomingAxis1.Rows[rowIndex].Cells[9] as DataGridViewComboBoxCell;
                        gridMotionHomingAxis1.Rows[rowIndex].Cells[9].Value = comboItem.Items[homeStep.preCheck];

                        gridMotionHomingAxis1.Rows[rowIndex].Cells[10].Value = homeStep.delay;

                        ++rowIndex;
                    }

                    textBoxAxis1HomePos.Text = _homingAxisList[1].homePosition.ToString();
                    break;
            }
        }

        /// <summary>
        /// Shows the three repeat slots of one axis, read live from the device, in that axis's
        /// repeat grid. Slots whose motion values are all zero are first given default values on
        /// the device. Nothing happens while the device is disconnected. Only axes 0 and 1 have
        /// grids; other axes are read but not shown.
        /// </summary>
        void UpdateRepeatDataToUI(int axisNo)
        {
            // The device exposes three repeat slots per axis, and the grids are addressed with
            // Rows[ridx], so each repeat grid must already hold at least three rows.
            int repeatCount = 3;
            bool enable = false, movingType = false, inPosition = false;
            int profileType = 0, position = 0;
            int delay = 0, velocity = 0, accel = 0, decel = 0, jerkAcc = 0, jerkDec = 0;

            if (UniCommunicator.Connection == ConnectionStatus.Connected)
            {
                for (int ridx = 0; ridx < repeatCount; ++ridx)
                {
                    UniCommunicator.GetRepeatPosition(axisNo, ridx,
                        ref enable, ref movingType, ref inPosition, ref profileType,
                        ref position, ref velocity, ref accel, ref decel, ref jerkAcc, ref jerkDec, ref delay);
                    // A slot counts as unset only when velocity, accel, decel and both jerk values
                    // are all zero. Position, delay and the flags are ignored for this test.
                    if (velocity == 0 && accel == 0 && decel == 0 && jerkAcc == 0 && jerkDec == 0)
                    {
                        // The position 1000 * ridx gives 0, 1000 and 2000 for the three slots.
                        UniCommunicator.SetRepeatPosition(axisNo, ridx, true, true, false,
                            1, 1000 * ridx, 3600,
                            100, 100, 66, 66, 100);
                    }
                }

                // The second pass reads every slot again, so slots that were just given defaults
                // show the values the device now reports.
                for (int ridx = 0; ridx < repeatCount; ++ridx)
                {
                    UniCommunicator.GetRepeatPosition(axisNo, ridx,
                        ref enable, ref movingType, ref inPosition, ref profileType,
                        ref position, ref velocity, ref accel, ref decel, ref jerkAcc, ref jerkDec, ref delay);

                    DataGridViewComboBoxCell comboItem;
                    switch (axisNo)
                    {
                        case 0:
                            comboItem = gridMotionRepeatAxis0.Rows[ridx].Cells[1] as DataGridViewComboBoxCell;
                            // For each flag, true selects the first combo item and false the
                            // second.
                            if (enable) comboItem.Value = comboItem.Items[0];
                            else comboItem.Value = comboItem.Items[1];
                            comboItem = gridMotionRepeatAxis0.Rows[ridx].Cells[2] as DataGridViewComboBoxCell;
                            if (movingType) comboItem.Value = comboItem.Items[0];
                            else comboItem.Value = comboItem.Items[1];
                            comboItem = gridMotionRepeatAxis0.Rows[ridx].Cells[3] as DataGridViewComboBoxCell;
                            if (inPosition) comboItem.Value = comboItem.Items[0];
                            else comboItem.Value = comboItem.Items[1];
                            comboItem = gridMotionRepeatAxis0.Rows[ridx].Cells[4] as DataGridViewComboBoxCell;
                            // Only profile type 1001 selects the first item; every other value,
                            // including 0, selects the second.
                            if (profileType == 1001) comboItem.Value = comboItem.Items[0];
                            else comboItem.Value = comboItem.Items[1];

                            gridMotionRepeatAxis0.Rows[ridx].Cells[5].Value = position;
                            gridMotionRepeatAxis0.Rows[ridx].Cells[6].Value = velocity;
                            gridMotionRepeatAxis0.Rows[ridx].Cells[7].Value = accel;
                            gridMotionRepeatAxis0.Rows[ridx].Cells[8].Value = decel;
                            gridMotionRepeatAxis0.Rows[ridx].Cells[9].Value = jerkAcc;
                            gridMotionRepeatAxis0.Rows[ridx].Cells[10].Value = jerkDec;
                            gridMotionRepeatAxis0.Rows[ridx].Cells[11].Value = delay;

                            // The text box shows the count of the first repeat entry held in
                            // _repeatAxisList for this axis, not a value read from the device.
                            textBoxAxis0RepeatCnt.Text = _repeatAxisList[0].repeatList[0].count.ToString();
                            break;
                        case 1:
                            // Same layout and mapping as axis 0, written to the axis 1 repeat grid
                            // and text box.
                            comboItem = gridMotionRepeatAxis1.Rows[ridx].Cells[1] as DataGridViewComboBoxCell;
                            if (enable) comboItem.Value = comboItem.Items[0];
                            else comboItem.Value = comboItem.Items[1];
                            comboItem = gridMotionRepeatAxis1.Rows[ridx].Cells[2] as DataGridViewComboBoxCell;
                            if (movingType) comboItem.Value = comboItem.Items[0];
                            else comboItem.Value = comboItem.Items[1];
                            comboItem = gridMotionRepeatAxis1.Rows[ridx].Cells[3] as DataGridViewComboBoxCell;
                            if (inPosition) comboItem.Value = comboItem.Items[0];
                            else comboItem.Value = comboItem.Items[1];
                            comboItem = gridMotionRepeatAxis1.Rows[ridx].Cells[4] as DataGridViewComboBoxCell;
                            if (profileType == 1001) comboItem.Value = comboItem.Items[0];
                            else comboItem.Value = comboItem.Items[1];

                            gridMotionRepeatAxis1.Rows[ridx].Cells[5].Value = position;
                            gridMotionRepeatAxis1.Rows[ridx].Cells[6].Value = velocity;
                            gridMotionRepeatAxis1.Rows[ridx].Cells[7].Value = accel;
                            gridMotionRepeatAxis1.Rows[ridx].Cells[8].Value = decel;
                            gridMotionRepeatAxis1.Rows[ridx].Cells[9].Value = jerkAcc;
                            gridMotionRepeatAxis1.Rows[ridx].Cells[10].Value = jerkDec;
                            gridMotionRepeatAxis1.Rows[ridx].Cells[11].Value = delay;

                            textBoxAxis1RepeatCnt.Text = _repeatAxisList[1].repeatList[0].count.ToString();
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// Runs the form's setup in a fixed order: paths and config first, then grid
        /// initialization, then data that fills those grids, then timers and button colors, and
        /// last the hiding of the tab headers.
        /// </summary>
        private void FormMotion_Load(object sender, EventArgs e)
        {
            _delegateCommitEndEditToGrid = new DelegateCommitEditToGrid(EndEditToGrid);

            // MainForm is null when the form has no MDI parent of type MainForm, because the cast
            // uses as.
            MainForm = MdiParent as MainForm;

            // The default config folder sits under the working directory and is named after the
            // namespace of UniDevice, for example "<cwd>\Config\<namespace>\". The work copy lives
            // under the workspace's Config folder.
            DefaultConfigFilePath = Directory.GetCurrentDirectory() + "\\Config\\" + typeof(UniDevice).Namespace + "\\";
            WorkConfigFilePath = EMotionProjectCommon.WorkspacePath + "Config\\";
            // Config 파일 복사
            CopyConfigFile();

            // The ini path and file name must be set before GetIniValue is called. A missing key
            // falls back to "0", while a non-numeric value makes Convert.ToInt32 throw out of the
            // load handler.
            Ini.IniPath = WorkConfigFilePath;
            Ini.FileName = ConfigFileName;
            DriveStatusLogTime = Convert.ToInt32(Ini.GetIniValue("LOG", "DRIVE_STATUS_LOG_TIME", "0"));
            MotionStatusLogTime = Convert.ToInt32(Ini.GetIniValue("LOG", "MOTION_STATUS_LOG_TIME", "0"));

            WorkDataFilePath = EMotionProjectCommon.WorkspacePath + "Data\\";

            // The grids are built before any data is loaded, because the Update methods below
            // write into existing rows and combo items.
            InitImage();
            InitStopDecelTime();
            InitTargetPosition();
            InitGridMotionStatus();
            InitGridMotionBit();
            InitGridDriveStatus();
            InitGridDriveFault();
            InitGridIo();
            InitGridTouchProbeStatus();
            InitGridMotionMove();
            InitGridMotionMoveJog();
            InitGridInterpolation();
            InitHoming();
            InitGridRepeat();
            InitGridMotionAction();
            SetDoubleBuffered2Controls();

            UpdateMotionDataFromFile(WorkDataFilePath, WorkMotionDataFileName);

            // Repeat data is read only from devices with communication version 2.12 or later. For
            // example, 2.12 and 3.0 pass, but 2.11 does not.
            if (UniCommunicator.VersionCommunicationMajor > 2 ||
                (UniCommunicator.VersionCommunicationMajor == 2 && UniCommunicator.VersionCommunicationMinor >= 12))
            {
                for (int idx = 0; idx < UniCommunicator.AxisCount; ++idx)
                {
                    this.UpdateRepeatDataToUI(idx);
                }
            }

            // Homing data comes from the workspace Data folder. The grid fill below runs for each
            // device axis, but axes above 1 match no case in UpdateHomingDataToUI.
            UpdateHomingDataFromFile(WorkDataFilePath, WorkHomingDataFileName);

            for (int idx = 0; idx < UniCommunicator.AxisCount; ++idx)
            {
                this.UpdateHomingDataToUI(idx);
            }
            // The default homing method is the first item in the list.
            comboBoxHomingMethod.SelectedIndex = 0;

            // The button-color updates run after InitTimer and use the currently selected tab of
            // the homing and repeat pages, so colors match the page shown at start.
            InitTimer();
            UpdateUiButtonColorMove();
            UpdateUiButtonColorMonitor();
            UpdateUiButtonColorHomingAxis(tabMotionHoming.SelectedIndex);
            UpdateUiButtonColorRepeatAxis(tabMotionRepeat.SelectedIndex);

            // FlatButtons with a fixed item size of 0 by 1 shrinks each tab header to one pixel.
            // The headers are hidden, and pages can only be changed through SelectedIndex.
            tabMotionMonitor.Appearance = TabAppearance.FlatButtons;
            tabMotionMonitor.ItemSize = new Size(0, 1);
            tabMotionMonitor.SizeMode = TabSizeMode.Fixed;

            tabMotionMove.Appearance = TabAppearance.FlatButtons;
            tabMotionMove.ItemSize = new Size(0, 1);
            tabMotionMove.SizeMode = TabSizeMode.Fixed;

            tabMotionRepeat.Appearance = TabAppearance.FlatButtons;
            tabMotionRepeat.ItemSize = new Size(0, 1);
            tabMotionRepeat.SizeMode = TabSizeMode.Fixed;

            tabMotionHoming.Appearance = TabAppearance.FlatButtons;
            tabMotionHoming.ItemSize = new Size(0, 1);
            tabMotionHoming.SizeMode = TabSizeMode.Fixed;
        }

        /// <summary>
        /// For each axis, homing or repeat is stopped while its list entry still exists, and only
        /// then are the step and repeat lists emptied. Reversing this order would leave nothing for
        /// the stop calls to find.
        /// </summary>
        private void FormMotion_FormClosing(object sender, FormClosingEventArgs e)
        {
            for (int idx = 0; idx < _homingAxisList.Count; ++idx)
            {
                StopHoming(idx);
                _homingAxisList[idx].steps.Clear();
            }
            _homingAxisList.Clear();

            for (int idx = 0; idx < _repeatAxisList.Count; ++idx)
            {
                StopRepeat(idx);
                _repeatAxisList[idx].repeatList.Clear();
            }
            _repeatAxisList.Clear();
        }

        /// <summary>
        /// Each tick refreshes every panel of the form, whether or not its page is visible.
        /// </summary>
        private void timerUpdateUI_Tick(object sender, EventArgs e)
        {
            RefreshGridMotionStatus();
            RefreshGridMotionBit();
            RefreshGridDriveStatus();
            RefreshGridDriveFault();
            RefreshGridIo();
            RefreshGridTouchProbeStatus();
            RefreshGridMove();
            RefreshGridAction();
            RefreshHoming();
            RefreshRepeat();
        }

        /// <summary>
        /// Writes one drive-status line per axis, under a log name such as "Axis0-DriveStatus".
        /// While the device is disconnected, the tick does nothing.
        /// </summary>
        private void timerDriveStatusLog_Tick(object sender, EventArgs e)
        {
            string log;

            if (UniCommunicator.Connection == ConnectionStatus.Connected)
            {
                for (int axisNo = 0; axisNo < UniCommunicator.AxisCount; ++axisNo)
                {
                    log = "Command Pulse : " + UniCommunicator.AxisData[axisNo].CommandPulse +
                          ", Actual Pulse : " + UniCommunicator.AxisData[axisNo].ActualPulse +
                          ", Command RPM : " + UniCommunicator.AxisData[axisNo].CommandRpm +
                          ", Actual RPM : " + UniCommunicator.AxisData[axisNo].MotorRpm +
                          ", DC Link Volt : " + UniCommunicator.AxisData[axisNo].DcLinkVolt +
                          ", Drive Temp : " + UniCommunicator.AxisData[axisNo].DriveTemperature +
                          ", CPU Temp : " + UniCommunicator.AxisData[axisNo].CpuTemperature +
                          ", Inductance : " + UniCommunicator.AxisData[axisNo].Inductance +
                          ", Resistance : " + UniCommunicator.AxisData[axisNo].Resistance +
                          "Load Constant : " + UniCommunicator.AxisData[axisNo].LoadRatio;

                    Logger.WriteLog("Axis" + axisNo.ToString() + "-DriveStatus", log);
                }
            }
        }

        /// <summary>
        /// Writes command and actual position and velocity per axis, under a log name such as
        /// "Axis1-MotionStatus". While the device is disconnected, it skips the tick.
        /// </summary>
        private void timerMotionStatusLog_Tick(object sender, EventArgs e)
        {
            string log;

            if (UniCommunicator.Connection == ConnectionStatus.Connected)
            {
                for (int axisNo = 0; axisNo < UniCommunicator.AxisCount; ++axisNo)
                {
                    log = "Command Position : " + UniCommunicator.AxisData[axisNo].CommandPosition +
                          ", Actual Position : " + UniCommunicator.AxisData[axisNo].ActualPosition +
                          ", Command Velocity : " + UniCommunicator.AxisData[axisNo].CommandVelocity +
                          ", Actual Velocity : " + UniCommunicator.AxisData[axisNo].ActualVelocity;

                    Logger.WriteLog("Axis" + axisNo.ToString() + "-MotionStatus", log);
                }
            }
        }

        /// <summary>
        /// Switching move tabs saves the current motion data to the workspace file.
        /// </summary>
        private void tabMotionMove_SelectedIndexChanged(object sender, EventArgs e)
        {
            CreateMotionDataToFile(WorkDataFilePath, WorkMotionDataFileName);
        }

        /// <summary>
        /// Sends the motion described by one row of the move grid when its Run cell is clicked.
        /// Rows 0 and 1 drive axis 0, and later rows drive axis 1. Even rows start a new move, and
        /// odd rows override the position of a move already running. For example, row 3 is odd and
        /// at least 2, so it overrides axis 1.
        /// </summary>
        private void gridMotionMove_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int axisNo;

            if (e.RowIndex < 2) axisNo = 0;
            else axisNo = 1;

            // Header clicks report row -1. The axis chosen above is not used on this path.
            if (e.RowIndex < 0) return;

            if (e.ColumnIndex == (int)GridColumnIndexMove.Run) // 모션 컬럼
            {
                if (UniCommunicator.Connection == ConnectionStatus.Connected)
                {
                    try
                    {
                        int intData = 0;
                        int velocity = 0, accel = 0, decel = 0, jerkAcc = 0, jerkDec = 0;
                        int position = 0, point = 0, edge = 0, preCheck = 0;

                        // A cell that does not parse as an integer leaves its value at 0. A cell
                        // whose Value is null throws from ToString, and the catch below reports
                        // it.
                        if (int.TryParse(gridMotionMove.Rows[e.RowIndex].Cells[1].Value.ToString(), out intData))
                            velocity = intData;

                        if (int.TryParse(gridMotionMove.Rows[e.RowIndex].Cells[2].Value.ToString(), out intData))
                            accel = intData;

                        if (int.TryParse(gridMotionMove.Rows[e.RowIndex].Cells[3].Value.ToString(), out intData))
                            decel = intData;

                        if (int.TryParse(gridMotionMove.Rows[e.RowIndex].Cells[4].Value.ToString(), out intData))
                            jerkAcc = intData;

                        if (int.TryParse(gridMotionMove.Rows[e.RowIndex].Cells[5].Value.ToString(), out intData))
                            jerkDec = intData;

                        if (int.TryParse(gridMotionMove.Rows[e.RowIndex].Cells[6].Value.ToString(), out intData))
                            position = intData;

                        string sPointEdge = gridMotionMove.Rows[e.RowIndex].Cells[7].Value.ToString();
                        // The point/edge cell is a single text value that GetPointEdge splits into
                        // a Point, with X used as the point and Y as the edge.
                        Point pointEdge = GetPointEdge(sPointEdge);

                        point = pointEdge.X;
                        edge = pointEdge.Y;

                        DataGridViewComboBoxCell comboItem2 = gridMotionMove.Rows[e.RowIndex].Cells[8] as DataGridViewComboBoxCell;
                        // The precheck value is the index of the selected item, or -1 when the
                        // cell's value is not among its items.
                        preCheck = comboItem2.Items.IndexOf(comboItem2.Value);

                        string command    = gridMotionMove.Rows[e.RowIndex].Cells[9].Value.ToString();
                        
                        DataGridViewComboBoxCell comboItem = gridMotionMove.Rows[e.RowIndex].Cells[10] as DataGridViewComboBoxCell;
                        int direction = 0;
                        // Only the second direction item gives direction 1; the first item, or no
                        // match, gives 0.
                        if (comboItem.Items.IndexOf(comboItem.Value) == 1)
                            direction = 1;
                        else
                            direction = 0;

                        int retVal = intData;
                        // On even rows the command text selects one of four move calls. The _IO
                        // variants also pass the point, edge and precheck values.
                        if (e.RowIndex % 2 == 0)
                        {
                            if (command.Equals("SCurve"))
                                retVal = UniCommunicator.MoveSCurve(axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, direction);
                            else if (command.Equals("Trapezoidal"))
                                retVal = UniCommunicator.MoveTrapezoidal(axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, direction);
                            else if (command.Equals("SCurve_IO"))
                                retVal = UniCommunicator.MoveSCurveIo(axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, point, edge, preCheck, direction);
                            else if (command.Equals("Trapezoidal_IO"))
                                retVal = UniCommunicator.MoveTrapezoidalIo(axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, point, edge, preCheck, direction);
                        }
                        else
                        {
                            // On odd rows only SCurve and Trapezoidal are handled, passed to
                            // OverridePosition as profile 0 and 1. Other command texts send
                            // nothing to the device.
                            if (command.Equals("SCurve"))
                                retVal = UniCommunicator.OverridePosition(axisNo, direction, 0, velocity, accel, decel, jerkAcc, jerkDec, position);
                            else if (command.Equals("Trapezoidal"))
                                retVal = UniCommunicator.OverridePosition(axisNo, direction, 1, velocity, accel, decel, jerkAcc, jerkDec, position);
                        }

                        // A result of 0 means success. The two not-ready codes are shown to the
                        // user as warnings, and any other code is logged with the full set of
                        // parameters.
                        switch (retVal)
                        {
                            case (int)NmcError.DriveIsNotReady:
                                MessageBox.Show("The axis " + axisNo.ToString() + " is not drive ready.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case (int)NmcError.ServoIsNotReady:
                                MessageBox.Show("The axis " + axisNo.ToString() + " is not servo on.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            case 0:
                                break;
                            default:
                                Logger.WriteLog("FormMotion.gridMotionMove_CellContentClick",
   "Failed to move(" + command + ") axis " + axisNo.ToString() +
                                    "(Velocity: " + velocity +
                                    ", Acceleration: " + accel +
                                    ", Deceleration: " + decel +
                                    ", Jerk Acceleration: " + jerkAcc +
                                    ", Jerk Deceleration: " + jerkDec +
                                    ", Position: " + position +
                                    ", Point: " + point +
                                    ", Edge: " + edge +
                                    ", Precheck: " + preCheck +
                                    ")", 1u);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Logger.WriteLog("FormMotion.gridMotionMove_CellContentClick",
    ex.Message, 1u);
                    }
                }
                else
                {
                    // Clicking Run while disconnected only warns and logs; no value is read from
                    // the row.
                    MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.WriteLog("FormMotion.gridMotionMove_CellContentClick",
"Not connected to device", 3u);
                }
            }
        }

        /// <summary>
        /// Checkbox and combobox cells in a DataGridView report a changed value only after the edit
        /// is committed. For these cell types, a new thread is started on each dirty-state change,
        /// and GridNo.Move is passed so the commit targets the move grid.
        /// </summary>
        private void gridMotionMove_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (gridMotionMove.CurrentCell is DataGridViewCheckBoxCell ||
                gridMotionMove.CurrentCell is DataGridViewComboBoxCell)
            {
                ParameterizedThreadStart threadStart = new ParameterizedThreadStart(ThreadEndEditToGrid);
                _threadCommitEndEditToGrid = new Thread(threadStart);
                _threadCommitEndEditToGrid.Start((int)GridNo.Move);
            }
        }
    }
}

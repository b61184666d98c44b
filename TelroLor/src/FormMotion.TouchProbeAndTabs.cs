/*
 * Loads I/O indicator images for two axes based on device parameters, starts and stops touch
 * probes from grid button clicks, and switches the monitor and move tab pages while highlighting
 * the matching selector button. IoParameter reads one integer per input or output channel through
 * UniCommunicator.ReadParameter and stores a green and a grey image for it in form fields used
 * elsewhere. The touch probe handler reads the axis, probe number, input source and input level
 * from the clicked row and sends them to UniCommunicator only while the connection status is
 * Connected. Each tab button sets its tab control's SelectedIndex first and then calls an update
 * method that recolors all selector buttons from that index, so the update must come after the
 * index is set. The monitor's I/O view shares the MotionStatus page and is told apart by
 * UniCommunicator.FlagMotionMonitorIo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using SelriVik;
using EMotionProjectWizard;

namespace TelroLor
{
    public partial class FormMotion : Form
    {
        #region IO Image 파일 경로 설정
        /// <summary>
        /// Reads six parameters per axis and loads a green and a grey image for each: 400, 404, 408
        /// and 412 for inputs 0 to 3, and 416 and 420 for outputs 0 and 1. The axis index (0 or 1)
        /// is the second argument. Any value outside the listed cases falls back to the same pair
        /// as case 0, so a value of 7 at parameter 400 gives the same images as 0.
        /// </summary>
        private void IoParameter()
        {   int iValue = 0;
            // fValue is passed only because ReadParameter takes it by reference; no switch reads
            // it, and iValue is reused for all twelve reads.
            float fValue = 0;
            // Input 0: values 0 and 2 select the NoNegativeLimit and NcNegativeLimit pairs, and 1
            // and 3 select the NoUserIn and NcUserIn pairs.
            UniCommunicator.ReadParameter(400, 0, (int)eUniParamType.INDEX_INT, ref iValue, ref fValue);
            switch(iValue)
            {
                case 0:
                    _imageGreenAxis0Input0 = Image.FromFile(_imageFilePathGreenNoNegativeLimit);
                    _imageGreyAxis0Input0 = Image.FromFile(_imageFilePathGreyNoNegativeLimit);
                    break;
                case 1:
                    _imageGreenAxis0Input0 = Image.FromFile(_imageFilePathGreenNoUserIn);
                    _imageGreyAxis0Input0 = Image.FromFile(_imageFilePathGreyNoUserIn);
                    break;
                case 2:
                    _imageGreenAxis0Input0 = Image.FromFile(_imageFilePathGreenNcNegativeLimit);
                    _imageGreyAxis0Input0 = Image.FromFile(_imageFilePathGreyNcNegativeLimit);
                    break;
                case 3:
                    _imageGreenAxis0Input0 = Image.FromFile(_imageFilePathGreenNcUserIn);
                    _imageGreyAxis0Input0 = Image.FromFile(_imageFilePathGreyNcUserIn);
                    break;
                default:
                    _imageGreenAxis0Input0 = Image.FromFile(_imageFilePathGreenNoNegativeLimit);
                    _imageGreyAxis0Input0 = Image.FromFile(_imageFilePathGreyNoNegativeLimit);
                    break;
            }
            // Input 1 follows the same pattern as input 0, with the Home pairs in place of the
            // negative limit pairs on 0 and 2.
            UniCommunicator.ReadParameter(404, 0, (int)eUniParamType.INDEX_INT, ref iValue, ref fValue);
            switch (iValue)
            {
                case 0:
                    _imageGreenAxis0Input1 = Image.FromFile(_imageFilePathGreenNoHome);
                    _imageGreyAxis0Input1 = Image.FromFile(_imageFilePathGreyNoHome);
                    break;
                case 1:
                    _imageGreenAxis0Input1 = Image.FromFile(_imageFilePathGreenNoUserIn);
                    _imageGreyAxis0Input1 = Image.FromFile(_imageFilePathGreyNoUserIn); 
                    break;
                case 2:
                    _imageGreenAxis0Input1 = Image.FromFile(_imageFilePathGreenNcHome);
                    _imageGreyAxis0Input1 = Image.FromFile(_imageFilePathGreyNcHome);
                    break;
                case 3:
                    _imageGreenAxis0Input1 = Image.FromFile(_imageFilePathGreenNcUserIn);
                    _imageGreyAxis0Input1 = Image.FromFile(_imageFilePathGreyNcUserIn);
                    break;
                default:
                    _imageGreenAxis0Input1 = Image.FromFile(_imageFilePathGreenNoHome);
                    _imageGreyAxis0Input1 = Image.FromFile(_imageFilePathGreyNoHome);
                    break;
            }
            // Input 2 follows the same pattern, with the PositiveLimit pairs on 0 and 2 and the
            // user-in pairs on 1 and 3.
            UniCommunicator.ReadParameter(408, 0, (int)eUniParamType.INDEX_INT, ref iValue, ref fValue);
            switch (iValue)
            {
                case 0:
                    _imageGreenAxis0Input2 = Image.FromFile(_imageFilePathGreenNoPositiveLimit);
                    _imageGreyAxis0Input2 = Image.FromFile(_imageFilePathGreyNoPositiveLimit);
                    break;
                case 1:
                    _imageGreenAxis0Input2 = Image.FromFile(_imageFilePathGreenNoUserIn);
                    _imageGreyAxis0Input2 = Image.FromFile(_imageFilePathGreyNoUserIn); 
                    break;
                case 2:
                    _imageGreenAxis0Input2 = Image.FromFile(_imageFilePathGreenNcPositiveLimit);
                    _imageGreyAxis0Input2 = Image.FromFile(_imageFilePathGreyNcPositiveLimit);
                    break;
                case 3:
                    _imageGreenAxis0Input2 = Image.FromFile(_imageFilePathGreenNcUserIn);
                    _imageGreyAxis0Input2 = Image.FromFile(_imageFilePathGreyNcUserIn);
                    break;
                default:
                    _imageGreenAxis0Input2 = Image.FromFile(_imageFilePathGreenNoPositiveLimit);
                    _imageGreyAxis0Input2 = Image.FromFile(_imageFilePathGreyNoPositiveLimit);
                    break;
            }
            // Input 3 reverses the order used by inputs 0 to 2: 0 and 2 give the user-in pairs and
            // 1 and 3 give the Safety pairs. Its fallback is NoUserIn, not a limit or home image.
            UniCommunicator.ReadParameter(412, 0, (int)eUniParamType.INDEX_INT, ref iValue, ref fValue);
            switch (iValue)
            {
                case 0:
                    _imageGreenAxis0Input3 = Image.FromFile(_imageFilePathGreenNoUserIn);
                    _imageGreyAxis0Input3 = Image.FromFile(_imageFilePathGreyNoUserIn); 
                    break;
                case 1:
                    _imageGreenAxis0Input3 = Image.FromFile(_imageFilePathGreenNoSafety);
                    _imageGreyAxis0Input3 = Image.FromFile(_imageFilePathGreyNoSafety);
                    break;
                case 2:
                    _imageGreenAxis0Input3 = Image.FromFile(_imageFilePathGreenNcUserIn);
                    _imageGreyAxis0Input3 = Image.FromFile(_imageFilePathGreyNcUserIn);
                    break;
                case 3:
                    _imageGreenAxis0Input3 = Image.FromFile(_imageFilePathGreenNcSafety);
                    _imageGreyAxis0Input3 = Image.FromFile(_imageFilePathGreyNcSafety);
                    break;
                default:
                    _imageGreenAxis0Input3 = Image.FromFile(_imageFilePathGreenNoUserIn);
                    _imageGreyAxis0Input3 = Image.FromFile(_imageFilePathGreyNoUserIn); 
                    break;
            }
            // Output 0 has only two choices: 1 selects the Brake pair, and 0 or any other value
            // selects the General pair.
            UniCommunicator.ReadParameter(416, 0, (int)eUniParamType.INDEX_INT, ref iValue, ref fValue);
            switch (iValue)
            {
                case 0:
                    _imageGreenAxis0Output0 = Image.FromFile(_imageFilePathGreenGeneral);
                    _imageGreyAxis0Output0 = Image.FromFile(_imageFilePathGreyGeneral);
                    break;
                case 1:
                    _imageGreenAxis0Output0 = Image.FromFile(_imageFilePathGreenBrake);
                    _imageGreyAxis0Output0 = Image.FromFile(_imageFilePathGreyBrake);
                    break;
                default:
                    _imageGreenAxis0Output0 = Image.FromFile(_imageFilePathGreenGeneral);
                    _imageGreyAxis0Output0 = Image.FromFile(_imageFilePathGreyGeneral);
                    break;
            }
            // Output 1: 1 selects the TriggerOut pair, and every other value selects General.
            UniCommunicator.ReadParameter(420, 0, (int)eUniParamType.INDEX_INT, ref iValue, ref fValue);
            switch (iValue)
            {
                case 0:
                    _imageGreenAxis0Output1 = Image.FromFile(_imageFilePathGreenGeneral);
                    _imageGreyAxis0Output1 = Image.FromFile(_imageFilePathGreyGeneral);
                    break;
                case 1:
                    _imageGreenAxis0Output1 = Image.FromFile(_imageFilePathGreenTriggerOut);
                    _imageGreyAxis0Output1 = Image.FromFile(_imageFilePathGreyTriggerOut);
                    break;
                default:
                    _imageGreenAxis0Output1 = Image.FromFile(_imageFilePathGreenGeneral);
                    _imageGreyAxis0Output1 = Image.FromFile(_imageFilePathGreyGeneral);
                    break;
            }

            // Axis 1 repeats the same six parameter numbers and mappings with 1 as the axis
            // argument and fills the Axis1 fields. A change to one axis's mapping needs the same
            // change here to keep both axes alike.
            UniCommunicator.ReadParameter(400, 1, (int)eUniParamType.INDEX_INT, ref iValue, ref fValue);
            switch (iValue)
            {
                case 0:
                    _imageGreenAxis1Input0 = Image.FromFile(_imageFilePathGreenNoNegativeLimit);
                    _imageGreyAxis1Input0 = Image.FromFile(_imageFilePathGreyNoNegativeLimit);
                    break;
                case 1:
                    _imageGreenAxis1Input0 = Image.FromFile(_imageFilePathGreenNoUserIn);
                    _imageGreyAxis1Input0 = Image.FromFile(_imageFilePathGreyNoUserIn);
                    break;
                case 2:
                    _imageGreenAxis1Input0 = Image.FromFile(_imageFilePathGreenNcNegativeLimit);
                    _imageGreyAxis1Input0 = Image.FromFile(_imageFilePathGreyNcNegativeLimit);
                    break;
                case 3:
                    _imageGreenAxis1Input0 = Image.FromFile(_imageFilePathGreenNcUserIn);
                    _imageGreyAxis1Input0 = Image.FromFile(_imageFilePathGreyNcUserIn);
                    break;
                default:
                    _imageGreenAxis1Input0 = Image.FromFile(_imageFilePathGreenNoNegativeLimit);
                    _imageGreyAxis1Input0 = Image.FromFile(_imageFilePathGreyNoNegativeLimit);
                    break;
            }
            UniCommunicator.ReadParameter(404, 1, (int)eUniParamType.INDEX_INT, ref iValue, ref fValue);
            switch (iValue)
            {
                case 0:
                    _imageGreenAxis1Input1 = Image.FromFile(_imageFilePathGreenNoHome);
                    _imageGreyAxis1Input1 = Image.FromFile(_imageFilePathGreyNoHome);
                    break;
                case 1:
                    _imageGreenAxis1Input1 = Image.FromFile(_imageFilePathGreenNoUserIn);
                    _imageGreyAxis1Input1 = Image.FromFile(_imageFilePathGreyNoUserIn);
                    break;
                case 2:
                    _imageGreenAxis1Input1 = Image.FromFile(_imageFilePathGreenNcHome);
                    _imageGreyAxis1Input1 = Image.FromFile(_imageFilePathGreyNcHome);
                    break;
                case 3:
                    _imageGreenAxis1Input1 = Image.FromFile(_imageFilePathGreenNcUserIn);
                    _imageGreyAxis1Input1 = Image.FromFile(_imageFilePathGreyNcUserIn);
                    break;
                default:
                    _imageGreenAxis1Input1 = Image.FromFile(_imageFilePathGreenNoHome);
                    _imageGreyAxis1Input1 = Image.FromFile(_imageFilePathGreyNoHome);
                    break;
            }
            UniCommunicator.ReadParameter(408, 1, (int)eUniParamType.INDEX_INT, ref iValue, ref fValue);
            switch (iValue)
            {
                case 0:
                    _imageGreenAxis1Input2 = Image.FromFile(_imageFilePathGreenNoPositiveLimit);
                    _imageGreyAxis1Input2 = Image.FromFile(_imageFilePathGreyNoPositiveLimit);
                    break;
                case 1:
                    _imageGreenAxis1Input2 = Image.FromFile(_imageFilePathGreenNoUserIn);
                    _imageGreyAxis1Input2 = Image.FromFile(_imageFilePathGreyNoUserIn);
                    break;
                case 2:
                    _imageGreenAxis1Input2 = Image.FromFile(_imageFilePathGreenNcPositiveLimit);
                    _imageGreyAxis1Input2 = Image.FromFile(_imageFilePathGreyNcPositiveLimit);
                    break;
                case 3:
                    _imageGreenAxis1Input2 = Image.FromFile(_imageFilePathGreenNcUserIn);
                    _imageGreyAxis1Input2 = Image.FromFile(_imageFilePathGreyNcUserIn);
                    break;
                default:
                    _imageGreenAxis1Input2 = Image.FromFile(_imageFilePathGreenNoPositiveLimit);
                    _imageGreyAxis1Input2 = Image.FromFile(_imageFilePathGreyNoPositiveLimit);
                    break;
            }
            // As for axis 0, input 3 puts the Safety pairs on values 1 and 3 and the user-in pairs
            // on 0 and 2.
            UniCommunicator.ReadParameter(412, 1, (int)eUniParamType.INDEX_INT, ref iValue, ref fValue);
            switch (iValue)
            {
                case 0:
                    _imageGreenAxis1Input3 = Image.FromFile(_imageFilePathGreenNoUserIn);
                    _imageGreyAxis1Input3 = Image.FromFile(_imageFilePathGreyNoUserIn);
                    break;
                case 1:
                    _imageGreenAxis1Input3 = Image.FromFile(_imageFilePathGreenNoSafety);
                    _imageGreyAxis1Input3 = Image.FromFile(_imageFilePathGreyNoSafety);
                    break;
                case 2:
                    _imageGreenAxis1Input3 = Image.FromFile(_imageFilePathGreenNcUserIn);
                    _imageGreyAxis1Input3 = Image.FromFile(_imageFilePathGreyNcUserIn);
                    break;
                case 3:
                    _imageGreenAxis1Input3 = Image.FromFile(_imageFilePathGreenNcSafety);
                    _imageGreyAxis1Input3 = Image.FromFile(_imageFilePathGreyNcSafety);
                    break;
                default:
                    _imageGreenAxis1Input3 = Image.FromFile(_imageFilePathGreenNoUserIn);
                    _imageGreyAxis1Input3 = Image.FromFile(_imageFilePathGreyNoUserIn);
                    break;
            }
            // Output 0 for axis 1: value 1 gives Brake, anything else General.
            UniCommunicator.ReadParameter(416, 1, (int)eUniParamType.INDEX_INT, ref iValue, ref fValue);
            switch (iValue)
            {
                case 0:
                    _imageGreenAxis1Output0 = Image.FromFile(_imageFilePathGreenGeneral);
                    _imageGreyAxis1Output0 = Image.FromFile(_imageFilePathGreyGeneral);
                    break;
                case 1:
                    _imageGreenAxis1Output0 = Image.FromFile(_imageFilePathGreenBrake);
                    _imageGreyAxis1Output0 = Image.FromFile(_imageFilePathGreyBrake);
                    break;
                default:
                    _imageGreenAxis1Output0 = Image.FromFile(_imageFilePathGreenGeneral);
                    _imageGreyAxis1Output0 = Image.FromFile(_imageFilePathGreyGeneral);
                    break;
            }
            // Output 1 for axis 1: value 1 gives TriggerOut, anything else General.
            UniCommunicator.ReadParameter(420, 1, (int)eUniParamType.INDEX_INT, ref iValue, ref fValue);
            switch (iValue)
            {
                case 0:
                    _imageGreenAxis1Output1 = Image.FromFile(_imageFilePathGreenGeneral);
                    _imageGreyAxis1Output1 = Image.FromFile(_imageFilePathGreyGeneral);
                    break;
                case 1:
                    _imageGreenAxis1Output1 = Image.FromFile(_imageFilePathGreenTriggerOut);
                    _imageGreyAxis1Output1 = Image.FromFile(_imageFilePathGreyTriggerOut);
                    break;
                default:
                    _imageGreenAxis1Output1 = Image.FromFile(_imageFilePathGreenGeneral);
                    _imageGreyAxis1Output1 = Image.FromFile(_imageFilePathGreyGeneral);
                    break;
            }

        }
        #endregion

        #region Touch Probe Start & Stop Button 클릭
        /// <summary>
        /// Handles clicks on the touch probe grid's Start and Stop buttons. It reads the needed
        /// values from the clicked row and calls UniCommunicator.StartTouchProbe or StopTouchProbe.
        /// Clicks in other columns do nothing.
        /// </summary>
        private void dataGridViewTouchProbeStatus_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int iRow = e.RowIndex;
            int iAxis = 0;
            int iTouchProbeNumber = 0;
            int iTriggerConfiguration = 0;
            int iTriggerProperty = 0;
            string strTriggerProperty;

            // Holds the UniError code returned by the start or stop call.
            int iResult = 0;

            try
            {
                // A row index below zero means the click was on the column header, not on a row's
                // button.
                if (e.RowIndex < 0)
                {
                    return;
                }

                // Nothing is sent to the device unless it is connected; otherwise the user gets a
                // warning and the event is logged at WARN level.
                if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
                {
                    switch (e.ColumnIndex)
                    {
                        case (int)GridColumnIndexTouchProbeStatus.Start:
                            try
                            {
                                // A cell whose Value is null throws on ToString, which the inner
                                // catch reports. Text that does not parse as an integer shows a
                                // message, logs an error and returns without sending anything.
                                if (!int.TryParse(this.dataGridViewTouchProbeStatus.Rows[iRow].Cells[(int)GridColumnIndexTouchProbeStatus.AxisNo].Value.ToString(), out iAxis))
                                {
                                    MessageBox.Show("Invalid touch probe number", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Logger.WriteLog("FormMotion.dataGridViewTouchProbeStatus", "Invalid touch probe number", (int)Logger.Level.ERROR);
                                    return;
                                }

                                if (!int.TryParse(this.dataGridViewTouchProbeStatus.Rows[iRow].Cells[(int)GridColumnIndexTouchProbeStatus.TouchProbeNo].Value.ToString(), out iTouchProbeNumber))
                                {
                                    MessageBox.Show("Invalid touch probe number", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Logger.WriteLog("FormMotion.dataGridViewTouchProbeStatus", "Invalid touch probe number", (int)Logger.Level.ERROR);
                                    return;
                                }
                                // The source text chosen in the row's input cell is turned into
                                // the trigger configuration number sent to the device.
                                strTriggerProperty = this.dataGridViewTouchProbeStatus.Rows[iRow].Cells[(int)GridColumnIndexTouchProbeStatus.InputNo].Value.ToString();
                                // For example, "Input 2" gives 2 and "Motor Index (Z phase)" gives
                                // 0xFF (255).
                                switch (strTriggerProperty)
                                {
                                    case "Input 0":
                                        iTriggerConfiguration = 0;
                                        break;
                                    case "Input 1":
                                        iTriggerConfiguration = 1;
                                        break;
                                    case "Input 2":
                                        iTriggerConfiguration = 2;
                                        break;
                                    case "Input 3":
                                        iTriggerConfiguration = 3;
                                        break;
                                    case "Motor Index (Z phase)":
                                        iTriggerConfiguration = 0xFF;
                                        break;
                                    // Text matching no case leaves iTriggerConfiguration at its
                                    // initial 0, the same as "Input 0".
                                    default:
                                        break;

                                }
                                // The trigger property is the position of the selected value in
                                // the level combo box's item list. The second item gives 1, and a
                                // value not in the list gives -1 from IndexOf, which is passed on
                                // unchanged.
                                iTriggerProperty = (this.dataGridViewTouchProbeStatus.Rows[iRow].Cells[(int)GridColumnIndexTouchProbeStatus.InputLevel] as DataGridViewComboBoxCell).Items.IndexOf(this.dataGridViewTouchProbeStatus.Rows[iRow].Cells[(int)GridColumnIndexTouchProbeStatus.InputLevel].Value);

                                // Arguments go in the order axis, probe number, trigger
                                // configuration, trigger property.
                                iResult = UniCommunicator.StartTouchProbe(iAxis, iTouchProbeNumber, iTriggerConfiguration, iTriggerProperty);

                                // A failed start is only logged, at INFO level; the user sees no
                                // message box.
                                if (iResult != UniError.NO_ERR)
                                {
                                    Logger.WriteLog("FormMotion.dataGridViewTouchProbeStatus_CellContentClick",
                                                "Failed to start touch probe(Axis " + iAxis.ToString() + ", Touch Probe: " + iTouchProbeNumber + ")", (int)Logger.Level.INFO);
                                }
                            }
                            catch (Exception err)
                            {
                                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Logger.WriteLog("FormMotion.gridMotionAction_CellContentClick", err.Message, (int)Logger.Level.ERROR);
                            }
                            break;
                        // Stopping needs only the axis and probe number; the input source and
                        // level cells are not read.
                        case (int)GridColumnIndexTouchProbeStatus.Stop:
                            try
                            {
                                if (!int.TryParse(this.dataGridViewTouchProbeStatus.Rows[iRow].Cells[(int)GridColumnIndexTouchProbeStatus.AxisNo].Value.ToString(), out iAxis))
                                {
                                    MessageBox.Show("Invalid touch probe number", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Logger.WriteLog("FormMotion.dataGridViewTouchProbeStatus_CellContentClick", "Invalid touch probe number", (int)Logger.Level.ERROR);
                                    return;
                                }

                                if (!int.TryParse(this.dataGridViewTouchProbeStatus.Rows[iRow].Cells[(int)GridColumnIndexTouchProbeStatus.TouchProbeNo].Value.ToString(), out iTouchProbeNumber))
                                {
                                    MessageBox.Show("Invalid touch probe number", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Logger.WriteLog("FormMotion.dataGridViewTouchProbeStatus_CellContentClick", "Invalid touch probe number", (int)Logger.Level.ERROR);
                                    return;
                                }
                                // As with start, a non-NO_ERR result is logged but not shown to
                                // the user.
                                iResult = UniCommunicator.StopTouchProbe(iAxis, iTouchProbeNumber);

                                if (iResult != UniError.NO_ERR)
                                {
                                    Logger.WriteLog("FormMotion.dataGridViewTouchProbeStatus_CellContentClick",
                                                "Failed to stop touch probe(Axis " + iAxis.ToString() + ", Touch Probe: " + iTouchProbeNumber + ")", (int)Logger.Level.INFO);
                                }
                            }
                            catch (Exception err)
                            {
                                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Logger.WriteLog("FormMotion.dataGridViewTouchProbeStatus_CellContentClick", err.Message, (int)Logger.Level.ERROR);
                            }
                            break;
                    }
                }
                else
                {
                    MessageBox.Show("Not connected to device.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Logger.WriteLog("FormMotion.dataGridViewTouchProbeStatus_CellContentClick", "Not connected to device", (int)Logger.Level.WARN);
                }
                
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Touch Probe Combo doxCell의 item 이 변경 되었을지, Cell의 상태가 변경 되었을때 Event
        /// <summary>
        /// Reacts when the current cell becomes dirty, and only for combo box cells. It starts
        /// ThreadEndEditToGrid on a new thread with GridNo.TouchProbeOperation as its argument.
        /// </summary>
        private void dataGridViewTouchProbeStatus_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dataGridViewTouchProbeStatus.CurrentCell is DataGridViewComboBoxCell)
            {
                ParameterizedThreadStart pts = new ParameterizedThreadStart(ThreadEndEditToGrid);
                // Each combo box change creates a new thread and replaces the previous reference
                // in _threadCommitEndEditToGrid.
                _threadCommitEndEditToGrid = new Thread(pts);
                _threadCommitEndEditToGrid.Start((int)GridNo.TouchProbeOperation);
            }
        }
        #endregion

        #region 각 Tab의 이미지를 클릭하여 UI의 내용을 변경사는 Funcationlib
        #region Motion Monitor탭 이미지를 클릭하였을때 UI 변경하는 Code
        /// <summary>
        /// Shows the motion status view. The flag is cleared before the color update so the update
        /// docks the motion bit grid rather than the I/O grid.
        /// </summary>
        private void bnTabMotionStatus_Click(object sender, EventArgs e)
        {
            tabMotionMonitor.SelectedIndex = (int)TapPageIndexMonitor.MotionStatus;

            UniCommunicator.FlagMotionMonitorIo = false;

            UpdateUiButtonColorMonitor();
        }

        /// <summary>
        /// Drive status does not touch FlagMotionMonitorIo, so the flag keeps its last value for
        /// when the MotionStatus page is shown again.
        /// </summary>
        private void bnTabDriveStatus_Click(object sender, EventArgs e)
        {
            tabMotionMonitor.SelectedIndex = (int)TapPageIndexMonitor.DriveStatus;

            UpdateUiButtonColorMonitor();
        }

        /// <summary>
        /// Selects the touch probe page and highlights its button. The I/O flag is left unchanged.
        /// </summary>
        private void bnTabTourchProbe_Click(object sender, EventArgs e)
        {
            tabMotionMonitor.SelectedIndex = (int)TapPageIndexMonitor.TourchProbe;

            UpdateUiButtonColorMonitor();
        }

        /// <summary>
        /// The I/O view has no page of its own: it selects the MotionStatus page and sets the flag.
        /// UpdateUiButtonColorMonitor then docks and raises gridMotionIo instead of the motion bit
        /// grid.
        /// </summary>
        private void bnTabIo_Click(object sender, EventArgs e)
        {
            tabMotionMonitor.SelectedIndex = (int)TapPageIndexMonitor.MotionStatus;

            UniCommunicator.FlagMotionMonitorIo = true;

            UpdateUiButtonColorMonitor();
        }
        #endregion

        #region Motion Move탭 이미지를 클릭하였을때 UI 변경하는 Code
        /// <summary>
        /// Each Move tab button sets tabMotionMove to its page index, then recolors all six buttons
        /// from that index.
        /// </summary>
        private void bnTabMotionMove_Click(object sender, EventArgs e)
        {
            tabMotionMove.SelectedIndex = (int)TabPageIndexMove.Move;

            UpdateUiButtonColorMove();
        }
        private void bnTabMotionJog_Click(object sender, EventArgs e)
        {
            tabMotionMove.SelectedIndex = (int)TabPageIndexMove.MoveJog;

            UpdateUiButtonColorMove();
        }
        private void bnTabMotionInterpolation_Click(object sender, EventArgs e)
        {
            tabMotionMove.SelectedIndex = (int)TabPageIndexMove.Interpolation;

            UpdateUiButtonColorMove();
        }
        private void bnTabMotionHoming_Click(object sender, EventArgs e)
        {
            tabMotionMove.SelectedIndex = (int)TabPageIndexMove.Homing;

            UpdateUiButtonColorMove();
        }
        private void bnTabMotionHomingMethod_Click(object sender, EventArgs e)
        {
            tabMotionMove.SelectedIndex = (int)TabPageIndexMove.HomingMethod;

            UpdateUiButtonColorMove();
        }
        private void bnTabMotionRepeat_Click(object sender, EventArgs e)
        {
            tabMotionMove.SelectedIndex = (int)TabPageIndexMove.Repeat;

            UpdateUiButtonColorMove();
        }
        #endregion

        #region Setting Parameter변경하는 Tab의 Axis변경 Button 클릭
        /// <summary>
        /// Homing axis buttons pass their axis number to UpdateUiButtonColorHomingAxis, which
        /// selects the matching homing page and highlights the button.
        /// </summary>
        private void MotionHomingAxis0_Click(object sender, EventArgs e)
        {
            UpdateUiButtonColorHomingAxis(0);
        }

        private void MotionHomingAxis1_Click(object sender, EventArgs e)
        {
            UpdateUiButtonColorHomingAxis(1);
        }
        #endregion

        #region Repeat 방법을 설정 하는 Tab의 Axis변경 Button 클릭
        /// <summary>
        /// Repeat axis buttons work the same way for the repeat pages through
        /// UpdateUiButtonColorRepeatAxis.
        /// </summary>
        private void bntabMotionRepeat0_Click(object sender, EventArgs e)
        {
            UpdateUiButtonColorRepeatAxis(0);
        }
        private void bntabMotionRepeat1_Click(object sender, EventArgs e)
        {
            UpdateUiButtonColorRepeatAxis(1);
        }
        #endregion

        #region Motion Monitor Tab의 내용을 세팅하는 function
        /// <summary>
        /// Recolors the four monitor selector buttons from tabMotionMonitor.SelectedIndex. The
        /// selected one gets the green color and the rest get SystemColors.Control. For the
        /// MotionStatus page it also chooses which grid fills the page.
        /// </summary>
        private void UpdateUiButtonColorMonitor()
        {
            switch (tabMotionMonitor.SelectedIndex)
            {
                case (int)TapPageIndexMonitor.MotionStatus:
                    {
                        // The flag decides which grid is shown on the shared MotionStatus page and
                        // which button, status or I/O, is highlighted.
                        if (UniCommunicator.FlagMotionMonitorIo)
                        {
                            // The other grid is undocked before this one is set to Fill and
                            // brought to the front, so the chosen grid covers the page.
                            dataGridViewMotionBit.Dock = DockStyle.None;
                            gridMotionIo.Dock = DockStyle.Fill;
                            gridMotionIo.BringToFront();

                            bnTabMotionStatus.BackColor = SystemColors.Control;
                            bnTabDriveStatus.BackColor = SystemColors.Control;
                            bnTabTourchProbe.BackColor = SystemColors.Control;
                            bnTabIo.BackColor = Color.FromArgb(44, 186, 141);
                        }
                        else
                        {
                            // The mirror of the I/O branch: gridMotionIo is undocked and the
                            // motion bit grid fills the page and is brought to the front.
                            gridMotionIo.Dock = DockStyle.None;
                            dataGridViewMotionBit.Dock = DockStyle.Fill;
                            dataGridViewMotionBit.BringToFront();
                            bnTabMotionStatus.BackColor = Color.FromArgb(44, 186, 141);
                            bnTabDriveStatus.BackColor = SystemColors.Control;
                            bnTabTourchProbe.BackColor = SystemColors.Control;
                            bnTabIo.BackColor = SystemColors.Control;
                        }
                    }
                    break;

                // The drive status and touch probe cases only recolor buttons and leave the grids'
                // docking as it was.
                case (int)TapPageIndexMonitor.DriveStatus:
                    {
                        bnTabMotionStatus.BackColor = SystemColors.Control;
                        bnTabDriveStatus.BackColor = Color.FromArgb(44, 186, 141);
                        bnTabTourchProbe.BackColor = SystemColors.Control;
                        bnTabIo.BackColor = SystemColors.Control;
                    }
                    break;

                case (int)TapPageIndexMonitor.TourchProbe:
                    {
                        bnTabMotionStatus.BackColor = SystemColors.Control;
                        bnTabDriveStatus.BackColor = SystemColors.Control;
                        bnTabTourchProbe.BackColor = Color.FromArgb(44, 186, 141);
                        bnTabIo.BackColor = SystemColors.Control;
                    }
                    break;

                // Any other index highlights the motion status button without changing the grid
                // docking.
                default:
                    {
                        bnTabMotionStatus.BackColor = Color.FromArgb(44, 186, 141);
                        bnTabDriveStatus.BackColor = SystemColors.Control;
                        bnTabTourchProbe.BackColor = SystemColors.Control;
                        bnTabIo.BackColor = SystemColors.Control;
                    }
                    break;
            }
        }
        #endregion

        #region Motion Move Tab의 내용을 세팅하는 function
        /// <summary>
        /// Recolors the six Move selector buttons from tabMotionMove.SelectedIndex, one highlighted
        /// and the rest SystemColors.Control. An index matching no page highlights the Move button.
        /// </summary>
        private void UpdateUiButtonColorMove()
        {
            switch (tabMotionMove.SelectedIndex)
            {
                // The Move case uses the color 28, 174, 129, while the other cases and the default
                // use 44, 186, 141.
                case (int)TabPageIndexMove.Move:
                    {
                        bnTabMotionMove.BackColor = Color.FromArgb(28, 174, 129);
                        bnTabMotionJog.BackColor = SystemColors.Control;
                        bnTabMotionInterpolation.BackColor = SystemColors.Control;
                        bnTabMotionHoming.BackColor = SystemColors.Control;
                        bnTabMotionHomingMethod.BackColor = SystemColors.Control;
                        bnTabMotionRepeat.BackColor = SystemColors.Control;
                    }
                    break;

                case (int)TabPageIndexMove.MoveJog:
                    {
                        bnTabMotionMove.BackColor = SystemColors.Control;
                        bnTabMotionJog.BackColor = Color.FromArgb(44, 186, 141);
                        bnTabMotionInterpolation.BackColor = SystemColors.Control;
                        bnTabMotionHoming.BackColor = SystemColors.Control;
                        bnTabMotionHomingMethod.BackColor = SystemColors.Control;
                        bnTabMotionRepeat.BackColor = SystemColors.Control;
                    }
                    break;

                case (int)TabPageIndexMove.Interpolation:
                    {
                        bnTabMotionMove.BackColor = SystemColors.Control;
                        bnTabMotionJog.BackColor = SystemColors.Control;
                        bnTabMotionInterpolation.BackColor = Color.FromArgb(44, 186, 141);
                        bnTabMotionHoming.BackColor = SystemColors.Control;
                        bnTabMotionHomingMethod.BackColor = SystemColors.Control;
                        bnTabMotionRepeat.BackColor = SystemColors.Control;
                    }
                    break;

                case (int)TabPageIndexMove.Homing:
                    {
                        bnTabMotionMove.BackColor = SystemColors.Control;
                        bnTabMotionJog.BackColor = SystemColors.Control;
                        bnTabMotionInterpolation.BackColor = SystemColors.Control;
                        bnTabMotionHoming.BackColor = Color.FromArgb(44, 186, 141);
                        bnTabMotionHomingMethod.BackColor = SystemColors.Control;
                        bnTabMotionRepeat.BackColor = SystemColors.Control;
                    }
                    break;

                case (int)TabPageIndexMove.HomingMethod:
                    {
                        bnTabMotionMove.BackColor = SystemColors.Control;
                        bnTabMotionJog.BackColor = SystemColors.Control;
                        bnTabMotionInterpolation.BackColor = SystemColors.Control;
                        bnTabMotionHoming.BackColor = SystemColors.Control;
                        bnTabMotionHomingMethod.BackColor = Color.FromArgb(44, 186, 141);
                        bnTabMotionRepeat.BackColor = SystemColors.Control;
                    }
                    break;

                case (int)TabPageIndexMove.Repeat:
                    {
                        bnTabMotionMove.BackColor = SystemColors.Control;
                        bnTabMotionJog.BackColor = SystemColors.Control;
                        bnTabMotionInterpolation.BackColor = SystemColors.Control;
                        bnTabMotionHoming.BackColor = SystemColors.Control;
                        bnTabMotionHomingMethod.BackColor = SystemColors.Control;
                        bnTabMotionRepeat.BackColor = Color.FromArgb(44, 186, 141);
                    }
                    break;

                // Reached when the selected index matches none of the TabPageIndexMove values.
                default:
                    {
                        bnTabMotionMove.BackColor = Color.FromArgb(44, 186, 141);
                        bnTabMotionJog.BackColor = SystemColors.Control;
                        bnTabMotionInterpolation.BackColor = SystemColors.Control;
                        bnTabMotionHoming.BackColor = SystemColors.Control;
                        bnTabMotionHomingMethod.BackColor = SystemColors.Control;
                        bnTabMotionRepeat.BackColor = SystemColors.Control;
                    }
                    break;
            }
        }
        #endregion

        #region UI Color function
        /// <summary>
        /// Selects repeat page 0 or 1 and gives that axis button SystemColors.Window while the
        /// other gets SystemColors.Control. Any other index behaves like 0, so 2 shows page 0 with
        /// the axis 0 button highlighted.
        /// </summary>
        private void UpdateUiButtonColorRepeatAxis(int selectedIdx)
        {
            switch (selectedIdx)
            {
                case 0:
                    tabMotionRepeat.SelectedIndex = 0;
                    bntabMotionRepeat0.BackColor = SystemColors.Window;
                    bntabMotionRepeat1.BackColor = SystemColors.Control;
                    break;
                case 1:
                    tabMotionRepeat.SelectedIndex = 1;
                    bntabMotionRepeat0.BackColor = SystemColors.Control;
                    bntabMotionRepeat1.BackColor = SystemColors.Window;
                    break;
                default:
                    tabMotionRepeat.SelectedIndex = 0;
                    bntabMotionRepeat0.BackColor = SystemColors.Window;
                    bntabMotionRepeat1.BackColor = SystemColors.Control;
                    break;
            }
        }

        /// <summary>
        /// Works like UpdateUiButtonColorRepeatAxis for the homing pages and buttons. Indexes other
        /// than 0 and 1 fall back to page 0.
        /// </summary>
        private void UpdateUiButtonColorHomingAxis(int selectedIdx)
        {
            switch (selectedIdx)
            {
                case 0:
                    tabMotionHoming.SelectedIndex = 0;
                    MotionHomingAxis0.BackColor = SystemColors.Window;
                    MotionHomingAxis1.BackColor = SystemColors.Control;
                    break;
                case 1:
                    tabMotionHoming.SelectedIndex = 1;
                    MotionHomingAxis0.BackColor = SystemColors.Control;
                    MotionHomingAxis1.BackColor = SystemColors.Window;
                    break;
                default:
                    tabMotionHoming.SelectedIndex = 0;
                    MotionHomingAxis0.BackColor = SystemColors.Window;
                    MotionHomingAxis1.BackColor = SystemColors.Control;
                    break;
            }
        }
        #endregion
        #endregion

        #region Motion Drive Tab의 Fault & Status Grid를 선택 하였을때 Fault Grid와 Status Grid를 갱신하는 event
        /// <summary>
        /// Rebuilds both drive fault and drive status grids on every selection change of the
        /// monitor tab control, whichever page was selected.
        /// </summary>
        private void tabMotionMonitor_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitGridDriveFault();
            InitGridDriveStatus();
        }
        #endregion

        /// <summary>
        /// Disposes the components container only when called with disposing true and the container
        /// exists; base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

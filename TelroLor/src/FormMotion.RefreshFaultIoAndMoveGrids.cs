/*
 * Mirrors the live state of each axis held by UniCommunicator into the form's DataGridViews, and
 * restores default text in the motion-parameter grids. Each refresh method first checks that the
 * link is connected and, for most, that its tab or flag is active. It then walks the grid rows,
 * using the row index as the index into UniCommunicator.AxisData. For every row it issues the axis
 * Request calls before reading the matching properties, and writes a cell only when the cell's
 * current value differs. Status cells hold shared image objects that are compared by reference, so
 * the same instances must be reused for those checks to hold.
 */
using SelriVik;
using TelroLor;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TelroLor
{
    public partial class FormMotion : Form
    {
        // ****************************************************
        // Drive Fault
        // ****************************************************
        // Drive Fault Monitoring
        private void RefreshGridDriveFault()
        {
            // Drive faults are polled only while the connection is up and the monitor tab at index
            // 1 is selected, so switching to another tab stops these requests. Each row shows one
            // axis. Columns 1 to 12 each hold one fault flag, and columns 13 to 15 hold the
            // absolute-encoder flags when the product and the grid have them.
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected && (tabMotionMonitor.SelectedIndex == 1))
            {
                // The row index is used directly as the AxisData index, so the grid's rows are
                // expected to match AxisData one to one and in order. Any exception from a row
                // with no matching axis is caught below and ends the loop for this pass.
                for (int iId = 0; iId < gridDriveFault.Rows.Count; iId++)
                {
                    // The try wraps the whole row, so a failing request or cell access stops at
                    // that axis. The catch breaks, leaving later rows unrefreshed until the next
                    // call.
                    try
                    {
                        // Status and configuration are requested before any flag is read, so every
                        // property read below comes after this pass's requests for the same axis.
                        UniCommunicator.AxisData[iId].RequestDriveStatus();
                        UniCommunicator.AxisData[iId].RequestConfiguration();
                        // Drive over current (red)
                        if (UniCommunicator.AxisData[iId].DriveOverCurrent == true)
                        {
                            // Value is typed object, so != compares references: the cell is
                            // rewritten only when it does not already hold this exact _imageRed
                            // object. That makes the log entry below fire once per change to red
                            // rather than on every poll. A cell holding some other image object,
                            // even a red-looking one, still counts as different and is rewritten.
                            if (gridDriveFault.Rows[iId].Cells[1].Value != _imageRed)
                            {
                                gridDriveFault.Rows[iId].Cells[1].Value = _imageRed;
                                // Logged at the level all fault entries in this method use. While
                                // the flag stays set, the cell keeps _imageRed and nothing more is
                                // logged. A return to grey followed by a new fault logs again.
                                Logger.WriteLog("FormMotion.RefreshGridDriveFault", "'Drive over current' is occurred", 4u);
                            }
                        }
                        else
                        {
                            // Clearing a fault only resets the image; this method writes no log
                            // entry when a fault goes away.
                            if (gridDriveFault.Rows[iId].Cells[1].Value != _imageGrey)
                                gridDriveFault.Rows[iId].Cells[1].Value = _imageGrey;
                        }

                        // Motor over current (red)
                        if (UniCommunicator.AxisData[iId].MotorOverCurrent == true)
                        {
                            // Each fault flag owns a fixed column, from 1 for drive over-current
                            // up to 12 for invalid motor. The steps are the same for all twelve:
                            // red with a log entry on change, grey without one.
                            if (gridDriveFault.Rows[iId].Cells[2].Value != _imageRed)
                            {
                                gridDriveFault.Rows[iId].Cells[2].Value = _imageRed;
                                Logger.WriteLog("FormMotion.RefreshGridDriveFault", "'Motor over current' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveFault.Rows[iId].Cells[2].Value != _imageGrey)
                                gridDriveFault.Rows[iId].Cells[2].Value = _imageGrey;
                        }

                        // Drive over temperature (red)
                        if (UniCommunicator.AxisData[iId].DriveOverTemperature == true)
                        {
                            if (gridDriveFault.Rows[iId].Cells[3].Value != _imageRed)
                            {
                                gridDriveFault.Rows[iId].Cells[3].Value = _imageRed;
                                Logger.WriteLog("FormMotion.RefreshGridDriveFault", "'Drive over temperature' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveFault.Rows[iId].Cells[3].Value != _imageGrey)
                                gridDriveFault.Rows[iId].Cells[3].Value = _imageGrey;
                        }

                        // Drive under temperature (red)
                        if (UniCommunicator.AxisData[iId].DriveUnderTemperature == true)
                        {
                            if (gridDriveFault.Rows[iId].Cells[4].Value != _imageRed)
                            {
                                gridDriveFault.Rows[iId].Cells[4].Value = _imageRed;
                                Logger.WriteLog("FormMotion.RefreshGridDriveFault", "'Drive under temperature' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveFault.Rows[iId].Cells[4].Value != _imageGrey)
                                gridDriveFault.Rows[iId].Cells[4].Value = _imageGrey;
                        }

                        // CPU over temperature (red)
                        if (UniCommunicator.AxisData[iId].CpuOverTemperature == true)
                        {
                            if (gridDriveFault.Rows[iId].Cells[5].Value != _imageRed)
                            {
                                gridDriveFault.Rows[iId].Cells[5].Value = _imageRed;
                                Logger.WriteLog("FormMotion.RefreshGridDriveFault", "'CPU over temperature' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveFault.Rows[iId].Cells[5].Value != _imageGrey)
                                gridDriveFault.Rows[iId].Cells[5].Value = _imageGrey;
                        }

                        // CPU under temperature (red)
                        if (UniCommunicator.AxisData[iId].CpuUnderTemperature == true)
                        {
                            if (gridDriveFault.Rows[iId].Cells[6].Value != _imageRed)
                            {
                                gridDriveFault.Rows[iId].Cells[6].Value = _imageRed;
                                Logger.WriteLog("FormMotion.RefreshGridDriveFault", "'CPU under temperature' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveFault.Rows[iId].Cells[6].Value != _imageGrey)
                                gridDriveFault.Rows[iId].Cells[6].Value = _imageGrey;
                        }

                        // DC Link over voltage (red)
                        if (UniCommunicator.AxisData[iId].DcOverVolt == true)
                        {
                            // Faults are sampled only when this method runs. A flag that sets and
                            // clears between two calls never reaches the grid or the log. A flag
                            // that toggles across calls logs each time it is seen turning red
                            // again.
                            if (gridDriveFault.Rows[iId].Cells[7].Value != _imageRed)
                            {
                                gridDriveFault.Rows[iId].Cells[7].Value = _imageRed;
                                Logger.WriteLog("FormMotion.RefreshGridDriveFault", "'DC link over voltage' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveFault.Rows[iId].Cells[7].Value != _imageGrey)
                                gridDriveFault.Rows[iId].Cells[7].Value = _imageGrey;
                        }

                        // DC Link under voltage (red)
                        if (UniCommunicator.AxisData[iId].DcUnderVolt == true)
                        {
                            if (gridDriveFault.Rows[iId].Cells[8].Value != _imageRed)
                            {
                                gridDriveFault.Rows[iId].Cells[8].Value = _imageRed;
                                Logger.WriteLog("FormMotion.RefreshGridDriveFault", "'DC link under voltage' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveFault.Rows[iId].Cells[8].Value != _imageGrey)
                                gridDriveFault.Rows[iId].Cells[8].Value = _imageGrey;
                        }

                        // Overload (red)
                        if (UniCommunicator.AxisData[iId].Overload == true)
                        {
                            // Column indices are hard-coded. Inserting a column before column 9 in
                            // the grid layout would shift every later flag into the wrong cell
                            // without any error.
                            if (gridDriveFault.Rows[iId].Cells[9].Value != _imageRed)
                            {
                                gridDriveFault.Rows[iId].Cells[9].Value = _imageRed;
                                Logger.WriteLog("FormMotion.RefreshGridDriveFault", "'Overload' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveFault.Rows[iId].Cells[9].Value != _imageGrey)
                                gridDriveFault.Rows[iId].Cells[9].Value = _imageGrey;
                        }

                        // Motor over RPM (red)
                        if (UniCommunicator.AxisData[iId].MotorOverRpm == true)
                        {
                            if (gridDriveFault.Rows[iId].Cells[10].Value != _imageRed)
                            {
                                gridDriveFault.Rows[iId].Cells[10].Value = _imageRed;
                                Logger.WriteLog("FormMotion.RefreshGridDriveFault", "'Motor over RPM' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveFault.Rows[iId].Cells[10].Value != _imageGrey)
                                gridDriveFault.Rows[iId].Cells[10].Value = _imageGrey;
                        }

                        // Command over RPM (red)
                        if (UniCommunicator.AxisData[iId].CommandOverRpm == true)
                        {
                            if (gridDriveFault.Rows[iId].Cells[11].Value != _imageRed)
                            {
                                gridDriveFault.Rows[iId].Cells[11].Value = _imageRed;
                                Logger.WriteLog("FormMotion.RefreshGridDriveFault", "'Command over RPM' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveFault.Rows[iId].Cells[11].Value != _imageGrey)
                                gridDriveFault.Rows[iId].Cells[11].Value = _imageGrey;
                        }

                        // Invalid motor (red)
                        if (UniCommunicator.AxisData[iId].IsInvalidMotor == true)
                        {
                            // Column 12 is the last one written without a column-count check. If
                            // the grid has fewer than 13 columns, the cell indexer throws and the
                            // catch ends the pass.
                            if (gridDriveFault.Rows[iId].Cells[12].Value != _imageRed)
                            {
                                gridDriveFault.Rows[iId].Cells[12].Value = _imageRed;
                                Logger.WriteLog("FormMotion.RefreshGridDriveFault", "'Invalid motor' is occurred", 4u);
                            }
                        }
                        else
                        {
                            if (gridDriveFault.Rows[iId].Cells[12].Value != _imageGrey)
                                gridDriveFault.Rows[iId].Cells[12].Value = _imageGrey;
                        }

                        // The encoder columns are touched only when the product title contains
                        // "ABS". string.Contains(string) is ordinal and case-sensitive, so "abs"
                        // would not match. For other products, columns 13 to 15, if present, keep
                        // whatever they last held.
                        if (UniCommunicator.ProductInfo.Title.Contains("ABS"))
                        {
                            // ABS Encoder Warning (red)
                            if (UniCommunicator.AxisData[iId].AbsEncWarning == true && gridDriveFault.Columns.Count > 13)
                            {
                                if (gridDriveFault.Rows[iId].Cells[13].Value != _imageRed)
                                {
                                    gridDriveFault.Rows[iId].Cells[13].Value = _imageRed;
                                    Logger.WriteLog("FormMotion.RefreshGridDriveFault", "ABS Encoder Warning", 4u);
                                }
                            }
                            else if (gridDriveFault.Columns.Count > 13)
                            {
                                if (gridDriveFault.Rows[iId].Cells[13].Value != _imageGrey)
                                    gridDriveFault.Rows[iId].Cells[13].Value = _imageGrey;
                            }

                            // ABS Encoder Error (red)
                            if (UniCommunicator.AxisData[iId].AbsEncError == true && gridDriveFault.Columns.Count > 14)
                            {
                                // Columns 14 and 15 are each checked against the column count on
                                // their own, so a grid that has only some of the encoder columns
                                // refreshes the ones it has.
                                if (gridDriveFault.Rows[iId].Cells[14].Value != _imageRed)
                                {
                                    gridDriveFault.Rows[iId].Cells[14].Value = _imageRed;
                                    Logger.WriteLog("FormMotion.RefreshGridDriveFault", "ABS Encoder Error", 4u);
                                }
                            }
                            else if (gridDriveFault.Columns.Count > 14)
                            {
                                if (gridDriveFault.Rows[iId].Cells[14].Value != _imageGrey)
                                    gridDriveFault.Rows[iId].Cells[14].Value = _imageGrey;
                            }

                            // ABS Encoder Com Error (red)
                            if (UniCommunicator.AxisData[iId].AbsEncComError == true && gridDriveFault.Columns.Count > 15)
                            {
                                if (gridDriveFault.Rows[iId].Cells[15].Value != _imageRed)
                                {
                                    gridDriveFault.Rows[iId].Cells[15].Value = _imageRed;
                                    Logger.WriteLog("FormMotion.RefreshGridDriveFault", "ABS Encoder Communication Error", 4u);
                                }
                            }
                            else if (gridDriveFault.Columns.Count > 15)
                            {
                                if (gridDriveFault.Rows[iId].Cells[15].Value != _imageGrey)
                                    gridDriveFault.Rows[iId].Cells[15].Value = _imageGrey;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception shows a modal message box before it is logged. Each call
                        // that meets the same exception shows another box.
                        System.Windows.Forms.MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Logged at a level distinct from the one the fault entries use.
                        Logger.WriteLog("FormMotion.RefreshGridDriverFault", ex.Message, 2u);
                        // The loop breaks rather than continuing, so rows after the failing axis
                        // wait until the next call.
                        break;
                    }
                }
            }
        }

        private void RefreshGridIo()
        {
            // Polling is gated by FlagMotionMonitorIo rather than by a tab index, so whatever sets
            // that flag decides when I/O requests are sent.
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected && UniCommunicator.FlagMotionMonitorIo == true)
            {
                // As in the fault grid, the row index doubles as the axis index into AxisData.
                for (int iId = 0; iId < gridMotionIo.Rows.Count; iId++)
                {
                    try
                    {
                        // Four requests are sent per axis per pass: motion status, trigger count,
                        // STO status and trigger-on state. All of them are made before any cell of
                        // this row is compared.
                        UniCommunicator.AxisData[iId].RequestMotionStatus();
                        UniCommunicator.AxisData[iId].RequestTriggerCount();
                        UniCommunicator.AxisData[iId].RequestStoStatus();
                        UniCommunicator.AxisData[iId].RequestTriggerOn();

                        // Columns are laid out by running offsets. Inputs take columns 1 to
                        // InputCount, then come the outputs, the trigger count, the trigger-on
                        // state, one column this method leaves untouched, the STO inputs and the
                        // STO outputs. Example: InputCount 4, OutputCount 2 and StoInputCount 2
                        // give inputs in 1-4, outputs in 5-6, count in 7, trigger-on in 8, column
                        // 9 skipped, STO inputs in 10-11 and STO outputs from 12.
                        for (int iBitIdx = 0; iBitIdx < UniCommunicator.InputCount; iBitIdx++)
                        {
                            // Input is indexed by bit position, so it must hold at least
                            // InputCount entries for every axis.
                            if (UniCommunicator.AxisData[iId].Input[iBitIdx] == true)
                            {
                                // The image arrays are indexed by axis and by bit position, giving
                                // one image instance per cell, so the reference test compares
                                // against that cell's own image. Inputs use second indices 0 to
                                // InputCount - 1.
                                if (gridMotionIo.Rows[iId].Cells[1 + iBitIdx].Value != _imagesGreenIo[iId, iBitIdx])
                                {
                                    gridMotionIo.Rows[iId].Cells[1 + iBitIdx].Value = _imagesGreenIo[iId, iBitIdx];
                                }
                            }
                            else
                            {
                                // A clear bit shows the cell's own grey image from _imagesGreyIo.
                                // Both the green and the grey arrays need an image for every axis
                                // and bit this loop reaches.
                                if (gridMotionIo.Rows[iId].Cells[1 + iBitIdx].Value != _imagesGreyIo[iId, iBitIdx])
                                {
                                    gridMotionIo.Rows[iId].Cells[1 + iBitIdx].Value = _imagesGreyIo[iId, iBitIdx];
                                }
                            }
                        }

                        for (int iBitIdx = 0; iBitIdx < UniCommunicator.OutputCount; iBitIdx++)
                        {
                            if (UniCommunicator.AxisData[iId].Output[iBitIdx] == true)
                            {
                                // Outputs share the image arrays with inputs, offset by InputCount
                                // in both the column and the array index. With InputCount 4,
                                // output bit 1 goes to column 6 and uses array index 5. Each
                                // axis's array row therefore needs InputCount + OutputCount
                                // entries.
                                if (gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + iBitIdx].Value != _imagesGreenIo[iId, UniCommunicator.InputCount + iBitIdx])
                                    gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + iBitIdx].Value = _imagesGreenIo[iId, UniCommunicator.InputCount + iBitIdx];
                            }
                            else
                            {
                                if (gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + iBitIdx].Value != _imagesGreyIo[iId, UniCommunicator.InputCount + iBitIdx])
                                    gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + iBitIdx].Value = _imagesGreyIo[iId, UniCommunicator.InputCount + iBitIdx];
                            }
                        }

                        // Trigger count
                        if (Convert.ToInt32(gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount].Value) != UniCommunicator.AxisData[iId].TriggerCount)
                        {
                            // Convert.ToInt32 turns a null cell into 0. An empty cell is therefore
                            // left alone while TriggerCount is 0 and filled on the first non-zero
                            // count. Cell text that is not a number throws, and the catch ends the
                            // pass. The count is stored unformatted.
                            gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount].Value = UniCommunicator.AxisData[iId].TriggerCount;
                        }

                        // Trigger on
                        if (UniCommunicator.AxisData[iId].TriggerOn == true)
                        {
                            // Trigger-on uses the shared _imageBlue and _imageGrey pair rather
                            // than per-cell images, in the column right after the count.
                            if (gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 1].Value != _imageBlue)
                                gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 1].Value = _imageBlue;
                        }
                        else
                        {
                            if (gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 1].Value != _imageGrey)
                                gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 1].Value = _imageGrey;
                        }

                        // STO inputs
                        for (int iBitIdx = 0; iBitIdx < UniCommunicator.StoInputCount; iBitIdx++)
                        {
                            // STO inputs start three columns past the outputs, so the column
                            // between trigger-on and the first STO input is never written here.
                            // They use the shared _imageGreenIn and _imageGreyIn images.
                            if (UniCommunicator.AxisData[iId].StoInput[iBitIdx] == true)
                            {
                                if (gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 3 + iBitIdx].Value != _imageGreenIn)
                                    gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 3 + iBitIdx].Value = _imageGreenIn;
                            }
                            else
                            {
                                if (gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 3 + iBitIdx].Value != _imageGreyIn)
                                    gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 3 + iBitIdx].Value = _imageGreyIn;
                            }
                        }

                        // STO Outputs
                        for (int iBitIdx = 0; iBitIdx < UniCommunicator.StoOutputCount; iBitIdx++)
                        {
                            // STO outputs follow the STO inputs: a set bit shows _imageRedOut and
                            // a clear bit _imageGreyOut. Example: with the counts used above and
                            // StoOutputCount 2, the STO outputs land in columns 12 and 13.
                            if (UniCommunicator.AxisData[iId].StoOutput[iBitIdx] == true)
                            {
                                if (gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 3 + UniCommunicator.StoInputCount + iBitIdx].Value != _imageRedOut)
                                    gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 3 + UniCommunicator.StoInputCount + iBitIdx].Value = _imageRedOut;
                            }
                            else
                            {
                                if (gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 3 + UniCommunicator.StoInputCount + iBitIdx].Value != _imageGreyOut)
                                    gridMotionIo.Rows[iId].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 3 + UniCommunicator.StoInputCount + iBitIdx].Value = _imageGreyOut;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is only logged, with no message box. The break leaves the
                        // remaining axes unchanged until the next call.
                        Logger.WriteLog("FormMotion.RefreshGridIo", ex.Message, 2u);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the touch-probe grid with latch positions. Each axis owns
        /// UNI_MAX_TOUCH_PROBE_COUNT consecutive rows, one per probe, with four positions in
        /// columns 2 to 5.
        /// </summary>
        private void RefreshGridTouchProbeStatus()
        {
            // Runs only while the monitor tab equals the TourchProbe entry of TapPageIndexMonitor.
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected && (tabMotionMonitor.SelectedIndex == (int)TapPageIndexMonitor.TourchProbe))
            {
                DataGridView gridMotionTouchProbeStatus = new DataGridView();
                // iRowIdx runs across all axes rather than restarting per axis, so row = axis *
                // UNI_MAX_TOUCH_PROBE_COUNT + probe. Example: with two probes per axis, axis 1
                // probe 0 lands on row 2 and axis 1 probe 1 on row 3.
                int iRowIdx = 0;
                // The axis count comes from gridMotionStatus rows, not from the touch-probe grid.
                // The touch-probe grid therefore needs at least that row count times the probe
                // count; a missing row throws inside the try and ends the method.
                for (int iId = 0; iId < gridMotionStatus.Rows.Count; iId++)
                {
                    // One position request per axis covers all of its probes, and it comes before
                    // the reads below. This call sits outside the try, so an exception here is not
                    // caught in this method.
                    UniCommunicator.AxisData[iId].RequestTouchProbePosition();
                    for (int iTouchProbeIdx = 0; iTouchProbeIdx < UniCommunicator.UNI_MAX_TOUCH_PROBE_COUNT; iTouchProbeIdx++)
                    {
                        // Points the local at the form's touch-probe grid, so every write through
                        // it goes straight to dataGridViewTouchProbeStatus.
                        gridMotionTouchProbeStatus = dataGridViewTouchProbeStatus;
                        try
                        {
                            // Null cells read as 0 through Convert.ToInt32, so zero positions on a
                            // fresh grid cause no write. Each column is rewritten only when its
                            // number changed.
                            if (Convert.ToInt32(gridMotionTouchProbeStatus.Rows[iRowIdx].Cells[2].Value) != UniCommunicator.AxisData[iId].MotorIndexLatchPosition[iTouchProbeIdx])
                            {
                                gridMotionTouchProbeStatus.Rows[iRowIdx].Cells[2].Value = UniCommunicator.AxisData[iId].MotorIndexLatchPosition[iTouchProbeIdx];
                            }

                            // Column 3 takes MotorIndexFirstLatchPosition for the same probe
                            // index. All four arrays are indexed by probe, so each needs
                            // UNI_MAX_TOUCH_PROBE_COUNT entries per axis.
                            if (Convert.ToInt32(gridMotionTouchProbeStatus.Rows[iRowIdx].Cells[3].Value) != UniCommunicator.AxisData[iId].MotorIndexFirstLatchPosition[iTouchProbeIdx])
                            {
                                gridMotionTouchProbeStatus.Rows[iRowIdx].Cells[3].Value = UniCommunicator.AxisData[iId].MotorIndexFirstLatchPosition[iTouchProbeIdx];
                            }

                            if (Convert.ToInt32(gridMotionTouchProbeStatus.Rows[iRowIdx].Cells[4].Value) != UniCommunicator.AxisData[iId].StrobeLatchPosition[iTouchProbeIdx])
                            {
                                gridMotionTouchProbeStatus.Rows[iRowIdx].Cells[4].Value = UniCommunicator.AxisData[iId].StrobeLatchPosition[iTouchProbeIdx];
                            }

                            if (Convert.ToInt32(gridMotionTouchProbeStatus.Rows[iRowIdx].Cells[5].Value) != UniCommunicator.AxisData[iId].StrobeFirstLatchPosition[iTouchProbeIdx])
                            {
                                gridMotionTouchProbeStatus.Rows[iRowIdx].Cells[5].Value = UniCommunicator.AxisData[iId].StrobeFirstLatchPosition[iTouchProbeIdx];
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.WriteLog("FormMotion.RefreshGridTouchProbeStatus", ex.Message, 2u);
                            // The method returns rather than breaking, so a failure on any row
                            // abandons the remaining probes and axes of this pass.
                            return;
                        }

                        // Advanced after the probe's four cells, so the next probe, or the next
                        // axis's first probe, goes to the following row.
                        iRowIdx++;
                    }
                }
                // Only drops the local reference; the form's grid and its contents are unaffected.
                gridMotionTouchProbeStatus = null;
            }
        }

        /// <summary>
        /// Restores defaults in the parameter grid of the selected move tab. Every cell whose value
        /// is null or does not parse as an int is replaced by a default string chosen by column.
        /// Cells that do parse are left as typed, whatever the number.
        /// </summary>
        private void RefreshGridMove()
        {
            // bParseResult is assigned afresh for every cell before the switch reads it, so no
            // result carries over from one cell to the next.
            bool bParseResult = true;
            int iParseValue = 0;
            object objValue = null;
            // Runs only while connected, although nothing in this method sends requests to the
            // drives.
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
            {
                // One try wraps every tab, so an exception in any cell stops the scan for the rest
                // of this call and is only logged.
                try
                {
                    // Index 0 is the plain move grid. Defaults are stored as strings, like typed
                    // text, so the next pass parses them and leaves them alone.
                    if (tabMotionMove.SelectedIndex == 0)
                    {
                        for (int iRowIdx = 0; iRowIdx < gridMotionMove.Rows.Count; iRowIdx++)
                        {
                            for (int iColumnIdx = 0; iColumnIdx < gridMotionMove.Rows[iRowIdx].Cells.Count; iColumnIdx++)
                            {
                                objValue = gridMotionMove.Rows[iRowIdx].Cells[iColumnIdx].Value;
                                // A null cell counts as a failed parse. int.TryParse uses the
                                // current culture and accepts surrounding whitespace and a sign,
                                // but rejects decimals and group separators. So "12.5" or "1,000"
                                // are overwritten, while " 7 " and "-5" stay.
                                if (objValue == null) bParseResult = false;
                                else bParseResult = int.TryParse(objValue.ToString(), out iParseValue);

                                // Column 0 and columns beyond 6 fall to default and are never
                                // reset. Example: an empty column 2 becomes "100" and an empty
                                // column 4 becomes "66".
                                switch (iColumnIdx)
                                {
                                    case 1:
                                        // The same column-1 default is used for the jog,
                                        // interpolation and homing grids, and for column 6 of the
                                        // repeat grids.
                                        if (!bParseResult) gridMotionMove.Rows[iRowIdx].Cells[iColumnIdx].Value = "360";
                                        break;

                                    case 2:
                                    case 3:
                                        if (!bParseResult) gridMotionMove.Rows[iRowIdx].Cells[iColumnIdx].Value = "100";
                                        break;

                                    case 4:
                                    case 5:
                                        if (!bParseResult) gridMotionMove.Rows[iRowIdx].Cells[iColumnIdx].Value = "66";
                                        break;

                                    case 6:
                                        if (!bParseResult) gridMotionMove.Rows[iRowIdx].Cells[iColumnIdx].Value = "100";
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    else if (tabMotionMove.SelectedIndex == 1)
                    {
                        // Index 1 is the jog grid. It uses the same defaults for columns 1 to 5
                        // but, unlike the move grid, has none for column 6.
                        for (int iRowIdx = 0; iRowIdx < gridMotionMoveJog.Rows.Count; iRowIdx++)
                        {
                            for (int iColumnIdx = 0; iColumnIdx < gridMotionMoveJog.Rows[iRowIdx].Cells.Count; iColumnIdx++)
                            {
                                objValue = gridMotionMoveJog.Rows[iRowIdx].Cells[iColumnIdx].Value;
                                if (objValue == null) bParseResult = false;
                                else bParseResult = int.TryParse(objValue.ToString(), out iParseValue);

                                switch (iColumnIdx)
                                {
                                    case 1:
                                        if (!bParseResult) gridMotionMoveJog.Rows[iRowIdx].Cells[iColumnIdx].Value = "360";
                                        break;

                                    case 2:
                                    case 3:
                                        if (!bParseResult) gridMotionMoveJog.Rows[iRowIdx].Cells[iColumnIdx].Value = "100";
                                        break;

                                    case 4:
                                    case 5:
                                        if (!bParseResult) gridMotionMoveJog.Rows[iRowIdx].Cells[iColumnIdx].Value = "66";
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    else if (tabMotionMove.SelectedIndex == 2)
                    {
                        // Index 2 is the interpolation grid. Columns 6 to 10 default to "100" and
                        // column 12 to "90". Column 11 is absent from the switch, so any text
                        // there is left as it is.
                        for (int iRowIdx = 0; iRowIdx < gridMotionMoveInterpolation.Rows.Count; iRowIdx++)
                        {
                            for (int iColumnIdx = 0; iColumnIdx < gridMotionMoveInterpolation.Rows[iRowIdx].Cells.Count; iColumnIdx++)
                            {
                                objValue = gridMotionMoveInterpolation.Rows[iRowIdx].Cells[iColumnIdx].Value;
                                if (objValue == null) bParseResult = false;
                                else bParseResult = int.TryParse(objValue.ToString(), out iParseValue);

                                switch (iColumnIdx)
                                {
                                    case 1:
                                        if (!bParseResult) gridMotionMoveInterpolation.Rows[iRowIdx].Cells[iColumnIdx].Value = "360";
                                        break;

                                    case 2:
                                    case 3:
                                        if (!bParseResult) gridMotionMoveInterpolation.Rows[iRowIdx].Cells[iColumnIdx].Value = "100";
                                        break;

                                    case 4:
                                    case 5:
                                        if (!bParseResult) gridMotionMoveInterpolation.Rows[iRowIdx].Cells[iColumnIdx].Value = "66";
                                        break;

                                    case 6:
                                    case 7:
                                    case 8:
                                    case 9:
                                    case 10:
                                        if (!bParseResult) gridMotionMoveInterpolation.Rows[iRowIdx].Cells[iColumnIdx].Value = "100";
                                        break;

                                    case 12:
                                        // Column 12 of the interpolation grid is the only cell
                                        // given "90".
                                        if (!bParseResult) gridMotionMoveInterpolation.Rows[iRowIdx].Cells[iColumnIdx].Value = "90";
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    else if (tabMotionMove.SelectedIndex == 3)
                    {
                        // Index 3 repairs only the homing grid whose inner tab is selected, axis 0
                        // or axis 1; the other is not checked until its tab is shown. Columns 1 to
                        // 5 match the move grid and column 10 defaults to "100", while columns 6
                        // to 9 keep whatever they hold.
                        if (tabMotionHoming.SelectedIndex == 0)
                        {
                            for (int iRowIdx = 0; iRowIdx < gridMotionHomingAxis0.Rows.Count; iRowIdx++)
                            {
                                for (int iColumnIdx = 0; iColumnIdx < gridMotionHomingAxis0.Rows[iRowIdx].Cells.Count; iColumnIdx++)
                                {
                                    objValue = gridMotionHomingAxis0.Rows[iRowIdx].Cells[iColumnIdx].Value;
                                    if (objValue == null) bParseResult = false;
                                    else bParseResult = int.TryParse(objValue.ToString(), out iParseValue);

                                    switch (iColumnIdx)
                                    {
                                        case 1:
                                            if (!bParseResult) gridMotionHomingAxis0.Rows[iRowIdx].Cells[iColumnIdx].Value = "360";
                                            break;

                                        case 2:
                                        case 3:
                                            if (!bParseResult) gridMotionHomingAxis0.Rows[iRowIdx].Cells[iColumnIdx].Value = "100";
                                            break;

                                        case 4:
                                        case 5:
                                            if (!bParseResult) gridMotionHomingAxis0.Rows[iRowIdx].Cells[iColumnIdx].Value = "66";
                                            break;

                                        case 10:
                                            if (!bParseResult) gridMotionHomingAxis0.Rows[iRowIdx].Cells[iColumnIdx].Value = "100";
                                            break;

                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        else if (tabMotionHoming.SelectedIndex == 1)
                        {
                            // The axis 1 homing grid uses the same column defaults as axis 0, so a
                            // layout change to one needs the same change here.
                            for (int iRowIdx = 0; iRowIdx < gridMotionHomingAxis1.Rows.Count; iRowIdx++)
                            {
                                for (int iColumnIdx = 0; iColumnIdx < gridMotionHomingAxis1.Rows[iRowIdx].Cells.Count; iColumnIdx++)
                                {
                                    objValue = gridMotionHomingAxis1.Rows[iRowIdx].Cells[iColumnIdx].Value;
                                    if (objValue == null) bParseResult = false;
                                    else bParseResult = int.TryParse(objValue.ToString(), out iParseValue);

                                    switch (iColumnIdx)
                                    {
                                        case 1:
                                            if (!bParseResult) gridMotionHomingAxis1.Rows[iRowIdx].Cells[iColumnIdx].Value = "360";
                                            break;

                                        case 2:
                                        case 3:
                                            if (!bParseResult) gridMotionHomingAxis1.Rows[iRowIdx].Cells[iColumnIdx].Value = "100";
                                            break;

                                        case 4:
                                        case 5:
                                            if (!bParseResult) gridMotionHomingAxis1.Rows[iRowIdx].Cells[iColumnIdx].Value = "66";
                                            break;

                                        case 10:
                                            if (!bParseResult) gridMotionHomingAxis1.Rows[iRowIdx].Cells[iColumnIdx].Value = "100";
                                            break;

                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    else if (tabMotionMove.SelectedIndex == 5)
                    {
                        // Tab index 4 has no branch, so no grid is repaired while it is selected.
                        // Index 5 handles the repeat grids, again only for the axis whose inner
                        // tab is shown.
                        if (tabMotionRepeat.SelectedIndex == 0)
                        {
                            for (int iRowIdx = 0; iRowIdx < gridMotionRepeatAxis0.Rows.Count; iRowIdx++)
                            {
                                for (int iColumnIdx = 0; iColumnIdx < gridMotionRepeatAxis0.Rows[iRowIdx].Cells.Count; iColumnIdx++)
                                {
                                    objValue = gridMotionRepeatAxis0.Rows[iRowIdx].Cells[iColumnIdx].Value;
                                    if (objValue == null) bParseResult = false;
                                    else bParseResult = int.TryParse(objValue.ToString(), out iParseValue);

                                    // Columns 6 to 11 of the repeat grids repeat the move grid's
                                    // defaults for columns 1 to 6, shifted by five, and columns 0
                                    // to 4 are never reset. Example: an empty column 9 becomes
                                    // "66", like column 4 of the move grid.
                                    switch (iColumnIdx)
                                    {
                                        case 5:
                                            // Column 5 of the repeat grids is the only cell given
                                            // "1000".
                                            if (!bParseResult) gridMotionRepeatAxis0.Rows[iRowIdx].Cells[iColumnIdx].Value = "1000";
                                            break;

                                        case 6:
                                            if (!bParseResult) gridMotionRepeatAxis0.Rows[iRowIdx].Cells[iColumnIdx].Value = "360";
                                            break;

                                        case 7:
                                        case 8:
                                            if (!bParseResult) gridMotionRepeatAxis0.Rows[iRowIdx].Cells[iColumnIdx].Value = "100";
                                            break;

                                        case 9:
                                        case 10:
                                            if (!bParseResult) gridMotionRepeatAxis0.Rows[iRowIdx].Cells[iColumnIdx].Value = "66";
                                            break;

                                        case 11:
                                            if (!bParseResult) gridMotionRepeatAxis0.Rows[iRowIdx].Cells[iColumnIdx].Value = "100";
                                            break;

                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        else if (tabMotionRepeat.SelectedIndex == 1)
                        {
                            // The axis 1 repeat grid uses the same column defaults as axis 0.
                            for (int iRowIdx = 0; iRowIdx < gridMotionRepeatAxis1.Rows.Count; iRowIdx++)
                            {
                                for (int iColumnIdx = 0; iColumnIdx < gridMotionRepeatAxis1.Rows[iRowIdx].Cells.Count; iColumnIdx++)
                                {
                                    objValue = gridMotionRepeatAxis1.Rows[iRowIdx].Cells[iColumnIdx].Value;
                                    if (objValue == null) bParseResult = false;
                                    else bParseResult = int.TryParse(objValue.ToString(), out iParseValue);

                                    switch (iColumnIdx)
                                    {
                                        case 5:
                                            if (!bParseResult) gridMotionRepeatAxis1.Rows[iRowIdx].Cells[iColumnIdx].Value = "1000";
                                            break;

                                        case 6:
                                            if (!bParseResult) gridMotionRepeatAxis1.Rows[iRowIdx].Cells[iColumnIdx].Value = "360";
                                            break;

                                        case 7:
                                        case 8:
                                            if (!bParseResult) gridMotionRepeatAxis1.Rows[iRowIdx].Cells[iColumnIdx].Value = "100";
                                            break;

                                        case 9:
                                        case 10:
                                            if (!bParseResult) gridMotionRepeatAxis1.Rows[iRowIdx].Cells[iColumnIdx].Value = "66";
                                            break;

                                        case 11:
                                            if (!bParseResult) gridMotionRepeatAxis1.Rows[iRowIdx].Cells[iColumnIdx].Value = "100";
                                            break;

                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is only logged. Cells already reset before it was thrown keep
                    // their new defaults.
                    Logger.WriteLog("FormMotion.RefreshGridMove", ex.Message, 2u);
                }
            }
        }

        // ****************************************************
        // Grid
        // ****************************************************
        // Refresh
        private void RefreshGridAction()
        {
            // Not gated by any tab, so drive-on and sync state are polled on every call while
            // connected.
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
            {
                // As in the other grids, the row index is used as the axis index into AxisData.
                for (int iId = 0; iId < gridMotionAction.Rows.Count; iId++)
                {
                    try
                    {
                        // Drive status and sync axis are requested before DriveOn and SyncMode are
                        // read for this axis.
                        UniCommunicator.AxisData[iId].RequestDriveStatus();
                        UniCommunicator.AxisData[iId].RequestSyncAxis();

                        // Check drive on state
                        if (UniCommunicator.AxisData[iId].DriveOn == true)
                        {
                            // Column 1 shows the drive-on state, blue when on. Columns between 1
                            // and 9 are not written by this method.
                            if (gridMotionAction.Rows[iId].Cells[1].Value != _imageBlue)
                            {
                                gridMotionAction.Rows[iId].Cells[1].Value = _imageBlue;
                            }
                        }
                        else
                        {
                            if (gridMotionAction.Rows[iId].Cells[1].Value != _imageGrey)
                            {
                                gridMotionAction.Rows[iId].Cells[1].Value = _imageGrey;
                            }
                        }

                        // Sync axis mode
                        if (UniCommunicator.AxisData[iId].SyncMode == true)
                        {
                            // A set SyncMode shows blue in column 9. Neither state is logged,
                            // unlike the faults in the drive-fault grid.
                            if (gridMotionAction.Rows[iId].Cells[9].Value != _imageBlue)
                            {
                                gridMotionAction.Rows[iId].Cells[9].Value = _imageBlue;
                            }
                        }
                        else
                        {
                            if (gridMotionAction.Rows[iId].Cells[9].Value != _imageGrey)
                            {
                                gridMotionAction.Rows[iId].Cells[9].Value = _imageGrey;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is only logged. The break leaves later axes with their
                        // previous images until the next call.
                        Logger.WriteLog("FormMotion.RefreshGridAction", ex.Message, 2u);
                        break;
                    }
                }
            }
        }
    }
}

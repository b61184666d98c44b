/*
 * Saves and loads motion and drive monitoring data as comma-separated text files, and captures
 * drive data on a worker thread through UniCommunicator. It also starts and stops the three
 * realtime axis-0 position graphs. The save and load methods share state with the rest of the
 * form: the motion lists, the two drive lists and the chart series that the load methods redraw.
 * StartDriveMonitoring packs its arguments and launches ThreadDriveMonitoring. The thread
 * configures the drive, waits for the trigger, fills _driveDataList0 and _driveDataList1, and ends
 * by setting _startDrawDriveDataToChart. StopDriveMonitoring uses the exit and end flags to ask
 * the thread to stop and then wait for it.
 */
using EMotionProjectWizard;
using System;
using System.Data;
using System.Runtime.ExceptionServices;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using SelriVik;
using System.Windows.Forms.DataVisualization.Charting;

namespace TelroLor
{
    public partial class FormMonitoring : Form
    {
        /// <summary>
        /// Writes the motion lists to dataFilePath + dataFileName in three guarded steps: ensure
        /// the directory exists, delete any old file, then write. A failure in any step shows a
        /// message and returns without running the later steps. The path and name are joined with
        /// no separator, so dataFilePath must already end with one for the file to go inside that
        /// directory. Each row indexes the actual and error lists with the command list's index, so
        /// those lists must be at least as long as the command list.
        /// </summary>
        private void CreateDataFileFromMotionChart(string dataFilePath, string dataFileName)
        {
            // Receives the interval parsed from the selected combo item; it is written into the
            // header so that the load method can restore the selection.
            int monitoringInterval = 0;
            string stWriteString;
            try
            {
                // DirectoryInfo.Create is only called when the directory is missing; a failure
                // such as an invalid path or denied access lands in the catch below.
                DirectoryInfo di = new DirectoryInfo(dataFilePath);
                if (di.Exists == false)
                {
                    di.Create();
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // The old file is deleted before writing, so a save always replaces the previous
                // contents and never appends to them.
                FileInfo fileInfo = new FileInfo(dataFilePath + dataFileName);
                if (fileInfo.Exists == true)
                {
                    fileInfo.Delete();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                this.UseWaitCursor = true;
                using (StreamWriter wf = new StreamWriter(dataFilePath + dataFileName))
                {
                    // The interval must be the integer text of the selected item; if parsing
                    // fails, the method warns, logs at level 3 and leaves the using block, so no
                    // header or rows are written.
                    if (int.TryParse(cboBxMonitoringMotionInterval.SelectedItem.ToString(), out monitoringInterval) == false)
                    {
                        MessageBox.Show("The interval time(" + cboBxMonitoringMotionInterval.SelectedItem.ToString() + ") is invalid.", "Invalid interval time", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Logger.WriteLog("FormMonitoring.CreateDataFileFromMotionChart", "Invalid time(" + cboBxMonitoringMotionInterval.SelectedItem.ToString() + ") is invalid.", 3);                        
                        return;
                    }
                    // With an interval of 10 the header is "#10msec,#Command,#Actual,#Error";
                    // UpdateDataFromMotionMonitoringFile reads back the text between '#' and the
                    // first 'm'.
                    stWriteString = "#" + monitoringInterval.ToString() + "msec," + "#Command" + "," + "#Actual" + "," + "#Error";
                    wf.WriteLine(stWriteString);

                    // One row per sample in the form time,command,actual,error followed by a
                    // trailing comma; for example time 3 with values 100, 98 and 2 gives
                    // "3,100,98,2,". The trailing comma adds an empty fifth field, which the
                    // reader ignores.
                    for (int i = 0; i < _motionCommandDataList.Count; ++i)
                    {
                        stWriteString = _motionCommandDataList[i].time.ToString() + ",";
                        stWriteString = stWriteString + _motionCommandDataList[i].value.ToString() + ",";
                        stWriteString = stWriteString + _motionActualDataList[i].value.ToString() + ",";
                        stWriteString = stWriteString + _motionErrorDataList[i].value.ToString() + ",";
                        wf.WriteLine(stWriteString);
                    }
                }

                // The wait cursor is cleared only on this success path, after the writer has been
                // disposed and the file closed.
                this.UseWaitCursor = false;
                MessageBox.Show("Success to save a file!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Failed to write a file.\n[Error Text]\n" + e.Message, "Create motion data file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMonitoring.CreateDataFileFromMotionChart", e.Message, 3);
            }
        }

        /// <summary>
        /// Loads a file written by CreateDataFileFromMotionChart back into the three motion lists,
        /// restores the interval selection and redraws the motion chart. A missing directory or
        /// file makes it return silently; only exceptions raised while checking them are shown to
        /// the user.
        /// </summary>
        private void UpdateDataFromMotionMonitoringFile(string dataFilePath, string dataFileName)
        {
            bool exitFlag = false;
            // line_index is -1 until the header has been handled; after that, every line is
            // treated as a data row.
            int line_index = -1;
            string stReadString;
            // stData is replaced by the result of Split on every line, so its length always
            // follows the field count of the current line.
            string[] stData = new string[512];
            int nStringStart = 0;

            //1. Check to exist a specified directory.
            try
            {
                DirectoryInfo di = new DirectoryInfo(dataFilePath);
                if (di.Exists == false)
                {
                    return;
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //2. Check to exist a specified file.
            try
            {
                FileInfo fileInfo = new FileInfo(dataFilePath + dataFileName);
                if (fileInfo.Exists == false)
                {
                    return;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                using (StreamReader rf = new StreamReader(dataFilePath + dataFileName))
                {
                    //Clear list value.
                    _motionCommandDataList.Clear();
                    // All three lists are emptied before reading, so rows from the file replace
                    // the previous data rather than adding to it.
                    _motionActualDataList.Clear();
                    _motionErrorDataList.Clear();

                    while ((stReadString = rf.ReadLine()) != null)
                    {
                        Array.Clear(stData, 0, stData.Length);
                        stData = stReadString.Split(',');

                        // The first line is the header; its first field looks like "#10msec".
                        if (line_index == -1)
                        {
                            //Get a monitoring time.
                            nStringStart = stData[0].IndexOf('#') + 1;
                            string stTime;
                            // For "#10msec", nStringStart is 1 and IndexOf("m") is 3, so
                            // Substring(1, 2) gives "10". The string is assigned as the selected
                            // item, so the combo items must hold the same text.
                            stTime = stData[0].Substring(nStringStart, stData[0].IndexOf("m") - nStringStart);
                            cboBxMonitoringMotionInterval.SelectedItem = stTime;
                            line_index++;
                        }
                        else
                        {
                            // The three records of a row share one time value and differ only in
                            // their value field.
                            MotionData motionCommandData, motionActualData, motionErrorData;

                            //Add monitoring data to each list.
                            motionCommandData.time = motionActualData.time = motionErrorData.time = Convert.ToInt32(stData[0]);
                            // Every value loaded from a file is stored as an integer, so the
                            // records are marked as non-float.
                            motionCommandData.isFloat = motionActualData.isFloat = motionErrorData.isFloat = false;
                            motionCommandData.value = Convert.ToInt32(stData[1]);
                            motionActualData.value = Convert.ToInt32(stData[2]);
                            motionErrorData.value = Convert.ToInt32(stData[3]);
                            _motionCommandDataList.Add(motionCommandData);
                            _motionActualDataList.Add(motionActualData);
                            _motionErrorDataList.Add(motionErrorData);
                            line_index++;
                        }
                    }
                }

                // The chart is cleared before redrawing from the freshly loaded lists. exitFlag is
                // a local that stays false, so the drawing runs to the end.
                ClearMotionChart();
                DrawDataToMotionChart(ref exitFlag);
                // Resets the motion progress display once the redraw has finished.
                InvokeSetMotionProgress(false, "Done", ProgressBarStyle.Blocks, 0);
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Failed to read the file.\n[Error Text]\n" + e.Message, "Update motion data from file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMonitoring.UpdateDataFromMotionMonitoringFile", e.Message, 3);
            }
        }

        /// <summary>
        /// Removes the points of the two drive series so that a new capture or a loaded file does
        /// not draw on top of old data.
        /// </summary>
        private void ClearDriveChart()
        {
            chartMonitoringDrive.Series[0].Points.Clear();
            chartMonitoringDrive.Series[1].Points.Clear();
        }

        /// <summary>
        /// Starts a drive capture unless one is already running. A second call while
        /// _threadDriveMonitoring is non-null does nothing.
        /// </summary>
        private void StartDriveMonitoring(int axisNo, int dataType0, int dataType1, int trackingAddress0, int trackingAddress1, int triggerPosition, int triggerDirection, int monitoringTimeInterval)
        {
            // Rejects any axisNo that is not below AxisCount; with AxisCount 2, axes 0 and 1 are
            // accepted and 2 is refused.
            if (UniCommunicator.AxisCount <= axisNo)
            {
                MessageBox.Show("The axis number is valid only 2 or more axes...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (_threadDriveMonitoring == null)
            {
                ClearDriveChart();
                // timerDrawDriveChart is started together with the thread and stopped in
                // StopDriveMonitoring.
                timerDrawDriveChart.Start();

                // The exit flag is cleared before the thread starts so that a stop request left
                // over from an earlier capture does not end the new one immediately.
                _threadDriveMonitoringExitFlag = false;
                // The order of these values must match the GetValue indices 0 to 7 that
                // ThreadDriveMonitoring uses to unpack them.
                object[] args = { axisNo, dataType0, dataType1, trackingAddress0, trackingAddress1, triggerPosition, triggerDirection, monitoringTimeInterval };
                var thread = new ParameterizedThreadStart(ThreadDriveMonitoring);
                _threadDriveMonitoring = new Thread(thread);
                _threadDriveMonitoring.Start(args);
            }
        }

        /// <summary>
        /// Asks the capture thread to finish and waits for it. The thread nulls
        /// _threadDriveMonitoring itself when it ends, so if it has already finished, this method
        /// does nothing, including not stopping the draw timer.
        /// </summary>
        private void StopDriveMonitoring()
        {
            int n = 0;
            if (_threadDriveMonitoring != null)
            {
                timerDrawDriveChart.Stop();
                // Setting the exit flag makes the thread leave at its next check: after a setup
                // step, in the trigger poll or in the data loop.
                _threadDriveMonitoringExitFlag = true;

                // Exit Thread
                for (n = 0; n < 3000; n++)
                {
                    if (_threadDriveMonitoringEndFlag) break;
                    // The form keeps processing messages while it waits. The wait lasts at most
                    // 3000 passes of a 1 ms sleep, so at least about three seconds.
                    Application.DoEvents();
                    Thread.Sleep(1);
                }

                // n only reaches 3000 when the loop ran out without seeing the end flag.
                if (n >= 3000)
                {
                    if (!_threadDriveMonitoringEndFlag)
                    {
                        try
                        {
                            _threadDriveMonitoring.Abort();
                        }
                        catch (System.Exception e)
                        {
                            Logger.WriteLog("ForMonitoring.StopMotionMonitoring", e.Message, 2);
                        }

                        // The end flag is forced so that later code sees the thread as finished
                        // even after an abort.
                        _threadDriveMonitoringEndFlag = true;
                    }
                }
                // Clearing the reference lets the next StartDriveMonitoring call create a new
                // thread.
                _threadDriveMonitoring = null;
                InvokeSetDriveProgress(false, " ", ProgressBarStyle.Blocks, 0);
            }
        }

        /// <summary>
        /// Adds every entry of _driveDataList0 to chart series 0 and every entry of _driveDataList1
        /// to series 1, updating the progress text before each list. exitFlag is only checked after
        /// a whole list has been added, so cancelling stops between lists, not in the middle of
        /// one. Returns false when cancelled and true when both lists are drawn.
        /// </summary>
        private bool DrawDataToDriveChart(ref bool exitFlag)
        {
            this.UseWaitCursor = true;
            // The short sleeps around each progress update pause briefly between changing the
            // progress display and adding the points.
            Thread.Sleep(10);
            InvokeSetDriveProgress(true, "Drawing monitoring data 0...", ProgressBarStyle.Blocks, 0);
            Thread.Sleep(10);
            foreach (var i in _driveDataList0)
            {
                InvokeAddDataToDriveChart(0, i);
            }
            if (exitFlag == true)
            {
                this.UseWaitCursor = false;
                return false;
            }

            Thread.Sleep(10);
            InvokeSetDriveProgress(true, "Drawing monitoring data 1...", ProgressBarStyle.Blocks, 0);
            Thread.Sleep(10);
            foreach (var i in _driveDataList1)
            {
                InvokeAddDataToDriveChart(1, i);
            }
            if (exitFlag == true)
            {
                this.UseWaitCursor = false;
                return false;
            }

            // The wait cursor is cleared on every return path of this method.
            Thread.Sleep(10);
            this.UseWaitCursor = false;
            return true;
        }

        /// <summary>
        /// Runs on the worker thread. It sends the axis number, the two tracking addresses, the
        /// data types and the trigger condition to the drive. A nonzero result from any step is
        /// logged with its code and sets the exit flag. After each step, an exit flag set either by
        /// a failure or by StopDriveMonitoring runs the same cleanup: show "Stopped", set the end
        /// flag, clear the thread reference and return.
        /// </summary>
        private void ThreadDriveMonitoring(object args)
        {
            // The argument is the object array built by StartDriveMonitoring, read back by
            // position.
            var array = (Array)args;
            int axisNo = Convert.ToInt32(array.GetValue(0));
            int dataType0 = Convert.ToInt32(array.GetValue(1));
            int dataType1 = Convert.ToInt32(array.GetValue(2));
            int trackingAddress0 = Convert.ToInt32(array.GetValue(3));
            int trackingAddress1 = Convert.ToInt32(array.GetValue(4));
            int triggerPosition = Convert.ToInt32(array.GetValue(5));
            int triggerDirection = Convert.ToInt32(array.GetValue(6));
            int monitoringTimeInterval = Convert.ToInt32(array.GetValue(7));
            bool isContinue = true;
            int nResult = 0;

            // The trigger poll writes into elements 0 to 2, so ComDataCount must be at least 3.
            int[] triggerCondition = new int[UniCommunicator.ComDataCount];
            // Passed by ref to GetMonitoringDriveData; each block reads monitoringDataLength / 2
            // samples, so 6 gives samples at indices 0 to 2.
            int monitoringDataLength = 6;
            int[] monitoringData0_int = new int[UniCommunicator.ComDataCount];
            int[] monitoringData1_int = new int[UniCommunicator.ComDataCount];
            float[] monitoringData0_float = new float[UniCommunicator.ComDataCount];
            float[] monitoringData1_float = new float[UniCommunicator.ComDataCount];
            // Ten ticks is one microsecond. Thread.Sleep(TimeSpan) truncates this to 0 ms, so each
            // sleep only gives up the rest of the time slice.
            TimeSpan tmTimeSpan = new TimeSpan(10);
            // nCount counts raw samples across all blocks, starting at 1.
            int nCount = 1;


            // The end flag is cleared first, so StopDriveMonitoring waits for this run to finish
            // instead of seeing an earlier run's flag.
            _threadDriveMonitoringEndFlag = false;
            // The marquee flag is set here and cleared only on the successful completion path.
            MainForm.ProgressBarMarquee = true;
            InvokeSetDriveProgress(true, "Set tracking data address to drive.", ProgressBarStyle.Marquee, 0);
            // Every UniCommunicator call in this method reports success as 0.
            nResult = UniCommunicator.SetMonitoringDriveAxisNumber(axisNo);
            if (nResult != 0)
            {
                Logger.WriteLog("ForMonitoring.ThreaDriveMonitoring", "Failed to set axis number(error code : " + nResult.ToString() + ")", 1);
                _threadDriveMonitoringExitFlag = true;
            }
            // Also catches a stop request made while this setup step was running.
            if (_threadDriveMonitoringExitFlag == true)
            {
                InvokeSetDriveProgress(false, "Stopped", ProgressBarStyle.Blocks, 0);
                MainForm.DisplayProgressBar(ProgressBarStyle.Blocks);
                _threadDriveMonitoringEndFlag = true;
                _threadDriveMonitoring = null;
                return;
            }

            InvokeSetDriveProgress(true, "Set tracking data address to drive.", ProgressBarStyle.Marquee, 0);
            nResult = UniCommunicator.SetMonitoringDriveAddress(axisNo, 0, trackingAddress0);
            if (nResult != 0)
            {
                Logger.WriteLog("ForMonitoring.ThreaDriveMonitoring", "Failed to set tracking data address0(error code : " + nResult.ToString() + ")", 1);
                _threadDriveMonitoringExitFlag = true;
            }
            if (_threadDriveMonitoringExitFlag == true)
            {
                InvokeSetDriveProgress(false, "Stopped", ProgressBarStyle.Blocks, 0);
                MainForm.DisplayProgressBar(ProgressBarStyle.Blocks);
                _threadDriveMonitoringEndFlag = true;
                _threadDriveMonitoring = null;
                return;
            }
            // The second tracking address goes to channel 1, the first to channel 0.
            nResult = UniCommunicator.SetMonitoringDriveAddress(axisNo, 1, trackingAddress1);
            if (nResult != 0)
            {
                Logger.WriteLog("ForMonitoring.ThreaDriveMonitoring", "Failed to set tracking data address0(error code : " + nResult.ToString() + ")", 1);
                _threadDriveMonitoringExitFlag = true;
            }
            if (_threadDriveMonitoringExitFlag == true)
            {
                InvokeSetDriveProgress(false, "Stopped", ProgressBarStyle.Blocks, 0);
                MainForm.DisplayProgressBar(ProgressBarStyle.Blocks);
                _threadDriveMonitoringEndFlag = true;
                _threadDriveMonitoring = null;
                return;
            }

            InvokeSetDriveProgress(true, "Set data typa to drive.", ProgressBarStyle.Marquee, 0);
            // Both data types are sent in one call; they also decide, in the data loop below,
            // which buffer each sample is read from.
            nResult = UniCommunicator.SetMonitoringDriveType(dataType0, dataType1);
            if (nResult != 0)
            {
                Logger.WriteLog("ForMonitoring.ThreaDriveMonitoring", "Failed to set data type(error code : " + nResult.ToString() + ")", 1);
                _threadDriveMonitoringExitFlag = true;
            }
            if (_threadDriveMonitoringExitFlag == true)
            {
                InvokeSetDriveProgress(false, "Stopped", ProgressBarStyle.Blocks, 0);
                MainForm.DisplayProgressBar(ProgressBarStyle.Blocks);
                _threadDriveMonitoringEndFlag = true;
                _threadDriveMonitoring = null;
                return;
            }

            InvokeSetDriveProgress(true, "Start monitoring drive.", ProgressBarStyle.Marquee, 0);
            // The trigger condition is sent with a first argument of 0, together with the caller's
            // trigger position and direction.
            nResult = UniCommunicator.SetMonitoringDriveCondition(0, triggerPosition, triggerDirection);
            if (nResult != 0)
            {
                Logger.WriteLog("ForMonitoring.ThreaDriveMonitoring", "Failed to set trigger condition(error code : " + nResult.ToString() + ")", 1);
                _threadDriveMonitoringExitFlag = true;
            }
            if (_threadDriveMonitoringExitFlag == true)
            {
                InvokeSetDriveProgress(false, "Stopped", ProgressBarStyle.Blocks, 0);
                MainForm.DisplayProgressBar(ProgressBarStyle.Blocks);
                _threadDriveMonitoringEndFlag = true;
                _threadDriveMonitoring = null;
                return;
            }

            // Polls the trigger state: 1 keeps the "running" text and polling, 2 leaves the loop,
            // and any other value keeps polling. A failed poll sets the exit flag, which ends the
            // loop on its next test.
            while (!_threadDriveMonitoringExitFlag)
            {
                nResult = UniCommunicator.GetMonitoringDriveCondition(ref triggerCondition[0], ref triggerCondition[1], ref triggerCondition[2]);
                if (nResult != 0)
                {
                    Logger.WriteLog("ForMonitoring.ThreaDriveMonitoring", "Failed to get trigger condition(error code : " + nResult.ToString() + ")", 1);
                    _threadDriveMonitoringExitFlag = true;
                }
                if (triggerCondition[0] == 1)
                {
                    InvokeSetDriveProgress(true, "Check the monitoring is running...", ProgressBarStyle.Marquee, 0);
                }
                if (triggerCondition[0] == 2)
                {
                    InvokeSetDriveProgress(true, "Check the monitoring is done...", ProgressBarStyle.Marquee, 0);
                    break;
                }
                Thread.Sleep(tmTimeSpan);
            }

            // Handles a stop request or a failed poll during the trigger wait with the usual
            // cleanup.
            if (_threadDriveMonitoringExitFlag == true)
            {
                InvokeSetDriveProgress(false, "Stopped", ProgressBarStyle.Blocks, 0);
                MainForm.DisplayProgressBar(ProgressBarStyle.Blocks);
                _threadDriveMonitoringEndFlag = true;
                _threadDriveMonitoring = null;
                return;
            }

            Thread.Sleep(1);
            InvokeSetDriveProgress(true, "Getting monitoring data...", ProgressBarStyle.Marquee, 0);

            // The previous capture's lists are kept until the trigger has completed and are only
            // emptied here, just before new data arrives.
            _driveDataList0.Clear();
            _driveDataList1.Clear();
            // Fetches blocks until the driver sets isContinue to false, a stop is requested, a
            // call fails, or nCount reaches the buffer limit noted below.
            while (isContinue && (!_threadDriveMonitoringExitFlag))
            {
                // All buffers are zeroed before each call so that slots the call does not fill
                // never carry values from the previous block.
                Array.Clear(triggerCondition, 0, triggerCondition.Length);
                Array.Clear(monitoringData0_int, 0, monitoringData0_int.Length);
                Array.Clear(monitoringData1_int, 0, monitoringData1_int.Length);
                Array.Clear(monitoringData0_float, 0, monitoringData0_float.Length);
                Array.Clear(monitoringData1_float, 0, monitoringData1_float.Length);

                // Each call requests 6 and fills both the integer and float buffers for the two
                // channels.
                nResult = UniCommunicator.GetMonitoringDriveData(6, ref monitoringDataLength, monitoringData0_int, monitoringData1_int, monitoringData0_float, monitoringData1_float, ref isContinue);
                if (nResult != 0)
                {
                    Logger.WriteLog("ForMonitoring.ThreaDriveMonitoring", "Failed to get monitoring data(error code : " + nResult.ToString() + ")", 1);
                    _threadDriveMonitoringExitFlag = true;
                }
                else
                {
                    DriveData driveData0, driveData1;

                    // Keeps every monitoringTimeInterval-th raw sample and numbers it nCount /
                    // monitoringTimeInterval. With an interval of 4, samples 4, 8 and 12 are
                    // stored as counts 1, 2 and 3. The interval must be positive, because 0 throws
                    // DivideByZeroException on this thread. The limit on nCount is tested only
                    // after a whole block, so nCount can pass 1999 by up to one block.
                    for (int i = 0; i < (monitoringDataLength / 2); ++i)
                    {
                        if (nCount % monitoringTimeInterval == 0)
                        {
                            driveData0.count = nCount / monitoringTimeInterval;
                            // Data types 0 and 2 are read from the integer buffer; every other
                            // type, including unlisted ones, is read from the float buffer.
                            switch (dataType0)
                            {
                                case 0:
                                case 2:
                                    driveData0.value = monitoringData0_int[i];
                                    break;
                                case 1:
                                case 3:
                                case 5:
                                case 6:
                                case 7:
                                default:
                                    driveData0.value = monitoringData0_float[i];
                                    break;
                            }
                            _driveDataList0.Add(driveData0);

                            // Channel 1 gets the same count as channel 0, so the two lists always
                            // have equal length and matching counts.
                            driveData1.count = nCount / monitoringTimeInterval;
                            switch (dataType1)
                            {
                                case 0:
                                case 2:
                                    driveData1.value = monitoringData1_int[i];
                                    break;
                                case 1:
                                case 3:
                                case 5:
                                case 6:
                                case 7:
                                default:
                                    driveData1.value = monitoringData1_float[i];
                                    break;
                            }
                            _driveDataList1.Add(driveData1);

                            // The progress value is the raw sample count nCount, not the stored
                            // count.
                            InvokeSetDriveProgress(true, "Getting monitoring data " + nCount.ToString(), ProgressBarStyle.Continuous, nCount);
                            // Each stored sample is logged at level 4 with both channel values.
                            Logger.WriteLog("ForMonitoring.ThreaDriveMonitoring", "Data " + nCount.ToString() + " [0]: " + driveData0.value.ToString() + " [1]: " + driveData1.value.ToString(), 4);
                        }

                        // The sleep and the nCount increment run for every raw sample, including
                        // samples that are skipped.
                        Thread.Sleep(tmTimeSpan);
                        nCount++;
                    }

                    // Max Buffer Index [1999]
                    if (nCount >= 1999)
                        break;
                }

                // Pauses briefly between block requests.
                Thread.Sleep(1);
            }

            // Handles a stop request or a failed data call with the usual cleanup, without setting
            // the draw flag.
            if (_threadDriveMonitoringExitFlag == true)
            {
                InvokeSetDriveProgress(false, "Stopped", ProgressBarStyle.Blocks, 0);
                MainForm.DisplayProgressBar(ProgressBarStyle.Blocks);
                _threadDriveMonitoringEndFlag = true;
                _threadDriveMonitoring = null;
                return;
            }

            _startDrawDriveDataToChart = true;    //BeginInvoke occurred error, Chart draw in timer.

            // Successful completion: the marquee flag is cleared and the end flag is set before
            // the reference is nulled, so StopDriveMonitoring's wait ends and a later start can
            // create a new thread.
            InvokeSetDriveProgress(false, "Getting data is done", ProgressBarStyle.Blocks, 0);
            MainForm.ProgressBarMarquee = false;
            _threadDriveMonitoringEndFlag = true;
            _threadDriveMonitoring = null;
        }

        /// <summary>
        /// Writes the drive lists to dataFilePath + dataFileName using the same three guarded steps
        /// as the motion save: ensure the directory, delete the old file, write. The path and name
        /// are joined with no separator. Each row indexes _driveDataList1 with _driveDataList0's
        /// index, so list 1 must be at least as long as list 0.
        /// </summary>
        private void CreateDataFileFromDriveChart(string dataFilePath, string dataFileName)
        {
            //1. Create a directory.
            try
            {
                DirectoryInfo di = new DirectoryInfo(dataFilePath);
                if (di.Exists == false)
                {
                    di.Create();
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //2. Delete file if exists.
            try
            {
                FileInfo fileInfo = new FileInfo(dataFilePath + dataFileName);
                if (fileInfo.Exists == true)
                {
                    fileInfo.Delete();
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //3. Write monitoring data.
            try
            {
                this.UseWaitCursor = true;
                using (StreamWriter wf = new StreamWriter(dataFilePath + dataFileName))
                {
                    // With a time unit of 25 and type texts X and Y, the header is "#25usec per
                    // count),#X,#Y,". The loader reads the digits between '#' and the first 'u',
                    // and the text after each '#', back into the combos.
                    string stWriteString = "#" + _monitoringDriveTimeUnit.ToString() + "usec per count)," + "#" + comboBoxMonitoringDriveDataType0.SelectedItem.ToString() + "," + "#" + comboBoxMonitoringDriveDataType1.SelectedItem.ToString() + ",";
                    wf.WriteLine(stWriteString);

                    // Rows are count,value0,value1 followed by a trailing comma; count 3 with
                    // values 1.5 and 2 gives "3,1.5,2,".
                    for (int i = 0; i < _driveDataList0.Count; ++i)
                    {
                        stWriteString = _driveDataList0[i].count.ToString() + ",";
                        stWriteString = stWriteString + _driveDataList0[i].value.ToString() + ",";
                        stWriteString = stWriteString + _driveDataList1[i].value.ToString() + ",";
                        wf.WriteLine(stWriteString);
                    }
                }

                // As in the motion save, the wait cursor is cleared only once the writer is closed
                // and the write has succeeded.
                this.UseWaitCursor = false;
                MessageBox.Show("Success to save a file!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Failed to write a file.\n[Error Text]\n" + e.Message, "Create drive data file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMonitoring.CreateDataFileFromDriveChart", e.Message, 3);
            }
        }

        /// <summary>
        /// Loads a file written by CreateDataFileFromDriveChart into the two drive lists. It
        /// restores the time unit and both data-type selections from the header, then redraws the
        /// drive chart. A missing directory or file makes it return silently.
        /// </summary>
        private void UpdateDataFromDriveMonitoringFile(string dataFilePath, string dataFileName)
        {
            bool exitFlag = false;
            // -1 marks the header line, as in the motion loader.
            int line_index = -1;
            string stReadString;
            string[] stData = new string[512];
            int nStringStart = 0;

            //1. Check to exist a specified directory.
            try
            {
                DirectoryInfo di = new DirectoryInfo(dataFilePath);
                if (di.Exists == false)
                {
                    return;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //2. Check to exist a specified file.
            try
            {
                FileInfo fileInfo = new FileInfo(dataFilePath + dataFileName);
                if (fileInfo.Exists == false)
                {
                    return;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                using (StreamReader rf = new StreamReader(dataFilePath + dataFileName))
                {
                    //Clear list value.
                    _driveDataList0.Clear();
                    // Both lists are emptied so that the file's rows replace the current capture.
                    _driveDataList1.Clear();

                    while ((stReadString = rf.ReadLine()) != null)
                    {
                        Array.Clear(stData, 0, stData.Length);
                        stData = stReadString.Split(',');

                        // The header holds the time unit in field 0 and the two data-type texts in
                        // fields 1 and 2.
                        if (line_index == -1)
                        {
                            //Time unit.
                            nStringStart = stData[0].IndexOf('#') + 1;
                            string tTimeUnit;
                            // For "#25usec per count)", nStringStart is 1 and IndexOf("u") is 3,
                            // giving "25". Convert.ToInt32 throws on non-numeric text, which the
                            // outer handler reports.
                            tTimeUnit = stData[0].Substring(nStringStart, stData[0].IndexOf("u") - nStringStart);
                            _monitoringDriveTimeUnit = Convert.ToInt32(tTimeUnit);
                            // Only 50, 100, 250, 500 and 1000 select their own combo entry; any
                            // other value, for example 75, selects "25usec" while
                            // _monitoringDriveTimeUnit keeps the parsed 75.
                            switch (_monitoringDriveTimeUnit)
                            {
                                case 50:
                                    comboBoxMonitoringDriveTimeUnit.SelectedItem = "50usec";
                                    break;
                                case 100:
                                    comboBoxMonitoringDriveTimeUnit.SelectedItem = "100usec";
                                    break;
                                case 250:
                                    comboBoxMonitoringDriveTimeUnit.SelectedItem = "250usec";
                                    break;
                                case 500:
                                    comboBoxMonitoringDriveTimeUnit.SelectedItem = "500usec";
                                    break;
                                case 1000:
                                    comboBoxMonitoringDriveTimeUnit.SelectedItem = "1000usec";
                                    break;
                                case 25:
                                default:
                                    comboBoxMonitoringDriveTimeUnit.SelectedItem = "25usec";
                                    break;
                            }

                            //Data type 0.
                            nStringStart = stData[1].IndexOf('#') + 1;
                            string tDataType0;
                            // Takes everything after '#' to the end of the field, so "#X" gives
                            // "X". The text must match a combo item exactly, as the save method
                            // writes it from SelectedItem.
                            tDataType0 = stData[1].Substring(nStringStart, stData[1].Length - nStringStart);
                            comboBoxMonitoringDriveDataType0.SelectedItem = tDataType0;

                            //Data type 1.
                            nStringStart = stData[2].IndexOf('#') + 1;
                            string tDataType1;
                            tDataType1 = stData[2].Substring(nStringStart, stData[2].Length - nStringStart);
                            comboBoxMonitoringDriveDataType1.SelectedItem = tDataType1;

                            line_index++;
                        }
                        else
                        {
                            DriveData driveData0, driveData1;

                            //Add monitoring data to each list.
                            driveData1.count = driveData0.count = Convert.ToInt32(stData[0]);
                            driveData0.value = Convert.ToDouble(stData[1]);
                            driveData1.value = Convert.ToDouble(stData[2]);
                            _driveDataList0.Add(driveData0);
                            _driveDataList1.Add(driveData1);
                            line_index++;
                        }
                    }
                }

                // Redraws both series from the loaded lists; the local exitFlag stays false, so
                // drawing is never cancelled.
                ClearDriveChart();
                DrawDataToDriveChart(ref exitFlag);
                InvokeSetDriveProgress(false, "Done", ProgressBarStyle.Blocks, 0);
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Failed to read the file.\n[Error Text]\n" + e.Message, "Update drive data from file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.WriteLog("FormMonitoring.UpdateDataFromDriveMonitoringFile", e.Message, 3);
            }
        }

        /// <summary>
        /// Adds graph 0 to graphMonitoringRealtimeAxis0Pos and builds its X positions evenly across
        /// the axis range. The step is computed with integer division: XMin 0, XMax 105 and
        /// XIntervalCount 10 give a step of 10, so X runs 0, 10, up to 100. Then starts
        /// timerUpdateGraphAxis0CmdPos.
        /// </summary>
        private void StartRealtimeAxis0CmdPos()
        {
            graphMonitoringRealtimeAxis0Pos.AddGraph(0, _realtimeAxis0CmdPos.LineColor, false);

            // X holds XIntervalCount + 1 points and Y holds YIntervalCount + 1, sized from the
            // graph's interval counts at start time.
            _realtimeAxis0CmdPos.IntDataX = new int[graphMonitoringRealtimeAxis0Pos.XIntervalCount + 1];
            _realtimeAxis0CmdPos.IntDataY = new int[graphMonitoringRealtimeAxis0Pos.YIntervalCount + 1];
            Array.Clear(_realtimeAxis0CmdPos.IntDataX, 0, graphMonitoringRealtimeAxis0Pos.XIntervalCount + 1);
            Array.Clear(_realtimeAxis0CmdPos.IntDataY, 0, graphMonitoringRealtimeAxis0Pos.YIntervalCount + 1);
            for (int i = 0; i < (graphMonitoringRealtimeAxis0Pos.XIntervalCount + 1); i++)
            {
                _realtimeAxis0CmdPos.IntDataX[i] = graphMonitoringRealtimeAxis0Pos.XMinValue + ((graphMonitoringRealtimeAxis0Pos.XMaxValue - graphMonitoringRealtimeAxis0Pos.XMinValue) / graphMonitoringRealtimeAxis0Pos.XIntervalCount) * i;
            }

            timerUpdateGraphAxis0CmdPos.Start();
        }

        /// <summary>
        /// Stops the timer, then releases both arrays and removes graph 0. After this,
        /// SetCommandPositionInAxis0ToGraph would pass null arrays until StartRealtimeAxis0CmdPos
        /// runs again.
        /// </summary>
        public void StopRealtimeAxis0CmdPos()
        {
            timerUpdateGraphAxis0CmdPos.Stop();
            _realtimeAxis0CmdPos.IntDataX = null;
            _realtimeAxis0CmdPos.IntDataY = null;
            graphMonitoringRealtimeAxis0Pos.RemoveGraph(0);
        }

        /// <summary>
        /// Pushes the command-position arrays to graph 0, using XIntervalCount + 1 as the point
        /// count to match the X array built at start.
        /// </summary>
        private void SetCommandPositionInAxis0ToGraph()
        {
            graphMonitoringRealtimeAxis0Pos.SetGraph(0, graphMonitoringRealtimeAxis0Pos.XIntervalCount + 1, _realtimeAxis0CmdPos.IntDataX, _realtimeAxis0CmdPos.IntDataY);
        }

        /// <summary>
        /// Same setup as the command-position graph, but for graph 1 with the actual-position data
        /// and timerUpdateGraphAxis0ActPos.
        /// </summary>
        private void StartRealtimeAxis0ActPos()
        {
            graphMonitoringRealtimeAxis0Pos.AddGraph(1, _realtimeAxis0ActPos.LineColor, false);

            _realtimeAxis0ActPos.IntDataX = new int[graphMonitoringRealtimeAxis0Pos.XIntervalCount + 1];
            _realtimeAxis0ActPos.IntDataY = new int[graphMonitoringRealtimeAxis0Pos.YIntervalCount + 1];
            Array.Clear(_realtimeAxis0ActPos.IntDataX, 0, graphMonitoringRealtimeAxis0Pos.XIntervalCount + 1);
            Array.Clear(_realtimeAxis0ActPos.IntDataY, 0, graphMonitoringRealtimeAxis0Pos.YIntervalCount + 1);
            for (int i = 0; i < (graphMonitoringRealtimeAxis0Pos.XIntervalCount + 1); i++)
            {
                _realtimeAxis0ActPos.IntDataX[i] = graphMonitoringRealtimeAxis0Pos.XMinValue + ((graphMonitoringRealtimeAxis0Pos.XMaxValue - graphMonitoringRealtimeAxis0Pos.XMinValue) / graphMonitoringRealtimeAxis0Pos.XIntervalCount) * i;
            }

            timerUpdateGraphAxis0ActPos.Start();
        }

        /// <summary>
        /// Stops the actual-position timer, then releases its arrays and removes graph 1.
        /// </summary>
        public void StopRealtimeAxis0ActPos()
        {
            timerUpdateGraphAxis0ActPos.Stop();
            _realtimeAxis0ActPos.IntDataX = null;
            _realtimeAxis0ActPos.IntDataY = null;
            graphMonitoringRealtimeAxis0Pos.RemoveGraph(1);
        }

        /// <summary>
        /// Pushes the actual-position arrays to graph 1, using XIntervalCount + 1 as the point
        /// count.
        /// </summary>
        private void SetActualPositionInAxis0ToGraph()
        {
            graphMonitoringRealtimeAxis0Pos.SetGraph(1, graphMonitoringRealtimeAxis0Pos.XIntervalCount + 1, _realtimeAxis0ActPos.IntDataX, _realtimeAxis0ActPos.IntDataY);
        }

        /// <summary>
        /// Same setup for graph 2, holding the difference-position data and driven by
        /// timerUpdateGraphAxis0DiffPos.
        /// </summary>
        private void StartRealtimeAxis0DiffPos()
        {
            graphMonitoringRealtimeAxis0Pos.AddGraph(2, _realtimeAxis0DiffPos.LineColor, false);

            _realtimeAxis0DiffPos.IntDataX = new int[graphMonitoringRealtimeAxis0Pos.XIntervalCount + 1];
            _realtimeAxis0DiffPos.IntDataY = new int[graphMonitoringRealtimeAxis0Pos.YIntervalCount + 1];
            Array.Clear(_realtimeAxis0DiffPos.IntDataX, 0, graphMonitoringRealtimeAxis0Pos.XIntervalCount + 1);
            Array.Clear(_realtimeAxis0DiffPos.IntDataY, 0, graphMonitoringRealtimeAxis0Pos.YIntervalCount + 1);
            for (int i = 0; i < (graphMonitoringRealtimeAxis0Pos.XIntervalCount + 1); i++)
            {
                _realtimeAxis0DiffPos.IntDataX[i] = graphMonitoringRealtimeAxis0Pos.XMinValue + ((graphMonitoringRealtimeAxis0Pos.XMaxValue - graphMonitoringRealtimeAxis0Pos.XMinValue) / graphMonitoringRealtimeAxis0Pos.XIntervalCount) * i;
            }

            timerUpdateGraphAxis0DiffPos.Start();
        }

        /// <summary>
        /// Stops the difference-position timer, then releases its arrays and removes graph 2; the
        /// other two graphs keep running.
        /// </summary>
        public void StopRealtimeAxis0DiffPos()
        {
            timerUpdateGraphAxis0DiffPos.Stop();
            _realtimeAxis0DiffPos.IntDataX = null;
            _realtimeAxis0DiffPos.IntDataY = null;
            graphMonitoringRealtimeAxis0Pos.RemoveGraph(2);
        }

        /// <summary>
        /// Pushes the difference-position arrays to graph 2, using XIntervalCount + 1 as the point
        /// count.
        /// </summary>
        private void SetDifferencePositionInAxis0ToGraph()
        {
            graphMonitoringRealtimeAxis0Pos.SetGraph(2, graphMonitoringRealtimeAxis0Pos.XIntervalCount + 1, _realtimeAxis0DiffPos.IntDataX, _realtimeAxis0DiffPos.IntDataY);
        }
    }
}

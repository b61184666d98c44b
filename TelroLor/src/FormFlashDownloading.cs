/*
 * Runs a firmware flash of a connected device from a window: the user picks a binary image for any
 * of three regions, switches the device to download mode, downloads, and resets it. Each button
 * click goes through StartOperation, which hands a FlashOperation to the BackgroundWorker. DoWork
 * then runs EnterDownloadMode, Download or ResetDevice on the worker thread; these report text and
 * percentages to the UI through ProgressChanged and end in RunWorkerCompleted. The three region
 * arrays share one index order, the FlashRegion value. IsDownloadMode and the connection state
 * decide, on every timer tick, which buttons may be pressed, so download is offered only after the
 * mode change and the mode change only before it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SelriVik;

namespace TelroLor
{
    /// <summary>
    /// Firmware download: the device is switched to its download OS and reconnected in flash
    /// download mode; each chosen region (CPU1, CPU2, CM) is erased, written block by block from a
    /// binary image and verified by reading it back; a CPU reset then brings the device back to
    /// its normal OS, and the session is made again. The device work runs on a BackgroundWorker.
    /// </summary>
    public partial class FormFlashDownloading : Form
    {
        #region Member variables
        /// <summary>
        /// Chosen by a button handler and passed to the worker as its argument; DoWork switches on
        /// it to pick the task.
        /// </summary>
        private enum FlashOperation
        {
            EnterDownloadMode,
            Download,
            Reset
        }

        /// <summary>
        /// Its integer value is the index into the check box, text box, button and file arrays, so
        /// the member order must match those arrays and the Cpu1, Cpu2, Cm rows of the form.
        /// </summary>
        private enum FlashRegion
        {
            Cpu1,
            Cpu2,
            Cm
        }

        /// <summary>
        /// Bytes sent in one flash write and read back in one flash read.
        /// </summary>
        private const int FlashBlockLength = 256;

        /// <summary>
        /// Flash address where each region's image starts.
        /// </summary>
        private const int FlashStartAddress = 0;

        /// <summary>
        /// How long to wait for the device to answer again after a mode change or a reset.
        /// </summary>
        private const int ReconnectTimeout = 30000;

        /// <summary>
        /// Device session given to the constructor; every device command, the connection state and
        /// the remembered image paths go through it, from both the UI thread and the worker thread.
        /// </summary>
        protected UniCommunicator UniCommunicator;

        /// <summary>
        /// Check box, text box and file button of each region, filled in the constructor.
        /// </summary>
        private CheckBox[] _checkBoxRegion;
        private TextBox[] _textBoxFile;
        private Button[] _buttonFile;

        /// <summary>
        /// Image file per region for the download, null for a region left out.
        /// </summary>
        private string[] _downloadFiles;

        /// <summary>
        /// True from the change to the download OS until the CPU is reset.
        /// </summary>
        public bool IsDownloadMode
        {
            get;
            protected set;
        }

        /// <summary>
        /// True from the CPU reset until the device is connected again.
        /// </summary>
        public bool IsReboot
        {
            get;
            protected set;
        }
        #endregion

        #region Constructors
        public FormFlashDownloading(UniCommunicator uniCommunicator)
        {
            InitializeComponent();

            UniCommunicator = uniCommunicator;

            // Array position is the FlashRegion value.
            _checkBoxRegion = new CheckBox[] { checkBoxCpu1, checkBoxCpu2, checkBoxCm };
            _textBoxFile = new TextBox[] { textBoxFileCpu1, textBoxFileCpu2, textBoxFileCm };
            _buttonFile = new Button[] { buttonFileCpu1, buttonFileCpu2, buttonFileCm };

            // Prefills each row from the path and name remembered in the session, so a file chosen
            // earlier is shown and checked when the window is built again.
            SetFileText(FlashRegion.Cpu1, UniCommunicator.PreiviousFilePathCpu1, UniCommunicator.PreiviousFileNameCpu1);
            SetFileText(FlashRegion.Cpu2, UniCommunicator.PreiviousFilePathCpu2, UniCommunicator.PreiviousFileNameCpu2);
            SetFileText(FlashRegion.Cm, UniCommunicator.PreiviousFilePathCm, UniCommunicator.PreiviousFileNameCm);
        }
        #endregion

        #region Private methods
        private void SetFileText(FlashRegion region, string filePath, string fileName)
        {
            // A missing name leaves the row untouched: the text stays and the box is not
            // unchecked. A null path is taken as empty, so null and "a.bin" give just "a.bin".
            if (string.IsNullOrEmpty(fileName) == false)
            {
                _textBoxFile[(int)region].Text = Path.Combine(filePath ?? "", fileName);
                _checkBoxRegion[(int)region].Checked = true;
            }
        }

        /// <summary>
        /// Runs from the timer every 500 ms and around each operation, so the buttons follow
        /// connection changes made elsewhere. Download needs download mode and the mode change
        /// needs its absence; reset is allowed in both. Files and regions are locked while the
        /// worker runs, so the worker's file list cannot change under it.
        /// </summary>
        private void UpdateButtons()
        {
            bool busy = backgroundWorkerFlash.IsBusy;
            bool connected = (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected);

            buttonDownloadMode.Enabled = (busy == false) && connected && (IsDownloadMode == false);
            buttonDownload.Enabled = (busy == false) && connected && (IsDownloadMode == true);
            buttonReset.Enabled = (busy == false) && connected;
            for (int i = 0; i < _buttonFile.Length; i++)
            {
                _buttonFile[i].Enabled = (busy == false);
                _checkBoxRegion[i].Enabled = (busy == false);
            }
        }

        private string GetVersionText()
        {
            // Built from the version fields the session holds after it connects, so it shows which
            // firmware answered.
            return "Drive " + UniCommunicator.VersionDriveMajor + "." + UniCommunicator.VersionDriveMinor
                + ", Motion " + UniCommunicator.VersionMotionMajor + "." + UniCommunicator.VersionMotionMinor
                + ", Communication " + UniCommunicator.VersionCommunicationMajor + "." + UniCommunicator.VersionCommunicationMinor;
        }

        private void StartOperation(FlashOperation operation)
        {
            // One operation at a time; a second start while busy is ignored.
            if (backgroundWorkerFlash.IsBusy == true)
            {
                return;
            }

            listBoxLog.Items.Clear();
            progressBarDownload.Value = 0;
            // The operation travels as the worker argument; IsBusy is true from here, so the
            // following UpdateButtons call greys the buttons at once.
            backgroundWorkerFlash.RunWorkerAsync(operation);
            UpdateButtons();
        }

        /// <summary>
        /// Ends the session and starts it again until it is connected or the time is up.
        /// </summary>
        private bool Reconnect()
        {
            // Deadline for the whole attempt, ReconnectTimeout ms from now, however many restarts
            // it takes.
            DateTime limit = DateTime.Now.AddMilliseconds(ReconnectTimeout);

            UniCommunicator.StopCommunication();
            // The session was ended on purpose: no "disconnected" message.
            UniCommunicator.IsDisconnected = false;

            // Polls every 200 ms: a session that has fallen to Disconnected is started again, USB
            // with the stored instance ID and other types with the net ID only, and the state is
            // read after the pause. It returns true at the first Connected and false once the
            // deadline passes, after at most about 150 polls for 30000 ms.
            while (DateTime.Now < limit)
            {
                if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Disconnected)
                {
                    if (UniCommunicator.ComType == UniCommunicator.CommunicationType.USB)
                    {
                        UniCommunicator.StartCommunication(UniCommunicator.NetID, UniCommunicator.UsbDeviceInstanceID);
                    }
                    else
                    {
                        UniCommunicator.StartCommunication(UniCommunicator.NetID);
                    }
                }

                Thread.Sleep(200);

                if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
                {
                    return true;
                }
            }

            return false;
        }

        private string EnterDownloadMode(BackgroundWorker worker)
        {
            // Runs on the worker thread; a thrown exception ends the operation and reaches
            // RunWorkerCompleted as e.Error, which shows its message.
            worker.ReportProgress(0, "Changing the device to download mode...");
            int result = UniCommunicator.ChangeOsMode();
            if (result != 0)
            {
                throw new Exception("Failed to change to download mode (error code : " + result.ToString() + ").");
            }

            // Both flags are set as soon as the mode change is accepted, before reconnecting; if
            // no answer comes they are rolled back so the form offers the mode change again.
            IsDownloadMode = true;
            UniCommunicator.FlashDownloadMode = true;

            worker.ReportProgress(50, "Connecting in download mode...");
            if (Reconnect() == false)
            {
                IsDownloadMode = false;
                UniCommunicator.FlashDownloadMode = false;
                throw new Exception("The device doesn't answer in download mode.");
            }

            worker.ReportProgress(100, "Download mode (" + GetVersionText() + ").");
            return "The device is in download mode.";
        }

        private string ResetDevice(BackgroundWorker worker)
        {
            worker.ReportProgress(0, "Resetting the CPU...");
            // Set before the reset command is sent; it is cleared on a failed command and after
            // the reconnect attempt, whether that succeeds or not.
            IsReboot = true;
            int result = UniCommunicator.ResetCpu();
            if (result != 0)
            {
                IsReboot = false;
                throw new Exception("Failed to reset the CPU (error code : " + result.ToString() + ").");
            }

            // Once the reset is accepted both flags drop before reconnecting, so they stay down
            // even if the device then fails to come back.
            IsDownloadMode = false;
            UniCommunicator.FlashDownloadMode = false;

            worker.ReportProgress(30, "Waiting for the device to come back...");
            bool connected = Reconnect();
            IsReboot = false;
            if (connected == false)
            {
                throw new Exception("The device didn't come back after the reset. Check the device and connect again.");
            }

            worker.ReportProgress(100, "Connected (" + GetVersionText() + ").");
            return "The device is rebooted (" + GetVersionText() + ").";
        }

        /// <summary>
        /// Works in two passes: first every chosen image is read and sized so the progress total is
        /// known, then each region in Cpu1, Cpu2, Cm order is erased, written and read back block
        /// by block. Any error code, file error or mismatch throws and stops the whole download,
        /// leaving later regions untouched.
        /// </summary>
        private string Download(BackgroundWorker worker, string[] files)
        {
            byte[][] images = new byte[files.Length][];
            long totalBlocks = 0;
            long doneBlocks = 0;

            for (int region = 0; region < files.Length; region++)
            {
                // A null entry is a region left unchecked and is skipped in both passes.
                if (files[region] != null)
                {
                    images[region] = File.ReadAllBytes(files[region]);
                    if (images[region].Length == 0)
                    {
                        throw new Exception(files[region] + " is empty.");
                    }
                    // Each block counts three times, once each for erase, write and verify. A
                    // 600-byte image gives (600 + 255) / 256 = 3 blocks and adds 9 to the total.
                    totalBlocks += ((images[region].Length + FlashBlockLength - 1) / FlashBlockLength) * 3;
                }
            }

            for (int region = 0; region < files.Length; region++)
            {
                if (images[region] == null)
                {
                    continue;
                }

                // The three device calls for this region; default covers Cm.
                Func<int, int> erase;
                Func<int, int, byte[], int> write;
                Func<int, int, int[], int> read;
                switch ((FlashRegion)region)
                {
                    case FlashRegion.Cpu1:
                        erase = UniCommunicator.EraseFlashMemoryCpu1;
                        write = UniCommunicator.WriteFlashMemoryCpu1;
                        read = UniCommunicator.ReadFlashMemoryCpu1;
                        break;
                    case FlashRegion.Cpu2:
                        erase = UniCommunicator.EraseFlashMemoryCpu2;
                        write = UniCommunicator.WriteFlashMemoryCpu2;
                        read = UniCommunicator.ReadFlashMemoryCpu2;
                        break;
                    default:
                        erase = UniCommunicator.EraseFlashMemoryCm;
                        write = UniCommunicator.WriteFlashMemoryCm;
                        read = UniCommunicator.ReadFlashMemoryCm;
                        break;
                }

                byte[] image = images[region];
                // For example Cpu1 becomes "CPU1" in the messages.
                string name = ((FlashRegion)region).ToString().ToUpper();
                int result;

                // Erase
                worker.ReportProgress((int)(doneBlocks * 100 / totalBlocks), name + ": erasing " + image.Length + " bytes...");
                // One erase call per 256-byte step at the block's start address, covering the
                // whole image length before anything is written.
                for (int offset = 0; offset < image.Length; offset += FlashBlockLength)
                {
                    result = erase(FlashStartAddress + offset);
                    if (result != 0)
                    {
                        throw new Exception(name + ": failed to erase at address " + (FlashStartAddress + offset).ToString() + " (error code : " + result.ToString() + ").");
                    }
                    doneBlocks++;
                    // A null state moves only the bar; the log gets no line per block. The percent
                    // uses long arithmetic: with a total of 9, the fourth step reports 4 * 100 / 9
                    // = 44.
                    worker.ReportProgress((int)(doneBlocks * 100 / totalBlocks), null);
                }

                // Write
                worker.ReportProgress((int)(doneBlocks * 100 / totalBlocks), name + ": writing...");
                for (int offset = 0; offset < image.Length; offset += FlashBlockLength)
                {
                    // The last block is short: for 600 bytes the offsets are 0, 256 and 512 and
                    // the last length is 600 - 512 = 88.
                    int length = Math.Min(FlashBlockLength, image.Length - offset);
                    byte[] block = new byte[length];
                    Array.Copy(image, offset, block, 0, length);

                    result = write(FlashStartAddress + offset, length, block);
                    if (result != 0)
                    {
                        throw new Exception(name + ": failed to write at address " + (FlashStartAddress + offset).ToString() + " (error code : " + result.ToString() + ").");
                    }
                    doneBlocks++;
                    worker.ReportProgress((int)(doneBlocks * 100 / totalBlocks), null);
                }

                // Verify: each element read back holds one byte.
                worker.ReportProgress((int)(doneBlocks * 100 / totalBlocks), name + ": verifying...");
                for (int offset = 0; offset < image.Length; offset += FlashBlockLength)
                {
                    int length = Math.Min(FlashBlockLength, image.Length - offset);
                    int[] data = new int[length];

                    result = read(FlashStartAddress + offset, length, data);
                    if (result != 0)
                    {
                        throw new Exception(name + ": failed to read at address " + (FlashStartAddress + offset).ToString() + " (error code : " + result.ToString() + ").");
                    }
                    for (int i = 0; i < length; i++)
                    {
                        // Only the low 8 bits count in the compare; the first mismatch stops with
                        // its exact address, block offset plus index.
                        if ((data[i] & 0xFF) != image[offset + i])
                        {
                            throw new Exception(name + ": verify failed at address " + (FlashStartAddress + offset + i).ToString() + ".");
                        }
                    }
                    doneBlocks++;
                    worker.ReportProgress((int)(doneBlocks * 100 / totalBlocks), null);
                }

                worker.ReportProgress((int)(doneBlocks * 100 / totalBlocks), name + ": " + image.Length + " bytes written and verified.");
            }

            // Download leaves the device in download mode; the reset is a separate operation.
            return "The firmware is downloaded. Reset the CPU to start it.";
        }
        #endregion

        #region Events
        private void FormFlashDownloading_Load(object sender, EventArgs e)
        {
            UpdateButtons();
            // The timer keeps the buttons in step with the connection while the window is open;
            // closing stops it.
            timerFlash.Start();
        }

        private void FormFlashDownloading_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerFlash.Stop();
        }

        private void timerFlash_Tick(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        private void buttonFile_Click(object sender, EventArgs e)
        {
            // The three file buttons are the only ones wired to this handler; the index of the
            // sender in the button array is the region.
            int region = Array.IndexOf(_buttonFile, sender);
            string filePath;
            string fileName;

            switch ((FlashRegion)region)
            {
                case FlashRegion.Cpu1:
                    filePath = UniCommunicator.PreiviousFilePathCpu1;
                    fileName = UniCommunicator.PreiviousFileNameCpu1;
                    break;
                case FlashRegion.Cpu2:
                    filePath = UniCommunicator.PreiviousFilePathCpu2;
                    fileName = UniCommunicator.PreiviousFileNameCpu2;
                    break;
                default:
                    filePath = UniCommunicator.PreiviousFilePathCm;
                    fileName = UniCommunicator.PreiviousFileNameCm;
                    break;
            }

            // The dialog opens in the folder and with the name last chosen for that region, when
            // one is stored.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Firmware file of " + _checkBoxRegion[region].Text;
                dialog.Filter = "Binary files (*.bin)|*.bin|All files (*.*)|*.*";
                if (string.IsNullOrEmpty(filePath) == false)
                {
                    dialog.InitialDirectory = filePath;
                }
                if (string.IsNullOrEmpty(fileName) == false)
                {
                    dialog.FileName = fileName;
                }

                // Cancel leaves the stored path and the row unchanged.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                filePath = Path.GetDirectoryName(dialog.FileName);
                fileName = Path.GetFileName(dialog.FileName);
            }

            // The choice is kept in the session, where the constructor reads it the next time the
            // form is built, and the row is refilled and checked.
            switch ((FlashRegion)region)
            {
                case FlashRegion.Cpu1:
                    UniCommunicator.PreiviousFilePathCpu1 = filePath;
                    UniCommunicator.PreiviousFileNameCpu1 = fileName;
                    break;
                case FlashRegion.Cpu2:
                    UniCommunicator.PreiviousFilePathCpu2 = filePath;
                    UniCommunicator.PreiviousFileNameCpu2 = fileName;
                    break;
                default:
                    UniCommunicator.PreiviousFilePathCm = filePath;
                    UniCommunicator.PreiviousFileNameCm = fileName;
                    break;
            }
            SetFileText((FlashRegion)region, filePath, fileName);
        }

        private void buttonDownloadMode_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Change the device to download mode?\nIt runs no motion until it is reset.", "Download", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            StartOperation(FlashOperation.EnterDownloadMode);
        }

        /// <summary>
        /// Builds the file list the worker will read: one entry per region, null when unchecked.
        /// The first checked row without an existing file stops the click with a warning, and so
        /// does no checked row at all.
        /// </summary>
        private void buttonDownload_Click(object sender, EventArgs e)
        {
            bool selected = false;

            // A fresh array on each click, so an unchecked region's entry stays null even if an
            // earlier click set it.
            _downloadFiles = new string[_checkBoxRegion.Length];
            for (int i = 0; i < _checkBoxRegion.Length; i++)
            {
                if (_checkBoxRegion[i].Checked == true)
                {
                    _downloadFiles[i] = _textBoxFile[i].Text;
                    if (File.Exists(_textBoxFile[i].Text) == false)
                    {
                        MessageBox.Show("Choose an existing firmware file for " + _checkBoxRegion[i].Text + ".", "Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    selected = true;
                }
            }

            if (selected == false)
            {
                MessageBox.Show("Check at least one region to download.", "Download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            StartOperation(FlashOperation.Download);
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Reset the CPU of the device?", "Download", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            StartOperation(FlashOperation.Reset);
        }

        private void backgroundWorkerFlash_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // The argument is the FlashOperation from StartOperation; Reset falls to default. The
            // returned string becomes e.Result.
            switch ((FlashOperation)e.Argument)
            {
                case FlashOperation.EnterDownloadMode:
                    e.Result = EnterDownloadMode(worker);
                    break;
                case FlashOperation.Download:
                    e.Result = Download(worker, _downloadFiles);
                    break;
                default:
                    e.Result = ResetDevice(worker);
                    break;
            }
        }

        private void backgroundWorkerFlash_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Clamped to 0..100 because setting ProgressBar.Value outside its range throws.
            progressBarDownload.Value = Math.Min(Math.Max(e.ProgressPercentage, 0), 100);
            if (e.UserState != null)
            {
                labelStatus.Text = e.UserState.ToString();
                listBoxLog.Items.Add(DateTime.Now.ToString("HH:mm:ss") + "  " + e.UserState.ToString());
                // Scrolls the log to the newest line.
                listBoxLog.TopIndex = listBoxLog.Items.Count - 1;
            }
        }

        private void backgroundWorkerFlash_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // IsBusy is false by now, so the buttons come back according to the new mode and
            // connection.
            UpdateButtons();

            // e.Result must not be read when the work threw, since reading it rethrows the error;
            // the two cases are handled apart.
            if (e.Error != null)
            {
                labelStatus.Text = e.Error.Message;
                listBoxLog.Items.Add(DateTime.Now.ToString("HH:mm:ss") + "  " + e.Error.Message);
                Logger.WriteLog("FormFlashDownloading", e.Error.Message, 1);
                MessageBox.Show(e.Error.Message, "Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                progressBarDownload.Value = 100;
                labelStatus.Text = e.Result.ToString();
                MessageBox.Show(e.Result.ToString(), "Download", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}

/*
 * Lets the user read and change the motor set up on each axis of a connected drive, for as many
 * axes as both the drive and the page's two rows allow. Loading builds the catalogue object and
 * fills the manufacturer lists. Choosing a manufacturer fills the motor sizes, and choosing a size
 * fills the parts, so the three combo boxes of a row are filled in that order. Apply sends the
 * chosen part to the axis and reads the axis back; every read decodes parameter 0 into catalogue
 * names, selects them in the row and refreshes the axis's configuration flag. Auto tuning is
 * started once with typed motor data and then polled by a timer until the drive reports done or
 * failed.
 */
using System;
using System.Windows.Forms;
using SelriVik;
using EMotionProjectWizard;

namespace TelroLor
{
    /// <summary>
    /// Motor configuration page: per axis, a part is picked from the catalogue (manufacturer,
    /// motor size, part) and its parameter file downloaded to the drive. In administrator mode the
    /// drive can tune itself to a motor that is not in the catalogue.
    /// </summary>
    public partial class FormConfiguration : Form
    {
        #region Member variables
        /// <summary>
        /// Communicator given to the constructor; every read, apply, auto tune call and connection
        /// check in this page goes through it.
        /// </summary>
        protected UniCommunicator UniCommunicator;
        /// <summary>
        /// Catalogue helper created in the Load handler, so it is null until Load runs and stays
        /// null if its construction throws, in which case the main panel is disabled.
        /// </summary>
        protected UniConfiguration UniConfiguration;

        /// <summary>
        /// Per-axis row controls: index 0 and 1 are the rows of axis 0 and 1, and all six arrays
        /// have the same length, which GetAxisCount and GetAxisNo rely on.
        /// </summary>
        private Label[] _labelAxis;
        private Label[] _labelCurrent;
        private ComboBox[] _comboBoxManufacturer;
        private ComboBox[] _comboBoxMotorSize;
        private ComboBox[] _comboBoxPart;
        private Button[] _buttonApply;

        /// <summary>
        /// Axis the running auto tune was started on, kept so each timer tick polls that axis and
        /// not whatever the axis box shows later.
        /// </summary>
        private int _autoTuneAxisNo = 0;
        #endregion

        #region Constructors
        public FormConfiguration(UniCommunicator uniCommunicator)
        {
            InitializeComponent();

            UniCommunicator = uniCommunicator;

            // Array position is the axis number.
            _labelAxis = new Label[] { labelAxis0, labelAxis1 };
            _labelCurrent = new Label[] { labelCurrent0, labelCurrent1 };
            _comboBoxManufacturer = new ComboBox[] { comboBoxManufacturer0, comboBoxManufacturer1 };
            _comboBoxMotorSize = new ComboBox[] { comboBoxMotorSize0, comboBoxMotorSize1 };
            _comboBoxPart = new ComboBox[] { comboBoxPart0, comboBoxPart1 };
            _buttonApply = new Button[] { buttonApply0, buttonApply1 };
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Shows the auto tuning controls (administrator mode).
        /// </summary>
        public void EnableAutoTuning()
        {
            groupBoxAutoTune.Visible = true;
        }
        #endregion

        #region Private methods
        private int GetAxisCount()
        {
            // Shown rows are bounded by both the device and the page: a device reporting four axes
            // still gets two rows, and one reporting one axis gets one.
            return Math.Min(UniCommunicator.AxisCount, _labelCurrent.Length);
        }

        private bool CheckConnection()
        {
            // Shows the warning itself and returns false, so callers only need to return.
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("The device is not connected.", "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads parameter 0 of the axis (manufacturer &lt;&lt; 16 | motor size &lt;&lt; 8 | part) and shows it.
        /// The axis's MotorConfiguraton is taken again from the device the way the session start
        /// takes it, so the warning about a missing configuration follows the drive.
        /// </summary>
        private void ReadCurrentConfiguration(int axisNo)
        {
            int data = 0;
            float fdata = 0f;
            // Buffer for GetConfiguration, sized to the communicator's data count; only element 0
            // is looked at below.
            int[] configuration = new int[UniCommunicator.ComDataCount];
            string manufacturerName = "";
            string motorSizeName = "";
            string partName = "";

            // Without a connection the label shows a dash and neither the selections nor the axis
            // flag are touched.
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                _labelCurrent[axisNo].Text = "-";
                return;
            }

            // A nonzero return from ReadParameter counts as failure, and the axis flag is then
            // left as it was.
            if (UniCommunicator.ReadParameter(0, axisNo, (int)eUniParamType.INDEX_INT, ref data, ref fdata) != 0)
            {
                _labelCurrent[axisNo].Text = "Failed to read";
                return;
            }

            // Example: data 0x00010203 gives manufacturer 1, motor size 2 and part 3. The mask on
            // the upper field keeps it within 0 to 65535 even when the sign bit of data is set.
            if (UniConfiguration.GetConfigurationInfo((data >> 16) & 0xFFFF, (data >> 8) & 0xFF, data & 0xFF, ref manufacturerName, ref motorSizeName, ref partName) == true)
            {
                _labelCurrent[axisNo].Text = manufacturerName + " / " + motorSizeName + " / " + partName;
                // Order matters: selecting the manufacturer fires its SelectedIndexChanged
                // handler, which fills the motor size list, and selecting the size fills the part
                // list, so the part must be selected last. A name not found in a list leaves that
                // box as it was.
                SelectItem(_comboBoxManufacturer[axisNo], manufacturerName);
                SelectItem(_comboBoxMotorSize[axisNo], motorSizeName);
                SelectItem(_comboBoxPart[axisNo], partName);
            }
            else if (data <= 0)
            {
                // A code the catalogue does not know reads as not configured only when it is zero
                // or negative; a positive unknown code goes to the hex branch below.
                _labelCurrent[axisNo].Text = "Not configured";
            }
            else
            {
                // For example, data 66051 not found in the catalogue is shown as Unknown
                // (0x10203).
                _labelCurrent[axisNo].Text = "Unknown (0x" + data.ToString("X") + ")";
            }

            // The flag is taken from element 0 of the device's configuration block and set only
            // when GetConfiguration returns 0, so a failed read keeps the previous flag;
            // RequestConfiguration is called either way.
            if (UniCommunicator.GetConfiguration(axisNo, configuration) == 0)
            {
                UniCommunicator.AxisData[axisNo].MotorConfiguraton = (configuration[0] > 0);
            }
            UniCommunicator.AxisData[axisNo].RequestConfiguration();
        }

        private void SelectItem(ComboBox comboBox, string text)
        {
            // Items are strings, so IndexOf needs the name spelled exactly as the catalogue gives
            // it.
            int index = comboBox.Items.IndexOf(text);
            if (index >= 0)
            {
                comboBox.SelectedIndex = index;
            }
        }

        private int GetAxisNo(object control, Array controls)
        {
            // The sender's position in the given control array is its axis number, so each handler
            // must pass the array its sender belongs to.
            return Array.IndexOf(controls, control);
        }
        #endregion

        #region Events
        private void FormConfiguration_Load(object sender, EventArgs e)
        {
            try
            {
                // If building the catalogue throws, the message is logged and shown, the main
                // panel is disabled and the rest of loading is skipped, so no list is filled and
                // no axis is read.
                UniConfiguration = new UniConfiguration(UniCommunicator);
            }
            catch (Exception exception)
            {
                Logger.WriteLog("FormConfiguration.FormConfiguration_Load", exception.Message, 2);
                MessageBox.Show("Failed to load the motor configuration list.\n" + exception.Message, "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tableLayoutPanelMain.Enabled = false;
                return;
            }

            // Both rows get the full manufacturer list, including a row hidden by the next loop.
            for (int i = 0; i < _comboBoxManufacturer.Length; i++)
            {
                foreach (UniConfiguration.Manufacturer manufacturer in UniConfiguration.Manufacturers)
                {
                    _comboBoxManufacturer[i].Items.Add(manufacturer.name);
                }
            }

            // Rows of axes the device doesn't have are hidden.
            for (int i = 0; i < _labelCurrent.Length; i++)
            {
                bool visible = (i < GetAxisCount());
                _labelAxis[i].Visible = visible;
                _labelCurrent[i].Visible = visible;
                _comboBoxManufacturer[i].Visible = visible;
                _comboBoxMotorSize[i].Visible = visible;
                _comboBoxPart[i].Visible = visible;
                _buttonApply[i].Visible = visible;
            }

            // The axis box lists the shown axes from 0 upward, so its selected index equals the
            // axis number used by the auto tune code.
            for (int i = 0; i < GetAxisCount(); i++)
            {
                comboBoxAutoTuneAxis.Items.Add("Axis " + i.ToString());
                ReadCurrentConfiguration(i);
            }
            if (comboBoxAutoTuneAxis.Items.Count > 0)
            {
                comboBoxAutoTuneAxis.SelectedIndex = 0;
            }

            // Auto tuning controls are shown here only when the page's MDI parent is a MainForm in
            // administrator mode.
            MainForm mainForm = MdiParent as MainForm;
            if ((mainForm != null) && (mainForm.AdministratorMode == true))
            {
                EnableAutoTuning();
            }
        }

        private void FormConfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopped so no tick polls the drive once the page is closing.
            timerAutoTune.Stop();
        }

        private void comboBoxManufacturer_SelectedIndexChanged(object sender, EventArgs e)
        {
            int axisNo = GetAxisNo(sender, _comboBoxManufacturer);
            UniConfiguration.Manufacturer manufacturer = new UniConfiguration.Manufacturer();

            // Clearing both lower lists drops the sizes and parts of the previous manufacturer
            // before the new one's sizes are listed.
            _comboBoxMotorSize[axisNo].Items.Clear();
            _comboBoxPart[axisNo].Items.Clear();

            // A manufacturer that is not found, or has no motor list, leaves the size and part
            // lists empty.
            if (UniConfiguration.GetManufacturer(_comboBoxManufacturer[axisNo].Text, ref manufacturer) && (manufacturer.motors != null))
            {
                foreach (UniConfiguration.MotorSize motorSize in manufacturer.motors)
                {
                    _comboBoxMotorSize[axisNo].Items.Add(motorSize.name);
                }
            }
        }

        private void comboBoxMotorSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            int axisNo = GetAxisNo(sender, _comboBoxMotorSize);
            UniConfiguration.MotorSize motorSize = new UniConfiguration.MotorSize();

            _comboBoxPart[axisNo].Items.Clear();

            // Both the manufacturer and the size text are passed to the lookup; an unknown pair or
            // a size without parts leaves the part list empty.
            if (UniConfiguration.GetMotorSize(_comboBoxManufacturer[axisNo].Text, _comboBoxMotorSize[axisNo].Text, ref motorSize) && (motorSize.parts != null))
            {
                foreach (UniConfiguration.Part part in motorSize.parts)
                {
                    _comboBoxPart[axisNo].Items.Add(part.name);
                }
            }
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            int axisNo = GetAxisNo(sender, _buttonApply);
            // Only the part name is passed on to ApplyConfiguration; the manufacturer and size
            // boxes only narrow the list it is chosen from.
            string partName = _comboBoxPart[axisNo].Text;

            if (CheckConnection() == false)
            {
                return;
            }

            if (partName.Length == 0)
            {
                MessageBox.Show("Select the manufacturer, motor size and part.", "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("Apply " + partName + " to axis " + axisNo.ToString() + "?", "Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            // ApplyConfiguration runs on the UI thread under the wait cursor, and the axis is read
            // back whether or not it succeeded, so the row shows what the drive now holds before
            // the result message appears.
            bool result = UniConfiguration.ApplyConfiguration(axisNo, partName);
            ReadCurrentConfiguration(axisNo);
            Cursor.Current = Cursors.Default;

            if (result == true)
            {
                MessageBox.Show("The configuration is applied to axis " + axisNo.ToString() + ".", "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Failed to apply the configuration to axis " + axisNo.ToString() + ".", "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            if (CheckConnection() == false)
            {
                return;
            }

            // Reads each shown axis again, refreshing labels, selections and configuration flags.
            for (int i = 0; i < GetAxisCount(); i++)
            {
                ReadCurrentConfiguration(i);
            }
        }

        private void buttonAutoTuneStart_Click(object sender, EventArgs e)
        {
            UniConfiguration.AutoTuneInData inData = new UniConfiguration.AutoTuneInData();

            // Nothing happens without a connection or when the axis box has no selection.
            if ((CheckConnection() == false) || (comboBoxAutoTuneAxis.SelectedIndex < 0))
            {
                return;
            }

            // Every value must parse or nothing is sent; the float fields are parsed with the
            // current culture's decimal separator.
            if ((int.TryParse(textBoxModeOfOperation.Text, out inData.modeOfOperation) == false)
                || (int.TryParse(textBoxCountOfPole.Text, out inData.countOfPole) == false)
                || (int.TryParse(textBoxEncoderResolution.Text, out inData.encoderResolution) == false)
                || (float.TryParse(textBoxRatedCurrent.Text, out inData.ratedCurrent) == false)
                || (float.TryParse(textBoxInductance.Text, out inData.inductance) == false)
                || (float.TryParse(textBoxResistance.Text, out inData.resistance) == false))
            {
                MessageBox.Show("Enter every motor value as a number.", "Auto tuning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The index is the axis number, since the box lists axis 0 upward.
            _autoTuneAxisNo = comboBoxAutoTuneAxis.SelectedIndex;

            // On success the start button and the configuration table stay disabled until a tick
            // ends the run; the other statuses only show a message and leave the page usable.
            switch (UniConfiguration.StartAutoTune(_autoTuneAxisNo, inData))
            {
                case UniConfiguration.AutoTuneStatus.Success:
                    labelAutoTuneState.Text = "Started";
                    labelAutoTuneResult.Text = "";
                    buttonAutoTuneStart.Enabled = false;
                    tableLayoutPanelConfiguration.Enabled = false;
                    timerAutoTune.Start();
                    break;
                case UniConfiguration.AutoTuneStatus.AlreadyMotorOn:
                    MessageBox.Show("The servo of axis " + _autoTuneAxisNo.ToString() + " is on. Turn it off first.", "Auto tuning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case UniConfiguration.AutoTuneStatus.AlreadyDriveReady:
                    MessageBox.Show("The drive of axis " + _autoTuneAxisNo.ToString() + " is ready. Auto tuning needs a drive that is not ready.", "Auto tuning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                default:
                    MessageBox.Show("Failed to start auto tuning.", "Auto tuning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        private void timerAutoTune_Tick(object sender, EventArgs e)
        {
            // This starting value is only a placeholder; it is read only after CheckAutoTune
            // reports success.
            UniDeviceEx.eUniAutoTuneState state = UniDeviceEx.eUniAutoTuneState.InitializingOpenLoopAutoTune;

            // A failed status read ends polling and re-enables the controls here, because the
            // return skips the common re-enable at the end of the method.
            if (UniConfiguration.CheckAutoTune(_autoTuneAxisNo, ref state) != UniConfiguration.AutoTuneStatus.Success)
            {
                timerAutoTune.Stop();
                labelAutoTuneState.Text = "Failed to read the state";
                buttonAutoTuneStart.Enabled = true;
                tableLayoutPanelConfiguration.Enabled = true;
                return;
            }

            // The state's enum name is shown as it is on every tick, including the fail state.
            labelAutoTuneState.Text = state.ToString();

            if (state == UniDeviceEx.eUniAutoTuneState.AutoTuneDone)
            {
                UniConfiguration.AutoTuneOutData outData = new UniConfiguration.AutoTuneOutData();

                // Stopping here also marks the run as ended for the re-enable check at the end of
                // the method.
                timerAutoTune.Stop();
                Cursor.Current = Cursors.WaitCursor;
                if (UniConfiguration.ReadAutoTuneResult(_autoTuneAxisNo, ref outData) == UniConfiguration.AutoTuneStatus.Success)
                {
                    labelAutoTuneResult.Text = "Position P gain (moving / holding) : " + outData.PositionPgainMoving + " / " + outData.PositionPgainHolding + "\n"
                        + "Position I gain (moving / holding) : " + outData.PositionIgainMoving + " / " + outData.PositionIgainHolding + "\n"
                        + "Position D gain (moving / holding) : " + outData.PositionDgainMoving + " / " + outData.PositionDgainHolding + "\n"
                        + "Current P / I / D gain : " + outData.CurrentPgain + " / " + outData.CurrentIgain + " / " + outData.CurrentDgain;
                }
                else
                {
                    labelAutoTuneResult.Text = "Failed to read the result.";
                }
                // The axis is read back after tuning so the label, selections and configuration
                // flag show the drive's current state.
                ReadCurrentConfiguration(_autoTuneAxisNo);
                Cursor.Current = Cursors.Default;
            }
            else if (state == UniDeviceEx.eUniAutoTuneState.AutoTuneFail)
            {
                // A failed run only stops polling; the state label already shows the fail state.
                timerAutoTune.Stop();
            }

            // A disabled timer means the run ended on this tick, done or failed, so the controls
            // come back; while polling continues they stay disabled.
            if (timerAutoTune.Enabled == false)
            {
                buttonAutoTuneStart.Enabled = true;
                tableLayoutPanelConfiguration.Enabled = true;
            }
        }
        #endregion
    }
}

using System;
using System.Windows.Forms;
using SelriVik;

namespace TelroLor
{
    /// <summary>
    /// The parameters of a pulse drive on a serial link, read and written one by one with
    /// ReadPulseParameter and WritePulseParameter, and reset with InitializePulseParameter.
    /// </summary>
    public partial class FormParameterRS232 : Form
    {
        #region Member variables
        /// <summary>
        /// One pulse parameter; its number is its position in PulseParameters.
        /// </summary>
        private struct PulseParameter
        {
            public string Name;
            public string Unit;
            public bool IsFloat;
            public string Desc;

            public PulseParameter(string name, string unit, bool isFloat, string desc)
            {
                Name = name;
                Unit = unit;
                IsFloat = isFloat;
                Desc = desc;
            }
        }

        /// <summary>
        /// The pulse parameters in parameter number order, the values the motion page shows.
        /// </summary>
        private static readonly PulseParameter[] PulseParameters = new PulseParameter[]
        {
            new PulseParameter("Operating Mode", "", false, "0: Normal Operating, 1: Self Test Mode"),
            new PulseParameter("Input Mode", "", false, "0: Pulse / Direction, 1: CW / CCW"),
            new PulseParameter("Motor Direction", "", false, "0: CW, 1: CCW"),
            new PulseParameter("Gain Select", "", false, "0: The Motion, 1: Etc."),
            new PulseParameter("P Gain", "", true, ""),
            new PulseParameter("D Gain", "", true, ""),
            new PulseParameter("Run Current", "A", true, ""),
            new PulseParameter("Stop Current", "%", false, ""),
            new PulseParameter("Resolution", "PPR", false, ""),
        };

        /// <summary>
        /// Must follow the column order added in InitializeComponent, because the values index
        /// Cells directly.
        /// </summary>
        private enum GridColumnIndex
        {
            ParameterNo,
            Name,
            Value,
            Unit,
            Desc
        }

        protected UniCommunicator UniCommunicator;
        #endregion

        #region Constructors
        public FormParameterRS232(UniCommunicator uniCommunicator)
        {
            InitializeComponent();

            UniCommunicator = uniCommunicator;

            for (int i = 0; i < PulseParameters.Length; i++)
            {
                // Row i stays parameter number i because users cannot add or delete rows and no
                // column sorts. The read and write loops rely on this.
                dataGridViewPulseParameter.Rows.Add(i.ToString(), PulseParameters[i].Name, "", PulseParameters[i].Unit, PulseParameters[i].Desc);
            }
        }
        #endregion

        #region Private methods
        private bool CheckConnection()
        {
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                MessageBox.Show("The device is not connected.", "Parameter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void ReadParameters()
        {
            // Reused for every parameter; only the output matching IsFloat is shown.
            int data = 0;
            float fdata = 0f;

            Cursor.Current = Cursors.WaitCursor;
            for (int i = 0; i < PulseParameters.Length; i++)
            {
                // A nonzero result stops the loop. Rows before it show fresh values and the rest
                // keep their earlier text.
                int result = UniCommunicator.ReadPulseParameter(i, ref data, ref fdata);
                if (result != 0)
                {
                    Cursor.Current = Cursors.Default;
                    labelStatus.Text = "Failed to read " + PulseParameters[i].Name + " (error code : " + result.ToString() + ").";
                    return;
                }

                if (PulseParameters[i].IsFloat == true)
                {
                    dataGridViewPulseParameter.Rows[i].Cells[(int)GridColumnIndex.Value].Value = fdata.ToString();
                }
                else
                {
                    dataGridViewPulseParameter.Rows[i].Cells[(int)GridColumnIndex.Value].Value = data.ToString();
                }
            }
            Cursor.Current = Cursors.Default;

            labelStatus.Text = "Read from the device at " + DateTime.Now.ToString("HH:mm:ss") + ".";
        }
        #endregion

        #region Events
        /// <summary>
        /// Reads without a warning only when connected; otherwise the Value cells stay empty until
        /// Read is pressed.
        /// </summary>
        private void FormParameterRS232_Load(object sender, EventArgs e)
        {
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
            {
                ReadParameters();
            }
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            if (CheckConnection() == false)
            {
                return;
            }

            ReadParameters();
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            // Each write sends both arrays' entries for a parameter, and the one not parsed for it
            // stays 0.
            int[] data = new int[PulseParameters.Length];
            float[] fdata = new float[PulseParameters.Length];

            if (CheckConnection() == false)
            {
                return;
            }

            // Commits a cell still being edited, so its typed text is in Value.
            dataGridViewPulseParameter.EndEdit();

            // Check every value before anything is written.
            for (int i = 0; i < PulseParameters.Length; i++)
            {
                object cellValue = dataGridViewPulseParameter.Rows[i].Cells[(int)GridColumnIndex.Value].Value;
                // An empty or never-read cell fails to parse, so every value must be filled before
                // anything is written.
                string text = (cellValue == null) ? "" : cellValue.ToString().Trim();
                bool valid;

                if (PulseParameters[i].IsFloat == true)
                {
                    // TryParse and the ToString used when reading both follow the current culture,
                    // so the decimal separator follows the system setting.
                    valid = float.TryParse(text, out fdata[i]);
                }
                else
                {
                    valid = int.TryParse(text, out data[i]);
                }

                if (valid == false)
                {
                    MessageBox.Show("Invalid value of " + PulseParameters[i].Name + ".", "Parameter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            Cursor.Current = Cursors.WaitCursor;
            // Writes go in parameter order, and a failure leaves the earlier parameters already
            // written on the device.
            for (int i = 0; i < PulseParameters.Length; i++)
            {
                int result = UniCommunicator.WritePulseParameter(i, data[i], fdata[i]);
                if (result != 0)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Failed to write " + PulseParameters[i].Name + " (error code : " + result.ToString() + ").", "Parameter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            Cursor.Current = Cursors.Default;

            // Show what the device holds now.
            ReadParameters();
        }

        private void buttonInitialize_Click(object sender, EventArgs e)
        {
            if (CheckConnection() == false)
            {
                return;
            }

            // Nothing is sent unless the user answers Yes.
            if (MessageBox.Show("Initialize the parameters of the device?", "Parameter", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            int result = UniCommunicator.InitializePulseParameter();
            if (result != 0)
            {
                MessageBox.Show("Failed to initialize the parameters (error code : " + result.ToString() + ").", "Parameter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reread so the grid shows what the device holds after initialization.
            ReadParameters();
        }
        #endregion
    }
}

/*
 * Reads a block of ten words, starting at an address the user types, from one of four memories
 * held by UniCommunicator, and shows them in a grid. It can also write PLC points one at a time.
 * buttonRead_Click checks the input, stores the target in _readType and _readAddress, and calls
 * RequestMemory; success sets _isRead. The timer then calls DisplayMemory on every tick to show
 * the communicator's data array, and re-requests the block when auto-read is checked. Changing the
 * memory type clears _isRead, which blanks the grid and blocks writes until a new read succeeds.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using SelriVik;

namespace TelroLor
{
    /// <summary>
    /// Reads CPU1, CPU2 and CM system memory and PLC points at an address the user types, and
    /// writes PLC points. Reads are queued commands: the communication thread reads ten words at
    /// the address set on UniCommunicator into its data array, and the timer shows that array.
    /// Opened as a page (MDI child) or as a floating window.
    /// </summary>
    public partial class FormMemory : Form
    {
        #region Member variables
        /// <summary>
        /// Item order of comboBoxMemoryType.
        /// </summary>
        private enum MemoryType
        {
            /// <summary>
            /// Values must stay in step with the combo box items, because buttonRead_Click casts
            /// SelectedIndex straight to this enum and the type-change handler compares the index
            /// with PlcPoint.
            /// </summary>
            Cpu1,
            Cpu2,
            Cm,
            PlcPoint
        }

        /// <summary>
        /// Each queued memory read fetches this many words.
        /// </summary>
        private const int MemoryDataCount = 10;

        /// <summary>
        /// Each value is a column position in dataGridViewMemory, used to index Cells and Columns.
        /// It must match the grid's column order.
        /// </summary>
        private enum GridColumnIndex
        {
            Address,
            ValueDec,
            ValueHex,
            WriteValue
        }

        protected UniCommunicator UniCommunicator;

        /// <summary>
        /// Target of the last accepted read. RequestMemory, DisplayMemory and the PLC write
        /// addresses all use it.
        /// </summary>
        private MemoryType _readType = MemoryType.Cpu1;
        private int _readAddress = 0;
        /// <summary>
        /// Set true only when a RequestMemory call from the Read button returns 0. A failed timer
        /// request changes only the status label, so this stays true.
        /// </summary>
        private bool _isRead = false;
        #endregion

        #region Constructors
        public FormMemory(UniCommunicator uniCommunicator)
        {
            InitializeComponent();

            UniCommunicator = uniCommunicator;

            // The grid gets exactly MemoryDataCount rows, so the display and write loops can index
            // rows 0..9 directly.
            for (int i = 0; i < MemoryDataCount; i++)
            {
                dataGridViewMemory.Rows.Add();
            }

            // If this changes the selection, the SelectedIndexChanged handler runs and sets up the
            // write column, the range label and the blank grid.
            comboBoxMemoryType.SelectedIndex = (int)MemoryType.Cpu1;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Accepts a decimal number or a hexadecimal one written with 0x.
        /// </summary>
        private bool TryParseNumber(string text, out int value)
        {
            text = text.Trim();
            // "0x1A" parses as hex to 26. "FFFFFFFF" after 0x parses to -1, which the address
            // check then rejects.
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) == true)
            {
                return int.TryParse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
            }

            // Decimal parsing uses the current culture and accepts a leading sign.
            return int.TryParse(text, out value);
        }

        /// <summary>
        /// The default branch covers PlcPoint. The array is read afresh on each call, so the
        /// display follows what the communicator last stored.
        /// </summary>
        private int[] GetMemoryData(MemoryType type)
        {
            switch (type)
            {
                case MemoryType.Cpu1:
                    return UniCommunicator.Cpu1SystemMemoryData;
                case MemoryType.Cpu2:
                    return UniCommunicator.Cpu2SystemMemoryData;
                case MemoryType.Cm:
                    return UniCommunicator.CmSystemMemoryData;
                default:
                    return UniCommunicator.PlcPointData;
            }
        }

        /// <summary>
        /// Sets the address for the chosen memory and queues one read of it.
        /// </summary>
        private int RequestMemory()
        {
            // The address property is set before the request call so the request picks up this
            // address. A return of 0 means success, and callers treat any other value as not
            // connected.
            switch (_readType)
            {
                case MemoryType.Cpu1:
                    UniCommunicator.Cpu1SystemMemoryAddress = _readAddress;
                    return UniCommunicator.RequestSystemMemoryCpu1();
                case MemoryType.Cpu2:
                    UniCommunicator.Cpu2SystemMemoryAddress = _readAddress;
                    return UniCommunicator.RequestSystemMemoryCpu2();
                case MemoryType.Cm:
                    UniCommunicator.CmSystemMemoryAddress = _readAddress;
                    return UniCommunicator.RequestSystemMemoryCm();
                default:
                    UniCommunicator.PlcPointAddress = _readAddress;
                    return UniCommunicator.RequestPlcPoints();
            }
        }

        private void DisplayMemory()
        {
            int[] data = GetMemoryData(_readType);

            for (int i = 0; i < MemoryDataCount; i++)
            {
                DataGridViewRow row = dataGridViewMemory.Rows[i];
                if (_isRead == true)
                {
                    // For example, address 16 is shown as "16 (0x10)".
                    row.Cells[(int)GridColumnIndex.Address].Value = (_readAddress + i).ToString() + " (0x" + (_readAddress + i).ToString("X") + ")";
                    row.Cells[(int)GridColumnIndex.ValueDec].Value = data[i].ToString();
                    // The value is shown as eight hex digits, so 26 appears as "0x0000001A" and -1
                    // as "0xFFFFFFFF".
                    row.Cells[(int)GridColumnIndex.ValueHex].Value = "0x" + data[i].ToString("X8");
                }
                else
                {
                    // With no successful read, the cells are cleared so that values from an
                    // earlier target are not shown.
                    row.Cells[(int)GridColumnIndex.Address].Value = "";
                    row.Cells[(int)GridColumnIndex.ValueDec].Value = "";
                    row.Cells[(int)GridColumnIndex.ValueHex].Value = "";
                }
            }
        }
        #endregion

        #region Events
        private void FormMemory_Load(object sender, EventArgs e)
        {
            timerMemory.Start();
        }

        private void FormMemory_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerMemory.Stop();
        }

        private void comboBoxMemoryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the PLC point type shows the write column and enables writing.
            bool isPlcPoint = (comboBoxMemoryType.SelectedIndex == (int)MemoryType.PlcPoint);

            // Only PLC points can be written.
            dataGridViewMemory.Columns[(int)GridColumnIndex.WriteValue].Visible = isPlcPoint;
            buttonWrite.Enabled = isPlcPoint;

            if (isPlcPoint == true)
            {
                // The limit is the highest start address whose ten points stay within the maximum.
                // With a maximum of 1000 the label reads "(0 ~ 990)".
                labelAddressRange.Text = "(0 ~ " + (UniCommunicator.PlcPointMaxAddress - MemoryDataCount).ToString() + ")";
            }
            else
            {
                labelAddressRange.Text = "(decimal or 0x hex)";
            }

            // The previous read belongs to another memory, so it is dropped.
            _isRead = false;
            DisplayMemory();
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            MemoryType type = (MemoryType)comboBoxMemoryType.SelectedIndex;

            // Negative addresses are rejected for every type. Only PLC points get an upper limit.
            if ((TryParseNumber(textBoxAddress.Text, out int address) == false) || (address < 0))
            {
                MessageBox.Show("Enter a valid address.", "Memory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The read covers ten points from the address.
            if ((type == MemoryType.PlcPoint) && (address + MemoryDataCount > UniCommunicator.PlcPointMaxAddress))
            {
                // With a maximum of 1000, start 990 passes (990 + 10 = 1000) and start 991 is
                // rejected (1001).
                MessageBox.Show("The address of PLC points is out of range (0 ~ " + (UniCommunicator.PlcPointMaxAddress - MemoryDataCount).ToString() + ").", "Memory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The target is stored only after validation, so a rejected entry keeps the previous
            // target.
            _readType = type;
            _readAddress = address;

            // On failure the grid is blanked and auto-read stops until the next successful read.
            if (RequestMemory() != 0)
            {
                _isRead = false;
                labelStatus.Text = "Not connected.";
            }
            else
            {
                _isRead = true;
                labelStatus.Text = "";
            }
            DisplayMemory();
        }

        private void textBoxAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                buttonRead_Click(sender, e);
                // Suppressing the key stops the Enter press from reaching the text box.
                e.SuppressKeyPress = true;
            }
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            int written = 0;

            // The last accepted read must be of PLC points, so that _readAddress is a PLC address.
            if ((_isRead == false) || (_readType != MemoryType.PlcPoint))
            {
                MessageBox.Show("Read the PLC points first.", "Memory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Commits a cell still being edited, so that its typed text is in Value.
            dataGridViewMemory.EndEdit();

            for (int i = 0; i < MemoryDataCount; i++)
            {
                object cellValue = dataGridViewMemory.Rows[i].Cells[(int)GridColumnIndex.WriteValue].Value;
                // Empty rows are skipped, so only filled-in points are written.
                if ((cellValue == null) || (cellValue.ToString().Trim().Length == 0))
                {
                    continue;
                }

                // On a bad value or a failed write the loop stops. Earlier rows stay written, and
                // no read-back is requested.
                if (TryParseNumber(cellValue.ToString(), out int value) == false)
                {
                    MessageBox.Show("Invalid value at address " + (_readAddress + i).ToString() + ".", "Memory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                int[] data = new int[] { value };
                // Each row is written as its own single-point call. After a read at 990, row 3
                // writes point 993.
                int result = UniCommunicator.SetPlcPoints(_readAddress + i, 1, data);
                if (result != 0)
                {
                    MessageBox.Show("Failed to write PLC point " + (_readAddress + i).ToString() + " (error code : " + result.ToString() + ").", "Memory", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The cell is cleared only after a successful write, so a failed row keeps its
                // value for another try.
                dataGridViewMemory.Rows[i].Cells[(int)GridColumnIndex.WriteValue].Value = null;
                written++;
            }

            // Read the points back.
            RequestMemory();
            // The count covers only successful writes. The result of the read-back request above
            // is not checked.
            labelStatus.Text = written.ToString() + " point(s) written.";
        }

        private void timerMemory_Tick(object sender, EventArgs e)
        {
            // The grid is redrawn on every tick whether or not auto-read is on. Auto-read also
            // requests a fresh copy of the block.
            if ((_isRead == true) && (checkBoxAutoRead.Checked == true))
            {
                if (RequestMemory() != 0)
                {
                    labelStatus.Text = "Not connected.";
                }
            }

            DisplayMemory();
        }
        #endregion
    }
}

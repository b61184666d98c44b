/*
 * Refreshes the status widgets on this form for the axis selected by _axis, which picks both the
 * row of each two-dimensional control array and which of two text boxes is written. Two methods
 * take a packed integer word, show it as eight-digit hex and light icon indicators from chosen
 * bits. A third reads a sync-mode object over UniCommunicator and shows its name. A fourth fills a
 * label and text-box grid with values that depend on the displayed mode of operation, then hides
 * rows whose label is empty. The file also holds the form's Dispose override.
 */
using SelriVik;
using System;
using System.Windows.Forms;

namespace TelroLor
{
    public partial class FormEcat : Form
    {
        #region Form
        /// <summary>
        /// Shows the digital-output word for the current axis as hex text and as three on/off
        /// icons.
        /// </summary>
        private void setDigitalOutputs(int output)
        {
            // The X8 format pads to eight hex digits, so 0x10001 (65537) is shown as 0x00010001.
            String StrHex = String.Format("0x{0:X8}", output);
            int[] bits = new int[32];

            // Parsing the hex back gives the same value, and base-2 conversion gives digits
            // without leading zeros, for example "10000000000000001" for 0x00010001; a negative
            // value gives all 32 digits.
            string BinNumber = Convert.ToString(Convert.ToInt32(StrHex, 16), 2);
            for (int i = 0; i < BinNumber.Length; i++)
            {
                // Digits are right-aligned, so bits[k] holds bit (31 - k) of the value: bits[31]
                // is bit 0, bits[15] is bit 16 and bits[14] is bit 17.
                bits[32 - BinNumber.Length + i] = int.Parse(BinNumber[i].ToString());
            }

            // Axis 0 writes the first text box; any other axis value writes the second.
            if (_axis == 0)
            {
                tbDigitalOutputs0.Text = StrHex;
            }
            else
            {
                tbDigitalOutputs1.Text = StrHex;
            }

            // Every indicator in the axis row is set to image 0 first, so a bit that has cleared
            // since the last call no longer shows as set.
            for (int i = 0; i < _doArr.GetLength(1); i++)
            {
                _doArr[_axis, i].ImageIndex = 0;
            }

            // Bit 0 drives indicator 0; for 0x00010001 this and indicator 1 light, while indicator
            // 2 stays at image 0.
            if (bits[31] == 1)
            {
                _doArr[_axis, 0].ImageIndex = 1;
                _doArr[_axis, 0].BackColor = System.Drawing.Color.Transparent;
            }
            
            // Bit 16 drives indicator 1.
            if (bits[15] == 1)
            {
                _doArr[_axis, 1].ImageIndex = 1;
                _doArr[_axis, 1].BackColor = System.Drawing.Color.Transparent;
            }

            // Bit 17 drives indicator 2.
            if (bits[14] == 1)
            {
                _doArr[_axis, 2].ImageIndex = 1;
                _doArr[_axis, 2].BackColor = System.Drawing.Color.Transparent;
            }

        }

        /// <summary>
        /// Uses the same hex and bit decoding as setDigitalOutputs on the STO input/output word,
        /// with its own text boxes and indicator array.
        /// </summary>
        private void setStoInputOutput(int inout)
        {
            String StrHex = String.Format("0x{0:X8}", inout);
            int[] bits = new int[32];

            string BinNumber = Convert.ToString(Convert.ToInt32(StrHex, 16), 2);

            for (int i = 0; i < BinNumber.Length; i++)
            {
                bits[32 - BinNumber.Length + i] = int.Parse(BinNumber[i].ToString());
            }

            if (_axis == 0)
            {
                tbStoInOut0.Text = StrHex;
            }
            else
            {
                tbStoInOut1.Text = StrHex;
            }

            for (int i = 0; i < _stoArr.GetLength(1); i++)
            {
                _stoArr[_axis, i].ImageIndex = 0;
            }

            // Bit 0 lights indicator 0.
            if ((bits[31] == 1))
            {
                _stoArr[_axis, 0].ImageIndex = 1;
                _stoArr[_axis, 0].BackColor = System.Drawing.Color.Transparent;
            }

            // Bit 1 lights indicator 1.
            if ((bits[30] == 1))
            {
                _stoArr[_axis, 1].ImageIndex = 1;
                _stoArr[_axis, 1].BackColor = System.Drawing.Color.Transparent;
            }

            // Bit 8 switches indicator 2 to image 2 instead of image 1; for 0x00000103 all three
            // indicators change.
            if ((bits[23] == 1))
            {
                _stoArr[_axis, 2].ImageIndex = 2;
                _stoArr[_axis, 2].BackColor = System.Drawing.Color.Transparent;
            }
        }

        private void setSyncMode()
        {
            // Object index and sub-index are passed as they are to UniCommunicator.EcatReadObject.
            int index = 0x1C33;
            int subIndex = 1;
            int var = 0;
            // Only a return of 0 updates the text box; any other result leaves the previous text
            // in place.
            if (UniCommunicator.EcatReadObject(index, subIndex, ref var) == 0)
            {
                String SyncMode = "";
                // Value 0 shows "Free Run", 1 shows "SM2", and every other value, negatives
                // included, shows "DC".
                switch (var)
                {
                    case 0:
                        SyncMode = "Free Run";
                        break;
                    case 1:
                        SyncMode = "SM2";
                        break;
                    default:
                        SyncMode = "DC";
                        break;
                }
                tbSyncMode.Text = SyncMode;
            }
        }

        private void setRelatedObject()
        {
            int homing_option = 0;
            int accel_search = 0;
            int actual_pos = 0;
            int actual_vel = 0;
            int home_offset = 0;  // home offset
            int home_method = 0;
            int speed_switch = 0;
            int speed_zero = 0;
            int home_accel = 0;

            int actual_pos_csp = 0;
            int actual_vel_csp = 0;
            int target_pos_csp = 0;
            int pos_offset_csp = 0;
            int pos_act_value = 0;

            // Only mode 6 and mode 8 read values; for any other mode, or when a read returns
            // non-zero, the labels keep their last text and only the visibility pass below runs.
            switch (_mode_of_operation_display)
            {
                case 6:  //homing mode
                    // The homing read fills rows 0 to 8 with nine values; rows at index 9 or
                    // higher are not written here.
                    if (UniCommunicator.EcatReadHomingObject(_axis, ref homing_option, ref accel_search, ref actual_pos, ref actual_vel, ref home_offset, ref home_method, ref speed_switch, ref speed_zero, ref home_accel) == 0)
                    {
                        _roLbArr[_axis, 0].Text = "Homing Option: ";
                        _roTbArr[_axis, 0].Text = homing_option.ToString();
                        _roLbArr[_axis, 1].Text = "Accel searching for Zero: ";
                        _roTbArr[_axis, 1].Text = accel_search.ToString();
                        _roLbArr[_axis, 2].Text = "Actual Position: ";
                        _roTbArr[_axis, 2].Text = actual_pos.ToString();
                        _roLbArr[_axis, 3].Text = "Actual Velocity: ";
                        _roTbArr[_axis, 3].Text = actual_vel.ToString();
                        _roLbArr[_axis, 4].Text = "Home Offset: ";
                        _roTbArr[_axis, 4].Text = home_offset.ToString();
                        _roLbArr[_axis, 5].Text = "Homing Method: ";
                        _roTbArr[_axis, 5].Text = home_method.ToString();
                        _roLbArr[_axis, 6].Text = "Speed searching for Switch: ";
                        _roTbArr[_axis, 6].Text = speed_switch.ToString();
                        _roLbArr[_axis, 7].Text = "Speed searching for Zero: ";
                        _roTbArr[_axis, 7].Text = speed_zero.ToString();
                        _roLbArr[_axis, 8].Text = "Homing Accel: ";
                        _roTbArr[_axis, 8].Text = home_accel.ToString();
                    }
                    break;
                case 8:  // CSP
                    if (UniCommunicator.EcatReadCspObject(_axis, ref actual_pos_csp, ref actual_vel_csp, ref target_pos_csp, ref pos_offset_csp, ref pos_act_value) == 0)
                    {
                        _roLbArr[_axis, 0].Text = "Actual Position: ";
                        _roTbArr[_axis, 0].Text = actual_pos_csp.ToString();
                        _roLbArr[_axis, 1].Text = "Actual Velocity: ";
                        _roTbArr[_axis, 1].Text = actual_vel_csp.ToString();
                        _roLbArr[_axis, 2].Text = "Target Position: ";
                        _roTbArr[_axis, 2].Text = target_pos_csp.ToString();
                        _roLbArr[_axis, 3].Text = "Position Offset: ";
                        _roTbArr[_axis, 3].Text = pos_offset_csp.ToString();
                        _roLbArr[_axis, 4].Text = "Following Error Actual Value: ";
                        _roTbArr[_axis, 4].Text = pos_act_value.ToString();

                        // The CSP read fills five rows, so labels from row 5 up to _roLen are
                        // cleared to empty.
                        for (int i = 5; i < _roLen; i++)
                        {
                            _roLbArr[_axis, i].Text = "";
                        }
                    }
                    break;
            }

            // A row's label and text box are shown only when the label has text, so rows cleared
            // above are hidden.
            for (int i = 0; i < _roLen; i++)
            {
                if (_roLbArr[_axis, i].Text == "")
                {
                    _roLbArr[_axis, i].Visible = false;
                    _roTbArr[_axis, i].Visible = false;
                }
                else
                {
                    _roLbArr[_axis, i].Visible = true;
                    _roTbArr[_axis, i].Visible = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// When disposing is true, the components container is disposed before the base Form
        /// cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

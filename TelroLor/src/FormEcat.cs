/*
 * Displays diagnostics for two axes, read through UniCommunicator. The Load handler reads identity
 * data once and builds per-axis control arrays indexed [axis, bit]; a 300 ms timer then polls the
 * status of whichever axis tab is selected. Each status word is decoded into per-bit checkbox
 * images and into mode and state text. Two buttons read a single register or object on demand, and
 * the radio buttons switch those results between decimal and hex. Two pieces of state are shared
 * between the handlers: _axis, set at the start of each tick and read by every setter, and
 * _mode_of_operation_display, filled by the status read and used to relabel control-word and
 * status-word bits.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelriVik;

namespace TelroLor
{
    public partial class FormEcat : Form
    {
        protected MainForm MainForm;
        protected UniCommunicator UniCommunicator;
        /// <summary>
        /// Holds five display strings, filled by readIdentity and copied into the identity boxes on
        /// Load. Entries 0–3 come from object subindexes 1–4 and entry 4 from a register; any entry
        /// whose read failed holds "-".
        /// </summary>
        private string[] _identity_list = new string[5];
        /// <summary>
        /// Column counts of the related-object, control-word and status-word arrays, stored once
        /// the arrays are built (9, 16 and 16). Loops use them as the number of bits or rows for
        /// each axis.
        /// </summary>
        private int _roLen, _cwLen, _swLen;
        /// <summary>
        /// Each two-dimensional control array has row 0 for axis 0 (controls whose names end in
        /// 0_n) and row 1 for axis 1. Column n-1 holds control n.
        /// </summary>
        private Label[,] _roLbArr;
        private TextBox[,] _roTbArr;
        private CheckBox[,] _cwArr, _swArr, _diArr, _doArr, _stoArr;
        /// <summary>
        /// Axis index, 0 or 1, chosen from the selected tab on each tick. It is passed to the
        /// status read and picks which row of controls each setter writes.
        /// </summary>
        private int _axis;
        /// <summary>
        /// Filled by reference on every status read. It selects the mode text and also decides the
        /// labels of the mode-dependent control-word and status-word bits.
        /// </summary>
        private int _mode_of_operation_display;
        /// <summary>
        /// Last successful register and object read results. The radio buttons reformat these
        /// without reading again, and both start at 0 until a read succeeds.
        /// </summary>
        private int _regRst, _objRst;

        private System.ComponentModel.IContainer components;
        private GroupBox gbInfo;
        private FlowLayoutPanel flpInfo;
        private FlowLayoutPanel flpInfoLeft;
        private Label lbVendorId;
        private Label lbProductCode;
        private Label lbRevisionNo;
        private Label lbSerialNo;
        private Label lbAliasNo;
        private FlowLayoutPanel flpInfoRight;
        private TextBox tbVendorId;
        private TextBox tbProductCode;
        private TextBox tbRevisionNo;
        private TextBox tbSerialNo;
        private TextBox tbAliasNo;
        private FlowLayoutPanel flpTop;
        private GroupBox gbStatus;
        private FlowLayoutPanel flpStatus;
        private FlowLayoutPanel flpStatusRight;
        private TextBox tbAlStatus;
        private FlowLayoutPanel flpStatusLeft;
        private Label lbAlStatus;
        private Label lbAlStatusCode;
        private System.Windows.Forms.Timer timerEcat;
        private TextBox tbAlStatusCode;
        private GroupBox gbRegister;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel4;
        private TextBox tbAddress;
        private TextBox tbRegisterVal;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel3;
        private Label lbAddr;
        private Label label5;
        private Button bnRegisterRead;
        private RadioButton rbDecimal;
        private RadioButton rbHexademical;
        private FlowLayoutPanel flowLayoutPanel10;
        private GroupBox gbObject;
        private FlowLayoutPanel flowLayoutPanel5;
        private FlowLayoutPanel flowLayoutPanel6;
        private Label label1;
        private Label label2;
        private FlowLayoutPanel flowLayoutPanel8;
        private TextBox tbIndex;
        private TextBox tbObjectVal;
        private FlowLayoutPanel flowLayoutPanel9;
        private Button bnObjectRead;
        private FlowLayoutPanel flowLayoutPanel11;
        private Label label3;
        private Label lbRegisterVal;
        private FlowLayoutPanel flowLayoutPanel12;
        private Label label6;
        private Label lbObjectVal;
        private GroupBox gbDataType;
        private FlowLayoutPanel flowLayoutPanel13;
        private Label lbSyncMode;
        private TextBox tbSyncMode;
        private TabControl tabEcatAxis;
        private TextBox tbSubidx;
        private FlowLayoutPanel flowLayoutPanel7;
        private Label label8;
        private FlowLayoutPanel flowLayoutPanel14;
        private ImageList cbImageList;
        private TabPage tabPage1;
        private FlowLayoutPanel flowLayoutPanel15;
        private FlowLayoutPanel flowLayoutPanel16;
        private FlowLayoutPanel flowLayoutPanel17;
        private GroupBox groupBox1;
        private TextBox tbModeOp0;
        private GroupBox groupBox9;
        private TextBox tbErrorCode0;
        private GroupBox groupBox10;
        private FlowLayoutPanel flowLayoutPanel18;
        private FlowLayoutPanel flowLayoutPanel19;
        private Label lbRelatedObj0_1;
        private Label lbRelatedObj0_2;
        private Label lbRelatedObj0_3;
        private Label lbRelatedObj0_4;
        private Label lbRelatedObj0_5;
        private FlowLayoutPanel flowLayoutPanel20;
        private TextBox tbRelatedObj0_1;
        private TextBox tbRelatedObj0_2;
        private TextBox tbRelatedObj0_3;
        private TextBox tbRelatedObj0_4;
        private TextBox tbRelatedObj0_5;
        private GroupBox groupBox11;
        private FlowLayoutPanel flowLayoutPanel21;
        private FlowLayoutPanel flowLayoutPanel22;
        private Label label16;
        private TextBox tbControlWord0;
        private CheckBox cbCW0_1;
        private CheckBox cbCW0_2;
        private CheckBox cbCW0_3;
        private CheckBox cbCW0_4;
        private CheckBox cbCW0_5;
        private CheckBox cbCW0_6;
        private CheckBox cbCW0_7;
        private CheckBox cbCW0_8;
        private GroupBox groupBox12;
        private FlowLayoutPanel flowLayoutPanel23;
        private FlowLayoutPanel flowLayoutPanel24;
        private Label label17;
        private TextBox tbStatusWord0;
        private CheckBox cbSW0_1;
        private CheckBox cbSW0_2;
        private CheckBox cbSW0_3;
        private CheckBox cbSW0_4;
        private CheckBox cbSW0_5;
        private CheckBox cbSW0_6;
        private CheckBox cbSW0_7;
        private CheckBox cbSW0_8;
        private CheckBox cbSW0_9;
        private CheckBox cbSW0_10;
        private CheckBox cbSW0_11;
        private CheckBox cbSW0_12;
        private CheckBox cbSW0_13;
        private CheckBox cbSW0_14;
        private GroupBox groupBox13;
        private FlowLayoutPanel flowLayoutPanel41;
        private FlowLayoutPanel flowLayoutPanel42;
        private Label label18;
        private TextBox tbDigitalInputs0;
        private CheckBox cbDI0_1;
        private CheckBox cbDI0_2;
        private CheckBox cbDI0_3;
        private CheckBox cbDI0_4;
        private CheckBox cbDI0_5;
        private CheckBox cbDI0_6;
        private CheckBox cbDI0_7;
        private GroupBox groupBox14;
        private FlowLayoutPanel flowLayoutPanel43;
        private FlowLayoutPanel flowLayoutPanel44;
        private Label label19;
        private TextBox tbDigitalOutputs0;
        private CheckBox cbDO0_1;
        private CheckBox cbDO0_2;
        private CheckBox cbDO0_3;
        private GroupBox groupBox15;
        private FlowLayoutPanel flowLayoutPanel40;
        private FlowLayoutPanel flowLayoutPanel45;
        private Label label4;
        private TextBox tbStoInOut0;
        private CheckBox cbSto0_1;
        private CheckBox cbSto0_2;
        private CheckBox cbSto0_3;
        private CheckBox cbCW0_9;
        private CheckBox cbCW0_10;
        private CheckBox cbCW0_11;
        private CheckBox cbCW0_12;
        private CheckBox cbCW0_13;
        private CheckBox cbCW0_14;
        private CheckBox cbCW0_15;
        private CheckBox cbCW0_16;
        private CheckBox cbSW0_15;
        private CheckBox cbSW0_16;
        private Label lbRelatedObj0_6;
        private Label lbRelatedObj0_7;
        private Label lbRelatedObj0_8;
        private Label lbRelatedObj0_9;
        private TextBox tbRelatedObj0_6;
        private TextBox tbRelatedObj0_7;
        private TextBox tbRelatedObj0_8;
        private TextBox tbRelatedObj0_9;
        private TabPage tabPage2;
        private GroupBox groupBox2;
        private FlowLayoutPanel flowLayoutPanel25;
        private FlowLayoutPanel flowLayoutPanel26;
        private Label label7;
        private TextBox tbStoInOut1;
        private CheckBox cbSto1_1;
        private CheckBox cbSto1_2;
        private CheckBox cbSto1_3;
        private GroupBox groupBox3;
        private FlowLayoutPanel flowLayoutPanel27;
        private FlowLayoutPanel flowLayoutPanel28;
        private Label label9;
        private TextBox tbDigitalOutputs1;
        private CheckBox cbDO1_1;
        private CheckBox cbDO1_2;
        private CheckBox cbDO1_3;
        private GroupBox groupBox4;
        private FlowLayoutPanel flowLayoutPanel29;
        private FlowLayoutPanel flowLayoutPanel30;
        private Label label10;
        private TextBox tbDigitalInputs1;
        private CheckBox cbDI1_1;
        private CheckBox cbDI1_2;
        private CheckBox cbDI1_3;
        private CheckBox cbDI1_4;
        private CheckBox cbDI1_5;
        private CheckBox cbDI1_6;
        private CheckBox cbDI1_7;
        private FlowLayoutPanel flowLayoutPanel31;
        private FlowLayoutPanel flowLayoutPanel32;
        private FlowLayoutPanel flowLayoutPanel33;
        private GroupBox groupBox5;
        private TextBox tbModeOp1;
        private GroupBox groupBox6;
        private TextBox tbErrorCode1;
        private GroupBox groupBox7;
        private FlowLayoutPanel flowLayoutPanel34;
        private FlowLayoutPanel flowLayoutPanel35;
        private Label lbRelatedObj1_1;
        private Label lbRelatedObj1_2;
        private Label lbRelatedObj1_3;
        private Label lbRelatedObj1_4;
        private Label lbRelatedObj1_5;
        private Label lbRelatedObj1_6;
        private Label lbRelatedObj1_7;
        private Label lbRelatedObj1_8;
        private Label lbRelatedObj1_9;
        private FlowLayoutPanel flowLayoutPanel36;
        private TextBox tbRelatedObj1_1;
        private TextBox tbRelatedObj1_2;
        private TextBox tbRelatedObj1_3;
        private TextBox tbRelatedObj1_4;
        private TextBox tbRelatedObj1_5;
        private TextBox tbRelatedObj1_6;
        private TextBox tbRelatedObj1_7;
        private TextBox tbRelatedObj1_8;
        private TextBox tbRelatedObj1_9;
        private GroupBox groupBox8;
        private FlowLayoutPanel flowLayoutPanel37;
        private FlowLayoutPanel flowLayoutPanel38;
        private Label label20;
        private TextBox tbControlWord1;
        private CheckBox cbCW1_1;
        private CheckBox cbCW1_2;
        private CheckBox cbCW1_3;
        private CheckBox cbCW1_4;
        private CheckBox cbCW1_5;
        private CheckBox cbCW1_6;
        private CheckBox cbCW1_7;
        private CheckBox cbCW1_8;
        private CheckBox cbCW1_9;
        private CheckBox cbCW1_10;
        private CheckBox cbCW1_11;
        private CheckBox cbCW1_12;
        private CheckBox cbCW1_13;
        private CheckBox cbCW1_14;
        private CheckBox cbCW1_15;
        private CheckBox cbCW1_16;
        private GroupBox groupBox16;
        private FlowLayoutPanel flowLayoutPanel39;
        private FlowLayoutPanel flowLayoutPanel46;
        private Label label21;
        private TextBox tbStatusWord1;
        private CheckBox cbSW1_1;
        private CheckBox cbSW1_2;
        private CheckBox cbSW1_3;
        private CheckBox cbSW1_4;
        private CheckBox cbSW1_5;
        private CheckBox cbSW1_6;
        private CheckBox cbSW1_7;
        private CheckBox cbSW1_8;
        private CheckBox cbSW1_9;
        private CheckBox cbSW1_10;
        private CheckBox cbSW1_11;
        private CheckBox cbSW1_12;
        private CheckBox cbSW1_13;
        private CheckBox cbSW1_14;
        private CheckBox cbSW1_15;
        private CheckBox cbSW1_16;

        /// <summary>
        /// Builds the designer controls first so the fields exist, then keeps the two references
        /// passed in; UniCommunicator carries every read this form makes.
        /// </summary>
        public FormEcat(MainForm mainForm, UniCommunicator uniCommunicator)
        {
            InitializeComponent();
            MainForm = mainForm;
            UniCommunicator = uniCommunicator;
        }

        /// <summary>
        /// Sets the poll period to 300 ms and starts the timer. It then selects hex display, reads
        /// identity data once, fills the five identity boxes and builds the control arrays. The
        /// identity fields are never refreshed afterwards.
        /// </summary>
        private void FormEcat_Load(object sender, EventArgs e)
        {
            timerEcat.Interval = 300;
            timerEcat.Start();
            rbHexademical.Select();
            readIdentity();
            tbVendorId.Text = this._identity_list[0];
            tbProductCode.Text = this._identity_list[1];
            tbRevisionNo.Text = this._identity_list[2];
            tbSerialNo.Text = this._identity_list[3];
            tbAliasNo.Text = this._identity_list[4];
            // The tick handlers index these arrays, so they must exist before the first tick. A
            // Windows Forms timer ticks on the UI thread, so no tick can run before this handler
            // returns.
            initializeArrays();
        }

        /// <summary>
        /// Groups the per-axis designer controls into arrays so the setters can address them as
        /// [_axis, n] rather than naming each control. Digital input, digital output and STO arrays
        /// have 7, 3 and 3 columns; their lengths are not cached.
        /// </summary>
        private void initializeArrays()
        {
            _roLbArr = new Label[,]
            {
                {lbRelatedObj0_1, lbRelatedObj0_2, lbRelatedObj0_3, lbRelatedObj0_4, lbRelatedObj0_5,
                    lbRelatedObj0_6,  lbRelatedObj0_7,  lbRelatedObj0_8,  lbRelatedObj0_9},
                {lbRelatedObj1_1, lbRelatedObj1_2, lbRelatedObj1_3, lbRelatedObj1_4, lbRelatedObj1_5,
                    lbRelatedObj1_6,  lbRelatedObj1_7,  lbRelatedObj1_8,  lbRelatedObj1_9}
            };
            _roTbArr = new TextBox[,]
            {
                {tbRelatedObj0_1, tbRelatedObj0_2, tbRelatedObj0_3, tbRelatedObj0_4, tbRelatedObj0_5,
                    tbRelatedObj0_6,  tbRelatedObj0_7,  tbRelatedObj0_8, tbRelatedObj0_9},
                {tbRelatedObj1_1, tbRelatedObj1_2, tbRelatedObj1_3, tbRelatedObj1_4, tbRelatedObj1_5,
                    tbRelatedObj1_6,  tbRelatedObj1_7,  tbRelatedObj1_8, tbRelatedObj1_9}
            };
            // GetLength(1) is the column count, so _roLen is 9. The same holds for the 16 columns
            // cached in _cwLen and _swLen.
            this._roLen = this._roLbArr.GetLength(1);
            this._cwArr = new CheckBox[,]
            {
                {cbCW0_1, cbCW0_2, cbCW0_3, cbCW0_4, cbCW0_5, cbCW0_6, cbCW0_7, cbCW0_8,
                    cbCW0_9, cbCW0_10, cbCW0_11, cbCW0_12, cbCW0_13, cbCW0_14, cbCW0_15, cbCW0_16},
                {cbCW1_1, cbCW1_2, cbCW1_3, cbCW1_4, cbCW1_5, cbCW1_6, cbCW1_7, cbCW1_8,
                    cbCW1_9, cbCW1_10, cbCW1_11, cbCW1_12, cbCW1_13, cbCW1_14, cbCW1_15, cbCW1_16}
            };
            this._cwLen = this._cwArr.GetLength(1);
            this._swArr = new CheckBox[,]
            {
                {cbSW0_1, cbSW0_2, cbSW0_3, cbSW0_4, cbSW0_5, cbSW0_6, cbSW0_7, cbSW0_8,
                    cbSW0_9, cbSW0_10, cbSW0_11, cbSW0_12, cbSW0_13, cbSW0_14, cbSW0_15, cbSW0_16},
                {cbSW1_1, cbSW1_2, cbSW1_3, cbSW1_4, cbSW1_5, cbSW1_6, cbSW1_7, cbSW1_8,
                    cbSW1_9, cbSW1_10, cbSW1_11, cbSW1_12, cbSW1_13, cbSW1_14, cbSW1_15, cbSW1_16}
            };
            this._swLen = this._swArr.GetLength(1);
            this._diArr = new CheckBox[,]
            {
                {cbDI0_1, cbDI0_2, cbDI0_3, cbDI0_4, cbDI0_5, cbDI0_6, cbDI0_7},
                {cbDI1_1, cbDI1_2, cbDI1_3, cbDI1_4, cbDI1_5, cbDI1_6, cbDI1_7}
            };
            this._doArr = new CheckBox[,]
            {
                {cbDO0_1, cbDO0_2, cbDO0_3},
                {cbDO1_1, cbDO1_2, cbDO1_3}
            };
            this._stoArr = new CheckBox[,]
            {
                {cbSto0_1, cbSto0_2, cbSto0_3},
                {cbSto1_1, cbSto1_2, cbSto1_3}
            };

        }

        /// <summary>
        /// Polls status for one axis per tick: only the selected tab's axis is refreshed, and the
        /// other tab keeps its last values until it is selected again.
        /// </summary>
        private void timerEcat_Tick(object sender, EventArgs e)
        {
            // Tab index 0 means axis 0; any other index, including -1 when no tab is selected,
            // means axis 1.
            if (tabEcatAxis.SelectedIndex == 0)
            {
                this._axis = 0;
            }
            else
            {
                this._axis = 1;
            }
            // _axis is set before these calls, so every refresh in this tick uses the same axis.
            setStatus();
            setSyncMode();
            setRelatedObject();
        }

        /// <summary>
        /// Runs whenever rbDecimal's checked state changes, so choosing the hex button reaches the
        /// else branch through rbDecimal being unchecked. Only the stored results are reformatted;
        /// nothing is read from the device.
        /// </summary>
        private void rbDecimal_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDecimal.Checked)
            {
                lbRegisterVal.Visible = false;
                lbObjectVal.Visible = false;
                tbRegisterVal.Text = this._regRst.ToString();
                tbObjectVal.Text = this._objRst.ToString(); 
            }
            else
            {
                lbRegisterVal.Visible = true;
                lbObjectVal.Visible = true;
                // X8 pads to eight hex digits and shows negative values as two's complement, so
                // 255 gives "000000FF" and -1 gives "FFFFFFFF".
                tbRegisterVal.Text = String.Format("{0:X8}", this._regRst);
                tbObjectVal.Text = String.Format("{0:X8}", this._objRst);
            }
        }

        private void bnRegisterRead_Click(object sender, EventArgs e)
        {
            // An empty box stops here before parsing. Whitespace-only text passes this check and
            // is handled by the parse below.
            if (String.IsNullOrEmpty(tbAddress.Text))
            {
                MessageBox.Show("Please enter the register address");
                return;
            }
            else
            {
                // The address is parsed as hexadecimal, with or without a 0x prefix. Text that is
                // not hex or out of range shows a message here, before any read. On a nonzero
                // result, _regRst and the box keep their previous contents.
                int address;
                try
                {
                    address = Convert.ToInt32(tbAddress.Text, 16);
                }
                catch (Exception)
                {
                    MessageBox.Show("Wrong number. Please enter the correct address");
                    return;
                }
                int register_val = 0;
                // A return of 0 means success, and the value arrives through ref register_val. Any
                // nonzero result is reported with the same message as a bad address.
                int res = UniCommunicator.EcatReadEscRegister(address, ref register_val);
                if (res == 0)
                {
                    this._regRst = register_val;
                    if (rbDecimal.Checked)
                    {
                        tbRegisterVal.Text = register_val.ToString();
                    }
                    else
                    {
                        tbRegisterVal.Text = String.Format("{0:X8}", register_val);
                    }
                }
                else MessageBox.Show("Wrong number. Please enter the correct address");
            }            
        }

        private void bnObjectRead_Click(object sender, EventArgs e)
        {
            // Both boxes must be non-empty before either one is parsed.
            if (String.IsNullOrEmpty(tbIndex.Text) || String.IsNullOrEmpty(tbSubidx.Text))
            {
                MessageBox.Show("Please enter both the index and the subindex");
                return;
            }
            else
            {
                // The index and subindex are both hexadecimal, so "6041" and "0" read index
                // 0x6041, subindex 0. As with registers, text that is not hex shows a message
                // here, and a failed read leaves _objRst unchanged.
                int index, subindex;
                try
                {
                    index = Convert.ToInt32(tbIndex.Text, 16);
                    subindex = Convert.ToInt32(tbSubidx.Text, 16);
                }
                catch (Exception)
                {
                    MessageBox.Show("Wrong number. Please enter the correct index or subindex");
                    return;
                }
                int object_val = 0;
                // Same convention as the register read: 0 is success and the value arrives by ref.
                // On success the stored result is formatted in the current decimal or hex mode.
                int res = UniCommunicator.EcatReadObject(index, subindex, ref object_val);
                if (res == 0)
                {
                    this._objRst = object_val;
                    if (rbDecimal.Checked)
                    {
                        tbObjectVal.Text = object_val.ToString();
                    }
                    else
                    {
                        tbObjectVal.Text = String.Format("{0:X8}", object_val);
                    }
                }
                else MessageBox.Show("Wrong number. Please enter the correct index or subindex");
            }
        }

        /// <summary>
        /// Fills _identity_list with display strings. Each read is independent, so one failure only
        /// puts "-" in that one entry and the others are still read.
        /// </summary>
        private void readIdentity()
        {
            //ESC Identity
            int index = 0x1018;
            int object_val = 0;
            // Subindexes 1 to 4 of the object go into entries 0 to 3, which Load shows as vendor
            // id, product code, revision number and serial number.
            for (int i = 0; i < 4; i++)
            {
                // object_val is reused across iterations. A failed read leaves the entry as "-"
                // and never shows a stale value from the previous subindex.
                int res = UniCommunicator.EcatReadObject(index, i + 1, ref object_val);
                if (res == 0)
                {
                    // With "0x" and eight padded digits, a value of 2 is shown as "0x00000002".
                    this._identity_list[i] = String.Format("0x{0:X8}", object_val);
                }
                else
                {
                    this._identity_list[i] = "-";
                }
            }
            //ESC Alias Number
            int address = 0x12;
            int register_val = 0;
            // The register read follows the same rule, so entry 4 becomes "-" when it fails.
            int res_alias = UniCommunicator.EcatReadEscRegister(address, ref register_val);
            if (res_alias == 0)
            {
                this._identity_list[4] = String.Format("0x{0:X8}", register_val);
            }
            else
            {
                this._identity_list[4] = "-";
            }
        }

        /// <summary>
        /// Reads the whole status of the current axis in one call and passes each value to its
        /// display setter. When the call returns nonzero nothing is updated, and the controls keep
        /// whatever the last good read showed.
        /// </summary>
        private void setStatus()
        {
            int al_status = 0, al_status_code = 0, control_word = 0, status_word = 0, mode_of_operation_display = 0;
            int digital_inputs = 0, digital_outputs = 0, error_code = 0, sto = 0;
            // Two mode values are passed: the local one is discarded, while the field is what
            // setModeOfOperation, setConrolWord and setStatusWord read. The field must therefore
            // be filled by this call before those setters run.
            int check = UniCommunicator.EcatReadStatus(_axis, ref al_status, ref al_status_code, ref control_word, ref status_word, ref mode_of_operation_display,
                                            ref _mode_of_operation_display, ref digital_inputs, ref digital_outputs, ref error_code, ref sto);
            // Setters run only after the read has filled every ref value. Mode-dependent labels in
            // the word setters use the mode from this same read.
            if (check == 0)
            {
                setAlStatus(al_status);
                setAlStatusCode(al_status_code);
                // MODE OF OPERATION
                setModeOfOperation();
                // ERROR CODE
                setErrorCode(error_code);
                // CONTROL WORD
                setConrolWord(control_word);
                // STAUS WORD
                setStatusWord(status_word);
                // Digital Inputs
                setDigitalInputs(digital_inputs);
                // Digital Outputs
                setDigitalOutputs(digital_outputs);
                //Sto Input and Output
                setStoInputOutput(sto);
            }          
        }

        /// <summary>
        /// Only states 1 and 8 get text and a color ("Init" in gray, "Op" in light blue). Any other
        /// value, such as 2 or 4, shows "None" on white.
        /// </summary>
        private void setAlStatus(int alStatus)
        {
            string buf = "";
            switch (alStatus)
            {
                case 1:
                    buf = "Init"; tbAlStatus.BackColor = System.Drawing.Color.LightGray;
                    break;
                case 8:
                    buf = "Op"; tbAlStatus.BackColor = System.Drawing.Color.LightBlue;
                    break;
                default:
                    buf = "None"; tbAlStatus.BackColor = System.Drawing.Color.White;
                    break;
            }
            tbAlStatus.Text = buf;
        }        

        private void setAlStatusCode(int alStatusCode)
        {
            tbAlStatusCode.Text = alStatusCode.ToString();
        }

        /// <summary>
        /// Turns the mode number stored by the last status read into a short code for the current
        /// axis's box. Values with no case, such as 0, 5 or negative numbers, show "-".
        /// </summary>
        private void setModeOfOperation()
        {
            // MODE OF OPERATION
            string buf = "";
            switch (_mode_of_operation_display)
            {
                case 1:
                    buf = "PP";
                    break;
                case 2:
                    buf = "VL";
                    break;
                case 3:
                    buf = "PV";
                    break;
                case 4:
                    buf = "TQ";
                    break;
                case 6:
                    buf = "HM";
                    break;
                case 7:
                    buf = "IP";
                    break;
                case 8:
                    buf = "CSP";
                    break;
                case 9:
                    buf = "CSV";
                    break;
                case 10:
                    buf = "CST";
                    break;
                default:
                    buf = "-";
                    break;
            }
            // Axis 0 writes tbModeOp0; any other _axis writes tbModeOp1.
            if (this._axis == 0)
            {
                tbModeOp0.Text = buf;
            }
            else
            {
                tbModeOp1.Text = buf;
            }
        }

        /// <summary>
        /// X4 sets a minimum of four hex digits, so 0x7500 shows as "0x7500" and 0x10 as "0x0010".
        /// Larger values show more digits rather than being cut.
        /// </summary>
        private void setErrorCode(int err)
        {
            if (this._axis == 0)
            {
                tbErrorCode0.Text = String.Format("0x{0:X4}", err);
            }
            else
            {
                tbErrorCode1.Text = String.Format("0x{0:X4}", err);
            }
        }

        /// <summary>
        /// Shows the control word as hex and sets one checkbox image per bit: checkbox i shows bit
        /// i, counting from the least significant bit. The bit array has 16 slots, so word is
        /// expected to be in 0..0xFFFF.
        /// </summary>
        private void setConrolWord(int word)
        {
            string Hex = String.Format("0x{0:X4}", word);
            int[] bits = new int[16];
            // Convert.ToInt32 with base 16 accepts the "0x" prefix, so the round trip gives back
            // word, and Convert.ToString(…, 2) writes it as binary without leading zeros.
            string Bin = Convert.ToString(Convert.ToInt32(Hex, 16), 2);
            for (int i = 0; i < Bin.Length; i++)
            {
                // The binary digits are right-aligned into bits, most significant first. For word
                // 0x000F, Bin is "1111" and fills bits[12..15], so bits[15 - i] holds bit i.
                bits[16 - Bin.Length + i] = int.Parse(Bin[i].ToString());
            }
            if (this._axis == 0)
            {
                tbControlWord0.Text = Hex;
            }
            else
            {
                tbControlWord1.Text = Hex;
            }
            for (int i = 0; i < this._cwLen; i++)
            {
                // Columns 5, 6, 9 and 11–15 are relabeled " Reserved" on every tick, replacing any
                // designer text for those checkboxes.
                if ((i >= 5 && i <= 6) || (i == 9) || (i >= 11 && i <= 15))
                {
                    this._cwArr[_axis, i].Text = " Reserved";
                }
            }
            // Column 4 reads " Start Homing" only while the reported mode is 6 (shown as "HM"); in
            // every other mode it becomes " Reserved".
            if (this._mode_of_operation_display == 6)
            {
                this._cwArr[_axis, 4].Text = " Start Homing";
            }
            else
            {
                this._cwArr[_axis, 4].Text = " Reserved";
            }
            // Every image is cleared before the set bits are marked. Without this, a bit that
            // turned off would keep showing as on.
            for (int i = 0; i < this._cwLen; i++)
            {
                this._cwArr[_axis, i].ImageIndex = 0;
            }
            for (int i = 0; i < this._cwLen; i++)
            {
                // A set bit switches to image 1 and makes the background transparent. The
                // background is not restored when the bit clears; only the image goes back to 0.
                if (bits[bits.Length-1-i] == 1)
                {
                    this._cwArr[_axis, i].ImageIndex = 1;
                    this._cwArr[_axis, i].BackColor = System.Drawing.Color.Transparent;
                }
            }          
        }

        /// <summary>
        /// Decodes the status word the same way as the control word: 16 bits right-aligned, with
        /// checkbox i showing bit i. Only columns 10, 12 and 13 are relabeled, and only for modes 6
        /// and 8.
        /// </summary>
        private void setStatusWord(int word)
        {
            string Hex = String.Format("0x{0:X4}", word);
            int[] bits = new int[16];
            string Bin = Convert.ToString(Convert.ToInt32(Hex, 16), 2);
            for (int i = 0; i < Bin.Length; i++)
            {
                bits[16 - Bin.Length + i] = int.Parse(Bin[i].ToString());
            }
            if (_axis == 0)
            {
                tbStatusWord0.Text = Hex;
            }
            else
            {
                tbStatusWord1.Text = Hex;
            }
            // Mode 6 gives homing labels and mode 8 gives following labels. Any other mode falls
            // to the default, which leaves whatever text those three checkboxes last had.
            switch (_mode_of_operation_display)
            {
                case 6:
                    _swArr[_axis, 10].Text = " Target Reached";
                    this._swArr[_axis, 12].Text = " Homing Attained";
                    this._swArr[_axis, 13].Text = " Homing Error";
                    break;
                case 8:
                    _swArr[_axis, 10].Text = " Reserved";
                    _swArr[_axis, 12].Text = " Dive Follows Command Value";
                    _swArr[_axis, 13].Text = " Following Error";
                    break;
                default:
                    break;
            }
            for (int i = 0; i < this._swLen; i++)
            {
                this._swArr[_axis, i].ImageIndex = 0;
            }
            for (int i = 0; i < this._swLen; i++)
            {
                if (bits[bits.Length - 1 - i] == 1)
                {
                    this._swArr[_axis, i].ImageIndex = 1;
                    this._swArr[_axis, i].BackColor = System.Drawing.Color.Transparent;
                }
            }

        }

        /// <summary>
        /// Sets the seven digital-input images from two separate bit groups of a 32-bit value. The
        /// hex text always has eight digits.
        /// </summary>
        private void setDigitalInputs(int input)
        {
            string Hex = String.Format("0x{0:X8}", input);
            int[] bits = new int[32];
            // With X8, any int round-trips, including negatives: -1 becomes "0xFFFFFFFF", then -1,
            // then a binary string of 32 ones. Bin is therefore never longer than the 32-slot
            // array.
            string Bin = Convert.ToString(Convert.ToInt32(Hex, 16), 2);
            for (int i = 0; i < Bin.Length; i++)
            {
                bits[32 - Bin.Length + i] = int.Parse(Bin[i].ToString());
            }
            if (_axis == 0)
            {
                tbDigitalInputs0.Text = Hex;
            }
            else
            {
                tbDigitalInputs1.Text = Hex;
            }
            for (int i = 0; i < this._diArr.GetLength(1); i++)
            {
                this._diArr[_axis, i].ImageIndex = 0;
            }
            // bits[31 - k] holds bit k, so checkboxes 0–2 show bits 0–2.
            if (bits[31] == 1)
            {
                this._diArr[_axis, 0].ImageIndex = 1;
                this._diArr[_axis, 0].BackColor = System.Drawing.Color.Transparent;
            }
            if (bits[30] == 1)
            {
                this._diArr[_axis, 1].ImageIndex = 1;
                this._diArr[_axis, 1].BackColor = System.Drawing.Color.Transparent;
            }
            if (bits[29] == 1)
            {
                this._diArr[_axis, 2].ImageIndex = 1;
                this._diArr[_axis, 2].BackColor = System.Drawing.Color.Transparent;
            }
            // Checkboxes 3–6 show bits 16–19 (bits[15] down to bits[12]). For example, an input of
            // 0x00050003 has bits 0, 1, 16 and 18 set and lights checkboxes 0, 1, 3 and 5.
            if (bits[15] == 1)
            {
                this._diArr[_axis, 3].ImageIndex = 1;
                this._diArr[_axis, 3].BackColor = System.Drawing.Color.Transparent;
            }
            if (bits[14] == 1)
            {
                this._diArr[_axis, 4].ImageIndex = 1;
                this._diArr[_axis, 4].BackColor = System.Drawing.Color.Transparent;
            }
            if (bits[13] == 1)
            {
                this._diArr[_axis, 5].ImageIndex = 1;
                this._diArr[_axis, 5].BackColor = System.Drawing.Color.Transparent;
            }
            if (bits[12] == 1)
            {
                this._diArr[_axis, 6].ImageIndex = 1;
                this._diArr[_axis, 6].BackColor = System.Drawing.Color.Transparent;
            }
        }
    }
}

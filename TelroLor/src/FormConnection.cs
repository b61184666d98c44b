/*
 * Lets the user pick how to reach the drive, connect, disconnect and search the local network for
 * devices. The type list is built on load, with Runtime and RS232 added only when the communicator
 * or MainForm allows them. The type shown is the saved one when disconnected, or the session's one
 * otherwise. Connect, and search while disconnected, copy the typed values into the communicator
 * through SetCommunication, which also saves the type for the next load. A timer started on load
 * calls UpdateControls every 300 ms, so enabled states, the status text and the search count
 * follow the communicator and the search object.
 */
using System;
using System.Windows.Forms;

using SelriVik;

namespace TelroLor
{
    /// <summary>
    /// Connection page: communication type, address, connect/disconnect and device search
    /// </summary>
    public partial class FormConnection : Form
    {
        // ========== Member variables
        #region Member variables
        protected MainForm MainForm = null;
        /// <summary>
        /// Communicator passed in by the constructor; this page writes its settings into it and
        /// reads its connection state in UpdateControls.
        /// </summary>
        protected UniCommunicator UniCommunicator = null;
        /// <summary>
        /// Search helper obtained from SearchDevice.GetInstance for the same communicator; its
        /// IsSearch flag and device list drive the search button and label.
        /// </summary>
        protected SearchDevice SearchDevice = null;

        // Network ID typed in the form
        private int _netId = 0;

        // A search was started from this page
        private bool _searched = false;
        #endregion

        // ========== Base class constructors
        #region Base class constructors
        public FormConnection(MainForm mainForm, UniCommunicator uniCommunicator)
        {
            InitializeComponent();
            MainForm = mainForm;
            UniCommunicator = uniCommunicator;
            SearchDevice = SearchDevice.GetInstance(uniCommunicator);
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Add RS232 to the communication types(administrator mode)
        /// </summary>
        public void EnableRs232Connection()
        {
            // Checked first so that repeated calls add RS232 only once.
            if (comboBoxComType.Items.Contains(UniCommunicator.CommunicationType.RS232) == false)
            {
                comboBoxComType.Items.Add(UniCommunicator.CommunicationType.RS232);
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Set the communication type and address of the form to the communicator, and save the type
        /// </summary>
        private bool SetCommunication()
        {
            // The list holds CommunicationType values, so the selected item is cast back directly.
            UniCommunicator.CommunicationType comType = (UniCommunicator.CommunicationType)comboBoxComType.SelectedItem;

            // All six boxes must hold integers, even those the chosen type does not use, such as
            // the COM port for UDP; otherwise nothing is changed or saved.
            if ((int.TryParse(textBoxIp1.Text, out int ip1) == false) || (int.TryParse(textBoxIp2.Text, out int ip2) == false) || (int.TryParse(textBoxIp3.Text, out int ip3) == false)
                || (int.TryParse(textBoxNetId.Text, out _netId) == false) || (int.TryParse(textBoxPort.Text, out int port) == false) || (int.TryParse(textBoxComPort.Text, out int comPort) == false))
            {
                MessageBox.Show("Invalid address.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            UniCommunicator.ComType = comType;
            UniCommunicator.isRs232Checked = (comType == UniCommunicator.CommunicationType.RS232);
            UniCommunicator.Ipv4Addr1 = ip1;
            UniCommunicator.Ipv4Addr2 = ip2;
            UniCommunicator.Ipv4Addr3 = ip3;
            // The communicator has one port value: RS232 puts the COM port there, so COM port 3
            // with port 5000 gives Port 3, while every other type uses the port box.
            UniCommunicator.Port = (comType == UniCommunicator.CommunicationType.RS232) ? comPort : port;
            UniCommunicator.SerialComPort = comPort;

            // Saved as the enum's integer, which FormConnection_Load converts back to select the
            // type.
            Ini.SetIniValue("COM", "TYPE", ((int)comType).ToString());
            return true;
        }

        private void UpdateControls()
        {
            bool disconnected = (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Disconnected);
            UniCommunicator.CommunicationType comType = (UniCommunicator.CommunicationType)comboBoxComType.SelectedItem;
            // Only these four types count as network ones; USB, RS232 and Runtime leave the IP,
            // network ID and port boxes disabled.
            bool ethernet = (comType == UniCommunicator.CommunicationType.UDP) || (comType == UniCommunicator.CommunicationType.UDP_FULL) || (comType == UniCommunicator.CommunicationType.TCP) || (comType == UniCommunicator.CommunicationType.TCP_FULL);

            comboBoxComType.Enabled = disconnected;
            textBoxIp1.Enabled = disconnected && ethernet;
            textBoxIp2.Enabled = disconnected && ethernet;
            textBoxIp3.Enabled = disconnected && ethernet;
            textBoxNetId.Enabled = disconnected && ethernet;
            textBoxPort.Enabled = disconnected && ethernet;
            textBoxComPort.Enabled = disconnected && (comType == UniCommunicator.CommunicationType.RS232);
            buttonConnect.Enabled = disconnected;
            buttonDisconnect.Enabled = !disconnected;
            // Search needs a network type and no running search, but not a disconnected state.
            buttonSearch.Enabled = ethernet && (SearchDevice.IsSearch == false);

            // A device chosen from the NETWORK list changes the network ID
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
            {
                // While connected the box follows the communicator's NetID on every tick.
                textBoxNetId.Text = UniCommunicator.NetID.ToString();
            }

            labelStatus.Text = UniCommunicator.Connection.ToString();
            // Before the first search from this page the search label keeps its empty designer
            // text; afterwards it shows the size of the device list whenever no search is running.
            if (SearchDevice.IsSearch == true)
            {
                labelSearch.Text = "Searching...";
            }
            else if (_searched == true)
            {
                labelSearch.Text = SearchDevice.GetSearchDeviceList().Count.ToString() + " device(s) found";
            }
        }
        #endregion

        #region Events
        private void FormConnection_Load(object sender, EventArgs e)
        {
            comboBoxComType.Items.AddRange(new object[] {
                UniCommunicator.CommunicationType.USB,
                UniCommunicator.CommunicationType.UDP,
                UniCommunicator.CommunicationType.UDP_FULL,
                UniCommunicator.CommunicationType.TCP,
                UniCommunicator.CommunicationType.TCP_FULL });
            if (UniCommunicator.UseRuntimeMessage == true)
            {
                comboBoxComType.Items.Add(UniCommunicator.CommunicationType.Runtime);
            }
            if (MainForm.AdministratorMode == true)
            {
                EnableRs232Connection();
            }

            textBoxIp1.Text = UniCommunicator.Ipv4Addr1.ToString();
            textBoxIp2.Text = UniCommunicator.Ipv4Addr2.ToString();
            textBoxIp3.Text = UniCommunicator.Ipv4Addr3.ToString();
            textBoxNetId.Text = UniCommunicator.NetID.ToString();
            textBoxPort.Text = UniCommunicator.Port.ToString();
            textBoxComPort.Text = UniCommunicator.SerialComPort.ToString();

            // The type of the session, or the type saved last
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Disconnected)
            {
                // A missing key reads as 0, which is cast to whichever type has that value.
                comboBoxComType.SelectedItem = (UniCommunicator.CommunicationType)(Convert.ToInt32(Ini.GetIniValue("COM", "TYPE", "0")));
            }
            else
            {
                comboBoxComType.SelectedItem = UniCommunicator.ComType;
            }
            // A saved type absent from the list, such as RS232 outside administrator mode, leaves
            // no selection, so the first item, USB, is used.
            if (comboBoxComType.SelectedIndex < 0)
            {
                comboBoxComType.SelectedIndex = 0;
            }

            UpdateControls();
            timerConnection.Start();
        }

        private void comboBoxComType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void timerConnection_Tick(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            if (SetCommunication() == false)
            {
                return;
            }

            // Raised on each connect attempt, before it is known whether the connection succeeds.
            MainForm.IsNetIdChanged = true;

            // StartCommunication returns at once: the timer shows the connection
            if (UniCommunicator.ComType == UniCommunicator.CommunicationType.USB)
            {
                // USB uses the overload taking an extra empty string; the other types use the
                // one-argument call.
                UniCommunicator.StartCommunication(_netId, "");
            }
            else
            {
                UniCommunicator.StartCommunication(_netId);
            }
            UpdateControls();
        }

        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            UniCommunicator.StopCommunication();

            // Disconnected by the user: no message of disconnection
            UniCommunicator.IsDisconnected = false;
            UpdateControls();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // The device chosen from the search list is connected with the type of this form
            if ((UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Disconnected) && (SetCommunication() == false))
            {
                return;
            }

            // While connected SetCommunication is skipped, so the session's settings stay as they
            // are. The searched address is the three IP boxes joined by dots with .255 appended,
            // the broadcast address of that /24 network.
            SearchDevice.Search(textBoxIp1.Text + "." + textBoxIp2.Text + "." + textBoxIp3.Text + ".255");
            MainForm.IsSearchingDevice = true;
            // Marks the search on MainForm and shows its progress bar as a running marquee.
            MainForm.SetProgressBar(ProgressBarStyle.Marquee);

            // From here on the search label reports the device count whenever no search is
            // running.
            _searched = true;
            UpdateControls();
        }
        #endregion
    }
}

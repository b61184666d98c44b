/*
 * Fills a two-column name/value list with the API version and, only when the communicator reports
 * Connected, the drive's product, axis count, drive, motion and communication versions and
 * hardware settings. The constructor stores the communicator and FormInfo_Load reads it once when
 * the dialog opens, without a null check, so a non-null communicator must be passed in.
 */
using System;
using System.Windows.Forms;

using SelriVik;

namespace TelroLor
{
    /// <summary>
    /// Shows the versions, product and hardware of the connected drive
    /// </summary>
    public partial class FormInfo : Form
    {
        protected UniCommunicator UniCommunicator = null;

        public FormInfo(UniCommunicator uniCommunicator)
        {
            InitializeComponent();
            UniCommunicator = uniCommunicator;
        }

        /// <summary>
        /// Each row's first cell goes under the Item column and its second under the Value column.
        /// </summary>
        private void AddItem(string name, string value)
        {
            listViewInfo.Items.Add(new ListViewItem(new string[] { name, value }));
        }

        /// <summary>
        /// Example: GetVersion(1, 2, 23, 4, 5) returns "1.2 (23.04.05)"; the "00" format pads to at
        /// least two digits, so a value such as 123 prints in full.
        /// </summary>
        private string GetVersion(int major, int minor, int year, int month, int day)
        {
            return major.ToString() + "." + minor.ToString() + " (" + year.ToString("00") + "." + month.ToString("00") + "." + day.ToString("00") + ")";
        }

        private void FormInfo_Load(object sender, EventArgs e)
        {
            AddItem("API version", UniCommunicator.VersionApiMajor.ToString() + "." + UniCommunicator.VersionApiMinor.ToString() + "." + UniCommunicator.VersionApiPatch.ToString() + "." + UniCommunicator.VersionApiFix.ToString());

            // When not connected, the list holds just the API version row and a Disconnected row,
            // and no drive fields are read.
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected)
            {
                AddItem("Device", "Disconnected");
                return;
            }

            AddItem("Product", UniCommunicator.ProductInfo.Title);
            AddItem("Axis count", UniCommunicator.AxisCount.ToString());
            AddItem("Drive version", GetVersion(UniCommunicator.VersionDriveMajor, UniCommunicator.VersionDriveMinor, UniCommunicator.VersionDriveYear, UniCommunicator.VersionDriveMonth, UniCommunicator.VersionDriveDay));
            AddItem("Motion version", GetVersion(UniCommunicator.VersionMotionMajor, UniCommunicator.VersionMotionMinor, UniCommunicator.VersionMotionYear, UniCommunicator.VersionMotionMonth, UniCommunicator.VersionMotionDay));
            AddItem("Communication version", GetVersion(UniCommunicator.VersionCommunicationMajor, UniCommunicator.VersionCommunicationMinor, UniCommunicator.VersionCommunicationYear, UniCommunicator.VersionCommunicationMonth, UniCommunicator.VersionCommunicationDay));
            // The raw codes are cast to the communicator's enums so ToString gives the member
            // name; a code with no matching member prints as its number.
            AddItem("Hardware type", ((UniCommunicator.UniHardwareType)UniCommunicator.HardwareType).ToString());
            AddItem("Hardware version", UniCommunicator.HwVersionMajor.ToString() + "." + UniCommunicator.HwVersionMinor.ToString());
            AddItem("Inverter type", ((UniCommunicator.UniInverterType)UniCommunicator.InverterType).ToString());
            AddItem("Communication control", ((UniCommunicator.UniCommunicationControlType)UniCommunicator.CommunicationControlType).ToString());
            AddItem("Loop type", ((UniCommunicator.UniOpenClosedType)UniCommunicator.OpenClosedType).ToString());
            AddItem("Boost converter", UniCommunicator.IsBoostConverter ? "Yes" : "No");
        }
    }
}

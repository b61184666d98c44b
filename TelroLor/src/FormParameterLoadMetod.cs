using System;
using System.Windows.Forms;
using SelriVik;

namespace TelroLor
{
    /// <summary>
    /// Asks where the parameter page takes its values from: the workspace data file or the
    /// device. The caller reads LoadType after the dialog returns OK.
    /// </summary>
    public partial class FormParameterLoadMetod : Form
    {
        #region Member variables
        public enum ParameterLoadType
        {
            Workspace,
            Device
        }

        protected UniCommunicator UniCommunicator;

        public ParameterLoadType LoadType
        {
            get;
            protected set;
        } = ParameterLoadType.Workspace;
        #endregion

        #region Constructors
        public FormParameterLoadMetod(UniCommunicator uniCommunicator)
        {
            InitializeComponent();

            UniCommunicator = uniCommunicator;

            // Loading from the device needs a session.
            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected)
            {
                radioButtonDevice.Enabled = true;
                radioButtonDevice.Checked = true;
            }
            else
            {
                radioButtonDevice.Enabled = false;
                radioButtonWorkspace.Checked = true;
            }
        }
        #endregion

        #region Events
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (radioButtonDevice.Checked == true)
            {
                LoadType = ParameterLoadType.Device;
            }
            else
            {
                LoadType = ParameterLoadType.Workspace;
            }
        }
        #endregion
    }
}

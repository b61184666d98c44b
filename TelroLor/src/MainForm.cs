/*
 * MainForm shows a left-hand menu whose buttons each swap the single MDI child view for another
 * form, plus a status strip that a 300 ms timer refreshes from the shared UniCommunicator. Load
 * sets up the config files, hides the administrator buttons, prepares the axes, starts the timer
 * and gets the SearchDevice instance. The tick handler and the network selector both rely on that
 * instance. Each tick decides whether the selector can be used, shows the connection text and
 * icon, builds one error line from the cached axis flags, and warns once per connection about
 * unconfigured motors. View flags record which view is open, so a NET-ID change can rebuild it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Management;
using System.Threading;
using System.Windows.Forms;

using SelriVik;
using EMotionProjectWizard;

namespace TelroLor
{
    public partial class MainForm : Form
    {
        // ========== Member variables
        #region Member variables
        private bool flagMotion = false;
        /// <summary>
        /// Together with flagMotion above, these flags record which view the menu opened last. The
        /// device selector handlers read them to decide which view to rebuild after a reconnect.
        /// Most menu handlers set their own flag and clear the others; bnAlarm_Click leaves all of
        /// them as they are.
        /// </summary>
        private bool flagMonitoring = false;
        /// <summary>
        /// Becomes true only in openFormParameter, after a Parameter-mode view is shown. A later
        /// network change then asks for the load type again and rebuilds that view.
        /// </summary>
        private bool flagParameters = false;
        /// <summary>
        /// Set only when buttonDownloadFlash_Click creates a new flash download view. While it is
        /// true, the Disconnected branch of the tick shows a blank connection label instead of
        /// "Disconnected".
        /// </summary>
        private bool flagDownload = false;

        /// <summary>
        /// The shared device link, handed in by the constructor and passed to every child form.
        /// Because the field has the same name as its type, C# resolves
        /// UniCommunicator.ConnectionStatus and UniCommunicator.CommunicationType to the nested
        /// types, while UniCommunicator.Connection reads this instance.
        /// </summary>
        protected UniCommunicator UniCommunicator = null;
        /// <summary>
        /// Assigned in MainForm_Load from SearchDevice.GetInstance, so it is null until Load runs.
        /// Timer ticks are posted to the UI thread and cannot run before Load returns, so the tick
        /// handler always sees it assigned.
        /// </summary>
        protected SearchDevice SearchDevice = null;
        
        /// <summary>
        /// Floating monitoring window opened from the right-click menu. It is a top-level form, not
        /// an MDI child. It is kept so that a second request raises it instead of opening another,
        /// and it is tested with IsDisposed because a closed non-modal form is disposed but the
        /// reference stays.
        /// </summary>
        private FormMonitoring _floatingFormMonitoring = null;
        /// <summary>
        /// Floating log history window, reused under the same rule as the monitoring window.
        /// </summary>
        private FormLogHistory _floatingFormLogHistory = null;
        /// <summary>
        /// Floating memory window, reached through the right-click menu that the designer attaches
        /// to both the memory and the download buttons. It is separate from any MDI memory view.
        /// </summary>
        private FormMemory _floatingFormSystemMemory = null;

        /// <summary>
        /// Tracks which icon the connection image shows, so the tick swaps the image only on a
        /// change between connected and disconnected rather than on every 300 ms tick.
        /// </summary>
        private bool _initConnection = false;
        /// <summary>
        /// Makes the motor configuration warning run once per connection. The Connected branch of
        /// the tick sets it and the Disconnected branch clears it again.
        /// </summary>
        private bool _checkMotorConfig = false;

        /// <summary>
        /// Read on every Connected tick: true puts the status progress bar into marquee style,
        /// false into block style.
        /// </summary>
        public bool ProgressBarMarquee
        {
            get;
            set;
        }

        /// <summary>
        /// Set to true by a successful login in OpenLogInForm. The Connected tick uses it to decide
        /// whether the tuning and memory buttons show on non-serial links, and the admin status
        /// label ignores clicks once it is true.
        /// </summary>
        public bool AdministratorMode
        {
            get;
            set;
        }

        // Search Device
        public bool IsSearchingDevice
        {
            // When this is true and SearchDevice.IsSearch has turned false, the next tick clears
            // it and reloads the found devices into the selector.
            get;
            set;
        }

        /// <summary>
        /// When this is true and the link is connected, the next tick clears it and writes
        /// UniCommunicator.NetID into the selector text.
        /// </summary>
        public bool IsNetIdChanged
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the most recent worker started by DisplayProgressBar. Each call replaces it with a
        /// new thread.
        /// </summary>
        private Thread _threadSetProgressBar;

        /// <summary>
        /// Created in MainForm_Load to wrap SetProgressBar. ThreadSetProgressBar uses it to run the
        /// style change on the UI thread, so DisplayProgressBar depends on Load having run first.
        /// </summary>
        private DelegateSettingProgressBar _delegateSettingProgressBar;

        // Communication Type
        public UniCommunicator.CommunicationType ComType
        {
            // Filled only by bnMotion_Click from the COM/TYPE entry of the INI settings. Every
            // other type decision in this class reads UniCommunicator.ComType instead.
            get;
            private set;
        }

        // Default config file path
        protected string DefaultConfigFilePath = Directory.GetCurrentDirectory() + "\\Config\\" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + "\\";

        // Config file name
        protected string ConfigFileName = "Setting.ini";

        // Work config file path
        protected string WorkConfigFilePath = Directory.GetCurrentDirectory() + "\\Workspace\\" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + "\\Config\\";
        #endregion

        // ========== Base class constructors
        #region Base class constructors
        public MainForm(UniCommunicator uniCommunicator)
        {
            // InitializeComponent must run first so the designer controls exist before anything
            // touches them. The communicator is stored after that and is first used in
            // MainForm_Load.
            InitializeComponent();
            UniCommunicator = uniCommunicator;
        }
        #endregion        

        #region Private methods
        /// <summary>
        /// Runs on the worker thread started by DisplayProgressBar. The style arrives as object
        /// because ParameterizedThreadStart passes a single object argument, and it is cast back to
        /// ProgressBarStyle before use.
        /// </summary>
        private void ThreadSetProgressBar(object style)
        {
            // InvokeRequired is asked of the ToolStrip that hosts the progress item, because a
            // ToolStripProgressBar is not itself a Control. The IsHandleCreated test matters
            // because Control.Invoke needs a window handle; when it holds, Invoke blocks this
            // worker until SetProgressBar has run on the UI thread.
            if ((toolStripProgressBarStatus.GetCurrentParent().InvokeRequired == true) && (this.IsHandleCreated == true))
            {
                this.Invoke(_delegateSettingProgressBar, style);
            }
            else
            {
                // Reached when no marshalling is needed or the form has no handle yet. Any
                // exception from setting the style is written to the log instead of escaping the
                // worker thread.
                try
                {
                    this.SetProgressBar((ProgressBarStyle)style);
                }
                catch(Exception e)
                {
                    Logger.WriteLog("MainForm.ThreadSetProgressBar", e.Message, 2);
                }
            }
        }
        #endregion

        #region Public mehtods
        /// <summary>
        /// Matches the signature of SetProgressBar, so a ProgressBarStyle can be passed through
        /// Control.Invoke.
        /// </summary>
        private delegate void DelegateSettingProgressBar(ProgressBarStyle style);

        /// <summary>
        /// Set progress bar
        /// </summary>
        public void SetProgressBar(ProgressBarStyle style)
        {
            // Touches the control directly, so callers must already be on the UI thread. The tick
            // calls it directly and the worker path reaches it through Invoke.
            toolStripProgressBarStatus.Style = style;
        }

        /// <summary>
        /// Display progress bar
        /// </summary>
        public void DisplayProgressBar(ProgressBarStyle style)
        {
            // Each call starts a new thread whose only job is to hand the style back to the UI
            // thread through ThreadSetProgressBar. The enum value is boxed into the thread's start
            // argument.
            ParameterizedThreadStart ts = new ParameterizedThreadStart(ThreadSetProgressBar);
            _threadSetProgressBar = new Thread(ts);
            _threadSetProgressBar.Start(style);
        }
        
        private void InitTimer()
        {
            // Sets 300 ms between ticks. Selector enabling, connection text, icon swaps, axis
            // status requests and error text all refresh at this rate.
            timerStatus.Interval = 300;
            timerStatus.Start();
        }
        
        /// <summary>
        /// Method that copy setting file(*.ini)
        /// </summary>
        private void CopyConfigFile()
        {
            // Create a directory for setting files
            try
            {
                // Creates the workspace config folder when it is missing. A failure, such as an
                // invalid path or no write access, shows the exception message and skips the copy
                // entirely.
                DirectoryInfo directoryInfo = new DirectoryInfo(WorkConfigFilePath);
                if (!directoryInfo.Exists)
                {
                    directoryInfo.Create();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Get the setting file currently saved
                FileInfo configFile = new FileInfo(WorkConfigFilePath + ConfigFileName);
                // A Setting.ini already in the workspace is left untouched, so an existing file is
                // never overwritten here. Only a missing one is seeded from the default folder.
                // Because both paths end in a backslash, the target is the folder path followed
                // directly by Setting.ini.
                if (!configFile.Exists)
                {
                    // Copy a setting file
                    try
                    {
                        // If the default file is missing too, nothing is copied and no message is
                        // shown. A copy failure shows its message and returns.
                        FileInfo defaultConfigFile = new FileInfo(DefaultConfigFilePath + ConfigFileName);
                        if (defaultConfigFile.Exists)
                        {
                            defaultConfigFile.CopyTo(WorkConfigFilePath + ConfigFileName, true);
                        }
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }        
        
        private void OpenInfoForm()
        {
            // Opens the information dialog modally, giving it the communicator and the main form's
            // start position.
            FormInfo formInfo = new FormInfo(UniCommunicator);
            formInfo.StartPosition = this.StartPosition;
            formInfo.ShowDialog();
        }
        
        /// <summary>
        /// Shows the login dialog modally. On OK with a matching entry, it switches to
        /// administrator mode: it marks the title, shows the tuning, memory and download buttons,
        /// and enables extra features on any monitoring, configuration or connection form already
        /// open. A cancelled dialog gets the same "Invalid password." warning as a wrong entry.
        /// </summary>
        private void OpenLogInForm()
        {
            string password = "";

            FormLogIn formLogIn = new FormLogIn();
            formLogIn.StartPosition = this.StartPosition;
            if (formLogIn.ShowDialog() == DialogResult.OK)
            {
                // The expected entry is built at each attempt from the current month and day, each
                // written as two digits and joined into one four-character string.
                password = DateTime.Now.ToString("MM") + DateTime.Now.ToString("dd");
                // The numeric parse only decides which warning may appear. The entry itself is
                // compared as text with Equals, so leading zeros must match exactly.
                if (Double.TryParse(password, out double tempPassword) == true)
                {
                    if (formLogIn.Password.Equals(password) == true)
                    {
                        this.AdministratorMode = true;

                        // The mark is appended to whatever the title is now, once per successful
                        // login.
                        this.Text += "[administrator]";

                        // These three start hidden in MainForm_Load. After login the Connected
                        // tick keeps tuning and memory tied to AdministratorMode on non-serial
                        // links.
                        bnTuning.Visible = true;
                        buttonSystemMemory.Visible = true;
                        buttonDownloadFlash.Visible = true;

                        {
                            // Enable drive temperature of monitoring form
                            FormMonitoring formMonitoring = Application.OpenForms["FormMonitoring"] as FormMonitoring;
                            // Finds the monitoring view by form name in Application.OpenForms. The
                            // floating window is handled separately through its own field just
                            // below.
                            if ((formMonitoring != null) && (formMonitoring.IsDisposed == false))
                            {
                                formMonitoring.EnableDriveMonitoring();
                            }
                        }

                        {
                            // Enable drive temperature of monitoring form
                            if ((_floatingFormMonitoring != null) && (_floatingFormMonitoring.IsDisposed == false))
                            {
                                _floatingFormMonitoring.EnableDriveMonitoring();
                            }
                        }

                        {
                            // Enable auto tuning button of configuration form
                            FormConfiguration formConfiguration = Application.OpenForms["FormConfiguration"] as FormConfiguration;
                            // Open forms are looked up by name and tested for disposal before
                            // being called. Forms opened after this login do not pass through
                            // these calls.
                            if ((formConfiguration != null) && (formConfiguration.IsDisposed == false))
                            {
                                formConfiguration.EnableAutoTuning();
                            }
                        }

                        {
                            // Enable RS232 connection of connection form
                            FormConnection formConnection = Application.OpenForms["FormConnection"] as FormConnection;
                            if ((formConnection != null) && (formConnection.IsDisposed == false))
                            {
                                formConnection.EnableRs232Connection();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid password.", "Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("The day information is invalid.", "Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("Invalid password.", "Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }        
        
        /// <summary>
        /// Open or activate monitoring form in the floating status
        /// </summary>
        public void OpenMonitoringForm()
        {
            // If the monitoring form doesn't exist, it creates a new one
            if ((_floatingFormMonitoring == null) || (_floatingFormMonitoring.IsDisposed == true))
            {
                // A new floating window gets a sizable border, control box, icon and taskbar
                // entry, so it acts as an independent window. It receives this form as well as the
                // communicator.
                _floatingFormMonitoring = new FormMonitoring(this, UniCommunicator);
                _floatingFormMonitoring.FormBorderStyle = FormBorderStyle.Sizable;
                _floatingFormMonitoring.ControlBox = true;
                _floatingFormMonitoring.MinimizeBox = true;
                _floatingFormMonitoring.MaximizeBox = true;
                _floatingFormMonitoring.ShowIcon = true;
                _floatingFormMonitoring.ShowInTaskbar = true;

                // Grows the window by 100 pixels from the height its constructor set; a 500-pixel
                // form opens at 600.
                _floatingFormMonitoring.Height += 100;

                _floatingFormMonitoring.StartPosition = this.StartPosition;

                // Open the form of monitoring
                _floatingFormMonitoring.Show();
            }
            else // If the monitoring form exists, it's activated
            {
                // An existing window is only raised. Its size and place stay as the user left
                // them.
                _floatingFormMonitoring.StartPosition = this.StartPosition;
                _floatingFormMonitoring.BringToFront();
            }
        }

        /// <summary>
        /// Close monitoring form in the floating status
        /// </summary>
        public void CloseMonitoringForm()
        {
            // Does nothing when the window was never opened or is already disposed. An exception
            // from Close is logged rather than thrown, so callers such as MainForm_FormClosing
            // continue.
            if ((_floatingFormMonitoring != null) && (_floatingFormMonitoring.IsDisposed == false))
            {
                try
                {
                    _floatingFormMonitoring.Close();
                }
                catch (Exception exception)
                {
                    Logger.WriteLog("MainForm.CloseMonitoringForm", exception.Message, 2);
                }
            }
        }

        /// <summary>
        /// Open or activate log history form in the floating status
        /// </summary>
        public void OpenLogHistoryForm()
        {
            // If the log history form doesn't exist, it creates a new one
            if ((_floatingFormLogHistory == null) || (_floatingFormLogHistory.IsDisposed == true))
            {
                // Created with its designed border settings, unlike the monitoring and memory
                // windows, and shown non-modally.
                _floatingFormLogHistory = new FormLogHistory();
                _floatingFormLogHistory.StartPosition = this.StartPosition;


                // Open the form of log history
                _floatingFormLogHistory.Show();
            }
            else // If the log history form exists, it's activated
            {
                _floatingFormLogHistory.StartPosition = this.StartPosition;
                _floatingFormLogHistory.BringToFront();
            }
        }

        /// <summary>
        /// Close log history form in the floating status
        /// </summary>
        public void CloseLogHistoryForm()
        {
            // Closes the log history window under the same rules as CloseMonitoringForm: skipped
            // when absent or disposed, and failures are only logged.
            if ((_floatingFormLogHistory != null) && (_floatingFormLogHistory.IsDisposed == false))
            {
                try
                {
                    _floatingFormLogHistory.Close();
                }
                catch (Exception exception)
                {
                    Logger.WriteLog("MainForm.CloseLogHistoryForm", exception.Message, 2);
                }
            }
        }

        /// <summary>
        /// Open or activate memory form in the floating status
        /// </summary>
        public void OpenSystemMemoryForm()
        {
            // If the memory form doesn't exist, it creates a new one
            if ((_floatingFormSystemMemory == null) || (_floatingFormSystemMemory.IsDisposed == true))
            {
                // Builds the floating memory window the same way as the monitoring window:
                // sizable, in the taskbar, 100 pixels taller than designed, and shown non-modally.
                _floatingFormSystemMemory = new FormMemory(UniCommunicator);
                _floatingFormSystemMemory.FormBorderStyle = FormBorderStyle.Sizable;
                _floatingFormSystemMemory.ControlBox = true;
                _floatingFormSystemMemory.MinimizeBox = true;
                _floatingFormSystemMemory.MaximizeBox = true;
                _floatingFormSystemMemory.ShowIcon = true;
                _floatingFormSystemMemory.ShowInTaskbar = true;

                _floatingFormSystemMemory.Height += 100;

                _floatingFormSystemMemory.StartPosition = this.StartPosition;

                // Open the form of memory
                _floatingFormSystemMemory.Show();
            }
            else // If the memory form exists, it's activated
            {
                _floatingFormSystemMemory.StartPosition = this.StartPosition;
                _floatingFormSystemMemory.BringToFront();
            }
        }

        /// <summary>
        /// Close memory form in the floating status
        /// </summary>
        public void CloseSystemMemoryForm()
        {
            // Skipped when no memory window is open. A failure from Close goes to the log.
            if ((_floatingFormSystemMemory != null) && (_floatingFormSystemMemory.IsDisposed == false))
            {
                try
                {
                    _floatingFormSystemMemory.Close();
                }
                catch (Exception exception)
                {
                    Logger.WriteLog("MainForm.CloseMonitoringForm", exception.Message, 2);
                }
            }
        }

        protected bool CheckDownloadMode()
        {
            // Finds the flash download view by its form name. With none open the result is false;
            // otherwise it reports that form's IsDownloadMode. Most menu handlers call this before
            // replacing the view.
            FormFlashDownloading formFlashDownloading = Application.OpenForms["FormFlashDownloading"] as FormFlashDownloading;
            if ((formFlashDownloading != null) && (formFlashDownloading.IsDownloadMode == true))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        protected bool CheckRebooting()
        {
            // Same lookup as CheckDownloadMode, but it reports IsReboot. The guarded handlers
            // check download mode first and reboot second.
            FormFlashDownloading formFlashDownloading = Application.OpenForms["FormFlashDownloading"] as FormFlashDownloading;
            if ((formFlashDownloading != null) && (formFlashDownloading.IsReboot == true))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Method that set the device IP list
        /// </summary>
        public void SetDeviceList()
        {
            // Rebuilds the selector from the finished search. Old entries are cleared, each result
            // adds its IP4 value in list order, and the first entry is selected.
            List<UniDeviceEx.SearchDeviceInfo> list = SearchDevice.GetSearchDeviceList();

            comboBoxSearchDevice.Items.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                comboBoxSearchDevice.Items.Add(list[i].IP4);
            }
            if (comboBoxSearchDevice.Items.Count > 0)
            {
                // Moving SelectedIndex from -1 to 0 raises
                // comboBoxSearchDevice_SelectedIndexChanged, so loading a non-empty list also
                // reconnects to the first entry. An empty result leaves the selector empty, which
                // keeps panelSearchDevice disabled on the next tick.
                comboBoxSearchDevice.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Opens the parameter view in Parameter mode. It refuses while the device is in download
        /// mode or rebooting, asks for a load type in a modal dialog, and stops if that dialog does
        /// not return OK. It then builds a new FormParameter with the chosen load type and marks
        /// the parameter button as active.
        /// </summary>
        private void openFormParameter()
        {
            if (CheckDownloadMode() == true)
            {
                MessageBox.Show("The device is download mode... please reboot the device.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (CheckRebooting() == true)
            {
                MessageBox.Show("The device is robooting... please wait to be rebooted to complete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Select load type
            FormParameterLoadMetod formParameterLoadMetod;
            // Workspace is only a starting value. Once past the OK check, it is always replaced by
            // the dialog's choice.
            FormParameterLoadMetod.ParameterLoadType parameterLoadType = FormParameterLoadMetod.ParameterLoadType.Workspace;
            formParameterLoadMetod = new FormParameterLoadMetod(UniCommunicator);
            formParameterLoadMetod.StartPosition = FormStartPosition.CenterParent;
            if (formParameterLoadMetod.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Load type
            parameterLoadType = formParameterLoadMetod.LoadType;

            // Display the parameter form
            Form formParameter = Application.OpenForms["FormParameter"];
            if (formParameter != null)
            {
                FormParameter formParameterTemp = formParameter as FormParameter;
                // A view open in Tuning mode is closed here. In either mode the reference is then
                // cleared, so the block below always creates a new view.
                if (formParameterTemp.UniParameter.Type == UniParameter.UniParameterSettingType.Tuning)
                {
                    // Close the parameter form
                    formParameterTemp.Close();
                }
                formParameter = null;
            }

            // Display form parameter setting
            if (formParameter == null)
            {
                // Every MDI child is closed first, so only one view fills the client area. Dispose
                // covers a child that Close left undisposed, as happens when a FormClosing handler
                // cancels.
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                // The new view gets the communicator, the Parameter setting type and the load
                // type. MdiParent must be set before Show so the view opens inside this form, and
                // Fill docking makes it cover the client area beside the menu.
                formParameter = new FormParameter(UniCommunicator, UniParameter.UniParameterSettingType.Parameter, parameterLoadType);
                formParameter.MdiParent = this;
                formParameter.Dock = DockStyle.Fill;
                formParameter.Show();
            }
            else
            {
                formParameter.BringToFront();
            }

            // Inactive buttons take the menu panel's background colour (28,174,129, as set in the
            // designer). The active one takes the lighter colour of the network panel
            // (44,186,141), which is how the current view is marked.
            this.bnConnect.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonConfiguration.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMotion.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMonitoring.BackColor = Color.FromArgb(28, 174, 129);
            this.bnTuning.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonSystemMemory.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonDownloadFlash.BackColor = Color.FromArgb(28, 174, 129);
            this.bnEcat.BackColor = Color.FromArgb(28, 174, 129);
            this.bnAlarm.BackColor = Color.FromArgb(28, 174, 129);
            this.bnParameter.BackColor = Color.FromArgb(44, 186, 141);

            this.flagMotion = false;
            this.flagMonitoring = false;
            // flagParameters is set here and nowhere else, so only this view is reopened by
            // comboBoxSearchDevice_SelectedIndexChanged after a network change.
            this.flagParameters = true;
            this.flagDownload = false;

            // Most menu handlers clear UniCommunicator.ConfigurationTab when they switch views.
            // buttonConfiguration_Click and bnAlarm_Click leave it alone.
            UniCommunicator.ConfigurationTab = false;

            if(UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Disconnected)
            {
                toolStripStatusLabelConnection.Text = "Disconnected";
            }
        }

        /// <summary>
        /// Serial counterpart of openFormParameter. It has no download or reboot check and no
        /// load-type dialog. It reuses an open FormParameterRS232 found by name, or replaces all
        /// MDI children with a new one. It clears all four view flags, so a network change does not
        /// reopen it.
        /// </summary>
        private void openFormParameterRS232()
        {
            // Display the parameter form
            Form formParameter = Application.OpenForms["FormParameterRS232"];

            // Display form parameter setting
            if (formParameter == null)
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                formParameter = new FormParameterRS232(UniCommunicator);
                formParameter.MdiParent = this;
                formParameter.Dock = DockStyle.Fill;
                formParameter.Show();
            }
            else
            {
                formParameter.BringToFront();
            }

            // Only the connect, motion, memory, download and parameter buttons are recoloured
            // here; the rest keep their current colour.
            this.bnConnect.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMotion.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonSystemMemory.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonDownloadFlash.BackColor = Color.FromArgb(28, 174, 129);
            this.bnParameter.BackColor = Color.FromArgb(44, 186, 141);

            this.flagMotion = false;
            this.flagMonitoring = false;
            this.flagParameters = false;
            this.flagDownload = false;

            UniCommunicator.ConfigurationTab = false;

            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Disconnected)
            {
                toolStripStatusLabelConnection.Text = "Disconnected";
            }
        }

        // Event
        private void buttonSearchDeviceLeft_Click(object sender, EventArgs e)
        {
            // Steps back with wrap-around. From the first entry, or with nothing selected, it
            // jumps to the last. With three entries, index 0 becomes 2 and index 2 becomes 1. The
            // tick enables this panel only when the list has entries, so Count is at least 1 here.
            if (comboBoxSearchDevice.SelectedIndex <= 0)
            {
                comboBoxSearchDevice.SelectedIndex = comboBoxSearchDevice.Items.Count - 1;
            }
            else
            {
                // When the index really changes, the assignment raises
                // comboBoxSearchDevice_SelectedIndexChanged, which does its own reconnect and view
                // rebuild before this handler continues. With a single entry the index stays 0 and
                // no event fires.
                comboBoxSearchDevice.SelectedIndex--;
            }

            // The wait cursor covers only the Reconnect call, which runs on the UI thread. If the
            // entry text does not parse as an integer, netId stays 0.
            this.UseWaitCursor = true;
            int.TryParse(comboBoxSearchDevice.SelectedItem.ToString(), out int netId);

            // The views below are rebuilt only after Reconnect returns, so the new forms are built
            // against the link as it stands after the switch.
            SearchDevice.Reconnect(netId);
            this.UseWaitCursor = false;

            // If the motion view was the last one chosen and a form named FormMotion is still
            // open, every child is replaced with a new FormMotion. An RS232 motion view has a
            // different name and is not matched.
            if ((flagMotion == true) && (Application.OpenForms["FormMotion"] != null))
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                FormMotion formMotion = new FormMotion(UniCommunicator);
                formMotion.MdiParent = this;
                formMotion.Dock = DockStyle.Fill;
                formMotion.Show();
            }
            // Same rebuild for the MDI monitoring view. The floating monitoring window is not
            // touched.
            if ((flagMonitoring == true) && (Application.OpenForms["FormMonitoring"] != null))
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                FormMonitoring formMonitoring = new FormMonitoring(this, UniCommunicator);
                formMonitoring.MdiParent = this;
                formMonitoring.Dock = DockStyle.Fill;
                formMonitoring.Show();
            }
        }

        /// <summary>
        /// Mirror of the left button: the last entry wraps to index 0, otherwise the index grows by
        /// one. With three entries, index 2 becomes 0, and with nothing selected (-1) it becomes 0.
        /// </summary>
        private void buttonSearchDeviceRight_Click(object sender, EventArgs e)
        {
            if (comboBoxSearchDevice.SelectedIndex == comboBoxSearchDevice.Items.Count - 1)
            {
                comboBoxSearchDevice.SelectedIndex = 0;
            }
            else
            {
                comboBoxSearchDevice.SelectedIndex++;
            }

            // Parses the chosen entry as the NET-ID, falling back to 0 on failure, and reconnects
            // under a wait cursor.
            this.UseWaitCursor = true;
            int.TryParse(comboBoxSearchDevice.SelectedItem.ToString(), out int netId);

            SearchDevice.Reconnect(netId);
            this.UseWaitCursor = false;

            // Rebuilds the motion view after the switch, but only when flagMotion is set and a
            // form named FormMotion is open.
            if ((flagMotion == true) && (Application.OpenForms["FormMotion"] != null))
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                FormMotion formMotion = new FormMotion(UniCommunicator);
                formMotion.MdiParent = this;
                formMotion.Dock = DockStyle.Fill;
                formMotion.Show();
            }
            // Rebuilds the monitoring view after the switch under the same conditions, using
            // flagMonitoring.
            if ((flagMonitoring == true) && (Application.OpenForms["FormMonitoring"] != null))
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                FormMonitoring formMonitoring = new FormMonitoring(this, UniCommunicator);
                formMonitoring.MdiParent = this;
                formMonitoring.Dock = DockStyle.Fill;
                formMonitoring.Show();
            }
        }

        /// <summary>
        /// Startup order: create the progress delegate, adjust the title, show the logo view, set
        /// the config paths and copy Setting.ini, hide administrator buttons, prepare the axes,
        /// start the timer, then get the SearchDevice instance. The timer is started before
        /// SearchDevice is assigned, but no tick can run until this handler returns.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // ThreadSetProgressBar needs this delegate for Invoke, so it is created first and
            // DisplayProgressBar can be used from here on.
            _delegateSettingProgressBar = new DelegateSettingProgressBar(this.SetProgressBar);

            // Setting Title
            if (EMotionProjectCommon.IsExternal == true)
            {
                // External launches append the device name to the title. The Disconnected tick
                // later replaces the whole title with a fixed text followed by the same name.
                this.Text += " - " + EMotionProjectCommon.DeviceName;
            }

            // Display logo form
            Form formLogo = Application.OpenForms["FormLogo"];
            // At startup there is normally no MDI child, so this shows the logo view filling the
            // client area. If a form named FormLogo is already open anywhere, nothing is added.
            if (formLogo == null)
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                formLogo = new FormLogo();
                formLogo.MdiParent = this;
                formLogo.Dock = DockStyle.Fill;
                formLogo.Show();
            }

            // Overwrites the paths set at construction. The default folder is now keyed by the
            // UniDevice namespace rather than this assembly's name, and the workspace folder comes
            // from EMotionProjectCommon. CopyConfigFile, called next, uses these new values.
            DefaultConfigFilePath = Directory.GetCurrentDirectory() + "\\Config\\" + typeof(UniDevice).Namespace + "\\";
            WorkConfigFilePath = EMotionProjectCommon.WorkspacePath + "Config\\";

            // Copy a setting file
            CopyConfigFile();

            // Administrator buttons start hidden. OpenLogInForm reveals them, and from then on the
            // Connected tick ties tuning and memory to AdministratorMode.
            bnTuning.Visible = false;
            buttonSystemMemory.Visible = false;
            buttonDownloadFlash.Visible = false;

            // Passes AxisMaxCount, the same count the tick's error loop falls back to when the
            // device reports no axes.
            UniCommunicator.InitAxis(UniCommunicator.AxisMaxCount);

            // Initialize the timer
            InitTimer();

            // Instance the singleton class that search device
            SearchDevice = SearchDevice.GetInstance(UniCommunicator);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes every MDI child, then the three floating windows, and only then stops
            // communication. Child forms are closed and disposed before the link goes down.
            foreach (Form form in this.MdiChildren)
            {
                form.Close();

                if (form.IsDisposed == false)
                {
                    form.Dispose();
                }
            }

            CloseMonitoringForm();
            CloseLogHistoryForm();
            CloseSystemMemoryForm();

            // The link is stopped in both the Connected and Connecting states. An already
            // disconnected link is left alone.
            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Disconnected)
            {
                UniCommunicator.StopCommunication();
            }
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Keeps the progress bar at a quarter of the strip width, using integer division. A
            // 1074-pixel strip, as laid out in the designer, gives 268 pixels.
            toolStripProgressBarStatus.Width = statusStripMain.Width / 4;
        }

        /// <summary>
        /// Runs every 300 ms on the UI thread. It enables or disables the selector, completes a
        /// finished search and a NET-ID update, then updates the strip for the current connection
        /// state. In the Connected state it also sends per-axis status requests and joins the
        /// cached axis flags into one error line.
        /// </summary>
        private void timerStatus_Tick(object sender, EventArgs e)
        {
            // Fallback count for the error loop, replaced below when the device reports its own
            // axis count.
            int axisCount = UniCommunicator.AxisMaxCount;

            if ((comboBoxSearchDevice.Items.Count > 0) && (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected) && (UniCommunicator.ComType != UniCommunicator.CommunicationType.USB))
            {
                // The selector is usable only on a live non-USB link with at least one found
                // device. Disabling the panel also disables its arrow buttons, so their handlers
                // never run on an empty list.
                panelSearchDevice.Enabled = true;
            }
            else
            {
                panelSearchDevice.Enabled = false;
            }

            // searching device
            if ((IsSearchingDevice == true) && (SearchDevice.IsSearch == false))
            {
                // The flag is cleared before the list is loaded, so each finished search loads the
                // list once. Loading it may trigger a reconnect through the selection event.
                IsSearchingDevice = false;
                // Set up device ip combo box
                SetDeviceList();
            }

            // NET-ID changed            
            if ((IsNetIdChanged == true) && (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected))
            {
                // Shows the communicator's current NET-ID in the selector once the link is up
                // again. The flag is cleared first, so this happens once per change.
                IsNetIdChanged = false;
                comboBoxSearchDevice.Text = UniCommunicator.NetID.ToString();
            }

            // Each state writes its own connection text, progress style and error-line state. A
            // state not listed here leaves the strip as it was.
            switch (UniCommunicator.Connection)
            {
                case UniCommunicator.ConnectionStatus.Connected:
                    {
                        // Non-serial links show the full menu, with tuning and memory visible only
                        // in administrator mode. The download button is not touched here and keeps
                        // its current visibility.
                        if (UniCommunicator.ComType != UniCommunicator.CommunicationType.RS232)
                        {
                            buttonConfiguration.Visible = true;
                            bnMonitoring.Visible = true;
                            bnTuning.Visible = AdministratorMode;
                            buttonSystemMemory.Visible = AdministratorMode;
                            bnEcat.Visible = true;
                            bnAlarm.Visible = true;
                        }

                        // The label names the link type. The _FULL variants print Ipv4Addr1 to
                        // Ipv4Addr3 with NetID as the fourth dotted part, while plain UDP and TCP
                        // print only the NET-ID.
                        if (UniCommunicator.ComType == UniCommunicator.CommunicationType.USB)
                        {
                            toolStripStatusLabelConnection.Text = "Connected to USB";
                        }
                        else if (UniCommunicator.ComType == UniCommunicator.CommunicationType.UDP)
                        {
                            toolStripStatusLabelConnection.Text = "Connected to network " + UniCommunicator.NetID.ToString() + "(UDP)";
                        }
                        else if (UniCommunicator.ComType == UniCommunicator.CommunicationType.UDP_FULL)
                        {
                            toolStripStatusLabelConnection.Text = "Connected to ip " + UniCommunicator.Ipv4Addr1.ToString() + "." + UniCommunicator.Ipv4Addr2.ToString() + "." + UniCommunicator.Ipv4Addr3.ToString() + "." + UniCommunicator.NetID.ToString() + "(UDP)";
                        }
                        else if (UniCommunicator.ComType == UniCommunicator.CommunicationType.TCP)
                        {
                            toolStripStatusLabelConnection.Text = "Connected to network " + UniCommunicator.NetID.ToString() + "(TCP)";
                        }
                        else if (UniCommunicator.ComType == UniCommunicator.CommunicationType.TCP_FULL)
                        {
                            toolStripStatusLabelConnection.Text = "Connected to ip " + UniCommunicator.Ipv4Addr1.ToString() + "." + UniCommunicator.Ipv4Addr2.ToString() + "." + UniCommunicator.Ipv4Addr3.ToString() + "." + UniCommunicator.NetID.ToString() + "(TCP)";
                        }
                        else if (UniCommunicator.ComType == UniCommunicator.CommunicationType.RS232)
                        {
                            // Serial links hide the configuration, monitoring, tuning, memory,
                            // EtherCAT and alarm buttons and show download. This overrides
                            // administrator mode for tuning and memory.
                            buttonConfiguration.Visible = false;
                            bnMonitoring.Visible = false;
                            bnTuning.Visible = false;
                            buttonSystemMemory.Visible = false;
                            buttonDownloadFlash.Visible = true;
                            bnEcat.Visible = false;
                            bnAlarm.Visible = false;

                            toolStripStatusLabelConnection.Text = "Connected to serial " + UniCommunicator.NetID.ToString();
                        }
                        else if (UniCommunicator.ComType == UniCommunicator.CommunicationType.Runtime)
                        {
                            // Runtime connections are named by UniCommunicator.DeviceName. Any
                            // type not listed above falls through to the unknown-device text.
                            toolStripStatusLabelConnection.Text = "Connected to " + UniCommunicator.DeviceName;
                        }
                        else
                        {
                            toolStripStatusLabelConnection.Text = "Connected to unknown device";
                        }

                        // The style is reapplied on every Connected tick, so a change to
                        // ProgressBarMarquee shows within 300 ms.
                        if (ProgressBarMarquee == true)
                        {
                            SetProgressBar(ProgressBarStyle.Marquee);
                        }
                        else
                        {
                            SetProgressBar(ProgressBarStyle.Blocks);
                        }

                        // Set Error Status
                        if (UniCommunicator.AxisCount > 0)
                        {
                            // A count reported by the device replaces the maximum. For example,
                            // AxisCount 2 limits the loop to axes 0 and 1, while 0 keeps
                            // AxisMaxCount axes.
                            axisCount = UniCommunicator.AxisCount;
                        }

                        // One text per axis, rebuilt on every tick. The label is emptied first and
                        // the axis texts are appended in axis order.
                        string[] axisError = new string[axisCount];
                        toolStripStatusLabelAxisErrorText.Text = "";
                        for (int i = 0; i < axisCount; i++)
                        {
                            // Serial links ask only for the pulse error status. Other links ask
                            // for the error code, drive status and motion alarm. The checks below
                            // read the flags kept in AxisData.
                            if (UniCommunicator.ComType == UniCommunicator.CommunicationType.RS232)
                            {
                                UniCommunicator.AxisData[i].RequestPulseErrorStatus();
                            }
                            else
                            {
                                UniCommunicator.AxisData[i].RequestErrorCode();
                                UniCommunicator.AxisData[i].RequestDriveStatus();
                                UniCommunicator.AxisData[i].RequestMotionAlarm();
                            }

                            // Initial
                            axisError[i] = "";

                            // Device error
                            if (UniCommunicator.AxisData[i].DeviceErrorCode != 0)
                            {
                                // Prints the code in upper-case hexadecimal without a prefix. A
                                // code of 0x7075 on axis 0 gives "Axis 0 Error code : 7075", and
                                // the next check then adds " [Watchdog Period Error]".
                                axisError[i] += "Axis " + i + " Error code : " + UniCommunicator.AxisData[i].DeviceErrorCode.ToString("X");
                            }

                            if (UniCommunicator.AxisData[i].DeviceErrorCode == 0x7075)       // Watchdog period error
                            {
                                axisError[i] += " ";
                                axisError[i] += "[Watchdog Period Error]";
                            }

                            // Drive fault
                            if (UniCommunicator.AxisData[i].DriveOverCurrent || UniCommunicator.AxisData[i].DriveOverCurrentA1 || UniCommunicator.AxisData[i].DriveOverCurrentA2 || UniCommunicator.AxisData[i].DriveOverCurrentB1 || UniCommunicator.AxisData[i].DriveOverCurrentB2)
                            {
                                // The fault checks form one else-if chain, so each axis shows at
                                // most one fault: the first flag that is true, in this order.
                                // Non-serial links start with "Axis i ", serial links with
                                // "COM<port> : ", and a space separates the fault from an error
                                // code already written.
                                if (UniCommunicator.ComType != UniCommunicator.CommunicationType.RS232)
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "Axis " + i + " ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[Drive is over current]";
                                }
                                else
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "COM" + UniCommunicator.SerialComPort.ToString() + " : ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    // Serial fault texts carry a hex code, here in front of the
                                    // brackets. For example, a serial link on port 3 with only
                                    // this flag gives "COM3 : 0x01[Drive is over current]".
                                    axisError[i] += "0x01[Drive is over current]";
                                }
                            }
                            else if (UniCommunicator.AxisData[i].MotorOverCurrent == true)
                            {
                                if (UniCommunicator.ComType != UniCommunicator.CommunicationType.RS232)
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "Axis " + i + " ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[Motor is over current]";
                                }
                                else
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "COM" + UniCommunicator.SerialComPort.ToString() + " : ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    // Most later serial texts put the code inside the brackets
                                    // instead, as in "[Motor is over current(0x02)]".
                                    axisError[i] += "[Motor is over current(0x02)]";
                                }
                            }
                            else if (UniCommunicator.AxisData[i].DriveOverTemperature == true)
                            {
                                if (UniCommunicator.ComType != UniCommunicator.CommunicationType.RS232)
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "Axis " + i + " ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[Drive is over temperature]";
                                }
                                else
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "COM" + UniCommunicator.SerialComPort.ToString() + " : ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[Drive is over temperature(0x03)]";
                                }
                            }
                            else if (UniCommunicator.AxisData[i].DriveUnderTemperature == true)
                            {
                                if (UniCommunicator.ComType != UniCommunicator.CommunicationType.RS232)
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "Axis " + i + " ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[Drive is under temperature]";
                                }
                                else
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "COM" + UniCommunicator.SerialComPort.ToString() + " : ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[Drive is under temperature(0x04)]";
                                }
                            }
                            else if (UniCommunicator.AxisData[i].CpuOverTemperature == true)
                            {
                                if (UniCommunicator.ComType != UniCommunicator.CommunicationType.RS232)
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "Axis " + i + " ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[CPU is over temperature]";
                                }
                                else
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "COM" + UniCommunicator.SerialComPort.ToString() + " : ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[CPU is over temperature(0x05)]";
                                }
                            }
                            else if (UniCommunicator.AxisData[i].CpuUnderTemperature == true)
                            {
                                if (UniCommunicator.ComType != UniCommunicator.CommunicationType.RS232)
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "Axis " + i + " ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[CPU is under temperature]";
                                }
                                else
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "COM" + UniCommunicator.SerialComPort.ToString() + " : ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[CPU is under temperature(0x06)]";
                                }
                            }
                            else if (UniCommunicator.AxisData[i].DcOverVolt == true)
                            {
                                if (UniCommunicator.ComType != UniCommunicator.CommunicationType.RS232)
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "Axis " + i + " ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[DC Link is over voltage]";
                                }
                                else
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "COM" + UniCommunicator.SerialComPort.ToString() + " : ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[DC Link is over voltage(0x07)]";
                                }
                            }
                            else if (UniCommunicator.AxisData[i].DcUnderVolt == true)
                            {
                                if (UniCommunicator.ComType != UniCommunicator.CommunicationType.RS232)
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "Axis " + i + " ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[DC Link is under voltage]";
                                }
                                else
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "COM" + UniCommunicator.SerialComPort.ToString() + " : ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[DC Link is under voltage(0x08)]";
                                }
                            }
                            else if (UniCommunicator.AxisData[i].Overload == true)
                            {
                                if (UniCommunicator.ComType != UniCommunicator.CommunicationType.RS232)
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "Axis " + i + " ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[Overload error]";
                                }
                                else
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "COM" + UniCommunicator.SerialComPort.ToString() + " : ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[Overload error(0x09)]";
                                }
                            }
                            else if (UniCommunicator.AxisData[i].MotorOverRpm == true)
                            {
                                if (UniCommunicator.ComType != UniCommunicator.CommunicationType.RS232)
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "Axis " + i + " ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[Motor is over rpm]";
                                }
                                else
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "COM" + UniCommunicator.SerialComPort.ToString() + " : ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[Motor is over rpm(0x0A)]";
                                }
                            }
                            else if (UniCommunicator.AxisData[i].IsInvalidMotor == true)
                            {
                                if (axisError[i].Length == 0)
                                {
                                    axisError[i] = "Axis " + i + " ";
                                }
                                // This case uses the axis prefix on every link type and appends
                                // the text directly after any error code.
                                axisError[i] += "[Invalid motor detected]";
                            }
                            else if (UniCommunicator.AxisData[i].CommandOverRpm == true)
                            {
                                if (UniCommunicator.ComType != UniCommunicator.CommunicationType.RS232)
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "Axis " + i + " ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[Command pulse is over rpm]";
                                }
                                else
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "COM" + UniCommunicator.SerialComPort.ToString() + " : ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "0x0C[Command pulse is over rpm]";
                                }
                            }

                            // Limit, following-error and encoder conditions form a second else-if
                            // chain after the fault chain. One axis can therefore show a fault and
                            // one of these together, such as "Axis 0 [Drive is over temperature]
                            // [+limit detected]".
                            if (UniCommunicator.AxisData[i].HwLimitPlus == true)
                            {
                                if (axisError[i].Length == 0)
                                {
                                    axisError[i] = "Axis " + i + " ";
                                }
                                else
                                {
                                    axisError[i] += " ";
                                }
                                axisError[i] += "[+limit detected]";
                            }
                            else if (UniCommunicator.AxisData[i].HwLimitMinus == true)
                            {
                                if (axisError[i].Length == 0)
                                {
                                    axisError[i] = "Axis " + i + " ";
                                }
                                else
                                {
                                    axisError[i] += " ";
                                }
                                axisError[i] += "[-limit detected]";
                            }
                            else if (UniCommunicator.AxisData[i].SwLimitPlus == true)
                            {
                                if (axisError[i].Length == 0)
                                {
                                    axisError[i] = "Axis " + i + " ";
                                }
                                else
                                {
                                    axisError[i] += " ";
                                }
                                axisError[i] += "[SW +limit detected]";
                            }
                            else if (UniCommunicator.AxisData[i].SwLimitMinus == true)
                            {
                                if (axisError[i].Length == 0)
                                {
                                    axisError[i] = "Axis " + i + " ";
                                }
                                else
                                {
                                    axisError[i] += " ";
                                }
                                axisError[i] += "[SW -limit detected]";
                            }
                            else if (UniCommunicator.AxisData[i].FollowingError == true)
                            {
                                // Following error is the first entry in the second chain that has
                                // a serial form with a code. The limit checks above it use the
                                // axis prefix on every link type.
                                if (UniCommunicator.ComType != UniCommunicator.CommunicationType.RS232)
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "Axis " + i + " ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[Following error]";
                                }
                                else
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "COM" + UniCommunicator.SerialComPort.ToString() + " : ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[Following error(0x2C)]";
                                }
                            }
                            else if (UniCommunicator.AxisData[i].InpositionTimeout == true)
                            {
                                if (axisError[i].Length == 0)
                                {
                                    axisError[i] = "Axis " + i + " ";
                                }
                                else
                                {
                                    axisError[i] += " ";
                                }
                                axisError[i] += "[In-position timeout]";
                            }
                            else if (UniCommunicator.AxisData[i].InvalidPulse == true)
                            {
                                if (axisError[i].Length == 0)
                                {
                                    axisError[i] = "Axis " + i + " ";
                                }
                                else
                                {
                                    axisError[i] += " ";
                                }
                                axisError[i] += "[Invalid pulse]";
                            }
                            else if (UniCommunicator.AxisData[i].SafetySignal == true)
                            {
                                if (axisError[i].Length == 0)
                                {
                                    axisError[i] = "Axis " + i + " ";
                                }
                                else
                                {
                                    axisError[i] += " ";
                                }
                                axisError[i] += "[Safety signal detected]";
                            }
                            else if (UniCommunicator.AxisData[i].WrongMotorConfig == true)
                            {
                                // This case and FailPhaseFind start with the serial-port prefix on
                                // every link type, and carry their hex code inside the brackets.
                                if (axisError[i].Length == 0)
                                {
                                    axisError[i] = "COM" + UniCommunicator.SerialComPort.ToString() + " : ";
                                }
                                else
                                {
                                    axisError[i] += " ";
                                }
                                axisError[i] += "[Wrong Motor Configuration(0x0B)]";
                            }
                            else if (UniCommunicator.AxisData[i].MotorNotConnected == true)
                            {
                                if (UniCommunicator.ComType != UniCommunicator.CommunicationType.RS232)
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "Axis " + i + " ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[Motor is not Connected]";
                                }
                                else
                                {
                                    if (axisError[i].Length == 0)
                                    {
                                        axisError[i] = "COM" + UniCommunicator.SerialComPort.ToString() + " : ";
                                    }
                                    else
                                    {
                                        axisError[i] += " ";
                                    }
                                    axisError[i] += "[Motor is not Connected(0x0D)]";
                                }
                            }
                            else if (UniCommunicator.AxisData[i].FailPhaseFind == true)
                            {
                                if (axisError[i].Length == 0)
                                {
                                    axisError[i] = "COM" + UniCommunicator.SerialComPort.ToString() + " : ";
                                }
                                else
                                {
                                    axisError[i] += " ";
                                }
                                axisError[i] += "[Fail phase find(0x0E)]";
                            }
                            else if (UniCommunicator.AxisData[i].AbsEncError == true)
                            {
                                // The two absolute encoder checks end the second chain. They use
                                // the axis prefix on every link type and carry no code.
                                if (axisError[i].Length == 0)
                                {
                                    axisError[i] = "Axis " + i + " ";
                                }
                                else
                                {
                                    axisError[i] += " ";
                                }
                                axisError[i] += "[Absolute encoder error]";
                            }
                            else if (UniCommunicator.AxisData[i].AbsEncComError == true)
                            {
                                if (axisError[i].Length == 0)
                                {
                                    axisError[i] = "Axis " + i + " ";
                                }
                                else
                                {
                                    axisError[i] += " ";
                                }
                                axisError[i] += "[Absolute encoder communication error]";
                            }

                            // A " / " separator goes before each axis text after axis 0 that is
                            // longer than one character. For example, limits on axes 0 and 1 give
                            // "Axis 0 [+limit detected] / Axis 1 [-limit detected]".
                            if ((i > 0) && (axisError[i].Length > 1))
                            {
                                toolStripStatusLabelAxisErrorText.Text += " / ";
                            }
                            toolStripStatusLabelAxisErrorText.Text += axisError[i];
                        }
                        axisError = null;

                        // Red marks any collected error text. An empty line goes back to black.
                        if (toolStripStatusLabelAxisErrorText.Text.Length > 1)
                        {
                            toolStripStatusLabelAxisErrorText.ForeColor = Color.Red;
                        }
                        else
                        {
                            toolStripStatusLabelAxisErrorText.ForeColor = Color.Black;
                        }

                        // The first Connected tick after a disconnect swaps the icon to the
                        // connected image and records that it did.
                        if (this._initConnection == false)
                        {
                            this._initConnection = true;
                            toolStripStatusLabelConnectionImage.Image = Properties.Resources.Connected;
                        }

                        // Skipped while the download view reports download mode. The flag is set
                        // before the loop because each MessageBox runs a modal message loop in
                        // which this timer keeps ticking; setting it first keeps the warnings from
                        // starting again meanwhile.
                        if ((_checkMotorConfig == false) && (CheckDownloadMode() == false))
                        {
                            _checkMotorConfig = true;

                            // Uses AxisCount, not the fallback count, so a device reporting 0 axes
                            // gives no warnings. Serial links never warn.
                            for (int i = 0; i < UniCommunicator.AxisCount; i++)
                            {
                                if ((UniCommunicator.AxisData[i].MotorConfiguraton == false) && (UniCommunicator.ComType != UniCommunicator.CommunicationType.RS232))
                                {
                                    MessageBox.Show("The device axis " + i + " is not set up for motor configuration.\nCheck your motor type in parameter.", "Configuration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        break;
                    }
                case UniCommunicator.ConnectionStatus.Disconnected:
                    {
                        if (EMotionProjectCommon.IsExternal == true)
                        {
                            // Replaces the title outright for external launches, which also drops
                            // any administrator mark added at login.
                            this.Text = "Uni Drive Manager - " + EMotionProjectCommon.DeviceName;
                        }
                        
                        // Clears the error line, so faults from the last connection do not stay on
                        // screen.
                        toolStripStatusLabelAxisErrorText.Text = "";
                        toolStripStatusLabelAxisErrorText.ForeColor = Color.Black;

                        if (this.flagDownload == true)
                        {
                            // While the flash download view is the active one, the label is left
                            // blank instead of reading Disconnected.
                            toolStripStatusLabelConnection.Text = " ";
                        }
                        else
                        {
                            toolStripStatusLabelConnection.Text = "Disconnected";
                        }

                        {
                            // Block style is restored only when no search is running, so a search
                            // keeps whatever style it set.
                            if (this.SearchDevice.IsSearch == false)
                            {
                                SetProgressBar(ProgressBarStyle.Blocks);
                            }
                        }

                        // Re-arms the motor configuration warning for the next connection.
                        this._checkMotorConfig = false;

                        {
                            // Swaps back to the disconnected icon once per transition, matching
                            // the swap in the Connected branch.
                            if (this._initConnection == true)
                            {
                                this._initConnection = false;
                                toolStripStatusLabelConnectionImage.Image = Properties.Resources.Disconnected;
                            }
                        }

                        // Display to EtherCAT read error or no ethercat connection.
                        if ((UniCommunicator.IsDisconnected == true) && (this.SearchDevice.IsReconnect == false))
                        {
                            // The communicator's disconnect flag is cleared before the message is
                            // shown, so ticks during the modal box do not repeat it. While
                            // SearchDevice is reconnecting, the flag is left set and checked again
                            // on a later tick.
                            UniCommunicator.IsDisconnected = false;
                            if (UniCommunicator.ComErrorCode == 0)
                            {
                                // A ComErrorCode of 0 gives the plain message. Any other value is
                                // printed in decimal inside the text.
                                MessageBox.Show("The device(network " + UniCommunicator.NetID.ToString() + ") has been disconnected.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                MessageBox.Show("The device(network " + UniCommunicator.NetID.ToString() + ") has been disconnected(Error Code : " + UniCommunicator.ComErrorCode.ToString() + ").\nCheck your device or connection.", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }

                        // The menu buttons are re-enabled on every Disconnected tick. Nothing in
                        // this handler disables them.
                        buttonConfiguration.Enabled = true;
                        bnMonitoring.Enabled = true;
                        bnParameter.Enabled = true;
                        bnTuning.Enabled = true;
                        buttonSystemMemory.Enabled = true;
                        buttonDownloadFlash.Enabled = true;

                        bnEcat.Enabled = true;
                        break;
                    }
                case UniCommunicator.ConnectionStatus.Connecting:
                    {
                        // A connection attempt clears the error line and shows a marquee until the
                        // state changes.
                        toolStripStatusLabelAxisErrorText.Text = "";
                        toolStripStatusLabelAxisErrorText.ForeColor = Color.Black;
                        toolStripStatusLabelConnection.Text = "Connecting...";

                        SetProgressBar(ProgressBarStyle.Marquee);
                        break;
                    }
            }
        }

        /// <summary>
        /// The cursor belongs to the status strip, not to the label, so entering and leaving an
        /// item switches the whole strip between the hand and default cursors.
        /// </summary>
        private void toolStripStatusLabelInfo_MouseEnter(object sender, EventArgs e)
        {
            statusStripMain.Cursor = Cursors.Hand;
        }

        private void toolStripStatusLabelInfo_MouseLeave(object sender, EventArgs e)
        {
            statusStripMain.Cursor = Cursors.Default;
        }

        private void toolStripStatusLabelLogIn_MouseEnter(object sender, EventArgs e)
        {
            statusStripMain.Cursor = Cursors.Hand;
        }

        private void toolStripStatusLabelLogIn_MouseLeave(object sender, EventArgs e)
        {
            statusStripMain.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The same hand-cursor hint on the connection text and icon marks them as clickable
        /// toggles.
        /// </summary>
        private void toolStripStatusLabelConnection_MouseEnter(object sender, EventArgs e)
        {
            statusStripMain.Cursor = Cursors.Hand;
        }

        private void toolStripStatusLabelConnection_MouseLeave(object sender, EventArgs e)
        {
            statusStripMain.Cursor = Cursors.Default;
        }

        private void toolStripStatusLabelConnectionImage_MouseEnter(object sender, EventArgs e)
        {
            statusStripMain.Cursor = Cursors.Hand;
        }

        private void toolStripStatusLabelConnectionImage_MouseLeave(object sender, EventArgs e)
        {
            statusStripMain.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the modal information dialog from the info icon.
        /// </summary>
        private void toolStripStatusLabelInfo_Click(object sender, EventArgs e)
        {
            OpenInfoForm();
        }

        /// <summary>
        /// The lock icon always opens the login dialog, whether or not administrator mode is
        /// already on.
        /// </summary>
        private void toolStripStatusLabelLogIn_Click(object sender, EventArgs e)
        {
            OpenLogInForm();
        }

        /// <summary>
        /// Replaces the view with the connection form, which receives this form and the
        /// communicator. If a form named FormConnection is already open, it is only raised. Like
        /// most menu handlers, it refuses while the device is in download mode or rebooting.
        /// </summary>
        private void bnConnect_Click(object sender, EventArgs e)
        {
            // Both checks run before anything changes, so a refused click leaves the view, flags
            // and colours as they were.
            if (CheckDownloadMode() == true)
            {
                MessageBox.Show("The device is download mode... please reboot the device.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (CheckRebooting() == true)
            {
                MessageBox.Show("The device is robooting... please wait to be rebooted to complete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Form formConnection = Application.OpenForms["FormConnection"];
            if (formConnection == null)
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                // The connection form is created with a reference to this form as well as the
                // communicator, like the monitoring and EtherCAT views.
                formConnection = new FormConnection(this, UniCommunicator);
                formConnection.MdiParent = this;
                formConnection.Dock = DockStyle.Fill;
                formConnection.Show();
            }
            else
            {
                formConnection.BringToFront();
            }

            this.buttonConfiguration.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMotion.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMonitoring.BackColor = Color.FromArgb(28, 174, 129);
            this.bnParameter.BackColor = Color.FromArgb(28, 174, 129);
            this.bnTuning.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonSystemMemory.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonDownloadFlash.BackColor = Color.FromArgb(28, 174, 129);
            this.bnEcat.BackColor = Color.FromArgb(28, 174, 129);
            this.bnAlarm.BackColor = Color.FromArgb(28, 174, 129);
            // Connection becomes the highlighted button, and the other eight return to the panel
            // colour.
            this.bnConnect.BackColor = Color.FromArgb(44, 186, 141);

            this.flagMotion = false;
            this.flagMonitoring = false;
            this.flagParameters = false;
            this.flagDownload = false;

            UniCommunicator.ConfigurationTab = false;

            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Disconnected)
            {
                toolStripStatusLabelConnection.Text = "Disconnected";
            }
        }

        /// <summary>
        /// Opens the configuration view with the usual guards and view replacement. Unlike most
        /// views, it leaves UniCommunicator.ConfigurationTab unchanged.
        /// </summary>
        private void buttonConfiguration_Click(object sender, EventArgs e)
        {
            if (CheckDownloadMode() == true)
            {
                MessageBox.Show("The device is download mode... please reboot the device.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (CheckRebooting() == true)
            {
                MessageBox.Show("The device is robooting... please wait to be rebooted to complete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Looked up by form name, so an open configuration view is raised rather than rebuilt.
            Form formConfiguration = Application.OpenForms["FormConfiguration"];
            if (formConfiguration == null)
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                formConfiguration = new FormConfiguration(UniCommunicator);
                formConfiguration.MdiParent = this;
                formConfiguration.Dock = DockStyle.Fill;
                formConfiguration.Show();
            }
            else
            {
                formConfiguration.BringToFront();
            }

            this.bnConnect.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMotion.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMonitoring.BackColor = Color.FromArgb(28, 174, 129);
            this.bnParameter.BackColor = Color.FromArgb(28, 174, 129);
            this.bnTuning.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonSystemMemory.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonDownloadFlash.BackColor = Color.FromArgb(28, 174, 129);
            this.bnEcat.BackColor = Color.FromArgb(28, 174, 129);
            this.bnAlarm.BackColor = Color.FromArgb(28, 174, 129);
            // Configuration becomes the highlighted button, and every view flag is cleared, so a
            // network change rebuilds no view.
            this.buttonConfiguration.BackColor = Color.FromArgb(44, 186, 141);

            this.flagMotion = false;
            this.flagMonitoring = false;
            this.flagParameters = false;
            this.flagDownload = false;

            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Disconnected)
            {
                toolStripStatusLabelConnection.Text = "Disconnected";
            }
        }

        private void bnMotion_Click(object sender, EventArgs e)
        {
            // Refreshes ComType from the COM/TYPE INI entry on every click, using "0" when the
            // entry is missing. A non-numeric value makes Convert.ToInt32 throw before the guards
            // run.
            ComType = (UniCommunicator.CommunicationType)(Convert.ToInt32(Ini.GetIniValue("COM", "TYPE", "0")));

            if (CheckDownloadMode() == true)
            {
                MessageBox.Show("The device is download mode... please reboot the device.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (CheckRebooting() == true)
            {
                MessageBox.Show("The device is robooting... please wait to be rebooted to complete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Form formMotion;
            // isRs232Checked decides both the form name looked up and the class created, so serial
            // and network motion views are kept apart.
            if (UniCommunicator.isRs232Checked == true)
            {
                formMotion = Application.OpenForms["FormMotionRS232"];
            }
            else
            {
                formMotion = Application.OpenForms["FormMotion"];
            }

            if (formMotion == null)
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                // The same flag is tested again when a new view is built, so the new form matches
                // the name that was looked up.
                if (UniCommunicator.isRs232Checked == true)
                {
                    formMotion = new FormMotionRS232(UniCommunicator);
                }
                else
                {
                    formMotion = new FormMotion(UniCommunicator);
                }
                formMotion.MdiParent = this;
                formMotion.Dock = DockStyle.Fill;
                formMotion.Show();
            }
            else
            {
                formMotion.BringToFront();
            }

            this.bnConnect.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonConfiguration.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMonitoring.BackColor = Color.FromArgb(28, 174, 129);
            this.bnParameter.BackColor = Color.FromArgb(28, 174, 129);
            this.bnTuning.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonSystemMemory.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonDownloadFlash.BackColor = Color.FromArgb(28, 174, 129);
            this.bnEcat.BackColor = Color.FromArgb(28, 174, 129);
            this.bnAlarm.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMotion.BackColor = Color.FromArgb(44, 186, 141);

            // flagMotion lets a later network change replace this view with a new FormMotion.
            this.flagMotion = true;
            this.flagMonitoring = false;
            this.flagParameters = false;
            this.flagDownload = false;

            UniCommunicator.ConfigurationTab = false;

            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Disconnected)
            {
                toolStripStatusLabelConnection.Text = "Disconnected";
            }
        }

        /// <summary>
        /// Opens the MDI monitoring view, separate from the floating window in
        /// _floatingFormMonitoring. flagMonitoring then makes a network change rebuild it.
        /// </summary>
        private void bnMonitoring_Click(object sender, EventArgs e)
        {
            if (CheckDownloadMode() == true)
            {
                MessageBox.Show("The device is download mode... please reboot the device.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (CheckRebooting() == true)
            {
                MessageBox.Show("The device is robooting... please wait to be rebooted to complete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Form formMonitoring = Application.OpenForms["FormMonitoring"];
            if (formMonitoring == null)
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                // The monitoring view also receives this form, like the floating window does.
                formMonitoring = new FormMonitoring(this, UniCommunicator);
                formMonitoring.MdiParent = this;
                formMonitoring.Dock = DockStyle.Fill;
                formMonitoring.Show();
            }
            else
            {
                formMonitoring.BringToFront();
            }

            this.bnConnect.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonConfiguration.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMotion.BackColor = Color.FromArgb(28, 174, 129);
            this.bnParameter.BackColor = Color.FromArgb(28, 174, 129);
            this.bnTuning.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonSystemMemory.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonDownloadFlash.BackColor = Color.FromArgb(28, 174, 129);
            this.bnEcat.BackColor = Color.FromArgb(28, 174, 129);
            this.bnAlarm.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMonitoring.BackColor = Color.FromArgb(44, 186, 141);

            this.flagMotion = false;
            this.flagMonitoring = true;
            this.flagParameters = false;
            this.flagDownload = false;

            UniCommunicator.ConfigurationTab = false;

            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Disconnected)
            {
                toolStripStatusLabelConnection.Text = "Disconnected";
            }
        }

        /// <summary>
        /// Opens the EtherCAT view under the usual guards. It clears every view flag, so a network
        /// change leaves it in place.
        /// </summary>
        private void bnEcat_Click(object sender, EventArgs e)
        {
            if (CheckDownloadMode() == true)
            {
                MessageBox.Show("The device is download mode... please reboot the device.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (CheckRebooting() == true)
            {
                MessageBox.Show("The device is robooting... please wait to be rebooted to complete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Form formEcat = Application.OpenForms["FormEcat"];
            if (formEcat == null)
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                // The EtherCAT view receives this form as well as the communicator.
                formEcat = new FormEcat(this, UniCommunicator);
                formEcat.MdiParent = this;
                formEcat.Dock = DockStyle.Fill;
                formEcat.Show();
            }
            else
            {
                formEcat.BringToFront();
            }

            this.bnConnect.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonConfiguration.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMotion.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMonitoring.BackColor = Color.FromArgb(28, 174, 129);
            this.bnParameter.BackColor = Color.FromArgb(28, 174, 129);
            this.bnTuning.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonSystemMemory.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonDownloadFlash.BackColor = Color.FromArgb(28, 174, 129);
            this.bnAlarm.BackColor = Color.FromArgb(28, 174, 129);
            this.bnEcat.BackColor = Color.FromArgb(44, 186, 141);

            this.flagMotion = false;
            this.flagMonitoring = false;
            this.flagParameters = false;
            this.flagDownload = false;

            UniCommunicator.ConfigurationTab = false;

            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Disconnected)
            {
                toolStripStatusLabelConnection.Text = "Disconnected";
            }
        }

        /// <summary>
        /// Serial links go to openFormParameterRS232, which has no download or reboot guard. All
        /// other link types go through openFormParameter.
        /// </summary>
        private void bnParameter_Click(object sender, EventArgs e)
        {
            if (UniCommunicator.ComType == UniCommunicator.CommunicationType.RS232)
            {
                openFormParameterRS232();
            }
            else
            {
                openFormParameter();
            }
        }

        /// <summary>
        /// Same flow as openFormParameter, but in Tuning mode. An open Parameter-mode view is
        /// closed, and a new Tuning-mode FormParameter always replaces the MDI children. It clears
        /// flagParameters, so a network change does not reopen it.
        /// </summary>
        private void bnTuning_Click(object sender, EventArgs e)
        {
            if (CheckDownloadMode() == true)
            {
                MessageBox.Show("The device is download mode... please reboot the device.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (CheckRebooting() == true)
            {
                MessageBox.Show("The device is robooting... please wait to be rebooted to complete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Select load type
            FormParameterLoadMetod formParameterLoadMetod;
            FormParameterLoadMetod.ParameterLoadType parameterLoadType = FormParameterLoadMetod.ParameterLoadType.Workspace;
            formParameterLoadMetod = new FormParameterLoadMetod(UniCommunicator);
            formParameterLoadMetod.StartPosition = FormStartPosition.CenterParent;
            // Cancelling the load-type dialog returns before any view is closed, so the current
            // view remains.
            if (formParameterLoadMetod.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Load type
            parameterLoadType = formParameterLoadMetod.LoadType;

            // Display the parameter form
            Form formParameter = Application.OpenForms["FormParameter"];
            if (formParameter != null)
            {
                FormParameter formParameterTemp = formParameter as FormParameter;
                // Checks the opposite mode from openFormParameter; after the check the reference
                // is cleared either way.
                if (formParameterTemp.UniParameter.Type == UniParameter.UniParameterSettingType.Parameter)
                {
                    // Close the parameter form
                    formParameterTemp.Close();
                }
                formParameter = null;
            }

            // Display form parameter setting
            if (formParameter == null)
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                // Uses the Tuning setting type with the load type chosen in the dialog.
                formParameter = new FormParameter(UniCommunicator, UniParameter.UniParameterSettingType.Tuning, parameterLoadType);
                formParameter.MdiParent = this;
                formParameter.Dock = DockStyle.Fill;
                formParameter.Show();
            }
            else
            {
                formParameter.BringToFront();
            }

            this.bnConnect.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonConfiguration.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMotion.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMonitoring.BackColor = Color.FromArgb(28, 174, 129);
            this.bnParameter.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonSystemMemory.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonDownloadFlash.BackColor = Color.FromArgb(28, 174, 129);
            this.bnEcat.BackColor = Color.FromArgb(28, 174, 129);
            this.bnAlarm.BackColor = Color.FromArgb(28, 174, 129);
            this.bnTuning.BackColor = Color.FromArgb(44, 186, 141);

            this.flagMotion = false;
            this.flagMonitoring = false;
            this.flagParameters = false;
            this.flagDownload = false;

            UniCommunicator.ConfigurationTab = false;

            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Disconnected)
            {
                toolStripStatusLabelConnection.Text = "Disconnected";
            }
        }

        /// <summary>
        /// Opens FormMemory as an MDI child under the usual guards. The floating memory window from
        /// the right-click menu is a separate instance.
        /// </summary>
        private void buttonSystemMemory_Click(object sender, EventArgs e)
        {
            if (CheckDownloadMode() == true)
            {
                MessageBox.Show("The device is download mode... please reboot the device.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (CheckRebooting() == true)
            {
                MessageBox.Show("The device is robooting... please wait to be rebooted to complete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            // An open view found under this name is raised. Otherwise every child is replaced by a
            // new FormMemory.
            Form formSystemMemory = Application.OpenForms["FormSystemMemory"];
            if (formSystemMemory == null)
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                formSystemMemory = new FormMemory(UniCommunicator);
                formSystemMemory.MdiParent = this;
                formSystemMemory.Dock = DockStyle.Fill;
                formSystemMemory.Show();
            }
            else
            {
                formSystemMemory.BringToFront();
            }

            this.bnConnect.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonConfiguration.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMotion.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMonitoring.BackColor = Color.FromArgb(28, 174, 129);
            this.bnParameter.BackColor = Color.FromArgb(28, 174, 129);
            this.bnTuning.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonDownloadFlash.BackColor = Color.FromArgb(28, 174, 129);
            this.bnEcat.BackColor = Color.FromArgb(28, 174, 129);
            this.bnAlarm.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonSystemMemory.BackColor = Color.FromArgb(44, 186, 141);

            this.flagMotion = false;
            this.flagMonitoring = false;
            this.flagParameters = false;
            this.flagDownload = false;

            UniCommunicator.ConfigurationTab = false;

            if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Disconnected)
            {
                toolStripStatusLabelConnection.Text = "Disconnected";
            }
        }

        /// <summary>
        /// Has no CheckDownloadMode or CheckRebooting guard, so it stays reachable while those
        /// checks block the other views. The view flags and ConfigurationTab change only when a new
        /// download form is created; raising an existing one leaves them as they were.
        /// </summary>
        private void buttonDownloadFlash_Click(object sender, EventArgs e)
        {
            Form formFlashDownloading = Application.OpenForms["FormFlashDownloading"];
            if (formFlashDownloading == null)
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                formFlashDownloading = new FormFlashDownloading(UniCommunicator);
                formFlashDownloading.MdiParent = this;
                formFlashDownloading.Dock = DockStyle.Fill;
                formFlashDownloading.Show();

                // flagDownload turns the connection label blank in the Disconnected tick, and
                // clearing the other flags stops a network change from rebuilding a view.
                flagDownload = true;
                flagMotion = false;
                flagMonitoring = false;
                flagParameters = false;

                UniCommunicator.ConfigurationTab = false;
            }
            else
            {
                formFlashDownloading.BringToFront();
            }

            this.bnConnect.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonConfiguration.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMotion.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMonitoring.BackColor = Color.FromArgb(28, 174, 129);
            this.bnParameter.BackColor = Color.FromArgb(28, 174, 129);
            this.bnTuning.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonSystemMemory.BackColor = Color.FromArgb(28, 174, 129);
            this.bnEcat.BackColor = Color.FromArgb(28, 174, 129);
            this.bnAlarm.BackColor = Color.FromArgb(28, 174, 129);
            // The recolouring runs whether the form was created or only raised.
            this.buttonDownloadFlash.BackColor = Color.FromArgb(44, 186, 141);
        }

        /// <summary>
        /// The monitoring button's right-click menu opens the floating window, which can stay open
        /// next to the MDI views.
        /// </summary>
        private void openMonitoringWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenMonitoringForm();
        }
        
        /// <summary>
        /// Serves the right-click menu shared by the memory and download buttons.
        /// </summary>
        private void openMemoryWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenSystemMemoryForm();
        }

        /// <summary>
        /// Second entry of the monitoring button's right-click menu. It opens or raises the
        /// floating log history window.
        /// </summary>
        private void openLogHistoryWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenLogHistoryForm();
        }

        /// <summary>
        /// Runs on every real index change, whether the user picks an entry, an arrow button steps,
        /// or SetDeviceList selects the first entry. It reconnects to the parsed id, then rebuilds
        /// whichever view the flags mark as active.
        /// </summary>
        private void comboBoxSearchDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UseWaitCursor = true;
            // If the entry text does not parse as an integer, netId stays 0 and Reconnect receives
            // 0.
            int.TryParse(comboBoxSearchDevice.SelectedItem.ToString(), out int netId);

            SearchDevice.Reconnect(netId);
            this.UseWaitCursor = false;

            // The motion rebuild needs both flagMotion and an open form named FormMotion, so a
            // view closed by other means is not brought back.
            if ((flagMotion == true) && (Application.OpenForms["FormMotion"] != null))
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                FormMotion formMotion = new FormMotion(UniCommunicator);
                formMotion.MdiParent = this;
                formMotion.Dock = DockStyle.Fill;
                formMotion.Show();
            }
            // The monitoring rebuild follows the same rule with flagMonitoring. At most one view
            // flag is true after any menu handler, so normally only one of these blocks runs.
            if ((flagMonitoring == true) && (Application.OpenForms["FormMonitoring"] != null))
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                FormMonitoring formMonitoring = new FormMonitoring(this, UniCommunicator);
                formMonitoring.MdiParent = this;
                formMonitoring.Dock = DockStyle.Fill;
                formMonitoring.Show();
            }
            // The parameter view asks for the load type again. Cancelling keeps the current view,
            // and a new view is built only if a form named FormParameter is still open.
            if (flagParameters == true)
            {
                // Select load type
                FormParameterLoadMetod formParameterLoadMetod;
                FormParameterLoadMetod.ParameterLoadType parameterLoadType = FormParameterLoadMetod.ParameterLoadType.Workspace;
                formParameterLoadMetod = new FormParameterLoadMetod(UniCommunicator);
                formParameterLoadMetod.StartPosition = FormStartPosition.CenterParent;
                if (formParameterLoadMetod.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // Load type
                parameterLoadType = formParameterLoadMetod.LoadType;

                if (Application.OpenForms["FormParameter"] != null)
                {
                    foreach (Form form in this.MdiChildren)
                    {
                        form.Close();
                        if (form.IsDisposed == false)
                        {
                            form.Dispose();
                        }
                    }
                    // Always rebuilt in Parameter mode, which matches flagParameters, since only
                    // openFormParameter sets that flag.
                    FormParameter formParameter = new FormParameter(UniCommunicator, UniParameter.UniParameterSettingType.Parameter, parameterLoadType);
                    formParameter.MdiParent = this;
                    formParameter.Dock = DockStyle.Fill;
                    formParameter.Show();
                }
            }
        }

        /// <summary>
        /// Works as a connect and disconnect toggle. From Disconnected it starts communication with
        /// the last NET-ID, using the two-argument overload for USB. From Connected or Connecting
        /// it stops the link.
        /// </summary>
        private void toolStripStatusLabelConnection_Click(object sender, EventArgs e)
        {
            int netId = UniCommunicator.NetID;
            string uaNetId = "";

            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Disconnected)
            {
                if (UniCommunicator.ComType == UniCommunicator.CommunicationType.USB)
                {
                    UniCommunicator.StartCommunication(netId, uaNetId);
                }
                else
                {
                    UniCommunicator.StartCommunication(netId);
                }
            }
            else
            {
                UniCommunicator.StopCommunication();
            }
        }

        /// <summary>
        /// Same toggle as the text label, so either status item can start or stop the link.
        /// </summary>
        private void toolStripStatusLabelConnectionImage_Click(object sender, EventArgs e)
        {
            int netId = UniCommunicator.NetID;
            string uaNetId = "";

            if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Disconnected)
            {
                if (UniCommunicator.ComType == UniCommunicator.CommunicationType.USB)
                {
                    UniCommunicator.StartCommunication(netId, uaNetId);
                }
                else
                {
                    UniCommunicator.StartCommunication(netId);
                }
            }
            else
            {
                UniCommunicator.StopCommunication();
            }
        }

        private void toolStripStatusLabelAdmin_Click(object sender, EventArgs e)
        {
            // Once administrator mode is on, clicks here do nothing. The lock icon still opens the
            // login dialog in any mode.
            if (this.AdministratorMode == false)
            {
                OpenLogInForm();
                
            }
        }

        /// <summary>
        /// Opens the alarm view with no download or reboot guard. It leaves the view flags and
        /// ConfigurationTab unchanged, so a later network change acts on whatever flag an earlier
        /// handler left set.
        /// </summary>
        private void bnAlarm_Click(object sender, EventArgs e)
        {
            Form formAlarm = Application.OpenForms["FormAlarm"];
            if (formAlarm == null)
            {
                foreach (Form form in this.MdiChildren)
                {
                    form.Close();
                    if (form.IsDisposed == false)
                    {
                        form.Dispose();
                    }
                }
                formAlarm = new FormAlarm(UniCommunicator);
                formAlarm.MdiParent = this;
                formAlarm.Dock = DockStyle.Fill;
                formAlarm.Show();
            }
            else
            {
                formAlarm.BringToFront();
            }

            this.bnConnect.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonConfiguration.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMotion.BackColor = Color.FromArgb(28, 174, 129);
            this.bnMonitoring.BackColor = Color.FromArgb(28, 174, 129);
            this.bnParameter.BackColor = Color.FromArgb(28, 174, 129);
            this.bnTuning.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonSystemMemory.BackColor = Color.FromArgb(28, 174, 129);
            this.buttonDownloadFlash.BackColor = Color.FromArgb(28, 174, 129);
            this.bnEcat.BackColor = Color.FromArgb(28, 174, 129);
            // Only the colours change here, so the highlight moves to the alarm button without
            // touching any view flag.
            this.bnAlarm.BackColor = Color.FromArgb(44, 186, 141);
        }
        #endregion
    }
}

/*
 * Drives the main window through MainFormFixture on its UI thread: connection page and status bar,
 * device search and page rebuilding, start from a project, log-in, product info, log history and
 * the floating windows. A click that opens a modal dialog or message box blocks until that dialog
 * closes, so the answer is always started first as a background task (AnswerMessage or
 * MainFormFixture.Answer), then the click is made, and then the task is awaited. State that other
 * threads change, such as connection status or grid contents, is polled with UiThread.Until.
 * Process-wide settings a test changes (the INI connection type, environment variables,
 * EMotionProjectCommon flags, the log level) are put back at the end of that test.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using EMotionProjectWizard;
using SelriVik;
using Xunit;

namespace TelroLor.Tests
{
    /// <summary>
    /// Tests that share process-wide state, such as the INI file and the static search instance,
    /// depend on the assembly-wide setting in MainFormFixture.cs that runs tests one at a time.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Answers the next message box with the given caption (MessageBox forms carry no Name) and
        /// returns its text.
        /// </summary>
        private static Task<string> AnswerMessage(string caption)
        {
            // MessageBox forms have no Name, so the box is found by its type name and caption. It
            // is looked up again inside the UI-thread call, and its text is taken from the private
            // msgbox_text field before it is answered.
            return Task.Run(() =>
            {
                Form Box() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Text == caption);
                // The assertion message is the caption, so a timeout shows which box never
                // appeared.
                Assert.True(UiThread.Until(() => Box() != null), caption);
                return UiThread.Run(() =>
                {
                    Form box = Box();
                    box.DialogResult = DialogResult.OK;
                    return UiThread.Field<string>(box, "msgbox_text");
                });
            });
        }

        /// <summary>
        /// Waits for the session and answers the main window's warning for each axis the drive has
        /// no motor configuration for (none on RS232).
        /// </summary>
        private static void WaitConnected(MainFormFixture main)
        {
            // Each axis whose AxisData lacks MotorConfiguraton produces one "Configuration" box,
            // except on RS232, where no box is expected; one answer is awaited per such axis, in
            // axis order.
            Assert.True(UiThread.Until(() => main.Communicator.Connection == UniCommunicator.ConnectionStatus.Connected));
            for (int i = 0; i < main.Communicator.AxisCount; i++)
                if (!main.Communicator.AxisData[i].MotorConfiguraton && main.Communicator.ComType != UniCommunicator.CommunicationType.RS232)
                    AnswerMessage("Configuration").Wait();
        }

        /// <summary>
        /// Bypasses the connection page and starts UDP directly on the communicator.
        /// </summary>
        private static void Connect(MainFormFixture main, int netId)
        {
            main.Communicator.ComType = UniCommunicator.CommunicationType.UDP;
            main.Communicator.StartCommunication(netId);
            WaitConnected(main);
        }

        /// <summary>
        /// Reads a status-bar label's text; by default, the connection label.
        /// </summary>
        private static string Status(MainFormFixture main, string label = "toolStripStatusLabelConnection")
        {
            return UiThread.Field<ToolStripStatusLabel>(main.Form, label).Text;
        }

        [Fact]
        public void ConnectionPageConnectsOverEachTypeAndReadsTheLastTypeBackFromTheSettings()
        {
            // The last connection type is stored in the INI file; the saved value is written back
            // after the test.
            string saved = Ini.GetIniValue("COM", "TYPE", "0");
            using (var main = new MainFormFixture())
            {
                main.Click("bnConnect");
                Form page = UiThread.Run(() => Application.OpenForms["FormConnection"]);
                // Fills the page as a user would, connects, checks the status text and the INI
                // entry, then disconnects through the page.
                void ConnectAndDisconnect(UniCommunicator.CommunicationType type, int netId, string status)
                {
                    UiThread.Run(() =>
                    {
                        UiThread.Field<ComboBox>(page, "comboBoxComType").SelectedItem = type;
                        UiThread.Field<TextBox>(page, "textBoxIp1").Text = "192";
                        UiThread.Field<TextBox>(page, "textBoxIp2").Text = "168";
                        UiThread.Field<TextBox>(page, "textBoxIp3").Text = "1";
                        UiThread.Field<TextBox>(page, "textBoxNetId").Text = netId.ToString();
                        UiThread.Field<Button>(page, "buttonConnect").PerformClick();
                    });
                    WaitConnected(main);
                    // Waits for both the status text and the enabled Disconnect button, because
                    // each updates on its own.
                    Assert.True(UiThread.Until(() => Status(main) == status && UiThread.Field<Button>(page, "buttonDisconnect").Enabled), status);
                    // The INI holds the numeric value of the enum, stored as a string.
                    Assert.Equal(((int)type).ToString(), Ini.GetIniValue("COM", "TYPE", ""));
                    UiThread.Run(() => UiThread.Field<Button>(page, "buttonDisconnect").PerformClick());
                    Assert.True(UiThread.Until(() => Status(main) == "Disconnected"));
                }

                ConnectAndDisconnect(UniCommunicator.CommunicationType.USB, 0, "Connected to USB");
                ConnectAndDisconnect(UniCommunicator.CommunicationType.UDP, 70, "Connected to network 70(UDP)");
                // The FULL types address the device by IP, made from the three boxes and the
                // network ID: 192, 168, 1 and 71 give 192.168.1.71.
                ConnectAndDisconnect(UniCommunicator.CommunicationType.UDP_FULL, 71, "Connected to ip 192.168.1.71(UDP)");
                ConnectAndDisconnect(UniCommunicator.CommunicationType.TCP, 72, "Connected to network 72(TCP)");
                ConnectAndDisconnect(UniCommunicator.CommunicationType.TCP_FULL, 73, "Connected to ip 192.168.1.73(TCP)");

                UiThread.Run(() => page.Close());
                main.Click("bnConnect");
                // A freshly opened page preselects the type used last, here TCP_FULL.
                Assert.Equal(UniCommunicator.CommunicationType.TCP_FULL, UiThread.Run(() => UiThread.Field<ComboBox>(Application.OpenForms["FormConnection"], "comboBoxComType").SelectedItem));
            }
            Ini.SetIniValue("COM", "TYPE", saved);
        }

        [Fact]
        public void StatusBarShowsTheSessionAndItsFaultsAndDropAndConnectsOrDisconnectsOnClick()
        {
            using (var main = new MainFormFixture())
            {
                // Reads the pixel at (8, 8) of the connection icon; a green channel above 128
                // counts as connected.
                bool Green() => ((Bitmap)UiThread.Field<ToolStripStatusLabel>(main.Form, "toolStripStatusLabelConnectionImage").Image).GetPixel(8, 8).G > 128;

                // A drive without motor configuration is reported once per axis.
                main.Communicator.ComType = UniCommunicator.CommunicationType.UDP;
                // Started without waiting, so that the two Configuration boxes can be read in
                // order below.
                main.Communicator.StartCommunication(74);
                // Axis 0 comes before axis 1.
                Assert.Equal("The device axis 0 is not set up for motor configuration.\nCheck your motor type in parameter.", AnswerMessage("Configuration").Result);
                Assert.StartsWith("The device axis 1 ", AnswerMessage("Configuration").Result);
                Assert.True(UiThread.Until(() => Status(main) == "Connected to network 74(UDP)" && Green()));

                // A fault on the drive, as the Motion page's EMG makes it, shows in red.
                Assert.Equal(0, main.Communicator.EmergencyStop(0));
                // The error text keeps the axis number and the fault name around a code that is
                // not checked, and it shows in red.
                Assert.True(UiThread.Until(() => Status(main, "toolStripStatusLabelAxisErrorText").StartsWith("Axis 0 Error code : ")
                    && Status(main, "toolStripStatusLabelAxisErrorText").EndsWith("[Safety signal detected]")
                    && UiThread.Field<ToolStripStatusLabel>(main.Form, "toolStripStatusLabelAxisErrorText").ForeColor == Color.Red));

                // The link lost under the live session is reported with its error code.
                var dropped = AnswerMessage("Connection");
                // Dropping the communicator's link directly, not through the window, simulates a
                // lost connection.
                main.Communicator.Disconnect();
                Assert.StartsWith("The device(network 74) has been disconnected(Error Code : ", dropped.Result);
                Assert.True(UiThread.Until(() => Status(main) == "Disconnected" && !Green()));

                // Clicking the picture connects to the same network again, clicking the text disconnects.
                main.Click("toolStripStatusLabelConnectionImage");
                // The icon reconnects to network 74, so the Configuration boxes have to be
                // answered again.
                WaitConnected(main);
                Assert.True(UiThread.Until(() => Status(main) == "Connected to network 74(UDP)" && Green()));
                var closed = AnswerMessage("Connection");
                // Disconnecting from the text label also shows a Connection box, answered by the
                // task started above.
                main.Click("toolStripStatusLabelConnection");
                closed.Wait();
                Assert.True(UiThread.Until(() => Status(main) == "Disconnected"));
            }
        }

        [Fact]
        public void DeviceSearchFillsTheNetworkListAndAnotherDeviceReconnectsAndRebuildsThePage()
        {
            // The simulated search reports the devices listed in this variable.
            Environment.SetEnvironmentVariable("SIMDRIVE_DEVICES", "75,77,79");
            // A started program has no search instance yet; an earlier test's holds its own communicator.
            typeof(SearchDevice).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            using (var main = new MainFormFixture())
            {
                // The search list lives on the main window, not on the connection page.
                ComboBox list = main.Get<ComboBox>("comboBoxSearchDevice");
                string[] Found() => UiThread.Run(() => list.Items.Cast<object>().Select(item => item.ToString()).ToArray());
                Connect(main, 75);
                main.Click("bnConnect");
                UiThread.Run(() => UiThread.Field<Button>(Application.OpenForms["FormConnection"], "buttonSearch").PerformClick());
                Assert.True(UiThread.Until(() => list.Items.Count >= 3));
                // Found may hold more than these three; the first entry is the device currently
                // connected.
                Assert.Subset(Found().ToHashSet(), new[] { "75", "77", "79" }.ToHashSet());
                Assert.Equal(Found()[0], main.Communicator.NetID.ToString());

                // The open page is built again for the device chosen from the list or with ►.
                Form Page(string name) => UiThread.Run(() => Application.OpenForms[name]);
                // The page counts as rebuilt when a different Form instance with the same name is
                // open afterwards and the session is still connected.
                void Rebuilt(string page, Action choose)
                {
                    Form before = Page(page);
                    choose();
                    Assert.NotNull(Page(page));
                    Assert.NotSame(before, Page(page));
                    Assert.Equal(UniCommunicator.ConnectionStatus.Connected, main.Communicator.Connection);
                }
                main.Click("bnMotion");
                Rebuilt("FormMotion", () => UiThread.Run(() => list.SelectedItem = list.Items.Cast<object>().First(item => item.ToString() == "77")));
                Assert.Equal(77, main.Communicator.NetID);

                // Index of the entry after 77, wrapping to 0 at the end: in the list 75, 77, 79,
                // index 1 gives 2, that is 79.
                int next = (Array.IndexOf(Found(), "77") + 1) % Found().Length;
                main.Click("bnMonitoring");
                // The ► button moves to the next entry in the list.
                Rebuilt("FormMonitoring", () => main.Click("buttonSearchDeviceRight"));
                Assert.Equal(Found()[next], main.Communicator.NetID.ToString());

                // The Parameter page is loaded again from the device picked in the list, after one
                // question (a pick changes the selection and commits it).
                void FromDevice(Form dialog)
                {
                    UiThread.Field<RadioButton>(dialog, "radioButtonDevice").Checked = true;
                    UiThread.Field<Button>(dialog, "buttonOk").PerformClick();
                }
                // Row 1, cell 2 of the axis grid is where the page shows Encoder Resolution.
                string EncoderResolution() => UiThread.Run(() => (string)UiThread.Field<DataGridView>(Page("FormParameter"), "gridAxisParamProps").Rows[1].Cells[2].Value);
                // Puts 4321 at address 4 of the connected drive, so the page loaded from the
                // device can be recognized.
                Assert.Equal(0, main.Communicator.WriteParameter(4, 0, 1, 4321, 0f));
                var asked = MainFormFixture.Answer("FormParameterLoadMetod", FromDevice);
                main.Click("bnParameter");
                asked.Wait();
                Assert.Equal("4321", EncoderResolution());
                // The first entry that is not the current device, so that the switch really
                // changes drives.
                object other = UiThread.Run(() => list.Items.Cast<object>().First(item => item.ToString() != main.Communicator.NetID.ToString()));
                Rebuilt("FormParameter", () =>
                {
                    asked = MainFormFixture.Answer("FormParameterLoadMetod", FromDevice);
                    // The selection runs on a worker task because committing it opens the modal
                    // question and blocks the UI call until it is answered.
                    var picked = Task.Run(() => UiThread.Run(() =>
                    {
                        list.SelectedItem = other;
                        UiThread.Call(list, "OnSelectionChangeCommitted", EventArgs.Empty);
                    }));
                    asked.Wait();
                    // If the pick does not finish within 5 s, a second question is assumed, and it
                    // is cancelled so that the window is not left blocked before the assertion
                    // fails.
                    bool once = picked.Wait(5000);
                    if (!once)
                        MainFormFixture.Answer("FormParameterLoadMetod", dialog => dialog.DialogResult = DialogResult.Cancel).Wait();
                    Assert.True(once, "asked again for the same device");
                });
                int data = 0;
                float fdata = 0f;
                Assert.Equal(0, main.Communicator.ReadParameter(4, 0, 1, ref data, ref fdata));
                // The grid shows the new device's value at address 4, which is not the 4321
                // written to the previous one.
                Assert.Equal(data.ToString(), EncoderResolution());
                Assert.NotEqual("4321", EncoderResolution());
            }
            Environment.SetEnvironmentVariable("SIMDRIVE_DEVICES", null);
        }

        [Fact]
        public void StartedFromAProjectTheWindowNamesTheDeviceAndConnectsThroughTheRuntime()
        {
            // Set as Program.Main does when started from a project; the finally block below
            // restores both.
            EMotionProjectCommon.IsExternal = true;
            EMotionProjectCommon.DeviceName = "device";
            try
            {
                // As Program.Main starts it from a project.
                using (var main = new MainFormFixture(new UniCommunicator("TelroLor", EMotionProjectCommon.DeviceName)))
                {
                    // The window title ends with the device name.
                    Assert.EndsWith(" - device", UiThread.Run(() => main.Form.Text));
                    main.Click("bnConnect");
                    UiThread.Run(() =>
                    {
                        Form page = Application.OpenForms["FormConnection"];
                        UiThread.Field<ComboBox>(page, "comboBoxComType").SelectedItem = UniCommunicator.CommunicationType.Runtime;
                        UiThread.Field<TextBox>(page, "textBoxNetId").Text = "130";
                        UiThread.Field<Button>(page, "buttonConnect").PerformClick();
                    });
                    WaitConnected(main);
                    // A Runtime session reports the device name instead of a network ID.
                    Assert.True(UiThread.Until(() => Status(main) == "Connected to device"));
                    Assert.Equal(0, main.Communicator.SetCommandPosition(1, 4321));
                    // A position written through the communicator is read back through its own
                    // AxisData.
                    Assert.True(UiThread.Until(() => main.Communicator.AxisData[1].CommandPosition == 4321));
                }
            }
            finally
            {
                EMotionProjectCommon.IsExternal = false;
                EMotionProjectCommon.DeviceName = "";
            }
        }

        [Fact]
        public void LogInRefusesAWrongOrEmptyPasswordAndTodaysOneShowsTheAdministratorParts()
        {
            using (var main = new MainFormFixture())
            {
                main.Click("bnConnect");
                ComboBox types = UiThread.Run(() => UiThread.Field<ComboBox>(Application.OpenForms["FormConnection"], "comboBoxComType"));
                bool Rs232() => UiThread.Run(() => types.Items.Contains(UniCommunicator.CommunicationType.RS232));
                // Each wrong password, including an empty one, ends in a "Password" box saying the
                // password is invalid.
                foreach (string password in new[] { "9999", "" })
                {
                    var typed = MainFormFixture.Answer("FormLogIn", dialog =>
                    {
                        UiThread.Field<TextBox>(dialog, "textBoxPassword").Text = password;
                        dialog.DialogResult = DialogResult.OK;
                    });
                    var refused = AnswerMessage("Password");
                    main.Click("toolStripStatusLabelLogIn");
                    typed.Wait();
                    Assert.Equal("Invalid password.", refused.Result);
                }
                Assert.False(main.Form.AdministratorMode);
                Assert.False(main.Get<Button>("bnTuning").Visible);
                // Before log-in, RS232 is missing from the types list of the page opened above.
                Assert.False(Rs232());

                main.LogInAsAdministrator();
                Assert.True(main.Form.AdministratorMode);
                foreach (string button in new[] { "bnTuning", "buttonSystemMemory", "buttonDownloadFlash" })
                    Assert.True(main.Get<Button>(button).Visible, button);
                // After log-in, the same combo box that was fetched earlier offers RS232.
                Assert.True(Rs232());
            }
        }

        [Fact]
        public void InfoShowsTheVersionsAndProductOfTheConnectedDrive()
        {
            using (var main = new MainFormFixture())
            {
                Connect(main, 76);
                ILookup<string, string> info = null;
                var read = MainFormFixture.Answer("FormInfo", dialog =>
                {
                    // Each row maps its first column (the label) to its second (the value).
                    info = UiThread.Field<ListView>(dialog, "listViewInfo").Items.Cast<ListViewItem>().ToLookup(item => item.Text, item => item.SubItems[1].Text);
                    dialog.DialogResult = DialogResult.OK;
                });
                main.Click("toolStripStatusLabelInfo");
                read.Wait();

                UniCommunicator drive = main.Communicator;
                Assert.NotEmpty(drive.ProductInfo.Title);
                Assert.Equal(drive.ProductInfo.Title, info["Product"].Single());
                // The simulated drive has two axes, as in MessageClientTests.
                Assert.Equal("2", info["Axis count"].Single());
                // Each version shows major.minor followed by " (" and further text that is not
                // checked.
                Assert.StartsWith(drive.VersionDriveMajor + "." + drive.VersionDriveMinor + " (", info["Drive version"].Single());
                Assert.StartsWith(drive.VersionMotionMajor + "." + drive.VersionMotionMinor + " (", info["Motion version"].Single());
                Assert.StartsWith(drive.VersionCommunicationMajor + "." + drive.VersionCommunicationMinor + " (", info["Communication version"].Single());
            }
        }

        [Fact]
        public void LogHistoryWindowShowsTheEntriesTheProgramLogs()
        {
            uint level = Logger.LogRefLevel;
            // The log level is restored in finally.
            Logger.LogRefLevel = 4;     // as Program.Main sets it
            try
            {
                using (var main = new MainFormFixture())
                {
                    // The window is opened before connecting, so it is already open when the
                    // connection entry is logged.
                    main.Click("openLogHistoryWindowToolStripMenuItem");
                    DataGridView grid = UiThread.Run(() => UiThread.Field<DataGridView>(Application.OpenForms["FormLogHistory"], "gridLogHistory"));
                    Connect(main, 78);
                    // Column 2 holds the source method and column 3 the message; the entry names
                    // network 78.
                    Assert.True(UiThread.Until(() => grid.Rows.Cast<DataGridViewRow>().Any(row =>
                        (string)row.Cells[2].Value == "UniCommunicator.ThreadCommunication" && (string)row.Cells[3].Value == "Start communication(network 78).")));
                }
            }
            finally
            {
                Logger.LogRefLevel = level;
            }
        }

        [Fact]
        public void MonitoringAndMemoryWindowsOpenFloatingFromTheRightClickMenusAndCloseAgain()
        {
            using (var main = new MainFormFixture())
            {
                foreach (var menu in new[] { new[] { "openMonitoringWindowToolStripMenuItem", "FormMonitoring" }, new[] { "openMemoryWindowToolStripMenuItem", "FormSystemMemory" } })
                {
                    // Looks the window up again by form name, so that a new instance is found
                    // after a close.
                    Form Window() => UiThread.Run(() => Application.OpenForms[menu[1]]);
                    main.Click(menu[0]);
                    Form window = Window();
                    Assert.True(UiThread.Run(() => window.Visible && window.MdiParent == null), menu[1]);
                    // A second click brings back the window that is already open instead of
                    // creating another.
                    main.Click(menu[0]);
                    Assert.Same(window, Window());

                    UiThread.Run(() => window.Close());
                    Assert.Null(Window());
                    // After a close, a click creates a new instance.
                    main.Click(menu[0]);
                    Assert.NotNull(Window());
                    Assert.NotSame(window, Window());
                }
            }
        }
    }
}

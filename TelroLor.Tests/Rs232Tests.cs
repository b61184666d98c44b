/*
 * Tests the serial-link pages. Each test logs in as administrator, connects over RS232 through the
 * Connection page, opens a page and checks it against the simulated drive through the
 * communicator. xUnit builds a new instance for each test, so the fixture and the saved
 * communication type belong to one test. Dispose puts that type back after disposing the fixture.
 * Ini settings a test changes are read first and written back at its end.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EMotionControlCS;
using SelriVik;
using Xunit;

namespace TelroLor.Tests
{
    /// <summary>
    /// The pulse drive on the serial link (the simulated drive 232). Each test ends the session and
    /// puts back the communication type that connecting saved.
    /// </summary>
    public class Rs232Tests : IDisposable
    {
        private readonly MainFormFixture _main = new MainFormFixture();
        /// <summary>
        /// Read when the instance is built, before any test connects, so Dispose can restore the
        /// earlier value.
        /// </summary>
        private readonly string _comType = Ini.GetIniValue("COM", "TYPE", "0");

        public void Dispose()
        {
            _main.Dispose();
            Ini.SetIniValue("COM", "TYPE", _comType);
        }

        /// <summary>
        /// Connects RS232 on the Connection page, which offers it in administrator mode, and opens
        /// the page of <paramref name="button"/>.
        /// </summary>
        private Form ConnectAndOpen(string button, string page)
        {
            _main.LogInAsAdministrator();
            _main.Click("bnConnect");
            // The Connection form may not exist yet when Click returns, so it is polled for before
            // its controls are used.
            Assert.True(UiThread.Until(() => Application.OpenForms["FormConnection"] != null));
            UiThread.Run(() =>
            {
                Form connection = Application.OpenForms["FormConnection"];
                // RS232 is chosen by enum value, so the combo box items are CommunicationType
                // values, not text.
                UiThread.Field<ComboBox>(connection, "comboBoxComType").SelectedItem = UniCommunicator.CommunicationType.RS232;
                UiThread.Field<Button>(connection, "buttonConnect").PerformClick();
            });
            Assert.True(UiThread.Until(() => _main.Communicator.Connection == UniCommunicator.ConnectionStatus.Connected));

            _main.Click(button);
            Assert.True(UiThread.Until(() => Application.OpenForms[page] != null));
            // For bnConnect the Connection form already open is the page returned.
            return UiThread.Run(() => Application.OpenForms[page]);
        }

        /// <summary>
        /// Returns the first row's raw cell values; lamp cells hold Image objects, compared below
        /// by reference with the page's own images.
        /// </summary>
        private static object[] Row(Form page, string grid) => UiThread.Field<DataGridView>(page, grid).Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();

        [Fact]
        public void MotionPageShowsParametersStatusLampsIoAndCurrentGraph()
        {
            // Kept because the settings dialog writes the new current maximum to the ini file.
            string currentMax = Ini.GetIniValue("MONITORING", "CURRENT_MAX", "0");
            Form page = ConnectAndOpen("bnMotion", "FormMotionRS232");
            // The drive's third output (In-Position) is on.
            Assert.Equal(0, _main.Communicator.SetOutput(0, 2, 1));

            Assert.Equal("Normal Operating", UiThread.Run(() => UiThread.Field<Label>(page, "lbOperatingModeVal").Text));
            Assert.Equal("10000 PPR", UiThread.Run(() => UiThread.Field<Label>(page, "lbResolutionVal").Text));
            // Green and blue both mark a signal that is on, and grey marks one that is off.
            Image grey = UiThread.Field<Image>(page, "_imageGrey");
            Image green = UiThread.Field<Image>(page, "_imageGreen");
            Image blue = UiThread.Field<Image>(page, "_imageBlue");
            // DC link 48 V and drive 30 C; drive ready; no error; inputs Enable off and Reset on
            // (the home switch), outputs Brake and Alarm off, In-Position on.
            Assert.True(UiThread.Until(() => "48.00".Equals(Row(page, "gridDriveStatus")[5]) && "30.00".Equals(Row(page, "gridDriveStatus")[6])
                && Row(page, "gridMotionBit").SequenceEqual(new object[] { green, grey, grey })
                && Row(page, "gridDriveErrorStatus").All(lamp => lamp == grey)
                && Row(page, "gridMotionIo").SequenceEqual(new object[] { grey, green, grey, grey, blue })));

            // Y max is typed as 4, and DialogResult OK closes the dialog; both the graph and the
            // MONITORING ini key must then hold 4.
            var applied = MainFormFixture.Answer("FormMonitoringSetting", dialog =>
            {
                UiThread.Field<TextBox>(dialog, "txtBxMonitoringYMax").Text = "4";
                dialog.DialogResult = DialogResult.OK;
            });
            UiThread.Run(() => UiThread.Field<Button>(page, "bnPulseCurrent").PerformClick());
            applied.Wait();
            Assert.Equal(4, UiThread.Run(() => UiThread.Field<EMotionGraph>(page, "graphPulseCurrent").YMaxValue));
            Assert.Equal("4", Ini.GetIniValue("MONITORING", "CURRENT_MAX", "0"));

            // The output is turned off again so the drive's In-Position output is not left on.
            Assert.Equal(0, _main.Communicator.SetOutput(0, 2, 0));
            Ini.SetIniValue("MONITORING", "CURRENT_MAX", currentMax);
        }

        [Fact]
        public void SerialSessionHidesTheDrivePagesAndALaterSessionShowsThemAgain()
        {
            Form connection = ConnectAndOpen("bnConnect", "FormConnection");
            string[] pages = { "buttonConfiguration", "bnMonitoring", "bnTuning", "buttonSystemMemory", "bnEcat", "bnAlarm" };
            // During a serial session all six drive-page buttons are hidden and Disconnect is
            // enabled; both are polled together.
            Assert.True(UiThread.Until(() => pages.All(button => !UiThread.Field<Button>(_main.Form, button).Visible)
                && UiThread.Field<Button>(connection, "buttonDisconnect").Enabled));

            UiThread.Run(() => UiThread.Field<Button>(connection, "buttonDisconnect").PerformClick());
            Assert.True(UiThread.Until(() => UiThread.Field<ToolStripStatusLabel>(_main.Form, "toolStripStatusLabelConnection").Text == "Disconnected"));
            // A later session opened with Connect(131) must make every one of the six buttons
            // visible again.
            _main.Connect(131);
            Assert.True(UiThread.Until(() => pages.All(button => UiThread.Field<Button>(_main.Form, button).Visible)));
        }

        [Fact]
        public void ParameterPageReadsWritesAndInitializesThePulseParameters()
        {
            Form page = ConnectAndOpen("bnParameter", "FormParameterRS232");
            DataGridView grid = UiThread.Field<DataGridView>(page, "dataGridViewPulseParameter");
            // Column 2 holds each parameter's value, and the row index is the same number passed
            // to ReadPulseParameter.
            object Value(int parameter) => UiThread.Run(() => grid.Rows[parameter].Cells[2].Value);
            int Device(int parameter)
            {
                int data = 0;
                float fdata = 0f;
                Assert.Equal(0, _main.Communicator.ReadPulseParameter(parameter, ref data, ref fdata));
                return data;
            }
            void Click(string button) => UiThread.Run(() => UiThread.Field<Button>(page, button).PerformClick());

            // Read when the page opens: motor direction CW, 10000 pulses per revolution.
            Assert.Equal("0", Value(2));
            Assert.Equal("10000", Value(8));

            // A value that is not a number is refused before anything is written.
            UiThread.Run(() =>
            {
                grid.Rows[2].Cells[2].Value = "1";
                grid.Rows[8].Cells[2].Value = "many";
            });
            var refused = MainFormFixture.Answer("Parameter", dialog => dialog.DialogResult = DialogResult.OK);
            Click("buttonWrite");
            refused.Wait();
            // Row 2 stays 0 on the drive though its cell held a valid 1, so Write checks every row
            // before writing any.
            Assert.Equal(0, Device(2));

            UiThread.Run(() => grid.Rows[8].Cells[2].Value = "5000");
            Click("buttonWrite");
            // Once row 8 holds a number, one Write sends both changed rows.
            Assert.Equal(1, Device(2));
            Assert.Equal(5000, Device(8));
            Assert.Equal("5000", Value(8));

            // Initialize asks Yes first, then puts the defaults back on the drive and in the grid:
            // direction 0 and 10000 pulses.
            var confirmed = MainFormFixture.Answer("Parameter", dialog => dialog.DialogResult = DialogResult.Yes);
            Click("buttonInitialize");
            confirmed.Wait();
            Assert.Equal(0, Device(2));
            Assert.Equal("0", Value(2));
            Assert.Equal("10000", Value(8));
        }
    }
}

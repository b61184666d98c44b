/*
 * Tests for the configuration page: applying a motor part to an axis, and auto-tuning an axis as
 * administrator. Small helpers open the page, fetch its private controls by field name, and run
 * clicks and selections on the UI thread. ReadInt reads one integer drive parameter through the
 * communicator. Each message box is answered by a task from MainFormFixture.Answer that is set up
 * before the click raising it, then joined with Wait so the test cannot move on before the box is
 * dismissed.
 */
using System.Linq;
using System.Windows.Forms;
using EMotionProjectWizard;
using SelriVik;
using Xunit;

namespace TelroLor.Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// Answer used for confirmation prompts that must be accepted.
        /// </summary>
        private static void Yes(Form box) => box.DialogResult = DialogResult.Yes;

        private static Form Open(MainFormFixture main)
        {
            main.Click("buttonConfiguration");
            // The click may return before the form is listed, so the test waits for it to appear
            // first.
            Assert.True(UiThread.Until(() => Application.OpenForms["FormConfiguration"] != null));
            return UiThread.Run(() => Application.OpenForms["FormConfiguration"]);
        }

        private static T Field<T>(Form page, string name) => UiThread.Run(() => UiThread.Field<T>(page, name));

        private static void Click(Form page, string button) => UiThread.Run(() => UiThread.Field<Button>(page, button).PerformClick());

        private static void Select(Form page, string comboBox, string item)
        {
            UiThread.Run(() =>
            {
                ComboBox control = UiThread.Field<ComboBox>(page, comboBox);
                // An item not in the list gives IndexOf -1, which leaves the combo box with no
                // selection.
                control.SelectedIndex = control.Items.IndexOf(item);
            });
        }

        private static int ReadInt(UniCommunicator communicator, int address, int axisNo)
        {
            int data = 0;
            float fdata = 0f;
            // A return of 0 counts as success; for the INDEX_INT type only data is used, but fdata
            // must still be passed by ref.
            Assert.Equal(0, communicator.ReadParameter(address, axisNo, (int)eUniParamType.INDEX_INT, ref data, ref fdata));
            return data;
        }

        [Fact]
        public void ConfigurationPageAppliesAMotorToAnAxis()
        {
            using (var main = new MainFormFixture())
            {
                main.Connect(105, 2);
                Form page = Open(main);
                Assert.Equal("Not configured", Field<Label>(page, "labelCurrent0").Text);

                // Apply needs a part.
                var refused = MainFormFixture.Answer("Configuration", MainFormFixture.Ok);
                // Axis 1 has nothing selected, so Apply shows a box that the answer above
                // dismisses with Ok.
                Click(page, "buttonApply1");
                refused.Wait();

                Select(page, "comboBoxManufacturer0", "Generic");
                Assert.Equal(new[] { "40 mm", "60 mm" }, UiThread.Run(() => Field<ComboBox>(page, "comboBoxMotorSize0").Items.Cast<string>().ToArray()));
                Select(page, "comboBoxMotorSize0", "60 mm");
                Select(page, "comboBoxPart0", "G60-200W");
                var confirmed = MainFormFixture.Answer("Configuration", Yes);
                // The second answer is registered only after the confirmation got Yes, so it
                // catches the following result box and not the confirmation.
                var applied = confirmed.ContinueWith(answered => MainFormFixture.Answer("Configuration", MainFormFixture.Ok).Wait());
                Click(page, "buttonApply0");
                confirmed.Wait();
                applied.Wait();

                Assert.Equal("Generic / 60 mm / G60-200W", Field<Label>(page, "labelCurrent0").Text);
                // Parameter 0 of axis 0 must hold three packed fields: 1 << 16 | 2 << 8 | 1 =
                // 65536 + 512 + 1 = 66049.
                Assert.Equal(1 << 16 | 2 << 8 | 1, ReadInt(main.Communicator, 0, 0));

                // Connected again, the main window warns only about the axis still unconfigured.
                // (Disconnected as the Connection page does, which asks for no disconnection message.)
                main.Communicator.StopCommunication();
                main.Communicator.IsDisconnected = false;
                // Connecting again needs the status bar to show "Disconnected" first.
                Assert.True(UiThread.Until(() => main.Get<ToolStripStatusLabel>("toolStripStatusLabelConnection").Text == "Disconnected"));
                main.Connect(105, 1);
                // After reconnecting, axis 0 keeps the applied configuration and axis 1 stays
                // unconfigured.
                Assert.True(main.Communicator.AxisData[0].MotorConfiguraton);
                Assert.False(main.Communicator.AxisData[1].MotorConfiguraton);
            }
        }

        [Fact]
        public void AdministratorAutoTunesAnAxisToAShownResult()
        {
            using (var main = new MainFormFixture())
            {
                main.Connect(106, 2);
                main.LogInAsAdministrator();
                Form page = Open(main);
                // The auto-tune group is visible once logged in as administrator.
                Assert.True(Field<GroupBox>(page, "groupBoxAutoTune").Visible);

                // The motor values must be numbers.
                var refused = MainFormFixture.Answer("Auto tuning", MainFormFixture.Ok);
                Click(page, "buttonAutoTuneStart");
                refused.Wait();

                UiThread.Run(() =>
                {
                    UiThread.Field<TextBox>(page, "textBoxModeOfOperation").Text = "1";
                    UiThread.Field<TextBox>(page, "textBoxCountOfPole").Text = "8";
                    UiThread.Field<TextBox>(page, "textBoxEncoderResolution").Text = "10000";
                    UiThread.Field<TextBox>(page, "textBoxRatedCurrent").Text = "2.5";
                    UiThread.Field<TextBox>(page, "textBoxInductance").Text = "1.2";
                    UiThread.Field<TextBox>(page, "textBoxResistance").Text = "0.8";
                    UiThread.Field<ComboBox>(page, "comboBoxAutoTuneAxis").SelectedIndex = 0;
                });
                Click(page, "buttonAutoTuneStart");
                // A larger wait limit of 30000 is passed here than the other waits use.
                Assert.True(UiThread.Until(() => UiThread.Field<Label>(page, "labelAutoTuneState").Text == "AutoTuneDone", 30000));

                // The result shows the gains the drive found, and the axis is now configured.
                int data = 0;
                float gain = 0f;
                Assert.Equal(0, main.Communicator.ReadParameter(300, 0, (int)eUniParamType.INDEX_FLOAT, ref data, ref gain));
                // The float gain is widened to double before joining the string, so the expected
                // text has the double's digits and must match the label exactly.
                Assert.Contains("Position P gain (moving / holding) : " + (double)gain, Field<Label>(page, "labelAutoTuneResult").Text);
                Assert.Equal("Auto Tune / User / Custom", Field<Label>(page, "labelCurrent0").Text);

                // A configured drive is ready and is not tuned again.
                Assert.True(UiThread.Until(() => main.Communicator.AxisData[0].DriveReady));
                refused = MainFormFixture.Answer("Auto tuning", MainFormFixture.Ok);
                Click(page, "buttonAutoTuneStart");
                refused.Wait();
            }
        }
    }
}

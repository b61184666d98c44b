using System.Windows.Forms;
using SelriVik;
using Xunit;

namespace TelroLor.Tests
{
    public class EcatTests
    {
        [Fact]
        public void EtherCatPageShowsIdentityAndLiveStatusAndReadsRegisterAndObject()
        {
            using (var main = new MainFormFixture())
            {
                main.Connect(110);
                main.Click("bnEcat");
                Form page = UiThread.Run(() => Application.OpenForms["FormEcat"]);
                T Get<T>(string name) => UiThread.Run(() => UiThread.Field<T>(page, name));
                string Text(string name) => UiThread.Run(() => UiThread.Field<Control>(page, name).Text);
                void Click(string name) => UiThread.Run(() => UiThread.Field<Button>(page, name).PerformClick());
                void Type(string name, string text) => UiThread.Run(() => UiThread.Field<TextBox>(page, name).Text = text);

                foreach (string box in new[] { "tbVendorId", "tbProductCode", "tbRevisionNo", "tbSerialNo", "tbAliasNo" })
                    Assert.StartsWith("0x", Text(box));

                // Idle axis at 0: operational, no error, safe torque off lamp lit, on the home
                // switch, cyclic synchronous position with its objects.
                Assert.True(UiThread.Until(() => Text("tbAlStatus") == "Op" && Text("tbModeOp0") == "CSP" && Text("tbErrorCode0") == "0x0000"
                    && Get<CheckBox>("cbSto0_1").ImageIndex == 1));
                Assert.Equal(1, Get<CheckBox>("cbDI0_3").ImageIndex);
                Assert.Equal("DC", Text("tbSyncMode"));
                Assert.Equal("Target Position: ", Text("lbRelatedObj0_3"));
                Assert.False(Get<Label>("lbRelatedObj0_6").Visible);

                // An emergency stop on axis 1, as the Motion page's EMG STOP does, shows on its tab.
                Assert.Equal(0, main.Communicator.EmergencyStop(1));
                UiThread.Run(() => Get<TabControl>("tabEcatAxis").SelectedIndex = 1);
                Assert.True(UiThread.Until(() => Text("tbErrorCode1") == string.Format("0x{0:X4}", (int)UniAlarmCode.ResettableSafetyFunctionErr)
                    && Get<CheckBox>("cbSW1_4").ImageIndex == 1 && Get<CheckBox>("cbSto1_1").ImageIndex == 0));

                // An address that is not hex is answered with a message.
                Type("tbAddress", "1G");
                Assert.Contains("Wrong number", UiThread.MessageBoxOf(() => UiThread.Field<Button>(page, "bnRegisterRead").PerformClick(), "msgbox_text"));

                // The alias register and the vendor ID object read again by hand, in hex then decimal.
                Type("tbAddress", "12");
                Click("bnRegisterRead");
                Assert.Equal(Text("tbAliasNo"), "0x" + Text("tbRegisterVal"));
                Type("tbIndex", "1018");
                Type("tbSubidx", "1");
                Click("bnObjectRead");
                Assert.Equal(Text("tbVendorId"), "0x" + Text("tbObjectVal"));
                UiThread.Run(() => Get<RadioButton>("rbDecimal").Checked = true);
                Assert.Equal(System.Convert.ToInt32(Text("tbVendorId"), 16).ToString(), Text("tbObjectVal"));
            }
        }
    }
}

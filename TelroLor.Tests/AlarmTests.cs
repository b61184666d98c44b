/*
 * An xUnit test that drives the main window through MainFormFixture and checks how the alarm page
 * shows each axis's alarm history. It raises emergency stops on axes 0 and 1 through the
 * communicator, then reads the page's grids and labels. It clears axis 0's history and reopens the
 * page to check which history the drive kept. Controls are reached by private field name on the UI
 * thread through UiThread.
 */
using System.Windows.Forms;
using SelriVik;
using Xunit;

namespace TelroLor.Tests
{
    public class AlarmTests
    {
        [Fact]
        public void AlarmPageReadsEachAxisHistoryAndClearsIt()
        {
            using (var main = new MainFormFixture())
            {
                main.Connect(111);
                // Emergency stops, as the Motion page's EMG STOP makes them, record a safety alarm.
                string code = string.Format("{0:X}", (int)UniAlarmCode.ResettableSafetyFunctionErr);
                Assert.Equal(0, main.Communicator.EmergencyStop(0));

                main.Click("bnAlarm");
                Form page = UiThread.Run(() => Application.OpenForms["FormAlarm"]);
                // Column 1 of a history row holds the code and column 2 its text.
                object Cell(int axis, int row, int column) => UiThread.Run(() => UiThread.Field<DataGridView>(page, "gridAlarmHistoryAxis" + axis).Rows[row].Cells[column].Value);
                string Latest(int axis) => UiThread.Run(() => UiThread.Field<Label>(page, "lbLatestAlarmIndex" + axis).Text);
                void Click(string name) => UiThread.Run(() => UiThread.Field<Button>(page, name).PerformClick());

                Assert.Equal(code, Cell(0, 0, 1));
                Assert.Equal("Safety Error", Cell(0, 0, 2));
                // The row after the only alarm reads "0000", so unfilled slots are not blank while
                // the page stays open.
                Assert.Equal("0000", Cell(0, 1, 1));
                Assert.Equal("Latest Alarm : 1", Latest(0));

                // Axis 1 stops after the page is open, so its grid shows the alarm only once
                // btnReadAlarm1 is clicked.
                Assert.Equal(0, main.Communicator.EmergencyStop(1));
                Click("btnReadAlarm1");
                Assert.Equal(code, Cell(1, 0, 1));
                Assert.Equal("Latest Alarm : 1", Latest(1));

                Click("btnClearAlarm0");
                Assert.Equal("0000", Cell(0, 0, 1));
                Assert.Equal("", Latest(0));

                // Opened again, the page finds axis 0's history empty on the drive and axis 1's kept.
                main.Click("bnEcat");
                main.Click("bnAlarm");
                // The local closures capture the variable page, so reassigning it points every
                // helper at the newly opened form.
                page = UiThread.Run(() => Application.OpenForms["FormAlarm"]);
                Assert.Equal("", Cell(0, 0, 1));
                Assert.Equal(code, Cell(1, 0, 1));
            }
        }
    }
}

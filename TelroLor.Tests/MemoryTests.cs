/*
 * Drives the system memory page through its own controls and checks what its grid shows. Request
 * sets the memory type and address and clicks Read. Read then polls until a row's value cell holds
 * the expected text. Cell reads one grid cell. The single test logs in as administrator and
 * connects to network ID 120. It reads CPU1, CPU2 and CM words and checks that two out-of-range
 * requests are refused with a message box. It then writes two PLC points and reads one of them
 * back in the floating memory window.
 */
using System.Windows.Forms;
using SelriVik;
using Xunit;

namespace TelroLor.Tests
{
    public class MemoryTests
    {
        /// <summary>
        /// Asks for the ten words at <paramref name="address"/> of the memory chosen by
        /// <paramref name="type"/> (0 CPU1, 1 CPU2, 2 CM, 3 PLC points).
        /// </summary>
        private static void Request(Form page, int type, string address)
        {
            // The type, address and click happen in one UI-thread call, so Read always sees the
            // chosen type and address.
            UiThread.Run(() =>
            {
                UiThread.Field<ComboBox>(page, "comboBoxMemoryType").SelectedIndex = type;
                UiThread.Field<TextBox>(page, "textBoxAddress").Text = address;
                UiThread.Field<Button>(page, "buttonRead").PerformClick();
            });
        }

        private static void Read(Form page, int type, string address, int row, string value)
        {
            Request(page, type, address);
            // Column 1 is the value column; on failure the message gives the address and what the
            // cell actually held.
            Assert.True(UiThread.Until(() => (string)Cell(page, row, 1) == value), address + ": " + UiThread.Run(() => Cell(page, row, 1)));
        }

        /// <summary>
        /// Values are read back from column 1, and new values for a write are typed into column 3.
        /// </summary>
        private static object Cell(Form page, int row, int column) => UiThread.Field<DataGridView>(page, "dataGridViewMemory").Rows[row].Cells[column].Value;

        [Fact]
        public void MemoryPageReadsSystemMemoryAndWritesPlcPointsAlsoInItsOwnWindow()
        {
            using (var main = new MainFormFixture())
            {
                main.LogInAsAdministrator();
                main.Connect(120);

                main.Click("buttonSystemMemory");
                Assert.True(UiThread.Until(() => Application.OpenForms["FormSystemMemory"] != null));
                Form page = UiThread.Run(() => Application.OpenForms["FormSystemMemory"]);

                // CPU1 word 7 of axis 0 is the DC link voltage in mV, CPU2 word 8 the override
                // rate, CM word 0 the network ID.
                Read(page, 0, "0", 7, "48000");
                // A hex address is accepted, and row 0 holds the word at the requested address
                // itself.
                Read(page, 1, "0x8", 0, "100");
                Read(page, 2, "0", 0, "120");

                // Addresses out of range are refused: the read of ten PLC points ends at 300.
                foreach (var (type, address) in new[] { (3, "291"), (0, "-1") })
                {
                    // The answer is registered before the click so the refusal box is closed with
                    // OK; Wait blocks until that has happened.
                    var refused = MainFormFixture.Answer("Memory", MainFormFixture.Ok);
                    Request(page, type, address);
                    refused.Wait();
                    // An empty first value cell shows that the refused request left the grid
                    // unfilled.
                    Assert.Equal("", UiThread.Run(() => Cell(page, 0, 1)));
                }

                Read(page, 3, "100", 0, "0");
                UiThread.Run(() =>
                {
                    UiThread.Field<DataGridView>(page, "dataGridViewMemory").Rows[0].Cells[3].Value = "1234";
                    // Hex input is accepted for a write: 0x10 is read back as 16 in the decimal
                    // value column.
                    UiThread.Field<DataGridView>(page, "dataGridViewMemory").Rows[1].Cells[3].Value = "0x10";
                    UiThread.Field<Button>(page, "buttonWrite").PerformClick();
                });
                Assert.True(UiThread.Until(() => (string)Cell(page, 0, 1) == "1234" && (string)Cell(page, 1, 1) == "16"));

                main.Click("openMemoryWindowToolStripMenuItem");
                // The floating window has no MDI parent, and reading PLC point 100 there returns
                // the 1234 written through the docked page.
                Form window = main.Get<Form>("_floatingFormSystemMemory");
                Assert.True(UiThread.Run(() => window.Visible && window.MdiParent == null));
                Read(window, 3, "100", 0, "1234");
            }
        }
    }
}

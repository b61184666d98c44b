/*
 * Drives the parameter and tuning pages of the main window end to end. Each test opens a page
 * through a main-window button and acts on its private controls by field name. It checks the
 * result in the page's tree and grid, on the drive read through the communicator, and in the
 * page's working data XML file. Every control access runs on the UI thread through UiThread.Run.
 * Each dialog the page shows is answered through MainFormFixture.Answer, which is arranged before
 * the click that raises it and waited on afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using EMotionProjectWizard;
using SelriVik;
using Xunit;

namespace TelroLor.Tests
{
    public class ParameterPageTests
    {
        /// <summary>
        /// Setting DialogResult on a form shown as a dialog closes it with that result, which
        /// answers a Yes/No confirmation.
        /// </summary>
        private static void Yes(Form box) => box.DialogResult = DialogResult.Yes;
        /// <summary>
        /// The button is found by its private field name, not by its caption.
        /// </summary>
        private static void Press(Form form, string button) => UiThread.Field<Button>(form, button).PerformClick();

        private static MainFormFixture Connect(int netId)
        {
            var main = new MainFormFixture();
            main.Connect(netId);
            return main;
        }

        /// <summary>
        /// Opens the page through the main window's button, loading from the drive or the workspace.
        /// </summary>
        private static Form Open(MainFormFixture main, string button, bool fromDevice)
        {
            // The load-method dialog is answered before the main button is clicked: it ticks the
            // device or workspace radio button, then presses OK.
            var chosen = MainFormFixture.Answer("FormParameterLoadMetod", dialog =>
            {
                UiThread.Field<RadioButton>(dialog, fromDevice ? "radioButtonDevice" : "radioButtonWorkspace").Checked = true;
                Press(dialog, "buttonOk");
            });
            main.Click(button);
            chosen.Wait();
            // The page is found by its form name, which is FormParameter for both the Parameter
            // and Tuning buttons.
            return UiThread.Run(() => Application.OpenForms["FormParameter"]);
        }

        private static T Field<T>(Form page, string name) => UiThread.Run(() => UiThread.Field<T>(page, name));

        /// <summary>
        /// Types text into the Data cell of a row of the axis grid, as a user edits it.
        /// </summary>
        private static void Edit(Form page, int row, string text)
        {
            UiThread.Run(() =>
            {
                // Column 2 is the Data column, and in the set the tests show, row 1 holds the
                // property at address 4, as Data(page, 1) and Saved(page, 4) are compared below.
                DataGridView grid = UiThread.Field<DataGridView>(page, "gridAxisParamProps");
                grid.CurrentCell = grid.Rows[row].Cells[2];
                // The text goes through the grid's editing control between BeginEdit and EndEdit,
                // as typed input does, so the page's edit handling sees the change.
                grid.BeginEdit(true);
                grid.EditingControl.Text = text;
                grid.EndEdit();
            });
        }

        private static string Data(Form page, int row) => UiThread.Run(() => (string)UiThread.Field<DataGridView>(page, "gridAxisParamProps").Rows[row].Cells[2].Value);

        private static string[] Nodes(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().Select(node => node.Text).ToArray();

        /// <summary>
        /// The value of the axis 0 property at the address in the page's working data file.
        /// </summary>
        private static string Saved(Form page, int address)
        {
            // The working file's path and name come from the page's UniParameter, read on the UI
            // thread.
            UniParameter uniParameter = UiThread.Run(() => ((FormParameter)page).UniParameter);
            XmlDocument document = new XmlDocument();
            document.Load(uniParameter.WorkDataFilePath + uniParameter.WorkDataFileName);
            // The XPath takes the New attribute of the property with this address on axis 0; if
            // nothing matches, SelectSingleNode gives null and the test fails with an exception.
            return document.SelectSingleNode("/ParameterData/Axis[@No='0']/Property[@Address='" + address + "']/@New").Value;
        }

        private static int ReadInt(UniCommunicator communicator, int address)
        {
            int data = 0;
            float fdata = 0f;
            // A nonzero return code fails the test at once; only the out value for the requested
            // type is returned.
            Assert.Equal(0, communicator.ReadParameter(address, 0, (int)eUniParamType.INDEX_INT, ref data, ref fdata));
            return data;
        }

        private static float ReadFloat(UniCommunicator communicator, int address)
        {
            int data = 0;
            float fdata = 0f;
            Assert.Equal(0, communicator.ReadParameter(address, 0, (int)eUniParamType.INDEX_FLOAT, ref data, ref fdata));
            return fdata;
        }

        private static void WriteInt(UniCommunicator communicator, int address, int data)
        {
            Assert.Equal(0, communicator.WriteParameter(address, 0, (int)eUniParamType.INDEX_INT, data, 0f));
        }

        /// <summary>
        /// Answers a file dialog as a user does: types the file name and presses its Save or Open
        /// button.
        /// </summary>
        private static Action<Form> Choose(string fileName)
        {
            return dialog =>
            {
                // The control tree is flattened first, so the name box and button are found
                // however deeply the dialog nests them.
                Control[] controls = Descendants(dialog).ToArray();
                // The editable DropDown combo box is taken as the file name box, and the button is
                // matched by its English caption.
                controls.OfType<ComboBox>().First(comboBox => comboBox.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                controls.OfType<Button>().First(button => button.Text == "Save" || button.Text == "Open").PerformClick();
            };
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            // Pre-order and depth-first: each child comes before its own descendants, so First
            // picks the earliest match in control order.
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        [Fact]
        public void ParameterPageLoadsFromTheDriveEditsAndTransfersValues()
        {
            using (var main = Connect(100))
            {
                UniCommunicator drive = main.Communicator;
                // Written before the page opens, so the upload done on opening must show 4321 in
                // grid row 1.
                WriteInt(drive, 4, 4321);
                Form page = Open(main, "bnParameter", true);

                // The axis tree lists the drive's axes with their Parameter-type sets; the grid
                // shows the first one as uploaded.
                TreeView tree = Field<TreeView>(page, "treeViewAxisParam");
                Assert.Equal(new[] { "Axis 0", "Axis 1" }, UiThread.Run(() => Nodes(tree.Nodes)));
                Assert.Equal(new[] { "Motor", "Position Limit", "Velocity" }, UiThread.Run(() => Nodes(tree.Nodes[0].Nodes)));
                Assert.Equal("4321", Data(page, 1));
                Assert.Equal(new[] { "Communication", "Drive Information" }, UiThread.Run(() => Nodes(Field<TreeView>(page, "treeViewCommonParam").Nodes)));

                // A value that is not a number is refused and put back; a number is kept in the
                // working data file.
                var refused = MainFormFixture.Answer("Error", MainFormFixture.Ok);
                Edit(page, 1, "abc");
                // The non-numeric text raises an Error box, answered with OK, after which the cell
                // must show the uploaded 4321 again.
                refused.Wait();
                Assert.Equal("4321", Data(page, 1));
                Edit(page, 1, "8192");
                // An accepted edit reaches the working file's New attribute before any download.
                Assert.Equal("8192", Saved(page, 4));

                // The change history shows the edit; Cancel sends nothing, Download sends it.
                var cancelled = MainFormFixture.Answer("FormParameterChangeHistory", dialog => Press(dialog, "bnParamChangeHistoryCancel"));
                UiThread.Run(() => Field<Button>(page, "bnParamDownload").PerformClick());
                cancelled.Wait();
                Assert.Equal(4321, ReadInt(drive, 4));
                string shown = null;
                var sent = MainFormFixture.Answer("FormParameterChangeHistory", dialog =>
                {
                    // The history dialog's after grid lists the change, with the new value in
                    // column 3 of its first row, read before Download is pressed.
                    shown = (string)UiThread.Field<DataGridView>(dialog, "gridParamChangeHistoryAfter").Rows[0].Cells[3].Value;
                    Press(dialog, "bnParamChangeHistoryDownload");
                });
                UiThread.Run(() => Field<Button>(page, "bnParamDownload").PerformClick());
                sent.Wait();
                // A box titled Download follows the history dialog, and only after it is answered
                // is the drive checked for 8192.
                MainFormFixture.Answer("Download", MainFormFixture.Ok).Wait();
                Assert.Equal("8192", shown);
                Assert.Equal(8192, ReadInt(drive, 4));

                // Upload reads the drive's values back into the tree and grid.
                WriteInt(drive, 4, 1111);
                UiThread.Run(() => Field<Button>(page, "bnParamUpload").PerformClick());
                // Upload may finish after the click returns, so the grid is polled until it shows
                // 1111.
                Assert.True(UiThread.Until(() => Data(page, 1) == "1111"));

                // Force download writes every value; initialize puts the defaults back on the drive.
                WriteInt(drive, 4, 7);
                // The drive is set to 7 while the page still shows 1111, so force download is seen
                // to overwrite a value the page never changed.
                var forced = MainFormFixture.Answer("Force download", Yes);
                UiThread.Run(() => Field<Button>(page, "bnParamForceDownload").PerformClick());
                forced.Wait();
                // Force download and Initialize each ask Yes first, then report with an OK box of
                // the same title.
                MainFormFixture.Answer("Force download", MainFormFixture.Ok).Wait();
                Assert.Equal(1111, ReadInt(drive, 4));
                var initialized = MainFormFixture.Answer("Initialize", Yes);
                UiThread.Run(() => Field<ToolStripButton>(page, "toolStripAxisParamButtonInitialize").PerformClick());
                initialized.Wait();
                MainFormFixture.Answer("Initialize", MainFormFixture.Ok).Wait();
                // Initialize puts the defaults back on the drive: 10000 at integer address 4 and
                // 3000 at float address 200.
                Assert.Equal(10000, ReadInt(drive, 4));
                Assert.Equal(3000f, ReadFloat(drive, 200));
            }
        }

        [Fact]
        public void ParameterPageWithoutADriveKeepsAxesAndFilesAndRefusesTransfers()
        {
            // A unique temporary name keeps repeated runs from sharing the saved parameter file.
            string file = Path.Combine(Path.GetTempPath(), "ParameterPageTests-" + Guid.NewGuid().ToString("N") + ".xml");
            using (var main = new MainFormFixture())
            {
                Form page = Open(main, "bnParameter", false);
                TreeView tree = Field<TreeView>(page, "treeViewAxisParam");

                // Erase empties the axis list; Add numbers the axes up to the drive's count.
                UiThread.Run(() => Field<ToolStripButton>(page, "toolStripAxisParamButtonErase").PerformClick());
                Assert.Empty(UiThread.Run(() => Nodes(tree.Nodes)));
                UiThread.Run(() => Field<ToolStripButton>(page, "toolStripAxisParamButtonAddAxis").PerformClick());
                UiThread.Run(() => Field<ToolStripButton>(page, "toolStripAxisParamButtonAddAxis").PerformClick());
                Assert.Equal(new[] { "Axis 0", "Axis 1" }, UiThread.Run(() => Nodes(tree.Nodes)));
                // With two axes present, a third Add shows the Not add axis box, so two is the
                // limit here.
                var full = MainFormFixture.Answer("Not add axis", MainFormFixture.Ok);
                UiThread.Run(() => Field<ToolStripButton>(page, "toolStripAxisParamButtonAddAxis").PerformClick());
                full.Wait();

                // An edit is saved to a file and opened again over the defaults.
                UiThread.Run(() => tree.SelectedNode = tree.Nodes[0].Nodes[0]);
                // Erase and Add rebuilt the tree, so the first set of axis 0 is selected first to
                // fill the grid again.
                Edit(page, 1, "2500");
                // Both answers are arranged before Save is clicked: the file dialog gets the name,
                // and the Success box is closed.
                var saved = MainFormFixture.Answer("Save parameter data file.", Choose(file));
                var success = MainFormFixture.Answer("Success", MainFormFixture.Ok);
                UiThread.Run(() => Field<Button>(page, "bnParamSave").PerformClick());
                saved.Wait();
                success.Wait();
                // Changing the cell after saving shows that Open, not the page state, brings 2500
                // back.
                Edit(page, 1, "10000");
                var opened = MainFormFixture.Answer("Open parameter data file.", Choose(file));
                UiThread.Run(() => Field<Button>(page, "bnParamOpen").PerformClick());
                opened.Wait();
                Assert.Equal("2500", Data(page, 1));
                // Opening the file also rewrites the working data file, not only the grid.
                Assert.Equal("2500", Saved(page, 4));

                // The page opened from the workspace again shows the same set, and refuses to
                // reach a drive that is not connected.
                Assert.Equal("2500", Data(Open(main, "bnParameter", false), 1));
                // The result of Open served only the check above, so the open page is fetched
                // again by name for the clicks that follow.
                page = UiThread.Run(() => Application.OpenForms["FormParameter"]);
                var notConnected = MainFormFixture.Answer("Connection", MainFormFixture.Ok);
                // Upload with no connected drive shows a Connection box.
                UiThread.Run(() => Field<Button>(page, "bnParamUpload").PerformClick());
                notConnected.Wait();
            }
            File.Delete(file);
        }

        [Fact]
        public void TuningPageShowsAndDownloadsItsOwnParameterSet()
        {
            using (var main = Connect(102))
            {
                UniCommunicator drive = main.Communicator;
                // Float address 300 is set to 42 before the page opens, and the tuning page shows
                // it as "42" in row 0.
                Assert.Equal(0, drive.WriteParameter(300, 0, (int)eUniParamType.INDEX_FLOAT, 0, 42f));
                main.LogInAsAdministrator();
                Form page = Open(main, "bnTuning", true);

                TreeView tree = Field<TreeView>(page, "treeViewAxisParam");
                Assert.Equal(new[] { "Position PID Gain", "Current PID Gain" }, UiThread.Run(() => Nodes(tree.Nodes[0].Nodes)));
                Assert.Equal(new[] { "Command Filter" }, UiThread.Run(() => Nodes(Field<TreeView>(page, "treeViewCommonParam").Nodes)));
                Assert.Equal("42", Data(page, 0));

                Edit(page, 0, "12.5");
                var sent = MainFormFixture.Answer("FormParameterChangeHistory", dialog => Press(dialog, "bnParamChangeHistoryDownload"));
                UiThread.Run(() => Field<Button>(page, "bnParamDownload").PerformClick());
                sent.Wait();
                MainFormFixture.Answer("Download", MainFormFixture.Ok).Wait();
                // 12.5 is exactly representable as a float, so the value read back compares equal.
                Assert.Equal(12.5f, ReadFloat(drive, 300));
            }
        }
    }
}

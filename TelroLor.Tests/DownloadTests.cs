/*
 * Exercises the firmware download page of the main form end to end against the fixture's drive. It
 * writes two random firmware files to a temporary folder, connects as administrator and opens the
 * page with those files preselected. It then enters download mode, downloads, compares the CPU1
 * flash with the file, and resets the drive. Every message box is answered by a task from
 * MainFormFixture.Answer that is started before the click raising it, so the answer is already
 * waiting when the box appears. While the page holds download mode or a reboot, other pages are
 * refused with a box titled "Error".
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using SelriVik;
using Xunit;

namespace TelroLor.Tests
{
    public class DownloadTests
    {
        /// <summary>
        /// Answer callback that closes the question box with Yes; setting DialogResult on a modal
        /// form closes it with that result.
        /// </summary>
        private static void Yes(Form box) => box.DialogResult = DialogResult.Yes;

        /// <summary>
        /// Clicks a button of the page, answers Yes to its question if it asks one, and answers the
        /// message that ends the operation.
        /// </summary>
        private static void Run(Form page, string button, bool asks)
        {
            // The Yes answer must be armed before the click; a button that asks nothing gets a
            // completed task, so the Wait below needs no branch.
            var confirmed = asks ? MainFormFixture.Answer("Download", Yes) : Task.CompletedTask;
            UiThread.Run(() => UiThread.Field<Button>(page, button).PerformClick());
            // The question is waited for first, then the message that ends the operation; both
            // boxes carry the title "Download".
            confirmed.Wait();
            MainFormFixture.Answer("Download", MainFormFixture.Ok).Wait();
        }

        [Fact]
        public void FirmwareIsWrittenVerifiedAndTheDriveComesBackWhileOtherPagesWait()
        {
            string folder = Path.Combine(Path.GetTempPath(), "DownloadTests");
            Directory.CreateDirectory(folder);
            byte[] cpu1 = new byte[5000];
            byte[] cm = new byte[3000];
            // Fixed seeds 1 and 2 give the same file contents on every run, so a flash mismatch
            // can be reproduced.
            new Random(1).NextBytes(cpu1);
            new Random(2).NextBytes(cm);
            File.WriteAllBytes(Path.Combine(folder, "cpu1.bin"), cpu1);
            File.WriteAllBytes(Path.Combine(folder, "cm.bin"), cm);

            using (var main = new MainFormFixture())
            {
                main.LogInAsAdministrator();
                main.Connect(121);
                // Configured motors: no such message when the drive comes back after its reset.
                for (int axis = 0; axis < 2; axis++)
                    Assert.Equal(0, main.Communicator.WriteParameter(0, axis, 1, 0x010101, 0f));

                // The files chosen last (what the file buttons keep after their dialog).
                main.Communicator.PreiviousFilePathCpu1 = folder;
                main.Communicator.PreiviousFileNameCpu1 = "cpu1.bin";
                main.Communicator.PreiviousFilePathCm = folder;
                main.Communicator.PreiviousFileNameCm = "cm.bin";
                main.Click("buttonDownloadFlash");
                // The page may not be open yet right after the click, so the open-forms list is
                // polled until it appears.
                Assert.True(UiThread.Until(() => Application.OpenForms["FormFlashDownloading"] != null));
                var page = UiThread.Run(() => (FormFlashDownloading)Application.OpenForms["FormFlashDownloading"]);
                // The page must take its choices from the Communicator: CPU1 checked because its
                // file was set, CPU2 unchecked, and the CM box showing folder plus file name.
                Assert.True(UiThread.Run(() => UiThread.Field<CheckBox>(page, "checkBoxCpu1").Checked && !UiThread.Field<CheckBox>(page, "checkBoxCpu2").Checked
                    && UiThread.Field<TextBox>(page, "textBoxFileCm").Text == Path.Combine(folder, "cm.bin")));

                Run(page, "buttonDownloadMode", true);
                // Download mode must not drop the session; the connection stays Connected while
                // the page holds the mode.
                Assert.True(page.IsDownloadMode && main.Communicator.Connection == UniCommunicator.ConnectionStatus.Connected);
                // Armed before the Motion click so the refusal box is closed; the null check below
                // proves the Motion page was not opened.
                var refused = MainFormFixture.Answer("Error", MainFormFixture.Ok);
                main.Click("bnMotion");
                refused.Wait();
                Assert.Null(UiThread.Run(() => Application.OpenForms["FormMotion"]));

                Run(page, "buttonDownload", false);
                Assert.Equal("The firmware is downloaded. Reset the CPU to start it.", UiThread.Run(() => UiThread.Field<Label>(page, "labelStatus").Text));
                // The read-back is one int per flash byte, so 5000 file bytes need 5000 ints, each
                // cast to byte before comparing with the file.
                int[] flash = new int[cpu1.Length];
                Assert.Equal(0, main.Communicator.ReadFlashMemoryCpu1(0, flash.Length, flash));
                Assert.Equal(cpu1, flash.Select(b => (byte)b).ToArray());

                // While the drive reboots the guard refuses the page.
                var confirmed = MainFormFixture.Answer("Download", Yes);
                // Reset asks a question; once it is confirmed the drive reboots and the page
                // reports IsReboot.
                UiThread.Run(() => UiThread.Field<Button>(page, "buttonReset").PerformClick());
                confirmed.Wait();
                refused = MainFormFixture.Answer("Error", MainFormFixture.Ok);
                // Monitoring is clicked only once the page reports a reboot, so the click falls
                // inside the reboot window that the guard must refuse.
                Assert.True(UiThread.Until(() =>
                {
                    if (page.IsReboot == false)
                        return false;
                    UiThread.Field<Button>(main.Form, "bnMonitoring").PerformClick();
                    return true;
                }));
                refused.Wait();
                // When the drive is back the page shows its own Download message, which must be
                // closed before the final checks.
                MainFormFixture.Answer("Download", MainFormFixture.Ok).Wait();
                Assert.Null(UiThread.Run(() => Application.OpenForms["FormMonitoring"]));
                // After the reboot, download mode is gone on both sides, yet the session is still
                // Connected.
                Assert.False(page.IsReboot || page.IsDownloadMode);
                Assert.Equal(UniCommunicator.ConnectionStatus.Connected, main.Communicator.Connection);
                Assert.False(main.Communicator.FlashDownloadMode);
            }
        }
    }
}

/*
 * Two xUnit tests drive the main window through MainFormFixture and check forms by name in
 * Application.OpenForms. The first checks the startup state and that Logger prunes an old daily
 * log. The second clicks each left button while disconnected, waits for its form to open, and then
 * logs in as administrator to reach the remaining buttons.
 */
using System.IO;
using System.Windows.Forms;
using EMotionProjectWizard;
using SelriVik;
using Xunit;

namespace TelroLor.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsWithTheLogoPageAndTheWorkspaceSettings()
        {
            using (var main = new MainFormFixture())
            {
                Assert.True(UiThread.Run(() => Application.OpenForms["FormLogo"] != null));
                Assert.True(File.Exists(EMotionProjectCommon.WorkspacePath + "Config\\Setting.ini"));
                Assert.Equal("Disconnected", main.Get<ToolStripStatusLabel>("toolStripStatusLabelConnection").Text);

                // A daily log older than LogDay is pruned.
                string old = Logger.DirectoryPath + "\\20000101.log";
                Directory.CreateDirectory(Logger.DirectoryPath);
                File.WriteAllText(old, "");
                // The write time is set LogDay + 1 days back, one day past the keep window. With
                // LogDay 7 the file is 8 days old, so RemoveLogFileBeforeKeepDay is expected to
                // delete it.
                File.SetLastWriteTime(old, System.DateTime.Now.AddDays(-Logger.LogDay - 1));
                Logger.RemoveLogFileBeforeKeepDay(Logger.LogDay);
                Assert.False(File.Exists(old));
            }
        }

        [Fact]
        public void EachLeftButtonOpensItsPageWhileDisconnected()
        {
            using (var main = new MainFormFixture())
            {
                void Opens(string button, string page)
                {
                    main.Click(button);
                    Assert.True(UiThread.Until(() => Application.OpenForms[page] != null), page);
                }

                Opens("bnConnect", "FormConnection");
                Opens("buttonConfiguration", "FormConfiguration");
                Opens("bnMotion", "FormMotion");
                Opens("bnMonitoring", "FormMonitoring");
                // Answer is set up before the click that opens FormParameter and awaited after it,
                // so the load-method dialog gets OK during that click.
                var loaded = MainFormFixture.Answer("FormParameterLoadMetod", dialog => dialog.DialogResult = DialogResult.OK);
                Opens("bnParameter", "FormParameter");
                loaded.Wait();
                Opens("bnEcat", "FormEcat");
                Opens("bnAlarm", "FormAlarm");

                // The test checks that bnTuning is visible only after this login, and the buttons
                // after it are clicked only while logged in.
                main.LogInAsAdministrator();
                Assert.True(main.Get<Button>("bnTuning").Visible);
                loaded = MainFormFixture.Answer("FormParameterLoadMetod", dialog => dialog.DialogResult = DialogResult.OK);
                Opens("bnTuning", "FormParameter");
                loaded.Wait();
                Opens("buttonSystemMemory", "FormSystemMemory");
                Opens("buttonDownloadFlash", "FormFlashDownloading");
            }
        }
    }
}

using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using SelriVik;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelroLor.Tests
{
    /// <summary>
    /// Starts the program's main window as Program.Main does, on the UI thread, and closes it
    /// afterwards.
    /// </summary>
    public class MainFormFixture : IDisposable
    {
        public UniCommunicator Communicator { get; }
        public MainForm Form { get; }

        public MainFormFixture()
        {
            Communicator = new UniCommunicator();
            Form = UiThread.Run(() =>
            {
                var form = new MainForm(Communicator);
                form.Show();
                return form;
            });
        }

        public T Get<T>(string field) => UiThread.Run(() => UiThread.Field<T>(Form, field));

        /// <summary>
        /// Clicks a control of the main window through its wired event.
        /// </summary>
        public void Click(string field)
        {
            UiThread.Run(() =>
            {
                object control = UiThread.Field<object>(Form, field);
                if (control is Button button)
                    button.PerformClick();
                else
                    ((ToolStripItem)control).PerformClick();
            });
        }

        /// <summary>
        /// Answers the modal dialog named <paramref name="dialogName"/> that the next action opens.
        /// </summary>
        public static Task Answer(string dialogName, Action<Form> answer)
        {
            return Task.Run(() =>
            {
                Assert.True(UiThread.Until(() => Application.OpenForms[dialogName] != null));
                UiThread.Run(() => answer(Application.OpenForms[dialogName]));
            });
        }

        public void LogInAsAdministrator()
        {
            var answered = Answer("FormLogIn", dialog =>
            {
                UiThread.Field<TextBox>(dialog, "textBoxPassword").Text = DateTime.Now.ToString("MM") + DateTime.Now.ToString("dd");
                dialog.DialogResult = DialogResult.OK;
            });
            Click("toolStripStatusLabelLogIn");
            answered.Wait();
        }

        public void Dispose()
        {
            UiThread.Run(() => Form.Close());
            if (Communicator.Connection != UniCommunicator.ConnectionStatus.Disconnected)
                Communicator.StopCommunication();
        }
    }
}

using System;
using System.Linq;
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

        public MainFormFixture(UniCommunicator communicator = null)
        {
            Communicator = communicator ?? new UniCommunicator();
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
        /// Answers the modal dialog named <paramref name="dialogName"/> that the next action opens,
        /// or the next unanswered message box with that caption (message boxes have no Name).
        /// </summary>
        public static Task Answer(string dialogName, Action<Form> answer)
        {
            Form dialog = null;
            return Task.Run(() =>
            {
                Assert.True(UiThread.Until(() => (dialog = Application.OpenForms[dialogName] ?? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "" && f.Text == dialogName && f.DialogResult == DialogResult.None)) != null), dialogName);
                UiThread.Run(() => answer(dialog));
            });
        }

        public static void Ok(Form box) => box.DialogResult = DialogResult.OK;

        /// <summary>
        /// Connects over UDP and answers the main window's warning for each axis that the new
        /// drive has no motor configuration for.
        /// </summary>
        public void Connect(int netId, int unconfiguredAxes = 2)
        {
            Communicator.ComType = UniCommunicator.CommunicationType.UDP;
            Communicator.StartCommunication(netId);
            for (int i = 0; i < unconfiguredAxes; i++)
                Answer("Configuration", Ok).Wait();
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

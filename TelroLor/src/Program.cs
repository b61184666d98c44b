using System;
using System.Windows.Forms;

using SelriVik;
using EMotionProjectWizard;

namespace TelroLor
{
    static class Program
    {
        /// <summary>
        /// Entry point: the runtime constructor when started from a project, the plain one otherwise.
        /// The log-keeping thread is a foreground thread, so it is stopped before leaving.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            UniCommunicator uniCommunicator;
            if (EMotionProjectCommon.IsExternal == true)
            {
                uniCommunicator = new UniCommunicator(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, EMotionProjectCommon.DeviceName);
            }
            else
            {
                uniCommunicator = new UniCommunicator();
            }

            // Every level the program logs (1 to 4) is written and shown in the log history.
            Logger.LogRefLevel = 4;
            Logger.CreateLogDirectory();
            Logger.StartThreadKeepingLog();

            try
            {
                Application.Run(new MainForm(uniCommunicator));
            }
            finally
            {
                if (uniCommunicator.Connection != UniCommunicator.ConnectionStatus.Disconnected)
                {
                    uniCommunicator.StopCommunication();
                }

                Logger.StopThreadKeepingLog();
            }
        }
    }
}

using System;
using System.Windows.Forms;

using SelriVik;

namespace TelroLor
{
    /// <summary>
    /// Shows the log entries written while the window is open
    /// </summary>
    public partial class FormLogHistory : Form
    {
        public FormLogHistory()
        {
            InitializeComponent();
        }

        private void timerLogHistory_Tick(object sender, EventArgs e)
        {
            // Each call takes the oldest entry out of the logger's history
            while (Logger.GetLogHistory(out uint logLevel, out string time, out string summary, out string desc) == true)
            {
                gridLogHistory.Rows.Add(logLevel.ToString(), time, summary, desc);
                gridLogHistory.FirstDisplayedScrollingRowIndex = gridLogHistory.Rows.Count - 1;
            }
        }
    }
}

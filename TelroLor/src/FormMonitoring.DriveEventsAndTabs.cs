/*
 * Runs the drive-monitoring page of the monitoring form and the four tab buttons. Two data-type
 * combo boxes keep their selections different and name the chart's two series after them. The
 * Start button checks the connection, turns each control's value into an integer code, sends the
 * trigger condition to the device and calls StartDriveMonitoring only if that succeeds. Stop calls
 * StopDriveMonitoring and resets the buttons and progress display. While
 * _threadDriveMonitoringEndFlag is false, clicking the chart shows a warning.
 */
using SelriVik;
using System;
using System.Windows.Forms.DataVisualization.Charting;
namespace TelroLor {
  public partial class FormMonitoring : System.Windows.Forms.Form {
    /// <summary>
    /// If the new index equals data type 1's index, this warns, logs at level 3 and moves this box
    /// to index 0, or to 1 if it was already 0. Setting SelectedIndex raises this handler again,
    /// which checks the new index and renames the series. Example: both boxes at 2 moves this one
    /// to 0; both at 0 moves it to 1.
    /// </summary>
    private void comboBoxMonitoringDriveDataType0_SelectedIndexChanged(object sender, EventArgs e) {
      System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
      // An index of -1 means nothing is selected, so there is no item text to compare or show.
      if (comboBox.SelectedIndex > -1) {
        if (comboBox.SelectedIndex == comboBoxMonitoringDriveDataType1.SelectedIndex) {
          System.Windows.Forms.MessageBox.Show("Already selected \'" + comboBox.SelectedItem.ToString() + "' in data type 1.", "Data type 0", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
          Logger.WriteLog("FormMonitoring.comboBoxMonitoringDriveDataType0_SelectedIndexChanged", "Already selected " + comboBox.SelectedItem.ToString() + ".", 3);
          if (comboBox.SelectedIndex > 0)
            comboBox.SelectedIndex = 0;
          else
            comboBox.SelectedIndex = 1;
        }
        // Series[0] is named after the data type 0 box, so the chart must already have at least
        // one series.
        chartMonitoringDrive.Series[0].Name = comboBox.SelectedItem.ToString();
      }
    }
    /// <summary>
    /// Mirrors the data type 0 handler, checking against data type 0 and renaming Series[1].
    /// </summary>
    private void comboBoxMonitoringDriveDataType1_SelectedIndexChanged(object sender, EventArgs e) {
      System.Windows.Forms.ComboBox comboBox = (System.Windows.Forms.ComboBox)sender;
      if (comboBox.SelectedIndex > -1) {
        if (comboBox.SelectedIndex == comboBoxMonitoringDriveDataType0.SelectedIndex) {
          System.Windows.Forms.MessageBox.Show("Already selected \'" + comboBox.SelectedItem.ToString() + "' in data type 0.", "Data type 1", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
          Logger.WriteLog("FormMonitoring.comboBoxMonitoringDriveDataType1_SelectedIndexChanged", "Already selected " + comboBox.SelectedItem.ToString() + ".", 3);
          if (comboBox.SelectedIndex > 0)
            comboBox.SelectedIndex = 0;
          else
            comboBox.SelectedIndex = 1;
        }
        chartMonitoringDrive.Series[1].Name = comboBox.SelectedItem.ToString();
      }
    }
    /// <summary>
    /// The handler only shows a message and does nothing to cancel the click or zoom.
    /// </summary>
    private void chartMonitoringDrive_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
      if (_threadDriveMonitoringEndFlag == false)
        System.Windows.Forms.MessageBox.Show("You cannot click chart or be zooming while drive monitoring...", "Monitoroing", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
    }
    /// <summary>
    /// Checks run in a fixed order: connection, axis, tracking address 0, tracking address 1, then
    /// trigger position. The first failure shows a message, logs at level 3 and stops, so nothing
    /// is sent to the device.
    /// </summary>
    private void buttonMonitoringDriveStart_Click(object sender, EventArgs e) {
      int result = 0;
      int int_axis = 0;
      int int_data0 = 0;
      int int_data1 = 0;
      int int_tracking0 = 0;
      int int_tracking1 = 0;
      int int_triggerPosition = 0;
      int int_triggerDirection = 0;
      int iTimeUint = 0;
      int int_axis2 = 0;
      if (UniCommunicator.Connection != UniCommunicator.ConnectionStatus.Connected) {
        System.Windows.Forms.MessageBox.Show("Not connected to device.", "Connection", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        Logger.WriteLog("FormMonitoring.buttonMonitoringDriveStart_Click", "Not connected to drive", 3);
      } else {
        // The axis comes from the combo box text. int_axis2 is then reused as scratch output for
        // every later TryParse, and each result is copied out before the next parse.
        if (!int.TryParse(comboBoxMonitoringDriveAxis.SelectedItem.ToString(), out int_axis2)) {
          System.Windows.Forms.MessageBox.Show("The axis number(" + comboBoxMonitoringDriveAxis.SelectedItem?.ToString() + ") is invalid.", "Invalid axis number", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
          Logger.WriteLog("FormMonitoring.buttonMonitoringDriveStart_Click", "Invalid number(" + comboBoxMonitoringDriveAxis.SelectedItem?.ToString() + ") is invalid.", 3);
        } else {
          int_axis = int_axis2;
          // Maps the displayed name to a channel code from 0 to 7. Text matching no case falls to
          // 0, the same code as "Command Position".
          switch (comboBoxMonitoringDriveDataType0.SelectedItem.ToString()) {
            case "Command Position":
              int_data0 = 0;
              break;
            case "Command RPM":
              int_data0 = 1;
              break;
            case "Real Position":
              int_data0 = 2;
              break;
            case "Real RPM":
              int_data0 = 3;
              break;
            case "A Current":
              int_data0 = 4;
              break;
            case "B Current":
              int_data0 = 5;
              break;
            case "Tracking Data 0":
              int_data0 = 6;
              break;
            case "Tracking Data 1":
              int_data0 = 7;
              break;
            default:
              int_data0 = 0;
              break;
          }
          // Uses the same mapping for the second channel. The two codes are not compared here,
          // because the combo box handlers already keep the selections apart.
          switch (comboBoxMonitoringDriveDataType1.SelectedItem.ToString()) {
            case "Command Position":
              int_data1 = 0;
              break;
            case "Command RPM":
              int_data1 = 1;
              break;
            case "Real Position":
              int_data1 = 2;
              break;
            case "Real RPM":
              int_data1 = 3;
              break;
            case "A Current":
              int_data1 = 4;
              break;
            case "B Current":
              int_data1 = 5;
              break;
            case "Tracking Data 0":
              int_data1 = 6;
              break;
            case "Tracking Data 1":
              int_data1 = 7;
              break;
            default:
              int_data1 = 0;
              break;
          }
          // NumericUpDown.Value is a decimal. Its text fails int.TryParse when it has a fractional
          // part, such as "1.5", or lies outside the Int32 range. This failure returns early,
          // while the later ones end by falling through their else branches, which has the same
          // effect.
          if (!int.TryParse(numericUpDownMonitoringDriveTrackingAddress0.Value.ToString(), out int_axis2)) {
            System.Windows.Forms.MessageBox.Show("The tracking address 0(" + numericUpDownMonitoringDriveTrackingAddress0.Value.ToString() + ") is invalid.", "Invalid tracking address", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            Logger.WriteLog("FormMonitoring.buttonMonitoringDriveStart_Click", "Invalid tracking address 0(" + numericUpDownMonitoringDriveTrackingAddress0.Value.ToString() + ") is invalid.", 3);
            return;
          }
          int_tracking0 = int_axis2;
          if (!int.TryParse(numericUpDownMonitoringDriveTrackingAddress1.Value.ToString(), out int_axis2)) {
            System.Windows.Forms.MessageBox.Show("The tracking address 1(" + numericUpDownMonitoringDriveTrackingAddress1.Value.ToString() + ") is invalid.", "Invalid tracking address", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            Logger.WriteLog("FormMonitoring.buttonMonitoringDriveStart_Click", "Invalid tracking address 1(" + numericUpDownMonitoringDriveTrackingAddress1.Value.ToString() + ") is invalid.", 3);
          } else {
            int_tracking1 = int_axis2;
            if (!int.TryParse(numericUpDownMonitoringDriveTriggerPosition.Value.ToString(), out int_axis2)) {
              System.Windows.Forms.MessageBox.Show("The trigger position(" + numericUpDownMonitoringDriveTriggerPosition.Value.ToString() + ") is invalid.", "Invalid trigger position", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
              Logger.WriteLog("FormMonitoring.buttonMonitoringDriveStart_Click", "Invalid trigger position(" + numericUpDownMonitoringDriveTriggerPosition.Value.ToString() + ") is invalid.", 3);
            } else {
              int_triggerPosition = int_axis2;
              // "Positive" gives 1 and "Negative" gives 0. Any other text also gives 1.
              switch (comboBoxMonitoringDriveTriggerDirection.SelectedItem.ToString()) {
                case "Positive":
                  int_triggerDirection = 1;
                  break;
                case "Negative":
                  int_triggerDirection = 0;
                  break;
                default:
                  int_triggerDirection = 1;
                  break;
              }
              // Sets two values: _monitoringDriveTimeUnit keeps the period in microseconds for
              // other code in the form, and iTimeUint is the code passed to StartDriveMonitoring.
              // The code is always the microseconds divided by 25, so 250usec gives 10 and
              // 1000usec gives 40. Unmatched text gives 25 and 1.
              switch (comboBoxMonitoringDriveTimeUnit.SelectedItem.ToString()) {
                case "50usec":
                  _monitoringDriveTimeUnit = 50;
                  iTimeUint = 2;
                  break;
                case "100usec":
                  _monitoringDriveTimeUnit = 100;
                  iTimeUint = 4;
                  break;
                case "250usec":
                  _monitoringDriveTimeUnit = 250;
                  iTimeUint = 10;
                  break;
                case "500usec":
                  _monitoringDriveTimeUnit = 500;
                  iTimeUint = 20;
                  break;
                case "1000usec":
                  _monitoringDriveTimeUnit = 1000;
                  iTimeUint = 40;
                  break;
                default:
                  _monitoringDriveTimeUnit = 25;
                  iTimeUint = 1;
                  break;
              }
              // Only the trigger position and direction go to the device here, after the fixed
              // first argument 2. A nonzero result is logged at level 1 with its code and no
              // message box is shown. Monitoring starts only when the result is 0.
              result = UniCommunicator.SetMonitoringDriveCondition(2, int_triggerPosition, int_triggerDirection);
              if (result != 0)
                Logger.WriteLog("ForMonitoring.buttonMonitoringDriveStart_Click", "Failed to set trigger condition(error code : " + result.ToString() + ")", 1);
              else
                StartDriveMonitoring(int_axis, int_data0, int_data1, int_tracking0, int_tracking1, int_triggerPosition, int_triggerDirection, iTimeUint);
            }
          }
        }
      }
    }
    /// <summary>
    /// The wait cursor is set before StopDriveMonitoring and cleared last, so it is shown for as
    /// long as that call runs.
    /// </summary>
    private void buttonMonitoringDriveStop_Click(object sender, EventArgs e) {
      UseWaitCursor = true;
      StopDriveMonitoring();
      // Start is re-enabled and Stop disabled only after the stop call returns, so the user cannot
      // start again while the stop is still running.
      buttonMonitoringDriveStart.Enabled = true;
      buttonMonitoringDriveStop.Enabled = false;
      // The progress display is reset to "Stopped" in block style at 0, and the main form's
      // marquee is turned off.
      InvokeSetDriveProgress(false, "Stopped", System.Windows.Forms.ProgressBarStyle.Blocks, 0);
      MainForm.ProgressBarMarquee = false;
      UseWaitCursor = false;
    }
    /// <summary>
    /// Casting the TabIndexMonitoring value to an int picks the page, so the enum values must match
    /// the order of tabControlMonitoring's pages. The clicked button turns green (44, 186, 141),
    /// and the other three go back to the system control color.
    /// </summary>
    private void bnTabRealtime_Click(object sender, EventArgs e) {
      tabControlMonitoring.SelectedIndex = (int)TabIndexMonitoring.Realtime;
      bnTabRealtime.BackColor = System.Drawing.Color.FromArgb(44, 186, 141);
      bnTabTrack.BackColor = System.Drawing.SystemColors.Control;
      bnTabMotion.BackColor = System.Drawing.SystemColors.Control;
      bnTabDrive.BackColor = System.Drawing.SystemColors.Control;
    }
    /// <summary>
    /// Same pattern as the Realtime button, selecting the Track page.
    /// </summary>
    private void bnTabTrack_Click(object sender, EventArgs e) {
      tabControlMonitoring.SelectedIndex = (int)TabIndexMonitoring.Track;
      bnTabRealtime.BackColor = System.Drawing.SystemColors.Control;
      bnTabTrack.BackColor = System.Drawing.Color.FromArgb(44, 186, 141);
      bnTabMotion.BackColor = System.Drawing.SystemColors.Control;
      bnTabDrive.BackColor = System.Drawing.SystemColors.Control;
    }
    /// <summary>
    /// Same pattern, selecting the Motion page.
    /// </summary>
    private void bnTabMotion_Click(object sender, EventArgs e) {
      tabControlMonitoring.SelectedIndex = (int)TabIndexMonitoring.Motion;
      bnTabRealtime.BackColor = System.Drawing.SystemColors.Control;
      bnTabTrack.BackColor = System.Drawing.SystemColors.Control;
      bnTabMotion.BackColor = System.Drawing.Color.FromArgb(44, 186, 141);
      bnTabDrive.BackColor = System.Drawing.SystemColors.Control;
    }
    /// <summary>
    /// Same pattern, selecting the Drive page.
    /// </summary>
    private void bnTabDrive_Click(object sender, EventArgs e) {
      tabControlMonitoring.SelectedIndex = (int)TabIndexMonitoring.Drive;
      bnTabRealtime.BackColor = System.Drawing.SystemColors.Control;
      bnTabTrack.BackColor = System.Drawing.SystemColors.Control;
      bnTabMotion.BackColor = System.Drawing.SystemColors.Control;
      bnTabDrive.BackColor = System.Drawing.Color.FromArgb(44, 186, 141);
    }
    /// <summary>
    /// The components container is disposed only on an explicit dispose (disposing true) and only
    /// if it exists. base.Dispose runs in every case.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }
  }
}

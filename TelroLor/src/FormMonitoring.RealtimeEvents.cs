/*
 * Drives the realtime graphs on the monitoring form. Checkbox handlers start or stop one Axis 1
 * series and record a Y/N flag in the MONITORING section of the INI store. The setup buttons load
 * a graph's Y range and line colors from that store into a FormMonitoringSetting dialog; on OK
 * they write the values back, apply them to the graph and its series objects, and stop and restart
 * the affected series. Timer handlers feed the graphs while the communicator reports a connected
 * link: each tick shifts one series buffer left by a slot and puts the newest axis value in the
 * last slot. The buffer is then pushed to its graph, through Invoke with the series delegate or by
 * calling the matching setter directly.
 */
using System;
using System.Windows.Forms;

using SelriVik;
using EMotionControlCS;

namespace TelroLor
{
	/// <summary>
	/// Monitoring 모니터링 현황을 보여주기 위한 폼
	/// </summary>
	public partial class FormMonitoring : System.Windows.Forms.Form
	{
		#region 이벤트 핸들러
		#region [Call] 실시간 기록 표시 설정
		#region Axis 1 Position
		/// <summary>
		/// Checking the box starts the Axis 1 command position series and stores Y under
		/// AXIS1_POS_CMD_USE. Unchecking stops it and stores N, so the saved flag follows the last
		/// state set here. The setup button reads the same checkbox when it decides which series to
		/// restart.
		/// </summary>
		private void chkMonitoringRealtimeAxis1CmdPos_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkMonitoringRealtimeAxis1CmdPos.Checked == true)
			{
				StartRealtimeAxis1CmdPos();
				Ini.SetIniValue("MONITORING", "AXIS1_POS_CMD_USE", "Y");
			}
			else
			{
				StopRealtimeAxis1CmdPos();
				Ini.SetIniValue("MONITORING", "AXIS1_POS_CMD_USE", "N");
			}
		}
		#endregion
		#region Axis 1 Position
		/// <summary>
		/// Same start/stop and Y/N persistence as the command position box, for the Axis 1 actual
		/// position series under AXIS1_POS_ACT_USE.
		/// </summary>
		private void chkMonitoringRealtimeAxis1ActPos_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkMonitoringRealtimeAxis1ActPos.Checked == true)
			{
				StartRealtimeAxis1ActPos();
				Ini.SetIniValue("MONITORING", "AXIS1_POS_ACT_USE", "Y");
			}
			else
			{
				StopRealtimeAxis1ActPos();
				Ini.SetIniValue("MONITORING", "AXIS1_POS_ACT_USE", "N");
			}
		}
		#endregion
		#region Axis 1 Position
		/// <summary>
		/// Toggles the Axis 1 position difference series and records the choice under
		/// AXIS1_POS_DIFF_USE. The Axis 1 position setup button also checks this box before
		/// restarting the series.
		/// </summary>
		private void chkMonitoringRealtimeAxis1DiffPos_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkMonitoringRealtimeAxis1DiffPos.Checked == true)
			{
				StartRealtimeAxis1DiffPos();
				Ini.SetIniValue("MONITORING", "AXIS1_POS_DIFF_USE", "Y");
			}
			else
			{
				StopRealtimeAxis1DiffPos();
				Ini.SetIniValue("MONITORING", "AXIS1_POS_DIFF_USE", "N");
			}
		}
		#endregion
		#region Axis 1 Rpm
		/// <summary>
		/// Toggles the Axis 1 command RPM series and records Y or N under AXIS1_RPM_CMD_USE.
		/// </summary>
		private void chkMonitoringRealtimeAxis1CmdRpm_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkMonitoringRealtimeAxis1CmdRpm.Checked == true)
			{
				StartRealtimeAxis1CmdRpm();
				Ini.SetIniValue("MONITORING", "AXIS1_RPM_CMD_USE", "Y");
			}
			else
			{
				StopRealtimeAxis1CmdRpm();
				Ini.SetIniValue("MONITORING", "AXIS1_RPM_CMD_USE", "N");
			}
		}
		#endregion
		#region Axis 1 Rpm
		/// <summary>
		/// Toggles the Axis 1 actual RPM series and records Y or N under AXIS1_RPM_ACT_USE. The
		/// Axis 1 RPM setup button reads this checkbox when it restarts series after a settings
		/// change.
		/// </summary>
		private void chkMonitoringRealtimeAxis1ActRpm_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkMonitoringRealtimeAxis1ActRpm.Checked == true)
			{
				StartRealtimeAxis1ActRpm();
				Ini.SetIniValue("MONITORING", "AXIS1_RPM_ACT_USE", "Y");
			}
			else
			{
				StopRealtimeAxis1ActRpm();
				Ini.SetIniValue("MONITORING", "AXIS1_RPM_ACT_USE", "N");
			}
		}
		#endregion
		#endregion

		#region [Click] Axis0 실시간 그래프 축 설정 버튼 클릭
		#region Axis 0 Position
		/// <summary>
		/// Edits the single Y range of the Axis 0 position graph and the line colors of the three
		/// series drawn on it: command, actual and difference. Every value is read from and written
		/// back to the MONITORING section, so the dialog opens with the last confirmed settings.
		/// </summary>
		private void bnMonitoringRealtimeAxis0Pos_Click(object sender, System.EventArgs e)
		{
			// Scratch components reused for each of the three colors. Each color is stored as
			// three separate integer keys ending in _R, _G and _B.
			int tempRed = 0;
			int tempGreen = 0;
			int tempBlue = 0;

			FormMonitoringSetting formMonitoringSetting = new FormMonitoringSetting(3); // 모니터링 설정

			// Missing keys fall back to "0", so a first run opens the dialog with a 0 to 0 range.
			// A stored value that is not an integer string makes Convert.ToInt32 throw before the
			// dialog is shown.
			formMonitoringSetting.YMin = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_MIN", "0"));
			formMonitoringSetting.YMax = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_MAX", "0"));

			tempRed = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_CMD_COLOR_R", "0"));
			tempGreen = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_CMD_COLOR_G", "0"));
			tempBlue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_CMD_COLOR_B", "0"));
			// Color.FromArgb with three arguments builds an opaque color. It throws
			// ArgumentException if any component is outside 0 to 255, so an out-of-range INI value
			// stops this handler.
			formMonitoringSetting.CommandColor = System.Drawing.Color.FromArgb(tempRed, tempGreen, tempBlue);

			tempRed = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_ACT_COLOR_R", "0"));
			tempGreen = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_ACT_COLOR_G", "0"));
			tempBlue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_ACT_COLOR_B", "0"));
			formMonitoringSetting.ActualColor = System.Drawing.Color.FromArgb(tempRed, tempGreen, tempBlue);

			tempRed = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_DIFF_COLOR_R", "0"));
			tempGreen = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_DIFF_COLOR_G", "0"));
			tempBlue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_DIFF_COLOR_B", "0"));
			formMonitoringSetting.DiffColor = System.Drawing.Color.FromArgb(tempRed, tempGreen, tempBlue);

			formMonitoringSetting.StartPosition = FormStartPosition.CenterParent; // 폼을 메인 중간에 표시
			// ShowDialog blocks until the dialog closes. Any result other than OK leaves the INI
			// store, graph range and series colors exactly as they were.
			if (formMonitoringSetting.ShowDialog() == DialogResult.OK)
			{
				// 사용자가 - 확인 - 버튼을 누른 경우에
				Ini.SetIniValue("MONITORING", "AXIS0_POS_MIN", formMonitoringSetting.YMin.ToString());
				// Each value is written to the INI store first and then applied to the live graph
				// or series. The range is passed on as the dialog returns it; nothing here checks
				// that YMin is below YMax.
				graphMonitoringRealtimeAxis0Pos.YMinValue = formMonitoringSetting.YMin;

				Ini.SetIniValue("MONITORING", "AXIS0_POS_MAX", formMonitoringSetting.YMax.ToString());
				graphMonitoringRealtimeAxis0Pos.YMaxValue = formMonitoringSetting.YMax;

				// Only R, G and B are saved, so any alpha from the dialog is dropped. On the next
				// load FromArgb rebuilds the color as fully opaque.
				Ini.SetIniValue("MONITORING", "AXIS0_POS_CMD_COLOR_R", formMonitoringSetting.CommandColor.R.ToString());
				Ini.SetIniValue("MONITORING", "AXIS0_POS_CMD_COLOR_G", formMonitoringSetting.CommandColor.G.ToString());
				Ini.SetIniValue("MONITORING", "AXIS0_POS_CMD_COLOR_B", formMonitoringSetting.CommandColor.B.ToString());
				_realtimeAxis0CmdPos.LineColor = formMonitoringSetting.CommandColor;

				Ini.SetIniValue("MONITORING", "AXIS0_POS_ACT_COLOR_R", formMonitoringSetting.ActualColor.R.ToString());
				Ini.SetIniValue("MONITORING", "AXIS0_POS_ACT_COLOR_G", formMonitoringSetting.ActualColor.G.ToString());
				Ini.SetIniValue("MONITORING", "AXIS0_POS_ACT_COLOR_B", formMonitoringSetting.ActualColor.B.ToString());
				_realtimeAxis0ActPos.LineColor = formMonitoringSetting.ActualColor;

				Ini.SetIniValue("MONITORING", "AXIS0_POS_DIFF_COLOR_R", formMonitoringSetting.DiffColor.R.ToString());
				Ini.SetIniValue("MONITORING", "AXIS0_POS_DIFF_COLOR_G", formMonitoringSetting.DiffColor.G.ToString());
				Ini.SetIniValue("MONITORING", "AXIS0_POS_DIFF_COLOR_B", formMonitoringSetting.DiffColor.B.ToString());
				_realtimeAxis0DiffPos.LineColor = formMonitoringSetting.DiffColor;

				// All three position series are stopped, and only those whose checkbox is ticked
				// are started again. After the dialog, the running series therefore match the
				// checkboxes. An unchecked series stays stopped, but its new color is still
				// stored.
				StopRealtimeAxis0CmdPos();
				StopRealtimeAxis0ActPos();
				StopRealtimeAxis0DiffPos();
					
				if (chkMonitoringRealtimeAxis0CmdPos.Checked == true)
				{
					StartRealtimeAxis0CmdPos();
				}
				if (chkMonitoringRealtimeAxis0ActPos.Checked == true)
				{
					StartRealtimeAxis0ActPos();
				}
				if (chkMonitoringRealtimeAxis0DiffPos.Checked == true)
				{
					StartRealtimeAxis0DiffPos();
				}

			}
		}
		#endregion
		#region Axis 0 Rpm
		/// <summary>
		/// Same flow as the position button, but for the Axis 0 RPM graph, which carries only
		/// command and actual series. Only two colors are loaded, saved and applied, and DiffColor
		/// is left unset on the dialog.
		/// </summary>
		private void bnMonitoringRealtimeAxis0Rpm_Click(object sender, System.EventArgs e)
		{
			int tempRed = 0;
			int tempGreen = 0;
			int tempBlue = 0;

			FormMonitoringSetting formMonitoringSetting = new FormMonitoringSetting(2); // 모니터링 설정

			// RPM range keys are separate from the position keys, so each graph keeps its own Y
			// scale. The same "0" default and integer parsing apply.
			formMonitoringSetting.YMin = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_MIN", "0"));
			formMonitoringSetting.YMax = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_MAX", "0"));
			
			tempRed = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_CMD_COLOR_R", "0"));
			tempGreen = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_CMD_COLOR_G", "0"));
			tempBlue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_CMD_COLOR_B", "0"));
			formMonitoringSetting.CommandColor = System.Drawing.Color.FromArgb(tempRed, tempGreen, tempBlue);

			tempRed = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_ACT_COLOR_R", "0"));
			tempGreen = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_ACT_COLOR_G", "0"));
			tempBlue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_ACT_COLOR_B", "0"));
			formMonitoringSetting.ActualColor = System.Drawing.Color.FromArgb(tempRed, tempGreen, tempBlue);

			formMonitoringSetting.StartPosition = FormStartPosition.CenterParent; // 폼을 메인 중간에 표시
			if (formMonitoringSetting.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// 사용자가 - 확인 - 버튼을 누른 경우에
				Ini.SetIniValue("MONITORING", "AXIS0_RPM_MIN", formMonitoringSetting.YMin.ToString());
				graphMonitoringRealtimeAxis0Rpm.YMinValue = formMonitoringSetting.YMin;

				Ini.SetIniValue("MONITORING", "AXIS0_RPM_MAX", formMonitoringSetting.YMax.ToString());
				graphMonitoringRealtimeAxis0Rpm.YMaxValue = formMonitoringSetting.YMax;

				Ini.SetIniValue("MONITORING", "AXIS0_RPM_CMD_COLOR_R", formMonitoringSetting.CommandColor.R.ToString());
				Ini.SetIniValue("MONITORING", "AXIS0_RPM_CMD_COLOR_G", formMonitoringSetting.CommandColor.G.ToString());
				Ini.SetIniValue("MONITORING", "AXIS0_RPM_CMD_COLOR_B", formMonitoringSetting.CommandColor.B.ToString());
				_realtimeAxis0CmdRpm.LineColor = formMonitoringSetting.CommandColor;

				Ini.SetIniValue("MONITORING", "AXIS0_RPM_ACT_COLOR_R", formMonitoringSetting.ActualColor.R.ToString());
				Ini.SetIniValue("MONITORING", "AXIS0_RPM_ACT_COLOR_G", formMonitoringSetting.ActualColor.G.ToString());
				Ini.SetIniValue("MONITORING", "AXIS0_RPM_ACT_COLOR_B", formMonitoringSetting.ActualColor.B.ToString());
				_realtimeAxis0ActRpm.LineColor = formMonitoringSetting.ActualColor;

				// Both RPM series are stopped, then each is restarted only when its own checkbox
				// is ticked.
				StopRealtimeAxis0CmdRpm();
				StopRealtimeAxis0ActRpm();

				if (chkMonitoringRealtimeAxis0CmdRpm.Checked == true)
				{
					StartRealtimeAxis0CmdRpm();
				}
				if (chkMonitoringRealtimeAxis0ActRpm.Checked == true)
				{
					StartRealtimeAxis0ActRpm();
				}
			}
		}
		#endregion
		#region Axis 0 Current
		/// <summary>
		/// The current graph has one series. Its color travels through the dialog's ActualColor
		/// property and is stored under keys with no CMD or ACT part, e.g. AXIS0_CURRENT_COLOR_R.
		/// </summary>
		private void bnMonitoringRealtimeAxis0Current_Click(object sender, System.EventArgs e)
		{
			int tempRed = 0;
			int tempGreen = 0;
			int tempBlue = 0;
				
			FormMonitoringSetting formMonitoringSetting = new FormMonitoringSetting(1); // 모니터링 설정

			// Range for the current graph, read with the same "0" fallback and integer parsing as
			// the other graphs.
			formMonitoringSetting.YMin = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_CURRENT_MIN", "0"));
			formMonitoringSetting.YMax = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_CURRENT_MAX", "0"));
				
			tempRed = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_CURRENT_COLOR_R", "0"));
			tempGreen = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_CURRENT_COLOR_G", "0"));
			tempBlue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_CURRENT_COLOR_B", "0"));
			formMonitoringSetting.ActualColor = System.Drawing.Color.FromArgb(tempRed, tempGreen, tempBlue);

			formMonitoringSetting.StartPosition = FormStartPosition.CenterParent; // 폼을 메인 중간에 표시
			if (formMonitoringSetting.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// 사용자가 - 확인 - 버튼을 누른 경우에
				Ini.SetIniValue("MONITORING", "AXIS0_CURRENT_MIN", formMonitoringSetting.YMin.ToString());
				graphMonitoringRealtimeAxis0Current.YMinValue = formMonitoringSetting.YMin;

				Ini.SetIniValue("MONITORING", "AXIS0_CURRENT_MAX", formMonitoringSetting.YMax.ToString());
				graphMonitoringRealtimeAxis0Current.YMaxValue = formMonitoringSetting.YMax;

				// The single current color is saved as three components and then applied to the
				// one current series object.
				Ini.SetIniValue("MONITORING", "AXIS0_CURRENT_COLOR_R", formMonitoringSetting.ActualColor.R.ToString());
				Ini.SetIniValue("MONITORING", "AXIS0_CURRENT_COLOR_G", formMonitoringSetting.ActualColor.G.ToString());
				Ini.SetIniValue("MONITORING", "AXIS0_CURRENT_COLOR_B", formMonitoringSetting.ActualColor.B.ToString());
				_realtimeAxis0Current.LineColor = formMonitoringSetting.ActualColor;

				// Unlike the position and RPM buttons, this branch consults no checkbox. Start is
				// called right after Stop whenever the dialog is confirmed, whatever the series'
				// earlier state.
				StopRealtimeAxis0Current();
				StartRealtimeAxis0Current();
			}
		}
		#endregion
		#endregion

		#region [Click] Axis1 실시간 그래프 축 설정 버튼 클릭
		#region Axis 1 Position
		/// <summary>
		/// Same flow as the Axis 0 position button, using AXIS1_ keys,
		/// graphMonitoringRealtimeAxis1Pos and the Axis 1 series objects. It does not look at the
		/// communicator's axis count, so settings are stored and applied even when the Axis 1
		/// timers are skipping their updates.
		/// </summary>
		private void bnMonitoringRealtimeAxis1Pos_Click(object sender, System.EventArgs e)
		{
			int tempRed = 0;
			int tempGreen = 0;
			int tempBlue = 0;

			FormMonitoringSetting formMonitoringSetting = new FormMonitoringSetting(3); // 모니터링 설정

			// Axis 1 position range, read with the same "0" fallback as the Axis 0 graphs.
			formMonitoringSetting.YMin = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_MIN", "0"));
			formMonitoringSetting.YMax = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_MAX", "0"));

			tempRed = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_CMD_COLOR_R", "0"));
			tempGreen = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_CMD_COLOR_G", "0"));
			tempBlue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_CMD_COLOR_B", "0"));
			formMonitoringSetting.CommandColor = System.Drawing.Color.FromArgb(tempRed, tempGreen, tempBlue);

			tempRed = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_ACT_COLOR_R", "0"));
			tempGreen = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_ACT_COLOR_G", "0"));
			tempBlue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_ACT_COLOR_B", "0"));
			formMonitoringSetting.ActualColor = System.Drawing.Color.FromArgb(tempRed, tempGreen, tempBlue);

			tempRed = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_DIFF_COLOR_R", "0"));
			tempGreen = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_DIFF_COLOR_G", "0"));
			tempBlue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_DIFF_COLOR_B", "0"));
			formMonitoringSetting.DiffColor = System.Drawing.Color.FromArgb(tempRed, tempGreen, tempBlue);

			// The dialog is centered on this form. Only an OK result reaches the save-and-apply
			// block below.
			formMonitoringSetting.StartPosition = FormStartPosition.CenterParent; // 폼을 메인 중간에 표시
			if (formMonitoringSetting.ShowDialog() == DialogResult.OK)
			{
				// 사용자가 - 확인 - 버튼을 누른 경우에
				Ini.SetIniValue("MONITORING", "AXIS1_POS_MIN", formMonitoringSetting.YMin.ToString());
				graphMonitoringRealtimeAxis1Pos.YMinValue = formMonitoringSetting.YMin;

				Ini.SetIniValue("MONITORING", "AXIS1_POS_MAX", formMonitoringSetting.YMax.ToString());
				graphMonitoringRealtimeAxis1Pos.YMaxValue = formMonitoringSetting.YMax;

				Ini.SetIniValue("MONITORING", "AXIS1_POS_CMD_COLOR_R", formMonitoringSetting.CommandColor.R.ToString());
				Ini.SetIniValue("MONITORING", "AXIS1_POS_CMD_COLOR_G", formMonitoringSetting.CommandColor.G.ToString());
				Ini.SetIniValue("MONITORING", "AXIS1_POS_CMD_COLOR_B", formMonitoringSetting.CommandColor.B.ToString());
				_realtimeAxis1CmdPos.LineColor = formMonitoringSetting.CommandColor;

				Ini.SetIniValue("MONITORING", "AXIS1_POS_ACT_COLOR_R", formMonitoringSetting.ActualColor.R.ToString());
				Ini.SetIniValue("MONITORING", "AXIS1_POS_ACT_COLOR_G", formMonitoringSetting.ActualColor.G.ToString());
				Ini.SetIniValue("MONITORING", "AXIS1_POS_ACT_COLOR_B", formMonitoringSetting.ActualColor.B.ToString());
				_realtimeAxis1ActPos.LineColor = formMonitoringSetting.ActualColor;

				Ini.SetIniValue("MONITORING", "AXIS1_POS_DIFF_COLOR_R", formMonitoringSetting.DiffColor.R.ToString());
				Ini.SetIniValue("MONITORING", "AXIS1_POS_DIFF_COLOR_G", formMonitoringSetting.DiffColor.G.ToString());
				Ini.SetIniValue("MONITORING", "AXIS1_POS_DIFF_COLOR_B", formMonitoringSetting.DiffColor.B.ToString());
				_realtimeAxis1DiffPos.LineColor = formMonitoringSetting.DiffColor;

				// Stop all three Axis 1 position series, then restart only those whose checkbox
				// (also handled above) is ticked, so the running set matches the saved _USE flags.
				StopRealtimeAxis1CmdPos();
				StopRealtimeAxis1ActPos();
				StopRealtimeAxis1DiffPos();
					
				if (chkMonitoringRealtimeAxis1CmdPos.Checked == true)
				{
					StartRealtimeAxis1CmdPos();
				}
				if (chkMonitoringRealtimeAxis1ActPos.Checked == true)
				{
					StartRealtimeAxis1ActPos();
				}
				if (chkMonitoringRealtimeAxis1DiffPos.Checked == true)
				{
					StartRealtimeAxis1DiffPos();
				}

			}
		}
		#endregion
		#region Axis 1 Rpm
		/// <summary>
		/// Axis 1 RPM setup: two colors and one range, handled like the Axis 0 RPM button but under
		/// AXIS1_RPM_ keys.
		/// </summary>
		private void bnMonitoringRealtimeAxis1Rpm_Click(object sender, System.EventArgs e)
		{
			int tempRed = 0;
			int tempGreen = 0;
			int tempBlue = 0;

			FormMonitoringSetting formMonitoringSetting = new FormMonitoringSetting(2); // 모니터링 설정

			formMonitoringSetting.YMin = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_MIN", "0"));
			formMonitoringSetting.YMax = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_MAX", "0"));
			
			tempRed = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_CMD_COLOR_R", "0"));
			tempGreen = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_CMD_COLOR_G", "0"));
			tempBlue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_CMD_COLOR_B", "0"));
			formMonitoringSetting.CommandColor = System.Drawing.Color.FromArgb(tempRed, tempGreen, tempBlue);

			tempRed = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_ACT_COLOR_R", "0"));
			tempGreen = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_ACT_COLOR_G", "0"));
			tempBlue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_ACT_COLOR_B", "0"));
			formMonitoringSetting.ActualColor = System.Drawing.Color.FromArgb(tempRed, tempGreen, tempBlue);

			formMonitoringSetting.StartPosition = FormStartPosition.CenterParent; // 폼을 메인 중간에 표시
			// Cancelling leaves the stored RPM settings and both series untouched.
			if (formMonitoringSetting.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// 사용자가 - 확인 - 버튼을 누른 경우에
				Ini.SetIniValue("MONITORING", "AXIS1_RPM_MIN", formMonitoringSetting.YMin.ToString());
				graphMonitoringRealtimeAxis1Rpm.YMinValue = formMonitoringSetting.YMin;

				Ini.SetIniValue("MONITORING", "AXIS1_RPM_MAX", formMonitoringSetting.YMax.ToString());
				graphMonitoringRealtimeAxis1Rpm.YMaxValue = formMonitoringSetting.YMax;

				Ini.SetIniValue("MONITORING", "AXIS1_RPM_CMD_COLOR_R", formMonitoringSetting.CommandColor.R.ToString());
				Ini.SetIniValue("MONITORING", "AXIS1_RPM_CMD_COLOR_G", formMonitoringSetting.CommandColor.G.ToString());
				Ini.SetIniValue("MONITORING", "AXIS1_RPM_CMD_COLOR_B", formMonitoringSetting.CommandColor.B.ToString());
				_realtimeAxis1CmdRpm.LineColor = formMonitoringSetting.CommandColor;

				Ini.SetIniValue("MONITORING", "AXIS1_RPM_ACT_COLOR_R", formMonitoringSetting.ActualColor.R.ToString());
				Ini.SetIniValue("MONITORING", "AXIS1_RPM_ACT_COLOR_G", formMonitoringSetting.ActualColor.G.ToString());
				Ini.SetIniValue("MONITORING", "AXIS1_RPM_ACT_COLOR_B", formMonitoringSetting.ActualColor.B.ToString());
				_realtimeAxis1ActRpm.LineColor = formMonitoringSetting.ActualColor;

				// Stop both Axis 1 RPM series, then start each one whose checkbox is ticked.
				StopRealtimeAxis1CmdRpm();
				StopRealtimeAxis1ActRpm();

				if (chkMonitoringRealtimeAxis1CmdRpm.Checked == true)
				{
					StartRealtimeAxis1CmdRpm();
				}
				if (chkMonitoringRealtimeAxis1ActRpm.Checked == true)
				{
					StartRealtimeAxis1ActRpm();
				}
			}
		}
		#endregion
		#region Axis 1 Current
		/// <summary>
		/// Axis 1 current setup: one range and one color passed through ActualColor, stored under
		/// AXIS1_CURRENT_ keys.
		/// </summary>
		private void bnMonitoringRealtimeAxis1Current_Click(object sender, System.EventArgs e)
		{
			int tempRed = 0;
			int tempGreen = 0;
			int tempBlue = 0;
				
			FormMonitoringSetting formMonitoringSetting = new FormMonitoringSetting(1); // 모니터링 설정

			formMonitoringSetting.YMin = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_CURRENT_MIN", "0"));
			formMonitoringSetting.YMax = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_CURRENT_MAX", "0"));
				
			tempRed = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_CURRENT_COLOR_R", "0"));
			tempGreen = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_CURRENT_COLOR_G", "0"));
			tempBlue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_CURRENT_COLOR_B", "0"));
			formMonitoringSetting.ActualColor = System.Drawing.Color.FromArgb(tempRed, tempGreen, tempBlue);

			formMonitoringSetting.StartPosition = FormStartPosition.CenterParent; // 폼을 메인 중간에 표시
			if (formMonitoringSetting.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// 사용자가 - 확인 - 버튼을 누른 경우에
				Ini.SetIniValue("MONITORING", "AXIS1_CURRENT_MIN", formMonitoringSetting.YMin.ToString());
				graphMonitoringRealtimeAxis1Current.YMinValue = formMonitoringSetting.YMin;

				Ini.SetIniValue("MONITORING", "AXIS1_CURRENT_MAX", formMonitoringSetting.YMax.ToString());
				graphMonitoringRealtimeAxis1Current.YMaxValue = formMonitoringSetting.YMax;

				Ini.SetIniValue("MONITORING", "AXIS1_CURRENT_COLOR_R", formMonitoringSetting.ActualColor.R.ToString());
				Ini.SetIniValue("MONITORING", "AXIS1_CURRENT_COLOR_G", formMonitoringSetting.ActualColor.G.ToString());
				Ini.SetIniValue("MONITORING", "AXIS1_CURRENT_COLOR_B", formMonitoringSetting.ActualColor.B.ToString());
				_realtimeAxis1Current.LineColor = formMonitoringSetting.ActualColor;

				// As on Axis 0, the current series is restarted unconditionally once the dialog
				// returns OK.
				StopRealtimeAxis1Current();
				StartRealtimeAxis1Current();
			}
		}
		#endregion
		#endregion
		#endregion

		#region Axis0 실시간 그래프 화면 갱신을 위한 타이머 핸들러
		#region Axis 0 Position
		/// <summary>
		/// Runs on each tick of the Axis 0 command position timer. It does nothing unless the
		/// communicator reports Connected, so during a disconnect the buffer keeps its last
		/// contents and the graph is not redrawn.
		/// </summary>
		private void timerUpdateGraphAxis0CmdPos_Tick(object sender, System.EventArgs e)
		{
			if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected) // 정상적으로 통신 연결이 되어 있는 경우에
			{
				// Scrolls the buffer left by one slot. With YIntervalCount 4, slots [a,b,c,d,e]
				// become [b,c,d,e,e], and then slot 4 is overwritten with the new sample. The
				// oldest sample is dropped. Reading index tempIndex+1 requires IntDataY to hold at
				// least YIntervalCount+1 elements.
				for(int tempIndex = 0, pointCount = graphMonitoringRealtimeAxis0Pos.YIntervalCount ; tempIndex < pointCount ; tempIndex++)
				{
					_realtimeAxis0CmdPos.IntDataY[tempIndex] = _realtimeAxis0CmdPos.IntDataY[tempIndex+1];
				}
				// Axis 0 reads the AxisData entry at AXIS_ID.X. The three position buffers all
				// take their length from graphMonitoringRealtimeAxis0Pos.YIntervalCount, so that
				// graph's interval count must fit each buffer.
				_realtimeAxis0CmdPos.IntDataY[graphMonitoringRealtimeAxis0Pos.YIntervalCount] = UniCommunicator.AxisData[(int)EnumDefine.AXIS_ID.X].CommandPosition;

				// If the graph must be touched from another thread and its handle exists,
				// Control.Invoke runs the series delegate on the UI thread and blocks until it
				// returns; that call sits outside the try block. Otherwise, including when no
				// handle has been created yet, the setter is called directly on this thread.
				if (graphMonitoringRealtimeAxis0Pos.InvokeRequired == true && this.IsHandleCreated == true) // lock 되어 있는 경우에는, 대리자를 통해서 접근
				{
					this.Invoke(_realtimeAxis0CmdPos.DelegateSetDataToGraph);
				}
				else
				{
					try
					{
						// Exceptions from the direct setter call are written to the log at level 2
						// and are not rethrown to the timer.
						SetCommandPositionInAxis0ToGraph();
					}
					catch (System.Exception exception)
					{
						Logger.WriteLog("FormMonitoring.timerUpdateGraphAxis0CmdPos_Tick", exception.Message, 2);
					}
				}

			}
		}
		#endregion
		#region Axis 0 Position
		/// <summary>
		/// Same shift-and-append as the command position tick, filling the actual position buffer
		/// with ActualPosition from the Axis 0 entry.
		/// </summary>
		private void timerUpdateGraphAxis0ActPos_Tick(object sender, System.EventArgs e)
		{
			if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected) // 정상적으로 통신 연결이 되어 있는 경우에
			{
				// Uses the shared position graph's YIntervalCount, so this buffer scrolls by the
				// same count as the command and difference buffers.
				for(int tempIndex = 0, pointCount = graphMonitoringRealtimeAxis0Pos.YIntervalCount ; tempIndex < pointCount ; tempIndex++)
				{
					_realtimeAxis0ActPos.IntDataY[tempIndex] = _realtimeAxis0ActPos.IntDataY[tempIndex+1];
				}
				_realtimeAxis0ActPos.IntDataY[graphMonitoringRealtimeAxis0Pos.YIntervalCount] = UniCommunicator.AxisData[(int)EnumDefine.AXIS_ID.X].ActualPosition;

				if (graphMonitoringRealtimeAxis0Pos.InvokeRequired == true && this.IsHandleCreated == true) // lock 되어 있는 경우에는, 대리자를 통해서 접근
				{
					this.Invoke(_realtimeAxis0ActPos.DelegateSetDataToGraph);
				}
				else
				{
					try
					{
						SetActualPositionInAxis0ToGraph();
					}
					catch (System.Exception exception)
					{
						Logger.WriteLog("FormMonitoring.timerUpdateGraphAxis0ActPos_Tick", exception.Message, 2);
					}
				}
			}
		}
		#endregion
		#region Axis 0 Position
		/// <summary>
		/// The difference series takes ErrorPulse directly from the communicator's axis data.
		/// Nothing here subtracts actual from command.
		/// </summary>
		private void timerUpdateGraphAxis0DiffPos_Tick(object sender, System.EventArgs e)
		{
			if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected) // 정상적으로 통신 연결이 되어 있는 경우에
			{
				for(int tempIndex = 0, pointCount = graphMonitoringRealtimeAxis0Pos.YIntervalCount ; tempIndex < pointCount ; tempIndex++)
				{
					_realtimeAxis0DiffPos.IntDataY[tempIndex] = _realtimeAxis0DiffPos.IntDataY[tempIndex+1];
				}
				// Newest error pulse goes in the last slot, at the index equal to YIntervalCount.
				_realtimeAxis0DiffPos.IntDataY[graphMonitoringRealtimeAxis0Pos.YIntervalCount] = UniCommunicator.AxisData[(int)EnumDefine.AXIS_ID.X].ErrorPulse;

				if (graphMonitoringRealtimeAxis0Pos.InvokeRequired == true && this.IsHandleCreated == true) // lock 되어 있는 경우에는, 대리자를 통해서 접근
				{
					this.Invoke(_realtimeAxis0DiffPos.DelegateSetDataToGraph);
				}
				else
				{
					try
					{
						SetDifferencePositionInAxis0ToGraph();
					}
					catch (System.Exception exception)
					{
						Logger.WriteLog("FormMonitoring.timerUpdateGraphAxis0DiffPos_Tick", exception.Message, 2);
					}
				}
			}
		}
		#endregion
		#region Axis 0 Rpm
		/// <summary>
		/// RPM values are kept in DoubleDataY and sized from graphMonitoringRealtimeAxis0Rpm, whose
		/// interval count is independent of the position graph. Each tick appends CommandRpm.
		/// </summary>
		private void timerUpdateGraphAxis0CmdRpm_Tick(object sender, System.EventArgs e)
		{
			if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected) // 정상적으로 통신 연결이 되어 있는 경우에
			{
				for(int tempIndex = 0, pointCount = graphMonitoringRealtimeAxis0Rpm.YIntervalCount ; tempIndex < pointCount ; tempIndex++)
				{
					_realtimeAxis0CmdRpm.DoubleDataY[tempIndex] = _realtimeAxis0CmdRpm.DoubleDataY[tempIndex+1];
				}
				_realtimeAxis0CmdRpm.DoubleDataY[graphMonitoringRealtimeAxis0Rpm.YIntervalCount] = UniCommunicator.AxisData[(int)EnumDefine.AXIS_ID.X].CommandRpm;

				if (graphMonitoringRealtimeAxis0Rpm.InvokeRequired == true && this.IsHandleCreated == true) // lock 되어 있는 경우에는, 대리자를 통해서 접근
				{
					this.Invoke(_realtimeAxis0CmdRpm.DelegateSetDataToGraph);
				}
				else
				{
					try
					{
						SetCommandRpmInAxis0ToGraph();
					}
					catch (System.Exception exception)
					{
						Logger.WriteLog("FormMonitoring.timerUpdateGraphAxis0CmdRpm_Tick", exception.Message, 2);
					}
				}
			}
		}
		#endregion
		#region Axis 0 Rpm
		/// <summary>
		/// Actual RPM tick. Fills the Axis 0 actual RPM buffer from MotorRpm using the RPM graph's
		/// interval count.
		/// </summary>
		private void timerUpdateGraphAxis0ActRpm_Tick(object sender, System.EventArgs e)
		{
			if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected) // 정상적으로 통신 연결이 되어 있는 경우에
			{
				for(int tempIndex = 0, pointCount = graphMonitoringRealtimeAxis0Rpm.YIntervalCount ; tempIndex < pointCount ; tempIndex++)
				{
					_realtimeAxis0ActRpm.DoubleDataY[tempIndex] = _realtimeAxis0ActRpm.DoubleDataY[tempIndex+1];
				}
				_realtimeAxis0ActRpm.DoubleDataY[graphMonitoringRealtimeAxis0Rpm.YIntervalCount] = UniCommunicator.AxisData[(int)EnumDefine.AXIS_ID.X].MotorRpm;

				if (graphMonitoringRealtimeAxis0Rpm.InvokeRequired == true && this.IsHandleCreated == true) // lock 되어 있는 경우에는, 대리자를 통해서 접근
				{
					this.Invoke(_realtimeAxis0ActRpm.DelegateSetDataToGraph);
				}
				else
				{
					try
					{
						SetActualRpmInAxis0ToGraph();
					}
					catch (System.Exception exception)
					{
						Logger.WriteLog("FormMonitoring.timerUpdateGraphAxis0ActRpm_Tick", exception.Message, 2);
					}
				}
			}
		}
		#endregion
		#region Axis 0 Current
		/// <summary>
		/// Current tick. Appends MotorCurrent to a double buffer sized from
		/// graphMonitoringRealtimeAxis0Current, then redraws through the delegate or
		/// SetCurrentInAxis0ToGraph.
		/// </summary>
		private void timerUpdateGraphAxis0Current_Tick(object sender, System.EventArgs e)
		{
			if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected) // 정상적으로 통신 연결이 되어 있는 경우에
			{
				for(int tempIndex = 0, pointCount = graphMonitoringRealtimeAxis0Current.YIntervalCount ; tempIndex < pointCount ; tempIndex++)
				{
					_realtimeAxis0Current.DoubleDataY[tempIndex] = _realtimeAxis0Current.DoubleDataY[tempIndex+1];
				}
				_realtimeAxis0Current.DoubleDataY[graphMonitoringRealtimeAxis0Current.YIntervalCount] = UniCommunicator.AxisData[(int)EnumDefine.AXIS_ID.X].MotorCurrent;

				if (graphMonitoringRealtimeAxis0Current.InvokeRequired == true && this.IsHandleCreated == true) // lock 되어 있는 경우에는, 대리자를 통해서 접근
				{
					this.Invoke(_realtimeAxis0Current.DelegateSetDataToGraph);
				}
				else
				{
					try
					{
						SetCurrentInAxis0ToGraph();
					}
					catch (System.Exception exception)
					{
						Logger.WriteLog("FormMonitoring.timerUpdateGraphAxis0Current_Tick", exception.Message, 2);
					}
				}
			}
		}
		#endregion
		#endregion
		#region Axis1 실시간 그래프 화면 갱신을 위한 타이머 핸들러
		#region Axis 1 Position
		/// <summary>
		/// Besides the connection check, AxisCount must exceed the integer value of AXIS_ID.Y
		/// before AxisData is indexed with Y. When the communicator reports no entry at that index,
		/// the tick neither shifts the buffer nor redraws.
		/// </summary>
		private void timerUpdateGraphAxis1CmdPos_Tick(object sender, System.EventArgs e)
		{
			if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected && UniCommunicator.AxisCount > (int)EnumDefine.AXIS_ID.Y) // 정상적으로 통신 연결이 되어 있는 경우에
			{
				// Same left shift as the Axis 0 handlers, bounded by
				// graphMonitoringRealtimeAxis1Pos.YIntervalCount.
				for(int tempIndex = 0, pointCount = graphMonitoringRealtimeAxis1Pos.YIntervalCount ; tempIndex < pointCount ; tempIndex++)
				{
					_realtimeAxis1CmdPos.IntDataY[tempIndex] = _realtimeAxis1CmdPos.IntDataY[tempIndex+1];
				}
				// Newest Axis 1 command position goes in the last slot.
				_realtimeAxis1CmdPos.IntDataY[graphMonitoringRealtimeAxis1Pos.YIntervalCount] = UniCommunicator.AxisData[(int)EnumDefine.AXIS_ID.Y].CommandPosition;

				if (graphMonitoringRealtimeAxis1Pos.InvokeRequired == true && this.IsHandleCreated == true) // lock 되어 있는 경우에는, 대리자를 통해서 접근
				{
					this.Invoke(_realtimeAxis1CmdPos.DelegateSetDataToGraph);
				}
				else
				{
					try
					{
						SetCommandPositionInAxis1ToGraph();
					}
					catch (System.Exception exception)
					{
						Logger.WriteLog("FormMonitoring.timerUpdateGraphAxis1CmdPos_Tick", exception.Message, 2);
					}
				}
			}
		}
		#endregion
		#region Axis 1 Position
		/// <summary>
		/// Axis 1 actual position tick. It has the same axis count guard as the command tick, so
		/// both Axis 1 position buffers stay frozen together while no second axis is reported.
		/// </summary>
		private void timerUpdateGraphAxis1ActPos_Tick(object sender, System.EventArgs e)
		{
			if (UniCommunicator.Connection == UniCommunicator.ConnectionStatus.Connected && UniCommunicator.AxisCount > (int)EnumDefine.AXIS_ID.Y) // 정상적으로 통신 연결이 되어 있는 경우에
			{
				for(int tempIndex = 0, pointCount = graphMonitoringRealtimeAxis1Pos.YIntervalCount ; tempIndex < pointCount ; tempIndex++)
				{
					_realtimeAxis1ActPos.IntDataY[tempIndex] = _realtimeAxis1ActPos.IntDataY[tempIndex+1];
				}
				// Fills the last slot with ActualPosition from the Y entry. The redraw then
				// follows the same Invoke-or-direct choice, and direct-call failures are logged.
				_realtimeAxis1ActPos.IntDataY[graphMonitoringRealtimeAxis1Pos.YIntervalCount] = UniCommunicator.AxisData[(int)EnumDefine.AXIS_ID.Y].ActualPosition;

				if (graphMonitoringRealtimeAxis1Pos.InvokeRequired == true && this.IsHandleCreated == true) // lock 되어 있는 경우에는, 대리자를 통해서 접근
				{
					this.Invoke(_realtimeAxis1ActPos.DelegateSetDataToGraph);
				}
				else
				{
					try
					{
						SetActualPositionInAxis1ToGraph();
					}
					catch (System.Exception exception)
					{
						Logger.WriteLog("FormMonitoring.timerUpdateGraphAxis1ActPos_Tick", exception.Message, 2);
					}
				}
			}
		}
		#endregion
		#endregion
	}
}

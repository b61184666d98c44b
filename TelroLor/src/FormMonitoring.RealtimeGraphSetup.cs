/*
 * Sets up the monitoring form's display: it turns on double buffering for the controls on every
 * monitoring tab, maps a Color back to a known color name, and loads the realtime graph settings
 * for two axes from the "MONITORING" section of the INI settings. For each axis, InitRealtimeGraph
 * sets up the position, rpm and current graphs in the same order: it sets the Y range, interval
 * count and label width, sets a fixed X range, calls Init, then reads line colors and "Y"/"N" show
 * flags. Only the current graphs get a series added here (AddGraph) and are started right away.
 * The position and rpm graphs only receive line colors on their _realtime objects and checkbox
 * states.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using TelroLor.Properties;
namespace TelroLor
{
    public partial class FormMonitoring : Form
{
        /// <summary>
        /// Hands every control on the monitoring tabs to SetDoubleBuffered one at a time. The tab
        /// control comes first, then each tab's split container followed by the controls inside it.
        /// A control added to these tabs later needs its own call here to get the same treatment.
        /// </summary>
        private void SetDoubleBuffered2Controls()
        {
            // The tab control that hosts all four monitoring pages (realtime, tracking, motion and
            // drive) is handled before any of its pages.
            SetDoubleBuffered(tabControlMonitoring);

            // Realtime page: its split container, then the axis 0 and axis 1 panels with their
            // position, rpm and current labels, checkboxes and graphs.
            SetDoubleBuffered(splitContainerMonitoringRealtime);

            // Realtime Axis 0 Control
            SetDoubleBuffered(pnMonitoringRealtimeAxis0);
            SetDoubleBuffered(lbMonitoringRealtimeAxis0Title);
            SetDoubleBuffered(pnMonitoringRealtimeAxis0Pos);
            SetDoubleBuffered(lbMonitoringRealtimeAxis0Pos);
            SetDoubleBuffered(chkMonitoringRealtimeAxis0CmdPos);
            SetDoubleBuffered(chkMonitoringRealtimeAxis0ActPos);
            SetDoubleBuffered(chkMonitoringRealtimeAxis0DiffPos);
            SetDoubleBuffered(lbMonitoringRealtimeValAxis0CmdPos);
            SetDoubleBuffered(lbMonitoringRealtimeValAxis0ActPos);
            SetDoubleBuffered(lbMonitoringRealtimeValAxis0DiffPos);
            SetDoubleBuffered(graphMonitoringRealtimeAxis0Pos);
            SetDoubleBuffered(pnMonitoringRealtimeAxis0Rpm);
            SetDoubleBuffered(lbMonitoringRealtimeAxis0Rpm);
            SetDoubleBuffered(chkMonitoringRealtimeAxis0CmdRpm);
            SetDoubleBuffered(chkMonitoringRealtimeAxis0ActRpm);
            SetDoubleBuffered(lbMonitoringRealtimeValAxis0CmdRpm);
            SetDoubleBuffered(lbMonitoringRealtimeValAxis0ActRpm);
            SetDoubleBuffered(graphMonitoringRealtimeAxis0Rpm);
            SetDoubleBuffered(pnMonitoringRealtimeAxis0Current);
            SetDoubleBuffered(lbMonitoringRealtimeAxis0Current);
            SetDoubleBuffered(graphMonitoringRealtimeAxis0Current);

            // Realtime Axis 1 Control
            SetDoubleBuffered(pnMonitoringRealtimeAxis1);
            SetDoubleBuffered(lbMonitoringRealtimeAxis1Title);
            SetDoubleBuffered(pnMonitoringRealtimeAxis1Pos);
            SetDoubleBuffered(lbMonitoringRealtimeAxis1Pos);
            SetDoubleBuffered(chkMonitoringRealtimeAxis1CmdPos);
            SetDoubleBuffered(chkMonitoringRealtimeAxis1ActPos);
            SetDoubleBuffered(chkMonitoringRealtimeAxis1DiffPos);
            SetDoubleBuffered(lbMonitoringRealtimeValAxis1CmdPos);
            SetDoubleBuffered(lbMonitoringRealtimeValAxis1ActPos);
            SetDoubleBuffered(lbMonitoringRealtimeValAxis1DiffPos);
            SetDoubleBuffered(graphMonitoringRealtimeAxis1Pos);
            SetDoubleBuffered(pnMonitoringRealtimeAxis1Rpm);
            SetDoubleBuffered(lbMonitoringRealtimeAxis1Rpm);
            SetDoubleBuffered(chkMonitoringRealtimeAxis1CmdRpm);
            SetDoubleBuffered(chkMonitoringRealtimeAxis1ActRpm);
            SetDoubleBuffered(lbMonitoringRealtimeValAxis1CmdRpm);
            SetDoubleBuffered(lbMonitoringRealtimeValAxis1ActRpm);
            SetDoubleBuffered(graphMonitoringRealtimeAxis1Rpm);
            SetDoubleBuffered(pnMonitoringRealtimeAxis1Current);
            SetDoubleBuffered(lbMonitoringRealtimeAxis1Current);
            SetDoubleBuffered(graphMonitoringRealtimeAxis1Current);

            // Tracking page: the split containers, the XY tracking graph, the axis and range
            // inputs, the command and actual rows, and the start, stop and clear buttons.
            SetDoubleBuffered(splitContainerMonitoringTracking);

            // Monitoring Tracking
            SetDoubleBuffered(splitContainerMonitoringTrackingGraph);
            SetDoubleBuffered(pnMonitoringTrackingSetting);
            SetDoubleBuffered(graphMonitoringTracking);
            SetDoubleBuffered(pnMonitoringTrackingSettingCoordinate);
            SetDoubleBuffered(lbMonitoringTrackingAxisNo);
            SetDoubleBuffered(lbMonitoringTrackingMax);
            SetDoubleBuffered(lbMonitoringTrackingMin);
            SetDoubleBuffered(lbMonitoringTrackingX);
            SetDoubleBuffered(cboBxMonitoringTrackingXAxisNo);
            SetDoubleBuffered(txtBxMonitoringTrackingXMax);
            SetDoubleBuffered(txtBxMonitoringTrackingXMin);
            SetDoubleBuffered(lbMonitoringTrackingY);
            SetDoubleBuffered(cboBxMonitoringTrackingYAxisNo);
            SetDoubleBuffered(txtBxMonitoringTrackingYMax);
            SetDoubleBuffered(txtBxMonitoringTrackingYMin);
            SetDoubleBuffered(pnMonitoringTrackingSettingType);
            SetDoubleBuffered(lbMonitoringTrackingActual);
            SetDoubleBuffered(lbMonitoringTrackingUse);
            SetDoubleBuffered(lbMonitoringTrackingColor);
            SetDoubleBuffered(lbMonitoringTrackingValueX);
            SetDoubleBuffered(lbMonitoringTrackingValueY);
            SetDoubleBuffered(lbMonitoringTrackingCommand);
            SetDoubleBuffered(chkBxMonitoringTrackingCmdUse);
            SetDoubleBuffered(bnMonitoringTrackingCmdColor);
            SetDoubleBuffered(lbMonitoringTrackingCmdValueX);
            SetDoubleBuffered(lbMonitoringTrackingCmdValueY);
            SetDoubleBuffered(lbMonitoringTrackingActual);
            SetDoubleBuffered(chkBxMonitoringTrackingActUse);
            SetDoubleBuffered(bnMonitoringTrackingActColor);
            SetDoubleBuffered(lbMonitoringTrackingActValueX);
            SetDoubleBuffered(lbMonitoringTrackingActValueY);
            SetDoubleBuffered(pnMonitoringTrackingButtons);
            SetDoubleBuffered(bnStartTrackingGraph);
            SetDoubleBuffered(bnStopTrackingGraph);
            SetDoubleBuffered(bnClearTrackingGraph);

            // Motion page: the chart, the current, selected and diff point boxes, the color and
            // file buttons, the axis, interval and data type settings, and the progress bar.
            SetDoubleBuffered(splitContainerMonitoringMotion);

            // Monitoring Motion
            SetDoubleBuffered(splitContainerMonitoringMotionGraph);
            SetDoubleBuffered(pnMonitoringMotionStatus);
            SetDoubleBuffered(chartMonitoringMotion);
            SetDoubleBuffered(groupBoxMonitoringMotionCurrentPoint);
            SetDoubleBuffered(pnMonitoringMotionCurrentPoint);
            SetDoubleBuffered(lbMonitoringMotionCurrentTime);
            SetDoubleBuffered(lbMonitoringMotionCurrentVal);
            SetDoubleBuffered(groupBoxMonitoringMotionSelectedPoint);
            SetDoubleBuffered(pnMonitoringMotionSelectedPoint);
            SetDoubleBuffered(lbMonitoringMotionSelectedTime);
            SetDoubleBuffered(lbMonitoringMotionSelectedVal);
            SetDoubleBuffered(groupBoxMonitoringMotionDiffPoint);
            SetDoubleBuffered(pnMonitoringMotionDiffPoint);
            SetDoubleBuffered(lbMonitoringMotionDiffTime);
            SetDoubleBuffered(lbMonitoringMotionDiffVal);
            SetDoubleBuffered(groupBoxMonitoringMotionColor);
            SetDoubleBuffered(pnMonitoringMotionColor);
            SetDoubleBuffered(lbMonitoringMotionColorCommand);
            SetDoubleBuffered(bnMonitoringMotionColorCommand);
            SetDoubleBuffered(lbMonitoringMotionColorActual);
            SetDoubleBuffered(bnMonitoringMotionColorActual);
            SetDoubleBuffered(lbMonitoringMotionColorDiff);
            SetDoubleBuffered(bnMonitoringMotionColorDiff);
            SetDoubleBuffered(groupBoxMonitoringMotionFile);
            SetDoubleBuffered(panelMonitoringMotionFile);
            SetDoubleBuffered(buttonMonitoringMotionFileOpen);
            SetDoubleBuffered(buttonMonitoringMotionFileSave);
            SetDoubleBuffered(pnMonitoringMotionButtons);
            SetDoubleBuffered(pnMonitoringMotionSetting);
            SetDoubleBuffered(lbMonitoringMotionAxis);
            SetDoubleBuffered(cboBxMonitoringMotionAxis);
            SetDoubleBuffered(lbMonitoringMotionInterval);
            SetDoubleBuffered(cboBxMonitoringMotionInterval);
            SetDoubleBuffered(labelMonitoringMotionDataType);
            SetDoubleBuffered(comboBoxMonitoringMotionDataType);
            SetDoubleBuffered(bnStartMonitoringMotion);
            SetDoubleBuffered(bnStopMonitoringMotion);
            SetDoubleBuffered(pnMonitoringMotionProgress);
            SetDoubleBuffered(lbMonitoringMotionProgress);
            SetDoubleBuffered(progressBarMonitoringMotion);

            // Drive page: the chart, the point and color boxes, the file buttons, the data type
            // and tracking address inputs, the trigger settings, the start and stop buttons, and
            // the progress bar.
            SetDoubleBuffered(splitContainerMonitoringDrive);

            // Monitoring Drive
            SetDoubleBuffered(splitContainerMonitoringDriveGraph);
            SetDoubleBuffered(panelMonitoringDriveStatus);
            SetDoubleBuffered(chartMonitoringDrive);
            SetDoubleBuffered(groupBoxMonitoringDriveCurrentPoint);
            SetDoubleBuffered(panelMonitoringDriveColor);
            SetDoubleBuffered(labelMonitoringDriveCurrentPointX);
            SetDoubleBuffered(labelMonitoringDriveCurrentPointY);
            SetDoubleBuffered(groupBoxMonitoringDriveSelectedPoint);
            SetDoubleBuffered(panelMonitoringDriveSelectedPoint);
            SetDoubleBuffered(labelMonitoringDriveSelectedPointX);
            SetDoubleBuffered(labelMonitoringDriveSelectedPointY);
            SetDoubleBuffered(groupBoxMonitoringMotionDiffPoint);
            SetDoubleBuffered(panelMonitoringDriveDiffPoint);
            SetDoubleBuffered(labelMonitoringDriveDiffPointX);
            SetDoubleBuffered(labelMonitoringDriveDiffPointY);
            SetDoubleBuffered(groupBoxMonitoringMotionColor);
            SetDoubleBuffered(panelMonitoringDriveColor);
            SetDoubleBuffered(labelMonitoringDriveColorData0);
            SetDoubleBuffered(buttonMonitoringDriveColorData0);
            SetDoubleBuffered(labelMonitoringDriveColorData1);
            SetDoubleBuffered(buttonMonitoringDriveColorData1);
            SetDoubleBuffered(groupBoxMonitoringDriveFile);
            SetDoubleBuffered(panelMonitoringDriveFile);
            SetDoubleBuffered(buttonMonitoringDriveFileOpen);
            SetDoubleBuffered(buttonMonitoringDriveFileSave);
            SetDoubleBuffered(panelMonitoringDriveButtons);
            SetDoubleBuffered(panelMonitoringDriveSetting);
            SetDoubleBuffered(labelMonitoringDriveAxis);
            SetDoubleBuffered(comboBoxMonitoringDriveAxis);
            SetDoubleBuffered(labelMonitoringDriveDataType0);
            SetDoubleBuffered(comboBoxMonitoringDriveDataType0);
            SetDoubleBuffered(labelMonitoringDriveDataType1);
            SetDoubleBuffered(comboBoxMonitoringDriveDataType1);
            SetDoubleBuffered(labelMonitoringDriveTrackingAddress0);
            SetDoubleBuffered(numericUpDownMonitoringDriveTrackingAddress0);
            SetDoubleBuffered(labelMonitoringDriveTrackingAddress1);
            SetDoubleBuffered(numericUpDownMonitoringDriveTrackingAddress1);
            SetDoubleBuffered(panelMonitoringDriveTrigger);
            SetDoubleBuffered(labelMonitoringDriveTriggerPosition);
            SetDoubleBuffered(numericUpDownMonitoringDriveTriggerPosition);
            SetDoubleBuffered(labelMonitoringDriveTriggerDirection);
            SetDoubleBuffered(comboBoxMonitoringDriveTriggerDirection);
            SetDoubleBuffered(labelMonitoringDriveTimeUnit);
            SetDoubleBuffered(comboBoxMonitoringDriveTimeUnit);
            SetDoubleBuffered(panelMonitoringDriveStart);
            SetDoubleBuffered(buttonMonitoringDriveStart);
            SetDoubleBuffered(buttonMonitoringDriveStop);
            SetDoubleBuffered(panelMonitoringDriveProgress);
            SetDoubleBuffered(labelMonitoringDriveProgress);
            SetDoubleBuffered(progressBarMonitoringDrive);
        }

        /// <summary>
        /// Returns the name of a predefined color whose ARGB value equals the given color's, or an
        /// empty string if none matches. Matching is by value only, so Color.FromArgb(255, 0, 0)
        /// resolves to "Red" even though it was not built from Color.Red.
        /// </summary>
        private string GetColorName(Color color)
        {
            // Uses reflection over Color's public static properties, such as Red and Blue, and
            // compares each one's ToArgb with the argument's. Alpha is part of the comparison, so
            // FromArgb(128, 255, 0, 0) matches no named color. The query is lazy, so the
            // properties are read again each time it is enumerated.
            var colors = typeof(Color).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => ((Color)p.GetValue(null)).ToArgb() == color.ToArgb())
                .Select(p => (Color)p.GetValue(null));

            // Any and First each run the query over the properties again. When two names share one
            // value, as Aqua and Cyan do, the first one in reflection order is returned.
            if (colors.Any())
            {
                return colors.First().Name;
            }

            // No predefined color has this exact ARGB value, for example any color that is partly
            // transparent other than Transparent itself.
            return string.Empty;
        }

        /// <summary>
        /// Builds the six realtime graphs (position, rpm and current for axis 0, then the same for
        /// axis 1) from INI values and sets up their line colors and checkboxes. Any key that is
        /// missing falls back to the "0" or "N" passed with it. A value that is not an integer
        /// makes Convert.ToInt32 throw FormatException, which stops the method part way through,
        /// before the remaining graphs are set up.
        /// </summary>
        private void InitRealtimeGraph()
        {
            // Axis 0 - Position
            graphMonitoringRealtimeAxis0Pos.YMinValue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_MIN", "0"));
            // The Y range comes from AXIS0_POS_MIN and AXIS0_POS_MAX. With both keys missing,
            // minimum and maximum are both 0.
            graphMonitoringRealtimeAxis0Pos.YMaxValue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_MAX", "0"));
            // The Y axis always has 10 intervals, whatever range the INI file gives.
            graphMonitoringRealtimeAxis0Pos.YIntervalCount = 10;
            // A wider Y label area is used for large ranges, where the tick values have more
            // digits. For example, min -100000 and max 100000 give a span of 200000, so the width
            // is 45; min 0 and max 150000 give 35. The int subtraction is unchecked, so extreme
            // values such as int.MaxValue minus a negative number wrap to a negative span and
            // select 35.
            if ((graphMonitoringRealtimeAxis0Pos.YMaxValue - graphMonitoringRealtimeAxis0Pos.YMinValue) >= 200000)
            {
                graphMonitoringRealtimeAxis0Pos.YIntervalWidth = 45;
            }
            else
            {
                graphMonitoringRealtimeAxis0Pos.YIntervalWidth = 35;
            }
            // The X axis is fixed at 0 to 100 in 10 intervals (steps of 10) and is not read from
            // the INI file.
            graphMonitoringRealtimeAxis0Pos.XMinValue = 0;
            graphMonitoringRealtimeAxis0Pos.XMaxValue = 100;
            graphMonitoringRealtimeAxis0Pos.XIntervalCount = 10;
            // Init runs only after every range and interval property above has been assigned, so
            // it sees the complete configuration.
            graphMonitoringRealtimeAxis0Pos.Init();

            // Each line color is stored as three separate integer keys, R, G and B. With all three
            // missing, the color is 0,0,0, which is black.
            int axis0PosCmdColorR = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_CMD_COLOR_R", "0"));
            int axis0PosCmdColorG = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_CMD_COLOR_G", "0"));
            int axis0PosCmdColorB = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_CMD_COLOR_B", "0"));
            // Color.FromArgb with three arguments makes an opaque color. It throws
            // ArgumentException if any component is outside 0 to 255, which would stop the rest of
            // the setup.
            _realtimeAxis0CmdPos.LineColor = Color.FromArgb(axis0PosCmdColorR, axis0PosCmdColorG, axis0PosCmdColorB);
            
            int axis0PosActColorR = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_ACT_COLOR_R", "0"));
            int axis0PosActColorG = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_ACT_COLOR_G", "0"));
            int axis0PosActColorB = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_ACT_COLOR_B", "0"));
            _realtimeAxis0ActPos.LineColor = Color.FromArgb(axis0PosActColorR, axis0PosActColorG, axis0PosActColorB);

            int axis0PosDiffColorR = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_DIFF_COLOR_R", "0"));
            int axis0PosDiffColorG = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_DIFF_COLOR_G", "0"));
            int axis0PosDiffColorB = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_POS_DIFF_COLOR_B", "0"));
            _realtimeAxis0DiffPos.LineColor = Color.FromArgb(axis0PosDiffColorR, axis0PosDiffColorG, axis0PosDiffColorB);

            // The show flag must be exactly "Y". The comparison is case-sensitive, so "y" or "Yes"
            // leaves the box unchecked. Assigning Checked raises CheckedChanged when the value
            // actually changes, so any handler attached to the checkbox runs at this point.
            if (Ini.GetIniValue("MONITORING", "AXIS0_POS_CMD_USE", "N").Equals("Y"))
            {
                chkMonitoringRealtimeAxis0CmdPos.Checked = true;
            }
            else
            {
                chkMonitoringRealtimeAxis0CmdPos.Checked = false;
            }

            if (Ini.GetIniValue("MONITORING", "AXIS0_POS_ACT_USE", "N").Equals("Y"))
            {
                chkMonitoringRealtimeAxis0ActPos.Checked = true;
            }
            else
            {
                chkMonitoringRealtimeAxis0ActPos.Checked = false;
            }

            if (Ini.GetIniValue("MONITORING", "AXIS0_POS_DIFF_USE", "N").Equals("Y"))
            {
                chkMonitoringRealtimeAxis0DiffPos.Checked = true;
            }
            else
            {
                chkMonitoringRealtimeAxis0DiffPos.Checked = false;
            }

            // Axis 0 - Rpm
            graphMonitoringRealtimeAxis0Rpm.YMinValue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_MIN", "0"));
            // The rpm graph takes its Y range from AXIS0_RPM_MIN and AXIS0_RPM_MAX. Unlike the
            // position graph, it does not choose its label width from the span.
            graphMonitoringRealtimeAxis0Rpm.YMaxValue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_MAX", "0"));
            graphMonitoringRealtimeAxis0Rpm.YIntervalCount = 10;
            // The rpm graph always uses a label width of 30, whatever its range.
            graphMonitoringRealtimeAxis0Rpm.YIntervalWidth = 30;
            graphMonitoringRealtimeAxis0Rpm.XMinValue = 0;
            graphMonitoringRealtimeAxis0Rpm.XMaxValue = 100;
            graphMonitoringRealtimeAxis0Rpm.XIntervalCount = 10;
            // Same order as the position graph: range and interval settings first, then Init.
            graphMonitoringRealtimeAxis0Rpm.Init();

            int axis0RpmCmdColorR = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_CMD_COLOR_R", "0"));
            int axis0RpmCmdColorG = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_CMD_COLOR_G", "0"));
            int axis0RpmCmdColorB = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_CMD_COLOR_B", "0"));
            // The rpm graph has only command and actual colors; there is no diff line here as
            // there is for position.
            _realtimeAxis0CmdRpm.LineColor = Color.FromArgb(axis0RpmCmdColorR, axis0RpmCmdColorG, axis0RpmCmdColorB);

            int axis0RpmActColorR = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_ACT_COLOR_R", "0"));
            int axis0RpmActColorG = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_ACT_COLOR_G", "0"));
            int axis0RpmActColorB = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_RPM_ACT_COLOR_B", "0"));
            _realtimeAxis0ActRpm.LineColor = Color.FromArgb(axis0RpmActColorR, axis0RpmActColorG, axis0RpmActColorB);

            // Same exact, case-sensitive "Y" test as for the position flags, here deciding whether
            // the command rpm line is shown.
            if (Ini.GetIniValue("MONITORING", "AXIS0_RPM_CMD_USE", "N").Equals("Y"))
            {
                chkMonitoringRealtimeAxis0CmdRpm.Checked = true;
            }
            else
            {
                chkMonitoringRealtimeAxis0CmdRpm.Checked = false;
            }

            if (Ini.GetIniValue("MONITORING", "AXIS0_RPM_ACT_USE", "N").Equals("Y"))
            {
                chkMonitoringRealtimeAxis0ActRpm.Checked = true;
            }
            else
            {
                chkMonitoringRealtimeAxis0ActRpm.Checked = false;
            }

            // Axis 0 - Current
            graphMonitoringRealtimeAxis0Current.YMinValue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_CURRENT_MIN", "0"));
            // The current graph's Y range comes from AXIS0_CURRENT_MIN and AXIS0_CURRENT_MAX, with
            // a fixed label width of 20 set below.
            graphMonitoringRealtimeAxis0Current.YMaxValue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_CURRENT_MAX", "0"));
            graphMonitoringRealtimeAxis0Current.YIntervalCount = 10;
            graphMonitoringRealtimeAxis0Current.YIntervalWidth = 20;
            graphMonitoringRealtimeAxis0Current.XMinValue = 0;
            graphMonitoringRealtimeAxis0Current.XMaxValue = 100;
            graphMonitoringRealtimeAxis0Current.XIntervalCount = 10;
            // Init runs before AddGraph below, so the series is added to a graph whose axes are
            // already set up.
            graphMonitoringRealtimeAxis0Current.Init();

            int axis0CurrentColorR = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_CURRENT_COLOR_R", "0"));
            int axis0CurrentColorG = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_CURRENT_COLOR_G", "0"));
            int axis0CurrentColorB = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS0_CURRENT_COLOR_B", "0"));
            _realtimeAxis0Current.LineColor = Color.FromArgb(axis0CurrentColorR, axis0CurrentColorG, axis0CurrentColorB);

            // The current graph has no show checkbox. Its single series, index 0, is always added,
            // using the color just read from the INI file.
            graphMonitoringRealtimeAxis0Current.AddGraph(0, _realtimeAxis0Current.LineColor, false);
            // Current plotting for axis 0 starts as soon as its graph and series exist. The
            // position and rpm graphs are not started here.
            StartRealtimeAxis0Current();

            // Axis 1- Position
            graphMonitoringRealtimeAxis1Pos.YMinValue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_MIN", "0"));
            // Axis 1 repeats the axis 0 steps with AXIS1_ keys, so the two axes can have different
            // ranges, colors and flags.
            graphMonitoringRealtimeAxis1Pos.YMaxValue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_MAX", "0"));
            graphMonitoringRealtimeAxis1Pos.YIntervalCount = 10;
            // Same 200000 span threshold as axis 0: 45 for large spans, otherwise 35.
            if ((graphMonitoringRealtimeAxis1Pos.YMaxValue - graphMonitoringRealtimeAxis1Pos.YMinValue) >= 200000)
            {
                graphMonitoringRealtimeAxis1Pos.YIntervalWidth = 45;
            }
            else
            {
                graphMonitoringRealtimeAxis1Pos.YIntervalWidth = 35;
            }
            graphMonitoringRealtimeAxis1Pos.XMinValue = 0;
            graphMonitoringRealtimeAxis1Pos.XMaxValue = 100;
            graphMonitoringRealtimeAxis1Pos.XIntervalCount = 10;
            // Init is called after all of axis 1's position range and interval settings are
            // assigned.
            graphMonitoringRealtimeAxis1Pos.Init();

            int axis1PosCmdColorR = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_CMD_COLOR_R", "0"));
            int axis1PosCmdColorG = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_CMD_COLOR_G", "0"));
            int axis1PosCmdColorB = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_CMD_COLOR_B", "0"));
            // Axis 1 colors follow the same R, G and B key pattern as axis 0, and a missing key
            // also gives black.
            _realtimeAxis1CmdPos.LineColor = Color.FromArgb(axis1PosCmdColorR, axis1PosCmdColorG, axis1PosCmdColorB);

            int axis1PosActColorR = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_ACT_COLOR_R", "0"));
            int axis1PosActColorG = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_ACT_COLOR_G", "0"));
            int axis1PosActColorB = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_ACT_COLOR_B", "0"));
            _realtimeAxis1ActPos.LineColor = Color.FromArgb(axis1PosActColorR, axis1PosActColorG, axis1PosActColorB);

            int axis1PosDiffColorR = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_DIFF_COLOR_R", "0"));
            int axis1PosDiffColorG = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_DIFF_COLOR_G", "0"));
            int axis1PosDiffColorB = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_POS_DIFF_COLOR_B", "0"));
            _realtimeAxis1DiffPos.LineColor = Color.FromArgb(axis1PosDiffColorR, axis1PosDiffColorG, axis1PosDiffColorB);

            // Exact, case-sensitive "Y" check, as for axis 0. Changing Checked here can also raise
            // CheckedChanged.
            if (Ini.GetIniValue("MONITORING", "AXIS1_POS_CMD_USE", "N").Equals("Y"))
            {
                chkMonitoringRealtimeAxis1CmdPos.Checked = true;
            }
            else
            {
                chkMonitoringRealtimeAxis1CmdPos.Checked = false;
            }

            if (Ini.GetIniValue("MONITORING", "AXIS1_POS_ACT_USE", "N").Equals("Y"))
            {
                chkMonitoringRealtimeAxis1ActPos.Checked = true;
            }
            else
            {
                chkMonitoringRealtimeAxis1ActPos.Checked = false;
            }

            if (Ini.GetIniValue("MONITORING", "AXIS1_POS_DIFF_USE", "N").Equals("Y"))
            {
                chkMonitoringRealtimeAxis1DiffPos.Checked = true;
            }
            else
            {
                chkMonitoringRealtimeAxis1DiffPos.Checked = false;
            }

            // Axis 1 - Rpm
            graphMonitoringRealtimeAxis1Rpm.YMinValue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_MIN", "0"));
            // Axis 1's rpm range comes from AXIS1_RPM_MIN and AXIS1_RPM_MAX, with the same fixed
            // label width of 30 as axis 0.
            graphMonitoringRealtimeAxis1Rpm.YMaxValue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_MAX", "0"));
            graphMonitoringRealtimeAxis1Rpm.YIntervalCount = 10;
            graphMonitoringRealtimeAxis1Rpm.YIntervalWidth = 30;
            graphMonitoringRealtimeAxis1Rpm.XMinValue = 0;
            graphMonitoringRealtimeAxis1Rpm.XMaxValue = 100;
            graphMonitoringRealtimeAxis1Rpm.XIntervalCount = 10;
            // Init is called after the fixed 0 to 100 X range is set, matching the axis 0 rpm
            // graph.
            graphMonitoringRealtimeAxis1Rpm.Init();

            int axis1RpmCmdColorR = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_CMD_COLOR_R", "0"));
            int axis1RpmCmdColorG = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_CMD_COLOR_G", "0"));
            int axis1RpmCmdColorB = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_CMD_COLOR_B", "0"));
            _realtimeAxis1CmdRpm.LineColor = Color.FromArgb(axis1RpmCmdColorR, axis1RpmCmdColorG, axis1RpmCmdColorB);

            int axis1RpmActColorR = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_ACT_COLOR_R", "0"));
            int axis1RpmActColorG = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_ACT_COLOR_G", "0"));
            int axis1RpmActColorB = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_RPM_ACT_COLOR_B", "0"));
            _realtimeAxis1ActRpm.LineColor = Color.FromArgb(axis1RpmActColorR, axis1RpmActColorG, axis1RpmActColorB);

            // Show flags for the axis 1 rpm lines, using the same "Y" test.
            if (Ini.GetIniValue("MONITORING", "AXIS1_RPM_CMD_USE", "N").Equals("Y"))
            {
                chkMonitoringRealtimeAxis1CmdRpm.Checked = true;
            }
            else
            {
                chkMonitoringRealtimeAxis1CmdRpm.Checked = false;
            }

            if (Ini.GetIniValue("MONITORING", "AXIS1_RPM_ACT_USE", "N").Equals("Y"))
            {
                chkMonitoringRealtimeAxis1ActRpm.Checked = true;
            }
            else
            {
                chkMonitoringRealtimeAxis1ActRpm.Checked = false;
            }

            // Axis 1 - Current
            graphMonitoringRealtimeAxis1Current.YMinValue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_CURRENT_MIN", "0"));
            // Axis 1's current range comes from AXIS1_CURRENT_MIN and AXIS1_CURRENT_MAX, with the
            // same fixed label width of 20.
            graphMonitoringRealtimeAxis1Current.YMaxValue = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_CURRENT_MAX", "0"));
            graphMonitoringRealtimeAxis1Current.YIntervalCount = 10;
            graphMonitoringRealtimeAxis1Current.YIntervalWidth = 20;
            graphMonitoringRealtimeAxis1Current.XMinValue = 0;
            graphMonitoringRealtimeAxis1Current.XMaxValue = 100;
            graphMonitoringRealtimeAxis1Current.XIntervalCount = 10;
            graphMonitoringRealtimeAxis1Current.Init();

            int axis1CurrentColorR = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_CURRENT_COLOR_R", "0"));
            int axis1CurrentColorG = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_CURRENT_COLOR_G", "0"));
            int axis1CurrentColorB = Convert.ToInt32(Ini.GetIniValue("MONITORING", "AXIS1_CURRENT_COLOR_B", "0"));
            _realtimeAxis1Current.LineColor = Color.FromArgb(axis1CurrentColorR, axis1CurrentColorG, axis1CurrentColorB);

            // As for axis 0, series 0 is added only after Init and always in the configured color.
            graphMonitoringRealtimeAxis1Current.AddGraph(0, _realtimeAxis1Current.LineColor, false);
            // Starting axis 1's current plotting is the method's last step, so it happens only if
            // every INI value above converted without throwing.
            StartRealtimeAxis1Current();
        }
    }
}

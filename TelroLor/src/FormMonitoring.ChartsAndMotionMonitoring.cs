/*
 * Loads the monitoring tab's chart, graph and color settings from the INI store, then drives three
 * displays: a two-axis tracking graph refreshed by a timer, a motion chart filled by a background
 * capture thread, and a drive chart. Worker threads never touch controls directly; they call the
 * Invoke* wrappers, which marshal onto the UI thread through delegates created in the Init*
 * methods. Motion capture is coordinated through shared fields: the exit flag asks the thread to
 * stop, the end flag reports that it has stopped, and three lists hold the captured command,
 * actual and difference samples.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelriVik;
using System.IO;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;

namespace TelroLor
{
	public partial class FormMonitoring : Form
	{
		/// <summary>
		/// Reads the tracking graph settings from the MONITORING section, fills both axis
		/// selectors, and sets graph limits before Init(true). Convert.ToInt32 throws on any
		/// non-numeric INI value, so a corrupted entry aborts the rest of this method.
		/// </summary>
		private void InitTrackGraph( )
		{
			// Both selectors list every axis, so an index saved in the INI file must be below
			// AxisCount or setting SelectedIndex throws.
			for ( int i=0;i<UniCommunicator.AxisCount;i++ )
			{
				cboBxMonitoringTrackingXAxisNo.Items.Insert( i,"Axis "+i );
				cboBxMonitoringTrackingYAxisNo.Items.Insert( i,"Axis "+i );
			}
			cboBxMonitoringTrackingXAxisNo.SelectedIndex = Convert.ToInt32( Ini.GetIniValue( "MONITORING","TRACK_X_AXIS_NO","0" ) );
			txtBxMonitoringTrackingXMax.Text = Ini.GetIniValue( "MONITORING","TRACK_X_MAX","0" );
			graphMonitoringTracking.XMaxValue=Convert.ToInt32( txtBxMonitoringTrackingXMax.Text );
			txtBxMonitoringTrackingXMin.Text = Ini.GetIniValue( "MONITORING","TRACK_X_MIN","0" );
			graphMonitoringTracking.XMinValue=Convert.ToInt32( txtBxMonitoringTrackingXMin.Text );
			graphMonitoringTracking.XIntervalCount = 10;

			// The Y settings are read back only when there are at least two axes; with one axis
			// the graph falls back to a fixed 0 to 10000 range.
			if ( cboBxMonitoringTrackingYAxisNo.Items.Count > 1 )
			{
				cboBxMonitoringTrackingYAxisNo.SelectedIndex = Convert.ToInt32( Ini.GetIniValue( "MONITORING","TRACK_Y_AXIS_NO","0" ) );
				txtBxMonitoringTrackingYMax.Text = Ini.GetIniValue( "MONITORING","TRACK_Y_MAX","0" );
				graphMonitoringTracking.YMaxValue=Convert.ToInt32( txtBxMonitoringTrackingYMax.Text );
				txtBxMonitoringTrackingYMin.Text = Ini.GetIniValue( "MONITORING","TRACK_Y_MIN","0" );
				graphMonitoringTracking.YMinValue=Convert.ToInt32( txtBxMonitoringTrackingYMin.Text );
			}
			else
			{
				graphMonitoringTracking.YMaxValue=10000;
				txtBxMonitoringTrackingYMax.Text=graphMonitoringTracking.YMaxValue.ToString( );
				graphMonitoringTracking.YMinValue=0;
				txtBxMonitoringTrackingYMin.Text=graphMonitoringTracking.YMinValue.ToString( );
			}
			// The layout values must be assigned before Init(true), which is called once with all
			// limits in place.
			graphMonitoringTracking.YIntervalCount = 10;
			graphMonitoringTracking.YIntervalWidth = 40;
			graphMonitoringTracking.Y2IntervalWidth = 35;
			graphMonitoringTracking.Init( true );

			// Color.FromArgb throws if a component lies outside 0 to 255, so each saved color
			// channel must stay in that range.
			int iColorR = Convert.ToInt32( Ini.GetIniValue( "MONITORING","TRACK_CMD_COLOR_R","0" ) );
			int iColorG = Convert.ToInt32( Ini.GetIniValue( "MONITORING","TRACK_CMD_COLOR_G","0" ) );
			int iColorB = Convert.ToInt32( Ini.GetIniValue( "MONITORING","TRACK_CMD_COLOR_B","0" ) );
			Color color = Color.FromArgb( iColorR,iColorG,iColorB );
			bnMonitoringTrackingCmdColor.Text = GetColorName( color );
			bnMonitoringTrackingCmdColor.BackColor = color;
			// Only the exact string "Y" turns the series on; any other value, including the
			// default "0", leaves it off.
			if ( Ini.GetIniValue( "MONITORING","TRACK_CMD_USE","0" ).Equals( "Y" ) )
			{
				chkBxMonitoringTrackingCmdUse.Checked = true;
			}
			else
			{
				chkBxMonitoringTrackingCmdUse.Checked = false;
			}
			iColorR = Convert.ToInt32( Ini.GetIniValue( "MONITORING","TRACK_ACT_COLOR_R","0" ) );
			iColorG = Convert.ToInt32( Ini.GetIniValue( "MONITORING","TRACK_ACT_COLOR_G","0" ) );
			iColorB = Convert.ToInt32( Ini.GetIniValue( "MONITORING","TRACK_ACT_COLOR_B","0" ) );
			color = Color.FromArgb( iColorR,iColorG,iColorB );
			bnMonitoringTrackingActColor.Text = GetColorName( color );
			bnMonitoringTrackingActColor.BackColor = color;
			if ( Ini.GetIniValue( "MONITORING","TRACK_ACT_USE","0" ).Equals( "Y" ) )
			{
				chkBxMonitoringTrackingActUse.Checked = true;
			}
			else
			{
				chkBxMonitoringTrackingActUse.Checked = false;
			}

			// Set last, so the flag is true only after every control and graph property above has
			// been loaded.
			_isInitTrackGraph = true;
		}

		/// <summary>
		/// Prepares the motion chart. Series 0, 1 and 2 receive the command, actual and difference
		/// colors, matching the series indexes that DrawDataToMotionChart passes when plotting.
		/// </summary>
		private void InitMotionChart( )
		{
			// These delegates must exist before any worker thread calls InvokeSetMotionProgress or
			// InvokeAddDataToMotionChart, because those wrappers pass them to Invoke.
			_delegateSetMotionProgress = new DelegateSetProgress( SetMotionProgress );
			_delegateAddDataToMotionChart = new DelegateAddDataToMotionChart( AddDataToMotionChart );

			chartMonitoringMotion.EnableZoomAndPanControls( MotionChartCursorSelected,MotionChartCursorMoved,MotionChartZoomChanged,new ChartOption( ) { ContextMenuAllowToHideSeries=true,XAxisPrecision=0,YAxisPrecision=2 } );

			int iColorR = Convert.ToInt32( Ini.GetIniValue( "MONITORING","MOTION_CMD_COLOR_R","0" ) );
			int iColorG = Convert.ToInt32( Ini.GetIniValue( "MONITORING","MOTION_CMD_COLOR_G","0" ) );
			int iColorB = Convert.ToInt32( Ini.GetIniValue( "MONITORING","MOTION_CMD_COLOR_B","0" ) );
			Color color = Color.FromArgb( iColorR,iColorG,iColorB );
			bnMonitoringMotionColorCommand.Text = GetColorName( color );
			bnMonitoringMotionColorCommand.BackColor = color;
			chartMonitoringMotion.Series[0].Color = color;
			iColorR = Convert.ToInt32( Ini.GetIniValue( "MONITORING","MOTION_ACT_COLOR_R","0" ) );
			iColorG = Convert.ToInt32( Ini.GetIniValue( "MONITORING","MOTION_ACT_COLOR_G","0" ) );
			iColorB = Convert.ToInt32( Ini.GetIniValue( "MONITORING","MOTION_ACT_COLOR_B","0" ) );
			color = Color.FromArgb( iColorR,iColorG,iColorB );
			bnMonitoringMotionColorActual.Text = GetColorName( color );
			bnMonitoringMotionColorActual.BackColor = color;
			chartMonitoringMotion.Series[1].Color = color;
			iColorR = Convert.ToInt32( Ini.GetIniValue( "MONITORING","MOTION_DIFF_COLOR_R","0" ) );
			iColorG = Convert.ToInt32( Ini.GetIniValue( "MONITORING","MOTION_DIFF_COLOR_G","0" ) );
			iColorB = Convert.ToInt32( Ini.GetIniValue( "MONITORING","MOTION_DIFF_COLOR_B","0" ) );
			color = Color.FromArgb( iColorR,iColorG,iColorB );
			bnMonitoringMotionColorDiff.Text = GetColorName( color );
			bnMonitoringMotionColorDiff.BackColor = color;
			chartMonitoringMotion.Series[2].Color = color;

			cboBxMonitoringMotionAxis.SelectedIndex = 0;
			cboBxMonitoringMotionInterval.SelectedIndex = 0;
			comboBoxMonitoringMotionDataType.SelectedIndex = 0;
		}

		/// <summary>
		/// Prepares the drive chart with two series, each colored from the INI store and named
		/// after its data-type selector.
		/// </summary>
		private void InitDriveChart( )
		{
			_delegateSetDriveProgress = new DelegateSetProgress( SetDriveProgress );
			_delegateAddDataToDriveChart = new DelegateAddDataToDriveChart( AddDataToDriveChart );

			chartMonitoringDrive.EnableZoomAndPanControls( DriveChartCursorSelected,DriveChartCursorMoved,DriveChartZoomChanged,new ChartOption( ) { ContextMenuAllowToHideSeries=true,XAxisPrecision=0,YAxisPrecision=2 } );

			int iColorR = Convert.ToInt32( Ini.GetIniValue( "MONITORING","DRIVE_DATA0_COLOR_R","0" ) );
			int iColorG = Convert.ToInt32( Ini.GetIniValue( "MONITORING","DRIVE_DATA0_COLOR_G","0" ) );
			int iColorB = Convert.ToInt32( Ini.GetIniValue( "MONITORING","DRIVE_DATA0_COLOR_B","0" ) );
			Color color = Color.FromArgb( iColorR,iColorG,iColorB );
			buttonMonitoringDriveColorData0.Text = GetColorName( color );
			buttonMonitoringDriveColorData0.BackColor = color;
			chartMonitoringDrive.Series[0].Color = color;
			iColorR = Convert.ToInt32( Ini.GetIniValue( "MONITORING","DRIVE_DATA1_COLOR_R","0" ) );
			iColorG = Convert.ToInt32( Ini.GetIniValue( "MONITORING","DRIVE_DATA1_COLOR_G","0" ) );
			iColorB = Convert.ToInt32( Ini.GetIniValue( "MONITORING","DRIVE_DATA1_COLOR_B","0" ) );
			color = Color.FromArgb( iColorR,iColorG,iColorB );
			buttonMonitoringDriveColorData1.Text = GetColorName( color );
			buttonMonitoringDriveColorData1.BackColor = color;
			chartMonitoringDrive.Series[1].Color = color;

			comboBoxMonitoringDriveAxis.SelectedIndex = 0;
			comboBoxMonitoringDriveDataType0.SelectedIndex = 0;
			// The series name is read from the selector's Text, so it must follow the
			// SelectedIndex assignment; the two selectors start on different entries, 0 and 1.
			chartMonitoringDrive.Series[0].Name = comboBoxMonitoringDriveDataType0.Text;
			comboBoxMonitoringDriveDataType1.SelectedIndex = 1;
			chartMonitoringDrive.Series[1].Name = comboBoxMonitoringDriveDataType1.Text;
			comboBoxMonitoringDriveTriggerDirection.SelectedIndex = 0;
			comboBoxMonitoringDriveTimeUnit.SelectedIndex = 0;
		}

		/// <summary>
		/// Starts the realtime refresh timer with a 100 ms period.
		/// </summary>
		private void InitTimer( )
		{
			timerUpdateRealtime.Interval = 100;
			timerUpdateRealtime.Start( );
		}

		/// <summary>
		/// Makes sure the working configuration directory exists and copies the default
		/// configuration file into it only when no working copy is present, so an existing working
		/// file is never replaced. Any failure is shown in an error message box and the method
		/// returns without retrying.
		/// </summary>
		private void CopyConfigFile( )
		{
			try
			{
				DirectoryInfo di=new DirectoryInfo( WorkConfigFilePath );
				if ( di.Exists==false ) { di.Create( ); }
			}
			catch ( Exception ex )
			{
				MessageBox.Show( ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error );
				return;
			}
			try
			{
				// The outer try catches failures from reading the working file's state; the inner
				// try covers the copy.
				FileInfo fi=new FileInfo( WorkConfigFilePath+ConfigFileName );
				if ( fi.Exists==false )
				{
					try
					{
						FileInfo fiTemp=new FileInfo( DefaultConfigFilePath+ConfigFileName );
						if ( fiTemp.Exists ) { fiTemp.CopyTo( WorkConfigFilePath+ConfigFileName,true ); }
					}
					catch ( Exception ex )
					{
						MessageBox.Show( ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error );
						return;
					}
				}
			}
			catch ( Exception ex )
			{
				MessageBox.Show( ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error );
			}
		}

		/// <summary>
		/// Locks every tracking setting while the graph runs, seeds the graph with the current
		/// positions of the chosen X and Y axes, and starts a 25 ms refresh timer. With fewer than
		/// two axes it only warns and changes nothing.
		/// </summary>
		private void StartTrackingGraph( )
		{
			if ( UniCommunicator.AxisCount <= 1 )
			{
				MessageBox.Show( "The graph is only valid for 2 or more axes...","Error",MessageBoxButtons.OK,MessageBoxIcon.Warning );
				return;
			}

			cboBxMonitoringTrackingXAxisNo.Enabled = false;
			cboBxMonitoringTrackingYAxisNo.Enabled = false;
			txtBxMonitoringTrackingXMax.Enabled = false;
			txtBxMonitoringTrackingYMax.Enabled = false;
			txtBxMonitoringTrackingXMin.Enabled = false;
			txtBxMonitoringTrackingYMin.Enabled = false;
			chkBxMonitoringTrackingCmdUse.Enabled = false;
			chkBxMonitoringTrackingActUse.Enabled = false;
			bnMonitoringTrackingCmdColor.Enabled = false;
			bnMonitoringTrackingActColor.Enabled = false;
			bnStartTrackingGraph.Enabled = false;
			bnStopTrackingGraph.Enabled = true;

			// The selector indexes are used directly as AxisData indexes, which holds because the
			// selectors list axes 0 to AxisCount-1 in order.
			int iXAxisNo = cboBxMonitoringTrackingXAxisNo.SelectedIndex;
			int iYAxisNo = cboBxMonitoringTrackingYAxisNo.SelectedIndex;
			// Series 0 holds command positions and series 1 actual positions; an unchecked series
			// gets no starting point.
			if ( chkBxMonitoringTrackingCmdUse.Checked==true )
			{
				graphMonitoringTracking.SetDefaultData( 0,UniCommunicator.AxisData[iXAxisNo].CommandPosition,UniCommunicator.AxisData[iYAxisNo].CommandPosition );
			}
			if ( chkBxMonitoringTrackingActUse.Checked==true )
			{
				graphMonitoringTracking.SetDefaultData( 1,UniCommunicator.AxisData[iXAxisNo].ActualPosition,UniCommunicator.AxisData[iYAxisNo].ActualPosition );
			}

			timerUpdateTrackingGraph.Interval = 25;
			timerUpdateTrackingGraph.Start( );
		}

		/// <summary>
		/// Reverses StartTrackingGraph: unlocks the settings, swaps which of the start and stop
		/// buttons is enabled, and stops the refresh timer.
		/// </summary>
		private void StopTrackingGraph( )
		{
			cboBxMonitoringTrackingXAxisNo.Enabled = true;
			cboBxMonitoringTrackingYAxisNo.Enabled = true;
			txtBxMonitoringTrackingXMax.Enabled = true;
			txtBxMonitoringTrackingYMax.Enabled = true;
			txtBxMonitoringTrackingXMin.Enabled = true;
			txtBxMonitoringTrackingYMin.Enabled = true;
			chkBxMonitoringTrackingCmdUse.Enabled = true;
			chkBxMonitoringTrackingActUse.Enabled = true;
			bnMonitoringTrackingCmdColor.Enabled = true;
			bnMonitoringTrackingActColor.Enabled = true;
			bnStartTrackingGraph.Enabled = true;
			bnStopTrackingGraph.Enabled = false;

			timerUpdateTrackingGraph.Stop( );
		}

		/// <summary>
		/// Hands the stored X and Y arrays of axis 1 current to the realtime graph, with
		/// XIntervalCount+1 as the second argument.
		/// </summary>
		private void SetCurrentInAxis1ToGraph( )
		{
			graphMonitoringRealtimeAxis1Current.SetGraph( 0,graphMonitoringRealtimeAxis1Current.XIntervalCount+1,
				_realtimeAxis1Current.IntDataX,_realtimeAxis1Current.DoubleDataY );
		}

		/// <summary>
		/// Must run on the UI thread; called directly or through InvokeSetMotionProgress. Blocks
		/// style resets the bar to 0, Continuous shows progressBarValue, and Marquee leaves Value
		/// unchanged because the bar then animates on its own.
		/// </summary>
		private void SetMotionProgress( bool monitoringStart,string text,ProgressBarStyle progressBarStyle,int progressBarValue )
		{
			if ( monitoringStart==true )
			{
				bnStartMonitoringMotion.Enabled = false;
				bnStopMonitoringMotion.Enabled = true;
			}
			else
			{
				bnStartMonitoringMotion.Enabled = true;
				bnStopMonitoringMotion.Enabled = false;
			}
			lbMonitoringMotionProgress.Text = text;
			progressBarMonitoringMotion.Style = progressBarStyle;
			if ( progressBarMonitoringMotion.Style==ProgressBarStyle.Blocks )
			{
				progressBarMonitoringMotion.Value = 0;
			}
			else if ( progressBarMonitoringMotion.Style==ProgressBarStyle.Continuous )
			{
				progressBarMonitoringMotion.Value = progressBarValue;
			}
		}

		/// <summary>
		/// Marshals to the UI thread when either progress control reports InvokeRequired and the
		/// form handle exists; otherwise it calls SetMotionProgress on the current thread. Invoke
		/// waits until the UI thread has run the call. Any exception is logged rather than
		/// rethrown, so a failed update never stops the capture thread.
		/// </summary>
		private void InvokeSetMotionProgress( bool monitoringStart,string text,ProgressBarStyle progressBarStyle,int progressBarValue )
		{
			try
			{
				if ( lbMonitoringMotionProgress.InvokeRequired==true && IsHandleCreated == true ||
					progressBarMonitoringMotion.InvokeRequired == true && IsHandleCreated == true )
				{
					Invoke( _delegateSetMotionProgress,new object[] { monitoringStart,text,progressBarStyle,progressBarValue } );
				}
				else
				{
					SetMotionProgress( monitoringStart,text,progressBarStyle,progressBarValue );
				}
			}
			catch ( Exception ex )
			{
				Logger.WriteLog( "FormMonitoring.InvokeSetMotionProgress",ex.Message,1u );
			}
		}

		/// <summary>
		/// Drive-chart counterpart of SetMotionProgress, with the same handling of each progress
		/// bar style.
		/// </summary>
		private void SetDriveProgress( bool monitoringStart,string text,ProgressBarStyle progressBarStyle,int progressBarValue )
		{
			if ( monitoringStart==true )
			{
				buttonMonitoringDriveStart.Enabled = false;
				buttonMonitoringDriveStop.Enabled = true;
			}
			else
			{
				buttonMonitoringDriveStart.Enabled = true;
				buttonMonitoringDriveStop.Enabled = false;
			}
			labelMonitoringDriveProgress.Text = text;
			progressBarMonitoringDrive.Style = progressBarStyle;
			if ( progressBarMonitoringDrive.Style==ProgressBarStyle.Blocks )
			{
				progressBarMonitoringDrive.Value = 0;
			}
			else if ( progressBarMonitoringDrive.Style==ProgressBarStyle.Continuous )
			{
				progressBarMonitoringDrive.Value = progressBarValue;
			}
		}

		/// <summary>
		/// Same marshaling rule as InvokeSetMotionProgress, applied to the drive label and progress
		/// bar.
		/// </summary>
		private void InvokeSetDriveProgress( bool monitoringStart,string text,ProgressBarStyle progressBarStyle,int progressBarValue )
		{
			try
			{
				if ( labelMonitoringDriveProgress.InvokeRequired == true && IsHandleCreated == true ||
					progressBarMonitoringDrive.InvokeRequired == true && IsHandleCreated == true )
				{
					Invoke( _delegateSetDriveProgress,new object[] { monitoringStart,text,progressBarStyle,progressBarValue } );
				}
				else
				{
					SetDriveProgress( monitoringStart,text,progressBarStyle,progressBarValue );
				}
			}
			catch ( Exception ex )
			{
				Logger.WriteLog( "FormMonitoring.InvokeSetDriveProgress",ex.Message,1u );
			}
		}

		/// <summary>
		/// Converts one MotionData sample to a Y value and appends it at X = data.time to the
		/// chosen motion series.
		/// </summary>
		private void AddDataToMotionChart( int seriesIndex,MotionData data )
		{
			double dDataY = 0.0;
			Series series = chartMonitoringMotion.Series[seriesIndex];
			if ( data.isFloat==true )
			{
				// Reinterprets the first four bytes of the stored value as a single-precision
				// float instead of converting it numerically. isFloat is set only for data type
				// 3, so every other type goes through the plain integer conversion below.
				dDataY = BitConverter.ToSingle( BitConverter.GetBytes( data.value ),0 );
			}
			else
			{
				// Values without the float flag are plotted as plain integers.
				dDataY = Convert.ToInt32( data.value );
			}
			series.Points.AddXY( data.time,dDataY );
		}

		/// <summary>
		/// Marshals a single point onto the UI thread; called once per sample, so plotting a list
		/// costs one Invoke per point.
		/// </summary>
		private void InvokeAddDataToMotionChart( int seriesIndex,MotionData data )
		{
			try
			{
				if ( chartMonitoringMotion.InvokeRequired == true && IsHandleCreated == true )
				{
					Invoke( _delegateAddDataToMotionChart,new object[] { seriesIndex,data } );
				}
				else
				{
					AddDataToMotionChart( seriesIndex,data );
				}
			}
			catch ( Exception ex )
			{
				Logger.WriteLog( "FormMonitoring.InvokeAddDataToMotionChart",ex.Message,1u );
			}
		}

		/// <summary>
		/// Appends one drive point with the sample count on X and the value on Y.
		/// </summary>
		private void AddDataToDriveChart( int seriesIndex,DriveData data )
		{
			chartMonitoringDrive.Series[seriesIndex].Points.AddXY( data.count,data.value );
		}

		private void InvokeAddDataToDriveChart( int seriesIndex,DriveData data )
		{
			try
			{
				if ( chartMonitoringDrive.InvokeRequired == true && IsHandleCreated == true )
				{
					Invoke( _delegateAddDataToDriveChart,new object[] { seriesIndex,data } );
				}
				else
				{
					AddDataToDriveChart( seriesIndex,data );
				}
			}
			catch ( Exception ex )
			{
				Logger.WriteLog( "FormMonitoring.InvokeAddDataToDriveChart",ex.Message,1u );
			}
		}

		/// <summary>
		/// Removes the points from all three motion series so a new capture starts on an empty
		/// chart.
		/// </summary>
		private void ClearMotionChart( )
		{
			chartMonitoringMotion.Series[0].Points.Clear( );
			chartMonitoringMotion.Series[1].Points.Clear( );
			chartMonitoringMotion.Series[2].Points.Clear( );
		}

		/// <summary>
		/// Starts a capture for the given axis, interval and data type. A second call while a
		/// capture thread exists is silently ignored, because a thread is started only when
		/// _threadMotionMonitoring is null.
		/// </summary>
		private void StartMotionMonitoring( int axisNo,int interval,int dataType )
		{
			// Rejects axis numbers at or beyond AxisCount, for example axis 2 on a two-axis
			// system.
			if ( UniCommunicator.AxisCount <= axisNo )
			{
				MessageBox.Show( "The axis number is valid only 2 or more axes...","Error",MessageBoxButtons.OK,MessageBoxIcon.Warning );
				return;
			}

			if ( _threadMotionMonitoring==null )
			{
				ClearMotionChart( );
				timerDrawMotionChart.Start( );
				// The exit flag is cleared before the thread starts, or a stop request left over
				// from the last run would end the new one at once.
				_threadMotionMonitoringExitFlag = false;
				// The arguments travel in an object array whose order (axis, interval, data type)
				// must match the unpacking in ThreadMotionMonitoring.
				object[] objThreadArgus = new object[] { axisNo,interval,dataType };
				ParameterizedThreadStart thread = new ParameterizedThreadStart( ThreadMotionMonitoring );
				_threadMotionMonitoring = new Thread( thread );
				_threadMotionMonitoring.Start( objThreadArgus );
			}
		}

		/// <summary>
		/// Asks the capture thread to stop and waits for its end flag, polling up to 3000 times
		/// with a 1 ms sleep each, so at least about three seconds before it gives up.
		/// </summary>
		private void StopMotionMonitoring( )
		{
			int iSleepCount = 0;
			if ( _threadMotionMonitoring != null )
			{
				timerDrawMotionChart.Stop( );
				_threadMotionMonitoringExitFlag = true;
				for ( iSleepCount = 0;iSleepCount < 3000; iSleepCount++ )
				{
					if ( _threadMotionMonitoringEndFlag == true ) { break; }
					// DoEvents keeps the UI thread processing messages while it waits; the
					// worker's Invoke calls block until the UI thread runs them, so without this
					// the worker could never reach its end flag.
					Application.DoEvents( );
					Thread.Sleep( 1 );
				}
				// Only when the wait runs out without the end flag is the thread aborted; the end
				// flag is then forced so later checks see a finished state.
				if ( iSleepCount >= 3000 && _threadMotionMonitoringEndFlag == false )
				{
					try { _threadMotionMonitoring.Abort( ); }
					catch ( Exception ex ) { Logger.WriteLog( "ForMonitoring.StopMotionMonitoring",ex.Message,2u ); }
					_threadMotionMonitoringEndFlag = true;
				}
				_threadMotionMonitoring = null;
				InvokeSetMotionProgress( false," ",ProgressBarStyle.Blocks,0 );
			}
		}

		/// <summary>
		/// Plots the three captured lists into series 0, 1 and 2, one Invoke per point. exitFlag is
		/// checked only after a whole list is drawn, so a stop request can still let the current
		/// series finish. Returns false when stopped early and true when all three are drawn; the
		/// wait cursor is cleared on every path.
		/// </summary>
		private bool DrawDataToMotionChart( ref bool exitFlag )
		{
			UseWaitCursor = true;
			Thread.Sleep( 10 );

			InvokeSetMotionProgress( true,"Drawing monitoring command data...",ProgressBarStyle.Blocks,0 );
			Thread.Sleep( 10 );
			foreach ( MotionData data in _motionCommandDataList )
			{
				InvokeAddDataToMotionChart( 0,data );
			}
			if ( exitFlag == true ) { UseWaitCursor = false; return false; }
			Thread.Sleep( 10 );

			InvokeSetMotionProgress( true,"Drawing monitoring actual data...",ProgressBarStyle.Blocks,0 );
			Thread.Sleep( 10 );
			foreach ( MotionData data in _motionActualDataList )
			{
				InvokeAddDataToMotionChart( 1,data );
			}
			if ( exitFlag == true ) { UseWaitCursor = false; return false; }
			Thread.Sleep( 10 );

			InvokeSetMotionProgress( true,"Drawing monitoring error data...",ProgressBarStyle.Blocks,0 );
			Thread.Sleep( 10 );
			foreach ( MotionData data in _motionErrorDataList )
			{
				InvokeAddDataToMotionChart( 2,data );
			}
			if ( exitFlag == true ) { UseWaitCursor = false; return false; }
			Thread.Sleep( 10 );

			UseWaitCursor = false;

			return true;
		}

		/// <summary>
		/// Capture thread body, run in three polling phases: wait until the axis starts moving,
		/// wait until it stops or the sample pointer reaches 1499, then read the samples back four
		/// at a time. Each phase ends early when the exit flag is set, and every way out sets the
		/// end flag and clears _threadMotionMonitoring so StopMotionMonitoring and
		/// StartMotionMonitoring see it as finished.
		/// </summary>
		private void ThreadMotionMonitoring( object args )
		{
			// Copies the first three items of the argument array built by StartMotionMonitoring.
			object[] argu = new object[3];
			Array.Copy( (Array)args,argu,3 );
			int iMovingAxisNo = Convert.ToInt32( argu.GetValue( 0 ) );
			int iMonitoringInterval = Convert.ToInt32( argu.GetValue( 1 ) );
			int iMonitoringDataType = Convert.ToInt32( argu.GetValue( 2 ) );
			bool bIsWait = true;
			int iReturn = 0;
			int[] iReturnData = new int[UniCommunicator.ComDataCount];
			int[] iReturnCmdData = new int[UniCommunicator.ComDataCount];
			int[] iReturnActData = new int[UniCommunicator.ComDataCount];
			int iCurMonitSampleSP = 0;

			_threadMotionMonitoringEndFlag = false;

			MainForm.ProgressBarMarquee=false;
			InvokeSetMotionProgress( true,"Start to monitor axis movement.",ProgressBarStyle.Marquee,0 );
			iReturn = UniCommunicator.StartMonitoring( iMovingAxisNo,iMonitoringInterval,iMonitoringDataType );
			// A failed start only sets the exit flag; the next wait loop then never runs and the
			// thread leaves through the stop path below.
			if ( iReturn != 0 )
			{
				Logger.WriteLog( "ForMonitoring.ThreadMotionMonitoring","Failed to start monitoring axis movement(error code : "+iReturn+")",1u );
				_threadMotionMonitoringExitFlag = true;
			}

			bIsWait = true;
			InvokeSetMotionProgress( true,"Waiting to move axis...",ProgressBarStyle.Marquee,0 );
			while ( bIsWait == true && _threadMotionMonitoringExitFlag == false )
			{
				Array.Clear( iReturnData,0,UniCommunicator.ComDataCount );
				iReturn = UniCommunicator.GetMotionStatus( iMovingAxisNo,iReturnData );
				if ( iReturn != 0 )
				{
					Logger.WriteLog( "ForMonitoring.ThreadMotionMonitoring","While checking axis movement, failed to get action status(error code : "+iReturn+")",1u );
					_threadMotionMonitoringExitFlag = true;
				}
				else
				{
					// A positive first status value counts as motion having started.
					if ( iReturnData[0] > 0 ) { bIsWait = false; }
				}
				Thread.Sleep( 10 );
			}
			if ( _threadMotionMonitoringExitFlag == true )
			{
				InvokeSetMotionProgress( false,"Stopped",ProgressBarStyle.Blocks,0 );
				MainForm.DisplayProgressBar( ProgressBarStyle.Blocks );
				_threadMotionMonitoringEndFlag = true;
				_threadMotionMonitoring=null;
				return;
			}

			bIsWait = true;
			InvokeSetMotionProgress( true,"Waiting to finish monitoring...",ProgressBarStyle.Marquee,0 );
			while ( bIsWait == true && _threadMotionMonitoringExitFlag == false )
			{
				Array.Clear( iReturnData,0,UniCommunicator.ComDataCount );
				// Only iCurMonitSampleSP is used from this call; the buffer holding the other
				// three outputs is cleared and refilled by GetMotionStatus straight after.
				iReturn = UniCommunicator.GetMonitoringInfo( ref iReturnData[0],ref iReturnData[1],ref iReturnData[2],
					ref iCurMonitSampleSP );
				if ( iReturn != 0 )
				{
					Logger.WriteLog( "ForMonitoring.ThreadMotionMonitoring","Failed to get monitoring information(error code : "+iReturn+")",1u );
					_threadMotionMonitoringExitFlag = true;
					break;
				}
				Array.Clear( iReturnData,0,UniCommunicator.ComDataCount );
				iReturn = UniCommunicator.GetMotionStatus( iMovingAxisNo,iReturnData );
				if ( iReturn != 0 )
				{
					Logger.WriteLog( "ForMonitoring.ThreadMotionMonitoring","While checking to finish monitoring axis, failed to get action status(error code : "+iReturn+")",1u );
					_threadMotionMonitoringExitFlag = true;
					break;
				}
				else
				{
					// Capture is finished either when the status returns to 0 or when the sample
					// pointer has reached 1499.
					if ( iReturnData[0] == 0 || iCurMonitSampleSP >= 1499 ) { bIsWait = false; }
				}
				Thread.Sleep( 10 );
			}
			if ( _threadMotionMonitoringExitFlag == true )
			{
				InvokeSetMotionProgress( false,"Stopped",ProgressBarStyle.Blocks,0 );
				MainForm.DisplayProgressBar( ProgressBarStyle.Blocks );
				_threadMotionMonitoringEndFlag = true;
				_threadMotionMonitoring=null;
				return;
			}

			MotionData tempMotData1;
			MotionData tempMotData2;
			MotionData tempMotData3;
			// The pointer is reset to 0 because reading starts again from the first sample,
			// whatever value the previous phase left in it.
			iCurMonitSampleSP = 0;
			bIsWait = true;
			InvokeSetMotionProgress( true,"Getting monitoring data...",ProgressBarStyle.Marquee,0 );
			// The lists are cleared only here, so after a stop in an earlier phase they still hold
			// the previous capture.
			_motionCommandDataList.Clear( );
			_motionActualDataList.Clear( );
			_motionErrorDataList.Clear( );
			while ( bIsWait == true && _threadMotionMonitoringExitFlag == false )
			{
				Array.Clear( iReturnData,0,UniCommunicator.ComDataCount );
				Array.Clear( iReturnCmdData,0,UniCommunicator.ComDataCount );
				Array.Clear( iReturnActData,0,UniCommunicator.ComDataCount );
				// Each request asks for four samples starting at the pointer, filling three
				// parallel buffers.
				iReturn = UniCommunicator.GetMonitoringData( iCurMonitSampleSP,4,iReturnData,iReturnCmdData,iReturnActData );
				if ( iReturn != 0 )
				{
					Logger.WriteLog( "ForMonitoring.ThreadMotionMonitoring","Failed to get monitoring data(error code : "+iReturn+")",1u );
					_threadMotionMonitoringExitFlag = true;
					break;
				}
				for ( int i = 0; i < 4; i++ )
				{
					// Sample times count from 1, not 0: with the pointer at 0 and an interval of
					// 2, the four samples get times 2, 4, 6 and 8.
					tempMotData1.time = tempMotData2.time = tempMotData3.time = (iCurMonitSampleSP+1+i)*iMonitoringInterval;
					tempMotData1.isFloat = tempMotData2.isFloat = tempMotData3.isFloat = false;
					// Data type 3 is the only one marked as float, which changes how
					// AddDataToMotionChart turns each value into Y.
					if ( iMonitoringDataType == 3 )
					{
						tempMotData1.isFloat=true;
						tempMotData2.isFloat=true;
						tempMotData3.isFloat=true;
					}
					tempMotData1.value = iReturnData[i];
					_motionCommandDataList.Add( tempMotData1 );
					tempMotData2.value = iReturnCmdData[i];
					_motionActualDataList.Add( tempMotData2 );
					// The difference series stores the absolute gap between the first and second
					// buffers, for example 5 for 100 and 95.
					tempMotData3.value = Math.Abs(iReturnData[i]-iReturnCmdData[i]);
					_motionErrorDataList.Add( tempMotData3 );
				}

				// The label shows the start time of the block just read, and the bar value is the
				// raw sample pointer.
				InvokeSetMotionProgress( true,"Getting movement data("+
					(iCurMonitSampleSP*iMonitoringInterval).ToString()+"msec).",
					ProgressBarStyle.Continuous,iCurMonitSampleSP );
				iCurMonitSampleSP += 4;
				// Starting at 0 and stepping by 4, the pointer goes 0, 4, … 1496, 1500, so the
				// last request starts at 1496 and the loop stops at 1500.
				if ( iCurMonitSampleSP >= 1499 ) { bIsWait = false; }
				Thread.Sleep( 10 );
			}
			if ( _threadMotionMonitoringExitFlag == true )
			{
				InvokeSetMotionProgress( false,"Stopped",ProgressBarStyle.Blocks,0 );
				MainForm.DisplayProgressBar( ProgressBarStyle.Blocks );
				_threadMotionMonitoringEndFlag = true;
				_threadMotionMonitoring=null;
				return;
			}
			Thread.Sleep( 10 );

			// Set only after all three lists are complete, so it is never raised for a partial
			// capture.
			_startDrawMotionDataToChart = true;

			InvokeSetMotionProgress( false,"Getting data is done",ProgressBarStyle.Blocks,0 );
			MainForm.ProgressBarMarquee = false;
			_threadMotionMonitoringEndFlag = true;
			_threadMotionMonitoring=null;
		}
	}
}

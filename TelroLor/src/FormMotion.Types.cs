/*
 * Nested helper types for FormMotion: two label resets, plain data holders for homing and repeat
 * settings, a delegate type, and enums that name fixed indices. The column enums give the
 * zero-based column position of each grid field. The row and tab enums name fixed rows and tab
 * pages, and the combo enum names item positions, so every value must stay in step with the layout
 * of those controls. The data holders have only public fields and no constructors, so their
 * reference fields start out null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TelroLor
{
    public partial class FormMotion : Form
    {
        #region 사용자 함수

        /// <summary>
        /// Shows "Stop" on the axis 0 repeat result label. The axis 1 method below does the same
        /// for its own label.
        /// </summary>
        private void setMotionRepeatResultAxis0()
        {
            lbMotionRepeatAxis0Result.Text = "Stop";
        }

        private void setMotionRepeatResultAxis1()
        {
            lbMotionRepeatAxis1Result.Text = "Stop";
        }

        #endregion

        #region Internal Class

        /// <summary>
        /// One homing step. Its ten fields follow columns 1–10 of GridColumnIndexHoming in the same
        /// order, with point lining up with InputPointNo. StepNo has no field here.
        /// </summary>
        private class HomingStep
        {
            public int velocity;
            public int accel;
            public int decel;
            public int jerkAcc;
            public int jerkDec;
            public int direction;
            public int point;
            public int edge;
            public int preCheck;
            public int delay;
        }

        /// <summary>
        /// Carries the same seven values that FormHomingOffset exposes as properties, so they can
        /// be copied one to one in either direction.
        /// </summary>
        private class HomingOffset
        {
            public bool use;
            public int velocity;
            public int accel;
            public int decel;
            public int jerkAcc;
            public int jerkDec;
            public int position;
        }

        /// <summary>
        /// A full homing setup: an offset block, an ordered list of steps and a home position. Both
        /// offset and steps are null on a new instance.
        /// </summary>
        private class HomingInfo
        {
            public HomingOffset offset;
            public List<HomingStep> steps;
            public int homePosition;
        }

        /// <summary>
        /// One repeat entry. The fields from enable to delay follow columns 1–11 of
        /// GridColumnIndexRepeat in order. count has no column, and the Set and Get columns have no
        /// field.
        /// </summary>
        private class RepeatInfo
        {
            public int count;
            public bool enable;
            public bool movingType;
            public bool inPosition;
            public int profileType;
            public int position;
            public int velocity;
            public int accel;
            public int decel;
            public int jerkAcc;
            public int jerkDec;
            public int delay;
        }

        /// <summary>
        /// Its only field, repeatList, is null until assigned.
        /// </summary>
        private class RepeatIndex
        {
			public List<RepeatInfo> repeatList;
        }

        #endregion

        #region Delegate

        /// <summary>
        /// The grid number is a plain int, so passing a GridNo value needs a cast, e.g.
        /// (int)GridNo.Repeat, which is 4.
        /// </summary>
        private delegate void DelegateCommitEditToGrid(int gridNo);

        #endregion

        #region Enum

        /// <summary>
        /// Item positions in the moving-type combo box: Absolute must be the first item and
        /// Incremental the second.
        /// </summary>
        private enum ComboItemIndexMovingType
        {
            Absolute = 0,
            Incremental = 1
        }

        /// <summary>
        /// Column 0 holds the row number and columns 1–8 hold one fault each.
        /// GridColumnIndexMotionBit repeats the last four of these faults at columns 12–15.
        /// </summary>
        private enum GridColoumnIndexMotionFault
        {
            No = 0,
            HwLimitPlus = 1,
            HwLimitMinus = 2,
            SwLimitPlus = 3,
            SwLimitMinus = 4,
            FollowingError = 5,
            InpositionTimeout = 6,
            InvalidPulse = 7,
            SafetySignal = 8
        }

        /// <summary>
        /// Column 0 holds the row number, followed by fifteen drive fault columns at 1–15.
        /// </summary>
        private enum GridColumnIndexDriveFault
        {
            No = 0,
            DriveOverCurrent = 1,
            MotorOverCurrent = 2,
            DriveOverTemp = 3,
            DriveUnderTemp = 4,
            CpuOverTemp = 5,
            CpuUnderTemp = 6,
            DcLinkOverVoltage = 7,
            DcLinkUnderVoltage = 8,
            Overload = 9,
            MotorOverRpm = 10,
            CommandOverRpm = 11,
            InvalidMotor = 12,
            AbsEncWarning = 13,
            AbsEncError = 14,
            AbsEncComError = 15
        }

        /// <summary>
        /// Pulse counts come first at 1–3, then speeds, electrical values and load ratio up to 11.
        /// </summary>
        private enum GridColumnIndexDriveStatus
        {
            No = 0,
            CommandPulse = 1,
            ActaulPulse = 2,
            DeltaPulse = 3,
            CommandRpm = 4,
            MotorRpm = 5,
            DcLinkVolt = 6,
            DcLinkTemp = 7,
            CpuTemp = 8,
            Inductance = 9,
            Resistance = 10,
            LoadRatio = 11,
        }

        private enum GridColumnIndexEmergency
        {
            No = 0,
            Stop = 1
        }

        /// <summary>
        /// StepNo sits at column 0, and the step parameters fill columns 1–10 in HomingStep field
        /// order.
        /// </summary>
        private enum GridColumnIndexHoming
        {
            StepNo = 0,
            Velocity = 1,
            Accel = 2,
            Decel = 3,
            JerkAcc = 4,
            JerkDec = 5,
            Direction = 6,
            InputPointNo = 7,
            Edge = 8,
            Precheck = 9,
            Delay = 10
        }

        /// <summary>
        /// Four inputs sit at columns 1–4, two outputs at 5–6 and the trigger count at 7.
        /// </summary>
        private enum GridColumnIndexIo
        {
            No = 0,
            Input0 = 1,
            Input1 = 2,
            Input2 = 3,
            Input3 = 4,
            Output0 = 5,
            Output1 = 6,
            TriggerCount = 7
        }

        /// <summary>
        /// Status bits fill columns 1–11, and fault bits fill columns 12–15.
        /// </summary>
        private enum GridColumnIndexMotionBit
        {
            No = 0,
            DriveReady = 1,
            DriveOn = 2,
            DriveRun = 3,
            Moving = 4,
            Inposition = 5,
            Home = 6,
            DriveFault = 7,
            HwNegLimit = 8,
            HwPosLimit = 9,
            SwNegLimit = 10,
            SwPosLimit = 11,
            FollowingError = 12,
            InpositionTimeout = 13,
            InvalidPulse = 14,
            SafetySignal = 15
        }

        private enum GridColumnIndexMotionStatus
        {
            No = 0,
            CommandPosition = 1,
            ActualPosition = 2,
            DeltaPosition = 3,
            CommandVelocity = 4,
            ActualVelocity = 5,
            CommandRpm = 6,
            ActualRpm = 7,
			SpeedOverriding = 8
		}

        /// <summary>
        /// Run is the last column, at 11, after ProfileType and MovingType.
        /// </summary>
        private enum GridColumnIndexMove
        {
            No = 0,
            Velocity = 1,
            Accel = 2,
            Decel = 3,
            JerkAcc = 4,
            JerkDec = 5,
            Position = 6,
            InputProperty = 7,
            Precheck = 8,
            ProfileType = 9,
            MovingType = 10,
			Run = 11
        }

		/// <summary>
		/// Columns 6–12 cover both end positions and the arc parameters. The row enum
		/// GridRowIndexMoveInterpolation names which of the three rows is a line or an arc.
		/// </summary>
		private enum GridColumnIndexMoveInterpolation
		{
			No = 0,
			Velocity = 1,
			Accel = 2,
			Decel = 3,
			JerkAcc = 4,
			JerkDec = 5,
			Position0 = 6,
			Position1 = 7,
			CenterX = 8,
			CenterY = 9,
			Radius = 10,
			Rotation = 11,
			Angle = 12,
			Run = 13
		}

        /// <summary>
        /// Columns 1–5 match GridColumnIndexMove, but there is no Position or MovingType column.
        /// InputProperty therefore moves to 6, and the two run directions take 9 and 10.
        /// </summary>
        private enum GridColumnIndexMoveJog
        {
            No = 0,
            Velocity = 1,
            Accel = 2,
            Decel = 3,
            JerkAcc = 4,
            JerkDec = 5,
            InputProperty = 6,
            Precheck = 7,
            ProfileType = 8,
            RunNegative = 9,
            RunPositive = 10
        }

        /// <summary>
        /// Twelve operation columns follow the row number, ending with MultiturnClear at 12.
        /// </summary>
        private enum GridColumnIndexOperation
        {
            No = 0,
            ServoOn = 1,
            StopDecelTime = 2,
            Stop = 3,
            Reset = 4,
            CurrentPosition = 5,
            SetHome = 6,
            SetCommandPosition = 7,
            SetActualPosition = 8,
            SyncMode = 9,
            SyncAxis = 10,
            EmergencyStop = 11,
            MultiturnClear = 12,
        }

        /// <summary>
        /// Columns 1–11 match the RepeatInfo fields in order. Set and Get at 12 and 13 are action
        /// columns.
        /// </summary>
        private enum GridColumnIndexRepeat
        {
            IndexNo = 0,
			Enable = 1,
			MovingType = 2,
            InPosition = 3,
            ProfileType = 4,
			Position = 5,
			Velocity = 6,
			Accel = 7,
			Decel = 8,
			JerkAcc = 9,
			JerkDec = 10,
			Delay = 11,
			Set = 12,
            Get = 13
        }

        /// <summary>
        /// Columns of the touch probe operation grid, 0–5, ending with the Start and Stop actions.
        /// </summary>
        private enum GridColumnIndexTouchProbeOperation
        {
            AxisNo = 0,
            TouchProbeNo = 1,
            InputNo = 2,
            InputLevel = 3,
            Start = 4,
            Stop =5
        }

        /// <summary>
        /// Shares AxisNo and TouchProbeNo at 0 and 1 with the operation grid, but InputNo moves to
        /// 6 behind the four position columns.
        /// </summary>
        private enum GridColumnIndexTouchProbeStatus
        {
            AxisNo = 0,
            TouchProbeNo =1,
            CurrentMotorIndexPosition = 2,
            FirstMotorIndexPosition = 3,
            CurrentStrobePosition = 4,
            FirstStrobePosition = 5,
            InputNo = 6,
            InputLevel = 7,
            Start = 8,
            Stop = 9,
        }

        /// <summary>
        /// Numbers seven grids, 0–6. The monitor grids, such as motion status, have no entry here.
        /// </summary>
        private enum GridNo
        {
            Move = 0,
            MoveJog = 1,
            MoveInterpolation = 2,
            Homing = 3,
            Repeat = 4,
            Operation = 5,
            TouchProbeOperation = 6
        }

        /// <summary>
        /// Opposite is 0 and Forward is 1.
        /// </summary>
        private enum DirectionDefine
        {
            Opposite = 0,
            Forward = 1
        }

        /// <summary>
        /// Row positions in the interpolation grid: the line move comes first, then the two arc
        /// forms.
        /// </summary>
        private enum GridRowIndexMoveInterpolation
        {
            Line = 0,
            ArcRadius = 1,
            ArcAngle = 2
        }

        /// <summary>
        /// The repeat grid has exactly three named rows.
        /// </summary>
        private enum GridRowIndexRepeat
        {
			Index0 = 0,
			Index1 = 1,
			Index2 = 2
		}

        /// <summary>
        /// Tab page positions. Homing and HomingMethod are separate pages, at 3 and 4.
        /// </summary>
        private enum TabPageIndexMove
        {
            Move = 0,
            MoveJog = 1,
            Interpolation = 2,
            Homing = 3,
            HomingMethod = 4,
            Repeat = 5,
        }

        /// <summary>
        /// Holds a single tab position.
        /// </summary>
        private enum TapPageIndexAction
        {
            Action = 0,
        }

        /// <summary>
        /// Four monitor tabs in display order, 0–3.
        /// </summary>
        private enum TapPageIndexMonitor
        {
            MotionStatus = 0,
            DriveStatus = 1,
            TourchProbe = 2,
            Io = 3,
        }

        #endregion
    }
}

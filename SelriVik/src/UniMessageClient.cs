/*
 * Wraps the native EMotionRuntimeClient.dll motion-control client in instance methods that map one
 * to one onto its entry points. Each wrapper forwards its arguments to a Cdecl P/Invoke
 * declaration, returns the native status int, and turns any managed exception into -1. Most scalar
 * getters read into locals and copy them to the caller's ref parameters only when the status is 0,
 * and they turn integer flags above zero into true. Float results go through buffers from
 * Marshal.AllocHGlobal that are copied back and freed, while int arrays are handed over by their
 * first element. Every extern is static and the class keeps no connection field, so connection,
 * logging and configuration calls all act on state held inside the native library.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SelriVik
{
    /// <summary>
    /// Every public method below follows one pattern: returnValue starts at 0, the matching static
    /// extern is called inside try, and any exception is reported as -1 instead of propagating.
    /// Such exceptions include DllNotFoundException when the library cannot be loaded and
    /// IndexOutOfRangeException from an empty array. Every other value comes straight from the
    /// native library, so 0 is success and nonzero values are native codes, apart from -1, which
    /// may come from the managed side.
    /// </summary>
    public class UniMessageClient : UniDeviceEx
    {
        /// <summary>
        /// Status codes as the native library numbers them. The wrappers return plain int, so a
        /// caller casts to compare: for example, a returned 10000070 cast to this enum equals
        /// NoHandle. Most values are written as a zero base plus an offset, and some names share
        /// one value.
        /// </summary>
        public enum eRtMessageClientStatusCode : int
        {
            /// <summary>
            /// Success and RtMessageBase both equal 0, the value every wrapper tests before it
            /// copies outputs back to the caller.
            /// </summary>
            Success = 0x00000000,

            RtMessageBase = 0x00000000,

            /// <summary>
            /// API codes start at ApiBase, 10000000. Each entry after it adds a small offset, so
            /// NotCreated is 10000000 + 1 = 10000001.
            /// </summary>
            ApiBase = 0x00000000 + 10000000,

            NotCreated = 0x00000000 + 10000001,     //-lib not created.
            AlreadyCreated = 0x00000000 + 10000002, //-lib already created.
            Closing = 0x00000000 + 10000003,        //-close.

            /// <summary>
            /// The offsets leave gaps (5, 10, 20, 70), so codes cannot be walked as a continuous
            /// range.
            /// </summary>
            FailedSetServerInfo = 0x00000000 + 10000005, //-set server info fail.

            FailedCreate = 0x00000000 + 10000010, //-client create fail.

            Requesting = 0x00000000 + 10000020, //-request waiting.

            NoHandle = 0x00000000 + 10000070, //-no device handle.

            /// <summary>
            /// The data-validation group sits at offsets 100 to 105 from ApiBase, for example
            /// DataNull = 10000101.
            /// </summary>
            DataOverflow = 0x00000000 + 10000100,   //-data overflow.
            DataNull = 0x00000000 + 10000101,       //-data null.
            DataNotNull = 0x00000000 + 10000102,    //-data not null.
            InvalidData = 0x00000000 + 10000103,    //-data invalid.
            BufferTooSmall = 0x00000000 + 10000105, //-buffer too small.

            /// <summary>
            /// InvalidAxisCount has no trailing comment. Its value is 10000200, after the data
            /// group.
            /// </summary>
            InvalidAxisCount = 0x00000000 + 10000200,

            /// <summary>
            /// MessageBase and MessageTooSmall share 10001000, so Enum.ToString on that value may
            /// return either name. Compare numeric values, not names.
            /// </summary>
            MessageBase = 0x00000000 + 10001000,

            MessageTooSmall = 0x00000000 + 10001000,        //-message too small.
            MessageInvalidCompany = 0x00000000 + 10001001,  //-message invalid company.
            MessageInvalidCommand = 0x00000000 + 10001002,  //-message invalid command.
            MessageInvalidLength = 0x00000000 + 10001003,   //-message invalid length.
            MessageInvalidSequence = 0x00000000 + 10001005, //-message invalid sequence number.
            MessageInvalidFlag = 0x00000000 + 10001006,     //-message invalid flag.

            /// <summary>
            /// NotSupported and OutOfMemory sit at offset 5000 and 5001 from ApiBase, that is
            /// 10005000 and 10005001.
            /// </summary>
            NotSupported = 0x00000000 + 10005000, //-not supported.
            OutOfMemory = 0x00000000 + 10005001,  //-out of memory.

            /// <summary>
            /// System stands alone at 20000000, twice ApiBase and outside the 10000000-based codes
            /// above it.
            /// </summary>
            System = 20000000, //-system api error.
        }

        /// <summary>
        /// All entry points live in EMotionRuntimeClient.dll and use the Cdecl convention, in which
        /// the caller pops the arguments. The library is loaded on the first call to any extern,
        /// not when the class is constructed. StringBuilder arguments marshal with DllImport's
        /// default ANSI character set, and each length argument that follows is filled by the
        /// wrapper.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetServerInfo(StringBuilder projName, int projNameLength, StringBuilder deviceName, int deviceNameLength, StringBuilder extraName, int extraNameLength);
        /// <summary>
        /// The Connect variants differ only in how the target is given: not at all, as a net number
        /// and port, as four separate address parts and a port, or as USB.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniConnectDefault();
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniConnect(int net, int port);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniConnectEx(int ip1, int ip2, int ip3, int ip4, int port);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniConnectToUsb();

        /// <summary>
        /// Disconnect, Reconnect and the connection checks take no handle or target, so which
        /// connection they act on is decided inside the native library.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniDisconnect();
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniReconnect();
        /// <summary>
        /// MarshalAs I1 makes this out bool a single byte. Without it, .NET marshals bool as a
        /// 4-byte Win32 BOOL, which would not match a one-byte native write.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniIsConnected([MarshalAs(UnmanagedType.I1)] out bool connected);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniCheckConnection();

        /// <summary>
        /// This set and get pair carries the same two values, time and retryCount; the getter
        /// returns them through out ints.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetCommunicationConfig(int time, int retryCount);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetCommunicationConfig(out int time, out int retryCount);

        /// <summary>
        /// Returns a single out int with no axis number; GetSystemErrorCode copies it out only on
        /// status 0.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetSystemErrorCode(out int error);

        /// <summary>
        /// Both logging calls marshal their flag as a one-byte bool, for the same reason as
        /// eRtUniIsConnected. The enable call also takes the log path as an ANSI StringBuilder.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetLogInfo([MarshalAs(UnmanagedType.I1)] out bool enable);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniEnableLog([MarshalAs(UnmanagedType.I1)] bool enable, StringBuilder logPath);

        /// <summary>
        /// Device-wide queries with one out int each and no axis argument. GetOsVersion and
        /// GetDeviceType pass an array element here, while GetApiVersion and GetAxisCount pass a
        /// local.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetOsVersion(out int version);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetApiVersion(out int version);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetDeviceType(out int type);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetAxisCount(out int count);

        /// <summary>
        /// Parameter access carries both an int and a float. The write passes the float by value,
        /// while the read takes an IntPtr that ReadParameter points at a 4-byte unmanaged block.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniWriteParameter(int paramNo, int axisNo, int dataType, int data, float fdata);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniReadParameter(int paramNo, int axisNo, int dataType, out int data, IntPtr fdata);

        /// <summary>
        /// Request and Get calls come in pairs. The Request call takes only the axis and fills no
        /// output, so its data can only be read through the matching Get call.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRequestErrorCode(int axisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetErrorCode(int axisNo, out int error);

        /// <summary>
        /// eRtUniGetDriveStatus takes an int out pointer plus an IntPtr for floats. GetDriveStatus
        /// passes status[0] and a buffer sized to the caller's fstatus array.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRequestDriveStatus(int axisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetDriveStatus(int axisNo, out int status, IntPtr fstatus);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetDriveAlarm(int axisNo, out int alarm);

        /// <summary>
        /// Motion status and alarm follow the same pairing as the error code. eRtUniGetMotionDone
        /// has no Request partner among these declarations.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRequestMotionStatus(int axisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetMotionStatus(int axisNo, out int status);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRequestMotionAlarm(int axisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetMotionAlarm(int axisNo, out int alarm);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetMotionDone(int axisNo, out int done);

        /// <summary>
        /// The configuration pair also follows the Request then Get shape. GetConfiguration writes
        /// into configuration[0] directly.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRequestConfiguration(int axisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetConfiguration(int axisNo, out int configuration);

        /// <summary>
        /// Each analog reading writes one float through its IntPtr. The wrappers back it with a
        /// 4-byte HGlobal block and read it back with Marshal.Copy.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetCommandRpm(int axisNo, IntPtr rpm);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetMotorRpm(int axisNo, IntPtr rpm);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetMotorCurrent(int axisNo, IntPtr current);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetDcLinkVoltage(int axisNo, IntPtr voltage);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetDeviceTemperature(int axisNo, IntPtr temperature);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetCpuTemperature(int axisNo, IntPtr temperature);

        /// <summary>
        /// The all-axis getters take only out ints. The wrappers pass each array's first element,
        /// so the native side receives that element's address while the array is pinned for the
        /// call.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetAllPulse(out int commandPulse, out int actualPulse, out int errorPulse);
        /// <summary>
        /// Per-axis position calls pass positions as plain ints, by value for setters and as out
        /// for getters.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetCommandPosition(int axisNo, int position);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetCommandPosition(int axisNo, out int position);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetActualPosition(int axisNo, int position);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetActualPosition(int axisNo, out int position);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetHomePosition(int axisNo, int offsetPosition);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetAllPosition(out int commandPosition, out int actualPosition);
        /// <summary>
        /// The Ex form adds errorPosition to command and actual. GetAllPosition picks this form or
        /// the plain one by the number of arrays it is given.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetAllPositionEx(out int commandPosition, out int actualPosition, out int errorPosition);

        /// <summary>
        /// Flags cross as int rather than bool. The setters send 1 or 0, so no MarshalAs attribute
        /// is needed.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetServoOn(int axisNo, int enable);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetServoOn(int axisNo, out int enable);

        /// <summary>
        /// Stop and reset calls take only the axis, plus a decelTime for the slow stop.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniReset(int axisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSlowStop(int axisNo, int decelTime);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniEmergencyStop(int axisNo);

        /// <summary>
        /// Changes applied to a motion: velocity by a rate, or position by a full profile with a
        /// relative flag and a profile type.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniOverrideVelocity(int axisNo, int rate);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniOverridePosition(int axisNo, int relative, int profile_type, int velocity, int accel, int decel, int acc_jerk, int dec_jerk, int position);

        /// <summary>
        /// The sync-axis setting is read back through its own Request and Get pair, with enable
        /// returned as an int.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetSyncAxis(int axisNo, int enable, int syncAxisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRequestSyncAxis(int axisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetSyncAxis(int axisNo, out int enable, out int syncAxisNo);

        /// <summary>
        /// The motion commands share velocity, accel, decel and two jerk arguments. The Io variants
        /// add point, edge and preCheck, which the wrappers pass through unchanged.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniMove(int axisNo, int moveType, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int target, int point, int edge, int preCheck, int mode);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniMoveTrapezoidal(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int mode);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniMoveTrapezoidalIo(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int point, int edge, int preCheck, int mode);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniMoveSCurve(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int mode);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniMoveSCurveIo(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int point, int edge, int preCheck, int mode);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniMoveVelocity(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int direction);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniMoveVelocityIo(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int direction, int point, int edge, int preCheck);
        /// <summary>
        /// The interpolated moves take no axis number. Their targets are named axis0 and axis1
        /// positions, or a centerX and centerY with an angle.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniMoveLine(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int axis0_position, int axis1_position, int mode);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniMoveArcRadius(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int axis0_position, int axis1_position, int cwCcw, int radius, int mode);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniMoveArcAngle(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int centerX, int centerY, int angle, int mode);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniMoveCircleAngle(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int cwCcw, int centerX, int centerY, int rotateCount, int angle, int mode);
        /// <summary>
        /// This query takes circle geometry, velocity and position, and returns one syncVelocity
        /// through an out int.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetSyncVelocityFromCircleAngle(int centerX, int centerY, int rotateCount, int angle, int velocity, int position, out int syncVelocity);

        /// <summary>
        /// Homing steps are addressed by axis and stepNo. The getter returns the same ten profile
        /// values that the add call takes.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniAddHomingStep(int axisNo, int stepNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int direction, int point, int edge, int preCheck, int delay);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRemoveHomingStep(int axisNo, int stepNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRemoveAllHomingStep(int axisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetHomingStep(int axisNo, int stepNo, out int velocity, out int accel, out int decel, out int jerkAcc, out int jerkDec, out int direction, out int point, out int edge, out int preCheck, out int delay);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetHomingStepCount(int axisNo, out int count);

        /// <summary>
        /// The homing shift is a single record per axis; use travels as an int flag that the
        /// wrappers convert.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetHomingShift(int axisNo, int use, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetHomingShift(int axisNo, out int use, out int velocity, out int accel, out int decel, out int jerkAcc, out int jerkDec, out int position);

        /// <summary>
        /// Homing can start in two ways: with only a home position, or with a method number,
        /// separate switch and homing speed profiles, an offset and a move-offset flag.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniStartHoming(int axisNo, int homePosition);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniStartHomingMethod(int axisNo, int methodNo, int switchVelocity, int switchAccel, int switchDecel, int homingVelocity, int homingAccel, int homingDecel, int offsetPosition, int useMoveOffset);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniStopHoming(int axisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRequestHomingResult(int axisNo);
        /// <summary>
        /// Homing state and results arrive as out ints. IsHoming turns its three flags into bools,
        /// and GetHomingResultEx adds a status beside the three values of the plain form.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniIsHoming(int axisNo, out int isHoming, out int isStep, out int isOffset);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetHomingResult(int axisNo, out int stepNo, out int rate, out int statusCode);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetHomingResultEx(int axisNo, out int stepNo, out int rate, out int statusCode, out int status);

        /// <summary>
        /// In-position settings are per-axis get and set pairs of one int each: a pulse range, a
        /// duration and a timeout.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetInpositionPulseRange(int axisNo, int pulse);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetInpositionPulseRange(int axisNo, out int pulse);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetInpositionDuration(int axisNo, int time);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetInpositionDuration(int axisNo, out int time);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetInpositionTimeout(int axisNo, int time);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetInpositionTimeout(int axisNo, out int time);

        /// <summary>
        /// The software limits pass a negative and a positive position together, in that order, for
        /// both set and get.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetSoftwarePositionLimit(int axisNo, int negativePosition, int positivePosition);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetSoftwarePositionLimit(int axisNo, out int negativePosition, out int positivePosition);

        /// <summary>
        /// Touch probes are addressed by axis and probe number. The position getter writes through
        /// two out ints that GetTouchProbePosition points at array elements.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniStartTouchProbe(int axisNo, int touchProbeNo, int input, int edge);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniStopTouchProbe(int axisNo, int touchProbeNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRequestTouchProbePosition(int axisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetTouchProbePosition(int axisNo, int touchProbeNo, out int position, out int firstPosition);

        /// <summary>
        /// The I/O calls set one output by number. GetIo receives input and output through array
        /// first elements.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetOutput(int axisNo, int outputNo, int onOff);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetIo(int axisNo, out int input, out int output);

        /// <summary>
        /// Six signal flags come back as ints, and GetSignalStatus converts each of them to a bool.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetSignalStatus(int axisNo, out int limitN, out int limitP, out int home, out int alarm, out int ready, out int on);

        /// <summary>
        /// The trigger calls follow the Set, Request, Get pattern, plus a count pair and a reset.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetTriggerOn(int axisNo, int enable);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRequestTriggerOn(int axisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetTriggerOn(int axisNo, out int enable);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRequestTriggerCount(int axisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetTriggerCount(int axisNo, out int count);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniResetTrigger(int axisNo);

        /// <summary>
        /// Loopback is a per-axis flag that travels as an int in both directions.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetLoopback(int axisNo, int enable);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetLoopback(int axisNo, out int enable);

        /// <summary>
        /// Monitoring starts per axis with an interval and a type. Info and data are read with no
        /// axis argument and indexed by dataIndex instead.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniStartMonitoring(int axisNo, int interval, int type);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniStopMonitoring(int axisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetMonitoringInfo(out int axisNo, out int command, out int interval, out int dataIndex);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetMonitoringData(int dataIndex, int dataCount, out int commandData, out int actualData, out int status);

        /// <summary>
        /// Repeat positions are addressed by axis and index. Their three flags cross as ints, which
        /// the wrappers map to bools.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetRepeatPosition(int axis, int index, int enable, int absolute, int inPosition, int profile, int position, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int delay);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetRepeatPosition(int axis, int index, out int enable, out int absolute, out int inPosition, out int profile, out int position, out int velocity, out int accel, out int decel, out int jerkAcc, out int jerkDec, out int delay);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniStartRepeat(int axis, int count);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniStopRepeat(int axis);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetRepeatStatus(int axis, out int repeating, out int index);

        /// <summary>
        /// The drive monitoring configuration is set as separate pieces: axis, two types, a trigger
        /// condition and per-index addresses.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetMonitoringDriveAxisNumber(int axisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetMonitoringDriveAxisNumber(out int axisNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetMonitoringDriveType(int type0, int type1);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetMonitoringDriveType(out int type0, out int type1);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetMonitoringDriveCondition(int command, int position, int direction);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetMonitoringDriveCondition(out int command, out int position, out int direction);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetMonitoringDriveAddress(int axisNo, int index, int address);
        /// <summary>
        /// fdata0 and fdata1 are IntPtrs to float buffers that GetMonitoringDriveData sizes to the
        /// caller's arrays. data0 and data1 receive the addresses of int array first elements.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetMonitoringDriveData(int requestCount, out int receivedCount, out int data0, out int data1, IntPtr fdata0, IntPtr fdata1, out int isContinuous);

        /// <summary>
        /// Tracking data is stored by dataNo and then read back as floats through an IntPtr buffer
        /// sized by the caller's array.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniStoreDriveTrackingData(int axisNo, int dataNo);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetDriveTrackingData(int axisNo, int dataIndex, int requestCount, out int receivedCount, IntPtr data);

        /// <summary>
        /// Along with eRtUniWriteParameter, this is the only declaration that passes floats by
        /// value.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniStartAutoTuneMode(int axisNo, int modeOfOperation, int countOfPole, int encoderResolution, float ratedCurrent, float inductance, float resistance);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetAutoTuneState(int axisNo, out int state);

        /// <summary>
        /// Memory areas are read with Request and Get pairs taking an address and a count. The Get
        /// call writes through one out int that the wrappers point at an array's first element.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRequestSystemMemoryCm(int address, int count);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetSystemMemoryCm(int address, int count, out int data);

        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRequestPlcPoints(int address, int count);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetPlcPoints(int address, int count, out int data);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniSetPlcPoints(int address, int count, out int data);

        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRequestSystemMemoryCpu1(int address, int count);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetSystemMemoryCpu1(int address, int count, out int data);

        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniRequestSystemMemoryCpu2(int address, int count);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniGetSystemMemoryCpu2(int address, int count, out int data);

        /// <summary>
        /// These device-level calls take no arguments and return only a status.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniChangeOsMode();

        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniResetCpu();

        /// <summary>
        /// Each flash area (Cpu1, Cpu2, Cm) has erase by address, write from a byte reference, and
        /// read into an int reference.
        /// </summary>
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniEraseFlashMemoryCpu1(int address);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniWriteFlashMemoryCpu1(int address, int length, out byte data);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniReadFlashMemoryCpu1(int address, int length, out int data);

        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniEraseFlashMemoryCpu2(int address);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniWriteFlashMemoryCpu2(int address, int length, out byte data);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniReadFlashMemoryCpu2(int address, int length, out int data);

        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniEraseFlashMemoryCm(int address);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniWriteFlashMemoryCm(int address, int length, out byte data);
        [DllImport("EMotionRuntimeClient.dll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int eRtUniReadFlashMemoryCm(int address, int length, out int data);

        /// <summary>
        /// A readonly instance string set in its initializer to "Communicator". Because it is
        /// readonly, nothing can reassign it after construction.
        /// </summary>
        public readonly string MessageExtraName = "Communicator";

        /// <summary>
        /// Wraps each string in a new StringBuilder and passes its Length alongside it; a
        /// 7-character projName goes with 7. A null argument throws NullReferenceException at
        /// .Length before the native call is made, and the catch turns that into -1.
        /// </summary>
        public virtual int SetServerInfo(string projName, string deviceName, string extraName)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetServerInfo(new StringBuilder(projName), projName.Length, new StringBuilder(deviceName), deviceName.Length, new StringBuilder(extraName), extraName.Length);
            }
            catch (Exception)
            {
                // -1 is the managed-failure code that every wrapper in this class returns from its
                // catch.
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Connects without any address arguments, so the target is whatever eRtUniConnectDefault
        /// chooses.
        /// </summary>
        public virtual int Connect()
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniConnectDefault();
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Forwards net and port unchanged. No range checks are done on the managed side.
        /// </summary>
        public override int Connect(int net, int port)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniConnect(net, port);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Passes the four address parts as separate ints, followed by the port. Nothing here
        /// limits each part to a byte range, so range checks are left to the native side.
        /// </summary>
        public override int Connect(int ip1, int ip2, int ip3, int ip4, int port)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniConnectEx(ip1, ip2, ip3, ip4, port);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Takes no arguments and opens the USB link through the native call, returning its status.
        /// </summary>
        public override int ConnectToUsb()
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniConnectToUsb();
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the native status. The managed object keeps no connected flag to update.
        /// </summary>
        public override int Disconnect()
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniDisconnect();
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Reconnects with no arguments, so it reuses whatever target the native library kept from
        /// the previous connect.
        /// </summary>
        public override int Reconnect()
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniReconnect();
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Reads into a local first and writes connected only on status 0, so after a failure the
        /// caller's variable keeps its previous value.
        /// </summary>
        public override int IsConnected(ref bool connected)
        {
            int returnValue = 0;

            try
            {
                bool tempConnected;
                returnValue = UniMessageClient.eRtUniIsConnected(out tempConnected);
                if (returnValue == 0)
                {
                    connected = tempConnected;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// A status-only probe. Unlike IsConnected, no flag comes back, so the return code alone
        /// carries the answer.
        /// </summary>
        public override int CheckConnection()
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniCheckConnection();
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Forwards time and retryCount as given. GetCommunicationConfig returns the same two
        /// values.
        /// </summary>
        public override int SetCommunicationConfig(int time, int retryCount)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetCommunicationConfig(time, retryCount);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Both outputs are assigned together, and only on status 0. On failure, neither time nor
        /// retryCount changes.
        /// </summary>
        public override int GetCommunicationConfig(ref int time, ref int retryCount)
        {
            int returnValue = 0;

            try
            {
                int tempTime;
                int tempRetryCount;
                returnValue = UniMessageClient.eRtUniGetCommunicationConfig(out tempTime, out tempRetryCount);
                if (returnValue == 0)
                {
                    time = tempTime;
                    retryCount = tempRetryCount;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// The native system error value reaches error only when the call itself returns 0.
        /// </summary>
        public override int GetSystemErrorCode(ref int error)
        {
            int returnValue = 0;

            try
            {
                int tempError;
                returnValue = UniMessageClient.eRtUniGetSystemErrorCode(out tempError);
                if (returnValue == 0)
                {
                    error = tempError;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// The one-byte native bool is read into a local and assigned to useLog only on success.
        /// </summary>
        public override int GetLogInfo(ref bool useLog)
        {
            int returnValue = 0;

            try
            {
                bool tempUseLog;
                returnValue = UniMessageClient.eRtUniGetLogInfo(out tempUseLog);
                if (returnValue == 0)
                {
                    useLog = tempUseLog;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Passes enable as a one-byte bool and logPath in a fresh StringBuilder, with no separate
        /// length argument, unlike SetServerInfo.
        /// </summary>
        public override int EnableLog(bool enable, string logPath)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniEnableLog(enable, new StringBuilder(logPath));
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Writes straight into version[0], with no local and no status guard. An empty array
        /// throws IndexOutOfRangeException before the call, and that is returned as -1.
        /// </summary>
        public override int GetOsVersion(int[] version)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniGetOsVersion(out version[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// On success the return value is the version itself rather than 0. Any other status is
        /// returned as it is, so the usual zero-means-success test does not apply to this method.
        /// </summary>
        public override int GetApiVersion()
        {
            int returnValue = 0;

            try
            {
                int tempVersion;
                returnValue = UniMessageClient.eRtUniGetApiVersion(out tempVersion);
                if (returnValue == 0)
                {
                    returnValue = tempVersion;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Like GetOsVersion, it writes into type[0] directly with no length check; a null or empty
        /// array yields -1.
        /// </summary>
        public override int GetDeviceType(int[] type)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniGetDeviceType(out type[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// count is updated only on status 0. Otherwise the caller's value is kept.
        /// </summary>
        public override int GetAxisCount(ref int count)
        {
            int returnValue = 0;

            try
            {
                int tempCount;
                returnValue = UniMessageClient.eRtUniGetAxisCount(out tempCount);
                if (returnValue == 0)
                {
                    count = tempCount;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Passes both the int and the float form of the value. Which one the device uses is
        /// decided natively by dataType.
        /// </summary>
        public override int WriteParameter(int paramNo, int axisNo, int dataType, int data, float fdata)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniWriteParameter(paramNo, axisNo, dataType, data, fdata);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the parameter in two forms, data and fdata. The float travels through unmanaged
        /// memory because the native side writes it through an IntPtr.
        /// </summary>
        public override int ReadParameter(int paramNo, int axisNo, int dataType, ref int data, ref float fdata)
        {
            int returnValue = 0;

            // fdata is cleared before anything else. After any failure fdata reads 0, while data
            // keeps its previous value.
            fdata = 0;

            try
            {
                // sizeof(float) is 4, so this is a single 4-byte slot for the native side to fill.
                // It is released after the status check, whatever the status.
                IntPtr tempfdata = Marshal.AllocHGlobal(sizeof(float));

                int tempData;
                returnValue = UniMessageClient.eRtUniReadParameter(paramNo, axisNo, dataType, out tempData, tempfdata);
                if (returnValue == 0)
                {
                    data = tempData;

                    // Copying the 4 bytes into a one-element float array turns them back into a
                    // managed float.
                    float[] temp = new float[1];
                    Marshal.Copy(tempfdata, temp, 0, temp.Length);
                    fdata = temp[0];
                    temp = null;
                }

                Marshal.FreeHGlobal(tempfdata);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends only the axis number. The error value itself is read afterwards through
        /// GetErrorCode.
        /// </summary>
        public virtual int RequestErrorCode(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRequestErrorCode(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// error is updated only on status 0.
        /// </summary>
        public override int GetErrorCode(int axisNo, ref int error)
        {
            int returnValue = 0;

            try
            {
                int tempError;
                returnValue = UniMessageClient.eRtUniGetErrorCode(axisNo, out tempError);
                if (returnValue == 0)
                {
                    error = tempError;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends only the axis number. The drive status data is read through GetDriveStatus.
        /// </summary>
        public virtual int RequestDriveStatus(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRequestDriveStatus(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Rejects short arrays with 1003 before any native code runs: status needs at least 3 ints
        /// and fstatus at least 8 floats. The ints are written from status[0] onward through its
        /// address, and the floats go through an HGlobal buffer that is copied back only on status
        /// 0.
        /// </summary>
        public override int GetDriveStatus(int axisNo, int[] status, float[] fstatus)
        {
            int returnValue = 0;

            if (status.Length < 3)
            {
                return 1003;
            }

            if (fstatus.Length < 8)
            {
                return 1003;
            }

            try
            {
                // The buffer is sized to the whole caller array, so 8 floats take 32 bytes and a
                // 10-element fstatus takes 40, all of which are copied back on success.
                IntPtr tempfstatus = Marshal.AllocHGlobal(sizeof(float) * fstatus.Length);

                returnValue = UniMessageClient.eRtUniGetDriveStatus(axisNo, out status[0], tempfstatus);
                if (returnValue == 0)
                {
                    Marshal.Copy(tempfstatus, fstatus, 0, fstatus.Length);
                }

                Marshal.FreeHGlobal(tempfstatus);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// alarm is updated only on status 0.
        /// </summary>
        public override int GetDriveAlarm(int axisNo, ref int alarm)
        {
            int returnValue = 0;

            try
            {
                int tempAlarm;
                returnValue = UniMessageClient.eRtUniGetDriveAlarm(axisNo, out tempAlarm);
                if (returnValue == 0)
                {
                    alarm = tempAlarm;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends the axis number only. GetMotionStatus reads the result.
        /// </summary>
        public virtual int RequestMotionStatus(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRequestMotionStatus(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// No length check here, unlike GetDriveStatus. status must have at least one element, or
        /// the catch returns -1.
        /// </summary>
        public override int GetMotionStatus(int axisNo, int[] status)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniGetMotionStatus(axisNo, out status[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends the axis number only. GetMotionAlarm reads the result.
        /// </summary>
        public virtual int RequestMotionAlarm(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRequestMotionAlarm(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// alarm is copied from a local only on status 0.
        /// </summary>
        public override int GetMotionAlarm(int axisNo, ref int alarm)
        {
            int returnValue = 0;

            try
            {
                int tempAlarm;
                returnValue = UniMessageClient.eRtUniGetMotionAlarm(axisNo, out tempAlarm);
                if (returnValue == 0)
                {
                    alarm = tempAlarm;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Any positive native value counts as done. 0 and negative values give false, so -1 maps
        /// to false.
        /// </summary>
        public override int GetMotionDone(int axisNo, ref bool done)
        {
            int returnValue = 0;

            try
            {
                int tempDone;
                returnValue = UniMessageClient.eRtUniGetMotionDone(axisNo, out tempDone);
                if (returnValue == 0)
                {
                    if (tempDone > 0)
                    {
                        done = true;
                    }
                    else
                    {
                        done = false;
                    }
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends the axis number only. GetConfiguration reads the result.
        /// </summary>
        public virtual int RequestConfiguration(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRequestConfiguration(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Writes into configuration[0] through its address, with no length check.
        /// </summary>
        public override int GetConfiguration(int axisNo, int[] configuration)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniGetConfiguration(axisNo, out configuration[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Allocates 4 bytes, one float, for the native write. rpm changes only on status 0, and
        /// the block is freed afterwards either way.
        /// </summary>
        public override int GetCommandRpm(int axisNo, ref float rpm)
        {
            int returnValue = 0;

            try
            {
                IntPtr temprpm = Marshal.AllocHGlobal(4);

                returnValue = UniMessageClient.eRtUniGetCommandRpm(axisNo, temprpm);
                if (returnValue == 0)
                {
                    float[] temp = new float[1];
                    Marshal.Copy(temprpm, temp, 0, 1);
                    rpm = temp[0];
                    temp = null;
                }

                Marshal.FreeHGlobal(temprpm);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Same 4-byte buffer pattern as GetCommandRpm, but reading the motor's rpm value from its
        /// own entry point.
        /// </summary>
        public override int GetMotorRpm(int axisNo, ref float rpm)
        {
            int returnValue = 0;

            try
            {
                IntPtr temprpm = Marshal.AllocHGlobal(4);

                returnValue = UniMessageClient.eRtUniGetMotorRpm(axisNo, temprpm);
                if (returnValue == 0)
                {
                    float[] temp = new float[1];
                    Marshal.Copy(temprpm, temp, 0, 1);
                    rpm = temp[0];
                    temp = null;
                }

                Marshal.FreeHGlobal(temprpm);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// One float is read through a 4-byte HGlobal slot and copied to current only on status 0.
        /// </summary>
        public override int GetMotorCurrent(int axisNo, ref float current)
        {
            int returnValue = 0;

            try
            {
                IntPtr tempcurrent = Marshal.AllocHGlobal(4);

                returnValue = UniMessageClient.eRtUniGetMotorCurrent(axisNo, tempcurrent);
                if (returnValue == 0)
                {
                    float[] temp = new float[1];
                    Marshal.Copy(tempcurrent, temp, 0, 1);
                    current = temp[0];
                    temp = null;
                }

                Marshal.FreeHGlobal(tempcurrent);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// voltage changes only on status 0; the 4-byte slot is freed in both cases.
        /// </summary>
        public override int GetDcLinkVoltage(int axisNo, ref float voltage)
        {
            int returnValue = 0;

            try
            {
                IntPtr tempvoltage = Marshal.AllocHGlobal(4);

                returnValue = UniMessageClient.eRtUniGetDcLinkVoltage(axisNo, tempvoltage);
                if (returnValue == 0)
                {
                    float[] temp = new float[1];
                    Marshal.Copy(tempvoltage, temp, 0, 1);
                    voltage = temp[0];
                    temp = null;
                }

                Marshal.FreeHGlobal(tempvoltage);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// The float comes back through unmanaged memory, as in the other analog getters.
        /// temperature keeps its old value on failure.
        /// </summary>
        public override int GetDeviceTemperature(int axisNo, ref float temperature)
        {
            int returnValue = 0;

            try
            {
                IntPtr temptemperature = Marshal.AllocHGlobal(4);

                returnValue = UniMessageClient.eRtUniGetDeviceTemperature(axisNo, temptemperature);
                if (returnValue == 0)
                {
                    float[] temp = new float[1];
                    Marshal.Copy(temptemperature, temp, 0, 1);
                    temperature = temp[0];
                    temp = null;
                }

                Marshal.FreeHGlobal(temptemperature);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Same 4-byte pattern, but this one reads the CPU temperature entry point.
        /// </summary>
        public override int GetCpuTemperature(int axisNo, ref float temperature)
        {
            int returnValue = 0;

            try
            {
                IntPtr temptemperature = Marshal.AllocHGlobal(4);

                returnValue = UniMessageClient.eRtUniGetCpuTemperature(axisNo, temptemperature);
                if (returnValue == 0)
                {
                    float[] temp = new float[1];
                    Marshal.Copy(temptemperature, temp, 0, 1);
                    temperature = temp[0];
                    temp = null;
                }

                Marshal.FreeHGlobal(temptemperature);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Each of the three arrays must hold at least the inherited AxisMaxCount entries, or 1003
        /// is returned before the call. If AxisMaxCount were 4, a length of 3 would return 1003 and
        /// a length of 4 would proceed.
        /// </summary>
        public override int GetAllPulse(int[] commandPulse, int[] actualPulse, int[] errorPulse)
        {
            int returnValue = 0;

            if (commandPulse.Length < AxisMaxCount)
            {
                return 1003;
            }

            if (actualPulse.Length < AxisMaxCount)
            {
                return 1003;
            }

            if (errorPulse.Length < AxisMaxCount)
            {
                return 1003;
            }

            try
            {
                // The native side receives the address of each first element, so the length checks
                // above bound the room it has for one value per axis.
                returnValue = UniMessageClient.eRtUniGetAllPulse(out commandPulse[0], out actualPulse[0], out errorPulse[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Passes the new command position by value. Nothing is read back.
        /// </summary>
        public override int SetCommandPosition(int axisNo, int position)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetCommandPosition(axisNo, position);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// position is updated only on status 0.
        /// </summary>
        public override int GetCommandPosition(int axisNo, ref int position)
        {
            int returnValue = 0;

            try
            {
                int tempPosition;
                returnValue = UniMessageClient.eRtUniGetCommandPosition(axisNo, out tempPosition);
                if (returnValue == 0)
                {
                    position = tempPosition;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sets the actual position by value and returns only the status.
        /// </summary>
        public override int SetActualPosition(int axisNo, int position)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetActualPosition(axisNo, position);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// position is copied from a local only on success.
        /// </summary>
        public override int GetActualPosition(int axisNo, ref int position)
        {
            int returnValue = 0;

            try
            {
                int tempPosition;
                returnValue = UniMessageClient.eRtUniGetActualPosition(axisNo, out tempPosition);
                if (returnValue == 0)
                {
                    position = tempPosition;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Forwards offsetPosition unchanged to the native home-position call.
        /// </summary>
        public override int SetHomePosition(int axisNo, int offsetPosition)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetHomePosition(axisNo, offsetPosition);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// No length checks, unlike GetAllPulse. The addresses of both arrays' first elements go to
        /// the native call, and an empty array yields -1.
        /// </summary>
        public override int GetAllPosition(int[] commandPosition, int[] actualPosition)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniGetAllPosition(out commandPosition[0], out actualPosition[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Adds errorPosition to the two-array overload and calls the Ex entry point. It also has
        /// no length checks.
        /// </summary>
        public override int GetAllPosition(int[] commandPosition, int[] actualPosition, int[] errorPosition)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniGetAllPositionEx(out commandPosition[0], out actualPosition[0], out errorPosition[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// true is sent as 1 and false as 0.
        /// </summary>
        public override int SetServoOn(int axisNo, bool enable)
        {
            int returnValue = 0;
            int tempEnable = 0;

            try
            {
                if (enable)
                {
                    tempEnable = 1;
                }
                else
                {
                    tempEnable = 0;
                }
                returnValue = UniMessageClient.eRtUniSetServoOn(axisNo, tempEnable);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Any positive native value means enabled; 0 or a negative value gives false. enable is
        /// untouched on failure.
        /// </summary>
        public override int GetServoOn(int axisNo, ref bool enable)
        {
            int returnValue = 0;
            int tempEnable = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniGetServoOn(axisNo, out tempEnable);
                if (returnValue == 0)
                {
                    if (tempEnable > 0)
                    {
                        enable = true;
                    }
                    else
                    {
                        enable = false;
                    }
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Forwards only the axis number and returns the native status.
        /// </summary>
        public override int Reset(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniReset(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// decelTime is forwarded as given. The managed side does not check it.
        /// </summary>
        public override int SlowStop(int axisNo, int decelTime)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSlowStop(axisNo, decelTime);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends only the axis number, with no profile values.
        /// </summary>
        public override int EmergencyStop(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniEmergencyStop(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// rate is passed as an int as it is. No scaling is done here.
        /// </summary>
        public override int OverrideVelocity(int axisNo, int rate)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniOverrideVelocity(axisNo, rate);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// All nine values go through unchanged, including relative and profile_type as plain ints.
        /// </summary>
        public override int OverridePosition(int axisNo, int relative, int profile_type, int velocity, int accel, int decel, int acc_jerk, int dec_jerk, int position)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniOverridePosition(axisNo, relative, profile_type, velocity, accel, decel, acc_jerk, dec_jerk, position);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// enable becomes 1 or 0, and syncAxisNo passes through unchanged.
        /// </summary>
        public override int SetSyncAxis(int axisNo, bool enable, int syncAxisNo)
        {
            int returnValue = 0;
            int tempEnable = 0;

            try
            {
                if (enable)
                {
                    tempEnable = 1;
                }
                else
                {
                    tempEnable = 0;
                }
                returnValue = UniMessageClient.eRtUniSetSyncAxis(axisNo, tempEnable, syncAxisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends the axis number only. GetSyncAxis reads the result.
        /// </summary>
        public virtual int RequestSyncAxis(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRequestSyncAxis(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// syncAxisNo goes straight in as the out argument rather than through a local, so the
        /// status check guards only enable.
        /// </summary>
        public override int GetSyncAxis(int axisNo, ref bool enable, ref int syncAxisNo)
        {
            int returnValue = 0;
            int tempEnable = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniGetSyncAxis(axisNo, out tempEnable, out syncAxisNo);
                if (returnValue == 0)
                {
                    if (tempEnable > 0)
                    {
                        enable = true;
                    }
                    else
                    {
                        enable = false;
                    }
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// The general move takes moveType plus every profile and I/O argument. The more specific
        /// Move methods below call their own entry points.
        /// </summary>
        public override int Move(int axisNo, int moveType, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int target, int point, int edge, int preCheck, int mode)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniMove(axisNo, moveType, velocity, accel, decel, jerkAcc, jerkDec, target, point, edge, preCheck, mode);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Passes the profile and target position unchanged. mode is forwarded as an int.
        /// </summary>
        public override int MoveTrapezoidal(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int mode)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniMoveTrapezoidal(axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, mode);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Same as MoveTrapezoidal plus point, edge and preCheck, which are forwarded to the Io
        /// entry point.
        /// </summary>
        public override int MoveTrapezoidalIo(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int point, int edge, int preCheck, int mode)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniMoveTrapezoidalIo(axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, point, edge, preCheck, mode);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// The argument list matches MoveTrapezoidal, but the call goes to the S-curve entry point.
        /// </summary>
        public override int MoveSCurve(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int mode)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniMoveSCurve(axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, mode);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// The S-curve move with the three extra I/O arguments, all passed as given.
        /// </summary>
        public override int MoveSCurveIo(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int point, int edge, int preCheck, int mode)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniMoveSCurveIo(axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, point, edge, preCheck, mode);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Takes a direction instead of a position, so the move has no target. It ends through the
        /// native side or a stop call.
        /// </summary>
        public override int MoveVelocity(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int direction)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniMoveVelocity(axisNo, velocity, accel, decel, jerkAcc, jerkDec, direction);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Velocity move with point, edge and preCheck. Unlike the other Io moves, it has no mode
        /// argument.
        /// </summary>
        public override int MoveVelocityIo(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int direction, int point, int edge, int preCheck)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniMoveVelocityIo(axisNo, velocity, accel, decel, jerkAcc, jerkDec, direction, point, edge, preCheck);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// No axis number. The two target positions are sent as axis0_position and axis1_position.
        /// </summary>
        public override int MoveLine(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int axis0_position, int axis1_position, int mode)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniMoveLine(velocity, accel, decel, jerkAcc, jerkDec, axis0_position, axis1_position, mode);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Arc to an end point. cwCcw and radius are passed through as ints.
        /// </summary>
        public override int MoveArcRadius(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int axis0_position, int axis1_position, int cwCcw, int radius, int mode)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniMoveArcRadius(velocity, accel, decel, jerkAcc, jerkDec, axis0_position, axis1_position, cwCcw, radius, mode);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Arc about a center point through an angle. No end point is given.
        /// </summary>
        public override int MoveArcAngle(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int centerX, int centerY, int angle, int mode)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniMoveArcAngle(velocity, accel, decel, jerkAcc, jerkDec, centerX, centerY, angle, mode);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Adds cwCcw and rotateCount to the arc-angle arguments, in the order the native call
        /// expects.
        /// </summary>
        public override int MoveCircleAngle(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int cwCcw, int centerX, int centerY, int rotateCount, int angle, int mode)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniMoveCircleAngle(velocity, accel, decel, jerkAcc, jerkDec, cwCcw, centerX, centerY, rotateCount, angle, mode);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// A pure query. syncVelocity is set only on status 0 and keeps its value otherwise.
        /// </summary>
        public override int GetSyncVelocityFromCircleAngle(int centerX, int centerY, int rotateCount, int angle, int velocity, int position, ref int syncVelocity)
        {
            int returnValue = 0;

            try
            {
                int tempSyncVelocity;
                returnValue = UniMessageClient.eRtUniGetSyncVelocityFromCircleAngle(centerX, centerY, rotateCount, angle, velocity, position, out tempSyncVelocity);
                if (returnValue == 0)
                {
                    syncVelocity = tempSyncVelocity;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Adds one step at stepNo with all profile and I/O values forwarded unchanged.
        /// </summary>
        public override int AddHomingStep(int axisNo, int stepNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int direction, int point, int edge, int preCheck, int delay)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniAddHomingStep(axisNo, stepNo, velocity, accel, decel, jerkAcc, jerkDec, direction, point, edge, preCheck, delay);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Removes the single step addressed by axisNo and stepNo.
        /// </summary>
        public override int RemoveHomingStep(int axisNo, int stepNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRemoveHomingStep(axisNo, stepNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Takes only the axis, so every step of that axis goes in one call.
        /// </summary>
        public override int RemoveAllHomingStep(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRemoveAllHomingStep(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// All ten values are read into locals and copied together only on status 0, so a failed
        /// read never leaves some outputs updated and others not.
        /// </summary>
        public override int GetHomingStep(int axisNo, int stepNo, ref int velocity, ref int accel, ref int decel, ref int jerkAcc, ref int jerkDec, ref int direction, ref int point, ref int edge, ref int preCheck, ref int delay)
        {
            int returnValue = 0;

            try
            {
                int tempVelocity;
                int tempAccel;
                int tempDecel;
                int tempJerkAcc;
                int tempJerkDec;
                int tempDirection;
                int tempPoint;
                int tempEdge;
                int tempPreCheck;
                int tempDelay;

                returnValue = UniMessageClient.eRtUniGetHomingStep(axisNo, stepNo, out tempVelocity, out tempAccel, out tempDecel, out tempJerkAcc, out tempJerkDec, out tempDirection, out tempPoint, out tempEdge, out tempPreCheck, out tempDelay);
                if (returnValue == 0)
                {
                    velocity = tempVelocity;
                    accel = tempAccel;
                    decel = tempDecel;
                    jerkAcc = tempJerkAcc;
                    jerkDec = tempJerkDec;
                    direction = tempDirection;
                    point = tempPoint;
                    edge = tempEdge;
                    preCheck = tempPreCheck;
                    delay = tempDelay;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// count changes only on success.
        /// </summary>
        public override int GetHomingStepCount(int axisNo, ref int count)
        {
            int returnValue = 0;

            try
            {
                int tempCount;
                returnValue = UniMessageClient.eRtUniGetHomingStepCount(axisNo, out tempCount);
                if (returnValue == 0)
                {
                    count = tempCount;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// use becomes 1 or 0, and the shift profile and position are forwarded unchanged.
        /// </summary>
        public override int SetHomingShift(int axisNo, bool use, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position)
        {
            int returnValue = 0;
            int tempUse = 0;

            try
            {
                if (use)
                {
                    tempUse = 1;
                }
                else
                {
                    tempUse = 0;
                }
                returnValue = UniMessageClient.eRtUniSetHomingShift(axisNo, tempUse, velocity, accel, decel, jerkAcc, jerkDec, position);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// use is converted from a positive int to true, and all seven outputs are assigned only on
        /// status 0.
        /// </summary>
        public override int GetHomingShift(int axisNo, ref bool use, ref int velocity, ref int accel, ref int decel, ref int jerkAcc, ref int jerkDec, ref int position)
        {
            int returnValue = 0;

            try
            {
                int tempUse;
                int tempVelocity;
                int tempAccel;
                int tempDecel;
                int tempJerkAcc;
                int tempJerkDec;
                int tempPosition;

                returnValue = UniMessageClient.eRtUniGetHomingShift(axisNo, out tempUse, out tempVelocity, out tempAccel, out tempDecel, out tempJerkAcc, out tempJerkDec, out tempPosition);
                if (returnValue == 0)
                {
                    if (tempUse > 0)
                    {
                        use = true;
                    }
                    else
                    {
                        use = false;
                    }
                    velocity = tempVelocity;
                    accel = tempAccel;
                    decel = tempDecel;
                    jerkAcc = tempJerkAcc;
                    jerkDec = tempJerkDec;
                    position = tempPosition;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Forwards homePosition with the axis and returns the native status.
        /// </summary>
        public override int StartHoming(int axisNo, int homePosition)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniStartHoming(axisNo, homePosition);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// useMoveOffset becomes 1 or 0. The switch and homing profiles are passed as separate
        /// triples.
        /// </summary>
        public override int StartHomingMethod(int axisNo, int methodNo, int switchVelocity, int switchAccel, int switchDecel, int homingVelocity, int homingAccel, int homingDecel, int offsetPosition, bool useMoveOffset)
        {
            int returnValue = 0;
            int tempMoveOffset = 0;

            try
            {
                if (useMoveOffset)
                {
                    tempMoveOffset = 1;
                }
                else
                {
                    tempMoveOffset = 0;
                }
                returnValue = UniMessageClient.eRtUniStartHomingMethod(axisNo, methodNo, switchVelocity, switchAccel, switchDecel, homingVelocity, homingAccel, homingDecel, offsetPosition, tempMoveOffset);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Takes only the axis number.
        /// </summary>
        public override int StopHoming(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniStopHoming(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends the axis number only. The result is read through GetHomingResult or IsHoming.
        /// </summary>
        public virtual int RequestHomingResult(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRequestHomingResult(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Each of the three flags maps positive to true and 0 or negative to false. All three
        /// change together, and only on status 0.
        /// </summary>
        public override int IsHoming(int axisNo, ref bool isHoming, ref bool isStep, ref bool isOffset)
        {
            int returnValue = 0;

            try
            {
                int tempIsHoming;
                int tempIsStep;
                int tempIsOffset;

                returnValue = UniMessageClient.eRtUniIsHoming(axisNo, out tempIsHoming, out tempIsStep, out tempIsOffset);
                if (returnValue == 0)
                {
                    if (tempIsHoming > 0)
                    {
                        isHoming = true;
                    }
                    else
                    {
                        isHoming = false;
                    }
                    if (tempIsStep > 0)
                    {
                        isStep = true;
                    }
                    else
                    {
                        isStep = false;
                    }
                    if (tempIsOffset > 0)
                    {
                        isOffset = true;
                    }
                    else
                    {
                        isOffset = false;
                    }
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// stepNo, rate and statusCode are copied together only on success.
        /// </summary>
        public override int GetHomingResult(int axisNo, ref int stepNo, ref int rate, ref int statusCode)
        {
            int returnValue = 0;

            try
            {
                int tempStepNo;
                int tempRate;
                int tempStatusCode;

                returnValue = UniMessageClient.eRtUniGetHomingResult(axisNo, out tempStepNo, out tempRate, out tempStatusCode);
                if (returnValue == 0)
                {
                    stepNo = tempStepNo;
                    rate = tempRate;
                    statusCode = tempStatusCode;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// This overload adds status and calls the Ex entry point. All four outputs are assigned
        /// only on status 0.
        /// </summary>
        public override int GetHomingResult(int axisNo, ref int stepNo, ref int rate, ref int statusCode, ref int status)
        {
            int returnValue = 0;

            try
            {
                int tempStepNo;
                int tempRate;
                int tempStatusCode;
                int tempStatus;

                returnValue = UniMessageClient.eRtUniGetHomingResultEx(axisNo, out tempStepNo, out tempRate, out tempStatusCode, out tempStatus);
                if (returnValue == 0)
                {
                    stepNo = tempStepNo;
                    rate = tempRate;
                    statusCode = tempStatusCode;
                    status = tempStatus;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// pulse is forwarded as given.
        /// </summary>
        public override int SetInpositionPulseRange(int axisNo, int pulse)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetInpositionPulseRange(axisNo, pulse);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// pulse changes only on status 0.
        /// </summary>
        public override int GetInpositionPulseRange(int axisNo, ref int pulse)
        {
            int returnValue = 0;

            try
            {
                int tempPulse;
                returnValue = UniMessageClient.eRtUniGetInpositionPulseRange(axisNo, out tempPulse);
                if (returnValue == 0)
                {
                    pulse = tempPulse;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// time is forwarded unchanged, with no unit conversion here.
        /// </summary>
        public override int SetInpositionDuration(int axisNo, int time)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetInpositionDuration(axisNo, time);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// time is copied from a local only on success.
        /// </summary>
        public override int GetInpositionDuration(int axisNo, ref int time)
        {
            int returnValue = 0;

            try
            {
                int tempTime;
                returnValue = UniMessageClient.eRtUniGetInpositionDuration(axisNo, out tempTime);
                if (returnValue == 0)
                {
                    time = tempTime;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// time is forwarded unchanged.
        /// </summary>
        public override int SetInpositionTimeout(int axisNo, int time)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetInpositionTimeout(axisNo, time);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// time keeps its old value on failure.
        /// </summary>
        public override int GetInpositionTimeout(int axisNo, ref int time)
        {
            int returnValue = 0;

            try
            {
                int tempTime;
                returnValue = UniMessageClient.eRtUniGetInpositionTimeout(axisNo, out tempTime);
                if (returnValue == 0)
                {
                    time = tempTime;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// The negative limit goes first and the positive second. No ordering check is made here.
        /// </summary>
        public override int SetSoftwarePositionLimit(int axisNo, int negativePosition, int positivePosition)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetSoftwarePositionLimit(axisNo, negativePosition, positivePosition);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Both limits are assigned together, and only on status 0.
        /// </summary>
        public override int GetSoftwarePositionLimit(int axisNo, ref int negativePosition, ref int positivePosition)
        {
            int returnValue = 0;

            try
            {
                int tempNegativePosition;
                int tempPositivePosition;

                returnValue = UniMessageClient.eRtUniGetSoftwarePositionLimit(axisNo, out tempNegativePosition, out tempPositivePosition);
                if (returnValue == 0)
                {
                    negativePosition = tempNegativePosition;
                    positivePosition = tempPositivePosition;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// input and edge are forwarded as ints for the given probe number.
        /// </summary>
        public override int StartTouchProbe(int axisNo, int touchProbeNo, int input, int edge)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniStartTouchProbe(axisNo, touchProbeNo, input, edge);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Stops the one probe addressed by axisNo and touchProbeNo.
        /// </summary>
        public override int StopTouchProbe(int axisNo, int touchProbeNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniStopTouchProbe(axisNo, touchProbeNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends the axis number only. GetTouchProbePosition reads the result.
        /// </summary>
        public virtual int RequestTouchProbePosition(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRequestTouchProbePosition(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Both arrays must hold at least 2 ints, or 1003 is returned before the call. The native
        /// side then writes from position[0] and firstPosition[0] onward.
        /// </summary>
        public override int GetTouchProbePosition(int axisNo, int touchProbeNo, int[] position, int[] firstPosition)
        {
            int returnValue = 0;

            if (position.Length < 2)
            {
                return 1003;
            }

            if (firstPosition.Length < 2)
            {
                return 1003;
            }

            try
            {
                returnValue = UniMessageClient.eRtUniGetTouchProbePosition(axisNo, touchProbeNo, out position[0], out firstPosition[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// outputNo and onOff are passed as ints, so onOff is not limited to 0 and 1 here.
        /// </summary>
        public override int SetOutput(int axisNo, int outputNo, int onOff)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetOutput(axisNo, outputNo, onOff);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// input and output must each hold at least 32 ints, or 1003 is returned. Their
        /// first-element addresses go to the native call.
        /// </summary>
        public override int GetIo(int axisNo, int[] input, int[] output)
        {
            int returnValue = 0;

            if (input.Length < 32)
            {
                return 1003;
            }

            if (output.Length < 32)
            {
                return 1003;
            }

            try
            {
                returnValue = UniMessageClient.eRtUniGetIo(axisNo, out input[0], out output[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Six int flags are read into locals. Each becomes true only when positive, and all six
        /// change together, and only on status 0.
        /// </summary>
        public override int GetSignalStatus(int axisNo, ref bool limitN, ref bool limitP, ref bool home, ref bool alarm, ref bool ready, ref bool on)
        {
            int returnValue = 0;

            try
            {
                int tempLimitN;
                int tempLimitP;
                int tempHome;
                int tempAlarm;
                int tempReady;
                int tempOn;

                returnValue = UniMessageClient.eRtUniGetSignalStatus(axisNo, out tempLimitN, out tempLimitP, out tempHome, out tempAlarm, out tempReady, out tempOn);
                if (returnValue == 0)
                {
                    if (tempLimitN > 0)
                    {
                        limitN = true;
                    }
                    else
                    {
                        limitN = false;
                    }
                    if (tempLimitP > 0)
                    {
                        limitP = true;
                    }
                    else
                    {
                        limitP = false;
                    }
                    if (tempHome > 0)
                    {
                        home = true;
                    }
                    else
                    {
                        home = false;
                    }
                    if (tempAlarm > 0)
                    {
                        alarm = true;
                    }
                    else
                    {
                        alarm = false;
                    }
                    if (tempReady > 0)
                    {
                        ready = true;
                    }
                    else
                    {
                        ready = false;
                    }
                    if (tempOn > 0)
                    {
                        on = true;
                    }
                    else
                    {
                        on = false;
                    }
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// enable becomes 1 or 0 before the call.
        /// </summary>
        public override int SetTriggerOn(int axisNo, bool enable)
        {
            int returnValue = 0;
            int tempEnable = 0;

            try
            {
                if (enable)
                {
                    tempEnable = 1;
                }
                else
                {
                    tempEnable = 0;
                }
                returnValue = UniMessageClient.eRtUniSetTriggerOn(axisNo, tempEnable);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends the axis number only. GetTriggerOn reads the result.
        /// </summary>
        public virtual int RequestTriggerOn(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRequestTriggerOn(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// A positive native value means on. enable is untouched on failure.
        /// </summary>
        public override int GetTriggerOn(int axisNo, ref bool enable)
        {
            int returnValue = 0;
            int tempEnable = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniGetTriggerOn(axisNo, out tempEnable);
                if (returnValue == 0)
                {
                    if (tempEnable > 0)
                    {
                        enable = true;
                    }
                    else
                    {
                        enable = false;
                    }
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends the axis number only. GetTriggerCount reads the result.
        /// </summary>
        public virtual int RequestTriggerCount(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRequestTriggerCount(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// count changes only on status 0.
        /// </summary>
        public override int GetTriggerCount(int axisNo, ref int count)
        {
            int returnValue = 0;

            try
            {
                int tempCount;
                returnValue = UniMessageClient.eRtUniGetTriggerCount(axisNo, out tempCount);
                if (returnValue == 0)
                {
                    count = tempCount;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Takes only the axis and returns the native status.
        /// </summary>
        public override int ResetTrigger(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniResetTrigger(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// enable becomes 1 or 0.
        /// </summary>
        public override int SetLoopback(int axisNo, bool enable)
        {
            int returnValue = 0;
            int tempEnable = 0;

            try
            {
                if (enable)
                {
                    tempEnable = 1;
                }
                else
                {
                    tempEnable = 0;
                }
                returnValue = UniMessageClient.eRtUniSetLoopback(axisNo, tempEnable);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// A positive value gives true, and 0 or a negative value gives false. Nothing changes on
        /// failure.
        /// </summary>
        public override int GetLoopback(int axisNo, ref bool enable)
        {
            int returnValue = 0;
            int tempEnable = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniGetLoopback(axisNo, out tempEnable);
                if (returnValue == 0)
                {
                    if (tempEnable > 0)
                    {
                        enable = true;
                    }
                    else
                    {
                        enable = false;
                    }
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// type defaults to 0 when it is left out, and that 0 is forwarded like any other value.
        /// </summary>
        public override int StartMonitoring(int axisNo, int interval, int type = 0)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniStartMonitoring(axisNo, interval, type);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Takes only the axis number.
        /// </summary>
        public override int StopMonitoring(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniStopMonitoring(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// All four values are read into locals and assigned together only on status 0. The
        /// dataIndex returned here is the kind of index GetMonitoringData takes.
        /// </summary>
        public override int GetMonitoringInfo(ref int axisNo, ref int command, ref int interval, ref int dataIndex)
        {
            int returnValue = 0;

            try
            {
                int tempAxisNo;
                int tempCommand;
                int tempInterval;
                int tempDataIndex;

                returnValue = UniMessageClient.eRtUniGetMonitoringInfo(out tempAxisNo, out tempCommand, out tempInterval, out tempDataIndex);
                if (returnValue == 0)
                {
                    axisNo = tempAxisNo;
                    command = tempCommand;
                    interval = tempInterval;
                    dataIndex = tempDataIndex;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// dataCount is sent separately from the arrays, and none of their lengths is checked. An
        /// empty array throws before the call and yields -1.
        /// </summary>
        public override int GetMonitoringData(int dataIndex, int dataCount, int[] commandData, int[] actualData, int[] status)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniGetMonitoringData(dataIndex, dataCount, out commandData[0], out actualData[0], out status[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// The three bools are converted inline with ?: to 1 or 0, and everything else passes
        /// through unchanged.
        /// </summary>
        public override int SetRepeatPosition(int axis, int index, bool enable, bool absolute, bool inPosition, int profile, int position, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int delay)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetRepeatPosition(axis, index, enable ? 1 : 0, absolute ? 1 : 0, inPosition ? 1 : 0, profile, position, velocity, accel, decel, jerkAcc, jerkDec, delay);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// The three flags become true when positive. All eleven outputs are assigned only on
        /// status 0.
        /// </summary>
        public override int GetRepeatPosition(int axis, int index, ref bool enable, ref bool absolute, ref bool inPosition, ref int profile, ref int position, ref int velocity, ref int accel, ref int decel, ref int jerkAcc, ref int jerkDec, ref int delay)
        {
            int returnValue = 0;

            try
            {
                int tempEnable;
                int tempAbsolute;
                int tempInPosition;
                int tempProfile;
                int tempPosition;
                int tempVelocity;
                int tempAccel;
                int tempDecel;
                int tempJerkAcc;
                int tempJerkDec;
                int tempDelay;

                returnValue = UniMessageClient.eRtUniGetRepeatPosition(axis, index, out tempEnable, out tempAbsolute, out tempInPosition, out tempProfile, out tempPosition, out tempVelocity, out tempAccel, out tempDecel, out tempJerkAcc, out tempJerkDec, out tempDelay);
                if (returnValue == 0)
                {
                    enable = tempEnable > 0;
                    absolute = tempAbsolute > 0;
                    inPosition = tempInPosition > 0;
                    profile = tempProfile;
                    position = tempPosition;
                    velocity = tempVelocity;
                    accel = tempAccel;
                    decel = tempDecel;
                    jerkAcc = tempJerkAcc;
                    jerkDec = tempJerkDec;
                    delay = tempDelay;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// count is forwarded as given.
        /// </summary>
        public override int StartRepeat(int axis, int count)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniStartRepeat(axis, count);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Takes only the axis number.
        /// </summary>
        public override int StopRepeat(int axis)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniStopRepeat(axis);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// repeating is true when positive, and index is copied as it is. Both change only on
        /// success.
        /// </summary>
        public override int GetRepeatStatus(int axis, ref bool repeating, ref int index)
        {
            int returnValue = 0;

            try
            {
                int tempRepeating;
                int tempIndex;

                returnValue = UniMessageClient.eRtUniGetRepeatStatus(axis, out tempRepeating, out tempIndex);
                if (returnValue == 0)
                {
                    repeating = tempRepeating > 0;
                    index = tempIndex;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Forwards the axis number alone. The other drive monitoring settings are set by separate
        /// calls.
        /// </summary>
        public override int SetMonitoringDriveAxisNumber(int axisNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetMonitoringDriveAxisNumber(axisNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// axisNo changes only on status 0.
        /// </summary>
        public override int GetMonitoringDriveAxisNumber(ref int axisNo)
        {
            int returnValue = 0;

            try
            {
                int tempAxisNo;
                returnValue = UniMessageClient.eRtUniGetMonitoringDriveAxisNumber(out tempAxisNo);
                if (returnValue == 0)
                {
                    axisNo = tempAxisNo;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// type0 and type1 are sent together in that order.
        /// </summary>
        public override int SetMonitoringDriveType(int type0, int type1)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetMonitoringDriveType(type0, type1);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Both types are assigned together, and only on success.
        /// </summary>
        public override int GetMonitoringDriveType(ref int type0, ref int type1)
        {
            int returnValue = 0;

            try
            {
                int tempType0;
                int tempType1;

                returnValue = UniMessageClient.eRtUniGetMonitoringDriveType(out tempType0, out tempType1);
                if (returnValue == 0)
                {
                    type0 = tempType0;
                    type1 = tempType1;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// command, position and direction are forwarded as ints.
        /// </summary>
        public override int SetMonitoringDriveCondition(int command, int position, int direction)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetMonitoringDriveCondition(command, position, direction);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// All three values change together, and only on status 0.
        /// </summary>
        public override int GetMonitoringDriveCondition(ref int command, ref int position, ref int direction)
        {
            int returnValue = 0;

            try
            {
                int tempCommand;
                int tempPosition;
                int tempDirection;

                returnValue = UniMessageClient.eRtUniGetMonitoringDriveCondition(out tempCommand, out tempPosition, out tempDirection);
                if (returnValue == 0)
                {
                    command = tempCommand;
                    position = tempPosition;
                    direction = tempDirection;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sets one address at the given index for the axis.
        /// </summary>
        public override int SetMonitoringDriveAddress(int axisNo, int index, int address)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetMonitoringDriveAddress(axisNo, index, address);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// The float buffers are sized to each caller array, so a 100-element fdata0 takes 400
        /// bytes. On status 0 both are copied back in full, receivedCount is set, and isContinuous
        /// becomes true when positive.
        /// </summary>
        public override int GetMonitoringDriveData(int requestCount, ref int receivedCount, int[] data0, int[] data1, float[] fdata0, float[] fdata1, ref bool isContinuous)
        {
            int returnValue = 0;

            try
            {
                IntPtr tempfdata0 = Marshal.AllocHGlobal(sizeof(float) * fdata0.Length);
                IntPtr tempfdata1 = Marshal.AllocHGlobal(sizeof(float) * fdata1.Length);

                int tempReceivedCount;
                int tempIsContinuous;
                // data0 and data1 receive the addresses of their first elements, and their lengths
                // are not checked. An empty data0 or data1 throws here and yields -1.
                returnValue = UniMessageClient.eRtUniGetMonitoringDriveData(requestCount, out tempReceivedCount, out data0[0], out data1[0], tempfdata0, tempfdata1, out tempIsContinuous);
                if (returnValue == 0)
                {
                    receivedCount = tempReceivedCount;
                    Marshal.Copy(tempfdata0, fdata0, 0, fdata0.Length);
                    Marshal.Copy(tempfdata1, fdata1, 0, fdata1.Length);
                    if (tempIsContinuous > 0)
                    {
                        isContinuous = true;
                    }
                    else
                    {
                        isContinuous = false;
                    }
                }

                Marshal.FreeHGlobal(tempfdata0);
                Marshal.FreeHGlobal(tempfdata1);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Forwards axisNo and dataNo unchanged.
        /// </summary>
        public override int StoreDriveTrackingData(int axisNo, int dataNo)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniStoreDriveTrackingData(axisNo, dataNo);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// The buffer is sized by data.Length rather than requestCount, and the whole array is
        /// copied back on status 0. receivedCount reports how many values the native side
        /// delivered.
        /// </summary>
        public override int GetDriveTrackingData(int axisNo, int dataIndex, int requestCount, ref int receivedCount, float[] data)
        {
            int returnValue = 0;

            try
            {
                IntPtr tempdata = Marshal.AllocHGlobal(sizeof(float) * data.Length);

                int tempReceivedCount;
                returnValue = UniMessageClient.eRtUniGetDriveTrackingData(axisNo, dataIndex, requestCount, out tempReceivedCount, tempdata);
                if (returnValue == 0)
                {
                    receivedCount = tempReceivedCount;
                    Marshal.Copy(tempdata, data, 0, data.Length);
                }

                Marshal.FreeHGlobal(tempdata);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// The three motor constants go over as floats by value, and the integer settings pass
        /// through unchanged.
        /// </summary>
        public override int StartAutoTuneMode(int axisNo, int modeOfOperation, int countOfPole, int encoderResolution, float ratedCurrent, float inductance, float resistance)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniStartAutoTuneMode(axisNo, modeOfOperation, countOfPole, encoderResolution, ratedCurrent, inductance, resistance);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// state changes only on status 0.
        /// </summary>
        public override int GetAutoTuneState(int axisNo, ref int state)
        {
            int returnValue = 0;

            try
            {
                int tempState;
                returnValue = UniMessageClient.eRtUniGetAutoTuneState(axisNo, out tempState);
                if (returnValue == 0)
                {
                    state = tempState;
                }
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends an address and count only. The values are read through GetSystemMemoryCm.
        /// </summary>
        public virtual int RequestSystemMemoryCm(int address, int count)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRequestSystemMemoryCm(address, count);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Passes data[0]'s address along with address and count, with no length check.
        /// </summary>
        public override int GetSystemMemoryCm(int address, int count, int[] data)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniGetSystemMemoryCm(address, count, out data[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends an address and count only. The points are read through GetPlcPoints.
        /// </summary>
        public virtual int RequestPlcPoints(int address, int count)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRequestPlcPoints(address, count);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// count is sent separately, and data's length is not compared to it.
        /// </summary>
        public override int GetPlcPoints(int address, int count, int[] data)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniGetPlcPoints(address, count, out data[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Hands data[0]'s address to the native call together with address and count.
        /// </summary>
        public override int SetPlcPoints(int address, int count, int[] data)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniSetPlcPoints(address, count, out data[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends an address and count only. GetSystemMemoryCpu1 reads the values.
        /// </summary>
        public virtual int RequestSystemMemoryCpu1(int address, int count)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRequestSystemMemoryCpu1(address, count);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Writes from data[0] onward with no length check. An empty array yields -1.
        /// </summary>
        public override int GetSystemMemoryCpu1(int address, int count, int[] data)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniGetSystemMemoryCpu1(address, count, out data[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Sends an address and count only. GetSystemMemoryCpu2 reads the values.
        /// </summary>
        public virtual int RequestSystemMemoryCpu2(int address, int count)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniRequestSystemMemoryCpu2(address, count);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Same shape as GetSystemMemoryCpu1, aimed at the Cpu2 entry point.
        /// </summary>
        public override int GetSystemMemoryCpu2(int address, int count, int[] data)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniGetSystemMemoryCpu2(address, count, out data[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Takes no arguments and returns only the native status.
        /// </summary>
        public override int ChangeOsMode()
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniChangeOsMode();
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Takes no arguments. Any effect on the connection is left to the native library.
        /// </summary>
        public override int ResetCpu()
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniResetCpu();
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Forwards only the address.
        /// </summary>
        public override int EraseFlashMemoryCpu1(int address)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniEraseFlashMemoryCpu1(address);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// length is sent separately from data, and the native side receives data[0]'s address. An
        /// empty array throws before the call and yields -1.
        /// </summary>
        public override int WriteFlashMemoryCpu1(int address, int length, byte[] data)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniWriteFlashMemoryCpu1(address, length, out data[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Reads into data starting at data[0]. length is forwarded as it is and is not compared to
        /// data.Length.
        /// </summary>
        public override int ReadFlashMemoryCpu1(int address, int length, int[] data)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniReadFlashMemoryCpu1(address, length, out data[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Forwards only the address to the Cpu2 erase call.
        /// </summary>
        public override int EraseFlashMemoryCpu2(int address)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniEraseFlashMemoryCpu2(address);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Same shape as WriteFlashMemoryCpu1, but for the Cpu2 area.
        /// </summary>
        public override int WriteFlashMemoryCpu2(int address, int length, byte[] data)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniWriteFlashMemoryCpu2(address, length, out data[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Same shape as ReadFlashMemoryCpu1, but for the Cpu2 area.
        /// </summary>
        public override int ReadFlashMemoryCpu2(int address, int length, int[] data)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniReadFlashMemoryCpu2(address, length, out data[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Forwards only the address to the Cm erase call.
        /// </summary>
        public override int EraseFlashMemoryCm(int address)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniEraseFlashMemoryCm(address);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// length and data[0]'s address go to the Cm write call. An empty array yields -1.
        /// </summary>
        public override int WriteFlashMemoryCm(int address, int length, byte[] data)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniWriteFlashMemoryCm(address, length, out data[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Reads from the Cm area into data starting at its first element. The status is returned
        /// unchanged.
        /// </summary>
        public override int ReadFlashMemoryCm(int address, int length, int[] data)
        {
            int returnValue = 0;

            try
            {
                returnValue = UniMessageClient.eRtUniReadFlashMemoryCm(address, length, out data[0]);
            }
            catch (Exception)
            {
                returnValue = -1;
            }

            return returnValue;
        }
    }
}

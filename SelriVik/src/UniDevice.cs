/*
 * Wraps the drive library's exported C functions in overridable instance methods, one wrapper per
 * import. A network connect wrapper has to succeed first, because it records the NetID that almost
 * every later call sends as its first native argument; until then NetID is 0. Each wrapper hands
 * its arguments to the import and copies outputs into ref parameters or caller arrays once the
 * status is 0. Single floats come back either through typed out parameters or through a four-byte
 * unmanaged block that the wrapper allocates, reads and frees. Boolean inputs go out as 1 or 0,
 * and integer flags read back as true only when greater than zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SelriVik
{
  /// <summary>
  /// Base of the drive API wrappers. Every public method makes one native call into the device
  /// library for the connection named by NetID and returns its status unchanged. Any managed
  /// exception becomes UNIERR_FAIL, ref outputs change only on success, and an array shorter than
  /// the library writes gives 1003 before the call.
  /// </summary>
  public class UniDevice
  {
    /// <summary>
    /// Every import is Cdecl. Apart from the connect calls and eUniGetApiVersion, the first
    /// argument is the network ID of the connection the call goes to.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniConnect(int net, int port);

    /// <summary>
    /// Takes the device address as four separate octets instead of a network ID; the Connect
    /// overload that calls it keeps the first three octets in properties and the fourth as NetID.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniConnectEx(int ip1, int ip2, int ip3, int ip4, int port);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniDisconnect(int netId);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReconnect(int netId);

    /// <summary>
    /// UnmanagedType.I1 makes the marshaler read a one-byte native boolean; without the attribute a
    /// four-byte Win32 BOOL would be assumed and the flag could be read from the wrong width.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniIsConnected(int netId, [MarshalAs(UnmanagedType.I1)] out bool connected);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniCheckConnection(int netId);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetCommunicationConfig(int netId, int time, int retryCount);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetCommunicationConfig(int netId, out int time, out int retryCount);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetSystemErrorCode(int netId, out int error);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetLogInfo(int netId, [MarshalAs(UnmanagedType.I1)] out bool enable);

    /// <summary>
    /// No CharSet is given, so the StringBuilder goes to native code as an ANSI character buffer;
    /// EnableLog builds that buffer from a plain path string.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniEnableLog(int netId, [MarshalAs(UnmanagedType.I1)] bool enable, StringBuilder logPath);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetOsVersion(int netId, out int version);

    /// <summary>
    /// The only import with no network ID, so GetApiVersion works before any connection exists.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetApiVersion(out int version);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetDeviceType(int netId, out int type);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetAxisCount(int netId, out int count);

    /// <summary>
    /// The int and the float value are both sent on every write; dataType is the only argument that
    /// tells them apart, and the wrapper passes it through untouched.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniWriteParameter(int netId, int paramNo, int axisNo, int dataType, int data, float fdata);

    /// <summary>
    /// fdata is a raw pointer here, not out float, so ReadParameter has to supply an unmanaged
    /// four-byte block and read the float back from it itself.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadParameter(int netId, int paramNo, int axisNo, int dataType, out int data, IntPtr fdata);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetErrorCode(int netId, int axisNo, out int error);

    /// <summary>
    /// status receives the address of an int in the caller's array, while fstatus points at the
    /// unmanaged block that GetDriveStatus sizes from the caller's float array.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetDriveStatus(int netId, int axisNo, out int status, IntPtr fstatus);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetDriveAlarm(int netId, int axisNo, out int alarm);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetMotionStatus(int netId, int axisNo, out int status);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetMotionAlarm(int netId, int axisNo, out int alarm);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetMotionDone(int netId, int axisNo, out int done);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetConfiguration(int netId, int axisNo, out int configuration);

    /// <summary>
    /// This import and the five after it return a single float through a raw pointer instead of a
    /// typed out parameter, which is why their wrappers allocate and free a four-byte block per
    /// call.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetCommandRpm(int netId, int axisNo, IntPtr rpm);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetMotorRpm(int netId, int axisNo, IntPtr rpm);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetMotorCurrent(int netId, int axisNo, IntPtr current);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetDcLinkVoltage(int netId, int axisNo, IntPtr voltage);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetDeviceTemperature(int netId, int axisNo, IntPtr temperature);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetCpuTemperature(int netId, int axisNo, IntPtr temperature);

    /// <summary>
    /// Takes no axis argument: each out parameter receives the address of element 0 of one caller
    /// array, and GetAllPulse requires every one of those arrays to hold AxisMaxCount entries.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetAllPulse(int netId, out int commandPulse, out int actualPulse, out int errorPulse);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetCommandPosition(int netId, int axisNo, int position);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetCommandPosition(int netId, int axisNo, out int position);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetActualPosition(int netId, int axisNo, int position);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetActualPosition(int netId, int axisNo, out int position);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetHomePosition(int netId, int axisNo, int offsetPosition);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetAllPosition(int netId, out int commandPosition, out int actualPosition);

    /// <summary>
    /// Same as eUniGetAllPosition with a third output for the error position; the wrapper exposes
    /// the two imports as overloads that differ by one array.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetAllPositionEx(int netId, out int commandPosition, out int actualPosition, out int errorPosition);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetServoOn(int netId, int axisNo, int enable);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetServoOn(int netId, int axisNo, out int enable);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReset(int netId, int axisNo);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSlowStop(int netId, int axisNo, int decelTime);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniEmergencyStop(int netId, int axisNo);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniOverrideVelocity(int netId, int axisNo, int rate);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniOverridePosition(int netId, int axisNo, int relative, int profile_type, int velocity, int accel, int decel, int acc_jerk, int dec_jerk, int position);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetSyncAxis(int netId, int axisNo, int enable, int syncAxisNo);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetSyncAxis(int netId, int axisNo, out int enable, out int syncAxisNo);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniMove(int netId, int axisNo, int moveType, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int target, int point, int edge, int preCheck, int mode);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniMoveTrapezoidal(int netId, int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int mode);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniMoveTrapezoidalIo(int netId, int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int point, int edge, int preCheck, int mode);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniMoveSCurve(int netId, int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int mode);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniMoveSCurveIo(int netId, int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int point, int edge, int preCheck, int mode);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniMoveVelocity(int netId, int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int direction);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniMoveVelocityIo(int netId, int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int direction, int point, int edge, int preCheck);

    /// <summary>
    /// The two-axis interpolated moves that follow take no axis number; targets and centres are
    /// given as a pair of values, one per axis.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniMoveLine(int netId, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int axis0_position, int axis1_position, int mode);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniMoveArcRadius(int netId, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int axis0_position, int axis1_position, int cwCcw, int radius, int mode);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniMoveArcAngle(int netId, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int centerX, int centerY, int angle, int mode);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniMoveCircleAngle(int netId, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int cwCcw, int centerX, int centerY, int rotateCount, int angle, int mode);

    /// <summary>
    /// Returns its result through syncVelocity; the circle arguments have the same names as those
    /// of eUniMoveCircleAngle.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetSyncVelocityFromCircleAngle(int netId, int centerX, int centerY, int rotateCount, int angle, int velocity, int position, out int syncVelocity);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniAddHomingStep(int netId, int axisNo, int stepNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int direction, int point, int edge, int preCheck, int delay);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniRemoveHomingStep(int netId, int axisNo, int stepNo);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniRemoveAllHomingStep(int netId, int axisNo);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetHomingStep(int netId, int axisNo, int stepNo, out int velocity, out int accel, out int decel, out int jerkAcc, out int jerkDec, out int direction, out int point, out int edge, out int preCheck, out int delay);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetHomingStepCount(int netId, int axisNo, out int count);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetHomingShift(int netId, int axisNo, int use, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetHomingShift(int netId, int axisNo, out int use, out int velocity, out int accel, out int decel, out int jerkAcc, out int jerkDec, out int position);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniStartHoming(int netId, int axisNo, int homePosition);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniStartHomingMethod(int netId, int axisNo, int methodNo, int switchVelocity, int switchAccel, int switchDecel, int homingVelocity, int homingAccel, int homingDecel, int offsetPosition, int useMoveOffset);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniStopHoming(int netId, int axisNo);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniIsHoming(int netId, int axisNo, out int isHoming, out int isStep, out int isOffset);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetHomingResult(int netId, int axisNo, out int stepNo, out int rate, out int statusCode);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetHomingResultEx(int netId, int axisNo, out int stepNo, out int rate, out int statusCode, out int status);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetInpositionPulseRange(int netId, int axisNo, int pulse);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetInpositionPulseRange(int netId, int axisNo, out int pulse);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetInpositionDuration(int netId, int axisNo, int time);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetInpositionDuration(int netId, int axisNo, out int time);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetInpositionTimeout(int netId, int axisNo, int time);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetInpositionTimeout(int netId, int axisNo, out int time);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetSoftwarePositionLimit(int netId, int axisNo, int negativePosition, int positivePosition);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetSoftwarePositionLimit(int netId, int axisNo, out int negativePosition, out int positivePosition);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniStartTouchProbe(int netId, int axisNo, int touchProbeNo, int input, int edge);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniStopTouchProbe(int netId, int axisNo, int touchProbeNo);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetTouchProbePosition(int netId, int axisNo, int touchProbeNo, out int position, out int firstPosition);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetOutput(int netId, int axisNo, int outputNo, int onOff);

    /// <summary>
    /// input and output each point at element 0 of a caller array; GetIo insists on 32 entries in
    /// each before calling.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetIo(int netId, int axisNo, out int input, out int output);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetSignalStatus(int netId, int axisNo, out int limitN, out int limitP, out int home, out int alarm, out int ready, out int on);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetTriggerOn(int netId, int axisNo, int enable);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetTriggerOn(int netId, int axisNo, out int enable);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetTriggerCount(int netId, int axisNo, out int count);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniResetTrigger(int netId, int axisNo);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetLoopback(int netId, int axisNo, int enable);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetLoopback(int netId, int axisNo, out int enable);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniStartMonitoring(int netId, int axisNo, int interval, int type);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniStopMonitoring(int netId, int axisNo);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetMonitoringInfo(int netId, out int axisNo, out int command, out int interval, out int dataIndex);

    /// <summary>
    /// dataIndex and dataCount are passed as given; the three out parameters are the first elements
    /// of the caller's arrays, which the wrapper does not size against dataCount.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetMonitoringData(int netId, int dataIndex, int dataCount, out int commandData, out int actualData, out int status);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetRepeatPosition(int netId, int axis, int index, int enable, int absolute, int inPosition, int profile, int position, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int delay);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetRepeatPosition(int netId, int axis, int index, out int enable, out int absolute, out int inPosition, out int profile, out int position, out int velocity, out int accel, out int decel, out int jerkAcc, out int jerkDec, out int delay);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniStartRepeat(int netId, int axis, int count);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniStopRepeat(int netId, int axis);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetRepeatStatus(int netId, int axis, out int repeating, out int index);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniEcatReadCspObject(int netId, int axis, out int actual_pos, out int actual_vel, out int target_pos, out int pos_offset, out int following_err_actual_val);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniEcatReadEscRegister(int netId, int addr, out int reg_val);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniEcatReadHomingObject(int netId, int axis, out int homing_option, out int accel_during_search_for_zero, out int actual_pos, out int actual_vel, out int home_offset, out int homing_method, out int speed_during_search_for_switch, out int speed_during_search_for_zero, out int homing_accel);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniEcatReadObject(int netId, int idx, int subidx, out int ecat_obj);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniEcatReadStatus(int netId, int axis, out int al_status, out int al_status_code, out int control_word, out int status_word, out int mode_of_operation, out int mode_of_operation_display, out int digital_input, out int digital_output, out int error_code, out int sto_in_out);

    /// <summary>
    /// From here on the pulse calls take only the network ID, no axis; their values come back
    /// through typed out int or out float parameters, so no unmanaged buffer is needed.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniInitializePulseParameter(int netId);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniMultiturnClear(int netId, int axisNo);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadOsVersion(int netId, out int version);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadProductNumber(int netId, out int productNo);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseActualPulse(int netId, out int pulse);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseActualRpm(int netId, out float rpm);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseCommandPulse(int netId, out int pulse);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseCommandRpm(int netId, out float rpm);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseCpuTemperature(int netId, out float cpuTemp);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseCurrent(int netId, out float current);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseDGain(int netId, out float dGain);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseDcLinkVoltage(int netId, out float voltage);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseDriveTemperature(int netId, out float driveTemp);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseErrorPulse(int netId, out int pulse);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseErrorStatus(int netId, out int status);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseInductance(int netId, out float inductance);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseInitialParameter(int netId, out int operating_mode, out int input_mode, out int motor_direction, out int gain_sel);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseInputStatus(int netId, out int input);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseMotionStatus(int netId, out int status);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseOutputStatus(int netId, out int output);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulsePGain(int netId, out float pGain);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseParameter(int netId, int paramNo, out int data, out float fdata);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseResistance(int netId, out float resistance);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseResolution(int netId, out int resolution);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseRunCurrent(int netId, out float current);

    /// <summary>
    /// The stop current comes back as an int, whereas the run current import just above returns a
    /// float, so the two wrappers expose different ref types.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadPulseStopCurrent(int netId, out int current);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniWritePulseParameter(int netId, int paramNo, int data, float fdata);

    /// <summary>
    /// Each of the three outputs is one integer whose bits GetStoIo spreads over a bool array.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetStoIo(int netId, int axisNo, out int input, out int output, out int active);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniStartHomingMethodEx(int netId, int axisNo, int methodNo, int switchVelocity, int switchAccel, int switchDecel, int homingVelocity, int homingAccel, int homingDecel, int offsetPosition, int useMoveOffset, int useDeltaPosition);

    /// <summary>
    /// The TCP connect pair mirrors eUniConnect and eUniConnectEx in arguments; ConnectToTcp keeps
    /// the same bookkeeping as Connect.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniConnectToTcp(int net, int port);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniConnectToTcpEx(int ip1, int ip2, int ip3, int ip4, int port);

    /// <summary>
    /// Takes only a port number, so the serial connect gives the wrapper no network ID to record.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniConnectToSerial(int port);

    /// <summary>
    /// Network ID sent as the first argument of nearly every wrapper. In this class it is written
    /// only by the network connect wrappers and only after a zero status; Disconnect leaves it
    /// unchanged, so later calls still address the old ID. A new instance starts at 0.
    /// </summary>
    public int NetID { get; protected set; }
    /// <summary>
    /// Port and the first three address octets are set before a session starts; the session
    /// thread connects with them (the fourth octet is NetID).
    /// </summary>
    public int Port { get; set; }
    /// <summary>
    /// Written by the two five-argument connect overloads after a zero status, together with NetID
    /// and Port; no method of this class reads them back.
    /// </summary>
    public int Ipv4Addr1 { get; set; }
    public int Ipv4Addr2 { get; set; }
    public int Ipv4Addr3 { get; set; }

    /// <summary>
    /// Length GetAllPulse demands for each of its three arrays; a readonly field, so every instance
    /// keeps the value 2.
    /// </summary>
    public readonly int AxisMaxCount = 2;
    /// <summary>
    /// Size of the scratch arrays callers pass to the array-filling calls.
    /// </summary>
    public readonly int ComDataCount = 10;
    public readonly int UNI_MAX_TOUCH_PROBE_COUNT = 2;

    /// <summary>
    /// Sets nothing: NetID, Port and the octets keep their default 0 until a connect wrapper
    /// succeeds or the caller assigns the settable properties.
    /// </summary>
    public UniDevice()
    {
    }

    /// <summary>
    /// The native status comes back unchanged, and NetID and Port move only after a zero status.
    /// For example, eUniConnect(3, p) returning 0 makes NetID 3, while any other result keeps the
    /// NetID from before, so a failed attempt leaves later calls aimed at the previous connection.
    /// </summary>
    public virtual int Connect(int net, int port)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniConnect(net, port);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          NetID = net;
          Port = port;
        }
      }
      catch (Exception)
      {
        // Any managed exception from the call, for example DllNotFoundException when the library
        // can't be loaded or EntryPointNotFoundException when an export is absent, ends up as -1
        // rather than propagating.
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The fourth octet doubles as NetID: connecting with octets (a, b, c, 7) stores a, b and c in
    /// Ipv4Addr1 to Ipv4Addr3 and makes NetID 7. All five properties change together, and only
    /// after a zero status.
    /// </summary>
    public virtual int Connect(int ip1, int ip2, int ip3, int ip4, int port)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniConnectEx(ip1, ip2, ip3, ip4, port);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          Ipv4Addr1 = ip1;
          Ipv4Addr2 = ip2;
          Ipv4Addr3 = ip3;
          NetID = ip4;
          Port = port;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Same bookkeeping as Connect(net, port) but through the TCP entry point; on a nonzero status
    /// neither NetID nor Port changes.
    /// </summary>
    public virtual int ConnectToTcp(int net, int port)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniConnectToTcp(net, port);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          NetID = net;
          Port = port;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Five-argument TCP variant with the same effect on the properties as the five-argument
    /// Connect: first three octets stored, fourth becomes NetID.
    /// </summary>
    public virtual int ConnectToTcp(int ip1, int ip2, int ip3, int ip4, int port)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniConnectToTcpEx(ip1, ip2, ip3, ip4, port);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          Ipv4Addr1 = ip1;
          Ipv4Addr2 = ip2;
          Ipv4Addr3 = ip3;
          NetID = ip4;
          Port = port;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Only Port is recorded. NetID keeps what it held before (0 on a fresh instance), and every
    /// later wrapper sends that ID, so the serial session is addressed through whatever NetID
    /// already is.
    /// </summary>
    public virtual int ConnectToSerial(int port)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniConnectToSerial(port);

        if (ret == eUniError.UNIERR_NOERROR)
          Port = port;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Sends the current NetID. After a successful disconnect NetID, Port and the octets are left
    /// as they were, which is what lets Reconnect name the same ID afterwards.
    /// </summary>
    public virtual int Disconnect()
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniDisconnect(NetID);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Passes only the ID recorded by the last successful connect; address and port are not sent
    /// again.
    /// </summary>
    public virtual int Reconnect()
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniReconnect(NetID);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The native flag lands in a local first so that connected keeps its previous value when the
    /// status is nonzero or an exception occurs.
    /// </summary>
    public virtual int IsConnected(ref bool connected)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        bool tempConnected;
        ret = eUniIsConnected(NetID, out tempConnected);
        if (ret == eUniError.UNIERR_NOERROR)
          connected = tempConnected;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Returns only a status, with no flag; callers that need a true or false answer use
    /// IsConnected instead.
    /// </summary>
    public virtual int CheckConnection()
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniCheckConnection(NetID);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// time and retryCount reach the library as given; the wrapper checks no range, so zero or
    /// negative values are the library's to accept or reject.
    /// </summary>
    public virtual int SetCommunicationConfig(int time, int retryCount)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniSetCommunicationConfig(NetID, time, retryCount);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Both outputs are copied together after a zero status, so the caller never sees one value
    /// updated and the other stale.
    /// </summary>
    public virtual int GetCommunicationConfig(ref int time, ref int retryCount)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempTime;
        int tempRetryCount;
        ret = eUniGetCommunicationConfig(NetID, out tempTime, out tempRetryCount);
        if (ret == eUniError.UNIERR_NOERROR)
        {
          time = tempTime;
          retryCount = tempRetryCount;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Two codes are involved: the return value says whether the query itself worked, and error
    /// receives the device's system error code only when it did.
    /// </summary>
    public virtual int GetSystemErrorCode(ref int error)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempError;
        ret = eUniGetSystemErrorCode(NetID, out tempError);
        if (ret == eUniError.UNIERR_NOERROR)
          error = tempError;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The flag is read as a one-byte native boolean through the import's marshaling attribute and
    /// copied to useLog only on success.
    /// </summary>
    public virtual int GetLogInfo(ref bool useLog)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        bool tempUseLog;
        ret = eUniGetLogInfo(NetID, out tempUseLog);
        if (ret == eUniError.UNIERR_NOERROR)
          useLog = tempUseLog;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The path is copied into a new StringBuilder because the import takes a character buffer; a
    /// null logPath gives an empty builder instead of an exception. enable is marshaled as a
    /// one-byte boolean.
    /// </summary>
    public virtual int EnableLog(bool enable, string logPath)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniEnableLog(NetID, enable, new StringBuilder(logPath));
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// version[0] is handed directly to the native out parameter, so whatever the library writes
    /// reaches the caller's array with no status check in between. An empty array throws
    /// IndexOutOfRangeException while version[0] is evaluated, before the call, and the catch turns
    /// that into -1.
    /// </summary>
    public virtual int GetOsVersion(int[] version)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniGetOsVersion(NetID, out version[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// On success the method returns the version itself instead of 0: a library reporting version 5
    /// makes this return 5. A nonzero native status is returned as it is, and an exception gives
    /// -1.
    /// </summary>
    public virtual int GetApiVersion()
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempVersion;
        ret = eUniGetApiVersion(out tempVersion);
        if (ret == eUniError.UNIERR_NOERROR)
          ret = tempVersion;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Like GetOsVersion, the result is written straight into type[0]; an empty or null array ends
    /// as -1 before the native call runs.
    /// </summary>
    public virtual int GetDeviceType(int[] type)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniGetDeviceType(NetID, out type[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// count is whatever the device reports; it is not compared with AxisMaxCount here.
    /// </summary>
    public virtual int GetAxisCount(ref int count)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempCount;
        ret = eUniGetAxisCount(NetID, out tempCount);
        if (ret == eUniError.UNIERR_NOERROR)
          count = tempCount;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// data and fdata are sent side by side on every call; dataType is passed through and neither
    /// value is cleared or checked by the wrapper.
    /// </summary>
    public virtual int WriteParameter(int paramNo, int axisNo, int dataType, int data, float fdata)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniWriteParameter(NetID, paramNo, axisNo, dataType, data, fdata);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The float output needs a four-byte unmanaged block because the import takes a raw pointer.
    /// On a zero status data gets the int output and fdata is read from the block; on a nonzero
    /// status both refs keep their old values.
    /// </summary>
    public virtual int ReadParameter(int paramNo, int axisNo, int dataType, ref int data, ref float fdata)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        // sizeof(float) is 4, exactly one float for the library to write into.
        IntPtr tempfdata = Marshal.AllocHGlobal(sizeof(float));

        int tempData;
        ret = eUniReadParameter(NetID, paramNo, axisNo, dataType, out tempData, tempfdata);
        if (ret == eUniError.UNIERR_NOERROR)
        {
          data = tempData;

          // Marshal.Copy needs a managed array as its target, hence the one-element array; its
          // single entry becomes fdata.
          float[] temp = new float[1];
          Marshal.Copy(tempfdata, temp, 0, temp.Length);
          fdata = temp[0];
          temp = null;
        }

        // Released after the status check on both the success and the failure path, so a failed
        // read does not keep the block.
        Marshal.FreeHGlobal(tempfdata);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Per-axis counterpart of GetSystemErrorCode: the status tells whether the read worked, and
    /// error is updated only when it did.
    /// </summary>
    public virtual int GetErrorCode(int axisNo, ref int error)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempError;
        ret = eUniGetErrorCode(NetID, axisNo, out tempError);
        if (ret == eUniError.UNIERR_NOERROR)
          error = tempError;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// status needs at least 3 ints and fstatus at least 8 floats, or 1003 comes back before any
    /// native call. The int results go straight into status starting at element 0, while the floats
    /// pass through an unmanaged block and are copied into fstatus only on a zero status.
    /// </summary>
    public virtual int GetDriveStatus(int axisNo, int[] status, float[] fstatus)
    {
      int ret = eUniError.UNIERR_NOERROR;

      if (status.Length < 3)
        return 1003;

      if (fstatus.Length < 8)
        return 1003;

      try
      {
        // Sized from the caller's array, not from the minimum: 8 floats give 32 bytes, 10 give 40,
        // and the copy back covers the whole length of fstatus.
        IntPtr tempfstatus = Marshal.AllocHGlobal(sizeof(float) * fstatus.Length);

        ret = eUniGetDriveStatus(NetID, axisNo, out status[0], tempfstatus);
        if (ret == eUniError.UNIERR_NOERROR)
          Marshal.Copy(tempfstatus, fstatus, 0, fstatus.Length);

        // Freed whatever the status was, after any copy back into fstatus.
        Marshal.FreeHGlobal(tempfstatus);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Drive alarm read; alarm keeps its old value unless the status is 0.
    /// </summary>
    public virtual int GetDriveAlarm(int axisNo, ref int alarm)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempAlarm;
        ret = eUniGetDriveAlarm(NetID, axisNo, out tempAlarm);
        if (ret == eUniError.UNIERR_NOERROR)
          alarm = tempAlarm;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Only status[0] is passed, and there is no length guard as in GetDriveStatus; an empty array
    /// makes the index throw before the call, which returns -1.
    /// </summary>
    public virtual int GetMotionStatus(int axisNo, int[] status)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniGetMotionStatus(NetID, axisNo, out status[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Motion alarm counterpart of GetDriveAlarm with the same copy-on-success rule.
    /// </summary>
    public virtual int GetMotionAlarm(int axisNo, ref int alarm)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempAlarm;
        ret = eUniGetMotionAlarm(NetID, axisNo, out tempAlarm);
        if (ret == eUniError.UNIERR_NOERROR)
          alarm = tempAlarm;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The native result is an int and is mapped to a bool only on success: 1 gives true, 0 gives
    /// false, and a negative value such as -1 also gives false, because the test is greater than
    /// zero rather than not equal to zero.
    /// </summary>
    public virtual int GetMotionDone(int axisNo, ref bool done)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempDone;
        ret = eUniGetMotionDone(NetID, axisNo, out tempDone);
        if (ret == eUniError.UNIERR_NOERROR)
        {
          if (tempDone > 0)
            done = true;
          else
            done = false;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Like GetMotionStatus, configuration[0] is the out target, with no length check and no
    /// success gate on what the library writes.
    /// </summary>
    public virtual int GetConfiguration(int axisNo, int[] configuration)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniGetConfiguration(NetID, axisNo, out configuration[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The command speed comes back through a four-byte block from AllocHGlobal(4). On a zero
    /// status one float is copied out into rpm; on failure rpm is left alone. The block is freed
    /// either way.
    /// </summary>
    public virtual int GetCommandRpm(int axisNo, ref float rpm)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        IntPtr temprpm = Marshal.AllocHGlobal(4);

        ret = eUniGetCommandRpm(NetID, axisNo, temprpm);
        if (ret == eUniError.UNIERR_NOERROR)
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
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Same buffer pattern as GetCommandRpm, for the measured motor speed instead of the commanded
    /// one.
    /// </summary>
    public virtual int GetMotorRpm(int axisNo, ref float rpm)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        IntPtr temprpm = Marshal.AllocHGlobal(4);

        ret = eUniGetMotorRpm(NetID, axisNo, temprpm);
        if (ret == eUniError.UNIERR_NOERROR)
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
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Reads the motor current through the same one-float buffer; current changes only on a zero
    /// status.
    /// </summary>
    public virtual int GetMotorCurrent(int axisNo, ref float current)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        IntPtr tempcurrent = Marshal.AllocHGlobal(4);

        ret = eUniGetMotorCurrent(NetID, axisNo, tempcurrent);
        if (ret == eUniError.UNIERR_NOERROR)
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
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Reads the DC link voltage through a four-byte block; voltage keeps its previous value when
    /// the status is nonzero.
    /// </summary>
    public virtual int GetDcLinkVoltage(int axisNo, ref float voltage)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        IntPtr tempvoltage = Marshal.AllocHGlobal(4);

        ret = eUniGetDcLinkVoltage(NetID, axisNo, tempvoltage);
        if (ret == eUniError.UNIERR_NOERROR)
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
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Device temperature per axis, using the same one-float buffer and the same copy-on-success
    /// rule.
    /// </summary>
    public virtual int GetDeviceTemperature(int axisNo, ref float temperature)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        IntPtr temptemperature = Marshal.AllocHGlobal(4);

        ret = eUniGetDeviceTemperature(NetID, axisNo, temptemperature);
        if (ret == eUniError.UNIERR_NOERROR)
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
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// CPU temperature read. It takes an axis number like the device temperature read, and passes
    /// it through unchanged.
    /// </summary>
    public virtual int GetCpuTemperature(int axisNo, ref float temperature)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        IntPtr temptemperature = Marshal.AllocHGlobal(4);

        ret = eUniGetCpuTemperature(NetID, axisNo, temptemperature);
        if (ret == eUniError.UNIERR_NOERROR)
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
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Each of the three arrays must hold at least AxisMaxCount (2) entries; one short array is
    /// enough to return 1003 with no native call. Only element 0 of each array is handed to the
    /// library, which fills from there.
    /// </summary>
    public virtual int GetAllPulse(int[] commandPulse, int[] actualPulse, int[] errorPulse)
    {
      int ret = eUniError.UNIERR_NOERROR;

      if (commandPulse.Length < AxisMaxCount)
        return 1003;

      if (actualPulse.Length < AxisMaxCount)
        return 1003;

      if (errorPulse.Length < AxisMaxCount)
        return 1003;

      try
      {
        // The three out arguments are array elements, so the pulse counts reach the caller's
        // arrays with no status check in between.
        ret = eUniGetAllPulse(NetID, out commandPulse[0], out actualPulse[0], out errorPulse[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The position is passed as given; the wrapper does not compare it with the software limits
    /// set through SetSoftwarePositionLimit.
    /// </summary>
    public virtual int SetCommandPosition(int axisNo, int position)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniSetCommandPosition(NetID, axisNo, position);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Commanded position per axis; position changes only after a zero status.
    /// </summary>
    public virtual int GetCommandPosition(int axisNo, ref int position)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempPosition;
        ret = eUniGetCommandPosition(NetID, axisNo, out tempPosition);
        if (ret == eUniError.UNIERR_NOERROR)
          position = tempPosition;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Writes the actual position value for an axis; passed through without range checks.
    /// </summary>
    public virtual int SetActualPosition(int axisNo, int position)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniSetActualPosition(NetID, axisNo, position);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Actual position counterpart of GetCommandPosition with the same copy-on-success rule.
    /// </summary>
    public virtual int GetActualPosition(int axisNo, ref int position)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempPosition;
        ret = eUniGetActualPosition(NetID, axisNo, out tempPosition);
        if (ret == eUniError.UNIERR_NOERROR)
          position = tempPosition;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// offsetPosition is passed through as given.
    /// </summary>
    public virtual int SetHomePosition(int axisNo, int offsetPosition)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniSetHomePosition(NetID, axisNo, offsetPosition);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Unlike GetAllPulse there is no length check: the caller's arrays must be long enough for
    /// what the library writes from element 0, and an empty array returns -1 because the index
    /// throws before the call.
    /// </summary>
    public virtual int GetAllPosition(int[] commandPosition, int[] actualPosition)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniGetAllPosition(NetID, out commandPosition[0], out actualPosition[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Overload that also fills errorPosition through the extended import; same direct array writes
    /// and the same absence of a length check.
    /// </summary>
    public virtual int GetAllPosition(int[] commandPosition, int[] actualPosition, int[] errorPosition)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniGetAllPositionEx(NetID, out commandPosition[0], out actualPosition[0], out errorPosition[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// true is sent as 1 and false as 0.
    /// </summary>
    public virtual int SetServoOn(int axisNo, bool enable)
    {
      int ret = eUniError.UNIERR_NOERROR;
      int tempEnable = 0;

      try
      {
        if (enable)
          tempEnable = 1;
        else
          tempEnable = 0;
        ret = eUniSetServoOn(NetID, axisNo, tempEnable);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Any positive native value reads as servo on; 0 or a negative value reads as off, and enable
    /// changes only on a zero status.
    /// </summary>
    public virtual int GetServoOn(int axisNo, ref bool enable)
    {
      int ret = eUniError.UNIERR_NOERROR;
      int tempEnable = 0;

      try
      {
        ret = eUniGetServoOn(NetID, axisNo, out tempEnable);
        if (ret == eUniError.UNIERR_NOERROR)
        {
          if (tempEnable > 0)
            enable = true;
          else
            enable = false;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Takes only the axis number; what the library resets is not decided here.
    /// </summary>
    public virtual int Reset(int axisNo)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniReset(NetID, axisNo);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// decelTime is passed through unchecked; zero or negative values go to the library as they
    /// are.
    /// </summary>
    public virtual int SlowStop(int axisNo, int decelTime)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniSlowStop(NetID, axisNo, decelTime);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Axis number only, with no timing argument, unlike SlowStop.
    /// </summary>
    public virtual int EmergencyStop(int axisNo)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniEmergencyStop(NetID, axisNo);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// rate is passed as an int unchanged; the wrapper does not scale or clamp it.
    /// </summary>
    public virtual int OverrideVelocity(int axisNo, int rate)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniOverrideVelocity(NetID, axisNo, rate);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// relative and profile_type are plain ints here, not bools, so no 0/1 conversion happens; all
    /// nine motion values are forwarded in their given order.
    /// </summary>
    public virtual int OverridePosition(int axisNo, int relative, int profile_type, int velocity, int accel, int decel, int acc_jerk, int dec_jerk, int position)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniOverridePosition(NetID, axisNo, relative, profile_type, velocity, accel, decel, acc_jerk, dec_jerk, position);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// enable becomes 1 or 0; syncAxisNo is forwarded as given, even when enable is false.
    /// </summary>
    public virtual int SetSyncAxis(int axisNo, bool enable, int syncAxisNo)
    {
      int ret = eUniError.UNIERR_NOERROR;
      int tempEnable = 0;

      try
      {
        if (enable)
          tempEnable = 1;
        else
          tempEnable = 0;
        ret = eUniSetSyncAxis(NetID, axisNo, tempEnable, syncAxisNo);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// syncAxisNo is passed directly as the native out argument, so it takes whatever the call
    /// writes, while enable is set only on a zero status and only from a value greater than zero.
    /// </summary>
    public virtual int GetSyncAxis(int axisNo, ref bool enable, ref int syncAxisNo)
    {
      int ret = eUniError.UNIERR_NOERROR;
      int tempEnable = 0;

      try
      {
        ret = eUniGetSyncAxis(NetID, axisNo, out tempEnable, out syncAxisNo);
        if (ret == eUniError.UNIERR_NOERROR)
        {
          if (tempEnable > 0)
            enable = true;
          else
            enable = false;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// General move entry: moveType, the profile values, the target and the I/O trigger arguments
    /// point, edge and preCheck all go to one import unchanged.
    /// </summary>
    public virtual int Move(int axisNo, int moveType, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int target, int point, int edge, int preCheck, int mode)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniMove(NetID, axisNo, moveType, velocity, accel, decel, jerkAcc, jerkDec, target, point, edge, preCheck, mode);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Single-axis trapezoidal move; jerk values are forwarded even though the profile name says
    /// trapezoidal, and the wrapper does not zero them.
    /// </summary>
    public virtual int MoveTrapezoidal(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int mode)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniMoveTrapezoidal(NetID, axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, mode);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Adds the I/O trigger arguments point, edge and preCheck to the trapezoidal move, in that
    /// order between position and mode.
    /// </summary>
    public virtual int MoveTrapezoidalIo(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int point, int edge, int preCheck, int mode)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniMoveTrapezoidalIo(NetID, axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, point, edge, preCheck, mode);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// S-curve counterpart of MoveTrapezoidal with the identical argument list.
    /// </summary>
    public virtual int MoveSCurve(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int mode)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniMoveSCurve(NetID, axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, mode);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// S-curve move with the same I/O trigger arguments as MoveTrapezoidalIo.
    /// </summary>
    public virtual int MoveSCurveIo(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int point, int edge, int preCheck, int mode)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniMoveSCurveIo(NetID, axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, point, edge, preCheck, mode);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Velocity move: direction replaces the target position, and there is no mode argument.
    /// </summary>
    public virtual int MoveVelocity(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int direction)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniMoveVelocity(NetID, axisNo, velocity, accel, decel, jerkAcc, jerkDec, direction);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Velocity move with I/O arguments; like MoveVelocity it carries direction and no mode.
    /// </summary>
    public virtual int MoveVelocityIo(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int direction, int point, int edge, int preCheck)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniMoveVelocityIo(NetID, axisNo, velocity, accel, decel, jerkAcc, jerkDec, direction, point, edge, preCheck);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Takes no axis number: axis0_position and axis1_position are the two targets of one
    /// interpolated move.
    /// </summary>
    public virtual int MoveLine(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int axis0_position, int axis1_position, int mode)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniMoveLine(NetID, velocity, accel, decel, jerkAcc, jerkDec, axis0_position, axis1_position, mode);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Arc given by its end point on two axes plus cwCcw and radius; an unusable radius is for the
    /// library to report, the wrapper checks nothing.
    /// </summary>
    public virtual int MoveArcRadius(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int axis0_position, int axis1_position, int cwCcw, int radius, int mode)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniMoveArcRadius(NetID, velocity, accel, decel, jerkAcc, jerkDec, axis0_position, axis1_position, cwCcw, radius, mode);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Arc given by centre and angle instead of an end point, with no direction argument.
    /// </summary>
    public virtual int MoveArcAngle(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int centerX, int centerY, int angle, int mode)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniMoveArcAngle(NetID, velocity, accel, decel, jerkAcc, jerkDec, centerX, centerY, angle, mode);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Circle move with direction, centre, rotateCount and angle; all values pass through
    /// unchanged.
    /// </summary>
    public virtual int MoveCircleAngle(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int cwCcw, int centerX, int centerY, int rotateCount, int angle, int mode)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniMoveCircleAngle(NetID, velocity, accel, decel, jerkAcc, jerkDec, cwCcw, centerX, centerY, rotateCount, angle, mode);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The calculation happens in the library; the wrapper only returns its status and copies
    /// syncVelocity out after a zero status.
    /// </summary>
    public virtual int GetSyncVelocityFromCircleAngle(int centerX, int centerY, int rotateCount, int angle, int velocity, int position, ref int syncVelocity)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempSyncVelocity;
        ret = eUniGetSyncVelocityFromCircleAngle(NetID, centerX, centerY, rotateCount, angle, velocity, position, out tempSyncVelocity);
        if (ret == eUniError.UNIERR_NOERROR)
          syncVelocity = tempSyncVelocity;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// stepNo and all twelve step values go to the library as given; the wrapper keeps no copy of
    /// the homing sequence.
    /// </summary>
    public virtual int AddHomingStep(int axisNo, int stepNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int direction, int point, int edge, int preCheck, int delay)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniAddHomingStep(NetID, axisNo, stepNo, velocity, accel, decel, jerkAcc, jerkDec, direction, point, edge, preCheck, delay);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Removes one step by number; no check that stepNo exists before the call.
    /// </summary>
    public virtual int RemoveHomingStep(int axisNo, int stepNo)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniRemoveHomingStep(NetID, axisNo, stepNo);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Clears every homing step of the axis in one native call.
    /// </summary>
    public virtual int RemoveAllHomingStep(int axisNo)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniRemoveAllHomingStep(NetID, axisNo);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// All ten outputs are collected into locals and copied together after a zero status, so a
    /// failed read leaves every ref parameter as it was.
    /// </summary>
    public virtual int GetHomingStep(int axisNo, int stepNo, ref int velocity, ref int accel, ref int decel, ref int jerkAcc, ref int jerkDec, ref int direction, ref int point, ref int edge, ref int preCheck, ref int delay)
    {
      int ret = eUniError.UNIERR_NOERROR;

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

        ret = eUniGetHomingStep(NetID, axisNo, stepNo, out tempVelocity, out tempAccel, out tempDecel, out tempJerkAcc, out tempJerkDec, out tempDirection, out tempPoint, out tempEdge, out tempPreCheck, out tempDelay);
        if (ret == eUniError.UNIERR_NOERROR)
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
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// count is copied only on success, so a failed call keeps the caller's previous count.
    /// </summary>
    public virtual int GetHomingStepCount(int axisNo, ref int count)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempCount;
        ret = eUniGetHomingStepCount(NetID, axisNo, out tempCount);
        if (ret == eUniError.UNIERR_NOERROR)
          count = tempCount;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// use becomes 1 or 0; the motion values and position are forwarded as given.
    /// </summary>
    public virtual int SetHomingShift(int axisNo, bool use, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position)
    {
      int ret = eUniError.UNIERR_NOERROR;
      int tempUse = 0;

      try
      {
        if (use)
          tempUse = 1;
        else
          tempUse = 0;
        ret = eUniSetHomingShift(NetID, axisNo, tempUse, velocity, accel, decel, jerkAcc, jerkDec, position);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// use is true only for a native value greater than zero; it and the six numeric outputs change
    /// only after a zero status, all at once.
    /// </summary>
    public virtual int GetHomingShift(int axisNo, ref bool use, ref int velocity, ref int accel, ref int decel, ref int jerkAcc, ref int jerkDec, ref int position)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempUse;
        int tempVelocity;
        int tempAccel;
        int tempDecel;
        int tempJerkAcc;
        int tempJerkDec;
        int tempPosition;

        ret = eUniGetHomingShift(NetID, axisNo, out tempUse, out tempVelocity, out tempAccel, out tempDecel, out tempJerkAcc, out tempJerkDec, out tempPosition);
        if (ret == eUniError.UNIERR_NOERROR)
        {
          if (tempUse > 0)
            use = true;
          else
            use = false;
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
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// homePosition is passed as given, starting homing with the steps already registered on the
    /// device.
    /// </summary>
    public virtual int StartHoming(int axisNo, int homePosition)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniStartHoming(NetID, axisNo, homePosition);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// useMoveOffset is converted to 1 or 0; the switch and homing profile values go through
    /// unchanged in their given order.
    /// </summary>
    public virtual int StartHomingMethod(int axisNo, int methodNo, int switchVelocity, int switchAccel, int switchDecel, int homingVelocity, int homingAccel, int homingDecel, int offsetPosition, bool useMoveOffset)
    {
      int ret = eUniError.UNIERR_NOERROR;
      int tempMoveOffset = 0;

      try
      {
        if (useMoveOffset)
          tempMoveOffset = 1;
        else
          tempMoveOffset = 0;
        ret = eUniStartHomingMethod(NetID, axisNo, methodNo, switchVelocity, switchAccel, switchDecel, homingVelocity, homingAccel, homingDecel, offsetPosition, tempMoveOffset);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Stops homing on one axis; returns the native status only.
    /// </summary>
    public virtual int StopHoming(int axisNo)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniStopHoming(NetID, axisNo);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Three native ints become three bools with the greater-than-zero rule; none of them changes
    /// unless the status is 0.
    /// </summary>
    public virtual int IsHoming(int axisNo, ref bool isHoming, ref bool isStep, ref bool isOffset)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempIsHoming;
        int tempIsStep;
        int tempIsOffset;

        ret = eUniIsHoming(NetID, axisNo, out tempIsHoming, out tempIsStep, out tempIsOffset);
        if (ret == eUniError.UNIERR_NOERROR)
        {
          if (tempIsHoming > 0)
            isHoming = true;
          else
            isHoming = false;
          if (tempIsStep > 0)
            isStep = true;
          else
            isStep = false;
          if (tempIsOffset > 0)
            isOffset = true;
          else
            isOffset = false;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// stepNo, rate and statusCode are copied together after a zero status.
    /// </summary>
    public virtual int GetHomingResult(int axisNo, ref int stepNo, ref int rate, ref int statusCode)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempStepNo;
        int tempRate;
        int tempStatusCode;

        ret = eUniGetHomingResult(NetID, axisNo, out tempStepNo, out tempRate, out tempStatusCode);
        if (ret == eUniError.UNIERR_NOERROR)
        {
          stepNo = tempStepNo;
          rate = tempRate;
          statusCode = tempStatusCode;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Overload through the extended import with one extra output, status; all four outputs are
    /// copied together after a zero status.
    /// </summary>
    public virtual int GetHomingResult(int axisNo, ref int stepNo, ref int rate, ref int statusCode, ref int status)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempStepNo;
        int tempRate;
        int tempStatusCode;
        int tempStatus;

        ret = eUniGetHomingResultEx(NetID, axisNo, out tempStepNo, out tempRate, out tempStatusCode, out tempStatus);
        if (ret == eUniError.UNIERR_NOERROR)
        {
          stepNo = tempStepNo;
          rate = tempRate;
          statusCode = tempStatusCode;
          status = tempStatus;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Pulse range is sent unchecked; the matching getter returns what the device holds.
    /// </summary>
    public virtual int SetInpositionPulseRange(int axisNo, int pulse)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniSetInpositionPulseRange(NetID, axisNo, pulse);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Reads the range back; pulse changes only on success.
    /// </summary>
    public virtual int GetInpositionPulseRange(int axisNo, ref int pulse)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempPulse;
        ret = eUniGetInpositionPulseRange(NetID, axisNo, out tempPulse);
        if (ret == eUniError.UNIERR_NOERROR)
          pulse = tempPulse;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// time is forwarded as given.
    /// </summary>
    public virtual int SetInpositionDuration(int axisNo, int time)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniSetInpositionDuration(NetID, axisNo, time);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Copy-on-success read of the duration.
    /// </summary>
    public virtual int GetInpositionDuration(int axisNo, ref int time)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempTime;
        ret = eUniGetInpositionDuration(NetID, axisNo, out tempTime);
        if (ret == eUniError.UNIERR_NOERROR)
          time = tempTime;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Timeout value forwarded without validation.
    /// </summary>
    public virtual int SetInpositionTimeout(int axisNo, int time)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniSetInpositionTimeout(NetID, axisNo, time);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Copy-on-success read of the timeout.
    /// </summary>
    public virtual int GetInpositionTimeout(int axisNo, ref int time)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempTime;
        ret = eUniGetInpositionTimeout(NetID, axisNo, out tempTime);
        if (ret == eUniError.UNIERR_NOERROR)
          time = tempTime;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The order of negativePosition and positivePosition is not checked, so a negative limit above
    /// the positive one reaches the library as given.
    /// </summary>
    public virtual int SetSoftwarePositionLimit(int axisNo, int negativePosition, int positivePosition)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniSetSoftwarePositionLimit(NetID, axisNo, negativePosition, positivePosition);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Both limits are copied only together and only on a zero status.
    /// </summary>
    public virtual int GetSoftwarePositionLimit(int axisNo, ref int negativePosition, ref int positivePosition)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempNegativePosition;
        int tempPositivePosition;

        ret = eUniGetSoftwarePositionLimit(NetID, axisNo, out tempNegativePosition, out tempPositivePosition);
        if (ret == eUniError.UNIERR_NOERROR)
        {
          negativePosition = tempNegativePosition;
          positivePosition = tempPositivePosition;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// touchProbeNo is not checked against UNI_MAX_TOUCH_PROBE_COUNT before the call.
    /// </summary>
    public virtual int StartTouchProbe(int axisNo, int touchProbeNo, int input, int edge)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniStartTouchProbe(NetID, axisNo, touchProbeNo, input, edge);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Stops one touch probe channel; status only.
    /// </summary>
    public virtual int StopTouchProbe(int axisNo, int touchProbeNo)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniStopTouchProbe(NetID, axisNo, touchProbeNo);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Each array needs at least 2 entries or 1003 returns without a native call; the library
    /// writes from element 0 of both arrays.
    /// </summary>
    public virtual int GetTouchProbePosition(int axisNo, int touchProbeNo, int[] position, int[] firstPosition)
    {
      int ret = eUniError.UNIERR_NOERROR;

      if (position.Length < 2)
        return 1003;

      if (firstPosition.Length < 2)
        return 1003;

      try
      {
        ret = eUniGetTouchProbePosition(NetID, axisNo, touchProbeNo, out position[0], out firstPosition[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// onOff is an int here, not a bool, so any value the caller passes is forwarded as is.
    /// </summary>
    public virtual int SetOutput(int axisNo, int outputNo, int onOff)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniSetOutput(NetID, axisNo, outputNo, onOff);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Both arrays must hold at least 32 ints, else 1003; input[0] and output[0] are the addresses
    /// the library fills from.
    /// </summary>
    public virtual int GetIo(int axisNo, int[] input, int[] output)
    {
      int ret = eUniError.UNIERR_NOERROR;

      if (input.Length < 32)
        return 1003;

      if (output.Length < 32)
        return 1003;

      try
      {
        ret = eUniGetIo(NetID, axisNo, out input[0], out output[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Six native ints become six bools using the greater-than-zero test, and all six are assigned
    /// only on a zero status.
    /// </summary>
    public virtual int GetSignalStatus(int axisNo, ref bool limitN, ref bool limitP, ref bool home, ref bool alarm, ref bool ready, ref bool on)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempLimitN;
        int tempLimitP;
        int tempHome;
        int tempAlarm;
        int tempReady;
        int tempOn;

        ret = eUniGetSignalStatus(NetID, axisNo, out tempLimitN, out tempLimitP, out tempHome, out tempAlarm, out tempReady, out tempOn);
        if (ret == eUniError.UNIERR_NOERROR)
        {
          if (tempLimitN > 0)
            limitN = true;
          else
            limitN = false;
          if (tempLimitP > 0)
            limitP = true;
          else
            limitP = false;
          if (tempHome > 0)
            home = true;
          else
            home = false;
          if (tempAlarm > 0)
            alarm = true;
          else
            alarm = false;
          if (tempReady > 0)
            ready = true;
          else
            ready = false;
          if (tempOn > 0)
            on = true;
          else
            on = false;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// enable goes out as 1 or 0.
    /// </summary>
    public virtual int SetTriggerOn(int axisNo, bool enable)
    {
      int ret = eUniError.UNIERR_NOERROR;
      int tempEnable = 0;

      try
      {
        if (enable)
          tempEnable = 1;
        else
          tempEnable = 0;
        ret = eUniSetTriggerOn(NetID, axisNo, tempEnable);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// A positive native value gives true; enable keeps its old value on failure.
    /// </summary>
    public virtual int GetTriggerOn(int axisNo, ref bool enable)
    {
      int ret = eUniError.UNIERR_NOERROR;
      int tempEnable = 0;

      try
      {
        ret = eUniGetTriggerOn(NetID, axisNo, out tempEnable);
        if (ret == eUniError.UNIERR_NOERROR)
        {
          if (tempEnable > 0)
            enable = true;
          else
            enable = false;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// count is copied only after a zero status.
    /// </summary>
    public virtual int GetTriggerCount(int axisNo, ref int count)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempCount;
        ret = eUniGetTriggerCount(NetID, axisNo, out tempCount);
        if (ret == eUniError.UNIERR_NOERROR)
          count = tempCount;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Axis number only; returns the native status.
    /// </summary>
    public virtual int ResetTrigger(int axisNo)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniResetTrigger(NetID, axisNo);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Loopback switch with the same 1 or 0 conversion as SetTriggerOn.
    /// </summary>
    public virtual int SetLoopback(int axisNo, bool enable)
    {
      int ret = eUniError.UNIERR_NOERROR;
      int tempEnable = 0;

      try
      {
        if (enable)
          tempEnable = 1;
        else
          tempEnable = 0;
        ret = eUniSetLoopback(NetID, axisNo, tempEnable);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Greater-than-zero test on the native flag, applied only on success.
    /// </summary>
    public virtual int GetLoopback(int axisNo, ref bool enable)
    {
      int ret = eUniError.UNIERR_NOERROR;
      int tempEnable = 0;

      try
      {
        ret = eUniGetLoopback(NetID, axisNo, out tempEnable);
        if (ret == eUniError.UNIERR_NOERROR)
        {
          if (tempEnable > 0)
            enable = true;
          else
            enable = false;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// type defaults to 0 when omitted; interval and type are forwarded unchanged.
    /// </summary>
    public virtual int StartMonitoring(int axisNo, int interval, int type = 0)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniStartMonitoring(NetID, axisNo, interval, type);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Stops monitoring on one axis.
    /// </summary>
    public virtual int StopMonitoring(int axisNo)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniStopMonitoring(NetID, axisNo);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// All four outputs, including the axis being monitored, are copied together after a zero
    /// status.
    /// </summary>
    public virtual int GetMonitoringInfo(ref int axisNo, ref int command, ref int interval, ref int dataIndex)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempAxisNo;
        int tempCommand;
        int tempInterval;
        int tempDataIndex;

        ret = eUniGetMonitoringInfo(NetID, out tempAxisNo, out tempCommand, out tempInterval, out tempDataIndex);
        if (ret == eUniError.UNIERR_NOERROR)
        {
          axisNo = tempAxisNo;
          command = tempCommand;
          interval = tempInterval;
          dataIndex = tempDataIndex;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// dataCount is not compared with the array lengths; each array must be long enough for what
    /// the library writes from element 0, and an empty one returns -1 before the call.
    /// </summary>
    public virtual int GetMonitoringData(int dataIndex, int dataCount, int[] commandData, int[] actualData, int[] status)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniGetMonitoringData(NetID, dataIndex, dataCount, out commandData[0], out actualData[0], out status[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The three bools become 1 or 0 inline; the numeric values are forwarded in their given order.
    /// </summary>
    public virtual int SetRepeatPosition(int axis, int index, bool enable, bool absolute, bool inPosition, int profile, int position, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int delay)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniSetRepeatPosition(NetID, axis, index, enable ? 1 : 0, absolute ? 1 : 0, inPosition ? 1 : 0, profile, position, velocity, accel, decel, jerkAcc, jerkDec, delay);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Eleven outputs go through locals; the three flags use the greater-than-zero test, and
    /// nothing is assigned unless the status is 0.
    /// </summary>
    public virtual int GetRepeatPosition(int axis, int index, ref bool enable, ref bool absolute, ref bool inPosition, ref int profile, ref int position, ref int velocity, ref int accel, ref int decel, ref int jerkAcc, ref int jerkDec, ref int delay)
    {
      int ret = eUniError.UNIERR_NOERROR;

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

        ret = eUniGetRepeatPosition(NetID, axis, index, out tempEnable, out tempAbsolute, out tempInPosition, out tempProfile, out tempPosition, out tempVelocity, out tempAccel, out tempDecel, out tempJerkAcc, out tempJerkDec, out tempDelay);
        if (ret == eUniError.UNIERR_NOERROR)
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
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// count is forwarded unchanged; the wrapper does not check it.
    /// </summary>
    public virtual int StartRepeat(int axis, int count)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniStartRepeat(NetID, axis, count);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Stops the repeat sequence on one axis; status only.
    /// </summary>
    public virtual int StopRepeat(int axis)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniStopRepeat(NetID, axis);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// repeating is true for a native value greater than zero; both outputs change only on success.
    /// </summary>
    public virtual int GetRepeatStatus(int axis, ref bool repeating, ref int index)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tempRepeating;
        int tempIndex;

        ret = eUniGetRepeatStatus(NetID, axis, out tempRepeating, out tempIndex);
        if (ret == eUniError.UNIERR_NOERROR)
        {
          repeating = tempRepeating > 0;
          index = tempIndex;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The five locals map in order to the five ref parameters after a zero status, so a failed
    /// read leaves all of them untouched.
    /// </summary>
    public virtual int EcatReadCspObject(int axis, ref int actual_pos, ref int actual_vel, ref int target_pos, ref int pos_offset, ref int following_err_actual_val)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp0, tmp1, tmp2, tmp3, tmp4;

        ret = eUniEcatReadCspObject(NetID, axis, out tmp0, out tmp1, out tmp2, out tmp3, out tmp4);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          actual_pos = tmp0;
          actual_vel = tmp1;
          target_pos = tmp2;
          pos_offset = tmp3;
          following_err_actual_val = tmp4;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Register address passed through unchecked; reg_val changes only on success.
    /// </summary>
    public virtual int EcatReadEscRegister(int addr, ref int reg_val)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp;

        ret = eUniEcatReadEscRegister(NetID, addr, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          reg_val = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Nine homing values are read into locals and copied in declaration order only when the status
    /// is 0.
    /// </summary>
    public virtual int EcatReadHomingObject(int axis, ref int homing_option, ref int accel_during_search_for_zero, ref int actual_pos, ref int actual_vel, ref int home_offset, ref int homing_method, ref int speed_during_search_for_switch, ref int speed_during_search_for_zero, ref int homing_accel)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp0, tmp1, tmp2, tmp3, tmp4, tmp5, tmp6, tmp7, tmp8;

        ret = eUniEcatReadHomingObject(NetID, axis, out tmp0, out tmp1, out tmp2, out tmp3, out tmp4, out tmp5, out tmp6, out tmp7, out tmp8);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          homing_option = tmp0;
          accel_during_search_for_zero = tmp1;
          actual_pos = tmp2;
          actual_vel = tmp3;
          home_offset = tmp4;
          homing_method = tmp5;
          speed_during_search_for_switch = tmp6;
          speed_during_search_for_zero = tmp7;
          homing_accel = tmp8;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// idx and subidx are forwarded as plain ints; ecat_obj receives the read value only on
    /// success.
    /// </summary>
    public virtual int EcatReadObject(int idx, int subidx, ref int ecat_obj)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp;

        ret = eUniEcatReadObject(NetID, idx, subidx, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          ecat_obj = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Ten status values are read into locals and copied together after a zero status.
    /// </summary>
    public virtual int EcatReadStatus(int axis, ref int al_status, ref int al_status_code, ref int control_word, ref int status_word, ref int mode_of_operation, ref int mode_of_operation_display, ref int digital_input, ref int digital_output, ref int error_code, ref int sto_in_out)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp0, tmp1, tmp2, tmp3, tmp4, tmp5, tmp6, tmp7, tmp8, tmp9;

        ret = eUniEcatReadStatus(NetID, axis, out tmp0, out tmp1, out tmp2, out tmp3, out tmp4, out tmp5, out tmp6, out tmp7, out tmp8, out tmp9);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          al_status = tmp0;
          al_status_code = tmp1;
          control_word = tmp2;
          status_word = tmp3;
          mode_of_operation = tmp4;
          mode_of_operation_display = tmp5;
          digital_input = tmp6;
          digital_output = tmp7;
          error_code = tmp8;
          sto_in_out = tmp9;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Takes only the network ID; status only.
    /// </summary>
    public virtual int InitializePulseParameter()
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniInitializePulseParameter(NetID);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Axis number only; status only.
    /// </summary>
    public virtual int MultiturnClear(int axisNo)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniMultiturnClear(NetID, axisNo);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Unlike GetOsVersion, which writes into an array element, this reads through a local and
    /// updates version only after a zero status.
    /// </summary>
    public virtual int ReadOsVersion(ref int version)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp;

        ret = eUniReadOsVersion(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          version = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// productNo changes only on success.
    /// </summary>
    public virtual int ReadProductNumber(ref int productNo)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp;

        ret = eUniReadProductNumber(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          productNo = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Pulse-drive reads from here on follow one pattern: typed out parameter, local copy,
    /// assignment only on a zero status.
    /// </summary>
    public virtual int ReadPulseActualPulse(ref int pulse)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp;

        ret = eUniReadPulseActualPulse(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          pulse = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// rpm arrives through out float directly, with no unmanaged buffer as in GetMotorRpm.
    /// </summary>
    public virtual int ReadPulseActualRpm(ref float rpm)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        float tmp;

        ret = eUniReadPulseActualRpm(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          rpm = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Command pulse counterpart of ReadPulseActualPulse.
    /// </summary>
    public virtual int ReadPulseCommandPulse(ref int pulse)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp;

        ret = eUniReadPulseCommandPulse(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          pulse = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Commanded speed as a float, copied only on success.
    /// </summary>
    public virtual int ReadPulseCommandRpm(ref float rpm)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        float tmp;

        ret = eUniReadPulseCommandRpm(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          rpm = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// cpuTemp keeps its old value on a nonzero status.
    /// </summary>
    public virtual int ReadPulseCpuTemperature(ref float cpuTemp)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        float tmp;

        ret = eUniReadPulseCpuTemperature(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          cpuTemp = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// current is a float here, unlike ReadPulseStopCurrent's int.
    /// </summary>
    public virtual int ReadPulseCurrent(ref float current)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        float tmp;

        ret = eUniReadPulseCurrent(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          current = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Gain value read as a float; no scaling is applied.
    /// </summary>
    public virtual int ReadPulseDGain(ref float dGain)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        float tmp;

        ret = eUniReadPulseDGain(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          dGain = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Voltage copied only after a zero status.
    /// </summary>
    public virtual int ReadPulseDcLinkVoltage(ref float voltage)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        float tmp;

        ret = eUniReadPulseDcLinkVoltage(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          voltage = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Drive temperature read with the typed out float pattern.
    /// </summary>
    public virtual int ReadPulseDriveTemperature(ref float driveTemp)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        float tmp;

        ret = eUniReadPulseDriveTemperature(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          driveTemp = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Error pulse count; pulse keeps its old value on failure.
    /// </summary>
    public virtual int ReadPulseErrorPulse(ref int pulse)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp;

        ret = eUniReadPulseErrorPulse(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          pulse = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Error status read as a raw int; no bits are decoded here.
    /// </summary>
    public virtual int ReadPulseErrorStatus(ref int status)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp;

        ret = eUniReadPulseErrorStatus(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          status = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Inductance float copied on success only.
    /// </summary>
    public virtual int ReadPulseInductance(ref float inductance)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        float tmp;

        ret = eUniReadPulseInductance(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          inductance = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The four values are copied together in order after a zero status.
    /// </summary>
    public virtual int ReadPulseInitialParameter(ref int operating_mode, ref int input_mode, ref int motor_direction, ref int gain_sel)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp0, tmp1, tmp2, tmp3;

        ret = eUniReadPulseInitialParameter(NetID, out tmp0, out tmp1, out tmp2, out tmp3);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          operating_mode = tmp0;
          input_mode = tmp1;
          motor_direction = tmp2;
          gain_sel = tmp3;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Input status comes back as one int and is not split into bits, unlike GetStoIo.
    /// </summary>
    public virtual int ReadPulseInputStatus(ref int input)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp;

        ret = eUniReadPulseInputStatus(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          input = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Motion status returned as a raw int.
    /// </summary>
    public virtual int ReadPulseMotionStatus(ref int status)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp;

        ret = eUniReadPulseMotionStatus(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          status = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Output status returned as a raw int.
    /// </summary>
    public virtual int ReadPulseOutputStatus(ref int output)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp;

        ret = eUniReadPulseOutputStatus(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          output = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// P gain float, copied only on success.
    /// </summary>
    public virtual int ReadPulsePGain(ref float pGain)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        float tmp;

        ret = eUniReadPulsePGain(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          pGain = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The float arrives through out float directly, unlike ReadParameter's unmanaged block; both
    /// outputs are assigned together only on success.
    /// </summary>
    public virtual int ReadPulseParameter(int paramNo, ref int data, ref float fdata)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp0;
        float tmp1;

        ret = eUniReadPulseParameter(NetID, paramNo, out tmp0, out tmp1);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          data = tmp0;
          fdata = tmp1;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Resistance float, copied on success.
    /// </summary>
    public virtual int ReadPulseResistance(ref float resistance)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        float tmp;

        ret = eUniReadPulseResistance(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          resistance = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Resolution returned as an int.
    /// </summary>
    public virtual int ReadPulseResolution(ref int resolution)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp;

        ret = eUniReadPulseResolution(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          resolution = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Run current as a float, counterpart of the int stop current.
    /// </summary>
    public virtual int ReadPulseRunCurrent(ref float current)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        float tmp;

        ret = eUniReadPulseRunCurrent(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          current = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// current is an int here, matching the import's out int.
    /// </summary>
    public virtual int ReadPulseStopCurrent(ref int current)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp;

        ret = eUniReadPulseStopCurrent(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          current = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// data and fdata are both sent; paramNo is forwarded unchecked.
    /// </summary>
    public virtual int WritePulseParameter(int paramNo, int data, float fdata)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniWritePulseParameter(NetID, paramNo, data, fdata);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The drive answers with one bit mask per array; bit i fills element i, so an array of any
    /// length, including an empty one, is accepted.
    /// </summary>
    public virtual int GetStoIo(int axisNo, bool[] input, bool[] output, bool[] active)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp0, tmp1, tmp2;

        ret = eUniGetStoIo(NetID, axisNo, out tmp0, out tmp1, out tmp2);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          // Bit i fills element i: a mask of 5 (binary 101) with a three-element array gives true,
          // false, true. C# masks an int shift count to five bits, so an element at index 32 or
          // beyond reads bit i mod 32 again.
          for (int i = 0; i < input.Length; i++)
            input[i] = ((tmp0 >> i) & 1) == 1;

          // Same bit-to-element mapping for the output mask.
          for (int i = 0; i < output.Length; i++)
            output[i] = ((tmp1 >> i) & 1) == 1;

          // Same mapping for the active mask; all three arrays stay untouched on a nonzero status.
          for (int i = 0; i < active.Length; i++)
            active[i] = ((tmp2 >> i) & 1) == 1;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Extends StartHomingMethod with useDeltaPosition; both flags become 1 or 0 inline before the
    /// call.
    /// </summary>
    public virtual int StartHomingMethodEx(int axisNo, int methodNo, int switchVelocity, int switchAccel, int switchDecel, int homingVelocity, int homingAccel, int homingDecel, int offsetPosition, bool useMoveOffset, bool useDeltaPosition)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniStartHomingMethodEx(NetID, axisNo, methodNo, switchVelocity, switchAccel, switchDecel, homingVelocity, homingAccel, homingDecel, offsetPosition, useMoveOffset ? 1 : 0, useDeltaPosition ? 1 : 0);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }
  }
}

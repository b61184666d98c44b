namespace SelriVik
{
  /// <summary>
  /// Results of the UniDevice wrappers themselves; the native status is returned as it is.
  /// </summary>
  public static class eUniError
  {
    public const int UNIERR_NOERROR = 0;
    public const int UNIERR_FAIL = -1;
  }

  /// <summary>
  /// Success codes compared with the int results (0), and the two codes UniCommand produces or
  /// tolerates for a command the device or the library does not know.
  /// </summary>
  public static class UniError
  {
    public static class Code
    {
      public const int UNI_ERROR_NONE = 0;
    }

    public const int NO_ERR = 0;
    public const int Success = 0;
    public const int NotSupportCommand = 1001;
    public const int NotExistCommand = 1002;
  }

  /// <summary>
  /// NotConnected is the -2 UniCommunicator returns when the connection state rules out a call.
  /// </summary>
  public enum UniSystemCommErrorCode
  {
    None = 0,
    NotConnected = -2,
  }

  public enum UniSystemNetID
  {
    EthernetTcpIp = 0,
  }

  /// <summary>
  /// Motion command results: a move with the drive not ready gives 147, with the servo off 148.
  /// </summary>
  public enum NmcError
  {
    Success = 0,
    DriveIsNotReady = 147,
    ServoIsNotReady = 148,
    TargetPositionIsInvalid = 149,
    RadiusIsInvalid = 150,
  }

  /// <summary>
  /// Alarm history codes. 0 is an empty history slot, so the codes start at 1.
  /// </summary>
  public enum UniAlarmCode
  {
    EtherCATCommError = 1,
    DriverOcElec, ResettableDriverOcElec,
    OcMotorElec, ResettableOcMotorElec,
    DriverOtHeat, ResettableOtHeat,
    DriverUtHeat, ResettableUtHeat,
    ControllerOtHeat, ResettableCtrOtHeat,
    ControllerUtHeat, ResettableCtrUtHeat,
    DriverOvElec, ResettableOvElec,
    DriverUvElec, ResettableUvElec,
    Overload, ResettableOverload,
    OverSpeed, ResettableOverSpeed,
    IndMismatch, ResettableIndMismatch,
    OverSpeedCommand, ResettableOverSpeedCommand,
    MotorNotConnected, ResettableMotorNotConnected,
    OverPosDeviceLimit, ResettableOverPosDeviceLimit,
    OverNegDeviceLimit, ResettableOverNegDeviceLimit,
    OverPosSoftwareLimit, ResettableOverPosSoftwareLimit,
    OverNegSoftwareLimit, ResettableOverNegSoftwareLimit,
    FollowingErr, ResettableFollowingErr,
    InPositionTimeout, ResettableInPositionTimeout,
    CmdErr, ResettableCmdErr,
    SafetyFunctionErr, ResettableSafetyFunctionErr,
    Ch1Iso, Ch2Iso, Ch3Iso, ResettableCh1Iso, ResettableCh2Iso, ResettableCh3Iso,
    AbsoluteEncoderErr, ResettableAbsoluteEncoderErr,
    AbsoluteEncoderCommErr, ResettableAbsoluteEncoderCommErr,
    EEPROM_SAVE_ERR, EEPROM_SAVE_ERR_RESETTABLE,
    UNKNOWN_ERROR, UNKNOWN_ERROR_RESETTABLE,
  }

  /// <summary>
  /// Axis argument of ReadParameter/WriteParameter for drive-wide parameters addressed by number.
  /// </summary>
  public enum ServoParamIndex
  {
    Drive = 0,
  }

  public static class EnumDefine
  {
    public enum AXIS_ID
    {
      X = 0,
      Y = 1,
    }
  }

  /// <summary>
  /// Log levels as the callers pass them: 1 command failed, 2 exception, 3 not connected or bad
  /// input, 4 event or information.
  /// </summary>
  public enum LogLevel
  {
    Error = 1,
    Exception = 2,
    Warning = 3,
    Info = 4,
  }

  public static class LOG_LEVEL
  {
    public const uint CRITICAL = 1;
    public const uint ERROR = 3;
  }
}

/*
 * Wraps native device-library calls behind virtual methods that return int status codes. These
 * cover USB and runtime connection, Ethernet device search, drive monitoring, tracking data,
 * auto-tuning, memory and PLC point access, and flash erase, write and read. Connecting over USB
 * or to the runtime stores an id in the inherited NetID. Every main-library wrapper passes that
 * NetID as its first native argument, so a connect call must run first for those calls to reach
 * the intended device. Each wrapper turns any managed exception, such as an unloadable library or
 * an empty array indexed at zero, into eUniError.UNIERR_FAIL. Native out values reach the caller's
 * ref arguments only on UNIERR_NOERROR.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace SelriVik
{
  /// <summary>
  /// Every public method is virtual and returns a status int, so a subclass can replace any single
  /// native call while keeping the same status contract.
  /// </summary>
  public class UniDeviceEx : UniDevice
  {
    /// <summary>
    /// One Ethernet search hit, filled by SearchEthernetDevices from nine parallel native arrays at
    /// the same index. The address is kept as four separate ints in the order ip1 to ip4, and
    /// Version1 to Version3 receive the native version0 to version2 outputs.
    /// </summary>
    public struct SearchDeviceInfo
    {
      public int IP1;
      public int IP2;
      public int IP3;
      public int IP4;

      public int ProductCode;
      public int HardwareType;

      public int Version1;
      public int Version2;
      public int Version3;
    }

    public enum eUniMonitoringFlag
    {
      None = 0,
      Start = 1,
      Monitoring = 2,
    }

    public enum eUniMonitoringDriveTriggerStatus
    {
      Idle = 0,
      Running = 1,
      Done = 2,
    }

    /// <summary>
    /// Members after CommandPosition take implicit values counting up by one, so TrackingData1 is
    /// 7; inserting or reordering a member shifts every later value.
    /// </summary>
    public enum eUniMonitoringDriveDataType
    {
      CommandPosition = 0,
      CommandRpm,
      RealPosition,
      RealRpm,
      CurrentA,
      CurrentB,
      TrackingData0,
      TrackingData1
    }

    /// <summary>
    /// Values are explicit and not contiguous (0 to 4, then 17, 18, 100 and 200). Casting any raw
    /// int to this enum succeeds, so a value such as 5 yields an unnamed member rather than an
    /// error.
    /// </summary>
    public enum eUniAutoTuneState
    {
      InitializingOpenLoopAutoTune = 0,
      FindingCurrentPgain1 = 1,
      FindingCurrentPgain2 = 2,
      FindingCurrentDgain = 3,
      DeceleratingMotor = 4,
      InitializingClosedLoopAutoTune = 17,
      FindingPositionPgain = 18,
      AutoTuneDone = 100,
      AutoTuneFail = 200,
    }

    /// <summary>
    /// USB entry points come from a separate native library from the main device calls. Every
    /// import uses Cdecl, which has to match how the native functions are exported or the stack is
    /// left unbalanced on return.
    /// </summary>
    [DllImport("EMotionUniDeviceUsb.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniConnectToUsb();

    [DllImport("EMotionUniDeviceUsb.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniDisconnectToUsb();

    /// <summary>
    /// The Ex variants pick one device by its instance id, marshalled from the StringBuilder as a
    /// null-terminated ANSI string.
    /// </summary>
    [DllImport("EMotionUniDeviceUsb.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniConnectToUsbEx([MarshalAs(UnmanagedType.LPStr)] StringBuilder device_instance_id);

    [DllImport("EMotionUniDeviceUsb.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniDisconnectToUsbEx([MarshalAs(UnmanagedType.LPStr)] StringBuilder device_instance_id);

    /// <summary>
    /// Fills five parallel string arrays, one entry per device. Each array is followed by the size
    /// of every per-entry buffer, which GetUsbDevices sets to 512.
    /// </summary>
    [DllImport("EMotionUniDeviceUsb.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetUsbDevices(out int count,
      [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] string[] device_name, int device_name_size,
      [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] string[] class_desc, int class_desc_size,
      [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] string[] location_info, int location_info_size,
      [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] string[] device_instance_id, int device_instance_id_size,
      [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] string[] device_path, int device_path_size);

    /// <summary>
    /// Runtime calls pass each string together with an explicit length argument.
    /// </summary>
    [DllImport("EMotionUniDeviceRt.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniConnectToRuntime(int deviceid, StringBuilder projName, int projNameLength, StringBuilder deviceName, int deviceNameLength, StringBuilder extraName, int extraNameLength);

    [DllImport("EMotionUniDeviceRt.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniDisconnectToRuntime(StringBuilder deviceName, int deviceNameLength);

    /// <summary>
    /// Each out int receives the address of element zero of a caller array, so the native search
    /// can write one value per found device into consecutive ints.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSearchEthernetDevices([MarshalAs(UnmanagedType.LPStr)] StringBuilder searchIp,
      out int count,
      out int ip1, out int ip2, out int ip3, out int ip4,
      out int product, out int hardware,
      out int version0, out int version1, out int version2,
      int time);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetMonitoringDriveAxisNumber(int netId, int axisNo);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetMonitoringDriveAxisNumber(int netId, out int axisNo);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetMonitoringDriveType(int netId, int type0, int type1);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetMonitoringDriveType(int netId, out int type0, out int type1);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetMonitoringDriveCondition(int netId, int command, int position, int direction);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetMonitoringDriveCondition(int netId, out int command, out int position, out int direction);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetMonitoringDriveAddress(int netId, int axisNo, int index, int address);

    /// <summary>
    /// The two float streams go through unmanaged buffers (IntPtr) that the caller allocates, while
    /// the two int streams are written through the first element of managed arrays.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetMonitoringDriveData(int netId, int requestCount, out int receivedCount,
      out int data0, out int data1, IntPtr fdata0, IntPtr fdata1, out int isContinuous);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniStoreDriveTrackingData(int netId, int axisNo, int dataNo);

    /// <summary>
    /// Writes floats into a caller-allocated unmanaged buffer and reports the delivered count in
    /// receivedCount.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetDriveTrackingData(int netId, int axisNo, int dataIndex, int requestCount, out int receivedCount, IntPtr data);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniStartAutoTuneMode(int netId, int axisNo, int modeOfOperation, int countOfPole, int encoderResolution, float ratedCurrent, float inductance, float resistance);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetAutoTuneState(int netId, int axisNo, out int state);

    /// <summary>
    /// For the bulk memory and PLC imports, each out int is the first element of an array of count
    /// values.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetSystemMemoryCm(int netId, int address, int count, out int data);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetPlcPoints(int netId, int address, int count, out int data);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniSetPlcPoints(int netId, int address, int count, out int data);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetSystemMemoryCpu1(int netId, int address, int count, out int data);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniGetSystemMemoryCpu2(int netId, int address, int count, out int data);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniChangeOsMode(int netId);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniResetCpu(int netId);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniEraseFlashMemoryCpu1(int netId, int address);

    /// <summary>
    /// Flash writes pass bytes from the address of the first byte, while flash reads return ints
    /// the same way.
    /// </summary>
    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniWriteFlashMemoryCpu1(int netId, int address, int length, out byte data);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadFlashMemoryCpu1(int netId, int address, int length, out int data);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniEraseFlashMemoryCpu2(int netId, int address);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniWriteFlashMemoryCpu2(int netId, int address, int length, out byte data);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadFlashMemoryCpu2(int netId, int address, int length, out int data);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniEraseFlashMemoryCm(int netId, int address);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniWriteFlashMemoryCm(int netId, int address, int length, out byte data);

    [DllImport("EMotionUniDevice.dll", CallingConvention = CallingConvention.Cdecl)]
    protected static extern int eUniReadFlashMemoryCm(int netId, int address, int length, out int data);

    public readonly string MessageServerExtraName = "Communicator";
    /// <summary>
    /// Set by the id-based ConnectToUsb on success and reset to empty by the id-based
    /// DisconnectToUsb; the parameterless pair leaves it unchanged.
    /// </summary>
    public string UsbDeviceInstanceID { get; protected set; } = "";

    /// <summary>
    /// NetID value that the USB connect methods assign, so after a USB connection the later
    /// wrappers send 255 as netId.
    /// </summary>
    protected readonly int USBID = 255;

    public UniDeviceEx()
    {
    }

    /// <summary>
    /// Opens a USB connection without naming a device. On success NetID becomes USBID, and on
    /// failure NetID keeps its previous value.
    /// </summary>
    public virtual int ConnectToUsb()
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniConnectToUsb();

        if (ret == eUniError.UNIERR_NOERROR)
          NetID = USBID;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Closes the parameterless USB connection. NetID and UsbDeviceInstanceID are left as they are.
    /// </summary>
    public virtual int DisconnectToUsb()
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniDisconnectToUsb();
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Connects to one USB device chosen by instance id. NetID and UsbDeviceInstanceID both change
    /// only when the native call reports UNIERR_NOERROR.
    /// </summary>
    public virtual int ConnectToUsb(string device_instance_id)
    {
      int ret = eUniError.UNIERR_NOERROR;

      var id = new StringBuilder(device_instance_id);

      try
      {
        ret = eUniConnectToUsbEx(id);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          NetID = USBID;
          UsbDeviceInstanceID = device_instance_id;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      id = null;

      return ret;
    }

    /// <summary>
    /// Clears UsbDeviceInstanceID only when the native disconnect succeeds; NetID is not touched.
    /// </summary>
    public virtual int DisconnectToUsb(string device_instance_id)
    {
      int ret = eUniError.UNIERR_NOERROR;

      var id = new StringBuilder(device_instance_id);

      try
      {
        ret = eUniDisconnectToUsbEx(id);

        if (ret == eUniError.UNIERR_NOERROR)
          UsbDeviceInstanceID = "";
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      id = null;

      return ret;
    }

    /// <summary>
    /// Lists attached USB devices into the five caller arrays, which act as parallel columns
    /// indexed by device. count is written only on success, and each array decides how many entry
    /// buffers are offered.
    /// </summary>
    public virtual int GetUsbDevices(ref int count, string[] device_name, string[] class_desc, string[] location_info, string[] device_instance_id, string[] device_path)
    {
      int ret = eUniError.UNIERR_NOERROR;
      var ss = new StringBuilder();

      try
      {
        // A 512-character run of NULs is the template for every entry. Each array slot gets its
        // own 512-char string, which the marshaller turns into a 512-byte ANSI buffer, and
        // ss.Length (512) is passed as the size of every buffer. Example: with four-element arrays
        // the call hands over 4 × 5 = 20 buffers of 512 bytes each.
        ss.Append('\0', 512);

        for (int i = 0; i < device_name.Length; i++)
          device_name[i] = ss.ToString();

        for (int i = 0; i < class_desc.Length; i++)
          class_desc[i] = ss.ToString();

        for (int i = 0; i < location_info.Length; i++)
          location_info[i] = ss.ToString();

        for (int i = 0; i < device_instance_id.Length; i++)
          device_instance_id[i] = ss.ToString();

        for (int i = 0; i < device_path.Length; i++)
          device_path[i] = ss.ToString();

        int tmp;

        // Because the arrays are [In, Out], the marshaller copies the native text back into each
        // slot. Each string is read up to its first NUL, so the padding does not show in the
        // results.
        ret = eUniGetUsbDevices(out tmp, device_name, ss.Length, class_desc, ss.Length, location_info, ss.Length, device_instance_id, ss.Length, device_path, ss.Length);

        if (ret == eUniError.UNIERR_NOERROR)
          count = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Attaches to the runtime under deviceid, passing project, device and extra names with their
    /// managed character counts. After the native call returns, deviceid becomes NetID. A null name
    /// throws inside the try and gives UNIERR_FAIL.
    /// </summary>
    protected virtual int ConnectToRuntime(int deviceid, string projName, string deviceName, string extraName)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniConnectToRuntime(deviceid, new StringBuilder(projName), projName.Length, new StringBuilder(deviceName), deviceName.Length, new StringBuilder(extraName), extraName.Length);

        NetID = deviceid;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Detaches from the runtime by device name only; NetID is not changed.
    /// </summary>
    protected virtual int DisconnectToRuntime(string deviceName)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniDisconnectToRuntime(new StringBuilder(deviceName), deviceName.Length);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Searches from searchIp with the given time value and copies each hit into devices. count
    /// receives the native found count whenever the search succeeds, even when devices is too small
    /// to hold the hits.
    /// </summary>
    public virtual int SearchEthernetDevices(string searchIp, ref int count, SearchDeviceInfo[] devices, int time)
    {
      int ret = eUniError.UNIERR_NOERROR;

      // A zero or negative time returns 1000 before anything is allocated or called.
      if (time <= 0)
        return 1000;

      var searchIpText = new StringBuilder(searchIp);
      // Nine parallel result arrays of 0xFFF5 (65525) ints each, about 2.36 MB per call in total
      // (9 × 65525 × 4 = 2,358,900 bytes). The native search writes entry i of each array for
      // device i.
      var ip1s = new int[0xFFF5];
      var ip2s = new int[0xFFF5];
      var ip3s = new int[0xFFF5];
      var ip4s = new int[0xFFF5];
      var productCodes = new int[0xFFF5];
      var hardwareTypes = new int[0xFFF5];
      var versions1 = new int[0xFFF5];
      var versions2 = new int[0xFFF5];
      var versions3 = new int[0xFFF5];

      try
      {
        int foundCount;

        // Passing out ip1s[0] and the other first elements hands the native code the start of each
        // array, so one call fills every found device.
        ret = eUniSearchEthernetDevices(searchIpText, out foundCount, out ip1s[0], out ip2s[0], out ip3s[0], out ip4s[0], out productCodes[0], out hardwareTypes[0], out versions1[0], out versions2[0], out versions3[0], time);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          count = foundCount;

          // When devices has fewer slots than found hits, the method returns 133 and leaves
          // devices untouched. Example: 3 hits with a 2-element array gives count 3 and a result
          // of 133. On an array, Count() equals Length.
          if (devices.Count() < foundCount)
            ret = 133;
          else
          {
            // Assigning through devices[i] changes the struct stored in the array itself, because
            // array elements of a struct type are variables. Only the first foundCount slots are
            // written, and any later slots keep their old values.
            for (int i = 0; i < foundCount; i++)
            {
              devices[i].IP1 = ip1s[i];
              devices[i].IP2 = ip2s[i];
              devices[i].IP3 = ip3s[i];
              devices[i].IP4 = ip4s[i];
              devices[i].ProductCode = productCodes[i];
              devices[i].HardwareType = hardwareTypes[i];
              devices[i].Version1 = versions1[i];
              devices[i].Version2 = versions2[i];
              devices[i].Version3 = versions3[i];
            }
          }
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      searchIpText = null;
      ip1s = null;
      ip2s = null;
      ip3s = null;
      ip4s = null;
      productCodes = null;
      hardwareTypes = null;
      versions1 = null;
      versions2 = null;
      versions3 = null;

      return ret;
    }

    /// <summary>
    /// Setters send their value straight to the device at NetID and return the native status
    /// unchanged.
    /// </summary>
    public virtual int SetMonitoringDriveAxisNumber(int axisNo)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniSetMonitoringDriveAxisNumber(NetID, axisNo);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// axisNo changes only on UNIERR_NOERROR, so on failure the caller's previous value survives.
    /// </summary>
    public virtual int GetMonitoringDriveAxisNumber(ref int axisNo)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp;

        ret = eUniGetMonitoringDriveAxisNumber(NetID, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          axisNo = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    public virtual int SetMonitoringDriveType(int type0, int type1)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniSetMonitoringDriveType(NetID, type0, type1);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Both types are assigned together and only on success, so the caller never sees one updated
    /// without the other.
    /// </summary>
    public virtual int GetMonitoringDriveType(ref int type0, ref int type1)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp0, tmp1;

        ret = eUniGetMonitoringDriveType(NetID, out tmp0, out tmp1);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          type0 = tmp0;
          type1 = tmp1;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    public virtual int SetMonitoringDriveCondition(int command, int position, int direction)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniSetMonitoringDriveCondition(NetID, command, position, direction);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// All three values are taken from the native call together, and only when it succeeds.
    /// </summary>
    public virtual int GetMonitoringDriveCondition(ref int command, ref int position, ref int direction)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp0, tmp1, tmp2;

        ret = eUniGetMonitoringDriveCondition(NetID, out tmp0, out tmp1, out tmp2);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          command = tmp0;
          position = tmp1;
          direction = tmp2;
        }
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Besides the address, this setter takes an axis number and a slot index, all passed through
    /// unchanged.
    /// </summary>
    public virtual int SetMonitoringDriveAddress(int axisNo, int index, int address)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniSetMonitoringDriveAddress(NetID, axisNo, index, address);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Reads monitoring samples, passing requestCount as given. The int streams are written
    /// straight into data0 and data1 from element zero, and the float streams arrive through
    /// unmanaged buffers sized to fdata0 and fdata1. The caller sizes all four arrays; an empty
    /// data0 or data1 throws before the call and yields UNIERR_FAIL.
    /// </summary>
    public virtual int GetMonitoringDriveData(int requestCount, ref int receivedCount, int[] data0, int[] data1, float[] fdata0, float[] fdata1, ref bool isContinuous)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        // Four bytes per float: a 100-element fdata0 gets a 400-byte buffer.
        IntPtr ptr0 = Marshal.AllocHGlobal(4 * fdata0.Length);
        IntPtr ptr1 = Marshal.AllocHGlobal(4 * fdata1.Length);

        int tmp0, tmp1;

        ret = eUniGetMonitoringDriveData(NetID, requestCount, out tmp0, out data0[0], out data1[0], ptr0, ptr1, out tmp1);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          receivedCount = tmp0;
          // The full array length is copied back, regardless of receivedCount.
          Marshal.Copy(ptr0, fdata0, 0, fdata0.Length);
          Marshal.Copy(ptr1, fdata1, 0, fdata1.Length);

          // Any positive native flag counts as continuous; zero or negative does not.
          if (tmp1 > 0)
            isContinuous = true;
          else
            isContinuous = false;
        }

        // Both buffers are freed on the normal path whether or not the call succeeded; on success
        // the values have already been copied out.
        Marshal.FreeHGlobal(ptr0);
        Marshal.FreeHGlobal(ptr1);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    public virtual int StoreDriveTrackingData(int axisNo, int dataNo)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniStoreDriveTrackingData(NetID, axisNo, dataNo);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Reads tracking floats for one axis into data through an unmanaged buffer of 4 × data.Length
    /// bytes. receivedCount and data change only on success, and the buffer is freed after the call
    /// either way.
    /// </summary>
    public virtual int GetDriveTrackingData(int axisNo, int dataIndex, int requestCount, ref int receivedCount, float[] data)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        IntPtr ptr = Marshal.AllocHGlobal(4 * data.Length);

        int tmp;

        ret = eUniGetDriveTrackingData(NetID, axisNo, dataIndex, requestCount, out tmp, ptr);

        if (ret == eUniError.UNIERR_NOERROR)
        {
          receivedCount = tmp;
          Marshal.Copy(ptr, data, 0, data.Length);
        }

        Marshal.FreeHGlobal(ptr);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The integer and float tuning parameters go to the native call unchanged, and only its status
    /// is returned.
    /// </summary>
    public virtual int StartAutoTuneMode(int axisNo, int modeOfOperation, int countOfPole, int encoderResolution, float ratedCurrent, float inductance, float resistance)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniStartAutoTuneMode(NetID, axisNo, modeOfOperation, countOfPole, encoderResolution, ratedCurrent, inductance, resistance);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// state is written only on success and comes back as a raw int, not cast to eUniAutoTuneState.
    /// </summary>
    public virtual int GetAutoTuneState(int axisNo, ref int state)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        int tmp;

        ret = eUniGetAutoTuneState(NetID, axisNo, out tmp);

        if (ret == eUniError.UNIERR_NOERROR)
          state = tmp;
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Memory reads require data to hold at least count ints; a shorter array returns 1003 without
    /// calling the native side. Example: count 8 with a 4-element array gives 1003. Count 0 with an
    /// empty array passes the check, then fails on data[0] with UNIERR_FAIL.
    /// </summary>
    public virtual int GetSystemMemoryCm(int address, int count, int[] data)
    {
      int ret = eUniError.UNIERR_NOERROR;

      if (data.Length < count)
        return 1003;

      try
      {
        ret = eUniGetSystemMemoryCm(NetID, address, count, out data[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Same size rule as the memory reads: data must hold count ints or 1003 is returned.
    /// </summary>
    public virtual int GetPlcPoints(int address, int count, int[] data)
    {
      int ret = eUniError.UNIERR_NOERROR;

      if (data.Length < count)
        return 1003;

      try
      {
        ret = eUniGetPlcPoints(NetID, address, count, out data[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// The address of data[0] gives the native call access to the count values to set. The same
    /// 1003 size check runs first.
    /// </summary>
    public virtual int SetPlcPoints(int address, int count, int[] data)
    {
      int ret = eUniError.UNIERR_NOERROR;

      if (data.Length < count)
        return 1003;

      try
      {
        ret = eUniSetPlcPoints(NetID, address, count, out data[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Same size check and first-element passing as the other bulk reads, aimed at Cpu1 memory.
    /// </summary>
    public virtual int GetSystemMemoryCpu1(int address, int count, int[] data)
    {
      int ret = eUniError.UNIERR_NOERROR;

      if (data.Length < count)
        return 1003;

      try
      {
        ret = eUniGetSystemMemoryCpu1(NetID, address, count, out data[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Identical in shape to the Cpu1 read, aimed at Cpu2 memory.
    /// </summary>
    public virtual int GetSystemMemoryCpu2(int address, int count, int[] data)
    {
      int ret = eUniError.UNIERR_NOERROR;

      if (data.Length < count)
        return 1003;

      try
      {
        ret = eUniGetSystemMemoryCpu2(NetID, address, count, out data[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Sends the mode change to the device at NetID; only the native status comes back.
    /// </summary>
    public virtual int ChangeOsMode()
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniChangeOsMode(NetID);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    public virtual int ResetCpu()
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniResetCpu(NetID);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Flash access comes in erase, write and read methods for each of Cpu1, Cpu2 and Cm, each
    /// addressed by NetID plus a device address.
    /// </summary>
    public virtual int EraseFlashMemoryCpu1(int address)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniEraseFlashMemoryCpu1(NetID, address);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// length goes to the native side as given, and data is passed from its first byte, so data
    /// must already hold length bytes. An empty array makes data[0] throw, giving UNIERR_FAIL.
    /// </summary>
    public virtual int WriteFlashMemoryCpu1(int address, int length, byte[] data)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniWriteFlashMemoryCpu1(NetID, address, length, out data[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// length passes through unchanged, with data filled from its first element; an empty array
    /// yields UNIERR_FAIL before any native call.
    /// </summary>
    public virtual int ReadFlashMemoryCpu1(int address, int length, int[] data)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniReadFlashMemoryCpu1(NetID, address, length, out data[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    public virtual int EraseFlashMemoryCpu2(int address)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniEraseFlashMemoryCpu2(NetID, address);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Same contract as WriteFlashMemoryCpu1: data must hold length bytes, starting at element
    /// zero.
    /// </summary>
    public virtual int WriteFlashMemoryCpu2(int address, int length, byte[] data)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniWriteFlashMemoryCpu2(NetID, address, length, out data[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Same contract as ReadFlashMemoryCpu1, aimed at Cpu2 flash.
    /// </summary>
    public virtual int ReadFlashMemoryCpu2(int address, int length, int[] data)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniReadFlashMemoryCpu2(NetID, address, length, out data[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    public virtual int EraseFlashMemoryCm(int address)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniEraseFlashMemoryCm(NetID, address);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Same contract as the Cpu writes: data must hold length bytes, and an empty array gives
    /// UNIERR_FAIL.
    /// </summary>
    public virtual int WriteFlashMemoryCm(int address, int length, byte[] data)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniWriteFlashMemoryCm(NetID, address, length, out data[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }

    /// <summary>
    /// Same contract as the Cpu flash reads, aimed at Cm flash.
    /// </summary>
    public virtual int ReadFlashMemoryCm(int address, int length, int[] data)
    {
      int ret = eUniError.UNIERR_NOERROR;

      try
      {
        ret = eUniReadFlashMemoryCm(NetID, address, length, out data[0]);
      }
      catch (Exception)
      {
        ret = eUniError.UNIERR_FAIL;
      }

      return ret;
    }
  }
}

/*
 * Wraps a motion device link in a background polling thread. That thread opens the link chosen by
 * ComType, reads the firmware versions, device type, axis count and per-axis motor configuration,
 * builds one UniAxisCommunicator per axis, and then loops: it copies command, actual and error
 * pulses and positions into AxisData and runs queued UniCommand objects. The API overrides call
 * the base method, log failures under USB or the network ID, and most sleep Interval milliseconds
 * after success; most first return NotConnected unless Connection is Connected. Write-style
 * overrides hold WaitComEvent reset for the length of their call, so the polling thread cannot
 * start a new pass until the write returns. StartCommunication must run first to create the
 * thread; StopCommunication clears the loop flag, signals the event and joins the thread, forcing
 * a disconnect if it outlives a three-second wait.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using EMotionProjectWizard;


namespace SelriVik
{
    /// <summary>
    /// Extends UniDeviceEx and overrides its API methods. Each instance owns at most one polling
    /// thread through CommunicationDevice, plus a list of per-axis communicators that get a copy of
    /// its link settings and versions once discovery finishes.
    /// </summary>
    public class UniCommunicator : UniDeviceEx
    {
        /// <summary>
        /// Chooses how ThreadCommunication opens and closes the link. USB, UDP, UDP_FULL, TCP,
        /// TCP_FULL and RS232 have their own switch cases. Every other value, including Runtime and
        /// Default, falls to the branch that connects to the runtime message server, and that
        /// branch does so only when UseRuntimeMessage is true.
        /// </summary>
        public enum CommunicationType
        {
            USB = 0,
            /// <summary>
            /// Connects with NetID and Port only. The _FULL variants pass Ipv4Addr1, Ipv4Addr2 and
            /// Ipv4Addr3 ahead of NetID, so NetID goes in the fourth position of those calls.
            /// </summary>
            UDP = 2,
            UDP_FULL = 3,
            TCP = 4,
            TCP_FULL = 5,
            /// <summary>
            /// Selecting this replaces NetID with UNI_COMMUNICATION_ID_SERIAL and connects through
            /// Port. It also switches version and product discovery to the single-word serial reads
            /// and skips the axis-count and configuration reads.
            /// </summary>
            RS232 = 10,
            /// <summary>
            /// ThreadCommunication writes this into ComType after it tries the runtime connection,
            /// whatever that call returns. A link started with Default therefore reports Runtime
            /// afterwards.
            /// </summary>
            Runtime = 50,
            Default = 100,
        }

        /// <summary>
        /// CommunicationControlType below is a plain int filled from bits 16 to 19 of the
        /// device-type word. It is not typed as this enum.
        /// </summary>
        public enum UniCommunicationControlType
        {
            Ethernet = 1,
            EtherCAT = 2,
        }

        /// <summary>
        /// HardwareType below is a plain int taken from the top byte of the device-type word, not a
        /// value typed as this enum.
        /// </summary>
        public enum UniHardwareType
        {
            DEFAULT = 1,
            SIZE86MM = 2,

        }

        /// <summary>
        /// InverterType is decoded as a plain int from bits 20 to 23 of the device-type word, not
        /// stored as this enum.
        /// </summary>
        public enum UniInverterType
        {
            Stepper = 1,
        }        

        /// <summary>
        /// OpenClosedType below is an int property, and this enum is not used to type it.
        /// </summary>
        public enum UniOpenClosedType
        {
            OpenLoop = 1,
            ClosedLoop = 2,
        }

        /// <summary>
        /// ThreadCommunication sets Connecting just before its connect call and Connected once
        /// discovery finishes. It returns to Disconnected on any setup failure, at loop exit, or
        /// through StopCommunication. Most API overrides act only in Connected, and the USB connect
        /// and disconnect wrappers also test it.
        /// </summary>
        public enum ConnectionStatus
        {
            Disconnected,
            Connected,
            Connecting,
        }

        public bool isRs232Checked;

        public readonly int PlcPointMaxAddress = 300;

        /// <summary>
        /// Milliseconds that most wrapped calls sleep after a successful result, which paces
        /// traffic on the link. The value is also copied to every axis communicator at connect
        /// time. With the default of 10, two successful poll reads add 20 ms to each pass.
        /// </summary>
        public int Interval { get; set; } = 10;
        /// <summary>
        /// Passed with RetryCount to SetCommunicationConfig right after connecting on direct links;
        /// the runtime path skips that call. A nonzero return from SetCommunicationConfig closes
        /// the link and ends setup.
        /// </summary>
        public int Timeout { get; set; } = 500;
        public int RetryCount { get; set; } = 3;

        /// <summary>
        /// Commands for the polling thread to run. EnqueueCommand adds under a lock on the queue
        /// itself, and the thread removes one per pass under the same lock. The queue is cleared
        /// when the thread exits, so commands still waiting then never run.
        /// </summary>
        public Queue<UniCommand> CommandQueue = new Queue<UniCommand>();

        /// <summary>
        /// Starts signalled. Write-style wrappers Reset it before their device call and Set it
        /// after. While it is reset, the polling thread blocks at the Wait at the top of its loop,
        /// and the IsSet checks inside a pass send it back to that Wait.
        /// </summary>
        public ManualResetEventSlim WaitComEvent = new ManualResetEventSlim(true);

        /// <summary>
        /// Only this class and subclasses change it. The polling thread drives the transitions, and
        /// StopCommunication sets the final Disconnected.
        /// </summary>
        public ConnectionStatus Connection { get; protected set; } = ConnectionStatus.Disconnected;

        /// <summary>
        /// True only when the instance is built with project and device names. It skips
        /// SetCommunicationConfig, makes the default connect and disconnect branches use the
        /// runtime server, and is copied to each axis communicator.
        /// </summary>
        public bool UseRuntimeMessage { get; protected set; } = false;
        /// <summary>
        /// When true, a failed pulse or position read, a failed device-queue command or a failed
        /// flash-mode version read ends the polling loop. When false, the error only goes into
        /// ComErrorCode and polling continues. A failed per-axis command ends the loop either way.
        /// </summary>
        public bool AutoDisconnect { get; set; } = true;

        /// <summary>
        /// Cleared when setup succeeds and set only in the thread's normal shutdown. Setup failures
        /// and StopCommunication leave it unchanged.
        /// </summary>
        public bool IsDisconnected { get; set; } = false;

        public bool FlagMotionMonitorIo { get; set; }

        public string ParameterNo00 { get; set; }
        public string ParameterNo01 { get; set; }
        public string ParameterNo02 { get; set; }
        public string ParameterNo10 { get; set; }
        public string ParameterNo11 { get; set; }
        public string ParameterNo12 { get; set; }

        public string PreiviousFilePathCpu1 { get; set; }
        public string PreiviousFileNameCpu1 { get; set; }
        public string PreiviousFilePathCpu2 { get; set; }
        public string PreiviousFileNameCpu2 { get; set; }
        public string PreiviousFilePathCm { get; set; }
        public string PreiviousFileNameCm { get; set; }

        /// <summary>
        /// Holds the polling thread and the two flags through which StartCommunication,
        /// StopCommunication and the thread itself pass ownership of the thread's lifetime.
        /// </summary>
        protected CommunicationComponent CommunicationDevice = new CommunicationComponent();

        /// <summary>
        /// ProjName, DeviceName and ExtraName stay empty unless the runtime constructor sets them.
        /// All three are sent to ConnectToRuntime, and DeviceName alone to DisconnectToRuntime.
        /// </summary>
        public string ProjName { get; protected set; } = "";
        public string DeviceName { get; protected set; } = "";
        public string ExtraName { get; protected set; } = "";

        /// <summary>
        /// Kept as a field so Product.GetProductInfo can fill it by ref during discovery. The
        /// property setter then assigns the filled value back.
        /// </summary>
        private EMotionProduct.ProductInfo _productInfo;
        public EMotionProduct.ProductInfo ProductInfo
        {
            get { return _productInfo; }
            protected set { _productInfo = value; }
        }
        /// <summary>
        /// Looks up product details from the product number the device reports. The parameterless
        /// and runtime constructors create a new one; the other constructor uses the caller's.
        /// </summary>
        protected EMotionProduct Product;

        /// <summary>
        /// This field and the next five are decoded from the first word returned by GetDeviceType.
        /// They stay 0 until a non-flash connection succeeds. On RS232 that word stays zero, so all
        /// six read 0.
        /// </summary>
        public int HardwareType { get; set; } = 0;
        public int InverterType { get; set; } = 0;
        public int CommunicationControlType { get; set; } = 0;
        public int HwVersionMajor { get; set; } = 0;
        public int HwVersionMinor { get; set; } = 0;
        public int OpenClosedType { get; set; } = 0;
        /// <summary>
        /// Copied from ProductInfo when the product number is recognised, and reset to false when
        /// it is not.
        /// </summary>
        public bool IsBoostConverter { get; set; } = false;


        /// <summary>
        /// When true, each axis communicator carries its own traffic and the polling thread only
        /// watches for an axis that drops to Disconnected. When false, the polling thread itself
        /// runs one command per axis per pass from each axis's queue.
        /// </summary>
        public bool AxisMultiComTask { get; set; } = true;
        /// <summary>
        /// StartCommunication builds its placeholder AxisData from this value. Discovery then
        /// replaces it with the device's reported count, or with 1 on RS232.
        /// </summary>
        public int AxisCount { get; set; } = 2;
        /// <summary>
        /// InputCount and OutputCount come from ProductInfo when the product is known and fall back
        /// to 4 and 2 otherwise. On RS232 they are then overwritten with PulseInputCount and
        /// PulseOutputCount.
        /// </summary>
        public int InputCount { get; set; } = 4;
        public int OutputCount { get; set; } = 2;
        /// <summary>
        /// These serve as the I/O counts of a serial device. With the defaults, an RS232 link
        /// reports 2 inputs and 3 outputs.
        /// </summary>
        public int PulseInputCount { get; set; } = 2;
        public int PulseOutputCount { get; set; } = 3;
        public int TriggerOutputCount { get; set; } = 1;
        public int StoInputCount { get; set; } = 2;
        public int StoOutputCount { get; set; } = 1;
        /// <summary>
        /// One communicator per axis, with the list index equal to the axis number. InitAxis
        /// rebuilds it, and both StartCommunication and discovery call InitAxis, so references
        /// taken before a connect are no longer in the list afterwards.
        /// </summary>
        public List<UniAxisCommunicator> AxisData { get; protected set; }

        /// <summary>
        /// StartCommunication reads it and passes it to the thread as the thread argument. The
        /// thread uses that copy to connect and disconnect, but tests this property when choosing
        /// serial reads, and the default branch may rewrite it to Runtime.
        /// </summary>
        public CommunicationType ComType { get; set; }

        /// <summary>
        /// The last nonzero result seen by the polling loop, or the error code of an axis
        /// communicator that dropped to Disconnected. Reset to 0 when setup succeeds.
        /// </summary>
        public int ComErrorCode { get; set; } = 0;

        /// <summary>
        /// Written into NetID for RS232 links. Logs and the axis communicators then see this value
        /// instead of the network ID configured before the connect.
        /// </summary>
        public const int UNI_COMMUNICATION_ID_SERIAL = 232;
        public int SerialComPort { get; set; }

        /// <summary>
        /// Drive, motion and communication versions are decoded from words 0, 1 and 2 of the
        /// OS-version reply. The communication major and minor choose the pulse and position read
        /// forms, and OverrideVelocity and OverridePosition test them too.
        /// </summary>
        public int VersionDriveMajor { get; set; }
        public int VersionDriveMinor { get; set; } = 0;
        public int VersionDriveYear { get; set; } = 0;
        public int VersionDriveMonth { get; set; } = 0;
        public int VersionDriveDay { get; set; } = 0;
        public int VersionMotionMajor { get; set; }
        public int VersionMotionMinor { get; set; } = 0;
        public int VersionMotionYear { get; set; } = 0;
        public int VersionMotionMonth { get; set; } = 0;
        public int VersionMotionDay { get; set; } = 0;
        public int VersionCommunicationMajor { get; set; }
        public int VersionCommunicationMinor { get; set; } = 0;
        public int VersionCommunicationYear { get; set; } = 0;
        public int VersionCommunicationMonth { get; set; } = 0;
        public int VersionCommunicationDay { get; set; } = 0;
        /// <summary>
        /// Filled by every constructor from GetApiVersion, one byte per field, with the major in
        /// the top byte.
        /// </summary>
        public int VersionApiMajor { get; set; }
        public int VersionApiMinor { get; set; } = 0;
        public int VersionApiPatch { get; set; } = 0;
        public int VersionApiFix { get; set; } = 0;


        /// <summary>
        /// Address and data pairs for the PLC points and the three system memories. Each data array
        /// starts with 10 entries, and its property setter is protected.
        /// </summary>
        public int PlcPointAddress { get; set; }
        public int[] PlcPointData { get; protected set; } = new int[10];

        public int Cpu1SystemMemoryAddress { get; set; }
        public int[] Cpu1SystemMemoryData { get; protected set; } = new int[10];

        public int Cpu2SystemMemoryAddress { get; set; }
        public int[] Cpu2SystemMemoryData { get; protected set; } = new int[10];

        public int CmSystemMemoryAddress { get; set; }
        public int[] CmSystemMemoryData { get; protected set; } = new int[10];

        /// <summary>
        /// When true, setup stops after the version read: no type, axis-count or configuration
        /// reads, and no axis communicators are started. The loop then only polls the OS version,
        /// with a 10 ms pause each pass.
        /// </summary>
        public bool FlashDownloadMode { get; set; } = false;

        public bool ConfigurationTab { get; set; } = false;

        /// <summary>
        /// Sets default product information and an empty AxisData, then unpacks GetApiVersion into
        /// the four VersionApi fields. No connection is opened here; that happens only on the
        /// thread that StartCommunication creates.
        /// </summary>
        public UniCommunicator() : base()
        {
            int result = 0;
            int ver = 0;

            Product = new EMotionProduct();
            ProductInfo = EMotionProduct.GetDefaultProductInfo();

            //drive
            AxisData = new List<UniAxisCommunicator>();

            // The decode below treats the value as four bytes, so 0x02030405 unpacks to major 2,
            // minor 3, patch 4 and fix 5.
            ver = GetApiVersion();
            if (result != 0)
            {
                Logger.WriteLog("UniCommunicator.UniDevice", "Failed to get api version.", Logger.LogType.Error);

                return;
            }

            // The 0xFF_00_00_00 literal is a uint, so the masking runs in long and the explicit
            // cast brings the result back to int. The major therefore comes out as 0 to 255 even
            // when the top bit is set. The other masks fit in int and need no cast.
            VersionApiMajor = (int)((ver & 0xFF_00_00_00) >> 24);
            VersionApiMinor = ((ver & 0x00_FF_00_00) >> 16);
            VersionApiPatch = ((ver & 0x00_00_FF_00) >> 8);
            VersionApiFix = ((ver & 0x00_00_00_FF));
        }

        /// <summary>
        /// Same setup as the parameterless constructor, except that product lookups during
        /// discovery go through the EMotionProduct the caller supplies.
        /// </summary>
        public UniCommunicator(EMotionProduct product) : base()
        {
            int result = 0;
            int ver = 0;

            Product = product;
            ProductInfo = EMotionProduct.GetDefaultProductInfo();

            //drive
            AxisData = new List<UniAxisCommunicator>();

            ver = GetApiVersion();
            if (result != 0)
            {
                Logger.WriteLog("UniCommunicator.UniDevice", "Failed to get api version.", Logger.LogType.Error);

                return;
            }

            VersionApiMajor = (int)((ver & 0xFF_00_00_00) >> 24);
            VersionApiMinor = ((ver & 0x00_FF_00_00) >> 16);
            VersionApiPatch = ((ver & 0x00_00_FF_00) >> 8);
            VersionApiFix = ((ver & 0x00_00_00_FF));
        }

        /// <summary>
        /// Builds a communicator that connects through the runtime message server. It keeps the
        /// project and device names and sets UseRuntimeMessage, which sends the default connect and
        /// disconnect branches to the runtime server and skips SetCommunicationConfig. ComType must
        /// still hold a value without its own switch case, such as Default or Runtime, for that
        /// branch to be taken.
        /// </summary>
        public UniCommunicator(string projName, string deviceName) : base()
        {
            int result = 0;
            int ver = 0;

            Product = new EMotionProduct();
            ProductInfo = EMotionProduct.GetDefaultProductInfo();

            //drive
            AxisData = new List<UniAxisCommunicator>();

            ProjName = projName;
            DeviceName = deviceName;
            // ExtraName is taken from MessageServerExtraName, so the runtime connection carries
            // three names: project, device and this extra one.
            ExtraName = MessageServerExtraName;
            UseRuntimeMessage = true;

            ver = GetApiVersion();
            if (result != 0)
            {
                Logger.WriteLog("UniCommunicator.UniDevice", "Failed to get api version.", Logger.LogType.Error);

                return;
            }

            VersionApiMajor = (int)((ver & 0xFF_00_00_00) >> 24);
            VersionApiMinor = ((ver & 0x00_FF_00_00) >> 16);
            VersionApiPatch = ((ver & 0x00_00_FF_00) >> 8);
            VersionApiFix = ((ver & 0x00_00_00_FF));
        }


        /// <summary>
        /// Replaces AxisData with axisCount new communicators numbered 0 to axisCount-1, each given
        /// this instance as its parent, and stores the count in AxisCount. A count of zero or less
        /// leaves the list empty while AxisCount keeps the value passed. The communicators removed
        /// from the list are not stopped by this method.
        /// </summary>
        public virtual void InitAxis(int axisCount)
        {
            if (AxisData.Count > 0)
            {
                AxisData.Clear();
            }

            AxisCount = axisCount;

            // The loop bound is AxisCount, just assigned, so the list length always matches it
            // when axisCount is positive. For example, axisCount 3 gives axes 0, 1 and 2.
            for (int i = 0; i < AxisCount; i++)
            {
                AxisData.Add(new UniAxisCommunicator(this, i));
            }
        }

        /// <summary>
        /// Returns -1 when already Connected. Otherwise it rebuilds AxisData from the current
        /// AxisCount, records NetID and, if no polling thread exists, starts one with ComType as
        /// its argument. It returns 0 even when a thread already existed and nothing new was
        /// started, for example while an earlier attempt is still Connecting. The connect result is
        /// not returned here; callers see it through Connection, IsDisconnected or the log.
        /// </summary>
        public virtual int StartCommunication(int netId)
        {
            if (Connection == ConnectionStatus.Connected)
            {
                return -1;
            }

            if (AxisData.Count > 0)
            {
                AxisData.Clear();
            }

            // This list is a placeholder sized from the current AxisCount. Non-flash discovery
            // replaces it with one sized from the device's reply.
            InitAxis(AxisCount);

            NetID = netId;

            // A thread that is still in setup or in its loop keeps this reference non-null, so a
            // second call cannot start a second thread. The thread clears the reference itself
            // when setup fails or the loop exits.
            if (CommunicationDevice.ThreadCommunication == null)
            {
                // The flag must be true before the thread starts, because the loop condition reads
                // it as soon as setup finishes.
                CommunicationDevice.ThreadCommunicationLoopFlag = true;
                // Signalling here means the new loop does not block at its first Wait, even if an
                // earlier run left the event reset.
                WaitComEvent.Set();

                ParameterizedThreadStart tmp = new ParameterizedThreadStart(ThreadCommunication);

                CommunicationDevice.ThreadCommunication = new Thread(tmp);
                // ComType is boxed and passed as the thread argument. A later change to the
                // ComType property therefore does not change which connect and disconnect calls
                // that thread makes.
                CommunicationDevice.ThreadCommunication.Start(ComType);
            }

            return 0;
        }
        /// <summary>
        /// Same as the single-argument form but also records a USB device instance ID. An empty ID
        /// makes the thread use the USB connect and disconnect overloads that take no instance ID.
        /// </summary>
        public virtual int StartCommunication(int netId, string usbDeviceInstanceId)
        {
            if (Connection == ConnectionStatus.Connected)
            {
                return -1;
            }

            if (AxisData.Count > 0)
            {
                AxisData.Clear();
            }

            InitAxis(AxisCount);

            NetID = netId;

            if (CommunicationDevice.ThreadCommunication == null)
            {
                // The ID is stored only when a new thread is started. A call that finds a thread
                // already present leaves the previous ID in place.
                UsbDeviceInstanceID = usbDeviceInstanceId;

                CommunicationDevice.ThreadCommunicationLoopFlag = true;
                WaitComEvent.Set();

                ParameterizedThreadStart tmp = new ParameterizedThreadStart(ThreadCommunication);

                CommunicationDevice.ThreadCommunication = new Thread(tmp);
                CommunicationDevice.ThreadCommunication.Start(ComType);
            }

            return 0;
        }

        /// <summary>
        /// Asks the polling thread to finish and waits up to 3000 ms for it. Returns -1 only when
        /// Connection is already Disconnected, so it also acts on a link that is still Connecting.
        /// If no thread reference exists it returns 0 and leaves Connection unchanged. Otherwise it
        /// ends by dropping the thread reference and setting Disconnected, after a forced stop if
        /// the thread neither exited nor set its end flag in time.
        /// </summary>
        public virtual int StopCommunication()
        {
            if (Connection == ConnectionStatus.Disconnected)
            {
                return -1;
            }

            if (CommunicationDevice.ThreadCommunication != null)
            {
                // Clearing the flag ends the loop at its next while check. It does not interrupt a
                // device call that is already running, which is why a Join follows.
                CommunicationDevice.ThreadCommunicationLoopFlag = false;
                // Wakes the loop if a write left it waiting at WaitComEvent, so it can reach the
                // while check and see the cleared flag.
                WaitComEvent.Set();

                // A thread that exits within 3000 ms has already run its own shutdown: it stopped
                // the axes, closed the link and cleared the thread reference.
                if (CommunicationDevice.ThreadCommunication?.IsAlive ?? false)
                {
                    CommunicationDevice.ThreadCommunication?.Join(3000);
                }

                // The thread clears this reference itself on exit, so a null reference or a thread
                // that is no longer alive both mean it finished on its own.
                if (CommunicationDevice.ThreadCommunication != null)
                {
                    if ((CommunicationDevice.ThreadCommunication?.IsAlive ?? false))
                    {
                        // The thread's own shutdown sets this flag, and it is cleared only when
                        // setup succeeds. A thread still in setup is therefore forced here only if
                        // the flag still holds false from an earlier point.
                        if (!CommunicationDevice.ThreadCommunicationEndFlag)
                        {
                            //실패한 경우 -> 강제로 커넥션 종료
                            try
                            {
                                // The axis communicators are stopped here because the aborted
                                // thread will not reach its own shutdown step that stops them.
                                foreach (UniAxisCommunicator data in AxisData)
                                {
                                    data.StopCommunication();
                                }

                                CommunicationDevice.ThreadCommunication?.Abort();

                                // Gives the aborted thread 50 ms before this thread closes the
                                // link.
                                Thread.Sleep(50);

                                Logger.WriteLog("UniCommunicator.StopCommunication", "Disconnect forcibly to device.", Logger.LogType.Information);

                                // Uses the current ComType rather than the copy the thread was
                                // started with. The two differ only after the default branch
                                // rewrote ComType to Runtime, and both values reach the runtime
                                // disconnect in DisconnectToDevice.
                                DisconnectToDevice(ComType);
                            }
                            catch (Exception ex)
                            {
                                Logger.WriteLog("UniCommunicator.StopCommunication", ex.Message, Logger.LogType.Warning);
                            }

                            // Marked as ended whether or not the forced steps threw, so the thread
                            // is treated as finished from here on.
                            CommunicationDevice.ThreadCommunicationEndFlag = true;
                        }
                    }
                    else
                    {
                        //성공한 경우
                        Logger.WriteLog("UniCommunicator.StopCommunication", "Success to disconnect to device.", Logger.LogType.Memo);
                    }
                }
                else
                {
                    //성공한 경우
                    Logger.WriteLog("UniCommunicator.StopCommunication", "Success to disconnect to device.", Logger.LogType.Memo);
                }

                // Dropping the reference lets the next StartCommunication create a new thread.
                CommunicationDevice.ThreadCommunication = null;

                Connection = ConnectionStatus.Disconnected;
            }

            return 0;
        }

        /// <summary>
        /// Adds a command that the polling thread later runs with DoWork(this), one per pass. The
        /// lock matches the one the thread takes around Dequeue.
        /// </summary>
        protected void EnqueueCommand(UniCommand command)
        {
            lock (CommandQueue)
            {
                // Contains uses the queue's default equality, so the same command object queued
                // twice runs only once. Whether two separately created commands count as equal
                // depends on UniCommand.
                if (!CommandQueue.Contains(command))
                {
                    CommandQueue.Enqueue(command);
                }
            }
        }

        /// <summary>
        /// Body of the polling thread: connect, configure, read versions, discover the device,
        /// start the axis communicators, loop until the flag is cleared, then shut down. Each setup
        /// failure logs, closes the link if one was opened, sets Disconnected and clears the thread
        /// reference before returning, so StartCommunication can run again. The argument is the
        /// CommunicationType boxed by StartCommunication.
        /// </summary>
        protected virtual void ThreadCommunication(object arg)
        {
            int result = 0;
            // Scratch buffers of ComDataCount entries, reused by every read. Each is cleared
            // before use, so entries a call does not write read as zero instead of holding the
            // previous read's values. Indexing them by axis assumes AxisData.Count is no larger
            // than ComDataCount.
            int[] data = new int[ComDataCount];
            int[] actualData = new int[ComDataCount];
            int[] errorData = new int[ComDataCount];

            // This local copy drives the connect switch and every DisconnectToDevice call from
            // this thread. The ComType property may diverge from it.
            UniCommunicator.CommunicationType comType = (UniCommunicator.CommunicationType)arg;

            UniCommand command = null;

            Logger.WriteLog("UniCommunicator.ThreadCommunication", "Start communication(network " + NetID.ToString() + ").", Logger.LogType.Memo);

            // Connecting is set before the connect call. The USB connect wrappers return -2 when
            // Connection is already Connected, so this step lets them proceed.
            Connection = ConnectionStatus.Connecting;

            switch (comType)
            {
                case CommunicationType.USB:
                    // An empty UsbDeviceInstanceID selects the overload without an instance ID.
                    // DisconnectToDevice applies the same test to choose the matching disconnect
                    // overload.
                    if (UsbDeviceInstanceID.Length == 0)
                    {
                        result = ConnectToUsb();
                    }
                    else
                    {
                        result = ConnectToUsb(UsbDeviceInstanceID);
                    }
                    break;

                case CommunicationType.UDP:
                    result = Connect(NetID, Port);
                    break;

                case CommunicationType.UDP_FULL:
                    result = Connect(Ipv4Addr1, Ipv4Addr2, Ipv4Addr3, NetID, Port);
                    break;

                case CommunicationType.TCP:
                    result = ConnectToTcp(NetID, Port);
                    break;

                case CommunicationType.TCP_FULL:
                    result = ConnectToTcp(Ipv4Addr1, Ipv4Addr2, Ipv4Addr3, NetID, Port);
                    break;

                case CommunicationType.RS232:
                    // NetID is overwritten here and keeps this value after the link closes. It is
                    // also what the axis communicators receive below.
                    NetID = UNI_COMMUNICATION_ID_SERIAL;
                    result = ConnectToSerial(Port);
                    break;

                // Runtime, Default and any unlisted value arrive here. Without UseRuntimeMessage
                // no connect call is made, result stays 0 and setup goes on. With it, ComType
                // becomes Runtime whatever ConnectToRuntime returns.
                default:
                    if (UseRuntimeMessage)
                    {
                        result = ConnectToRuntime(NetID, ProjName, DeviceName, ExtraName);
                        ComType = CommunicationType.Runtime;
                    }
                    break;
            }

            // No link was opened if this fails, so the cleanup skips DisconnectToDevice and only
            // resets the state.
            if (result != 0)
            {
                Logger.WriteLog("UniCommunicator.ThreadCommunication", "Failed to connect to device. error code : " + result.ToString(), Logger.LogType.Error);

                Connection = ConnectionStatus.Disconnected;
                // Clearing the reference lets StartCommunication create a fresh thread on the next
                // attempt, and lets StopCommunication see that this one is gone.
                CommunicationDevice.ThreadCommunication = null;

                return;
            }

            // A 50 ms pause between connecting and the first configuration call.
            Thread.Sleep(50);

            // Runtime connections skip SetCommunicationConfig, so Timeout and RetryCount apply
            // only to direct links.
            if (!UseRuntimeMessage)
            {
                result = SetCommunicationConfig(Timeout, RetryCount);
                if (result != 0)
                {
                    Logger.WriteLog("UniCommunicator.ThreadCommunication", "Failed to set communication timeout.", Logger.LogType.Error);

                    // From here on a link is open, so each setup failure closes it with the
                    // connect-time type before setting Disconnected. The order matters: the USB
                    // disconnect wrappers return -2 once Connection is Disconnected.
                    DisconnectToDevice(comType);
                    Connection = ConnectionStatus.Disconnected;
                    CommunicationDevice.ThreadCommunication = null;

                    return;
                }
            }

            Array.Clear(data, 0, ComDataCount);
            // Serial links read a single version word into data[0]. data[1] and data[2] stay 0
            // from the clear, so the motion and communication versions decode as 0.0. The
            // 2.5-and-later pulse read is then never used, and OverrideVelocity and
            // OverridePosition return -3.
            if (ComType == CommunicationType.RS232)
            {
                result = ReadOsVersion(ref data[0]);
            }
            else
            {
                result = GetOsVersion(data);
            }
            if (result != 0)
            {
                Logger.WriteLog("UniCommunicator.ThreadCommunication", "Failed to get os version(Download mode: " + FlashDownloadMode + ").", Logger.LogType.Error);

                DisconnectToDevice(comType);
                Connection = ConnectionStatus.Disconnected;
                CommunicationDevice.ThreadCommunication = null;

                return;
            }

            // Each version word holds the major in bits 24 to 31 and the minor in bits 16 to 23,
            // then a 7-bit year field in bits 9 to 15, a 4-bit month field in bits 5 to 8 and a
            // 5-bit day field in bits 0 to 4. For 0x01090649 that gives major 1, minor 9, year
            // field 3, month field 2 and day field 9.
            VersionDriveMajor = (int)((data[0] & 0xFF_00_00_00) >> 24);
            VersionDriveMinor = ((data[0] & 0x00_FF_00_00) >> 16);
            // The 0xFE00 mask keeps 7 bits, so after the shift the year field ranges from 0 to
            // 127. The month and day masks give 0 to 15 and 0 to 31.
            VersionDriveYear = ((data[0] & 0x00_00_FE_00) >> 9);
            VersionDriveMonth = ((data[0] & 0x00_00_01_E0) >> 5);
            VersionDriveDay = ((data[0] & 0x00_00_00_1F));
            VersionMotionMajor = (int)((data[1] & 0xFF_00_00_00) >> 24);
            VersionMotionMinor = ((data[1] & 0x00_FF_00_00) >> 16);
            VersionMotionYear = ((data[1] & 0x00_00_FE_00) >> 9);
            VersionMotionMonth = ((data[1] & 0x00_00_01_E0) >> 5);
            VersionMotionDay = ((data[1] & 0x00_00_00_1F));
            VersionCommunicationMajor = (int)((data[2] & 0xFF_00_00_00) >> 24);
            VersionCommunicationMinor = ((data[2] & 0x00_FF_00_00) >> 16);
            VersionCommunicationYear = ((data[2] & 0x00_00_FE_00) >> 9);
            VersionCommunicationMonth = ((data[2] & 0x00_00_01_E0) >> 5);
            VersionCommunicationDay = ((data[2] & 0x00_00_00_1F));

            // Flash download mode skips the type, axis-count and configuration reads. AxisData
            // stays as StartCommunication built it, and no axis communicator is started.
            if (!FlashDownloadMode)
            {
                Array.Clear(data, 0, ComDataCount);

                // The serial read puts the product number in data[1] and leaves data[0] at zero,
                // so every field decoded from data[0] below is 0 on RS232.
                if (ComType == CommunicationType.RS232)
                {
                    result = ReadProductNumber(ref data[1]);
                }
                else
                {
                    result = GetDeviceType(data);
                }
                if (result != 0)
                {
                    Logger.WriteLog("UniCommunicator.ThreadCommunication", "Failed to get device type.", Logger.LogType.Error);

                    DisconnectToDevice(comType);
                    Connection = ConnectionStatus.Disconnected;
                    CommunicationDevice.ThreadCommunication = null;

                    return;
                }

                // Layout of the device-type word: hardware type in bits 24 to 31, inverter type in
                // bits 20 to 23, control type in bits 16 to 19, hardware major in bits 8 to 15 and
                // hardware minor in bits 0 to 7. For 0x02120103 these are 2, 1, 2, 1 and 3.
                HardwareType = (int)((data[0] & 0xFF_00_00_00) >> 24);
                InverterType = (data[0] & 0x00_F0_00_00) >> 20;
                CommunicationControlType = (data[0] & 0x00_0F_00_00) >> 16;
                HwVersionMajor = (data[0] & 0x00_00_FF_00) >> 8;
                HwVersionMinor = (data[0] & 0x00_00_00_FF);
                OpenClosedType = (data[0] & 0x00_00_00_FF);
                // data[1] carries the product number. A known number fills _productInfo by ref and
                // supplies the I/O counts and the boost flag; an unknown one restores the defaults
                // in the else branch.
                if (Product.GetProductInfo(data[1], ref _productInfo))
                {
                    ProductInfo = _productInfo;
                    InputCount = ProductInfo.InputCount;
                    OutputCount = ProductInfo.OutputCount;
                    IsBoostConverter = ProductInfo.IsBoostConverter;
                }
                else
                {
                    // The fallback resets all four values together, so I/O counts from a product
                    // found on an earlier connection do not carry over.
                    ProductInfo = EMotionProduct.GetDefaultProductInfo();
                    InputCount = 4;
                    OutputCount = 2;
                    IsBoostConverter = false;
                }

                // Serial devices are treated as single-axis pulse drives without asking the device.
                if (ComType == CommunicationType.RS232)
                {
                    // This runs after the product lookup, so on RS232 the pulse counts replace the
                    // input and output counts that ProductInfo just set.
                    AxisCount = 1;
                    InputCount = PulseInputCount;
                    OutputCount = PulseOutputCount;
                }
                else
                {
                    Array.Clear(data, 0, ComDataCount);
                    // The device's reply replaces the AxisCount that StartCommunication used for
                    // its placeholder list.
                    result = GetAxisCount(ref data[0]);
                    if (result != 0)
                    {
                        Logger.WriteLog("UniCommunicator.ThreadCommunication", "Failed to get axis count.", Logger.LogType.Error);

                        DisconnectToDevice(comType);
                        Connection = ConnectionStatus.Disconnected;
                        CommunicationDevice.ThreadCommunication = null;

                        return;
                    }
                    AxisCount = data[0];
                }

                // Rebuilds AxisData with the discovered count and drops the placeholder
                // communicators from StartCommunication, which were never started.
                InitAxis(AxisCount);

                for (int i = 0; i < AxisData.Count; i++)
                {
                    Array.Clear(data, 0, ComDataCount);

                    if (ComType == CommunicationType.RS232)
                    {
                        // No configuration read is made on serial links; -1 forces
                        // MotorConfiguraton to false for the single axis.
                        data[0] = -1;
                    }
                    else
                    {
                        result = GetConfiguration(i, data);
                        if (result != 0)
                        {
                            Logger.WriteLog("UniCommunicator.ThreadCommunication", "Failed to get motor configuration.", Logger.LogType.Error);

                            DisconnectToDevice(comType);
                            Connection = ConnectionStatus.Disconnected;
                            CommunicationDevice.ThreadCommunication = null;

                            return;
                        }
                    }

                    // Only a positive first configuration word marks the motor as configured; zero
                    // and negative values do not.
                    if (data[0] > 0)
                    {
                        AxisData[i].MotorConfiguraton = true;
                    }
                    else
                    {
                        AxisData[i].MotorConfiguraton = false;
                    }
                }

            }


            // These writes publish a live link. Clearing ThreadCommunicationEndFlag is what allows
            // StopCommunication to force a stop if this thread later fails to exit in time.
            IsDisconnected = false;
            ComErrorCode = 0;
            Connection = ConnectionStatus.Connected;
            CommunicationDevice.ThreadCommunicationEndFlag = false;

            // Each axis communicator gets a copy of the link settings, the versions, the I/O
            // counts and ProductInfo, and is then started with the same NetID. In flash mode none
            // of them is started.
            if (!FlashDownloadMode)
            {
                foreach (var axisData in AxisData)
                {
                    axisData.NetID = NetID;
                    axisData.Port = Port;
                    axisData.Interval = Interval;
                    axisData.AutoDisconnect = AutoDisconnect;
                    axisData.AxisMultiComTask = AxisMultiComTask;
                    axisData.VersionDriveMajor = VersionDriveMajor;
                    axisData.VersionDriveMinor = VersionDriveMinor;
                    axisData.VersionDriveYear = VersionDriveYear;
                    axisData.VersionDriveMonth = VersionDriveMonth;
                    axisData.VersionDriveDay = VersionDriveDay;
                    axisData.VersionMotionMajor = VersionMotionMajor;
                    axisData.VersionMotionMinor = VersionMotionMinor;
                    axisData.VersionMotionYear = VersionMotionYear;
                    axisData.VersionMotionMonth = VersionMotionMonth;
                    axisData.VersionMotionDay = VersionMotionDay;
                    axisData.VersionCommunicationMajor = VersionCommunicationMajor;
                    axisData.VersionCommunicationMinor = VersionCommunicationMinor;
                    axisData.VersionCommunicationYear = VersionCommunicationYear;
                    axisData.VersionCommunicationMonth = VersionCommunicationMonth;
                    axisData.VersionCommunicationDay = VersionCommunicationDay;
                    axisData.InputCount = InputCount;
                    axisData.OutputCount = OutputCount;
                    axisData.ProductInfo = ProductInfo;
                    axisData.UseRuntimeMessage = UseRuntimeMessage;

                    // Started whatever AxisMultiComTask holds. How an axis communicator acts on
                    // that flag is defined in UniAxisCommunicator.
                    axisData.StartCommunication(axisData.NetID);
                }
            }

            // Each pass waits on the event, reads pulses on 2.5-and-later firmware, reads
            // positions, runs at most one queued command, then services the axes. A cleared flag
            // ends the loop at this check, and some failures leave earlier through break.
            while (CommunicationDevice.ThreadCommunicationLoopFlag)
            {
                // Blocks while a write wrapper holds the event reset, so a new pass cannot start
                // during that write.
                WaitComEvent.Wait();

                // A 1 ms yield per pass. With the default Interval of 10, a non-serial pass on
                // 2.5-and-later firmware takes at least 1 + 10 + 10 = 21 ms from the two
                // successful reads.
                Thread.Sleep(1);

                if (!FlashDownloadMode)
                {
                    #region device axis control

                    // The three-array pulse read needs communication firmware 2.5 or later: 2.4
                    // fails this test, while 2.5 and 3.0 pass.
                    if (VersionCommunicationMajor > 2 || (VersionCommunicationMajor == 2 && VersionCommunicationMinor >= 5))
                    {
                        Array.Clear(data, 0, ComDataCount);
                        Array.Clear(actualData, 0, ComDataCount);
                        Array.Clear(errorData, 0, ComDataCount);

                        // The three arrays are passed as the command, actual and error out
                        // arguments in that order.
                        result = GetAllPulse(data, actualData, errorData);
                        switch (result)
                        {
                            case UniError.Code.UNI_ERROR_NONE:
                            // Result 7 is handled like success: no log entry, ComErrorCode
                            // unchanged and AutoDisconnect not applied.
                            case 7: //other thread is attaching now.
                                break;

                            default:
                                Logger.WriteLog("UniCommunicator.ThreadCommunication", "Failed to get all pulse. error code : " + result.ToString(), Logger.LogType.Error);

                                ComErrorCode = result;

                                // This break leaves only the switch. The pass still copies the
                                // pulses below, and the check after them then ends the loop
                                // because the flag is now false.
                                if (AutoDisconnect)
                                {
                                    CommunicationDevice.ThreadCommunicationLoopFlag = false;
                                    break;
                                }

                                break;
                        }

                        // The copy runs even after a failed read, so the axes then get whatever
                        // the base call left in the cleared arrays.
                        for (int i = 0; i < AxisData.Count; i++)
                        {
                            AxisData[i].CommandPulse = data[i];
                            AxisData[i].ActualPulse = actualData[i];
                            AxisData[i].ErrorPulse = errorData[i];
                        }

                        // A write wrapper holding the event sends the loop back to its Wait; a
                        // cleared flag ends the loop at the while check, and the shutdown
                        // sequence after it runs.
                        if (!WaitComEvent.IsSet || !CommunicationDevice.ThreadCommunicationLoopFlag)
                        {
                            continue;
                        }
                    }

                    // Serial links have no position read; axis 0's three positions are set to 0 on
                    // every pass.
                    if (ComType == CommunicationType.RS232)
                    {
                        int axisIndex = 0;

                        AxisData[axisIndex].CommandPosition = 0; ;
                        AxisData[axisIndex].ActualPosition = 0;
                        AxisData[axisIndex].ErrorPosition = 0;
                    }
                    else
                    {
                        Array.Clear(data, 0, ComDataCount);
                        Array.Clear(actualData, 0, ComDataCount);
                        Array.Clear(errorData, 0, ComDataCount);
                        // Firmware 2.5 and later returns error positions directly. Older firmware
                        // returns only command and actual positions, and the error is derived
                        // below.
                        if (VersionCommunicationMajor > 2 || (VersionCommunicationMajor == 2 && VersionCommunicationMinor >= 5))
                        {
                            result = GetAllPosition(data, actualData, errorData);
                        }
                        else
                        {
                            result = GetAllPosition(data, actualData);
                        }
                        switch (result)
                        {
                            case UniError.Code.UNI_ERROR_NONE:
                            case 7: //other thread is attaching now.
                                break;

                            default:
                                Logger.WriteLog("UniCommunicator.ThreadCommunication", "Failed to get all position. error code : " + result.ToString(), Logger.LogType.Error);

                                ComErrorCode = result;

                                // As with the pulse read, the break below leaves only the switch,
                                // and the loop stops at the IsSet and flag check after the copy.
                                if (AutoDisconnect)
                                {
                                    CommunicationDevice.ThreadCommunicationLoopFlag = false;
                                    break;
                                }

                                break;
                        }

                        for (int i = 0; i < AxisData.Count; i++)
                        {
                            AxisData[i].CommandPosition = data[i];
                            AxisData[i].ActualPosition = actualData[i];

                            if (VersionCommunicationMajor > 2 || (VersionCommunicationMajor == 2 && VersionCommunicationMinor >= 5))
                            {
                                AxisData[i].ErrorPosition = errorData[i];
                            }
                            else
                            {
                                // The derived error is the absolute gap: command 1000 and actual
                                // 990 give 10, and so do command 990 and actual 1000.
                                AxisData[i].ErrorPosition = Math.Abs(data[i] - actualData[i]);
                            }
                        }
                    }

                    // If a write began during the reads, the queue and axis work wait for a later
                    // pass. If the flag was cleared, the loop ends before any command runs.
                    if (!WaitComEvent.IsSet || !CommunicationDevice.ThreadCommunicationLoopFlag)
                    {
                        continue;
                    }

                    // Count is read outside the lock; the Dequeue itself runs under the same lock
                    // on the queue that EnqueueCommand takes.
                    if (CommandQueue.Count > 0)
                    {
                        lock (CommandQueue)
                        {
                            command = CommandQueue.Dequeue();
                        }

                        if (command != null)
                        {
                            // The command runs on this thread against this communicator, and a
                            // nonzero return goes into ComErrorCode.
                            if ((result = command.DoWork(this)) != 0)
                            {
                                Logger.WriteLog("UniCommunicator.ThreadCommunication", string.Format("Failed to execute api function : {0} / Error code : {1}", command.Name, result), Logger.LogType.Warning);

                                ComErrorCode = result;
                                if (AutoDisconnect)
                                {
                                    CommunicationDevice.ThreadCommunicationLoopFlag = false;
                                    // This break is not inside a switch, so it leaves the while
                                    // loop at once and goes to shutdown, skipping the axis work
                                    // for this pass.
                                    break;
                                }
                            }

                            command = null;

                            // One command per pass, followed by a 1 ms pause, so a long queue
                            // drains over several passes.
                            Thread.Sleep(1);
                        }
                    }

                    foreach (var axisData in AxisData)
                    {
                        // With AxisMultiComTask each axis carries its own traffic, so this thread
                        // only watches them. The first axis found Disconnected stops the loop and
                        // hands up its ComErrorCode.
                        if (AxisMultiComTask)
                        {
                            if (axisData.Connection == UniAxisCommunicator.ConnectionStatus.Disconnected)
                            {
                                CommunicationDevice.ThreadCommunicationLoopFlag = false;
                                ComErrorCode = axisData.ComErrorCode;
                                // This break leaves only the foreach; the loop then ends at the
                                // while check.
                                break;
                            }
                        }
                        else
                        {
                            // Without AxisMultiComTask this thread runs at most one command per
                            // axis per pass from that axis's own queue, using the same
                            // lock-on-the-queue rule as the device queue.
                            if (axisData.CommandQueue.Count > 0)
                            {
                                lock (axisData.CommandQueue)
                                {
                                    command = axisData.CommandQueue.Dequeue();
                                }

                                if (command != null)
                                {
                                    // The command runs against the axis communicator rather than
                                    // this instance.
                                    if ((result = command.DoWork(axisData)) != 0)
                                    {
                                        Logger.WriteLog("UniCommunicator.ThreadCommunication", string.Format("Failed to execute api function : {0} / Error code : {1}", command.Name, result), Logger.LogType.Warning);

                                        ComErrorCode = result;
                                        // Unlike the device queue, a failed axis command ends the
                                        // loop whatever AutoDisconnect holds. The break leaves the
                                        // foreach, and the loop ends at the while check.
                                        CommunicationDevice.ThreadCommunicationLoopFlag = false;
                                        break;
                                    }

                                    command = null;

                                    Thread.Sleep(1);
                                }
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region flash download mode
                    // Flash mode only reads the OS version on each pass and does not decode the
                    // reply again; a failure is what the code reacts to.
                    Array.Clear(data, 0, ComDataCount);

                    result = GetOsVersion(data);
                    if (result != 0)
                    {
                        Logger.WriteLog("UniCommunicator.ThreadCommunication", "Failed to get os version. error code : " + result.ToString(), Logger.LogType.Error);

                        ComErrorCode = result;

                        // This break leaves the while loop directly. Without AutoDisconnect a
                        // failed read is only recorded, and polling continues.
                        if (AutoDisconnect)
                        {
                            CommunicationDevice.ThreadCommunicationLoopFlag = false;
                            break;
                        }
                    }

                    // With the default Interval, a flash-mode pass takes about 1 + 10 + 10 = 21
                    // ms: the pass yield, the read's own Interval sleep on success, and this 10 ms
                    // pause.
                    Thread.Sleep(10);
                    #endregion
                }
            }


            // Leaves the event signalled when the loop exits, so a later run does not start out
            // blocked at Wait.
            if (!WaitComEvent.IsSet)
            {
                WaitComEvent.Set();
            }
            // Shutdown order: stop the axis communicators, close the link with the connect-time
            // type while Connection still reads Connected, then set the end flag, clear the thread
            // reference and mark Disconnected.
            foreach (var axisData in AxisData)
            {
                axisData.StopCommunication();
            }

            DisconnectToDevice(comType);

            Logger.WriteLog("UniCommunicator.ThreadCommunication", "The communication(network " + NetID.ToString() + ") is exit.", Logger.LogType.Memo);

            // The end flag tells a StopCommunication that is still waiting that no forced stop is
            // needed.
            CommunicationDevice.ThreadCommunicationEndFlag = true;
            CommunicationDevice.ThreadCommunication = null;
            Connection = ConnectionStatus.Disconnected;
            IsDisconnected = true;

            // Commands still in the queue when the loop ended are discarded without running.
            CommandQueue.Clear();
        }

        /// <summary>
        /// Closes the link with the call that matches the type it was connected with. UDP, TCP and
        /// RS232 all use Disconnect, USB picks its overload by whether an instance ID is set, and
        /// every other type disconnects from the runtime server by DeviceName, but only when
        /// UseRuntimeMessage is true. Failures are logged and not returned, so callers always go on
        /// to mark the link Disconnected.
        /// </summary>
        private void DisconnectToDevice(UniCommunicator.CommunicationType comType)
        {
            int result = 0;

            switch (comType)
            {
                case CommunicationType.USB:
                    // Uses the same empty-ID test as the connect switch, so a link opened without
                    // an instance ID is closed without one.
                    if (UsbDeviceInstanceID.Length == 0)
                    {
                        result = DisconnectToUsb();
                    }
                    else
                    {
                        result = DisconnectToUsb(UsbDeviceInstanceID);
                    }
                    // The USB wrappers return -2 when Connection is already Disconnected, and that
                    // would be logged here as a failure. Callers therefore run this method before
                    // they change Connection.
                    if (result != 0)
                    {
                        Logger.WriteLog("UniCommunicator.DisconnectToDevice", "Failed to disconnect to device(USB). error code : " + result.ToString(), Logger.LogType.Error);

                        return;
                    }
                    break;

                case CommunicationType.UDP:
                case CommunicationType.UDP_FULL:
                    result = Disconnect();
                    if (result != 0)
                    {
                        Logger.WriteLog("UniCommunicator.DisconnectToDevice", "Failed to disconnect to device(network " + NetID.ToString() + "). error code : " + result.ToString(), Logger.LogType.Error);

                        return;
                    }
                    break;

                case CommunicationType.TCP:
                case CommunicationType.TCP_FULL:
                    result = Disconnect();
                    if (result != 0)
                    {
                        Logger.WriteLog("UniCommunicator.DisconnectToDevice", "Failed to disconnect to device(network " + NetID.ToString() + "). error code : " + result.ToString(), Logger.LogType.Error);

                        return;
                    }
                    break;

                case CommunicationType.RS232:
                    result = Disconnect();
                    if (result != 0)
                    {
                        Logger.WriteLog("UniCommunicator.DisconnectToDevice", "Failed to disconnect to device(network " + NetID.ToString() + "). error code : " + result.ToString(), Logger.LogType.Error);

                        return;
                    }
                    break;

                default:
                    // If UseRuntimeMessage is false, nothing was connected on this branch and
                    // nothing is disconnected.
                    if (UseRuntimeMessage)
                    {
                        result = DisconnectToRuntime(DeviceName);
                        if (result != 0)
                        {
                            Logger.WriteLog("UniCommunicator.DisconnectToDevice", "Failed to disconnect to runtime server. error code : " + result.ToString(), Logger.LogType.Error);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Lifetime state of the polling thread, shared by StartCommunication, StopCommunication
        /// and the thread itself.
        /// </summary>
        public class CommunicationComponent
        {
            /// <summary>
            /// Set by StartCommunication and cleared by the thread when it exits or by
            /// StopCommunication. StartCommunication starts a thread only while this is null.
            /// </summary>
            public Thread ThreadCommunication;

            /// <summary>
            /// True while the loop should keep running. StartCommunication sets it;
            /// StopCommunication, AutoDisconnect failures and axis failures clear it.
            /// </summary>
            public bool ThreadCommunicationLoopFlag = false;
            /// <summary>
            /// Set by the thread's own shutdown or by a forced stop, and cleared when setup
            /// succeeds. StopCommunication forces a stop only while it is false.
            /// </summary>
            public bool ThreadCommunicationEndFlag = false;
        }


        #region API

        /// <summary>
        /// Setup calls this while Connection is still Connecting, so it has no connection check.
        /// Like the wrappers after it, it returns the base result unchanged, logs a warning on
        /// failure, and sleeps Interval after success. In flash download mode the loop also calls
        /// it on every pass.
        /// </summary>
        public override int GetOsVersion(int[] version)
        {
            int result = base.GetOsVersion(version);
            if (result != 0)
            {
                // NetID equal to USBID selects the USB wording; any other NetID is logged as a
                // network ID.
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetOsVersion", "Failed to get os version from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetOsVersion", "Failed to get os version from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                // During setup this adds Interval ms to each discovery read that succeeds.
                Thread.Sleep(Interval);
            }

            // This check is separate from the one above, so a UNIERR_FAIL result produces two
            // warnings.
            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetOsVersion", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Has no connection check for the same reason as GetOsVersion: ThreadCommunication calls
        /// it before Connection becomes Connected. The caller decodes the first returned word and
        /// looks up the product from the second.
        /// </summary>
        public override int GetDeviceType(int[] type)
        {
            int result = base.GetDeviceType(type);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetDeviceType", "Failed to get type from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetDeviceType", "Failed to get type from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetDeviceType", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Has no connection check. Setup calls it once on non-serial links, and the count it
        /// writes becomes AxisCount and sizes the rebuilt AxisData.
        /// </summary>
        public override int GetAxisCount(ref int count)
        {
            int result = base.GetAxisCount(ref count);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetAxisCount", "Failed to get axis count from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetAxisCount", "Failed to get axis count from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetAxisCount", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Write wrapper. It returns NotConnected before touching the event, and otherwise holds
        /// WaitComEvent reset around the device call. The Interval sleep after success falls inside
        /// that window, so the polling thread cannot start a new pass until at least Interval ms
        /// after a successful write.
        /// </summary>
        public override int WriteParameter(int paramNo, int axisNo, int dataType, int data, float fdata)
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            // Resetting the event here keeps the polling thread from starting a new pass while the
            // parameter is sent.
            WaitComEvent.Reset();

            result = base.WriteParameter(paramNo, axisNo, dataType, data, fdata);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.WriteParameter", "Failed to write parameter to device(USB, Parameter number: " + paramNo.ToString() + ", Axis number: " + axisNo.ToString() + ", Type: " + dataType.ToString() + ", Int Data: " + data.ToString() + ", Float Data: " + fdata.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.WriteParameter", "Failed to write parameter to device(Network ID: " + NetID.ToString() + ", Parameter number: " + paramNo.ToString() + ", Axis number: " + axisNo.ToString() + ", Type: " + dataType.ToString() + ", Int Data: " + data.ToString() + ", Float Data: " + fdata.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            // Set runs whatever the result, so a failed write does not leave the polling thread
            // waiting.
            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.WriteParameter", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Read wrapper that leaves WaitComEvent alone, so it can run alongside polling passes. The
        /// failure log lists the parameter number, axis and data type so the failed read can be
        /// identified.
        /// </summary>
        public override int ReadParameter(int paramNo, int axisNo, int dataType, ref int data, ref float fdata)
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.ReadParameter(paramNo, axisNo, dataType, ref data, ref fdata);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadParameter", "Failed to read parameter from device(USB, Parameter number: " + paramNo.ToString() + ", Axis number: " + axisNo.ToString() + ", Type: " + dataType.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadParameter", "Failed to read parameter from device(Network ID: " + NetID.ToString() + ", Parameter number: " + paramNo.ToString() + ", Axis number: " + axisNo.ToString() + ", Type: " + dataType.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadParameter", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Read of one axis's error code. When not connected it returns NotConnected and leaves
        /// error as the caller passed it.
        /// </summary>
        public override int GetErrorCode(int axisNo, ref int error)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.GetErrorCode(axisNo, ref error);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetErrorCode", "Failed to get error code from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetErrorCode", "Failed to get error code from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetErrorCode", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Reads drive status into the caller's int and float arrays. When not connected it returns
        /// early and does not touch the arrays.
        /// </summary>
        public override int GetDriveStatus(int axisNo, int[] status, float[] fstatus)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetDriveStatus(axisNo, status, fstatus);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetDriveStatus", "Failed to get drive status from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetDriveStatus", "Failed to getd drive status from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetDriveStatus", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Unlike most read wrappers, this one sets alarm to 0 before returning NotConnected, so a
        /// caller that ignores the return code sees no alarm instead of a stale one.
        /// </summary>
        public override int GetDriveAlarm(int axisNo, ref int alarm)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                alarm = 0;

                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetDriveAlarm(axisNo, ref alarm);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetDriveAlarm", "Failed to get drive alarm from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetDriveAlarm", "Failed to get drive alarm from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetDriveAlarm", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Motion-status read into the caller's array; when not connected the array is left
        /// untouched and NotConnected is returned.
        /// </summary>
        public override int GetMotionStatus(int axisNo, int[] status)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetMotionStatus(axisNo, status);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetMotionStatus", "Failed to get motion status from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetMotionStatus", "Failed to get motion status from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetMotionStatus", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Checks the connection like GetDriveAlarm, but leaves alarm as the caller passed it when
        /// returning NotConnected.
        /// </summary>
        public override int GetMotionAlarm(int axisNo, ref int alarm)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetMotionAlarm(axisNo, ref alarm);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetMotionAlarm", "Failed to get motion alarm from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetMotionAlarm", "Failed to get motion alarm from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetMotionAlarm", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// No connection check: the base call runs in any Connection state and its result is
        /// returned as is, with the usual failure log and success sleep.
        /// </summary>
        public override int GetMotionDone(int axisNo, ref bool done)
        {
            int result = 0;

            result = base.GetMotionDone(axisNo, ref done);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetMotionDone", "Failed to get motion done from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetMotionDone", "Failed to getd motion done from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetMotionDone", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// No connection check because setup calls it for each axis while Connection is Connecting.
        /// There, a positive first word sets MotorConfiguraton for that axis.
        /// </summary>
        public override int GetConfiguration(int axisNo, int[] configuration)
        {
            int result = 0;

            result = base.GetConfiguration(axisNo, configuration);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetConfiguration", "Failed to get configuration from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetConfiguration", "Failed to getd configuration from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetConfiguration", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Read of one axis's command speed. When not connected, rpm keeps the caller's value and
        /// NotConnected is returned.
        /// </summary>
        public override int GetCommandRpm(int axisNo, ref float rpm)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetCommandRpm(axisNo, ref rpm);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetCommandRpm", "Failed to get command RPM from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetCommandRpm", "Failed to get command RPM from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetCommandRpm", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Read of one axis's motor speed, in the same form as GetCommandRpm: refused when not
        /// connected, warning on failure, Interval sleep on success.
        /// </summary>
        public override int GetMotorRpm(int axisNo, ref float rpm)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetMotorRpm(axisNo, ref rpm);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetMotorRpm", "Failed to get motor RPM from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetMotorRpm", "Failed to get motor RPM from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetMotorRpm", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Read of one axis's motor current; the value is unchanged when NotConnected is returned.
        /// </summary>
        public override int GetMotorCurrent(int axisNo, ref float current)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetMotorCurrent(axisNo, ref current);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetMotorCurrent", "Failed to get motor currnet from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetMotorCurrent", "Failed to get motor currnet from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetMotorCurrent", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Sets voltage to 0.0 before returning NotConnected, like GetDriveAlarm does for its
        /// alarm.
        /// </summary>
        public override int GetDcLinkVoltage(int axisNo, ref float voltage)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                voltage = 0.0f;

                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetDcLinkVoltage(axisNo, ref voltage);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetDcLinkVoltage", "Failed to get DC Link voltage from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetDcLinkVoltage", "Failed to get DC Link voltage from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetDcLinkVoltage", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Read of the device temperature for the given axis, refused when not connected; no
        /// polling pause, since reads do not touch WaitComEvent.
        /// </summary>
        public override int GetDeviceTemperature(int axisNo, ref float temperature)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetDeviceTemperature(axisNo, ref temperature);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetDeviceTemperature", "Failed to get device temperature from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetDeviceTemperature", "Failed to get device temperature from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetDeviceTemperature", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// CPU temperature read with the same connection check and pacing as GetDeviceTemperature.
        /// </summary>
        public override int GetCpuTemperature(int axisNo, ref float temperature)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetCpuTemperature(axisNo, ref temperature);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetCpuTemperature", "Failed to get CPU temperature from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetCpuTemperature", "Failed to get CPU temperature from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetCpuTemperature", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// The loop calls this on each pass on 2.5-and-later firmware. Its connection check passes
        /// because setup sets Connected before the loop starts. The three arrays are indexed by
        /// axis number.
        /// </summary>
        public override int GetAllPulse(int[] commandPulse, int[] actualPulse, int[] errorPulse)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.GetAllPulse(commandPulse, actualPulse, errorPulse);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetAllPulse", "Failed to get all pulse from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetAllPulse", "Failed to get all pulse from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);

                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetAllPulse", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper for one axis. AxisData keeps the command position copied on the last pass
        /// until the next pass reads the new value.
        /// </summary>
        public override int SetCommandPosition(int axisNo, int position)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.SetCommandPosition(axisNo, position);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetCommandPosition", "Failed to set command position to device(USB, Axis number: " + axisNo.ToString() + ", Position: " + position.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetCommandPosition", "Failed to set command position to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ", Position: " + position.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetCommandPosition", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Sets position to 0 before returning NotConnected, so a caller that ignores the return
        /// code reads zero.
        /// </summary>
        public override int GetCommandPosition(int axisNo, ref int position)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                position = 0;

                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetCommandPosition(axisNo, ref position);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetCommandPosition", "Failed to get command position from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetCommandPosition", "Failed to get command position from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetCommandPosition", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper that sets one axis's actual position; returns NotConnected, or pauses
        /// polling around the call and sleeps Interval on success.
        /// </summary>
        public override int SetActualPosition(int axisNo, int position)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.SetActualPosition(axisNo, position);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetActualPosition", "Failed to set actual position to device(USB, Axis number: " + axisNo.ToString() + ", Position: " + position.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetActualPosition", "Failed to set actual position to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ", Position: " + position.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetActualPosition", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Sets position to 0 before returning NotConnected, like GetCommandPosition.
        /// </summary>
        public override int GetActualPosition(int axisNo, ref int position)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                position = 0;

                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetActualPosition(axisNo, ref position);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetActualPosition", "Failed to get actual position from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetActualPosition", "Failed to get actual position from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetActualPosition", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper; the failure log shows offsetPosition under the label Position.
        /// </summary>
        public override int SetHomePosition(int axisNo, int offsetPosition)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.SetHomePosition(axisNo, offsetPosition);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetHomePosition", "Failed to set home position to device(USB, Axis number: " + axisNo.ToString() + ", Position: " + offsetPosition.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetHomePosition", "Failed to set home position to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ", Position: " + offsetPosition.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetHomePosition", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// The form the loop uses on firmware below 2.5. The loop then derives each error position
        /// as the absolute difference of the two arrays.
        /// </summary>
        public override int GetAllPosition(int[] commandPosition, int[] actualPosition)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.GetAllPosition(commandPosition, actualPosition);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetAllPosition", "Failed to get all position from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetAllPosition", "Failed to get all position from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetAllPosition", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// The form the loop uses on firmware 2.5 and later, where the device returns error
        /// positions in the third array.
        /// </summary>
        public override int GetAllPosition(int[] commandPosition, int[] actualPosition, int[] errorPosition)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.GetAllPosition(commandPosition, actualPosition, errorPosition);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetAllPosition", "Failed to get all position from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetAllPosition", "Failed to get all position from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetAllPosition", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper for one axis's enable state; the failure log shows the axis and the
        /// requested enable value.
        /// </summary>
        public override int SetServoOn(int axisNo, bool enable)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.SetServoOn(axisNo, enable);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetServoOn", "Failed to set servo(motor) ON / OFF data to device(USB, Axis number: " + axisNo.ToString() + ", Enable: " + enable.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetServoOn", "Failed to set servo(motor) ON / OFF data to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ", Enable: " + enable.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetServoOn", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads one axis's enable state. When not connected, enable keeps the caller's value and
        /// NotConnected is returned.
        /// </summary>
        public override int GetServoOn(int axisNo, ref bool enable)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetServoOn(axisNo, ref enable);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetServoOn", "Failed to get servo(driver) ON / OFF data from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetServoOn", "Failed to get servo(driver) ON / OFF data from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetServoOn", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// WaitComEvent.Reset inside this method only holds the polling thread; base.Reset is the
        /// call that acts on the device axis.
        /// </summary>
        public override int Reset(int axisNo)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.Reset(axisNo);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.Reset", "Failed to reset to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.Reset", "Failed to reset to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.Reset", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper for one axis, with the same check, pause, call, sleep and resume sequence
        /// as Reset.
        /// </summary>
        public override int MultiturnClear(int axisNo)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.MultiturnClear(axisNo);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.MultiturnClear", "Failed to reset to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.MultiturnClear", "Failed to reset to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.Reset", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;

        }

        /// <summary>
        /// Write wrapper; decelTime goes to the base call unchanged but is not included in the
        /// failure log.
        /// </summary>
        public override int SlowStop(int axisNo, int decelTime)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.SlowStop(axisNo, decelTime);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SlowStop", "Failed to slow stop to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SlowStop", "Failed to slow stop to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SlowStop", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Called directly on the caller's thread rather than through CommandQueue. It does not
        /// wait for queued commands, only for the NotConnected check, and it holds the event reset
        /// for its own call.
        /// </summary>
        public override int EmergencyStop(int axisNo)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.EmergencyStop(axisNo);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.EmergencyStop", "Failed to emergency stop to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.EmergencyStop", "Failed to emergency stop to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.EmergencyStop", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Needs communication firmware 1.9 or later and returns -3 otherwise, without touching the
        /// event or the device. The test applies only to majors 0 and 1: 1.8 and 0.12 give -3, 1.9
        /// goes ahead, and any 2.x skips the check.
        /// </summary>
        public override int OverrideVelocity(int axisNo, int rate)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            // On RS232 the communication version decodes as 0.0, so this branch always returns -3
            // on serial links.
            if (VersionCommunicationMajor <= 1)
            {
                if (VersionCommunicationMajor != 1 || VersionCommunicationMinor < 9)
                {
                    Logger.WriteLog("UniCommunicator.OverrideVelocity", "Not supported the API function. the API function support above CM 1.9(this CM version " + VersionCommunicationMajor.ToString() + "." + VersionCommunicationMinor.ToString() + ")", Logger.LogType.Warning);

                    return -3;
                }
            }

            WaitComEvent.Reset();

            result = base.OverrideVelocity(axisNo, rate);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.OverrideVelocity", "Failed to set speed overriding rate to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.OverrideVelocity", "Failed to set speed overriding rate to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.OverrideVelocity", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Same 1.9 firmware check and -3 result as OverrideVelocity. The profile, speed and jerk
        /// arguments go to the base call unchanged.
        /// </summary>
        public override int OverridePosition(int axisNo, int relative, int profile_type, int velocity, int accel, int decel, int acc_jerk, int dec_jerk, int position)
        {

            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            if (VersionCommunicationMajor <= 1)
            {
                if (VersionCommunicationMajor != 1 || VersionCommunicationMinor < 9)
                {
                    Logger.WriteLog("UniCommunicator.OverridePosition", "Not supported the API function. the API function support above CM 1.9(this CM version " + VersionCommunicationMajor.ToString() + "." + VersionCommunicationMinor.ToString() + ")", Logger.LogType.Warning);

                    return -3;
                }
            }

            WaitComEvent.Reset();

            result = base.OverridePosition(axisNo, relative, profile_type, velocity, accel, decel, acc_jerk, dec_jerk, position);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.OverridePosition", "Failed to set position overriding to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.OverridePosition", "Failed to set position overriding to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.OverridePosition", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper pairing axisNo with syncAxisNo; the failure log shows both axes and the
        /// enable flag.
        /// </summary>
        public override int SetSyncAxis(int axisNo, bool enable, int syncAxisNo)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.SetSyncAxis(axisNo, enable, syncAxisNo);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetSyncAxis", "Failed to set sync axis to device(USB, Axis number: " + axisNo.ToString() + ", Enable: " + enable.ToString() + ", Sync axis number : " + syncAxisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetSyncAxis", "Failed to set sync axis to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ", Enable: " + enable.ToString() + ", Sync axis number : " + syncAxisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetSyncAxis", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Reads the sync setting for an axis. When not connected, both outputs keep the caller's
        /// values.
        /// </summary>
        public override int GetSyncAxis(int axisNo, ref bool enable, ref int syncAxisNo)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetSyncAxis(axisNo, ref enable, ref syncAxisNo);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetSyncAxis", "Failed to get sync axis from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetSyncAxis", "Failed to get sync axis from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetSyncAxis", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// The override repeats the mode = 0 default because C# takes default values from the
        /// declared type at the call site. Keeping it equal to the base's default keeps calls
        /// through either type alike.
        /// </summary>
        public override int MoveSCurve(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int mode = 0)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.MoveSCurve(axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, mode);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.MoveSCurve", "Failed to move SCurve to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.MoveSCurve", "Failed to move SCurve to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.MoveSCurve", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Like MoveSCurve, plus point, edge and preCheck, which go to the base call unchanged; the
        /// failure log shows only the axis.
        /// </summary>
        public override int MoveSCurveIo(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int point, int edge, int preCheck, int mode = 0)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.MoveSCurveIo(axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, point, edge, preCheck, mode);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.MoveSCurveIo", "Failed to move SCurve and to stop by input to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.MoveSCurveIo", "Failed to move SCurve and to stop by input to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.MoveSCurveIo", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// General move taking moveType plus the input-stop arguments; write wrapper with a pause
        /// around the call and an Interval sleep after success.
        /// </summary>
        public override int Move(int axisNo, int moveType, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int target, int point, int edge, int preCheck, int mode = 0)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.Move(axisNo, moveType, velocity, accel, decel, jerkAcc, jerkDec, target, point, edge, preCheck, mode);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.Move", "Failed to move to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.Move", "Failed to move to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.Move", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Trapezoidal counterpart of MoveSCurve, with the same argument order and the same
        /// repeated mode default.
        /// </summary>
        public override int MoveTrapezoidal(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int mode = 0)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.MoveTrapezoidal(axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, mode);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.MoveTrapezoidal", "Failed to move trapezoidal to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.MoveTrapezoidal", "Failed to move trapezoidal to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.MoveTrapezoidal", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Trapezoidal move with the input-stop arguments, handled exactly like MoveSCurveIo.
        /// </summary>
        public override int MoveTrapezoidalIo(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position, int point, int edge, int preCheck, int mode = 0)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.MoveTrapezoidalIo(axisNo, velocity, accel, decel, jerkAcc, jerkDec, position, point, edge, preCheck, mode);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.MoveTrapezoidalIo", "Failed to move trapezoidal and to stop by input to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.MoveTrapezoidalIo", "Failed to move trapezoidal and to stop by input to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.MoveTrapezoidalIo", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Moves at speed in the given direction until stopped; write wrapper with the usual pause
        /// and Interval sleep.
        /// </summary>
        public override int MoveVelocity(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int direction)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.MoveVelocity(axisNo, velocity, accel, decel, jerkAcc, jerkDec, direction);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.MoveVelocity", "Failed to move velocity to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.MoveVelocity", "Failed to move velocity to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.MoveVelocity", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Velocity move with the input-stop arguments. Unlike the positional Io moves it takes no
        /// mode argument.
        /// </summary>
        public override int MoveVelocityIo(int axisNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int direction, int point, int edge, int preCheck)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.MoveVelocityIo(axisNo, velocity, accel, decel, jerkAcc, jerkDec, direction, point, edge, preCheck);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.MoveVelocityIo", "Failed to move velocity and to stop by input to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.MoveVelocityIo", "Failed to move velocity and to stop by input to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.MoveVelocityIo", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Interpolated move with no axis number, so the failure log names only the link.
        /// </summary>
        public override int MoveLine(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int axisA_Position, int axisB_Position, int mode = 0)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.MoveLine(velocity, accel, decel, jerkAcc, jerkDec, axisA_Position, axisB_Position, mode);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.MoveLine", "Failed to move interpolation line to device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.MoveLine", "Failed to move interpolation line to device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.MoveLine", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Arc move by radius; its cwCcw and radius arguments go to the base call unchanged, and it
        /// is paced like the other moves.
        /// </summary>
        public override int MoveArcRadius(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int axis0_position, int axis1_position, int cwCcw, int radius, int mode = 0)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.MoveArcRadius(velocity, accel, decel, jerkAcc, jerkDec, axis0_position, axis1_position, cwCcw, radius, mode);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.MoveArcRadius", "Failed to move interpolation arc radius to device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.MoveArcRadius", "Failed to move interpolation arc radius to device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.MoveArcRadius", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Arc move by centre and angle; write wrapper whose log names only the link.
        /// </summary>
        public override int MoveArcAngle(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int centerX, int centerY, int angle, int mode = 0)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.MoveArcAngle(velocity, accel, decel, jerkAcc, jerkDec, centerX, centerY, angle, mode);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.MoveArcAngle", "Failed to move interpolation arc angle to device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.MoveArcAngle", "Failed to move interpolation arc angle to device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.MoveArcAngle", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Full-circle move with a rotation count; write wrapper that holds the event reset for its
        /// call.
        /// </summary>
        public override int MoveCircleAngle(int velocity, int accel, int decel, int jerkAcc, int jerkDec, int cwCcw, int centerX, int centerY, int rotateCount, int angle, int mode = 0)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.MoveCircleAngle(velocity, accel, decel, jerkAcc, jerkDec, cwCcw, centerX, centerY, rotateCount, angle, mode);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.MoveCircleAngle", "Failed to move interpolation circle angle to device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.MoveCircleAngle", "Failed to move interpolation circle angle to device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.MoveCircleAngle", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Read that computes a sync speed on the device. It does not pause polling, and sets
        /// syncVelocity to 0 before returning NotConnected.
        /// </summary>
        public override int GetSyncVelocityFromCircleAngle(int centerX, int centerY, int rotateCount, int angle, int velocity, int position, ref int syncVelocity)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                syncVelocity = 0;

                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetSyncVelocityFromCircleAngle(centerX, centerY, rotateCount, angle, velocity, position, ref syncVelocity);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetSyncVelocityFromCircleAngle", "Failed to get velocity to sycronize axis z and interpolation circle(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetSyncVelocityFromCircleAngle", "Failed to get velocity to sycronize axis z and interpolation circle(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetSyncVelocityFromCircleAngle", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Adds one step to an axis's homing sequence; write wrapper with the usual pause and
        /// Interval sleep.
        /// </summary>
        public override int AddHomingStep(int axisNo, int stepNo, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int direction, int point, int edge, int preCheck, int delay)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.AddHomingStep(axisNo, stepNo, velocity, accel, decel, jerkAcc, jerkDec, direction, point, edge, preCheck, delay);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.AddHomingStep", "Failed to add homing step to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.AddHomingStep", "Failed to add homing step to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.AddHomingStep", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Removes one homing step by number; write wrapper paced by Interval on success.
        /// </summary>
        public override int RemoveHomingStep(int axisNo, int stepNo)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.RemoveHomingStep(axisNo, stepNo);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.RemoveHomingStep", "Failed to remove homing step from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.RemoveHomingStep", "Failed to remove homing step from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.RemoveHomingStep", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Clears every homing step of an axis in one call; write wrapper.
        /// </summary>
        public override int RemoveAllHomingStep(int axisNo)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.RemoveAllHomingStep(axisNo);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.RemoveAllHomingStep", "Failed to remove homing steps from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.RemoveAllHomingStep", "Failed to remove homing steps from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.RemoveAllHomingStep", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Reads one homing step's settings. When not connected, every ref output keeps the
        /// caller's value.
        /// </summary>
        public override int GetHomingStep(int axisNo, int stepNo, ref int velocity, ref int accel, ref int decel, ref int jerkAcc, ref int jerkDec, ref int direction, ref int point, ref int edge, ref int preCheck, ref int delay)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetHomingStep(axisNo, stepNo, ref velocity, ref accel, ref decel, ref jerkAcc, ref jerkDec, ref direction, ref point, ref edge, ref preCheck, ref delay);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetHomingStep", "Failed to get homing step from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetHomingStep", "Failed to get homing step from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetHomingStep", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Sets count to 0 before returning NotConnected, so a caller looping over steps does none.
        /// </summary>
        public override int GetHomingStepCount(int axisNo, ref int count)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                count = 0;

                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetHomingStepCount(axisNo, ref count);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetHomingStepCount", "Failed to get homing step count from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetHomingStepCount", "Failed to get homing step count from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetHomingStepCount", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper for the homing offset move settings of one axis.
        /// </summary>
        public override int SetHomingShift(int axisNo, bool use, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int position)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.SetHomingShift(axisNo, use, velocity, accel, decel, jerkAcc, jerkDec, position);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetHomingShift", "Failed to set homing offset shift to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetHomingShift", "Failed to set homing offset shift to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetHomingShift", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Sets all seven outputs to false or 0 before returning NotConnected.
        /// </summary>
        public override int GetHomingShift(int axisNo, ref bool use, ref int velocity, ref int accel, ref int decel, ref int jerkAcc, ref int jerkDec, ref int position)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                use = false;
                velocity = 0;
                accel = 0;
                decel = 0;
                jerkAcc = 0;
                jerkDec = 0;
                position = 0;

                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetHomingShift(axisNo, ref use, ref velocity, ref accel, ref decel, ref jerkAcc, ref jerkDec, ref position);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetHomingShift", "Failed to get homing offset shift from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetHomingShift", "Failed to get homing offset shift from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetHomingShift", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Starts homing on one axis; write wrapper that pauses polling for the length of the call.
        /// </summary>
        public override int StartHoming(int axisNo, int homePosition)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.StartHoming(axisNo, homePosition);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.StartHoming", "Failed to start homing to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.StartHoming", "Failed to start homing to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.StartHoming", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Homing by method number with switch and homing speeds; write wrapper.
        /// </summary>
        public override int StartHomingMethod(int axisNo, int methodNo, int switchVelocity, int switchAccel, int switchDecel, int homingVelocity, int homingAccel, int homingDecel, int offsetPosition, bool useMoveOffset)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.StartHomingMethod(axisNo, methodNo, switchVelocity, switchAccel, switchDecel, homingVelocity, homingAccel, homingDecel, offsetPosition, useMoveOffset);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.StartHomingMethod", "Failed to start homing method to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.StartHomingMethod", "Failed to start homing method to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.StartHomingMethod", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Same as StartHomingMethod with the added useDeltaPosition flag passed to the base call.
        /// </summary>
        public override int StartHomingMethodEx(int axisNo, int methodNo, int switchVelocity, int switchAccel, int switchDecel, int homingVelocity, int homingAccel, int homingDecel, int offsetPosition, bool useMoveOffset, bool useDeltaPosition)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.StartHomingMethodEx(axisNo, methodNo, switchVelocity, switchAccel, switchDecel, homingVelocity, homingAccel, homingDecel, offsetPosition, useMoveOffset, useDeltaPosition);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.StartHomingMethodEx", "Failed to start homing method to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.StartHomingMethodEx", "Failed to start homing method to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.StartHomingMethodEx", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Stops homing on one axis; write wrapper with the usual NotConnected refusal.
        /// </summary>
        public override int StopHoming(int axisNo)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.StopHoming(axisNo);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.StopHoming", "Failed to stop homing to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.StopHoming", "Failed to stop homing to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.StopHoming", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check: the base call runs in any state, so callers read a failure code
        /// rather than NotConnected when the link is down.
        /// </summary>
        public override int IsHoming(int axisNo, ref bool isHoming, ref bool isStep, ref bool isOffset)
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            result = base.IsHoming(axisNo, ref isHoming, ref isStep, ref isOffset);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.IsHoming", "Failed to get to be going home from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.IsHoming", "Failed to get to be going home from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.IsHoming", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check, like IsHoming. Fills stepNo, rate and statusCode from the base
        /// call.
        /// </summary>
        public override int GetHomingResult(int axisNo, ref int stepNo, ref int rate, ref int statusCode)
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            result = base.GetHomingResult(axisNo, ref stepNo, ref rate, ref statusCode);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetHomingResult", "Failed to get homing result from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetHomingResult", "Failed to get homing result from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);

                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetHomingResult", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Overload that also returns status; also without a connection check.
        /// </summary>
        public override int GetHomingResult(int axisNo, ref int stepNo, ref int rate, ref int statusCode, ref int status)
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            result = base.GetHomingResult(axisNo, ref stepNo, ref rate, ref statusCode, ref status);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetHomingResult", "Failed to get homing result from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetHomingResult", "Failed to get homing result from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);

                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetHomingResult", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper for one axis's in-position pulse range; the failure log shows the
        /// requested count.
        /// </summary>
        public override int SetInpositionPulseRange(int axisNo, int pulse)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.SetInpositionPulseRange(axisNo, pulse);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetInpositionPulseRange", "Failed to set in-position pulse range to device(USB, Axis number: " + axisNo.ToString() + ", pulse count: " + pulse.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetInpositionPulseRange", "Failed to set in-position pulse range to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ", pulse count: " + pulse.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetInpositionPulseRange", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check; reads the in-position pulse range with the usual failure log and
        /// Interval sleep.
        /// </summary>
        public override int GetInpositionPulseRange(int axisNo, ref int pulse)
        {
            int result = 0;

            result = base.GetInpositionPulseRange(axisNo, ref pulse);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetInpositionPulseRange", "Failed to get in-position pulse range from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetInpositionPulseRange", "Failed to get in-position pulse range from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetInpositionPulseRange", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper for the in-position duration of one axis.
        /// </summary>
        public override int SetInpositionDuration(int axisNo, int time)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.SetInpositionDuration(axisNo, time);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetInpositionDuration", "Failed to set in-position duration to device(USB, Axis number: " + axisNo.ToString() + ", pulse count: " + time.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetInpositionDuration", "Failed to set in-position duration to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ", pulse count: " + time.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetInpositionDuration", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check; reads the in-position duration back.
        /// </summary>
        public override int GetInpositionDuration(int axisNo, ref int time)
        {
            int result = 0;

            result = base.GetInpositionDuration(axisNo, ref time);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetInpositionDuration", "Failed to get in-position duration from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetInpositionDuration", "Failed to get in-position duration from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetInpositionPulseRange", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper for the in-position timeout of one axis.
        /// </summary>
        public override int SetInpositionTimeout(int axisNo, int time)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.SetInpositionTimeout(axisNo, time);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetInpositionTimeout", "Failed to set in-position timeout to device(USB, Axis number: " + axisNo.ToString() + ", pulse count: " + time.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetInpositionTimeout", "Failed to set in-position timeout to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ", pulse count: " + time.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetInpositionTimeout", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check; reads the in-position timeout.
        /// </summary>
        public override int GetInpositionTimeout(int axisNo, ref int time)
        {
            int result = 0;

            result = base.GetInpositionTimeout(axisNo, ref time);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetInpositionTimeout", "Failed to get in-position timeout from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetInpositionTimeout", "Failed to get in-position timeout from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetInpositionTimeout", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper; the failure log shows both limits so a rejected pair can be traced.
        /// </summary>
        public override int SetSoftwarePositionLimit(int axisNo, int negativePosition, int positivePosition)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.SetSoftwarePositionLimit(axisNo, negativePosition, positivePosition);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetSoftwarePositionLimit", "Failed to set software position limit to device(USB, Axis number: " + axisNo.ToString() + ", negative position: " + negativePosition.ToString() + ", positive position: " + positivePosition.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetSoftwarePositionLimit", "Failed to set software position limit to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ", negative position: " + negativePosition.ToString() + ", positive position: " + positivePosition.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetSoftwarePositionLimit", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check; reads both software position limits for an axis.
        /// </summary>
        public override int GetSoftwarePositionLimit(int axisNo, ref int negativePosition, ref int positivePosition)
        {
            int result = 0;

            result = base.GetSoftwarePositionLimit(axisNo, ref negativePosition, ref positivePosition);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetSoftwarePositionLimit", "Failed to get software position limit from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetSoftwarePositionLimit", "Failed to get software position limit from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetSoftwarePositionLimit", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Starts a touch probe on an input and edge; write wrapper.
        /// </summary>
        public override int StartTouchProbe(int axisNo, int touchProbeNo, int input, int edge)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.StartTouchProbe(axisNo, touchProbeNo, input, edge);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.StartTouchProbe", "Failed to start touch probe to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.StartTouchProbe", "Failed to start touch probe to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.StartTouchProbe", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Stops the given touch probe; write wrapper.
        /// </summary>
        public override int StopTouchProbe(int axisNo, int touchProbeNo)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.StopTouchProbe(axisNo, touchProbeNo);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.StopTouchProbe", "Failed to stop touch probe to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.StopTouchProbe", "Failed to stop touch probe to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.StopTouchProbe", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check; fills the caller's latched and first-position arrays.
        /// </summary>
        public override int GetTouchProbePosition(int axisNo, int touchProbeNo, int[] position, int[] firstPosition)
        {
            int result = 0;

            result = base.GetTouchProbePosition(axisNo, touchProbeNo, position, firstPosition);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetTouchProbePosition", "Failed to get touch probe(latched) position from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetTouchProbePosition", "Failed to get touch probe(latched) position from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetTouchProbePosition", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper that switches one output; the failure log shows the axis and the on/off
        /// value.
        /// </summary>
        public override int SetOutput(int axisNo, int outputNo, int onOff)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.SetOutput(axisNo, outputNo, onOff);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetOutput", "Failed to set output data to device(USB, Axis number: " + axisNo.ToString() + ", ON/OFF: " + onOff.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetOutput", "Failed to set output data to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ", ON/OFF: " + onOff.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetOutput", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// No connection check; fills the caller's input and output arrays. Its log entries use the
        /// source name GetIoData.
        /// </summary>
        public override int GetIo(int axisNo, int[] input, int[] output)
        {
            int result = 0;

            result = base.GetIo(axisNo, input, output);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetIoData", "Failed to get I/O data from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetIoData", "Failed to get I/O data from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetIoData", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check; returns six signal flags for an axis through refs.
        /// </summary>
        public override int GetSignalStatus(int axisNo, ref bool limitN, ref bool limitP, ref bool home, ref bool alarm, ref bool ready, ref bool on)
        {
            int result = 0;

            result = base.GetSignalStatus(axisNo, ref limitN, ref limitP, ref home, ref alarm, ref ready, ref on);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetSignalStatus", "Failed to get input signal from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetSignalStatus", "Failed to get input signal from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetSignalStatus", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check; fills three caller-supplied bool arrays with STO input, output and
        /// active states.
        /// </summary>
        public override int GetStoIo(int axisNo, bool[] input, bool[] output, bool[] active)
        {
            int result = 0;

            result = base.GetStoIo(axisNo, input, output, active);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetStoIo", "Failed to get STO I/O from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetStoIo", "Failed to get STO I/O from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetStoIo", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }


        /// <summary>
        /// Write wrapper that enables or disables the trigger output of an axis.
        /// </summary>
        public override int SetTriggerOn(int axisNo, bool enable)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.SetTriggerOn(axisNo, enable);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetTriggerOn", "Failed to set trigger ON / OFF data to device(USB, Axis number: " + axisNo.ToString() + ", Enable: " + enable.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetTriggerOn", "Failed to set trigger ON / OFF data to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ", Enable: " + enable.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetTriggerOn", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check; reads the trigger enable state.
        /// </summary>
        public override int GetTriggerOn(int axisNo, ref bool enable)
        {
            int result = 0;

            result = base.GetTriggerOn(axisNo, ref enable);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetTriggerOn", "Failed to get trigger ON / OFF data from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetTriggerOn", "Failed to get trigger ON / OFF data from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetTriggerOn", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check; reads the trigger pulse count.
        /// </summary>
        public override int GetTriggerCount(int axisNo, ref int count)
        {
            int result = 0;

            result = base.GetTriggerCount(axisNo, ref count);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetTriggerCount", "Failed to get trigger pulse count from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetTriggerCount", "Failed to get trigger pulse count from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetTriggerCount", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper that resets an axis's trigger.
        /// </summary>
        public override int ResetTrigger(int axisNo)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.ResetTrigger(axisNo);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ResetTrigger", "Failed to reset to trigger(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ResetTrigger", "Failed to reset to trigger(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ResetTrigger", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper that switches loopback mode for an axis.
        /// </summary>
        public override int SetLoopback(int axisNo, bool enable)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.SetLoopback(axisNo, enable);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetLoopback", "Failed to set loopback mode to device(USB, Axis number: " + axisNo.ToString() + ", Enable: " + enable.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetLoopback", "Failed to set loopback mode to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ", Enable: " + enable.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetLoopback", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check; reads loopback mode.
        /// </summary>
        public override int GetLoopback(int axisNo, ref bool enable)
        {
            int result = 0;

            result = base.GetLoopback(axisNo, ref enable);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetLoopback", "Failed to get loopback mode from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetLoopback", "Failed to get loopback mode from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetLoopback", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper; type defaults to 0 here as in the base.
        /// </summary>
        public override int StartMonitoring(int axisNo, int interval, int type = 0)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.StartMonitoring(axisNo, interval, type);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.StartMonitoring", "Failed to start monitoring to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.StartMonitoring", "Failed to start monitoring to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.StartMonitoring", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper that stops monitoring on an axis.
        /// </summary>
        public override int StopMonitoring(int axisNo)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.StopMonitoring(axisNo);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.StopMonitoring", "Failed to stop monitoring to device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.StopMonitoring", "Failed to stop monitoring to device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.StopMonitoring", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check. axisNo is an output here, so the failure log shows whatever value
        /// it holds after the base call.
        /// </summary>
        public override int GetMonitoringInfo(ref int axisNo, ref int command, ref int interval, ref int dataIndex)
        {
            int result = 0;

            result = base.GetMonitoringInfo(ref axisNo, ref command, ref interval, ref dataIndex);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetMonitoringInfo", "Failed to get monitoring infomation from device(USB, Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetMonitoringInfo", "Failed to get monitoring infomation from device(Network ID: " + NetID.ToString() + ", Axis number: " + axisNo.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetMonitoringInfo", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check; fills the three caller arrays from dataIndex for dataCount entries,
        /// as the base call defines.
        /// </summary>
        public override int GetMonitoringData(int dataIndex, int dataCount, int[] commandData, int[] actualData, int[] status)
        {
            int result = 0;

            result = base.GetMonitoringData(dataIndex, dataCount, commandData, actualData, status);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetMonitoringData", "Failed to get monitoring data from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetMonitoringData", "Failed to get monitoring data from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetMonitoringInfo", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Returns -2 while Connection is Connected. The thread calls it while Connecting, so the
        /// check passes during setup. The log has no USB or network branch because the link is
        /// always USB.
        /// </summary>
        public override int ConnectToUsb()
        {
            int result = 0;

            if (Connection == ConnectionStatus.Connected)
            {
                return -2;
            }

            result = base.ConnectToUsb();
            if (result != 0)
            {
                Logger.WriteLog("UniCommunicator.ConnectToUsb", "Failed to connect to device(USB)", Logger.LogType.Warning);
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ConnectToUsb", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Returns -2 once Connection is Disconnected, which is why every caller closes the link
        /// before changing Connection.
        /// </summary>
        public override int DisconnectToUsb()
        {
            if (Connection == ConnectionStatus.Disconnected)
            {
                return -2;
            }

            int result = base.DisconnectToUsb();
            if (result != 0)
            {
                Logger.WriteLog("UniCommunicator.DisconnectToUsb", "Failed to disconnect to device(USB)", Logger.LogType.Warning);
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.DisconnectToUsb", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Instance-ID overload with the same -2 rule as the parameterless ConnectToUsb.
        /// </summary>
        public override int ConnectToUsb(string device_instance_id)
        {
            if (Connection == ConnectionStatus.Connected)
            {
                return -2;
            }

            int result = base.ConnectToUsb(device_instance_id);
            if (result != 0)
            {
                Logger.WriteLog("UniCommunicator.ConnectToUsb", "Failed to connect to device(USB)", Logger.LogType.Warning);
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ConnectToUsb", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Instance-ID overload of the USB disconnect with the same -2 rule.
        /// </summary>
        public override int DisconnectToUsb(string device_instance_id)
        {
            if (Connection == ConnectionStatus.Disconnected)
            {
                return -2;
            }

            int result = base.DisconnectToUsb(device_instance_id);
            if (result != 0)
            {
                Logger.WriteLog("UniCommunicator.DisconnectToUsb", "Failed to disconnect to device(USB)", Logger.LogType.Warning);
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.DisconnectToUsb", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check, since listing USB devices needs no open link. The caller's five
        /// string arrays receive the details, and count is set by the base call.
        /// </summary>
        public override int GetUsbDevices(ref int count, string[] device_name, string[] class_desc, string[] location_info, string[] device_instance_id, string[] device_path)
        {
            int result = base.GetUsbDevices(ref count, device_name, class_desc, location_info, device_instance_id, device_path);
            if (result != 0)
            {
                Logger.WriteLog("UniCommunicator.GetUsbDevices", "Failed to get usb device information(USB)", Logger.LogType.Warning);
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetUsbDevices", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Holds the event reset around the call but does not sleep Interval after success, so
        /// polling can resume as soon as the base call returns.
        /// </summary>
        public override int SetRepeatPosition(int axis, int index, bool enable, bool absolute, bool inPosition, int profile, int position, int velocity, int accel, int decel, int jerkAcc, int jerkDec, int delay)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.SetRepeatPosition(axis, index, enable, absolute, inPosition, profile, position, velocity, accel, decel, jerkAcc, jerkDec, delay);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetRepeatPosition", "Failed to set repeat position info to device(USB, Axis number: " + axis.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetRepeatPosition", "Failed to set repeat position info to device(Network ID: " + NetID.ToString() + ", Axis number: " + axis.ToString() + ")", Logger.LogType.Warning);
                }
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetRepeatPosition", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Read of one repeat entry; no Interval sleep and no polling pause.
        /// </summary>
        public override int GetRepeatPosition(int axis, int index, ref bool enable, ref bool absolute, ref bool inPosition, ref int profile, ref int position, ref int velocity, ref int accel, ref int decel, ref int jerkAcc, ref int jerkDec, ref int delay)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetRepeatPosition(axis, index, ref enable, ref absolute, ref inPosition, ref profile, ref position, ref velocity, ref accel, ref decel, ref jerkAcc, ref jerkDec, ref delay);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetRepeatPosition", "Failed to get repeat position info from device(USB, Axis number: " + axis.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetRepeatPosition", "Failed to get repeat position info from device(Network ID: " + NetID.ToString() + ", Axis number: " + axis.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetRepeatPosition", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper that starts repeating on an axis for count cycles; no Interval sleep after
        /// success.
        /// </summary>
        public override int StartRepeat(int axis, int count)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.StartRepeat(axis, count);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.StartRepeat", "Failed to start repeating axis to device(USB, Axis number: " + axis.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.StartRepeat", "Failed to start repeating axis to device(Network ID: " + NetID.ToString() + ", Axis number: " + axis.ToString() + ")", Logger.LogType.Warning);
                }
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.StartRepeat", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Stops repeating on an axis; pauses polling for the call only.
        /// </summary>
        public override int StopRepeat(int axis)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            result = base.StopRepeat(axis);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.StopRepeat", "Failed to stop repeating axis to device(USB, Axis number: " + axis.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.StopRepeat", "Failed to stop repeating axis to device(Network ID: " + NetID.ToString() + ", Axis number: " + axis.ToString() + ")", Logger.LogType.Warning);
                }
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.StopRepeat", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Reads whether an axis is repeating and at which index; no sleep after success.
        /// </summary>
        public override int GetRepeatStatus(int axis, ref bool repeating, ref int index)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.GetRepeatStatus(axis, ref repeating, ref index);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetRepeatStatus", "Failed to get repeating status from device(USB, Axis number: " + axis.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetRepeatStatus", "Failed to get repeating status from device(Network ID: " + NetID.ToString() + ", Axis number: " + axis.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetRepeatStatus", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// This wrapper and the next four read device registers or objects with a connection check,
        /// but without a polling pause or an Interval sleep.
        /// </summary>
        public override int EcatReadEscRegister(int addr, ref int reg_val)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.EcatReadEscRegister(addr, ref reg_val);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.EcatReadEscRegister", "Failed to read ecat esc register from device(USB, esc register address: " + addr.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.EcatReadEscRegister", "Failed to read ecat esc register from device(Network ID: " + NetID.ToString() + ", esc register address: " + addr.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.EcatReadEscRegister", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads one object by index and subindex; the failure log shows only the index.
        /// </summary>
        public override int EcatReadObject(int idx, int subidx, ref int ecat_obj)
        {
            int result = 0;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            result = base.EcatReadObject(idx, subidx, ref ecat_obj);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.EcatReadObject", "Failed to read ecat object from device(USB, object index: " + idx.ToString() + ")", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.EcatReadObject", "Failed to read ecat object from device(Network ID: " + NetID.ToString() + ", object index: " + idx.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.EcatReadObject", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Returns ten status values through refs in one call; the log names only the link.
        /// </summary>
        public override int EcatReadStatus(int axis, ref int al_status, ref int al_status_code, ref int control_word,
    ref int status_word, ref int mode_of_operation, ref int mode_of_operation_display, ref int digital_input, ref int digital_output, ref int error_code, ref int sto_in_out)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.EcatReadStatus(axis, ref al_status, ref al_status_code, ref control_word,
                ref status_word, ref mode_of_operation, ref mode_of_operation_display, ref digital_input, ref digital_output, ref error_code, ref sto_in_out);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.EcatReadStatus", "Failed to read ecat status from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.EcatReadStatus", "Failed to read ecat status from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.EcatReadStatus", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Returns the homing-related objects of an axis through refs in one call.
        /// </summary>
        public override int EcatReadHomingObject(int axis, ref int homing_option, ref int accel_during_search_for_zero,
            ref int actual_pos, ref int actual_vel, ref int home_offset, ref int homing_method, ref int speed_during_search_for_switch, ref int speed_during_search_for_zero, ref int homing_accel)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.EcatReadHomingObject(axis, ref homing_option, ref accel_during_search_for_zero, ref actual_pos, ref actual_vel, ref home_offset,
                ref homing_method, ref speed_during_search_for_switch, ref speed_during_search_for_zero, ref homing_accel);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.EcatReadHomingObject", "Failed to read ecat homing object from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.EcatReadHomingObject", "Failed to read ecat homing object from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.EcatReadHomingObject", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Returns position, velocity, target, offset and following-error values of an axis in one
        /// call.
        /// </summary>
        public override int EcatReadCspObject(int axis, ref int actual_pos, ref int actual_vel, ref int target_pos,
            ref int pos_offset, ref int following_err_actual_val)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.EcatReadCspObject(axis, ref actual_pos, ref actual_vel, ref target_pos, ref pos_offset, ref following_err_actual_val);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.EcatReadCspObject", "Failed to read ecat csp object from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.EcatReadCspObject", "Failed to read ecat csp object from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.EcatReadCspObject", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Serial counterpart of GetOsVersion used during setup. It has no connection check and no
        /// Interval sleep, and fills a single word.
        /// </summary>
        public override int ReadOsVersion(ref int version)
        {
            int result = base.ReadOsVersion(ref version);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadOsVersion", "Failed to read os version from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadOsVersion", "Failed to read os version from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadOsVersion", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Serial product-number read used during setup; setup passes data[1] so the product lookup
        /// finds it there.
        /// </summary>
        public override int ReadProductNumber(ref int productNo)
        {
            int result = base.ReadProductNumber(ref productNo);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadProductNumber", "Failed to read product number from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadProductNumber", "Failed to read product number from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadProductNumber", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// The ReadPulse wrappers from here on check the connection but neither pause polling nor
        /// sleep after success. This one returns four initial settings through refs.
        /// </summary>
        public override int ReadPulseInitialParameter(ref int operating_mode, ref int input_mode, ref int motor_direction, ref int gain_sel)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseInitialParameter(ref operating_mode, ref input_mode, ref motor_direction, ref gain_sel);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseInitialParameter", "Failed to read pulse initial parameter from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseInitialParameter", "Failed to read pulse initial parameter from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseInitialParameter", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the p-gain as a float.
        /// </summary>
        public override int ReadPulsePGain(ref float pGain)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulsePGain(ref pGain);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulsePGain", "Failed to read pulse p-gain from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulsePGain", "Failed to read pulse p-gain from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulsePGain", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the d-gain as a float.
        /// </summary>
        public override int ReadPulseDGain(ref float dGain)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseDGain(ref dGain);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseDGain", "Failed to read pulse d-gain from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseDGain", "Failed to read pulse d-gain from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseDGain", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the run current as a float, while ReadPulseStopCurrent below uses an int.
        /// </summary>
        public override int ReadPulseRunCurrent(ref float current)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseRunCurrent(ref current);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseRunCurrent", "Failed to read pulse run current from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseRunCurrent", "Failed to read pulse run current from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseRunCurrent", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the stop current into an int reference.
        /// </summary>
        public override int ReadPulseStopCurrent(ref int current)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseStopCurrent(ref current);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseStopCurrent", "Failed to read pulse stop current from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseStopCurrent", "Failed to read pulse stop current from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseStopCurrent", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the resolution into an int.
        /// </summary>
        public override int ReadPulseResolution(ref int resolution)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseResolution(ref resolution);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseResolution", "Failed to read pulse resolution from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseResolution", "Failed to read pulse resolution from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseResolution", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads an error status word into an int.
        /// </summary>
        public override int ReadPulseErrorStatus(ref int status)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseErrorStatus(ref status);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseErrorStatus", "Failed to read pulse error status from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseErrorStatus", "Failed to read pulse error status from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseErrorStatus", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads inductance as a float.
        /// </summary>
        public override int ReadPulseInductance(ref float inductance)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseInductance(ref inductance);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseInductance", "Failed to read pulse inductance from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseInductance", "Failed to read pulse inductance from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseInductance", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads resistance as a float.
        /// </summary>
        public override int ReadPulseResistance(ref float resistance)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseResistance(ref resistance);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseResistance", "Failed to read pulse resistance from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseResistance", "Failed to read pulse resistance from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseResistance", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the command pulse count.
        /// </summary>
        public override int ReadPulseCommandPulse(ref int pulse)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseCommandPulse(ref pulse);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseCommandPulse", "Failed to read pulse command pulse from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseCommandPulse", "Failed to read pulse command pulse from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseCommandPulse", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the command speed as a float.
        /// </summary>
        public override int ReadPulseCommandRpm(ref float rpm)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseCommandRpm(ref rpm);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseCommandRpm", "Failed to read pulse command rpm from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseCommandRpm", "Failed to read pulse command rpm from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseCommandRpm", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the actual pulse count.
        /// </summary>
        public override int ReadPulseActualPulse(ref int pulse)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseActualPulse(ref pulse);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseActualPulse", "Failed to read pulse actual pulse from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseActualPulse", "Failed to read pulse actual pulse from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseActualPulse", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the error pulse count.
        /// </summary>
        public override int ReadPulseErrorPulse(ref int pulse)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseErrorPulse(ref pulse);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseErrorPulse", "Failed to read pulse error pulse from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseErrorPulse", "Failed to read pulse error pulse from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseErrorPulse", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the actual speed as a float.
        /// </summary>
        public override int ReadPulseActualRpm(ref float rpm)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseActualRpm(ref rpm);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseActualRpm", "Failed to read pulse actual rpm from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseActualRpm", "Failed to read pulse actual rpm from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseActualRpm", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the present current as a float.
        /// </summary>
        public override int ReadPulseCurrent(ref float current)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseCurrent(ref current);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseCurrent", "Failed to read pulse current from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseCurrent", "Failed to read pulse current from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseCurrent", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the DC link voltage as a float.
        /// </summary>
        public override int ReadPulseDcLinkVoltage(ref float voltage)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseDcLinkVoltage(ref voltage);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseDcLinkVoltage", "Failed to read pulse dc link voltage from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseDcLinkVoltage", "Failed to read pulse dc link voltage from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseDcLinkVoltage", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the drive temperature as a float.
        /// </summary>
        public override int ReadPulseDriveTemperature(ref float driveTemp)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseDriveTemperature(ref driveTemp);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseDriveTemperature", "Failed to read pulse drive temperature from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseDriveTemperature", "Failed to read pulse drive temperature from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseDriveTemperature", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the CPU temperature as a float.
        /// </summary>
        public override int ReadPulseCpuTemperature(ref float cpuTemp)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseCpuTemperature(ref cpuTemp);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseCpuTemperature", "Failed to read pulse cpu temperature from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseCpuTemperature", "Failed to read pulse cpu temperature from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseCpuTemperature", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads a motion status word.
        /// </summary>
        public override int ReadPulseMotionStatus(ref int status)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseMotionStatus(ref status);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseMotionStatus", "Failed to read pulse motion status from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseMotionStatus", "Failed to read pulse motion status from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseMotionStatus", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the input status word.
        /// </summary>
        public override int ReadPulseInputStatus(ref int input)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseInputStatus(ref input);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseInputStatus", "Failed to read pulse input status from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseInputStatus", "Failed to read pulse input status from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseInputStatus", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the output status word.
        /// </summary>
        public override int ReadPulseOutputStatus(ref int output)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseOutputStatus(ref output);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseOutputStatus", "Failed to read pulse output status from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseOutputStatus", "Failed to read pulse output status from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseOutputStatus", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads one parameter by number into both its int and float forms.
        /// </summary>
        public override int ReadPulseParameter(int paramNo, ref int data, ref float fdata)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.ReadPulseParameter(paramNo, ref data, ref fdata);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseParameter", "Failed to read pulse parameter from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadPulseParameter", "Failed to read pulse parameter from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadPulseParameter", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Although it writes, it does not reset WaitComEvent, so polling passes continue during
        /// the call. There is no Interval sleep either.
        /// </summary>
        public override int WritePulseParameter(int paramNo, int data, float fdata)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.WritePulseParameter(paramNo, data, fdata);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.WritePulseParameter", "Failed to read pulse parameter from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.WritePulseParameter", "Failed to read pulse parameter from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.WritePulseParameter", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Another call that changes device state without pausing polling or sleeping afterward.
        /// </summary>
        public override int InitializePulseParameter()
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.InitializePulseParameter();
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.InitializePulseParameter", "Failed to initialize pulse parameter from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.InitializePulseParameter", "Failed to initialize pulse parameter from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.InitializePulseParameter", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper that selects the axis to monitor; pauses polling and sleeps Interval on
        /// success.
        /// </summary>
        public override int SetMonitoringDriveAxisNumber(int axisNo)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            int result = base.SetMonitoringDriveAxisNumber(axisNo);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetMonitoringDriveAxisNumber", "Failed to set axis number to monitoring to device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetMonitoringDriveAxisNumber", "Failed to set axis number to monitoring to device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetMonitoringDriveAxisNumber", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the monitored axis number back; no polling pause.
        /// </summary>
        public override int GetMonitoringDriveAxisNumber(ref int axisNo)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.GetMonitoringDriveAxisNumber(ref axisNo);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetMonitoringDriveAxisNumber", "Failed to get axis number to monitoring from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetMonitoringDriveAxisNumber", "Failed to get axis number to monitoring from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetMonitoringDriveAxisNumber", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Write wrapper that selects the two monitored data types.
        /// </summary>
        public override int SetMonitoringDriveType(int type0, int type1)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            int result = base.SetMonitoringDriveType(type0, type1);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetMonitoringDriveType", "Failed to set data type to monitoring to device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetMonitoringDriveType", "Failed to set data type to monitoring to device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetMonitoringDriveType", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads the two monitored data types back.
        /// </summary>
        public override int GetMonitoringDriveType(ref int type0, ref int type1)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.GetMonitoringDriveType(ref type0, ref type1);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetMonitoringDriveType", "Failed to get axis number to monitoring from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetMonitoringDriveType", "Failed to get axis number to monitoring from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetMonitoringDriveType", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Write wrapper that sets the monitoring trigger condition.
        /// </summary>
        public override int SetMonitoringDriveCondition(int command, int position, int direction)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            int result = base.SetMonitoringDriveCondition(command, position, direction);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetMonitoringDriveCondition", "Failed to set trigger condition to monitoring to device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetMonitoringDriveCondition", "Failed to set trigger condition to monitoring to device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetMonitoringDriveCondition", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Read of the trigger condition. It ends with the one-tick delay below instead of the
        /// Interval sleep.
        /// </summary>
        public override int GetMonitoringDriveCondition(ref int command, ref int position, ref int direction)
        {
            // One tick is 100 ns, and Thread.Sleep with a TimeSpan works in whole milliseconds, so
            // this sleeps 0 ms and only gives up the rest of the time slice.
            TimeSpan delay = new TimeSpan(1);

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.GetMonitoringDriveCondition(ref command, ref position, ref direction);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetMonitoringDriveCondition", "Failed to get trigger condition to monitoring from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetMonitoringDriveCondition", "Failed to get trigger condition to monitoring from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(delay);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetMonitoringDriveCondition", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        public override int SetMonitoringDriveAddress(int axisNo, int index, int address)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            int result = base.SetMonitoringDriveAddress(axisNo, index, address);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetMonitoringDriveAddress", "Failed to set address of tracking data to monitoring to device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetMonitoringDriveAddress", "Failed to set address of tracking data to monitoring to device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetMonitoringDriveAddress", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }
        /// <summary>
        /// Reads monitored data into four caller buffers. It returns 1003 without calling the
        /// device if any buffer is shorter than ComDataCount, so all four must be at least that
        /// long whatever requestCount is. Success ends with the one-tick yield rather than
        /// Interval.
        /// </summary>
        public override int GetMonitoringDriveData(int requestCount, ref int receivedCount, int[] data0, int[] data1, float[] fdata0, float[] fdata1, ref bool isContinuous)
        {
            TimeSpan delay = new TimeSpan(1);

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            if (data0.Length < ComDataCount)
            {
                return 1003;
            }
            if (data1.Length < ComDataCount)
            {
                return 1003;
            }
            if (fdata0.Length < ComDataCount)
            {
                return 1003;
            }
            if (fdata1.Length < ComDataCount)
            {
                return 1003;
            }

            int result = base.GetMonitoringDriveData(requestCount, ref receivedCount, data0, data1, fdata0, fdata1, ref isContinuous);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetMonitoringDriveData", "Failed to get drive data to monitoring from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetMonitoringDriveData", "Failed to get drive data to monitoring from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(delay);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetMonitoringDriveData", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Holds the event reset around the call, with no Interval sleep after success.
        /// </summary>
        public override int StoreDriveTrackingData(int axisNo, int dataNo)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            int result = base.StoreDriveTrackingData(axisNo, dataNo);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.StoreDriveTrackingData", "Failed to store tracking data to device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.StoreDriveTrackingData", "Failed to store tracking data to device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.StoreDriveTrackingData", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Reads tracking data from dataIndex into the caller's float array; no polling pause and
        /// no sleep.
        /// </summary>
        public override int GetDriveTrackingData(int axisNo, int dataIndex, int requestCount, ref int receivedCount, float[] data)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.GetDriveTrackingData(axisNo, dataIndex, requestCount, ref receivedCount, data);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetDriveTrackingData", "Failed to get tracking data from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetDriveTrackingData", "Failed to get tracking data from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetDriveTrackingData", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Holds the event reset while the auto-tune start call runs; no Interval sleep after
        /// success.
        /// </summary>
        public override int StartAutoTuneMode(int axisNo, int modeOfOperation, int countOfPole, int encoderResolution, float ratedCurrent, float inductance, float resistance)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            int result = base.StartAutoTuneMode(axisNo, modeOfOperation, countOfPole, encoderResolution, ratedCurrent, inductance, resistance);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.StartAutoTuneMode", "Failed to start auto tune mode to device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.StartAutoTuneMode", "Failed to start auto tune mode to device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.StartAutoTuneMode", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Reads the auto-tune state; no polling pause and no sleep.
        /// </summary>
        public override int GetAutoTuneState(int axisNo, ref int state)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.GetAutoTuneState(axisNo, ref state);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetAutoTuneState", "Failed to get auto tuning state from device(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetAutoTuneState", "Failed to get auto tuning state from device(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetAutoTuneState", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }



        /// <summary>
        /// Queues a named command instead of calling the device, and returns 0 as soon as it is
        /// queued, or NotConnected. The read happens later on the polling thread through DoWork.
        /// Each call builds a new UniCommand, so whether repeated calls collapse in EnqueueCommand
        /// depends on UniCommand's equality.
        /// </summary>
        public virtual int RequestSystemMemoryCm()
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            UniCommand command = new UniCommand("GetSystemMemoryCm");

            EnqueueCommand(command);
            command = null;

            return result;
        }

        /// <summary>
        /// Direct system-memory read with a connection check and an Interval sleep on success; it
        /// does not touch WaitComEvent.
        /// </summary>
        public override int GetSystemMemoryCm(int address, int count, int[] data)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.GetSystemMemoryCm(address, count, data);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetSystemMemoryCm", "Failed to get data from system memory(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetSystemMemoryCm", "Failed to get data from system memory(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetSystemMemoryCm", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Queues a PLC-point read for the polling thread and returns without waiting for it.
        /// </summary>
        public virtual int RequestPlcPoints()
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            UniCommand command = new UniCommand("GetPlcPoints");

            EnqueueCommand(command);
            command = null;

            return result;
        }

        /// <summary>
        /// Direct PLC-point read; no polling pause, Interval sleep on success.
        /// </summary>
        public override int GetPlcPoints(int address, int count, int[] data)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.GetPlcPoints(address, count, data);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetPlcPoints", "Failed to get data from plc points(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetPlcPoints", "Failed to get data from plc points(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetPlcPoints", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// PLC-point write; holds the event reset around the call so no new polling pass starts
        /// meanwhile.
        /// </summary>
        public override int SetPlcPoints(int address, int count, int[] data)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            int result = base.SetPlcPoints(address, count, data);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.SetPlcPoints", "Failed to set data to plc points(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.SetPlcPoints", "Failed to set data to plc points(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.SetPlcPoints", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Queues a CPU1 system-memory read for the polling thread and returns at once.
        /// </summary>
        public virtual int RequestSystemMemoryCpu1()
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            UniCommand command = new UniCommand("GetSystemMemoryCpu1");

            EnqueueCommand(command);
            command = null;

            return result;
        }

        /// <summary>
        /// Direct CPU1 system-memory read with the usual connection check and pacing.
        /// </summary>
        public override int GetSystemMemoryCpu1(int address, int count, int[] data)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.GetSystemMemoryCpu1(address, count, data);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetSystemMemoryCpu1", "Failed to get data from system memory cpu1(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetSystemMemoryCpu1", "Failed to get data from system memory cpu1(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetSystemMemoryCpu1", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Queues a CPU2 system-memory read for the polling thread and returns at once.
        /// </summary>
        public virtual int RequestSystemMemoryCpu2()
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            UniCommand command = new UniCommand("GetSystemMemoryCpu2");

            EnqueueCommand(command);
            command = null;

            return result;
        }

        /// <summary>
        /// Direct CPU2 system-memory read with the usual connection check and pacing.
        /// </summary>
        public override int GetSystemMemoryCpu2(int address, int count, int[] data)
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            int result = base.GetSystemMemoryCpu2(address, count, data);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.GetSystemMemoryCpu2", "Failed to get data from system memory cpu2(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.GetSystemMemoryCpu2", "Failed to get data from system memory cpu2(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.GetSystemMemoryCpu2", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// No connection check, but it still holds the event reset around the call and sleeps
        /// Interval on success.
        /// </summary>
        public override int ChangeOsMode()
        {
            WaitComEvent.Reset();

            int result = base.ChangeOsMode();
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ChangeOsMode", "Failed to change os mode(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ChangeOsMode", "Failed to change os mode(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ChangeOsMode", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Write wrapper with a connection check that pauses polling around the CPU reset call.
        /// </summary>
        public override int ResetCpu()
        {
            if (Connection != ConnectionStatus.Connected)
            {
                return (int)UniSystemCommErrorCode.NotConnected;
            }

            WaitComEvent.Reset();

            int result = base.ResetCpu();
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ResetCpu", "Failed to reset CPU(USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ResetCpu", "Failed to reset CPU(Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(Interval);
            }

            WaitComEvent.Set();

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ResetCpu", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// The flash wrappers have no connection check and do not pause polling. After success they
        /// yield with a one-tick sleep instead of waiting Interval.
        /// </summary>
        public override int EraseFlashMemoryCpu1(int address)
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            TimeSpan delay = new TimeSpan(1);

            result = base.EraseFlashMemoryCpu1(address);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.EraseFlashMemoryCpu1", "Failed to erase data to flash memory(Address: " + address.ToString() + ", USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.EraseFlashMemoryCpu1", "Failed to erase data to flash memory(Address: " + address.ToString() + ", Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(delay);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.EraseFlashMemoryCpu1", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Writes length bytes from data at address; the failure log shows both values.
        /// </summary>
        public override int WriteFlashMemoryCpu1(int address, int length, byte[] data)
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            TimeSpan delay = new TimeSpan(1);

            result = base.WriteFlashMemoryCpu1(address, length, data);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.WriteFlashMemoryCpu1", "Failed to write data to flash memory(Address: " + address.ToString() + ", Length: " + length.ToString() + " bytes, USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.WriteFlashMemoryCpu1", "Failed to write data to flash memory(Address: " + address.ToString() + ", Length: " + length.ToString() + " bytes, Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(delay);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.WriteFlashMemoryCpu1", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// Reads flash into an int array; the failure log labels length as bytes.
        /// </summary>
        public override int ReadFlashMemoryCpu1(int address, int length, int[] data)
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            TimeSpan delay = new TimeSpan(1);

            result = base.ReadFlashMemoryCpu1(address, length, data);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadFlashMemoryCpu1", "Failed to read data from flash memory(Address: " + address.ToString() + ", Length: " + length.ToString() + " bytes, USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadFlashMemoryCpu1", "Failed to read data from flash memory(Address: " + address.ToString() + ", Length: " + length.ToString() + " bytes, Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(delay);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadFlashMemoryCpu1", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// CPU2 erase, handled like the CPU1 erase.
        /// </summary>
        public override int EraseFlashMemoryCpu2(int address)
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            TimeSpan delay = new TimeSpan(1);

            result = base.EraseFlashMemoryCpu2(address);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.EraseFlashMemoryCpu2", "Failed to erase data to flash memory(Address: " + address.ToString() + ", USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.EraseFlashMemoryCpu2", "Failed to erase data to flash memory(Address: " + address.ToString() + ", Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(delay);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.EraseFlashMemoryCpu2", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// CPU2 write, handled like the CPU1 write.
        /// </summary>
        public override int WriteFlashMemoryCpu2(int address, int length, byte[] data)
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            TimeSpan delay = new TimeSpan(1);

            result = base.WriteFlashMemoryCpu2(address, length, data);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.WriteFlashMemoryCpu2", "Failed to write data to flash memory(Address: " + address.ToString() + ", Length: " + length.ToString() + " bytes, USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.WriteFlashMemoryCpu2", "Failed to write data to flash memory(Address: " + address.ToString() + ", Length: " + length.ToString() + " bytes, Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(delay);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.WriteFlashMemoryCpu2", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// CPU2 read into the caller's int array.
        /// </summary>
        public override int ReadFlashMemoryCpu2(int address, int length, int[] data)
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            TimeSpan delay = new TimeSpan(1);

            result = base.ReadFlashMemoryCpu2(address, length, data);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadFlashMemoryCpu2", "Failed to read data from flash memory(Address: " + address.ToString() + ", Length: " + length.ToString() + " bytes, USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadFlashMemoryCpu2", "Failed to read data from flash memory(Address: " + address.ToString() + ", Length: " + length.ToString() + " bytes, Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(delay);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadFlashMemoryCpu2", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// CM erase at the given address; no connection check.
        /// </summary>
        public override int EraseFlashMemoryCm(int address)
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            TimeSpan delay = new TimeSpan(1);

            result = base.EraseFlashMemoryCm(address);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.EraseFlashMemoryCm", "Failed to erase data to flash memory(Address: " + address.ToString() + ", USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.EraseFlashMemoryCm", "Failed to erase data to flash memory(Address: " + address.ToString() + ", Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(delay);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.EraseFlashMemoryCm", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// CM write of length bytes.
        /// </summary>
        public override int WriteFlashMemoryCm(int address, int length, byte[] data)
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            TimeSpan delay = new TimeSpan(1);

            result = base.WriteFlashMemoryCm(address, length, data);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.WriteFlashMemoryCm", "Failed to write data to flash memory(Address: " + address.ToString() + ", Length: " + length.ToString() + " bytes, USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.WriteFlashMemoryCm", "Failed to write data to flash memory(Address: " + address.ToString() + ", Length: " + length.ToString() + " bytes, Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(delay);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.WriteFlashMemoryCm", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }

        /// <summary>
        /// CM read into the caller's int array; ends with the same one-tick yield as the other
        /// flash wrappers.
        /// </summary>
        public override int ReadFlashMemoryCm(int address, int length, int[] data)
        {
            int result = UniError.Code.UNI_ERROR_NONE;

            TimeSpan delay = new TimeSpan(1);

            result = base.ReadFlashMemoryCm(address, length, data);
            if (result != 0)
            {
                if (NetID == USBID)
                {
                    Logger.WriteLog("UniCommunicator.ReadFlashMemoryCm", "Failed to read data from flash memory(Address: " + address.ToString() + ", Length: " + length.ToString() + " bytes, USB)", Logger.LogType.Warning);
                }
                else
                {
                    Logger.WriteLog("UniCommunicator.ReadFlashMemoryCm", "Failed to read data from flash memory(Address: " + address.ToString() + ", Length: " + length.ToString() + " bytes, Network ID: " + NetID.ToString() + ")", Logger.LogType.Warning);
                }
            }
            else
            {
                Thread.Sleep(delay);
            }

            if (result == eUniError.UNIERR_FAIL)
            {
                Logger.WriteLog("UniCommunicator.ReadFlashMemoryCm", ".Net Exception: Failed to call API function", Logger.LogType.Warning);
            }

            return result;
        }



        #endregion
    }
}

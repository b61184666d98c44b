/*
 * Treats one axis of a motion device as a communicator of its own: it takes the parent device's
 * network id, port and interval and exposes the axis's state as plain settable properties. The
 * Request methods never touch hardware; each checks Connection and, when it is Connected, puts a
 * named UniCommand on the inherited CommandQueue and returns 0. When AxisMultiComTask is true,
 * StartCommunication starts ThreadCommunication, which wakes on the parent's WaitComEvent, takes
 * one command per pass and runs it with DoWork(this); a failing command stores its code in
 * ComErrorCode and ends the loop. StopCommunication clears the loop flag, wakes the thread and
 * waits up to three seconds before aborting it.
 */
namespace SelriVik
{
    using System;
    using System.Threading;

    using static EMotionProjectWizard.EDefine;
    using static EMotionProjectWizard.EMotion;

    public class UniAxisCommunicator : UniCommunicator
    {
        /// <summary>
        /// The parent device. The constructor copies its NetID, Port and Interval, and its
        /// WaitComEvent both wakes this axis's loop and is what StopCommunication signals.
        /// </summary>
        protected UniCommunicator UniDevice;
        /// <summary>
        /// Set once in the constructor; it is passed to the axis-specific commands and given to the
        /// communication thread as its argument.
        /// </summary>
        public int AxisNo { get; protected set; }

        #region 축 상태 프로퍼티
        // 조동량
        public int CommandPulse { get; set; }
        /// <summary>
        /// None of the Request methods in this class writes these values; they only queue commands,
        /// and the properties stay plain get/set state.
        /// </summary>
        public int ActualPulse { get; set; }
        public int ErrorPulse { get; set; }

        public double CommandRpm { get; set; }
        public double MotorRpm { get; set; }
        public double MotorCurrent { get; set; } // [A]
        public double DcLinkVolt { get; set; } // [V]
        public double DriveTemperature { get; set; } // [°C]
        public double CpuTemperature { get; set; } // [°C]
        public double Inductance { get; set; } // [mH]
        public double Resistance { get; set; } // [Ohm]
        public double LoadRatio { get; set; }

        public bool DriveReady { get; set; }
        public bool DriveOn { get; set; }
        public bool DriveRun { get; set; }

        // 장치 에러
        public int DeviceErrorCode { get; set; }

        // 드라이버 에러
        public int DriveFaultCode { get; set; }
        public bool IsDriveFault { get; set; }
        public bool DriveOverCurrent { get; set; }
        public bool DriveOverCurrentA1 { get; set; }
        public bool DriveOverCurrentA2 { get; set; }
        public bool DriveOverCurrentB1 { get; set; }
        public bool DriveOverCurrentB2 { get; set; }
        public bool MotorOverCurrent { get; set; }
        public bool DriveOverTemperature { get; set; }
        public bool DriveUnderTemperature { get; set; }
        public bool CpuOverTemperature { get; set; }
        public bool CpuUnderTemperature { get; set; }
        public bool DcOverVolt { get; set; }
        public bool DcUnderVolt { get; set; }
        public bool Overload { get; set; }
        public bool MotorOverRpm { get; set; }
        public bool CommandOverRpm { get; set; }
        public bool FailPhaseFind { get; set; }
        public bool MotorNotConnected { get; set; }
        public bool WrongMotorConfig { get; set; }

        // 타겟 감지
        public bool TriggerOn { get; set; }
        public int TriggerCount { get; set; }
        /// <summary>
        /// These arrays have two entries at construction. ThreadCommunication replaces this one and
        /// StrobeLatchPosition with arrays of UNI_MAX_TOUCH_PROBE_COUNT entries; the two First
        /// arrays keep their construction size.
        /// </summary>
        public int[] MotorIndexLatchPosition = new int[2];	// Index of trigger type port1,2. mm unit
        public int[] StrobeLatchPosition = new int[2];		// Strobe of trigger type port1,2. mm unit
        public int[] MotorIndexFirstLatchPosition = new int[2];
        public int[] StrobeFirstLatchPosition = new int[2];

        // 모터 특성
        public bool MotorConfiguraton { get; set; }
        public bool IsInvalidMotor { get; set; }
        public bool AbsEncWarning { get; set; }
        public bool AbsEncError { get; set; }
        public bool AbsEncComError { get; set; }

        // Configuration
        public int OperatingMode { get; set; }
        public int InputMode { get; set; }
        public int MotorDirection { get; set; }
        public int GainSel { get; set; }
        public double PGain { get; set; }
        public double DGain { get; set; }
        public double RunCurrent { get; set; }
        public double StopCurrent { get; set; }
        public int Resolution { get; set; }
        public int IoLevel { get; set; }

        // PTP driving state, PTP구동 상태
        public bool Moving { get; set; } // true(driving), false(stop)
        public bool Profiling { get; set; }
        public bool Inposition { get; set; }
        public bool InpositionTimeout { get; set; }
        public int CommandPosition { get; set; } // unit - pulse
        public int ActualPosition { get; set; } // unit - pulse
        public int ErrorPosition { get; set; } // unit -  pulse
        public int CommandVelocity { get; set; } // pulse/second
        public int ActualVelocity { get; set; } // pulse/second
        public int SpeedOverridingRate { get; set; }

        // Limit sensor detection state, 리미트 센서 감지 상태
        public bool FollowingError { get; set; }
        public bool HwLimitPlus { get; set; }
        public bool HwLimitMinus { get; set; }
        public bool SwLimitPlus { get; set; }
        public bool SwLimitMinus { get; set; }
        public bool InvalidPulse { get; set; }
        public bool SafetySignal { get; set; }

        // Synchronized control state, 동기 제어 상태
        public bool SyncMode { get; set; }
        public int SyncAxisNo { get; set; }

        // Homing driving state, 호밍 구동 상태
        public bool Homing { get; set; }
        public bool HomingStep { get; set; }
        public bool HomingShift { get; set; }
        public int HomingStepNo { get; set; }
        public int HomingRate { get; set; }
        public int HomingCode { get; set; }

        // Repeat driving state, 랜덤 구간 구동 상태
        public bool Repeat { get; set; }
        public int RepeatingCount { get; set; }
        public int RepeatCode { get; set; }

        // Input and output I/O signals, 입력, 출력 I/O 신호
        public bool[] Input { get; set; } = new bool[4];
        public bool[] Output { get; set; } = new bool[2];

        // Safty I/O signals, Safty I/O 신호
        public bool[] StoInput { get; set; } = new bool[2];
        public bool[] StoOutput { get; set; } = new bool[1];
        /// <summary>
        /// An empty array that no code in this class resizes.
        /// </summary>
        public bool[] StoActive { get; set; } = new bool[0];
        #endregion
        // 축별 통신
        protected CommunicationComponent CommunicationAxis = new CommunicationComponent();

        /// <summary>
        /// Network id, port and interval are copied once here. StartCommunication later overwrites
        /// NetID with its own argument, but Port and Interval keep the values copied from the
        /// device.
        /// </summary>
        public UniAxisCommunicator(UniCommunicator uniDevice, int axisNo)
        {
            this.UniDevice = uniDevice;
            this.AxisNo = axisNo;
            this.NetID = this.UniDevice.NetID;
            this.Port = this.UniDevice.Port;
            this.Interval = this.UniDevice.Interval;
        }
        /// <summary>
        /// Pattern shared by every Request method in this class: it returns NotConnected as an int
        /// unless Connection is Connected, otherwise it queues the command and returns 0. The 0
        /// only means the command was queued; an error from running it appears later in
        /// ComErrorCode, when the thread stops.
        /// </summary>
        public virtual int RequestErrorCode()
        {
            int nRet = 0;

            // While the thread is still starting, Connection is Connecting, so requests made then
            // are refused with NotConnected rather than queued.
            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;
            // GetErrorCode carries AxisNo, so the command is tied to this axis.
            UniCommand pCommand = new UniCommand("GetErrorCode", AxisNo);
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }

        /// <summary>
        /// ReadPulseInitialParameter is built from its name alone, as are the other ReadPulse reads
        /// down to ReadPulseCpuTemperature. ReadPulseMotionStatus, ReadPulseInputStatus and
        /// ReadPulseOutputStatus below also pass AxisNo.
        /// </summary>
        public virtual int RequestPulseParameter()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseInitialParameter");
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        /// <summary>
        /// The gain, current and resolution requests that follow differ from this one only in the
        /// name string given to UniCommand.
        /// </summary>
        public virtual int RequestPulsePGain()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulsePGain");
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestPulseDGain()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseDGain");
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestPulseRunCurrent()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseRunCurrent");
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestPulseStopCurrent()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseStopCurrent");
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }

        public virtual int RequestPulseResolution()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseResolution");
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }

        /// <summary>
        /// This request is queued whatever the fault properties currently hold; nothing here reads
        /// them first.
        /// </summary>
        public virtual int RequestPulseErrorStatus()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseErrorStatus");

            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestPulseInductance()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseInductance");

            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestPulseResistance()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseResistance");

            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        /// <summary>
        /// The pulse, rpm, current, voltage and temperature reads follow the same pattern. Each one
        /// is a separate queue entry, so asking for all of them takes one thread pass per read.
        /// </summary>
        public virtual int RequestPulseCommandPulse()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseCommandPulse");
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestPulseCommandRpm()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseCommandRpm");
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestPulseActualPulse()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseActualPulse");
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestPulseErrorPulse()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseErrorPulse");
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestPulseActualRpm()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseActualRpm");
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestPulseCurrent()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseCurrent");
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestPulseDcLinkVoltage()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseDcLinkVoltage");

            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestPulseDriveTemperature()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseDriveTemperature");
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestPulseCpuTemperature()
        {
            int nRet = 0;

            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseCpuTemperature");
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }

        /// <summary>
        /// Unlike the ReadPulse reads above, this one and the two I/O status reads that follow pass
        /// AxisNo.
        /// </summary>
        public virtual int RequestPulseMotionStatus()
        {
            int nRet = 0;
            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseMotionStatus", AxisNo);
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestPulseInputStatus()
        {
            int nRet = 0;
            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseInputStatus", AxisNo);
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }

        public virtual int RequestPulseOutputStatus()
        {
            int nRet = 0;
            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("ReadPulseOutputStatus", AxisNo);
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }

        /// <summary>
        /// All the Get commands from here on pass AxisNo. Each goes behind any requests already
        /// queued, and the thread takes them in queue order.
        /// </summary>
        public virtual int RequestDriveStatus()
        {
            int nRet = 0;
            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("GetDriveStatus", AxisNo);
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestMotionStatus()
        {
            int nRet = 0;
            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("GetMotionStatus", AxisNo);
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestStoStatus()
        {
            int nRet = 0;
            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("GetStoIo", AxisNo);
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestMotionAlarm()
        {
            int nRet = 0;
            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("GetMotionAlarm", AxisNo);
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestConfiguration()
        {
            int nRet = 0;
            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("GetConfiguration", AxisNo);
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestSyncAxis()
        {
            int nRet = 0;
            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("GetSyncAxis", AxisNo);
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestHomingResult()
        {
            int nRet = 0;
            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("GetHomingResult", AxisNo);
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }
        public virtual int RequestRepeatResult()
        {
            int nRet = 0;
            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("GetRepeatStatus", AxisNo);
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }

        /// <summary>
        /// Touch probe and trigger requests use the same pattern; the latch arrays they relate to
        /// are the ones resized when the thread starts.
        /// </summary>
        public virtual int RequestTouchProbePosition()
        {
            int nRet = 0;
            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("GetTouchProbePosition", AxisNo);
            EnqueueCommand(pCommand);
            pCommand = null;

            return nRet;
        }

        public virtual int RequestTriggerOn()
        {
            int nRet = 0;
            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("GetTriggerOn", AxisNo);
            EnqueueCommand(pCommand);
            pCommand = null;
            return nRet;
        }

        public virtual int RequestTriggerCount()
        {
            int nRet = 0;
            if (Connection != ConnectionStatus.Connected)
                return (int)UniSystemCommErrorCode.NotConnected;

            UniCommand pCommand = new UniCommand("GetTriggerCount", AxisNo);
            EnqueueCommand(pCommand);
            pCommand = null;
            return nRet;
        }
        #region 통신 스레드 시작 및 종료 함수
        /// <summary>
        /// Always returns None. In multi-task mode, a call made while the thread exists only
        /// changes NetID. In the other mode no thread is started and the axis is marked Connected
        /// at once, so Request methods queue immediately with no loop in this class to run the
        /// commands.
        /// </summary>
        public override int StartCommunication(int netId)
        {
            this.NetID = netId;

            if (this.AxisMultiComTask == true)
            {
                if (this.CommunicationAxis.ThreadCommunication == null)
                {
                    // Connecting until the thread reports Connected, so the device loop does not
                    // take an axis that is still starting for one that dropped.
                    this.Connection = ConnectionStatus.Connecting;
                    // The flag is set before Start so the loop condition holds on the thread's
                    // first check.
                    this.CommunicationAxis.ThreadCommunicationLoopFlag = true;
                    ParameterizedThreadStart pThreadStart = new ParameterizedThreadStart(this.ThreadCommunication);
                    this.CommunicationAxis.ThreadCommunication = new Thread(pThreadStart);
                    // AxisNo is boxed as the thread argument and unboxed as nAxisNo in
                    // ThreadCommunication.
                    this.CommunicationAxis.ThreadCommunication.Start(AxisNo);
                }
            }
            else
            {
                this.CommunicationAxis.ThreadCommunicationLoopFlag = true;
                this.Connection = ConnectionStatus.Connected;
            }
            return (int)UniSystemCommErrorCode.None;
        }

        public override int StopCommunication()
        {
            if (this.CommunicationAxis.ThreadCommunication != null)
            {
                // StopRepeat is issued while the loop still runs, for every network id except
                // Ethernet TCP/IP.
                if (NetID != (int)UniSystemNetID.EthernetTcpIp)
                    StopRepeat(AxisNo);

                // Clearing the flag alone would leave the thread blocked in WaitComEvent.Wait().
                // Setting the device's event wakes it so it re-checks the flag, and it also
                // releases anything else waiting on that event.
                this.CommunicationAxis.ThreadCommunicationLoopFlag = false;
                this.UniDevice.WaitComEvent.Set();
                // The field is re-checked because the thread nulls it itself when its loop exits,
                // so it can turn null between these steps. Join waits at most 3000 ms.
                if (this.CommunicationAxis.ThreadCommunication != null)
                    if (this.CommunicationAxis.ThreadCommunication?.IsAlive == true)
                        this.CommunicationAxis.ThreadCommunication?.Join(3000);
                // The thread is aborted only if it is still alive after that wait and has not set
                // its own end flag. A failed abort is logged at Error level, and the end flag is
                // then forced true either way.
                if (this.CommunicationAxis.ThreadCommunication != null)
                    if (this.CommunicationAxis.ThreadCommunication?.IsAlive == true)
                        if (this.CommunicationAxis.ThreadCommunicationEndFlag == false)
                        {
                            try
                            { this.CommunicationAxis.ThreadCommunication.Abort(); }
                            catch (Exception excep)
                            {
                                Logger.WriteLog("UniAxis.StopCommunication", excep.Message, (uint)LogLevel.Error);
                            }
                            this.CommunicationAxis.ThreadCommunicationEndFlag = true;
                        }
                // Clearing the field lets the next StartCommunication create a fresh thread.
                this.CommunicationAxis.ThreadCommunication = null;
            }

            // In single-task mode there is no thread to do it, so the flag and Disconnected are
            // set here; in multi-task mode the exiting thread sets Disconnected itself.
            if (this.AxisMultiComTask == false)
            {
                this.CommunicationAxis.ThreadCommunicationLoopFlag = false;
                this.Connection = ConnectionStatus.Disconnected;
            }

            return (int)UniSystemCommErrorCode.None;
        }

        protected override void ThreadCommunication(object arg)
        {
            int nRet = 0;
            int nAxisNo = (int)arg;
            UniCommand pCommand = null;

            Logger.WriteLog("UniAxis.ThreadCommunication", "Start communication(axis " + nAxisNo + ", network " + NetID + ").", (uint)LogLevel.Info);

            // The arrays are replaced each time the thread starts, so sizes follow the current
            // counts, and values from an earlier run are not carried over.
            this.Input = null;
            this.Input = new bool[this.InputCount];
            this.Output = null;
            this.Output = new bool[this.OutputCount];

            this.StoInput = null;
            this.StoInput = new bool[this.StoInputCount];
            this.StoOutput = null;
            this.StoOutput = new bool[this.StoOutputCount];

            this.MotorIndexLatchPosition = null;
            this.MotorIndexLatchPosition = new int[UNI_MAX_TOUCH_PROBE_COUNT];
            this.StrobeLatchPosition = null;
            this.StrobeLatchPosition = new int[UNI_MAX_TOUCH_PROBE_COUNT];

            // Connected is set only after the arrays are sized, so no request is queued before
            // then.
            Connection = ConnectionStatus.Connected;
            // This is cleared here and set again at exit; StopCommunication reads it to decide
            // whether an abort is needed.
            this.CommunicationAxis.ThreadCommunicationEndFlag = false;

            while (this.CommunicationAxis.ThreadCommunicationLoopFlag)
            {
                {
                    // The thread blocks until the parent device's event is set; StopCommunication
                    // sets it to end the loop.
                    this.UniDevice.WaitComEvent.Wait();

                    Thread.Sleep(1);

                    // At most one command runs per pass, so three queued commands take three
                    // passes, each waiting on the event again.
                    if (CommandQueue.Count > 0)
                    {
                        // The dequeue holds the queue's lock, so it cannot interleave with other
                        // code that locks CommandQueue.
                        lock (CommandQueue)
                        {
                            pCommand = CommandQueue.Dequeue();
                        }
                        if (pCommand != null)
                        {
                            // DoWork receives this axis, so the command runs against this object
                            // rather than the parent device.
                            nRet = pCommand.DoWork(this);
                            // Any result other than None ends the loop: the failure is logged, the
                            // code is kept in ComErrorCode and the flag is cleared, so the thread
                            // exits after this pass.
                            if (nRet != (int)UniSystemCommErrorCode.None)
                            {
                                Logger.WriteLog("UniCommunicator.ThreadCommunication", String.Format("Failed to execute api function : {0} / Error code : {1}", pCommand.Name, nRet), (uint)LogLevel.Error);
                                ComErrorCode = nRet;
                                this.CommunicationAxis.ThreadCommunicationLoopFlag = false;
                            }
                            pCommand = null;

                            Thread.Sleep(1);
                        }
                    }
                }
            }
            // Exit steps: the end flag tells StopCommunication that no abort is needed, nulling
            // the field allows a restart, and clearing the queue drops leftover commands instead
            // of running them on the next start.
            this.CommunicationAxis.ThreadCommunicationEndFlag = true;
            this.CommunicationAxis.ThreadCommunication = null;
            Connection = ConnectionStatus.Disconnected;
            CommandQueue.Clear();

            Logger.WriteLog("UniAxis.ThreadCommunication", "The axis " + nAxisNo + " communication(network " + NetID + ") is exit.", (uint)LogLevel.Info);
        }

        #endregion
    }
}

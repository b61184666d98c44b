/*
 * Drives the UniCommunicator command set against the simulated drive, one scenario per test:
 * motion, homing, repeat tables, touch probe, triggers and I/O, parameters, monitoring, flash,
 * EtherCAT reads and pulse drives. Each test connects through Connect, or ConnectServoOn when it
 * needs the motor configured and the servo on. xUnit builds a new instance for each test and
 * disposes it afterwards, which stops the session kept in _uc. Status arrives asynchronously, so
 * checks poll with TestWait.Until and call the Request methods inside the lambda, refreshing the
 * axis fields on each poll before they are read. Return value 0 means accepted; the error-path
 * tests check the other codes.
 */
using System;
using System.Linq;
using Xunit;
using static SelriVik.UniCommunicator;

namespace SelriVik.Tests
{
    /// <summary>
    /// The drive's commands through UniCommunicator and its axes, as the program calls them, on the
    /// simulated drive. Each test has its own network ID and session.
    /// </summary>
    public class DriveCommandTests : IDisposable
    {
        /// <summary>
        /// Value written as parameter 0 of an axis to configure its motor;
        /// ReadsBackWrittenParameters reads it back as configuration word 0.
        /// </summary>
        private const int MotorType = 0x010101;
        /// <summary>
        /// Last communicator opened by Connect; null when a test never connected, hence the
        /// null-conditional stop in Dispose.
        /// </summary>
        private UniCommunicator _uc;

        public void Dispose()
        {
            _uc?.StopCommunication();
        }

        /// <summary>
        /// Opens a session on loopback port 5000 and returns only when the communicator and every
        /// axis report Connected; tests send commands right after and depend on both.
        /// </summary>
        private UniCommunicator Connect(int netId, CommunicationType type = CommunicationType.UDP)
        {
            _uc = new UniCommunicator { ComType = type, Port = 5000, Ipv4Addr1 = 127, Ipv4Addr2 = 0, Ipv4Addr3 = 0 };
            Assert.Equal(0, _uc.StartCommunication(netId));
            Assert.True(TestWait.Until(() => _uc.Connection == ConnectionStatus.Connected));
            Assert.True(TestWait.Until(() => _uc.AxisData.All(axis => axis.Connection == ConnectionStatus.Connected)));
            return _uc;
        }

        /// <summary>
        /// Configures the motor of each axis (parameter 0) and turns its servo on.
        /// </summary>
        private UniCommunicator ConnectServoOn(int netId, params int[] axes)
        {
            // The motor parameter is written before servo on for each axis;
            // RefusesMovesWhileNotReadyOrServoOff shows an unconfigured axis refuses moves with
            // DriveIsNotReady.
            var uc = Connect(netId);
            foreach (var axis in axes)
            {
                Assert.Equal(0, uc.WriteParameter(0, axis, 1, MotorType, 0f));
                Assert.Equal(0, uc.SetServoOn(axis, true));
            }
            return uc;
        }

        /// <summary>
        /// Inclusive window of plus or minus tolerance: expected 10000 with the default 100 accepts
        /// 9900 through 10100.
        /// </summary>
        private static void Near(int expected, int actual, int tolerance = 100)
        {
            Assert.InRange(actual, expected - tolerance, expected + tolerance);
        }

        [Fact]
        public void ServoOnAndMoveReachesTarget()
        {
            var uc = ConnectServoOn(20, 0);

            Assert.Equal(0, uc.MoveTrapezoidal(0, 20000, 100, 100, 0, 0, 5000, 0));

            // Both command and actual position must reach the 5000 target before the motion and
            // drive status flags are checked.
            Assert.True(TestWait.Until(() => uc.AxisData[0].CommandPosition == 5000 && uc.AxisData[0].ActualPosition == 5000));
            Assert.True(TestWait.Until(() => uc.AxisData[0].RequestMotionStatus() == 0 && uc.AxisData[0].Inposition && !uc.AxisData[0].Moving));
            Assert.True(TestWait.Until(() => uc.AxisData[0].RequestDriveStatus() == 0 && uc.AxisData[0].DriveOn && uc.AxisData[0].DriveReady));
            Assert.Equal(5000, uc.AxisData[0].CommandPulse);
        }

        [Fact]
        public void JogRunsUntilSlowStop()
        {
            var uc = ConnectServoOn(21, 1);

            // Velocity move on axis 1; it keeps going, so the test waits for it to pass 2000 and
            // report CommandVelocity 10000 while still moving.
            Assert.Equal(0, uc.MoveVelocity(1, 10000, 100, 100, 0, 0, 1));
            Assert.True(TestWait.Until(() => uc.AxisData[1].CommandPosition > 2000));
            Assert.True(TestWait.Until(() => uc.AxisData[1].RequestMotionStatus() == 0 && uc.AxisData[1].Moving && uc.AxisData[1].CommandVelocity == 10000));

            // After the slow stop the move must finish and the commanded velocity fall to 0.
            Assert.Equal(0, uc.SlowStop(1, 100));

            TestWait.AssertMoveDone(uc, 1);
            Assert.True(TestWait.Until(() => uc.AxisData[1].RequestMotionStatus() == 0 && !uc.AxisData[1].Moving && uc.AxisData[1].CommandVelocity == 0));
        }

        [Fact]
        public void InterpolatesTwoAxes()
        {
            var uc = ConnectServoOn(22, 0, 1);

            // Line move of both axes to (3000, 4000), checked on both command positions before the
            // arc starts from there.
            Assert.Equal(0, uc.MoveLine(20000, 100, 100, 0, 0, 3000, 4000, 0));
            Assert.True(TestWait.Until(() => uc.AxisData[0].CommandPosition == 3000 && uc.AxisData[1].CommandPosition == 4000));
            TestWait.AssertMoveDone(uc, 0);

            // A quarter turn counterclockwise about the origin.
            Assert.Equal(0, uc.MoveArcAngle(20000, 100, 100, 0, 0, 0, 0, 90, 0));
            // Rotating (3000, 4000) by 90 degrees counterclockwise about (0, 0) maps (x, y) to
            // (-y, x), giving (-4000, 3000).
            Assert.True(TestWait.Until(() => uc.AxisData[0].CommandPosition == -4000 && uc.AxisData[1].CommandPosition == 3000));
        }

        [Fact]
        public void HomesBySteps()
        {
            var uc = ConnectServoOn(23, 0);
            // The axis first moves out to 5000 so the homing search has distance to travel back to
            // the switch.
            Assert.Equal(0, uc.MoveTrapezoidal(0, 20000, 50, 50, 0, 0, 5000, 0));
            TestWait.AssertMoveDone(uc, 0);

            // Search the rising edge of the home switch in the negative direction, then shift 500 and call it 100.
            Assert.Equal(0, uc.RemoveAllHomingStep(0));
            Assert.Equal(0, uc.AddHomingStep(0, 0, 20000, 50, 50, 0, 0, 0, 1, 1, 0, 10));
            Assert.Equal(0, uc.SetHomingShift(0, true, 10000, 50, 50, 0, 0, 500));
            // Each ref starts at a value the step does not use (dir -1, edge -1), so a readback
            // that left them untouched would fail.
            int v = 0, a = 0, d = 0, ja = 0, jd = 0, dir = -1, point = 0, edge = -1, pre = -1, delay = 0;
            Assert.Equal(0, uc.GetHomingStep(0, 0, ref v, ref a, ref d, ref ja, ref jd, ref dir, ref point, ref edge, ref pre, ref delay));
            // Only velocity, direction, point and delay are compared, against the 20000, 0, 1 and
            // 10 passed to AddHomingStep.
            Assert.Equal(new[] { 20000, 0, 1, 10 }, new[] { v, dir, point, delay });

            // Homing is started with 100, the position the axis takes when homing succeeds,
            // checked after the rate reaches 100.
            Assert.Equal(0, uc.StartHoming(0, 100));

            Assert.True(TestWait.Until(() => uc.AxisData[0].RequestHomingResult() == 0 && uc.AxisData[0].HomingRate == 100 && !uc.AxisData[0].Homing));
            Assert.Equal(0, uc.AxisData[0].HomingCode);
            Assert.True(TestWait.Until(() => uc.AxisData[0].CommandPosition == 100));
            // The switch edge lies below 1000 pulses; the shift adds 500.
            Assert.InRange(uc.AxisData[0].CommandPulse, 500, 1500);
        }

        [Fact]
        public void HomesByMethod()
        {
            var uc = ConnectServoOn(24, 0);
            Assert.Equal(0, uc.MoveTrapezoidal(0, 20000, 50, 50, 0, 0, 7000, 0));
            TestWait.AssertMoveDone(uc, 0);

            // The homing method call ends with CommandPosition equal to the 250 passed here and
            // CommandPulse 0, checked below.
            Assert.Equal(0, uc.StartHomingMethodEx(0, 19, 20000, 50, 50, 5000, 50, 50, 250, false, false));

            Assert.True(TestWait.Until(() => uc.AxisData[0].RequestHomingResult() == 0 && uc.AxisData[0].HomingRate == 100 && !uc.AxisData[0].Homing));
            Assert.True(TestWait.Until(() => uc.AxisData[0].CommandPosition == 250 && uc.AxisData[0].CommandPulse == 0));
        }

        [Fact]
        public void RepeatsTheTable()
        {
            var uc = ConnectServoOn(25, 0);
            // Row 0 is an absolute move to 2000; row 1 returns to 0 and has its third flag set and
            // a delay of 10.
            Assert.Equal(0, uc.SetRepeatPosition(0, 0, true, true, false, 0, 2000, 40000, 20, 20, 0, 0, 0));
            Assert.Equal(0, uc.SetRepeatPosition(0, 1, true, true, true, 0, 0, 40000, 20, 20, 0, 0, 10));
            bool en = false, abs = false, inPos = false;
            int profile = -1, pos = -1, v = 0, a = 0, d = 0, ja = 0, jd = 0, delay = 0;
            // Read back row 0 from refs preset to values it must overwrite: the three flags and
            // position 2000.
            Assert.Equal(0, uc.GetRepeatPosition(0, 0, ref en, ref abs, ref inPos, ref profile, ref pos, ref v, ref a, ref d, ref ja, ref jd, ref delay));
            Assert.True(en && abs && !inPos);
            Assert.Equal(2000, pos);

            // Two repetitions of the table: the wait needs RepeatingCount 2 and no repeat running,
            // and the axis ends at row 1's position 0.
            Assert.Equal(0, uc.StartRepeat(0, 2));

            Assert.True(TestWait.Until(() => uc.AxisData[0].RequestRepeatResult() == 0 && !uc.AxisData[0].Repeat && uc.AxisData[0].RepeatingCount == 2));
            Assert.Equal(0, uc.AxisData[0].RepeatCode);
            Assert.True(TestWait.Until(() => uc.AxisData[0].CommandPosition == 0));
        }

        [Fact]
        public void TouchProbeLatchesMotorIndex()
        {
            var uc = ConnectServoOn(26, 0);
            // Probe 0 on the Z phase (input 4), rising edge.
            Assert.Equal(0, uc.StartTouchProbe(0, 0, 4, 0));

            // The 25000-pulse move passes both expected index marks, near 10000 and 20000, so the
            // probe latches twice.
            Assert.Equal(0, uc.MoveTrapezoidal(0, 20000, 50, 50, 0, 0, 25000, 0));
            TestWait.AssertMoveDone(uc, 0);

            // A latch above 15000 means the second mark was taken; the first-latch field still
            // holds the one near 10000.
            Assert.True(TestWait.Until(() => uc.AxisData[0].RequestTouchProbePosition() == 0 && uc.AxisData[0].MotorIndexLatchPosition[0] > 15000));
            Near(10000, uc.AxisData[0].MotorIndexFirstLatchPosition[0]);
            Near(20000, uc.AxisData[0].MotorIndexLatchPosition[0]);
            Assert.Equal(0, uc.StopTouchProbe(0, 0));
        }

        [Fact]
        public void CountsTriggersAndSetsOutputs()
        {
            var uc = ConnectServoOn(27, 0);
            // Trigger output is switched on and confirmed by polling before the move, so every
            // trigger of the travel is counted.
            Assert.Equal(0, uc.SetTriggerOn(0, true));
            Assert.True(TestWait.Until(() => uc.AxisData[0].RequestTriggerOn() == 0 && uc.AxisData[0].TriggerOn));

            // One trigger every 1000 pulses of travel.
            Assert.Equal(0, uc.MoveTrapezoidal(0, 20000, 50, 50, 0, 0, 10000, 0));
            TestWait.AssertMoveDone(uc, 0);
            // 10000 pulses of travel at one trigger per 1000 pulses gives a count of 10, cleared
            // back to 0 by ResetTrigger.
            Assert.True(TestWait.Until(() => uc.AxisData[0].RequestTriggerCount() == 0 && uc.AxisData[0].TriggerCount == 10));
            Assert.Equal(0, uc.ResetTrigger(0));
            Assert.True(TestWait.Until(() => uc.AxisData[0].RequestTriggerCount() == 0 && uc.AxisData[0].TriggerCount == 0));

            // Output 0 looped back shows on input 3.
            Assert.Equal(0, uc.SetLoopback(0, true));
            Assert.Equal(0, uc.SetOutput(0, 0, 1));
            Assert.True(TestWait.Until(() => uc.AxisData[0].RequestMotionStatus() == 0 && uc.AxisData[0].Output[0] && !uc.AxisData[0].Output[1] && uc.AxisData[0].Input[3]));
            // GetIo fills one int per bit, 0 or 1, so 32-element arrays cover output 0 and input 3
            // checked below.
            int[] input = new int[32], output = new int[32];
            Assert.Equal(0, uc.GetIo(0, input, output));
            Assert.Equal(1, output[0]);
            Assert.Equal(1, input[3]);
        }

        [Fact]
        public void SetsCommandActualAndHomePositions()
        {
            var uc = ConnectServoOn(28, 0, 1);

            // Command position is set on axis 0 and actual position on axis 1, so each setter is
            // checked on a different axis.
            Assert.Equal(0, uc.SetCommandPosition(0, 1234));
            Assert.Equal(0, uc.SetActualPosition(1, -500));
            Assert.True(TestWait.Until(() => uc.AxisData[0].CommandPosition == 1234 && uc.AxisData[1].ActualPosition == -500));

            // Setting the home position to 77 also moves the actual position to 77, as the
            // GetActualPosition read shows.
            Assert.Equal(0, uc.SetHomePosition(0, 77));
            int position = 0;
            Assert.Equal(0, uc.GetActualPosition(0, ref position));
            Assert.Equal(77, position);
        }

        [Fact]
        public void ReadsBackWrittenParameters()
        {
            var uc = Connect(29);

            // A float parameter on axis 1; 3.25 is exact in binary, so Assert.Equal on the
            // read-back float needs no tolerance.
            Assert.Equal(0, uc.WriteParameter(1200, 1, 2, 0, 3.25f));
            Assert.Equal(0, uc.WriteParameter(0, 1, 1, MotorType, 0f));

            int data = 0;
            float fdata = 0;
            Assert.Equal(0, uc.ReadParameter(1200, 1, 2, ref data, ref fdata));
            Assert.Equal(3.25f, fdata);
            // Arrays passed to the communicator are sized with ComDataCount; word 0 of the axis
            // configuration is the motor type written above.
            int[] configuration = new int[uc.ComDataCount];
            Assert.Equal(0, uc.GetConfiguration(1, configuration));
            Assert.Equal(MotorType, configuration[0]);
        }

        [Fact]
        public void RecordsMotionMonitoringData()
        {
            var uc = ConnectServoOn(30, 0);
            // Monitoring is started before the move so the first samples are near 0; the readback
            // shows axis 0 and interval 1.
            Assert.Equal(0, uc.StartMonitoring(0, 1, 0));
            Assert.Equal(0, uc.MoveTrapezoidal(0, 20000, 50, 50, 0, 0, 3000, 0));

            int axis = -1, command = -1, interval = 0, dataIndex = 0;
            // Sampling is done when dataIndex reaches 1500; the last block read starts at 1496 so
            // its four samples end at index 1499, where command and actual are 3000.
            Assert.True(TestWait.Until(() => uc.GetMonitoringInfo(ref axis, ref command, ref interval, ref dataIndex) == 0 && dataIndex == 1500));
            Assert.Equal(new[] { 0, 1 }, new[] { axis, interval });

            int[] cmd = new int[uc.ComDataCount], act = new int[uc.ComDataCount], status = new int[uc.ComDataCount];
            Assert.Equal(0, uc.GetMonitoringData(0, 4, cmd, act, status));
            Assert.InRange(cmd[0], 0, 100);
            Assert.True(cmd[3] > cmd[0]);
            // Bit 0 of the first sample's status is set.
            Assert.Equal(1, status[0] & 1);
            Assert.Equal(0, uc.GetMonitoringData(1496, 4, cmd, act, status));
            Assert.Equal(3000, cmd[3]);
            Assert.Equal(3000, act[3]);
        }

        [Fact]
        public void CapturesDriveMonitoringAndTrackingData()
        {
            var uc = ConnectServoOn(31, 0);
            Assert.Equal(0, uc.WriteParameter(1300, 0, 2, 0, 7.5f));
            // The capture is set up in this order: condition, axis, address 1300 (the parameter
            // written as 7.5), data type, and finally the start condition.
            Assert.Equal(0, uc.SetMonitoringDriveCondition(2, 0, 1));
            Assert.Equal(0, uc.SetMonitoringDriveAxisNumber(0));
            Assert.Equal(0, uc.SetMonitoringDriveAddress(0, 0, 1300));
            Assert.Equal(0, uc.SetMonitoringDriveType(0, 6));
            // Capture from the moment the command position passes 1000 upward.
            Assert.Equal(0, uc.SetMonitoringDriveCondition(0, 1000, 1));
            Assert.Equal(0, uc.MoveTrapezoidal(0, 20000, 50, 50, 0, 0, 3000, 0));

            int state = 0, position = 0, direction = 0;
            // State 2 is polled before the data is read.
            Assert.True(TestWait.Until(() => uc.GetMonitoringDriveCondition(ref state, ref position, ref direction) == 0 && state == 2));

            int received = 6;
            bool more = false;
            int[] data0 = new int[uc.ComDataCount], data1 = new int[uc.ComDataCount];
            float[] f0 = new float[uc.ComDataCount], f1 = new float[uc.ComDataCount];
            // Requests 6 samples; received comes back 6 with more set, and the first sample lies
            // just past the 1000 start position.
            Assert.Equal(0, uc.GetMonitoringDriveData(6, ref received, data0, data1, f0, f1, ref more));
            Assert.Equal(6, received);
            Assert.True(more);
            Assert.InRange(data0[0], 1000, 1100);
            Assert.True(data0[2] > data0[0]);
            // Channel 1 reads parameter 1300, so its float column shows the 7.5 written above.
            Assert.Equal(7.5f, f1[2]);

            // Tracking data is stored first and then polled until all 10 values arrive, each being
            // the 7.5 of parameter 1300.
            Assert.Equal(0, uc.StoreDriveTrackingData(0, 0));
            float[] track = new float[10];
            Assert.True(TestWait.Until(() => uc.GetDriveTrackingData(0, 0, 10, ref received, track) == 0 && received == 10));
            Assert.All(track, value => Assert.Equal(7.5f, value));
        }

        [Fact]
        public void ReadsSystemMemoryAndPlcPoints()
        {
            var uc = ConnectServoOn(32, 0);

            // Three PLC points are written from address 10; setting PlcPointAddress to 10 makes
            // RequestPlcPoints read that window into PlcPointData.
            Assert.Equal(0, uc.SetPlcPoints(10, 3, new[] { 7, 8, 9 }));
            uc.PlcPointAddress = 10;
            Assert.True(TestWait.Until(() => uc.RequestPlcPoints() == 0 && uc.PlcPointData[2] == 9));
            Assert.Equal(new[] { 7, 8, 9 }, uc.PlcPointData.Take(3));

            // CPU1 word 4 of axis 0 is its servo state, CM word 0 the network ID.
            uc.Cpu1SystemMemoryAddress = 0;
            uc.CmSystemMemoryAddress = 0;
            Assert.True(TestWait.Until(() => uc.RequestSystemMemoryCpu1() == 0 && uc.Cpu1SystemMemoryData[4] == 1));
            // CM word 0 equals 32, this test's network ID.
            Assert.True(TestWait.Until(() => uc.RequestSystemMemoryCm() == 0 && uc.CmSystemMemoryData[0] == 32));
        }

        [Fact]
        public void WritesAndReadsBackFlash()
        {
            var uc = ConnectServoOn(33, 0);
            // The OS mode is changed before the CM flash is erased and written.
            Assert.Equal(0, uc.ChangeOsMode());
            Assert.Equal(0, uc.EraseFlashMemoryCm(0x100));

            Assert.Equal(0, uc.WriteFlashMemoryCm(0x100, 4, new byte[] { 1, 2, 0x30, 0xFE }));

            int[] data = new int[6];
            Assert.Equal(0, uc.ReadFlashMemoryCm(0x100, 6, data));
            // Six bytes are read after writing four: the last two are 0xFF, the value the erase
            // left in the untouched bytes.
            Assert.Equal(new[] { 1, 2, 0x30, 0xFE, 0xFF, 0xFF }, data);

            // After a reset the drive is back with its servo off and the flash kept.
            Assert.Equal(0, uc.ResetCpu());
            // Starts true so the poll passes only once GetServoOn reports the servo off after the
            // reset.
            bool on = true;
            Assert.True(TestWait.Until(() => uc.GetServoOn(0, ref on) == 0 && !on));
            Assert.Equal(0, uc.ReadFlashMemoryCm(0x100, 6, data));
            Assert.Equal(0x30, data[2]);
        }

        [Fact]
        public void ReadsEtherCatStatusAndObjects()
        {
            var uc = ConnectServoOn(34, 0);

            // Refs start at values the drive must overwrite (alCode -1, error -1) so an unchanged
            // field is caught.
            int al = 0, alCode = -1, cw = 0, sw = 0, mode = 0, display = 0, din = 0, dout = 0, error = -1, sto = 0;
            Assert.Equal(0, uc.EcatReadStatus(0, ref al, ref alCode, ref cw, ref sw, ref mode, ref display, ref din, ref dout, ref error, ref sto));
            Assert.Equal(8, al);
            Assert.Equal(0x0F, cw);
            // Only the bits in mask 0x6F of the status word are compared.
            Assert.Equal(0x27, sw & 0x6F);
            Assert.Equal(8, display);
            Assert.Equal(0, error);

            int value = 0;
            Assert.Equal(0, uc.EcatReadObject(0x6041, 0, ref value));
            // Object 0x6041 and the status word from EcatReadStatus agree in their low byte.
            Assert.Equal(sw & 0xFF, value & 0xFF);
            Assert.Equal(0, uc.EcatReadObject(0x1018, 2, ref value));
            Assert.Equal(1001, value);
            // ESC register 0x12 reads 34, the network ID this test connected with.
            Assert.Equal(0, uc.EcatReadEscRegister(0x12, ref value));
            Assert.Equal(34, value);

            // The CSP target position follows the command position: setting 600 gives target 600.
            Assert.Equal(0, uc.SetCommandPosition(0, 600));
            int pos = 0, vel = 0, target = 0, offset = 0, following = 0;
            Assert.Equal(0, uc.EcatReadCspObject(0, ref pos, ref vel, ref target, ref offset, ref following));
            Assert.Equal(600, target);
        }

        [Fact]
        public void ReadsPulseDriveValuesAndWritesItsParameters()
        {
            // An RS232 session has one axis, so AxisData[0] is the pulse drive.
            var uc = Connect(0, CommunicationType.RS232);
            var axis = uc.AxisData[0];

            Assert.True(TestWait.Until(() => axis.RequestPulseResolution() == 0 && axis.Resolution == 10000));
            Assert.True(TestWait.Until(() => axis.RequestPulseDcLinkVoltage() == 0 && axis.DcLinkVolt > 40));

            // Pulse parameter 4 is the P gain: writing 2.5 shows in PGain, compared within 1e-6
            // because PGain is checked against a double.
            Assert.Equal(0, uc.WritePulseParameter(4, 0, 2.5f));
            Assert.True(TestWait.Until(() => axis.RequestPulsePGain() == 0 && Math.Abs(axis.PGain - 2.5) < 1e-6));
            int data = 0;
            float fdata = 0;
            Assert.Equal(0, uc.ReadPulseParameter(4, ref data, ref fdata));
            Assert.Equal(2.5f, fdata);

            // After the reset to defaults PGain reads 1.5.
            Assert.Equal(0, uc.InitializePulseParameter());
            Assert.True(TestWait.Until(() => axis.RequestPulsePGain() == 0 && Math.Abs(axis.PGain - 1.5) < 1e-6));
        }

        #region Error paths the code checks

        [Fact]
        public void RefusesMovesWhileNotReadyOrServoOff()
        {
            var uc = Connect(37);

            // An unconfigured axis gets DriveIsNotReady; once the motor is configured but the
            // servo is off the same move gets ServoIsNotReady.
            Assert.Equal((int)NmcError.DriveIsNotReady, uc.MoveTrapezoidal(0, 20000, 50, 50, 0, 0, 1000, 0));
            Assert.Equal(0, uc.WriteParameter(0, 0, 1, MotorType, 0f));
            Assert.Equal((int)NmcError.ServoIsNotReady, uc.MoveTrapezoidal(0, 20000, 50, 50, 0, 0, 1000, 0));

            // An emergency stop leaves an alarm, in the history too, until the alarm reset.
            Assert.Equal(0, uc.SetServoOn(0, true));
            Assert.Equal(0, uc.EmergencyStop(0));
            Assert.Equal((int)NmcError.DriveIsNotReady, uc.MoveTrapezoidal(0, 20000, 50, 50, 0, 0, 1000, 0));
            int slot = 0, code = 0;
            float f = 0;
            // Parameter 6000 gives the history slot and each entry is 4 apart: slot 2 would be
            // read from 6008.
            Assert.Equal(0, uc.ReadParameter(6000, (int)ServoParamIndex.Drive, 1, ref slot, ref f));
            Assert.Equal(0, uc.ReadParameter(6000 + 4 * slot, (int)ServoParamIndex.Drive, 1, ref code, ref f));
            Assert.Equal((int)UniAlarmCode.ResettableSafetyFunctionErr, code);
            // Reset(0) clears the emergency-stop alarm, so the same move is then accepted.
            Assert.Equal(0, uc.Reset(0));
            Assert.Equal(0, uc.MoveTrapezoidal(0, 20000, 50, 50, 0, 0, 1000, 0));
        }

        [Fact]
        public void RefusesArraysShorterThanTheData()
        {
            var uc = Connect(38);

            // 1003 is returned when the caller's array is shorter than the requested count: 10
            // points into 5 ints, or 6 samples into a 2-element data0.
            Assert.Equal(1003, uc.GetPlcPoints(0, 10, new int[5]));
            int received = 0;
            bool more = false;
            Assert.Equal(1003, uc.GetMonitoringDriveData(6, ref received, new int[2], new int[10], new float[10], new float[10], ref more));
        }

        [Fact]
        public void RefusesOverridesOnOldCommunicationFirmwareAndArcsTooTight()
        {
            var uc = ConnectServoOn(39, 0, 1);

            // Communication version 1.8 set on the communicator makes both override calls return
            // -3.
            uc.VersionCommunicationMajor = 1;
            uc.VersionCommunicationMinor = 8;
            Assert.Equal(-3, uc.OverrideVelocity(0, 50));
            Assert.Equal(-3, uc.OverridePosition(0, 0, 1, 20000, 50, 50, 0, 0, 1000));

            // This arc request returns RadiusIsInvalid.
            Assert.Equal((int)NmcError.RadiusIsInvalid, uc.MoveArcRadius(20000, 50, 50, 0, 0, 0, 5000, 1, 100, 0));
        }

        #endregion
    }
}

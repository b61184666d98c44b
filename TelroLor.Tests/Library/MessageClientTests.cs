/*
 * Exercises UniMessageClient against the simulated drive: connecting and reconnecting, servo,
 * moves, I/O, parameters, homing, repeat, monitoring, and how a disconnected client answers. Each
 * test except the runtime-session one goes through the Connect helper, which sets the server info,
 * connects with a network ID of its own and optionally writes a motor type and turns the servo on
 * for the listed axes. The runtime-session test instead starts a UniCommunicator session and
 * checks that a position written through the message client appears in that session's axis data.
 * Every drive call is expected to return 0, except in the final test.
 */
using System;
using System.Linq;
using Xunit;

namespace SelriVik.Tests
{
    /// <summary>
    /// UniMessageClient on the simulated drive. The runtime client is one per process, so these
    /// tests run one after another (one class) and each disconnects when it ends.
    /// </summary>
    public class MessageClientTests : IDisposable
    {
        private const int MotorType = 0x010101;
        /// <summary>
        /// Status code the client returns for drive calls made while it has no connection;
        /// RefusesDriveCallsBeforeAConnect compares against it.
        /// </summary>
        private const int NotCreated = (int)UniMessageClient.eRtMessageClientStatusCode.NotCreated;
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets a fresh client, and
        /// Dispose disconnects it afterwards.
        /// </summary>
        private readonly UniMessageClient _mc = new UniMessageClient();

        public void Dispose()
        {
            _mc.Disconnect();
        }

        /// <summary>
        /// Server info has to be set before Connect. Each listed axis gets motor type MotorType
        /// written at parameter address 0, the address ParameterTests treats as the motor type, and
        /// is then switched to servo on, in that order.
        /// </summary>
        private UniMessageClient Connect(int netId, params int[] servoOnAxes)
        {
            Assert.Equal(0, _mc.SetServerInfo("project", "device", _mc.MessageExtraName));
            Assert.Equal(0, _mc.Connect(netId, 5000));
            foreach (var axis in servoOnAxes)
            {
                Assert.Equal(0, _mc.WriteParameter(0, axis, 1, MotorType, 0f));
                Assert.Equal(0, _mc.SetServoOn(axis, true));
            }
            return _mc;
        }

        [Fact]
        public void ConnectsChecksReconnectsAndDisconnects()
        {
            var mc = Connect(50);
            bool connected = false;
            Assert.Equal(0, mc.IsConnected(ref connected));
            Assert.True(connected);
            Assert.Equal(0, mc.CheckConnection());

            // Disconnect has to leave IsConnected reporting false while the call itself still
            // succeeds.
            Assert.Equal(0, mc.Disconnect());
            Assert.Equal(0, mc.IsConnected(ref connected));
            Assert.False(connected);

            // Reconnect takes no arguments, so it reuses network 50 and the server info from the
            // first Connect.
            Assert.Equal(0, mc.Reconnect());
            Assert.Equal(0, mc.IsConnected(ref connected));
            Assert.True(connected);
            int count = 0;
            Assert.Equal(0, mc.GetAxisCount(ref count));
            // The simulated drive reports two axes.
            Assert.Equal(2, count);
        }

        [Fact]
        public void DrivesAndReadsBack()
        {
            var mc = Connect(51, 0);
            bool on = false;
            Assert.Equal(0, mc.GetServoOn(0, ref on));
            Assert.True(on);

            // After the move to target 4000 has finished, the command position reads back as
            // exactly that target.
            Assert.Equal(0, mc.MoveTrapezoidal(0, 20000, 50, 50, 0, 0, 4000, 0));
            TestWait.AssertMoveDone(mc, 0);
            int position = 0;
            Assert.Equal(0, mc.GetCommandPosition(0, ref position));
            Assert.Equal(4000, position);

            Assert.Equal(0, mc.SetOutput(0, 1, 1));
            int[] input = new int[32], output = new int[32];
            Assert.Equal(0, mc.GetIo(0, input, output));
            // After SetOutput(0, 1, 1), only index 1 of the first two output entries reads back as
            // 1.
            Assert.Equal(new[] { 0, 1 }, output.Take(2));

            // A float written to address 1500 of axis 1 has to come back unchanged in fdata.
            Assert.Equal(0, mc.WriteParameter(1500, 1, 2, 0, 1.5f));
            int data = 0;
            float fdata = 0;
            Assert.Equal(0, mc.ReadParameter(1500, 1, 2, ref data, ref fdata));
            Assert.Equal(1.5f, fdata);
        }

        [Fact]
        public void ReachesTheDriveOfARuntimeSession()
        {
            // A Runtime-type communicator opens the session for "shared-device", and the message
            // client below joins that same server.
            var uc = new UniCommunicator("project", "shared-device") { ComType = UniCommunicator.CommunicationType.Runtime };
            Assert.Equal(0, uc.StartCommunication(54));
            try
            {
                // The communicator connects on its own thread, so the test polls until it reports
                // Connected.
                Assert.True(TestWait.Until(() => uc.Connection == UniCommunicator.ConnectionStatus.Connected));
                Assert.Equal(0, _mc.SetServerInfo("project", "shared-device", _mc.MessageExtraName));

                // Connect without arguments attaches to the session that is already running, not
                // to a network ID.
                Assert.Equal(0, _mc.Connect());
                Assert.Equal(0, _mc.SetCommandPosition(1, 2468));

                // The value written through the message client is visible only through the
                // communicator's polled AxisData, hence the wait.
                Assert.True(TestWait.Until(() => uc.AxisData[1].CommandPosition == 2468));
            }
            finally
            {
                // Stopping in finally ends the session even when an assertion above fails.
                uc.StopCommunication();
            }
        }

        [Fact]
        public void HomesAndRepeats()
        {
            var mc = Connect(52, 1);
            // The axis is first moved away to 5000, so the homed position below cannot match by
            // coincidence.
            Assert.Equal(0, mc.MoveTrapezoidal(1, 20000, 50, 50, 0, 0, 5000, 0));
            TestWait.AssertMoveDone(mc, 1);
            Assert.Equal(0, mc.RemoveAllHomingStep(1));
            Assert.Equal(0, mc.AddHomingStep(1, 0, 20000, 50, 50, 0, 0, 0, 1, 0, 1, 0));
            Assert.Equal(0, mc.SetHomingShift(1, false, 0, 0, 0, 0, 0, 0));
            Assert.Equal(0, mc.StartHoming(1, -300));
            int step = 0, rate = 0, code = -1, status = -1;
            // Homing finishes asynchronously; the test waits until the result call succeeds with
            // rate 100 and status 0, and checks the code afterwards.
            Assert.True(TestWait.Until(() => mc.GetHomingResult(1, ref step, ref rate, ref code, ref status) == 0 && rate == 100 && status == 0));
            Assert.Equal(0, code);
            int position = 0;
            Assert.Equal(0, mc.GetCommandPosition(1, ref position));
            // Homing with -300 leaves the command position at -300 rather than at the 5000 reached
            // before.
            Assert.Equal(-300, position);

            Assert.Equal(0, mc.SetRepeatPosition(1, 0, true, false, false, 0, 1000, 40000, 20, 20, 0, 0, 0));
            Assert.Equal(0, mc.StartRepeat(1, 3));
            bool repeating = true;
            int cycles = 0;
            // Waits until the repeat stops and reports exactly three cycles.
            Assert.True(TestWait.Until(() => mc.GetRepeatStatus(1, ref repeating, ref cycles) == 0 && !repeating && cycles == 3));
            TestWait.AssertMoveDone(mc, 1);
            Assert.Equal(0, mc.GetCommandPosition(1, ref position));
            // Three cycles end 3000 pulses past the homed -300.
            Assert.Equal(2700, position);
        }

        [Fact]
        public void RecordsMonitoringData()
        {
            var mc = Connect(53, 0);
            Assert.Equal(0, mc.StartMonitoring(0, 1, 2));
            Assert.Equal(0, mc.MoveTrapezoidal(0, 20000, 50, 50, 0, 0, 3000, 0));

            int axis = -1, command = -1, interval = 0, dataIndex = 0;
            // Waits until the monitor has recorded 1500 samples, the number read back below.
            Assert.True(TestWait.Until(() => mc.GetMonitoringInfo(ref axis, ref command, ref interval, ref dataIndex) == 0 && dataIndex == 1500));

            // Velocity samples: the move reaches 20000 pulses/s and ends at rest.
            int[] cmd = new int[1500], act = new int[1500], status = new int[1500];
            Assert.Equal(0, mc.GetMonitoringData(0, 1500, cmd, act, status));
            Assert.Equal(20000, cmd.Max());
            Assert.Equal(0, cmd[1499]);
        }

        [Fact]
        public void RefusesDriveCallsBeforeAConnect()
        {
            Assert.Equal(0, _mc.SetServerInfo("project", "device", _mc.MessageExtraName));
            // Disconnect without any Connect leaves the client with no connection.
            _mc.Disconnect();

            bool connected = true;
            Assert.Equal(0, _mc.IsConnected(ref connected));
            Assert.False(connected);
            // Both a setter and a getter are refused with NotCreated, not 0.
            Assert.Equal(NotCreated, _mc.SetServoOn(0, true));
            Assert.Equal(NotCreated, _mc.GetAllPosition(new int[2], new int[2]));
        }
    }
}

using System.Threading;
using Xunit;
using static SelriVik.UniCommunicator;

namespace SelriVik.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// Exposes the session thread so a test can see that it has ended.
        /// </summary>
        private class ObservedCommunicator : UniCommunicator
        {
            public ObservedCommunicator() : base() { }
            public Thread SessionThread => CommunicationDevice.ThreadCommunication;
        }

        private static void AssertSession(ObservedCommunicator uc, int axisCount)
        {
            Assert.True(TestWait.Until(() => uc.Connection == ConnectionStatus.Connected));
            Assert.Equal(axisCount, uc.AxisData.Count);
            Assert.True(uc.VersionDriveMajor > 0);
            Assert.False(string.IsNullOrEmpty(uc.ProductInfo.Title));

            Assert.Equal(0, uc.StopCommunication());
            Assert.Equal(ConnectionStatus.Disconnected, uc.Connection);
            Assert.True(TestWait.Until(() => uc.SessionThread == null || !uc.SessionThread.IsAlive));
        }

        [Fact]
        public void ConnectsOverRs232AsOneAxis()
        {
            var uc = new ObservedCommunicator { ComType = CommunicationType.RS232, Port = 3 };

            Assert.Equal(0, uc.StartCommunication(0));

            AssertSession(uc, 1);
            Assert.Equal(UNI_COMMUNICATION_ID_SERIAL, uc.NetID);
        }

        [Fact]
        public void RefusesCallsThatTheConnectionStateRulesOut()
        {
            var uc = new ObservedCommunicator { ComType = CommunicationType.UDP };

            // Not connected: a wrapper refuses with -2 and a stop with -1.
            Assert.Equal(-2, uc.SetServoOn(0, true));
            Assert.Equal(-1, uc.StopCommunication());

            Assert.Equal(0, uc.StartCommunication(17));
            Assert.True(TestWait.Until(() => uc.Connection == ConnectionStatus.Connected));
            Assert.Equal(-1, uc.StartCommunication(17));
            uc.StopCommunication();

            // No drive answers at network ID 300: the session thread gives up and leaves the
            // connection as it was.
            Assert.Equal(0, uc.StartCommunication(300));
            Assert.True(TestWait.Until(() => uc.SessionThread == null));
            Assert.Equal(ConnectionStatus.Disconnected, uc.Connection);
        }
    }
}

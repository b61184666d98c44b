using System;
using System.Diagnostics;
using System.Threading;

namespace SelriVik.Tests
{
    /// <summary>
    /// Waits for a condition that another thread brings about, up to a generous timeout.
    /// </summary>
    public static class TestWait
    {
        public static bool Until(Func<bool> condition, int timeoutMs = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                    return false;
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Asserts that the axis's move ends, through either client of the drive.
        /// </summary>
        public static void AssertMoveDone(UniDevice device, int axis)
        {
            bool done = false;
            Xunit.Assert.True(Until(() => device.GetMotionDone(axis, ref done) == 0 && done));
        }
    }
}

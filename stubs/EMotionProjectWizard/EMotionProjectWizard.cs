// Stand-in for the drive maker's EMotionProjectWizard library (and the EmControl2Classes types it
// ships with), which is not available here. It holds only the members the program and its library
// use: the workspace settings, the product table that knows the simulated drive, and two enums.

using System;
using System.IO;
using System.Reflection;

namespace EMotionProjectWizard
{
    /// <summary>
    /// Target of `using static`; nothing is used from it.
    /// </summary>
    public static class EMotion
    {
    }

    /// <summary>
    /// Target of `using static`; nothing is used from it.
    /// </summary>
    public static class EDefine
    {
    }

    /// <summary>
    /// Run as a stand-alone program by default; the environment variable SIMDRIVE_PROJECT_DEVICE
    /// starts it as a project's runtime program for the device it names. WorkspacePath ends in the
    /// separator; callers append backslash paths such as "Config\\".
    /// </summary>
    public static class EMotionProjectCommon
    {
        public static bool IsExternal { get; set; } = Environment.GetEnvironmentVariable("SIMDRIVE_PROJECT_DEVICE") != null;
        public static string DeviceName { get; set; } = Environment.GetEnvironmentVariable("SIMDRIVE_PROJECT_DEVICE") ?? "";
        public static string WorkspacePath { get; set; } = Directory.GetCurrentDirectory() + "\\Workspace\\" + Assembly.GetEntryAssembly()?.GetName().Name + "\\";
    }

    /// <summary>
    /// Product table looked up by the product number the drive reports.
    /// </summary>
    public class EMotionProduct
    {
        public struct ProductInfo
        {
            public string Title;
            public int InputCount;
            public int OutputCount;
            public bool IsBoostConverter;
        }

        private static readonly ProductInfo[] Products =
        {
            new ProductInfo { Title = "UNI-SIM 2AX", InputCount = 4, OutputCount = 2, IsBoostConverter = false },
            new ProductInfo { Title = "UNI-SIM 2AX ABS", InputCount = 4, OutputCount = 2, IsBoostConverter = false },
        };

        private static readonly int[] ProductNumbers = { 1001, 1002 };

        public static ProductInfo GetDefaultProductInfo()
        {
            return new ProductInfo { Title = "", InputCount = 4, OutputCount = 2, IsBoostConverter = false };
        }

        /// <summary>
        /// Fills info and returns true for a known product number; otherwise info is left as it is.
        /// </summary>
        public bool GetProductInfo(int productNo, ref ProductInfo info)
        {
            int index = System.Array.IndexOf(ProductNumbers, productNo);

            if (index < 0)
                return false;

            info = Products[index];
            return true;
        }
    }

    /// <summary>
    /// Data type argument of ReadParameter/WriteParameter.
    /// </summary>
    public enum eUniParamType
    {
        INDEX_INT = 1,
        INDEX_FLOAT = 2,
    }
}

namespace EmControl2Classes
{
    public enum EM_PARAM_PROP_TYPE
    {
        INT_TYPE = 1,
        FLOAT_TYPE = 2,
    }
}

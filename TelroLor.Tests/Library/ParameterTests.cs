/*
 * Checks UniParameter and UniConfiguration on the shipped definitions: a saved edit survives a
 * reload, upload, selective and forced download, reset to defaults, configuration lookup and
 * apply, and data types of every width passing through file and drive. The constructor points the
 * current directory and EMotionProjectCommon.WorkspacePath at a fresh temporary workspace, and
 * Dispose stops any communicator, puts both back and deletes the workspace. Tests that need the
 * drive call Connect first, which starts a UDP session on a network ID no earlier test in the
 * process used. Drive values are set and checked directly by parameter address through
 * ReadInt/WriteInt/ReadFloat/WriteFloat, while edits go through SetNewValue, which copies a
 * property, changes it and hands it back with SetProperty.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using EMotionProjectWizard;
using SelriVik;
using Xunit;

namespace SelriVik.Tests
{
    /// <summary>
    /// Tests that set the process-wide current directory and workspace path run alone.
    /// </summary>
    [CollectionDefinition("Workspace", DisableParallelization = true)]
    public class WorkspaceCollection
    {
    }

    /// <summary>
    /// UniParameter and UniConfiguration on the shipped definitions and configurations, against
    /// the simulated drive. Each test runs in the output folder (where Config\SelriVik is) with
    /// its own temporary workspace and network ID.
    /// </summary>
    [Collection("Workspace")]
    public class ParameterTests : IDisposable
    {
        /// <summary>
        /// Shared by all instances; Interlocked.Increment returns the new value, so the first
        /// Connect uses 151, the next 152, and so on.
        /// </summary>
        private static int _lastNetId = 150;

        /// <summary>
        /// Field initializers run before the constructor body, so these capture the directory and
        /// workspace that were in effect before the constructor changes them.
        /// </summary>
        private readonly string _previousDirectory = Directory.GetCurrentDirectory();
        private readonly string _previousWorkspace = EMotionProjectCommon.WorkspacePath;
        /// <summary>
        /// A new GUID per test instance keeps workspaces from clashing; "N" formats it as 32 hex
        /// digits with no hyphens.
        /// </summary>
        private readonly string _workspace = Path.Combine(Path.GetTempPath(), "SelriVikParameterTests", Guid.NewGuid().ToString("N"));
        private UniCommunicator _communicator;

        public ParameterTests()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The workspace is stored with a trailing backslash.
            EMotionProjectCommon.WorkspacePath = _workspace + "\\";
        }

        public void Dispose()
        {
            // The null-conditional call covers tests that never called Connect.
            _communicator?.StopCommunication();
            Directory.SetCurrentDirectory(_previousDirectory);
            EMotionProjectCommon.WorkspacePath = _previousWorkspace;
            if (Directory.Exists(_workspace))
            {
                // Recursive delete removes the parameter files the test wrote.
                Directory.Delete(_workspace, true);
            }
        }

        private UniCommunicator Connect()
        {
            _communicator = new UniCommunicator();
            _communicator.ComType = UniCommunicator.CommunicationType.UDP;
            Assert.Equal(0, _communicator.StartCommunication(Interlocked.Increment(ref _lastNetId)));
            // Waits up to 30 s, three times TestWait's default.
            Assert.True(TestWait.Until(() => _communicator.Connection == UniCommunicator.ConnectionStatus.Connected, 30000));
            return _communicator;
        }

        private static UniParameter.Property FindProperty(UniParameter.Axis axis, string name)
        {
            // First throws InvalidOperationException if no property has that name, which fails the
            // test.
            return axis.parameters.SelectMany(parameter => parameter.properties).First(property => property.name == name);
        }

        private static UniParameter.Property FindProperty(UniParameter uniParameter, string name)
        {
            return uniParameter.CommonParameters.SelectMany(parameter => parameter.properties).First(property => property.name == name);
        }

        /// <summary>
        /// Finds the (paramIndex, propIndex) of a property by name, for SetProperty.
        /// </summary>
        private static Tuple<int, int> IndexOf(System.Collections.Generic.List<UniParameter.Parameter> parameters, string name)
        {
            // Returns the first match in list order; a name missing from every parameter throws
            // ArgumentException carrying the name.
            for (int i = 0; i < parameters.Count; i++)
            {
                // FindIndex returns -1 when no property in this parameter matches.
                int j = parameters[i].properties.FindIndex(property => property.name == name);
                if (j >= 0)
                {
                    return Tuple.Create(i, j);
                }
            }
            throw new ArgumentException(name);
        }

        /// <summary>
        /// Taking the property by ref lets the lambda's assignment land on the local that
        /// SetNewValue then passes to SetProperty.
        /// </summary>
        private delegate void PropertyChange(ref UniParameter.Property property);

        /// <summary>
        /// Edits a copy of the property and hands it back, as the parameter page does.
        /// </summary>
        private static void SetNewValue(UniParameter uniParameter, int axisIndex, string name, PropertyChange change)
        {
            // A negative axisIndex selects the common parameters; that same negative index is
            // passed on to SetProperty.
            System.Collections.Generic.List<UniParameter.Parameter> parameters = axisIndex < 0 ? uniParameter.CommonParameters : uniParameter.AxisParameters[axisIndex].parameters;
            Tuple<int, int> index = IndexOf(parameters, name);
            // The property is taken out of the list, edited and written back through SetProperty,
            // not changed in the list.
            UniParameter.Property property = parameters[index.Item1].properties[index.Item2];
            change(ref property);
            uniParameter.SetProperty(axisIndex, index.Item1, index.Item2, property);
        }

        private int ReadInt(int address, int axisNo)
        {
            int data = 0;
            float fdata = 0f;
            // The type argument picks which out value the drive fills: data for INDEX_INT, fdata
            // for INDEX_FLOAT.
            Assert.Equal(0, _communicator.ReadParameter(address, axisNo, (int)eUniParamType.INDEX_INT, ref data, ref fdata));
            return data;
        }

        private float ReadFloat(int address, int axisNo)
        {
            int data = 0;
            float fdata = 0f;
            Assert.Equal(0, _communicator.ReadParameter(address, axisNo, (int)eUniParamType.INDEX_FLOAT, ref data, ref fdata));
            return fdata;
        }

        private void WriteInt(int address, int axisNo, int data)
        {
            Assert.Equal(0, _communicator.WriteParameter(address, axisNo, (int)eUniParamType.INDEX_INT, data, 0f));
        }

        private void WriteFloat(int address, int axisNo, float fdata)
        {
            Assert.Equal(0, _communicator.WriteParameter(address, axisNo, (int)eUniParamType.INDEX_FLOAT, 0, fdata));
        }

        [Fact]
        public void SavesAnEditAndLoadsItBack()
        {
            // With a null communicator, the object works only with the file.
            UniParameter uniParameter = new UniParameter(null, UniParameter.UniParameterSettingType.Parameter);
            uniParameter.AddAxisParameter(0, 0);
            SetNewValue(uniParameter, 0, "Encoder Resolution", (ref UniParameter.Property property) => property.iNewValue = 131072);
            // Writes the edited model to the work data file, which the next constructor reads
            // back.
            uniParameter.CreateParameterDataFile(uniParameter.WorkDataFilePath, uniParameter.WorkDataFileName);

            UniParameter loaded = new UniParameter(null, UniParameter.UniParameterSettingType.Parameter);
            UniParameter.Property encoder = FindProperty(loaded.AxisParameters[0], "Encoder Resolution");

            // The edit is still waiting to be downloaded.
            Assert.Equal(131072, encoder.iNewValue);
            // The old value stays at 10000, the same default that InitializesToTheDefaults
            // expects, because the edit was never downloaded.
            Assert.Equal(10000, encoder.iOldValue);
        }

        [Fact]
        public void UploadsFromTheDrive()
        {
            UniCommunicator communicator = Connect();
            // Addresses 4 and 200 on axis 1 are the values the assertions find as Encoder
            // Resolution and Maximum Velocity.
            WriteInt(4, 1, 2500);
            WriteFloat(200, 1, 1234.5f);
            UniParameter uniParameter = new UniParameter(communicator, UniParameter.UniParameterSettingType.Parameter);
            uniParameter.AddAxisParameter(0, 0);
            uniParameter.AddAxisParameter(1, 1);

            // Only axis 1 was changed on the drive, so the checks below look at AxisParameters[1];
            // axis 0 was added only so that index 1 exists.
            Assert.True(uniParameter.UploadParameterFromDevice(true));

            UniParameter.Property encoder = FindProperty(uniParameter.AxisParameters[1], "Encoder Resolution");
            UniParameter.Property velocity = FindProperty(uniParameter.AxisParameters[1], "Maximum Velocity");
            Assert.Equal(2500, encoder.iNewValue);
            // After an upload, new and old values match, meaning nothing is left waiting for
            // download.
            Assert.Equal(encoder.iNewValue, encoder.iOldValue);
            Assert.Equal(1234.5, velocity.dNewValue);
            Assert.Equal(velocity.dNewValue, velocity.dOldValue);
        }

        [Fact]
        public void DownloadsOnlyChangedValues()
        {
            UniCommunicator communicator = Connect();
            UniParameter uniParameter = new UniParameter(communicator, UniParameter.UniParameterSettingType.Parameter);
            uniParameter.AddAxisParameter(0, 0);
            Assert.True(uniParameter.UploadParameterFromDevice(true));
            // Address 8 (Rotation Direction) is changed on the drive after the upload, so the
            // model still holds the older value there.
            WriteInt(8, 0, 1);
            SetNewValue(uniParameter, 0, "Encoder Resolution", (ref UniParameter.Property property) => property.iNewValue = 8192);

            Assert.True(uniParameter.DownloadParameterToDevice(true));

            // The edited Encoder Resolution reached the drive.
            Assert.Equal(8192, ReadInt(4, 0));
            // Rotation Direction was not changed here, so the drive keeps its own value.
            Assert.Equal(1, ReadInt(8, 0));
            UniParameter.Property encoder = FindProperty(uniParameter.AxisParameters[0], "Encoder Resolution");
            // A successful download brings the old value up to the new one.
            Assert.Equal(encoder.iNewValue, encoder.iOldValue);
        }

        [Fact]
        public void ForceDownloadsWritableValues()
        {
            UniCommunicator communicator = Connect();
            // Puts 77 at address 0, the read-only motor type, to show that a forced download does
            // not overwrite it.
            WriteInt(0, 0, 77);
            UniParameter uniParameter = new UniParameter(communicator, UniParameter.UniParameterSettingType.Parameter);
            uniParameter.AddAxisParameter(0, 0);
            uniParameter.AddCommonParameter();

            // Both argument values are forced, so the assertions hold whichever part each call
            // covers.
            Assert.True(uniParameter.ForceDownloadParameterToDevice(true));
            Assert.True(uniParameter.ForceDownloadParameterToDevice(false));

            Assert.Equal(10000, ReadInt(4, 0));
            Assert.Equal(3000f, ReadFloat(200, 0));
            // Address 1000 is read on axis 0 and comes from the common parameters added above.
            Assert.Equal(3, ReadInt(1000, 0));
            // The read-only motor type is left alone.
            Assert.Equal(77, ReadInt(0, 0));
        }

        [Fact]
        public void InitializesToTheDefaults()
        {
            UniCommunicator communicator = Connect();
            UniParameter uniParameter = new UniParameter(communicator, UniParameter.UniParameterSettingType.Parameter);
            uniParameter.AddAxisParameter(0, 0);
            SetNewValue(uniParameter, 0, "Encoder Resolution", (ref UniParameter.Property property) => property.iNewValue = 4096);
            // Downloads 4096 first so that the drive and model hold a non-default value before the
            // reset.
            Assert.True(uniParameter.DownloadParameterToDevice(true));

            Assert.True(uniParameter.InitializeParameterToDevice(true));

            // After the reset, the drive, the new value and the old value are all back at 10000.
            Assert.Equal(10000, ReadInt(4, 0));
            UniParameter.Property encoder = FindProperty(uniParameter.AxisParameters[0], "Encoder Resolution");
            Assert.Equal(10000, encoder.iNewValue);
            Assert.Equal(10000, encoder.iOldValue);
        }

        [Fact]
        public void LooksUpConfigurationsBothWays()
        {
            UniConfiguration uniConfiguration = new UniConfiguration();
            UniConfiguration.Manufacturer manufacturer = new UniConfiguration.Manufacturer();
            UniConfiguration.MotorSize motorSize = new UniConfiguration.MotorSize();
            UniConfiguration.Part part = new UniConfiguration.Part();
            string manufacturerName = "";
            string motorSizeName = "";
            string partName = "";
            int manufacturerNo = 0;
            int motorSizeNo = 0;
            int partNo = 0;
            string filePath = "";
            string fileName = "";

            Assert.True(uniConfiguration.GetManufacturer("Generic", ref manufacturer));
            // Generic offers exactly two motor sizes, in this order.
            Assert.Equal(new[] { "40 mm", "60 mm" }, manufacturer.motors.Select(size => size.name));
            Assert.True(uniConfiguration.GetMotorSize("Generic", "60 mm", ref motorSize));
            Assert.True(uniConfiguration.GetPart("Generic", "60 mm", "G60-200W", ref part));
            Assert.Equal(1, part.no);

            // Numbers map to names: manufacturer 1, size 2, part 1 is Generic / 60 mm / G60-200W.
            Assert.True(uniConfiguration.GetConfigurationInfo(1, 2, 1, ref manufacturerName, ref motorSizeName, ref partName));
            Assert.Equal(new[] { "Generic", "60 mm", "G60-200W" }, new[] { manufacturerName, motorSizeName, partName });
            // The reverse lookup by part name: S86-750W is manufacturer 2, size 1, part 1.
            Assert.True(uniConfiguration.GetConfigurationInfo("S86-750W", ref manufacturerNo, ref manufacturerName, ref motorSizeNo, ref partNo));
            Assert.Equal(new[] { 2, 1, 1 }, new[] { manufacturerNo, motorSizeNo, partNo });
            Assert.True(uniConfiguration.GetFileInfo("G40-100W", ref filePath, ref fileName));
            Assert.Equal("001_G40-100W.xml", fileName);
            // Manufacturer 3 does not exist, so the lookup returns false rather than throwing.
            Assert.False(uniConfiguration.GetConfigurationInfo(3, 1, 1, ref manufacturerName, ref motorSizeName, ref partName));
        }

        [Fact]
        public void AppliesAConfigurationToTheDrive()
        {
            UniCommunicator communicator = Connect();
            UniConfiguration uniConfiguration = new UniConfiguration(communicator);

            // Applies the G60-200W configuration to axis 1 only.
            Assert.True(uniConfiguration.ApplyConfiguration(1, "G60-200W"));

            // Address 0 receives the three numbers G60-200W maps to in
            // LooksUpConfigurationsBothWays, a byte each: 1 << 16 | 2 << 8 | 1 = 65536 + 512 + 1 =
            // 66049.
            Assert.Equal(1 << 16 | 2 << 8 | 1, ReadInt(0, 1));
            // Address 300, which SettingTypePicksTheParametersTransferred reads as Position-P Gain
            // - Moving, is set to 15 by the configuration.
            Assert.Equal(15f, ReadFloat(300, 1));
            Assert.Equal(10000, ReadInt(4, 1));
        }

        [Fact]
        public void EachDataTypeAndWidthTravelsThroughFileAndDrive()
        {
            UniCommunicator communicator = Connect();
            UniParameter uniParameter = new UniParameter(communicator, UniParameter.UniParameterSettingType.Parameter);
            uniParameter.AddAxisParameter(0, 0);
            uniParameter.AddCommonParameter();
            // A negative 32-bit value, checks that the sign survives.
            SetNewValue(uniParameter, 0, "Encoder Resolution", (ref UniParameter.Property property) => property.iNewValue = -123456);
            // A 64-bit value outside the int range: -(5 × 2^33) - 7 = -42949672967.
            SetNewValue(uniParameter, 0, "Software Limit - Negative", (ref UniParameter.Property property) => property.lNewValue = -(5L << 33) - 7);
            SetNewValue(uniParameter, 0, "Acceleration Time", (ref UniParameter.Property property) => property.dNewValue = 0.25);
            SetNewValue(uniParameter, 0, "Rotation Direction", (ref UniParameter.Property property) => property.iNewValue = 1);
            // Saves all four edits; the second object below loads them from this file, not from
            // the first object's memory.
            uniParameter.CreateParameterDataFile(uniParameter.WorkDataFilePath, uniParameter.WorkDataFileName);

            UniParameter loaded = new UniParameter(communicator, UniParameter.UniParameterSettingType.Parameter);
            // Sends the loaded edits to the drive so that the uploads below read them back from
            // there.
            Assert.True(loaded.DownloadParameterToDevice(true));
            WriteInt(1100, 0, 5);
            // Writes Operating Time as two 32-bit words: 5 at 1100 and 1 at 1104.
            WriteInt(1104, 0, 1);
            // Clears and adds axis 0 again so that the upload fills a fresh axis list.
            loaded.ClearAxisParameters();
            loaded.AddAxisParameter(0, 0);
            Assert.True(loaded.UploadParameterFromDevice(true));
            // Uploads with both argument values, so that both the axis and common properties
            // checked below come from the drive.
            Assert.True(loaded.UploadParameterFromDevice(false));

            Assert.Equal(-123456, FindProperty(loaded.AxisParameters[0], "Encoder Resolution").iNewValue);
            Assert.Equal(-(5L << 33) - 7, FindProperty(loaded.AxisParameters[0], "Software Limit - Negative").lNewValue);
            Assert.Equal(0.25, FindProperty(loaded.AxisParameters[0], "Acceleration Time").dNewValue);
            Assert.Equal(1, FindProperty(loaded.AxisParameters[0], "Rotation Direction").iNewValue);
            // A read-only 64-bit common value, low word then high word.
            Assert.Equal((1L << 32) + 5, FindProperty(loaded, "Operating Time").lNewValue);
        }

        [Fact]
        public void SettingTypePicksTheParametersTransferred()
        {
            UniCommunicator communicator = Connect();
            WriteInt(4, 0, 2048);
            WriteFloat(300, 0, 42f);
            // A Tuning object covers only the tuning set.
            UniParameter tuning = new UniParameter(communicator, UniParameter.UniParameterSettingType.Tuning);
            tuning.AddAxisParameter(0, 0);

            Assert.True(tuning.UploadParameterFromDevice(true));
            Assert.Equal(42.0, FindProperty(tuning.AxisParameters[0], "Position-P Gain - Moving").dNewValue);
            // Encoder Resolution keeps its default 10000 although the drive holds 2048, because
            // the tuning upload does not read it.
            Assert.Equal(10000, FindProperty(tuning.AxisParameters[0], "Encoder Resolution").iNewValue);

            UniParameter parameter = new UniParameter(communicator, UniParameter.UniParameterSettingType.Parameter);
            parameter.AddAxisParameter(0, 0);
            SetNewValue(parameter, 0, "Encoder Resolution", (ref UniParameter.Property property) => property.iNewValue = 4096);
            SetNewValue(parameter, 0, "Position-P Gain - Moving", (ref UniParameter.Property property) => property.dNewValue = 7);
            // A Parameter download sends Encoder Resolution but not the gain edit, so the drive
            // keeps 42 at address 300.
            Assert.True(parameter.DownloadParameterToDevice(true));
            Assert.Equal(4096, ReadInt(4, 0));
            Assert.Equal(42f, ReadFloat(300, 0));
        }
    }
}

/*
 * Loads a catalogue of motor configurations (manufacturers, motor sizes and parts) from an XML
 * list into memory, and maps a part name to a per-part XML parameter file. It can apply that file
 * to a drive axis, and it runs a drive auto-tune and reads the tuned gains back. Each constructor
 * first copies the default configuration tree into the workspace, then parses the list, and then
 * picks a product-type subfolder from the parsed major version. The lookup methods only search the
 * in-memory Manufacturers list, so they see nothing until the constructor has run
 * InitConfigurationList. The auto-tune methods go through the UniCommunicator set by the second
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Reflection;
using EMotionProjectWizard;

namespace SelriVik
{
    /// <summary>
    /// Holds the parsed catalogue and the workspace paths, and adds catalogue lookups and auto-tune
    /// steps on top of the inherited parameter handling.
    /// </summary>
    public class UniConfiguration : UniParameter
    {

        /// <summary>
        /// Has no initializer and neither constructor sets it, so it holds 0. Together with the two
        /// 255 values it forms the number triple (0, 255, 255) that marks an auto-tuned,
        /// user-defined motor.
        /// </summary>
        public readonly int AutoTuneManufacturerNo;

        /// <summary>
        /// Read from the Version/Major element of the list. When the list has no such element it
        /// stays 0, and 0 selects the flat folder layout with no product-type subfolder.
        /// </summary>
        public int VersionMajor
        {
            get;
            protected set;
        }

        public int VersionMinor
        {
            get;
            protected set;
        }

        public int VersionPatch
        {
            get;
            protected set;
        }

        /// <summary>
        /// 255 is the largest value that fits in the 8-bit slot this number takes in the packed
        /// motor-type code written by ReadAutoTuneResult.
        /// </summary>
        public readonly int AutoTuneMotorSizeNo = 255;

        public readonly int AutoTunePartNo = 255;

        /// <summary>
        /// A tree of value-type structs whose list fields are references. Copies of a Manufacturer
        /// or MotorSize therefore still share the same child lists.
        /// </summary>
        public List<Manufacturer> Manufacturers
        {
            get;
            protected set;
        } = new List<Manufacturer>();

        /// <summary>
        /// The initializer is only a starting value. Both constructors rebuild this path from the
        /// workspace root.
        /// </summary>
        public string WorkConfigurationFilePath
        {
            get;
            protected set;
        } = Directory.GetCurrentDirectory() + "\\Workspace\\" + Assembly.GetExecutingAssembly().GetName().Name + "\\Config\\Configuration\\";

        public string ConfigurationListFileName
        {
            get;
            protected set;
        } = "ConfigurationList.xml";

        /// <summary>
        /// Inserted between the configuration folder and the manufacturer folder in GetFileInfo: ""
        /// for major version 1 or lower, otherwise "Default\\" or "Boost\\".
        /// </summary>
        public string ProductTypeFolder
        {
            get;
            protected set;
        } = "";

        /// <summary>
        /// Without a communicator the device type is unknown, so any list newer than major version
        /// 1 falls back to the "Default\\" subfolder.
        /// </summary>
        public UniConfiguration()
          : base()
        {
            WorkConfigFilePath = EMotionProjectCommon.WorkspacePath + "Config\\";
            WorkConfigurationFilePath = WorkConfigFilePath + "Configuration\\";

            // The copy must come before the list is loaded, because InitConfigurationList reads
            // ConfigurationList.xml from the workspace copy and not from the defaults.
            CopyConfigurationFile();

            InitConfigurationList();

            // The version check depends on InitConfigurationList having run first, since that is
            // where VersionMajor is set.
            if (VersionMajor > 1)
            {
                ProductTypeFolder = "Default\\";
            }
            else
            {
                ProductTypeFolder = "";
            }
        }
        
        /// <summary>
        /// Stores the communicator before anything else, because the folder choice below asks it
        /// whether the device is a boost converter.
        /// </summary>
        public UniConfiguration(UniCommunicator uniCommunicator)
          : base()
        {
            UniCommunicator = uniCommunicator;
            WorkConfigFilePath = EMotionProjectCommon.WorkspacePath + "Config\\";
            WorkConfigurationFilePath = WorkConfigFilePath + "Configuration\\";

            CopyConfigurationFile();

            InitConfigurationList();

            if(VersionMajor > 1)
            {
                if (UniCommunicator.IsBoostConverter)
                {
                    ProductTypeFolder = "Boost\\";
                }
                else
                {
                    ProductTypeFolder = "Default\\";
                }
            }
            else
            {
                ProductTypeFolder = "";
            }
        }

        /// <summary>
        /// Seeds the workspace in four steps. It creates the Config folder, copies the info file
        /// from the defaults if the workspace has none, creates the Configuration folder, and
        /// copies the default Configuration tree into it.
        /// </summary>
        protected void CopyConfigurationFile()
        {
            // Each step logs a failure to Trace and returns, so a failed earlier step skips every
            // later one. The caller never sees an error; a failure only shows up later if the list
            // file is missing.
            try
            {
                DirectoryInfo DirInfo = new DirectoryInfo(WorkConfigFilePath);
                if (!DirInfo.Exists)
                {
                    DirInfo.Create();
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message, "UniConfiguration.CopyConfigurationFile");
                return;
            }


            try
            {
                FileInfo fileInfo = new FileInfo(WorkConfigFilePath + InfoFileName);
                // An info file already in the workspace is left as it is, so local edits survive a
                // restart.
                if (!fileInfo.Exists)
                {
                    try
                    {
                        FileInfo DefaultfileInfo = new FileInfo(DefaultConfigFilePath + InfoFileName);
                        // When neither the workspace nor the defaults have the file, nothing is
                        // copied and the method goes on.
                        if (DefaultfileInfo.Exists)
                        {
                            DefaultfileInfo.CopyTo(WorkConfigFilePath + InfoFileName, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.Message, "UniConfiguration.CopyConfigurationFile");
                        return;
                    }

                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message, "UniConfiguration.CopyConfigurationFile");
                return;
            }

            try
            {
                DirectoryInfo DirInfo = new DirectoryInfo(WorkConfigurationFilePath);
                if (!DirInfo.Exists)
                {
                    DirInfo.Create();
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message, "UniConfiguration.CopyConfigurationFile");
                return;
            }

            try
            {
                // A missing default Configuration folder is skipped without a log entry.
                DirectoryInfo DirInfo = new DirectoryInfo(DefaultConfigFilePath + "Configuration\\");
                if (DirInfo.Exists)
                {
                    DirectoryCopy(DefaultConfigFilePath + "Configuration\\", WorkConfigurationFilePath, true);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message, "UniConfiguration.CopyConfigurationFile");
            }
        }

        /// <summary>
        /// Empties the parts and motor lists before dropping the manufacturers. Because the structs
        /// hold references to these lists, clearing through the foreach copies clears the shared
        /// lists themselves.
        /// </summary>
        public void ClearConfigurationList()
        {
            if (Manufacturers.Count > 0)
            {
                foreach (Manufacturer manufacturer in Manufacturers)
                {
                    if (manufacturer.motors != null && manufacturer.motors.Count > 0)
                    {
                        foreach (MotorSize motorSize in manufacturer.motors)
                        {
                            if (motorSize.parts != null && motorSize.parts.Count > 0)
                            {
                                motorSize.parts.Clear();
                            }
                        }

                        manufacturer.motors.Clear();
                    }

                }

                Manufacturers.Clear();
            }
        }

        /// <summary>
        /// Rebuilds Manufacturers from the workspace list file. An exception from XmlDocument.Load,
        /// such as a missing file, or from Convert.ToInt32 on non-numeric text is not caught, so it
        /// propagates out of the constructor.
        /// </summary>
        protected void InitConfigurationList()
        {
            // Clears first so that a reload does not append duplicates. The version properties are
            // not reset, so a list without a Version element keeps the previous values.
            ClearConfigurationList();

            XmlDocument document = new XmlDocument();
            document.Load(WorkConfigurationFilePath + ConfigurationListFileName);
            
            
            foreach (XmlNode eMotionConfigurationXmlNode in document.GetElementsByTagName("EmotionConfiguration"))
            {
                foreach (XmlNode ConfigurationXmlNode in eMotionConfigurationXmlNode.ChildNodes)
                {
                    // Container elements are matched with Contains, so any element whose name
                    // includes "Version", "Manufacturer", "MotorSize" or "Part" is taken. Leaf
                    // elements must be named exactly "No" or "Name".
                    if(ConfigurationXmlNode.Name.Contains("Version"))
                    {
                        foreach (XmlNode childNode in ConfigurationXmlNode.ChildNodes)
                        {
                            if(childNode.Name.Equals("Major"))
                            {
                                VersionMajor = Convert.ToInt32(childNode.InnerText);
                            }
                            else if(childNode.Name.Equals("Minor"))
                            {
                                VersionMinor = Convert.ToInt32(childNode.InnerText);
                            }
                            else if (childNode.Name.Equals("Patch"))
                            {
                                VersionPatch = Convert.ToInt32(childNode.InnerText);
                            }
                        }
                    }
                    else if(ConfigurationXmlNode.Name.Contains("Manufacturer"))
                    {
                        Manufacturer manufacturer;
                        // Filled completely and added only after all its children are read. Since
                        // it is a struct, the list sees the copy made at Add time.
                        manufacturer = new Manufacturer();
                        foreach (XmlNode childNode in ConfigurationXmlNode.ChildNodes)
                        {
                            if (childNode.Name.Equals("No"))
                            {
                                manufacturer.no = Convert.ToInt32(childNode.InnerText);
                            }
                            else if (childNode.Name.Equals("Name"))
                            {
                                manufacturer.name = childNode.InnerText;
                            }
                            else if (childNode.Name.Contains("MotorSize"))
                            {
                                MotorSize motorSize;
                                motorSize = new MotorSize();
                                foreach (XmlNode sizeChildNode in childNode.ChildNodes)
                                {
                                    if (sizeChildNode.Name.Equals("No"))
                                    {
                                        motorSize.no = Convert.ToInt32(sizeChildNode.InnerText);
                                    }
                                    else if (sizeChildNode.Name.Equals("Name"))
                                    {
                                        motorSize.name = sizeChildNode.InnerText;
                                    }
                                    else if (sizeChildNode.Name.Contains("Part"))
                                    {
                                        Part part;
                                        part = new Part();
                                        foreach (XmlNode partChildNode in sizeChildNode.ChildNodes)
                                        {
                                            if (partChildNode.Name.Equals("No"))
                                            {
                                                part.no = Convert.ToInt32(partChildNode.InnerText);
                                            }
                                            else if (partChildNode.Name.Equals("Name"))
                                            {
                                                part.name = partChildNode.InnerText;
                                            }
                                        }

                                        // The child lists are created on demand, so a manufacturer
                                        // with no MotorSize element, or a size with no Part
                                        // element, keeps a null list. The lookup methods check for
                                        // this.
                                        if (motorSize.parts == null)
                                            motorSize.parts = new List<Part>();

                                        motorSize.parts.Add(part);
                                    }
                                }

                                if (manufacturer.motors == null)
                                    manufacturer.motors = new List<MotorSize>();

                                manufacturer.motors.Add(motorSize);

                            }
                        }

                        Manufacturers.Add(manufacturer);
                    }
                }

            }
        }


        /// <summary>
        /// The motor data handed to the drive by StartAutoTune: operation mode, pole count, encoder
        /// resolution, rated current, inductance and resistance.
        /// </summary>
        public struct AutoTuneInData
        {
            public int modeOfOperation;
            public int countOfPole;
            public int encoderResolution;
            public float ratedCurrent;
            public float inductance;
            public float resistance;
        };

        /// <summary>
        /// Gains filled by ReadAutoTuneResult. A field whose property is not found keeps the value
        /// the caller passed in.
        /// </summary>
        public struct AutoTuneOutData
        {
            public double PositionPgainMoving;
            public double PositionPgainHolding;
            public double PositionIgainMoving;
            public double PositionIgainHolding;
            public double PositionDgainMoving;
            public double PositionDgainHolding;
            public double CurrentPgain;
            public double CurrentIgain;
            public double CurrentDgain;
        };

        /// <summary>
        /// Values run 0 to 3, then jump to 10 and 11 for the two refusal cases.
        /// </summary>
        public enum AutoTuneStatus
        {
            Success = 0,
            FailCommunication,
            FailWriteParameter,
            FailReadParameter,
            AlreadyMotorOn = 10,
            AlreadyDriveReady,
        }
        public struct Manufacturer
        {
            public int no;
            public string name;
            public List<MotorSize> motors;
        };

        public struct MotorSize
        {
            public int no;
            public string name;
            public List<Part> parts;
        };

        public struct Part
        {
            public int no;
            public string name;
        };

        /// <summary>
        /// Copies the first manufacturer whose name matches exactly into the ref argument. ToList
        /// gives the caller its own motors list, but the MotorSize copies in it still share their
        /// parts lists with the catalogue. If the match has no motors, the caller's motors field is
        /// left as it was.
        /// </summary>
        public bool GetManufacturer(string manufacturerName, ref Manufacturer manufacturer)
        {
            bool ret = false;
            foreach (Manufacturer item in Manufacturers)
            {
                if (item.name.Equals(manufacturerName))
                {
                    manufacturer.no = item.no;
                    manufacturer.name = item.name;
                    if (item.motors != null)
                        manufacturer.motors = item.motors.ToList();
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Searches only the first manufacturer with the given name that has at least one motor
        /// size. The outer break ends the search there even when the size is not found, so a later
        /// manufacturer with the same name is never searched.
        /// </summary>
        public bool GetMotorSize(string manufacturerName, string motorsizeName, ref MotorSize motorSize)
        {
            bool ret = false;
            foreach (Manufacturer item in Manufacturers)
            {
                if (item.name.Equals(manufacturerName) && item.motors != null && item.motors.Count > 0)
                {
                    foreach (MotorSize node in item.motors)
                    {
                        if (node.name.Equals(motorsizeName))
                        {
                            motorSize.no = node.no;
                            motorSize.name = node.name;
                            if (node.parts != null)
                                motorSize.parts = node.parts.ToList();
                            ret = true;
                            break;
                        }
                    }
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Like GetMotorSize, this stops after the first matching manufacturer with motors. The
        /// inner break only leaves the parts loop, so a later motor size with the same name can
        /// overwrite the part found first.
        /// </summary>
        public bool GetPart(string manufacturerName, string motorsizeName, string partName, ref Part part)
        {
            bool ret = false;
            foreach (Manufacturer item in Manufacturers)
            {
                if (item.name.Equals(manufacturerName) && item.motors != null && item.motors.Count > 0)
                {
                    foreach (MotorSize cnode in item.motors)
                    {
                        if (cnode.name.Equals(motorsizeName) && cnode.parts != null && cnode.parts.Count > 0)
                        {
                            foreach (Part node in cnode.parts)
                            {
                                if (node.name.Equals(partName))
                                {
                                    part.no = node.no;
                                    part.name = node.name;
                                    ret = true;
                                    break;
                                }
                            }
                        }
                    }
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Reverse lookup from numbers to names. The ref names are written as each level matches,
        /// so on a false return the manufacturer or size name may already have changed. The break
        /// only leaves the parts loop, so a later match with the same numbers overwrites an earlier
        /// one.
        /// </summary>
        public bool GetConfigurationInfo(int manufacturerNo, int motorSizeNo, int partNo, ref string manufacturerName, ref string motorSizeName, ref string partName)
        {
            bool ret = false;

            foreach (Manufacturer manufacturerNode in Manufacturers)
            {
                if (manufacturerNode.no == manufacturerNo)
                {
                    manufacturerName = manufacturerNode.name;
                    if (manufacturerNode.motors != null)
                    {
                        foreach (MotorSize sizeNode in manufacturerNode.motors)
                        {
                            if (sizeNode.no == motorSizeNo)
                            {
                                motorSizeName = sizeNode.name;
                                if (sizeNode.parts != null)
                                {
                                    foreach (Part partNode in sizeNode.parts)
                                    {
                                        if (partNode.no == partNo)
                                        {
                                            partName = partNode.name;
                                            ret = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (!ret)
            {
                // The auto-tune triple (0, 255, 255) is not in the catalogue. When no catalogue
                // entry matched, it resolves to fixed display names and counts as found.
                if((manufacturerNo == AutoTuneManufacturerNo) && (motorSizeNo == AutoTuneMotorSizeNo) && (partNo == AutoTunePartNo))
                {
                    manufacturerName = "Auto Tune";
                    motorSizeName = "User";
                    partName = "Custom";
                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// Finds a part by name across the whole catalogue. The break only leaves the innermost
        /// loop, so scanning goes on and the last matching part in document order decides the
        /// outputs.
        /// </summary>
        public bool GetConfigurationInfo(string partName, ref int manufacturerNo, ref string manufacturerName, ref int motorSizeNo, ref int partNo)
        {
            bool ret = false;

            foreach (Manufacturer manufacturerNode in Manufacturers)
            {
                if (manufacturerNode.motors != null)
                {
                    foreach (MotorSize sizeNode in manufacturerNode.motors)
                    {
                        if (sizeNode.parts != null)
                        {
                            foreach (Part partNode in sizeNode.parts)
                            {
                                if (partNode.name.Equals(partName))
                                {
                                    manufacturerNo = manufacturerNode.no;
                                    manufacturerName = manufacturerNode.name;
                                    motorSizeNo = sizeNode.no;
                                    partNo = partNode.no;
                                    ret = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds the path of a part's parameter file and returns true only if the file exists. The
        /// ref path and name are set even when the file is missing.
        /// </summary>
        public bool GetFileInfo(string partName, ref string configurationFilePath, ref string configurationFileName)
        {
            bool ret = true;

            int manufacturerNo = 0;
            int motorSizeNo = 0;
            int partNo = 0;

            string manufacturerName = "";

            ret = GetConfigurationInfo(partName, ref manufacturerNo, ref manufacturerName, ref motorSizeNo, ref partNo);
            if (ret)
            {
                // For example, manufacturer 3 named "Alpha", size 12 and part 5 named "P1", with
                // ProductTypeFolder "Default\\", give "...Configuration\\Default\\00003.
                // Alpha\\012\\" and file name "005_P1.xml".
                configurationFilePath = WorkConfigurationFilePath + ProductTypeFolder + manufacturerNo.ToString("D5") + ". " + manufacturerName + "\\" +
                   motorSizeNo.ToString("D3") + "\\";
                configurationFileName = partNo.ToString("D3") + "_" + partName + ".xml";

                try
                {
                    FileInfo fileInfo = new FileInfo(configurationFilePath + configurationFileName);
                    if (!fileInfo.Exists)
                    {
                        ret = false;
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.Message, "UniConfiguration.GetFileInfo");
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Loads a part's parameter file and pushes it to one axis. Axis parameters are cleared
        /// first, so the file's values replace earlier ones rather than merge with them. If the
        /// file cannot be found, nothing is cleared or sent.
        /// </summary>
        public bool ApplyConfiguration(int axisNo, string partName)
        {
            bool ret = false;
            string filePath = "";
            string fileName = "";
            ret = GetFileInfo(partName, ref filePath, ref fileName);
            if (ret)
            {
                ClearAxisParameters();
                UpdateParameterFromDataFile(filePath, fileName, UniCommunicator.AxisCount);
                ret = ForceDownloadParameterToDevice(axisNo, true, false);
            }

            return ret;
        }

        /// <summary>
        /// Refuses to start while the drive is on or ready. The drive-on check comes first, so an
        /// axis that is both reports AlreadyMotorOn. Any non-zero return from the communicator
        /// counts as a communication failure.
        /// </summary>
        public AutoTuneStatus StartAutoTune(int axisNo, AutoTuneInData inData)
        {
            //Check Motor OFF
            if(UniCommunicator.AxisData[axisNo].DriveOn)
            {
                return AutoTuneStatus.AlreadyMotorOn;
            }

            //Check Ready
            if (UniCommunicator.AxisData[axisNo].DriveReady)
            {
                return AutoTuneStatus.AlreadyDriveReady;
            }


            if (UniCommunicator.StartAutoTuneMode(axisNo, inData.modeOfOperation, inData.countOfPole, inData.encoderResolution, inData.ratedCurrent, inData.inductance, inData.resistance) != 0)
            {
                return AutoTuneStatus.FailCommunication;
            }

            return AutoTuneStatus.Success;
        }

        /// <summary>
        /// The state argument is only written on success, as the raw device integer cast to the
        /// enum.
        /// </summary>
        public AutoTuneStatus CheckAutoTune(int axisNo, ref UniDeviceEx.eUniAutoTuneState state)
        {
            int nData = 0;
            if (UniCommunicator.GetAutoTuneState(axisNo, ref nData) != 0)
            {
                return AutoTuneStatus.FailCommunication;
            }

            state = (UniDeviceEx.eUniAutoTuneState)nData;
            return AutoTuneStatus.Success;
        }

        /// <summary>
        /// Reads the tuning group from the device and copies the tuned gains into outData. It also
        /// writes the auto-tune motor-type code back to the axis.
        /// </summary>
        public AutoTuneStatus ReadAutoTuneResult(int axisNo, ref AutoTuneOutData outData)
        {
            int axisCount = 0;
            // When the axis parameter count differs from the device's axis count, the axis entries
            // are rebuilt, one per device axis, so that the upload and the AxisParameters[axisNo]
            // lookup below match the device.
            if (AxisParameters.Count != UniCommunicator.AxisCount)
            {
                axisCount = AxisParameters.Count;
                for (int i = 0; i < axisCount; i++)
                {
                    RemoveAxisParameter(i);
                }

                for (int i = 0; i < UniCommunicator.AxisCount; i++)
                {
                    AddAxisParameter(i, i);
                }
            }

            // The setting type is switched to Tuning only for the upload and restored right after,
            // so the object's normal mode is unchanged for later calls.
            UniParameterSettingType preParameterType;
            preParameterType = this.Type;
            this.Type = UniParameterSettingType.Tuning;
            bool ret = UploadParameterFromDevice(true);
            this.Type = preParameterType;

            if (!ret)
            {
                return AutoTuneStatus.FailReadParameter;
            }

            foreach (Parameter parameter in this.AxisParameters[axisNo].parameters)
            {
                if (parameter.title.Equals("Motor"))
                {
                    foreach (Property property in parameter.properties)
                    {
                        if(property.name.Equals("Motor Type"))
                        {
                            // Packs the auto-tune triple as manufacturer << 16 | size << 8 | part,
                            // which gives (0 << 16) | (255 << 8) | 255 = 65535. This marks the
                            // axis as auto-tuned, and GetConfigurationInfo decodes it as "Auto
                            // Tune/User/Custom". The return value of the write is not checked.
                            UniCommunicator.WriteParameter(0, axisNo, (int)eUniParamType.INDEX_INT, AutoTuneManufacturerNo << 16 | AutoTuneMotorSizeNo << 8 | AutoTunePartNo, 0f);
                            break;
                        }
                    }
                }
                else if (parameter.title.Equals("Position PID Gain"))
                {
                    foreach (Property property in parameter.properties)
                    {
                        if(property.name.Equals("Position-P Gain - Moving"))
                        {
                            // dNewValue holds the value taken from the device upload just done.
                            outData.PositionPgainMoving = property.dNewValue;
                        }
                        else if(property.name.Equals("Position-P Gain - Holding"))
                        {
                            outData.PositionPgainHolding = property.dNewValue;
                        }
                        else if (property.name.Equals("Position-I Gain - Moving"))
                        {
                            outData.PositionIgainMoving = property.dNewValue;
                        }
                        else if (property.name.Equals("Position-I Gain - Holding"))
                        {
                            outData.PositionIgainHolding = property.dNewValue;
                        }
                        else if (property.name.Equals("Position-D Gain - Moving"))
                        {
                            outData.PositionDgainMoving = property.dNewValue;
                        }
                        else if (property.name.Equals("Position-D Gain - Holding"))
                        {
                            outData.PositionDgainHolding = property.dNewValue;
                        }
                    }
                }
                else if (parameter.title.Equals("Current PID Gain"))
                {
                    foreach (Property property in parameter.properties)
                    {
                        if (property.name.Equals("Current-P Gain"))
                        {
                            outData.CurrentPgain = property.dNewValue;
                        }
                        else if (property.name.Equals("Current-I Gain"))
                        {
                            outData.CurrentIgain = property.dNewValue;
                        }
                        else if (property.name.Equals("Current-D Gain"))
                        {
                            outData.CurrentDgain = property.dNewValue;
                        }
                    }
                }
            }

            // Success only means that the upload worked. Gains whose property names were not found
            // are left unchanged in outData.
            return AutoTuneStatus.Success;
        }
    }
}

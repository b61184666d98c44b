using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using EMotionProjectWizard;

namespace SelriVik
{
    /// <summary>
    /// The drive's parameters: the axis sets and the common set built from the definition file
    /// (InfoFileName), the working data file that keeps their values, and the transfers to and
    /// from the drive through ReadParameter and WriteParameter. A property lives on the drive at
    /// the parameter's address plus 4 per property number; a 64-bit property takes that word for
    /// its low half and the next word for its high half.
    /// </summary>
    public class UniParameter
    {
        /// <summary>
        /// Parameter and Tuning pick which parameters of the definitions a page shows and
        /// transfers. AXIS is an axis-only setting: the page shows no common set.
        /// </summary>
        public enum UniParameterSettingType
        {
            Parameter,
            Tuning,
            AXIS,
        }

        /// <summary>
        /// One axis set. The list is shared by copies of the struct.
        /// </summary>
        public struct Axis
        {
            public int no;
            public List<Parameter> parameters;
        };

        /// <summary>
        /// One block of properties at one address. The list is shared by copies of the struct.
        /// </summary>
        public struct Parameter
        {
            public string title;
            public string desc;
            public bool enable;
            public UniParameterSettingType type;
            public int address;
            public List<Property> properties;
        };

        /// <summary>
        /// dataType 1 is an integer and 2 a double. An integer of dataBit 32 keeps its values in
        /// iOldValue and iNewValue, any other width in lOldValue and lNewValue. Old is the value
        /// last read from or written to the drive, New the value to write. A property with items
        /// keeps the index of its item in iNewValue. axisNo is -1 in the common set.
        /// </summary>
        public struct Property
        {
            public int paramNo;
            public int axisNo;
            public int dataType;
            public int dataBit;
            public int iOldValue;
            public int iNewValue;
            public long lOldValue;
            public long lNewValue;
            public double dOldValue;
            public double dNewValue;
            public string name;
            public string unit;
            public string applied;
            public string desc;
            public bool readOnly;
            public List<string> items;
        };

        /// <summary>
        /// The unit of a property that has none. Such a value is not checked as a number.
        /// </summary>
        public const string UNIT_NONE = "None";

        private const int DataTypeDouble = 2;
        private const int DataBit32 = 32;
        private const int ParameterNoOffset = 4;

        /// <summary>
        /// The drive axis the common set is read from and written to.
        /// </summary>
        private const int CommonAxisNo = 0;

        public UniCommunicator UniCommunicator
        {
            get;
            protected set;
        }

        public UniParameterSettingType Type
        {
            get;
            protected set;
        }

        public List<Axis> AxisParameters
        {
            get;
            protected set;
        } = new List<Axis>();

        public List<Parameter> CommonParameters
        {
            get;
            protected set;
        } = new List<Parameter>();

        public string DefaultConfigFilePath
        {
            get;
            protected set;
        } = Directory.GetCurrentDirectory() + "\\Config\\" + Assembly.GetExecutingAssembly().GetName().Name + "\\";

        public string WorkConfigFilePath
        {
            get;
            protected set;
        } = Directory.GetCurrentDirectory() + "\\Workspace\\" + Assembly.GetExecutingAssembly().GetName().Name + "\\Config\\";

        public string WorkDataFilePath
        {
            get;
            protected set;
        } = Directory.GetCurrentDirectory() + "\\Workspace\\" + Assembly.GetExecutingAssembly().GetName().Name + "\\Data\\";

        public string WorkDataFileName
        {
            get;
            protected set;
        } = "ParameterData.xml";

        /// <summary>
        /// The definition file, read from WorkConfigFilePath each time a set is built.
        /// </summary>
        public string InfoFileName
        {
            get;
            protected set;
        } = "ParameterInfo.xml";

        /// <summary>
        /// Keeps the current-directory paths and loads nothing.
        /// </summary>
        public UniParameter()
        {
        }

        /// <summary>
        /// Uses the workspace paths, copies the default definition file to the workspace when it
        /// has none, and loads the working data file when there is one.
        /// </summary>
        public UniParameter(UniCommunicator uniCommunicator, UniParameterSettingType settingType)
        {
            UniCommunicator = uniCommunicator;
            Type = settingType;
            WorkConfigFilePath = EMotionProjectCommon.WorkspacePath + "Config\\";
            WorkDataFilePath = EMotionProjectCommon.WorkspacePath + "Data\\";

            try
            {
                Directory.CreateDirectory(WorkConfigFilePath);
                if (!File.Exists(WorkConfigFilePath + InfoFileName))
                {
                    File.Copy(DefaultConfigFilePath + InfoFileName, WorkConfigFilePath + InfoFileName);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog("UniParameter.UniParameter", ex.Message, Logger.LogType.Warning);
            }

            if (File.Exists(WorkDataFilePath + WorkDataFileName))
            {
                UpdateParameterFromDataFile(WorkDataFilePath, WorkDataFileName);
            }
        }

        /// <summary>
        /// Inserts at listIndex a new axis set numbered axisNo with the default values of the
        /// definitions.
        /// </summary>
        public void AddAxisParameter(int listIndex, int axisNo)
        {
            Axis axis = new Axis();
            axis.no = axisNo;
            axis.parameters = CreateParameterList(true, axisNo);
            AxisParameters.Insert(listIndex, axis);
        }

        public void RemoveAxisParameter(int axisNo)
        {
            AxisParameters.RemoveAll(axis => axis.no == axisNo);
        }

        public void ClearAxisParameters()
        {
            AxisParameters.Clear();
        }

        /// <summary>
        /// Adds the common set with the default values of the definitions.
        /// </summary>
        public void AddCommonParameter()
        {
            CommonParameters.AddRange(CreateParameterList(false, -1));
        }

        /// <summary>
        /// axisIndex is the position in AxisParameters, or -1 for the common set.
        /// </summary>
        public void SetProperty(int axisIndex, int paramIndex, int propIndex, Property property)
        {
            if (axisIndex < 0)
            {
                CommonParameters[paramIndex].properties[propIndex] = property;
            }
            else
            {
                AxisParameters[axisIndex].parameters[paramIndex].properties[propIndex] = property;
            }
        }

        /// <summary>
        /// Writes every axis set and the common set: one Property element per property with its
        /// drive address and its old and new values.
        /// </summary>
        public void CreateParameterDataFile(string dataFilePath, string dataFileName)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                XmlElement root = document.CreateElement("ParameterData");
                document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
                document.AppendChild(root);

                foreach (Axis axis in AxisParameters)
                {
                    XmlElement axisElement = document.CreateElement("Axis");
                    axisElement.SetAttribute("No", axis.no.ToString());
                    AppendPropertyElements(axisElement, axis.parameters);
                    root.AppendChild(axisElement);
                }

                if (CommonParameters.Count > 0)
                {
                    XmlElement commonElement = document.CreateElement("Common");
                    AppendPropertyElements(commonElement, CommonParameters);
                    root.AppendChild(commonElement);
                }

                Directory.CreateDirectory(dataFilePath);
                document.Save(dataFilePath + dataFileName);
            }
            catch (Exception ex)
            {
                Logger.WriteLog("UniParameter.CreateParameterDataFile", ex.Message, Logger.LogType.Warning);
            }
        }

        /// <summary>
        /// Sets the values a data file holds: each Axis element updates the axis set of its number,
        /// which is added first when missing, and a Common element updates the common set.
        /// Properties the file does not name keep their values, and an Old value the file leaves
        /// out keeps the old one.
        /// </summary>
        public void UpdateParameterFromDataFile(string dataFilePath, string dataFileName)
        {
            UpdateParameterFromDataFile(dataFilePath, dataFileName, 0);
        }

        /// <summary>
        /// With axisCount above 0, axes 0 to axisCount-1 are updated instead, each from the Axis
        /// element of its number or else from the file's first one, so a configuration part file
        /// that lists one axis serves every axis.
        /// </summary>
        public void UpdateParameterFromDataFile(string dataFilePath, string dataFileName, int axisCount)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(dataFilePath + dataFileName);

                XmlNodeList axisNodes = document.SelectNodes("/ParameterData/Axis");
                if (axisCount > 0)
                {
                    for (int i = 0; i < axisCount; i++)
                    {
                        XmlNode axisNode = document.SelectSingleNode("/ParameterData/Axis[@No='" + i + "']") ?? axisNodes[0];
                        if (axisNode != null)
                        {
                            UpdateAxisParameter(i, axisNode);
                        }
                    }
                }
                else
                {
                    foreach (XmlElement axisNode in axisNodes)
                    {
                        UpdateAxisParameter(Convert.ToInt32(axisNode.GetAttribute("No")), axisNode);
                    }
                }

                XmlNode commonNode = document.SelectSingleNode("/ParameterData/Common");
                if (commonNode != null)
                {
                    if (CommonParameters.Count == 0)
                    {
                        AddCommonParameter();
                    }
                    UpdatePropertyValues(CommonParameters, commonNode);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog("UniParameter.UpdateParameterFromDataFile", ex.Message, Logger.LogType.Warning);
            }
        }

        /// <summary>
        /// Reads every property of the enabled parameters of the current Type from the drive into
        /// both old and new values. Stops at the first failure.
        /// </summary>
        public bool UploadParameterFromDevice(bool isAxis)
        {
            if (!isAxis)
            {
                return TransferParameters(CommonParameters, CommonAxisNo, true, (parameter, property) => IsShown(parameter));
            }

            foreach (Axis axis in AxisParameters)
            {
                if (!TransferParameters(axis.parameters, axis.no, true, (parameter, property) => IsShown(parameter)))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Writes the properties of the enabled parameters of the current Type whose new value
        /// differs from the old one. Stops at the first failure.
        /// </summary>
        public bool DownloadParameterToDevice(bool isAxis)
        {
            if (!isAxis)
            {
                return TransferParameters(CommonParameters, CommonAxisNo, false, (parameter, property) => IsShown(parameter) && IsChanged(property));
            }

            foreach (Axis axis in AxisParameters)
            {
                if (!TransferParameters(axis.parameters, axis.no, false, (parameter, property) => IsShown(parameter) && IsChanged(property)))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Writes every writable property of the enabled parameters of the current Type, changed
        /// or not, for every axis set or for the common set.
        /// </summary>
        public bool ForceDownloadParameterToDevice(bool isAxis)
        {
            if (!isAxis)
            {
                return ForceDownloadParameterToDevice(CommonAxisNo, false, true);
            }

            foreach (Axis axis in AxisParameters)
            {
                if (!ForceDownloadParameterToDevice(axis.no, true, true))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Writes the axis set numbered axisNo, or the common set when isAxis is false. With
        /// isShownOnly only the writable properties of the enabled parameters of the current Type
        /// are written; without it every property is, as a configuration part file needs for the
        /// read-only motor type. False when the axis set is missing or a write fails.
        /// </summary>
        public bool ForceDownloadParameterToDevice(int axisNo, bool isAxis, bool isShownOnly)
        {
            List<Parameter> parameters = CommonParameters;
            if (isAxis)
            {
                int axisIndex = AxisParameters.FindIndex(axis => axis.no == axisNo);
                if (axisIndex < 0)
                {
                    Logger.WriteLog("UniParameter.ForceDownloadParameterToDevice", "No parameter set of axis " + axisNo.ToString(), Logger.LogType.Warning);
                    return false;
                }
                parameters = AxisParameters[axisIndex].parameters;
            }

            return TransferParameters(parameters, axisNo, false, (parameter, property) => !isShownOnly || (IsShown(parameter) && !property.readOnly));
        }

        /// <summary>
        /// Puts the default values of the definitions back into the writable properties of the
        /// current Type and writes them to the drive.
        /// </summary>
        public bool InitializeParameterToDevice(bool isAxis)
        {
            if (!isAxis)
            {
                ResetParameters(CommonParameters, CreateParameterList(false, -1));
                return ForceDownloadParameterToDevice(CommonAxisNo, false, true);
            }

            foreach (Axis axis in AxisParameters)
            {
                ResetParameters(axis.parameters, CreateParameterList(true, axis.no));
                if (!ForceDownloadParameterToDevice(axis.no, true, true))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Copies the files of sourceDirPath into destDirPath, overwriting, and with recursive its
        /// folders too. Both paths end with a separator.
        /// </summary>
        protected static void DirectoryCopy(string sourceDirPath, string destDirPath, bool recursive)
        {
            DirectoryInfo sourceDirInfo = new DirectoryInfo(sourceDirPath);
            Directory.CreateDirectory(destDirPath);

            foreach (FileInfo fileInfo in sourceDirInfo.GetFiles())
            {
                fileInfo.CopyTo(destDirPath + fileInfo.Name, true);
            }

            if (recursive)
            {
                foreach (DirectoryInfo subDirInfo in sourceDirInfo.GetDirectories())
                {
                    DirectoryCopy(sourceDirPath + subDirInfo.Name + "\\", destDirPath + subDirInfo.Name + "\\", true);
                }
            }
        }

        /// <summary>
        /// Builds the axis or common parameters of the definition file with their default values.
        /// A file that cannot be read gives an empty list.
        /// </summary>
        private List<Parameter> CreateParameterList(bool isAxis, int axisNo)
        {
            List<Parameter> parameters = new List<Parameter>();

            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(WorkConfigFilePath + InfoFileName);

                foreach (XmlElement parameterNode in document.SelectNodes(isAxis ? "/ParameterInfo/Axis/Parameter" : "/ParameterInfo/Common/Parameter"))
                {
                    Parameter parameter = new Parameter();
                    parameter.title = parameterNode.GetAttribute("Title");
                    parameter.desc = parameterNode.GetAttribute("Desc");
                    parameter.enable = Convert.ToBoolean(parameterNode.GetAttribute("Enable"));
                    parameter.type = (UniParameterSettingType)Enum.Parse(typeof(UniParameterSettingType), parameterNode.GetAttribute("Type"));
                    parameter.address = Convert.ToInt32(parameterNode.GetAttribute("Address"));
                    parameter.properties = new List<Property>();

                    foreach (XmlElement propertyNode in parameterNode.SelectNodes("Property"))
                    {
                        Property property = new Property();
                        property.paramNo = Convert.ToInt32(propertyNode.GetAttribute("No"));
                        property.axisNo = axisNo;
                        property.dataType = Convert.ToInt32(propertyNode.GetAttribute("DataType"));
                        property.dataBit = Convert.ToInt32(propertyNode.GetAttribute("DataBit"));
                        property.name = propertyNode.GetAttribute("Name");
                        property.unit = propertyNode.GetAttribute("Unit");
                        property.applied = propertyNode.GetAttribute("Applied");
                        property.desc = propertyNode.GetAttribute("Desc");
                        property.readOnly = Convert.ToBoolean(propertyNode.GetAttribute("ReadOnly"));
                        property.items = new List<string>();
                        foreach (XmlNode itemNode in propertyNode.SelectNodes("Item"))
                        {
                            property.items.Add(itemNode.InnerText);
                        }
                        SetPropertyValue(ref property, propertyNode.GetAttribute("Default"), false);
                        SetPropertyValue(ref property, propertyNode.GetAttribute("Default"), true);
                        parameter.properties.Add(property);
                    }

                    parameters.Add(parameter);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog("UniParameter.CreateParameterList", ex.Message, Logger.LogType.Warning);
            }

            return parameters;
        }

        /// <summary>
        /// The axis set is added in axis-number order when missing.
        /// </summary>
        private void UpdateAxisParameter(int axisNo, XmlNode axisNode)
        {
            int axisIndex = AxisParameters.FindIndex(axis => axis.no == axisNo);
            if (axisIndex < 0)
            {
                axisIndex = AxisParameters.Count(axis => axis.no < axisNo);
                AddAxisParameter(axisIndex, axisNo);
            }

            UpdatePropertyValues(AxisParameters[axisIndex].parameters, axisNode);
        }

        private void UpdatePropertyValues(List<Parameter> parameters, XmlNode valuesNode)
        {
            foreach (Parameter parameter in parameters)
            {
                for (int i = 0; i < parameter.properties.Count; i++)
                {
                    Property property = parameter.properties[i];
                    XmlElement propertyNode = valuesNode.SelectSingleNode("Property[@Address='" + (parameter.address + property.paramNo * ParameterNoOffset) + "']") as XmlElement;
                    if (propertyNode != null)
                    {
                        SetPropertyValue(ref property, propertyNode.GetAttribute("New"), false);
                        SetPropertyValue(ref property, propertyNode.GetAttribute("Old"), true);
                        parameter.properties[i] = property;
                    }
                }
            }
        }

        private void AppendPropertyElements(XmlElement parentElement, List<Parameter> parameters)
        {
            foreach (Parameter parameter in parameters)
            {
                foreach (Property property in parameter.properties)
                {
                    XmlElement propertyElement = parentElement.OwnerDocument.CreateElement("Property");
                    propertyElement.SetAttribute("Address", (parameter.address + property.paramNo * ParameterNoOffset).ToString());
                    propertyElement.SetAttribute("Name", property.name);
                    propertyElement.SetAttribute("Old", GetPropertyValue(property, true));
                    propertyElement.SetAttribute("New", GetPropertyValue(property, false));
                    parentElement.AppendChild(propertyElement);
                }
            }
        }

        /// <summary>
        /// An empty text leaves the property as it is.
        /// </summary>
        private static void SetPropertyValue(ref Property property, string text, bool isOldValue)
        {
            if (text.Length == 0)
            {
                return;
            }

            if (property.dataType == DataTypeDouble)
            {
                double value = double.Parse(text, CultureInfo.InvariantCulture);
                if (isOldValue) property.dOldValue = value; else property.dNewValue = value;
            }
            else if (property.dataBit == DataBit32)
            {
                int value = int.Parse(text, CultureInfo.InvariantCulture);
                if (isOldValue) property.iOldValue = value; else property.iNewValue = value;
            }
            else
            {
                long value = long.Parse(text, CultureInfo.InvariantCulture);
                if (isOldValue) property.lOldValue = value; else property.lNewValue = value;
            }
        }

        private static string GetPropertyValue(Property property, bool isOldValue)
        {
            if (property.dataType == DataTypeDouble)
            {
                return (isOldValue ? property.dOldValue : property.dNewValue).ToString("R", CultureInfo.InvariantCulture);
            }
            else if (property.dataBit == DataBit32)
            {
                return (isOldValue ? property.iOldValue : property.iNewValue).ToString(CultureInfo.InvariantCulture);
            }

            return (isOldValue ? property.lOldValue : property.lNewValue).ToString(CultureInfo.InvariantCulture);
        }

        private bool IsShown(Parameter parameter)
        {
            return parameter.enable && parameter.type == Type;
        }

        private static bool IsChanged(Property property)
        {
            return property.iOldValue != property.iNewValue || property.lOldValue != property.lNewValue || property.dOldValue != property.dNewValue;
        }

        /// <summary>
        /// Puts the default values into the writable properties of the parameters of the current
        /// Type. Both lists come from the same definitions, so their indices line up.
        /// </summary>
        private void ResetParameters(List<Parameter> parameters, List<Parameter> defaultParameters)
        {
            for (int i = 0; i < parameters.Count && i < defaultParameters.Count; i++)
            {
                if (parameters[i].type != Type)
                {
                    continue;
                }

                for (int j = 0; j < parameters[i].properties.Count; j++)
                {
                    if (!parameters[i].properties[j].readOnly)
                    {
                        parameters[i].properties[j] = defaultParameters[i].properties[j];
                    }
                }
            }
        }

        /// <summary>
        /// Reads (isUpload) or writes each selected property, then sets its old values to its new
        /// ones. A property is stored back only when its transfer succeeded; the first failure ends
        /// the transfer.
        /// </summary>
        private bool TransferParameters(List<Parameter> parameters, int axisNo, bool isUpload, Func<Parameter, Property, bool> isSelected)
        {
            foreach (Parameter parameter in parameters)
            {
                for (int i = 0; i < parameter.properties.Count; i++)
                {
                    Property property = parameter.properties[i];
                    if (!isSelected(parameter, property))
                    {
                        continue;
                    }

                    int deviceAddress = parameter.address + property.paramNo * ParameterNoOffset;
                    int result = isUpload ? ReadProperty(deviceAddress, axisNo, ref property) : WriteProperty(deviceAddress, axisNo, property);
                    if (result != 0)
                    {
                        Logger.WriteLog("UniParameter.TransferParameters", "Failed to " + (isUpload ? "read" : "write") + " " + parameter.title + " - " + property.name + "(Address: " + deviceAddress.ToString() + ", Axis number: " + axisNo.ToString() + ", Result: " + result.ToString() + ")", Logger.LogType.Warning);
                        return false;
                    }

                    property.iOldValue = property.iNewValue;
                    property.lOldValue = property.lNewValue;
                    property.dOldValue = property.dNewValue;
                    parameter.properties[i] = property;
                }
            }

            return true;
        }

        private int ReadProperty(int deviceAddress, int axisNo, ref Property property)
        {
            int data = 0;
            int highData = 0;
            float fdata = 0f;
            int result;

            if (property.dataType == DataTypeDouble)
            {
                result = UniCommunicator.ReadParameter(deviceAddress, axisNo, (int)eUniParamType.INDEX_FLOAT, ref data, ref fdata);
                property.dNewValue = fdata;
            }
            else if (property.dataBit == DataBit32)
            {
                result = UniCommunicator.ReadParameter(deviceAddress, axisNo, (int)eUniParamType.INDEX_INT, ref data, ref fdata);
                property.iNewValue = data;
            }
            else
            {
                result = UniCommunicator.ReadParameter(deviceAddress, axisNo, (int)eUniParamType.INDEX_INT, ref data, ref fdata);
                if (result == 0)
                {
                    result = UniCommunicator.ReadParameter(deviceAddress + ParameterNoOffset, axisNo, (int)eUniParamType.INDEX_INT, ref highData, ref fdata);
                }
                property.lNewValue = (long)highData << 32 | (uint)data;
            }

            return result;
        }

        private int WriteProperty(int deviceAddress, int axisNo, Property property)
        {
            int result;

            if (property.dataType == DataTypeDouble)
            {
                result = UniCommunicator.WriteParameter(deviceAddress, axisNo, (int)eUniParamType.INDEX_FLOAT, 0, (float)property.dNewValue);
            }
            else if (property.dataBit == DataBit32)
            {
                result = UniCommunicator.WriteParameter(deviceAddress, axisNo, (int)eUniParamType.INDEX_INT, property.iNewValue, 0f);
            }
            else
            {
                result = UniCommunicator.WriteParameter(deviceAddress, axisNo, (int)eUniParamType.INDEX_INT, (int)property.lNewValue, 0f);
                if (result == 0)
                {
                    result = UniCommunicator.WriteParameter(deviceAddress + ParameterNoOffset, axisNo, (int)eUniParamType.INDEX_INT, (int)(property.lNewValue >> 32), 0f);
                }
            }

            return result;
        }
    }
}

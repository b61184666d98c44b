/*
 * Holds a named request, optionally bound to an axis, and runs it against a device communicator by
 * matching the name in a switch. DoWork(UniCommunicator) handles four bulk memory and point reads
 * that fill buffers the communicator owns. DoWork(UniAxisCommunicator) handles per-axis reads: it
 * calls the matching communicator method into zeroed scratch arrays, then decodes the values and
 * status bit fields into the communicator's properties. In both overloads a result of 0 or 7
 * counts as success and is not logged; other codes are logged, leave that case's properties as
 * they were, and are returned. Equals matches commands by name and, when the argument carries an
 * axis, also by axis.
 */
using System;

namespace SelriVik
{
    /// <summary>
    /// An instance keeps no result state of its own; every value DoWork reads is written into the
    /// communicator passed in, so the same command object can be run repeatedly or against
    /// different communicators.
    /// </summary>
    public class UniCommand : IEquatable<UniCommand>
    {
        /// <summary>
        /// Key matched case-sensitively by the switch in both DoWork overloads; a name outside
        /// those cases, or a null name, falls to the default case and yields
        /// UniError.NotExistCommand.
        /// </summary>
        public virtual string Name { get; }
        /// <summary>
        /// Axis the command is bound to, or -1 when built with the name-only constructor. DoWork
        /// never reads it, because the axis methods use communicator.AxisNo instead, so this value
        /// matters only to Equals.
        /// </summary>
        public virtual int AxisNo { get; }
        /// <summary>
        /// Number of touch-probe channels the GetTouchProbePosition case walks, 2 unless set by the
        /// three-argument constructor or a subclass through the protected setter; the
        /// communicator's four latch-position arrays need at least this many elements.
        /// </summary>
        public virtual int MaxTouchProbeCount { get; protected set; } = 2;

        /// <summary>
        /// Leaves AxisNo at -1, which Equals treats as a wildcard when this command is the
        /// argument: any command with the same name compares equal to it whatever its own axis.
        /// </summary>
        public UniCommand(string name)
        {
            Name = name;
            AxisNo = -1;
        }

        /// <summary>
        /// Binds the command to an axis; a negative axis behaves like the name-only constructor in
        /// Equals.
        /// </summary>
        public UniCommand(string name, int axis)
        {
            Name = name;
            AxisNo = axis;
        }

        /// <summary>
        /// No range check is made on the count, so 0 or a negative value makes the touch-probe loop
        /// run zero times and that case return 0.
        /// </summary>
        public UniCommand(string name, int axis, int touchProbeCount)
        {
            Name = name;
            AxisNo = axis;
            MaxTouchProbeCount = touchProbeCount;
        }

        /// <summary>
        /// Compares names with string.Equals, which is ordinal and case-sensitive, and compares
        /// axes only if the argument's AxisNo is 0 or more. The test is one-sided: with A on axis 3
        /// and B of the same name built without an axis, A.Equals(B) is true because B's -1 skips
        /// the axis check, but B.Equals(A) compares -1 with 3 and is false. Both this command's
        /// Name and the argument itself must be non-null, since both are dereferenced.
        /// </summary>
        public virtual bool Equals(UniCommand uniCommand)
        {
            if (Name.Equals(uniCommand.Name))
            {
                return (uniCommand.AxisNo >= 0) ? (AxisNo == uniCommand.AxisNo) : (true);
            }
            return false;
        }

        /// <summary>
        /// Each case asks for 10 items starting at an address the communicator holds and fills the
        /// communicator's matching data array, so the data lands in the communicator and only the
        /// error code comes back. Any other name returns UniError.NotExistCommand without touching
        /// the communicator.
        /// </summary>
        virtual internal int DoWork(UniCommunicator communicator)
        {
            int error = 0;

            switch (Name)
            {
                case "GetSystemMemoryCm":
                    // The count of 10 is a literal, the same for all four reads, and does not
                    // depend on the size of the data array passed with it.
                    error = communicator.GetSystemMemoryCm
                            (communicator.CmSystemMemoryAddress,
                             10,
                             communicator.CmSystemMemoryData);

                    // Codes 0 and 7 pass silently throughout both DoWork overloads; any other code
                    // is logged at level 0x01 and still returned to the caller.
                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to get system memory cm. error code : " + error.ToString(), 0x01);
                    }
                    break;

                case "GetPlcPoints":
                    error = communicator.GetPlcPoints
                            (communicator.PlcPointAddress,
                             10,
                             communicator.PlcPointData);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to get plc points. error code : " + error.ToString(), 0x01);
                    }
                    break;

                case "GetSystemMemoryCpu1":
                    error = communicator.GetSystemMemoryCpu1
                            (communicator.Cpu1SystemMemoryAddress,
                             10,
                             communicator.Cpu1SystemMemoryData);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to get system memory cpu1. error code : " + error.ToString(), 0x01);
                    }
                    break;

                case "GetSystemMemoryCpu2":
                    error = communicator.GetSystemMemoryCpu2
                            (communicator.Cpu2SystemMemoryAddress,
                             10,
                             communicator.Cpu2SystemMemoryData);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to get system memory cpu2. error code : " + error.ToString(), 0x01);
                    }
                    break;

                default:
                    // Reached for unknown or null names; nothing is read.
                    error = UniError.NotExistCommand;
                    break;
            }

            return error;
        }

        /// <summary>
        /// For each case, the device call runs first. A failing code other than 0 or 7 logs and
        /// breaks before anything is stored, so properties keep their previous values. A result of
        /// 7 stores the values just as 0 does and then returns 7.
        /// </summary>
        virtual internal int DoWork(UniAxisCommunicator communicator)
        {
            int error = 0;

            // Scratch buffers sized by ComDataCount and shared by all cases: bData for flags,
            // iData for integers and status words, fData for floats, firstLatchData only for touch
            // probes. GetDriveStatus reads up to fData[8] and GetMotionStatus up to iData[8], so
            // ComDataCount below 9 makes those cases throw IndexOutOfRangeException, and
            // GetMotionStatus also reads iData[9] on motion version 2 or later.
            bool[] bData = new bool[communicator.ComDataCount];
            int[] iData = new int[communicator.ComDataCount];
            int[] firstLatchData = new int[communicator.ComDataCount];
            float[] fData = new float[communicator.ComDataCount];
            // i walks inputs, j walks outputs, k walks touch-probe channels.
            int i, j, k;

            // Every case starts from zeros, so any element the device call does not write reads as
            // 0.
            Array.Clear(bData, 0, communicator.ComDataCount);
            Array.Clear(iData, 0, communicator.ComDataCount);
            Array.Clear(firstLatchData, 0, communicator.ComDataCount);
            Array.Clear(fData, 0, communicator.ComDataCount);

            switch (Name)
            {
                case "ReadPulseInitialParameter":
                    // The four ref results map in order to OperatingMode, InputMode,
                    // MotorDirection and GainSel.
                    error = communicator.ReadPulseInitialParameter(ref iData[0], ref iData[1], ref iData[2], ref iData[3]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse parameter. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.OperatingMode = iData[0];
                    communicator.InputMode = iData[1];
                    communicator.MotorDirection = iData[2];
                    communicator.GainSel = iData[3];
                    break;

                // P-gain and d-gain both come back as floats through fData[0] and are stored
                // unchanged.
                case "ReadPulsePGain":
                    error = communicator.ReadPulsePGain(ref fData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse p-gain. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.PGain = fData[0];
                    break;

                case "ReadPulseDGain":
                    error = communicator.ReadPulseDGain(ref fData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse d-gain. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.DGain = fData[0];
                    break;

                case "GetDriveStatus":
                    // The whole iData and fData arrays are passed in; the decoding below takes
                    // iData[0] to iData[2] and fData[0] to fData[8] from them.
                    error = communicator.GetDriveStatus(communicator.AxisNo, iData, fData);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to get drive status(axis " + communicator.AxisNo.ToString() + "). error code : " + error.ToString(), 0x01);
                        break;
                    }

                    // Pulse counts are taken from this reply only when the communication version
                    // is below 2.5. Any 1.x qualifies, and 2.4 qualifies because minor 4 is under
                    // 5, while 2.5 does not. For 3.0 the second clause fails on major <= 2, so
                    // later versions leave CommandPulse, ActualPulse and ErrorPulse to the
                    // ReadPulse pulse cases.
                    if ((communicator.VersionCommunicationMajor < 2) || ((communicator.VersionCommunicationMajor <= 2) && (communicator.VersionCommunicationMinor < 5)))
                    {
                        communicator.CommandPulse = iData[0];
                        communicator.ActualPulse = iData[1];
                        // ErrorPulse is the size of the gap, so command 1000 and actual 1200 give
                        // 200. The subtraction wraps silently in the default unchecked context,
                        // and Math.Abs throws OverflowException if the result is int.MinValue.
                        communicator.ErrorPulse = Math.Abs(iData[0] - iData[1]);
                    }

                    // fData carries nine readings in fixed order: command rpm, motor rpm, motor
                    // current, DC link voltage, drive temperature, CPU temperature, inductance,
                    // resistance, load ratio.
                    communicator.CommandRpm = fData[0];
                    communicator.MotorRpm = fData[1];
                    communicator.MotorCurrent = fData[2];
                    communicator.DcLinkVolt = fData[3];
                    communicator.DriveTemperature = fData[4];
                    communicator.CpuTemperature = fData[5];
                    communicator.Inductance = fData[6];
                    communicator.Resistance = fData[7];
                    communicator.LoadRatio = fData[8];

                    // iData[2] is a status word. Bits 4 to 27 form the fault code, while bits 0 to
                    // 3 carry the ready, on and run flags and are masked out. Bit 31 is cleared as
                    // well, so the code is never negative and > 0 means some fault bit is set. A
                    // word of 0x13 gives code 0x10, which makes IsDriveFault, DriveReady, DriveOn
                    // and DriveOverCurrent true and DriveRun false.
                    communicator.DriveFaultCode = iData[2] & (0x0FFFFFF0);
                    if (communicator.DriveFaultCode > 0)
                    {
                        communicator.IsDriveFault = true;
                    }
                    else
                    {
                        communicator.IsDriveFault = false;
                    }

                    // Each flag below masks one bit and shifts it down to 0 or 1, so every test
                    // reads as bit n is set; the flag bits 4 to 20 are also part of DriveFaultCode
                    // above.
                    if ((iData[2] & (0x00000001)) > 0)
                    {
                        communicator.DriveReady = true;
                    }
                    else
                    {
                        communicator.DriveReady = false;
                    }
                    if (((iData[2] & (0x00000002)) >> 1) > 0)
                    {
                        communicator.DriveOn = true;
                    }
                    else
                    {
                        communicator.DriveOn = false;
                    }
                    // DriveRun uses mask 0x0C, so it is true when bit 2, bit 3 or both are set:
                    // 0x04, 0x08 and 0x0C all give true. ReadPulseMotionStatus tests bit 2 only.
                    if (((iData[2] & (0x0000000C)) >> 2) > 0)
                    {
                        communicator.DriveRun = true;
                    }
                    else
                    {
                        communicator.DriveRun = false;
                    }
                    if (((iData[2] & (0x00000010)) >> 4) > 0)
                    {
                        communicator.DriveOverCurrent = true;
                    }
                    else
                    {
                        communicator.DriveOverCurrent = false;
                    }
                    if (((iData[2] & (0x00000020)) >> 5) > 0)
                    {
                        communicator.MotorOverCurrent = true;
                    }
                    else
                    {
                        communicator.MotorOverCurrent = false;
                    }
                    if (((iData[2] & (0x00000040)) >> 6) > 0)
                    {
                        communicator.DriveOverTemperature = true;
                    }
                    else
                    {
                        communicator.DriveOverTemperature = false;
                    }
                    if (((iData[2] & (0x00000080)) >> 7) > 0)
                    {
                        communicator.DriveUnderTemperature = true;
                    }
                    else
                    {
                        communicator.DriveUnderTemperature = false;
                    }
                    if (((iData[2] & (0x00000100)) >> 8) > 0)
                    {
                        communicator.CpuOverTemperature = true;
                    }
                    else
                    {
                        communicator.CpuOverTemperature = false;
                    }
                    if (((iData[2] & (0x00000200)) >> 9) > 0)
                    {
                        communicator.CpuUnderTemperature = true;
                    }
                    else
                    {
                        communicator.CpuUnderTemperature = false;
                    }
                    if (((iData[2] & (0x00000400)) >> 10) > 0)
                    {
                        communicator.DcOverVolt = true;
                    }
                    else
                    {
                        communicator.DcOverVolt = false;
                    }
                    if (((iData[2] & (0x00000800)) >> 11) > 0)
                    {
                        communicator.DcUnderVolt = true;
                    }
                    else
                    {
                        communicator.DcUnderVolt = false;
                    }
                    if (((iData[2] & (0x00001000)) >> 12) > 0)
                    {
                        communicator.Overload = true;
                    }
                    else
                    {
                        communicator.Overload = false;
                    }
                    if (((iData[2] & (0x00002000)) >> 13) > 0)
                    {
                        communicator.MotorOverRpm = true;
                    }
                    else
                    {
                        communicator.MotorOverRpm = false;
                    }
                    // Bits 14 and 15 are not decoded here. Bit 20 below sets MotorNotConnected,
                    // which ReadPulseErrorStatus sets from bit 5 of its own word, so whichever of
                    // those two commands ran last decides that flag.
                    if (((iData[2] & (0x00010000)) >> 16) > 0)
                    {
                        communicator.CommandOverRpm = true;
                    }
                    else
                    {
                        communicator.CommandOverRpm = false;
                    }
                    if (((iData[2] & (0x00100000)) >> 20) > 0)
                    {
                        communicator.MotorNotConnected = true;
                    }
                    else
                    {
                        communicator.MotorNotConnected = false;
                    }

                    // Bits 17 to 19 are decoded only when the product title contains "ABS"
                    // (ordinal, case-sensitive); for other products the three absolute-encoder
                    // flags keep whatever values they had. ProductInfo and its Title must be
                    // non-null at this point.
                    if (communicator.ProductInfo.Title.Contains("ABS"))
                    {
                        if (((iData[2] & (0x00020000)) >> 17) > 0)
                        {
                            communicator.AbsEncWarning = true;
                        }
                        else
                        {
                            communicator.AbsEncWarning = false;
                        }
                        if (((iData[2] & (0x00040000)) >> 18) > 0)
                        {
                            communicator.AbsEncError = true;
                        }
                        else
                        {
                            communicator.AbsEncError = false;
                        }
                        if (((iData[2] & (0x00080000)) >> 19) > 0)
                        {
                            communicator.AbsEncComError = true;
                        }
                        else
                        {
                            communicator.AbsEncComError = false;
                        }
                    }
                    break;

                // Run current comes back as a float, while stop current below comes back as an
                // integer in iData[0].
                case "ReadPulseRunCurrent":
                    error = communicator.ReadPulseRunCurrent(ref fData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse run current. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.RunCurrent = fData[0];
                    break;

                case "ReadPulseStopCurrent":
                    error = communicator.ReadPulseStopCurrent(ref iData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse stop current. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.StopCurrent = iData[0];
                    break;

                case "ReadPulseResolution":
                    error = communicator.ReadPulseResolution(ref iData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse resolution. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.Resolution = iData[0];
                    break;

                // This word has its own bit layout, different from the GetDriveStatus status word:
                // MotorOverCurrent is bit 7 here but bit 5 there, and Overload is bit 14 here but
                // bit 12 there. Both cases write the same properties, so each overwrites what the
                // other stored.
                case "ReadPulseErrorStatus":
                    error = communicator.ReadPulseErrorStatus(ref iData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read error status. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    // Bits 0 to 3 report over-current separately for A1, A2, B1 and B2; this case
                    // does not write DriveOverCurrent.
                    if ((iData[0] & (0x00000001)) > 0)
                    {
                        communicator.DriveOverCurrentA1 = true;
                    }
                    else
                    {
                        communicator.DriveOverCurrentA1 = false;
                    }
                    if (((iData[0] & (0x00000002)) >> 1) > 0)
                    {
                        communicator.DriveOverCurrentA2 = true;
                    }
                    else
                    {
                        communicator.DriveOverCurrentA2 = false;
                    }

                    if (((iData[0] & (0x00000004)) >> 2) > 0)
                    {
                        communicator.DriveOverCurrentB1 = true;
                    }
                    else
                    {
                        communicator.DriveOverCurrentB1 = false;
                    }
                    if (((iData[0] & (0x00000008)) >> 3) > 0)
                    {
                        communicator.DriveOverCurrentB2 = true;
                    }
                    else
                    {
                        communicator.DriveOverCurrentB2 = false;
                    }

                    if (((iData[0] & (0x00000010)) >> 4) > 0)
                    {
                        communicator.WrongMotorConfig = true;
                    }
                    else
                    {
                        communicator.WrongMotorConfig = false;
                    }
                    if (((iData[0] & (0x00000020)) >> 5) > 0)
                    {
                        communicator.MotorNotConnected = true;
                    }
                    else
                    {
                        communicator.MotorNotConnected = false;
                    }

                    if (((iData[0] & (0x00000040)) >> 6) > 0)
                    {
                        communicator.FailPhaseFind = true;
                    }
                    else
                    {
                        communicator.FailPhaseFind = false;
                    }
                    if (((iData[0] & (0x00000080)) >> 7) > 0)
                    {
                        communicator.MotorOverCurrent = true;
                    }
                    else
                    {
                        communicator.MotorOverCurrent = false;
                    }
                    
                    if (((iData[0] & (0x00000100)) >> 8) > 0)
                    {
                        communicator.DriveOverTemperature = true;
                    }
                    else
                    {
                        communicator.DriveOverTemperature = false;
                    }
                    if (((iData[0] & (0x00000200)) >> 9) > 0)
                    {
                        communicator.DriveUnderTemperature = true;
                    }
                    else
                    {
                        communicator.DriveUnderTemperature = false;
                    }
                    if (((iData[0] & (0x00000400)) >> 10) > 0)
                    {
                        communicator.CpuOverTemperature = true;
                    }
                    else
                    {
                        communicator.CpuOverTemperature = false;
                    }
                    if (((iData[0] & (0x00000800)) >> 11) > 0)
                    {
                        communicator.CpuUnderTemperature = true;
                    }
                    else
                    {
                        communicator.CpuUnderTemperature = false;
                    }

                    if (((iData[0] & (0x00001000)) >> 12) > 0)
                    {
                        communicator.DcOverVolt = true;
                    }
                    else
                    {
                        communicator.DcOverVolt = false;
                    }
                    if (((iData[0] & (0x00002000)) >> 13) > 0)
                    {
                        communicator.DcUnderVolt = true;
                    }
                    else
                    {
                        communicator.DcUnderVolt = false;
                    }

                    if (((iData[0] & (0x00004000)) >> 14) > 0)
                    {
                        communicator.Overload = true;
                    }
                    else
                    {
                        communicator.Overload = false;
                    }
                    if (((iData[0] & (0x00008000)) >> 15) > 0)
                    {
                        communicator.MotorOverRpm = true;
                    }
                    else
                    {
                        communicator.MotorOverRpm = false;
                    }
                    if (((iData[0] & (0x00010000)) >> 16) > 0)
                    {
                        communicator.CommandOverRpm = true;
                    }
                    else
                    {
                        communicator.CommandOverRpm = false;
                    }
                    // Bit 17 sets FollowingError, which GetMotionAlarm also writes from bit 4 of
                    // its alarm word; higher bits are ignored.
                    if (((iData[0] & (0x00020000)) >> 17) > 0)
                    {
                        communicator.FollowingError = true;
                    }
                    else
                    {
                        communicator.FollowingError = false;
                    }
                    break;

                // Inductance and resistance read here replace the values GetDriveStatus stores
                // from fData[6] and fData[7].
                case "ReadPulseInductance":
                    error = communicator.ReadPulseInductance(ref fData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse inductance. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.Inductance = fData[0];
                    break;

                case "ReadPulseResistance":
                    error = communicator.ReadPulseResistance(ref fData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse resistance. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.Resistance = fData[0];
                    break;

                // The three pulse reads below write the same properties GetDriveStatus fills on
                // communication versions below 2.5. ErrorPulse here comes straight from the device
                // rather than being computed from the other two.
                case "ReadPulseCommandPulse":
                    error = communicator.ReadPulseCommandPulse(ref iData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse command pulse. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.CommandPulse = iData[0];
                    break;

                case "ReadPulseCommandRpm":
                    error = communicator.ReadPulseCommandRpm(ref fData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse command rpm. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.CommandRpm = fData[0];
                    break;

                case "ReadPulseActualPulse":
                    error = communicator.ReadPulseActualPulse(ref iData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse actual pulse. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.ActualPulse = iData[0];
                    break;

                case "ReadPulseErrorPulse":
                    error = communicator.ReadPulseErrorPulse(ref iData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse error pulse. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.ErrorPulse = iData[0];
                    break;

                // Actual rpm is stored as MotorRpm, the property GetDriveStatus fills from
                // fData[1]; the current read further down is stored as MotorCurrent in the same
                // way.
                case "ReadPulseActualRpm":
                    error = communicator.ReadPulseActualRpm(ref fData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse actual rpm. error code : " + error.ToString(), 0x01);
                        break;
                    }
                    
                    communicator.MotorRpm = fData[0];
                    break;

                case "ReadPulseDcLinkVoltage":
                    error = communicator.ReadPulseDcLinkVoltage(ref fData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse dc link voltage. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.DcLinkVolt = fData[0];
                    break;

                case "ReadPulseCurrent":
                    error = communicator.ReadPulseCurrent(ref fData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse current. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.MotorCurrent = fData[0];
                    break;

                case "ReadPulseDriveTemperature":
                    error = communicator.ReadPulseDriveTemperature(ref fData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse drive temperature. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.DriveTemperature = fData[0];
                    break;

                case "ReadPulseCpuTemperature":
                    error = communicator.ReadPulseCpuTemperature(ref fData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse cpu temperature. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.CpuTemperature = fData[0];
                    break;

                // Only bits 0, 1 and 2 of this word are decoded, into DriveReady, DriveOn and
                // DriveRun, inside a loop bounded by InputCount. When InputCount is 0 the body
                // never runs and the three flags keep their previous values.
                case "ReadPulseMotionStatus":
                    error = communicator.ReadPulseMotionStatus(ref iData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse motion status. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    for (i = 0; i < communicator.InputCount; i++)
                    {
                        if ((iData[0] & (0x00000001)) > 0)
                        {
                            communicator.DriveReady = true;
                        }
                        else
                        {
                            communicator.DriveReady = false;
                        }
                        if (((iData[0] & (0x00000002)) >> 1) > 0)
                        {
                            communicator.DriveOn = true;
                        }
                        else
                        {
                            communicator.DriveOn = false;
                        }
                        if (((iData[0] & (0x00000004)) >> 2) > 0)
                        {
                            communicator.DriveRun = true;
                        }
                        else
                        {
                            communicator.DriveRun = false;
                        }
                    }
                    break;

                // Bit i of the input word becomes Input[i] for i from 0 to InputCount - 1, so
                // Input needs at least InputCount elements. A word of 0x5 with InputCount 3 gives
                // Input = true, false, true, and bits at or above InputCount are ignored.
                case "ReadPulseInputStatus":
                    error = communicator.ReadPulseInputStatus(ref iData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse input status. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    for (i = 0; i < communicator.InputCount; i++)
                    {
                        if ((iData[0] & (0x00000001 << i)) > 0)
                        {
                            communicator.Input[i] = true;
                        }
                        else
                        {
                            communicator.Input[i] = false;
                        }
                    }
                    break;

                // Same scheme for outputs, bounded by OutputCount and written into Output.
                case "ReadPulseOutputStatus":
                    error = communicator.ReadPulseOutputStatus(ref iData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to read pulse output status. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    for (i = 0; i < communicator.OutputCount; i++)
                    {
                        if ((iData[0] & (0x00000001 << i)) > 0)
                        {
                            communicator.Output[i] = true;
                        }
                        else
                        {
                            communicator.Output[i] = false;
                        }
                    }
                    break;

                // Only iData[1] of the configuration reply is used: a positive value marks the
                // motor invalid, and 0 or a negative value marks it valid.
                case "GetConfiguration":
                    error = communicator.GetConfiguration(communicator.AxisNo, iData);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to get motion status(axis " + communicator.AxisNo.ToString() + "). error code : " + error.ToString(), 0x01);
                        break;
                    }

                    if (iData[1] > 0)
                    {
                        communicator.IsInvalidMotor = true;
                    }
                    else
                    {
                        communicator.IsInvalidMotor = false;
                    }
                    break;

                case "GetErrorCode":
                    error = communicator.GetErrorCode(communicator.AxisNo, ref iData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to get error code. error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.DeviceErrorCode = iData[0];
                    break;

                // The reply is read by position: 0 moving, 1 profiling, 2 in position, 5 and 6
                // command and actual velocity as integers, 7 input bits, 8 output bits, 9 speed
                // override rate. Indices 3 and 4 are not used here.
                case "GetMotionStatus":
                    error = communicator.GetMotionStatus(communicator.AxisNo, iData);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to get motion status(axis " + communicator.AxisNo.ToString() + "). error code : " + error.ToString(), 0x01);
                        break;
                    }


                    if (iData[0] > 0)
                    {
                        communicator.Moving = true;
                    }
                    else
                    {
                        communicator.Moving = false;
                    }

                    if (iData[1] > 0)
                    {
                        communicator.Profiling = true;
                    }
                    else
                    {
                        communicator.Profiling = false;
                    }
                        
                    if (iData[2] > 0)
                    {
                        communicator.Inposition = true;
                    }
                    else
                    {
                        communicator.Inposition = false;
                    }
                        
                    communicator.CommandVelocity = iData[5];
                    communicator.ActualVelocity = iData[6];
                    // Input and output words decode as in ReadPulseInputStatus and
                    // ReadPulseOutputStatus, so all three cases write the same Input and Output
                    // arrays.
                    for (i = 0; i < communicator.InputCount; i++)
                    {
                        if ((iData[7] & (0x00000001 << i)) > 0)
                        {
                            communicator.Input[i] = true;
                        }
                        else
                        {
                            communicator.Input[i] = false;
                        }
                    }
                    for (j = 0; j < communicator.OutputCount; j++)
                    {
                        if ((iData[8] & (0x00000001 << j)) > 0)
                        {
                            communicator.Output[j] = true;
                        }
                        else
                        {
                            communicator.Output[j] = false;
                        }
                    }

                    // Index 9 is read only for motion version 2 or later; older versions leave
                    // SpeedOverridingRate unchanged.
                    if (communicator.VersionMotionMajor >= 2)
                    {
                        communicator.SpeedOverridingRate = iData[9];
                    }
                    break;

                case "GetStoIo":
                    // The three STO arrays belong to the communicator and are handed to the call
                    // to fill; nothing is decoded afterwards.
                    error = communicator.GetStoIo(communicator.AxisNo, communicator.StoInput, communicator.StoOutput, communicator.StoActive);

                    // A device without STO support is reported as success, so for this command
                    // callers get UniError.Success rather than NotSupportCommand.
                    if (error == UniError.NotSupportCommand)
                    {
                        error = UniError.Success;
                    }

                    // This test compares with UniError.Success rather than with 0 and 7 as the
                    // other cases do.
                    if ((error != UniError.Success) && (error != UniError.NotSupportCommand))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to get axis error(axis " + communicator.AxisNo.ToString() + "). error code : " + error.ToString(), 0x01);
                    }
                    break;

                case "GetMotionAlarm":
                    // Alarm bits 0 to 7 map in order to hardware limit plus and minus, software
                    // limit plus and minus, following error, in-position timeout, invalid pulse
                    // and safety signal. A word of 0x11 sets HwLimitPlus and FollowingError and
                    // clears the other six.
                    error = communicator.GetMotionAlarm(communicator.AxisNo, ref iData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to get axis error(axis " + communicator.AxisNo.ToString() + "). error code : " + error.ToString(), 0x01);
                        break;
                    }

                    if ((iData[0] & (0x00000001)) > 0)
                    {
                        communicator.HwLimitPlus = true;
                    }
                    else
                    {
                        communicator.HwLimitPlus = false;
                    }

                    if (((iData[0] & (0x00000002)) >> 1) > 0)
                    {
                        communicator.HwLimitMinus = true;
                    }
                    else
                    {
                        communicator.HwLimitMinus = false;
                    }

                    if (((iData[0] & (0x00000004)) >> 2) > 0)
                    {
                        communicator.SwLimitPlus = true;
                    }
                    else
                    {
                        communicator.SwLimitPlus = false;
                    }

                    if (((iData[0] & (0x00000008)) >> 3) > 0)
                    {
                        communicator.SwLimitMinus = true;
                    }
                    else
                    {
                        communicator.SwLimitMinus = false;
                    }

                    if (((iData[0] & (0x00000010)) >> 4) > 0)
                    {
                        communicator.FollowingError = true;
                    }
                    else
                    {
                        communicator.FollowingError = false;
                    }

                    if (((iData[0] & (0x00000020)) >> 5) > 0)
                    {
                        communicator.InpositionTimeout = true;
                    }
                    else
                    {
                        communicator.InpositionTimeout = false;
                    }

                    if (((iData[0] & (0x00000040)) >> 6) > 0)
                    {
                        communicator.InvalidPulse = true;
                    }
                    else
                    {
                        communicator.InvalidPulse = false;
                    }

                    if (((iData[0] & (0x00000080)) >> 7) > 0)
                    {
                        communicator.SafetySignal = true;
                    }
                    else
                    {
                        communicator.SafetySignal = false;
                    }
                    break;

                case "GetSyncAxis":
                    // Runs only for motion versions above 2.1, so 2.2 and 3.0 qualify while 2.1
                    // and 1.9 do not. When skipped, error stays 0 and SyncMode and SyncAxisNo keep
                    // their values.
                    if ((communicator.VersionMotionMajor > 2) || ((communicator.VersionMotionMajor == 2) && (communicator.VersionMotionMinor > 1)))
                    {
                        error = communicator.GetSyncAxis(communicator.AxisNo, ref bData[0], ref iData[0]);

                        if ((error != 0) && (error != 7))
                        {
                            Logger.WriteLog("UniCommand.DoWork", "Failed to get sync axis(axis " + communicator.AxisNo.ToString() + "). error code : " + error.ToString(), 0x01);
                            break;
                        }

                        // The sync mode comes back as a flag in bData[0] and the partner axis
                        // number in iData[0].
                        communicator.SyncMode = bData[0];
                        communicator.SyncAxisNo = iData[0];
                    }
                    break;

                // Communication version 2.2 and above uses the four-value GetHomingResult, whose
                // fourth value is a status word. Older versions make two calls, IsHoming for the
                // flags and a three-value GetHomingResult for the numbers, so 2.1 takes the older
                // path and 2.2 the newer one.
                case "GetHomingResult":
                    if ((communicator.VersionCommunicationMajor > 2) || ((communicator.VersionCommunicationMajor == 2) && (communicator.VersionCommunicationMinor >= 2)))
                    {
                        error = communicator.GetHomingResult(communicator.AxisNo, ref iData[0], ref iData[1], ref iData[2], ref iData[3]);

                        if ((error != 0) && (error != 7))
                        {
                            Logger.WriteLog("UniAxis.UpdateAxisData", "Failed to get homing result(axis " + communicator.AxisNo.ToString() + "). error code : " + error.ToString(), 0x01);
                            break;
                        }

                        // HomingStepNo, HomingRate and HomingCode come from the first three values
                        // in both branches.
                        communicator.HomingStepNo = iData[0];
                        communicator.HomingRate = iData[1];
                        communicator.HomingCode = iData[2];

                        // Bits 0, 3 and 6 of the homing status word give Homing, HomingStep and
                        // HomingShift; the other bits are not decoded.
                        if ((iData[3] & (0x00000001)) > 0)
                        {
                            communicator.Homing = true;
                        }
                        else
                        {
                            communicator.Homing = false;
                        }
                        if (((iData[3] & (0x00000008)) >> 3) > 0)
                        {
                            communicator.HomingStep = true;
                        }
                        else
                        {
                            communicator.HomingStep = false;
                        }
                        if (((iData[3] & (0x00000040)) >> 6) > 0)
                        {
                            communicator.HomingShift = true;
                        }
                        else
                        {
                            communicator.HomingShift = false;
                        }
                    }
                    else
                    {
                        // A failure here is logged but does not break, so the three homing flags
                        // keep their previous values and the result call below still runs.
                        error = communicator.IsHoming(communicator.AxisNo, ref bData[0], ref bData[1], ref bData[2]);

                        if ((error != 0) && (error != 7))
                        {
                            Logger.WriteLog("UniCommand.DoWork", "Failed to get to be homming(axis " + communicator.AxisNo.ToString() + "). error code : " + error.ToString(), 0x01);
                        }
                        else
                        {
                            communicator.Homing = bData[0];
                            communicator.HomingStep = bData[1];
                            communicator.HomingShift = bData[2];
                        }

                        // This result overwrites error, so the code returned on the older path
                        // reflects only GetHomingResult, not IsHoming.
                        error = communicator.GetHomingResult(communicator.AxisNo, ref iData[0], ref iData[1], ref iData[2]);

                        if ((error != 0) && (error != 7))
                        {
                            Logger.WriteLog("UniAxis.UpdateAxisData", "Failed to get homing result(axis " + communicator.AxisNo.ToString() + "). error code : " + error.ToString(), 0x01);
                            break;
                        }

                        communicator.HomingStepNo = iData[0];
                        communicator.HomingRate = iData[1];
                        communicator.HomingCode = iData[2];
                    }
                    break;

                case "GetRepeatStatus":
                    // Minor versions are compared as integers, so 2.12 and above qualify while 2.9
                    // does not, since 9 is below 12. Older versions skip the read and return 0.
                    if ((communicator.VersionCommunicationMajor > 2) || ((communicator.VersionCommunicationMajor == 2) && (communicator.VersionCommunicationMinor >= 12)))
                    {
                        error = communicator.GetRepeatStatus(communicator.AxisNo, ref bData[0], ref iData[0]);

                        if ((error != 0) && (error != 7))
                        {
                            Logger.WriteLog("UniAxis.DoWork", "Failed to get repeat status(axis " + communicator.AxisNo.ToString() + "). error code : " + error.ToString(), 0x01);
                            break;
                        }

                        communicator.Repeat = bData[0];
                        communicator.RepeatingCount = iData[0];
                        // RepeatCode gets the call's own result, which here can only be 0 or 7
                        // because any other code broke out above.
                        communicator.RepeatCode = error;
                    }
                    break;

                case "GetTouchProbePosition":
                    // Channels are read one at a time with k as the channel index; a channel that
                    // fails is logged and skipped, so its four positions keep earlier values.
                    // error ends as the last channel's result: with two channels, channel 0
                    // failing and channel 1 returning 0, the case returns 0.
                    for (k = 0; k < MaxTouchProbeCount; k++)
                    {
                        error = communicator.GetTouchProbePosition(communicator.AxisNo, k, iData, firstLatchData);

                        // NotSupportCommand is not logged. That channel still stores iData and
                        // firstLatchData, which at that point hold zeros or the previous channel's values,
                        // depending on what the call wrote.
                        if ((error != 0) && (error != 7) && (error != UniError.NotSupportCommand))
                        {
                            Logger.WriteLog("UniCommand.DoWork", "Failed to get latch position(axis " + communicator.AxisNo.ToString() + "). error code : " + error.ToString(), 0x01);
                            continue;
                        }

                        // Latched positions come from iData, and the first-latch positions come
                        // from firstLatchData, both at indices 0 and 1.
                        communicator.MotorIndexLatchPosition[k] = iData[0];
                        communicator.StrobeLatchPosition[k] = iData[1];
                        communicator.MotorIndexFirstLatchPosition[k] = firstLatchData[0];
                        communicator.StrobeFirstLatchPosition[k] = firstLatchData[1];
                    }
                    break;

                // The trigger state comes back as a flag in bData[0], and the trigger count below
                // as an integer in iData[0].
                case "GetTriggerOn":
                    error = communicator.GetTriggerOn(communicator.AxisNo, ref bData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to get trigger on(axis " + communicator.AxisNo.ToString() + "). error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.TriggerOn = bData[0];
                    break;

                case "GetTriggerCount":
                    error = communicator.GetTriggerCount(communicator.AxisNo, ref iData[0]);

                    if ((error != 0) && (error != 7))
                    {
                        Logger.WriteLog("UniCommand.DoWork", "Failed to get trigger count(axis " + communicator.AxisNo.ToString() + "). error code : " + error.ToString(), 0x01);
                        break;
                    }

                    communicator.TriggerCount = iData[0];
                    break;

                default:
                    error = UniError.NotExistCommand;
                    break;
            }

            // Values have already been copied into the communicator, so the scratch arrays are no
            // longer needed past this point.
            bData = null;
            iData = null;
            firstLatchData = null;
            fData = null;

            // Returns the device call's code (0, 7 or a logged failure), UniError.NotExistCommand
            // for an unknown name, UniError.Success for unsupported STO, or 0 when a version check
            // skipped the read.
            return error;
        }
    }
}

/*
 * Prepares the motion form's working state. It first makes sure a working configuration folder and
 * file exist, seeding the file from a default copy, and turns on double buffering for the form's
 * panels, tabs, grids and buttons. It then starts the UI refresh timer and any logging timers that
 * are enabled, and sizes the per-axis arrays from UniCommunicator.AxisCount. InitImage builds the
 * lamp image paths and loads the shared images, and InitGridMotionBit uses those images as its
 * first cell values, so InitImage must run before it. Each grid initializer adds one zeroed row
 * per axis. If a row fails, it shows a message box, writes a log entry and adds no further rows.
 */
using SelriVik;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace TelroLor
{
    public partial class FormMotion : Form
    {
        /// <summary>
        /// 설정 파일 복사
        /// [Method] Copy configuration file
        /// </summary>
        private void CopyConfigFile()
        {
            // The first stage only makes sure the folder exists. If that fails, the method returns
            // at once, so it never tries to copy into a folder that could not be created.
            try
            {
                // WorkConfigFilePath is used here as a folder and below as a prefix joined to
                // ConfigFileName by plain concatenation. It must therefore end with a path
                // separator, or the joined file path will fall outside the folder.
                System.IO.DirectoryInfo workConfigDirectoryInfo = new System.IO.DirectoryInfo(WorkConfigFilePath);
                // DirectoryInfo.Create also creates any missing parent folders, so one call covers
                // a nested path.
                if (!workConfigDirectoryInfo.Exists)
                {
                    workConfigDirectoryInfo.Create();
                }
            }
            catch (System.Exception error)
            {
                // A folder failure is only shown to the user and is not logged, unlike the grid
                // initializers below.
                System.Windows.Forms.MessageBox.Show(error.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                return;
            }

            // This stage is reached only when the folder already existed or has just been created.
            try
            {
                // 설정 파일이 없을 경우 파일 복사
                // If there is no configuration file, copy the files
                System.IO.FileInfo workConfigFileInfo = new System.IO.FileInfo(WorkConfigFilePath + ConfigFileName);
                // An existing working file is left untouched. The default is copied only when no
                // working file is present.
                if (!workConfigFileInfo.Exists)
                {
                    // 기본 설정 파일 가져오기
                    // Get default settings file
                    try
                    {
                        // The default file path is also built by plain concatenation, so
                        // DefaultConfigFilePath needs the same trailing separator as the working
                        // path.
                        System.IO.FileInfo defaultConfigFileInfo = new System.IO.FileInfo(DefaultConfigFilePath + ConfigFileName);
                        // If the default file is missing too, nothing is copied and no message
                        // appears, and the working file stays absent.
                        if (defaultConfigFileInfo.Exists)
                        {
                            // The overwrite flag is true, so a file that appears between the
                            // existence check and this copy does not make CopyTo throw.
                            defaultConfigFileInfo.CopyTo(WorkConfigFilePath + ConfigFileName, true);
                        }
                    }
                    catch (System.Exception error)
                    {
                        // This catches failures of the copy itself, such as access or I/O errors,
                        // and returns after showing the message.
                        System.Windows.Forms.MessageBox.Show(error.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                        return;
                    }
                }
            }
            catch (System.Exception error)
            {
                // The outer catch covers failures in building or checking the working FileInfo,
                // for example a path that is not valid.
                System.Windows.Forms.MessageBox.Show(error.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 폼 지연을 줄이기 위함
        /// [Method] To reduce form delay
        /// </summary>
        private static void SetDoubleBuffered(System.Windows.Forms.Control control)
        {
            // In a terminal server (remote desktop) session the control is left unchanged and
            // keeps its current buffering.
            if (System.Windows.Forms.SystemInformation.TerminalServerSession)
                return;

            // DoubleBuffered is a protected property of Control, so it can only be set from
            // outside the control through reflection with Instance and NonPublic. Looking it up on
            // the base Control type lets one PropertyInfo work for every derived control.
            System.Reflection.PropertyInfo doubleBufferPropertyInfo = typeof(System.Windows.Forms.Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // The null index argument is used because DoubleBuffered is not an indexed property.
            doubleBufferPropertyInfo.SetValue(control, true, null);
        }

        /// <summary>
        /// 컨트롤 더블 버퍼링 설정
        /// [Method] Set double buffering on the controls
        /// </summary>
        private void SetDoubleBuffered2Controls()
        {
            // Call this only after the designer has created these controls. A null control makes
            // SetValue throw. Double buffering is set per control and does not pass to child
            // controls, so every nested panel, grid and button is listed one by one.
            SetDoubleBuffered(this.splitContainerMotion);
            SetDoubleBuffered(this.tabMotionMonitor);

            // Status tab: the split container and its motion status, bit, drive fault and I/O
            // grids.
            SetDoubleBuffered(this.splitContainerMotionStatus);
            SetDoubleBuffered(this.gridMotionStatus);
            SetDoubleBuffered(this.dataGridViewMotionBit);
            SetDoubleBuffered(this.gridDriveFault);
            SetDoubleBuffered(this.gridMotionIo);

            // Move tab: the main panel and the plain, jog and interpolation move grids.
            SetDoubleBuffered(this.pnMotionMain);
            SetDoubleBuffered(this.tabMotionMove);
            SetDoubleBuffered(this.gridMotionMove);
            SetDoubleBuffered(this.gridMotionMoveJog);
            SetDoubleBuffered(this.gridMotionMoveInterpolation);

            // Homing tab, axis 0: its panel, step and file buttons, offset, start and stop
            // buttons, and the home position box.
            SetDoubleBuffered(this.tabHomingMethod);
            SetDoubleBuffered(this.tabMotionHoming);
            SetDoubleBuffered(this.pnHomingAxis0);
            SetDoubleBuffered(this.pnHomingButtonAxis0);
            SetDoubleBuffered(this.bnMotionHomingAxis0AddStep);
            SetDoubleBuffered(this.bnMotionHomingAxis0RemoveStep);
            SetDoubleBuffered(this.bnMotionHomingAxis0OpenFile);
            SetDoubleBuffered(this.bnMotionHomingAxis0SaveFile);

            SetDoubleBuffered(this.bnMotionHomingAxis0Offset);
            SetDoubleBuffered(this.bnMotionHomingAxis0Start);
            SetDoubleBuffered(this.bnMotionHomingAxis0Stop);
            SetDoubleBuffered(this.groupBoxAxis0HomePos);
            SetDoubleBuffered(this.textBoxAxis0HomePos);

            // Homing tab, axis 1: the same set of controls as axis 0.
            SetDoubleBuffered(this.pnHomingAxis1);
            SetDoubleBuffered(this.pnHomingButtonAxis1);
            SetDoubleBuffered(this.bnMotionHomingAxis1AddStep);
            SetDoubleBuffered(this.bnMotionHomingAxis1RemoveStep);
            SetDoubleBuffered(this.bnMotionHomingAxis1OpenFile);
            SetDoubleBuffered(this.bnMotionHomingAxis1SaveFile);

            SetDoubleBuffered(this.bnMotionHomingAxis1Offset);
            SetDoubleBuffered(this.bnMotionHomingAxis1Start);
            SetDoubleBuffered(this.bnMotionHomingAxis1Stop);
            SetDoubleBuffered(this.groupBoxAxis1HomePos);
            SetDoubleBuffered(this.textBoxAxis1HomePos);

            // Repeat tab, axis 0: its panels, get-all, start and stop buttons, and the repeat
            // count box.
            SetDoubleBuffered(this.tabMotionRepeat);
            SetDoubleBuffered(this.pnRepeatAxis0);
            SetDoubleBuffered(this.pnRepeatButtonAxis0);
            SetDoubleBuffered(this.bnMotionRepeatAxis0GetAll);
            SetDoubleBuffered(this.bnMotionRepeatAxis0Start);
            SetDoubleBuffered(this.bnMotionRepeatAxis0Stop);
            SetDoubleBuffered(this.groupBoxAxis0RepeatCnt);
            SetDoubleBuffered(this.textBoxAxis0RepeatCnt);

            // Repeat tab, axis 1: the same set of controls as axis 0.
            SetDoubleBuffered(this.pnRepeatAxis1);
            SetDoubleBuffered(this.pnRepeatButtonAxis1);
            SetDoubleBuffered(this.bnMotionRepeatAxis1GetAll);
            SetDoubleBuffered(this.bnMotionRepeatAxis1Start);
            SetDoubleBuffered(this.bnMotionRepeatAxis1Stop);
            SetDoubleBuffered(this.groupBoxAxis1RepeatCnt);
            SetDoubleBuffered(this.textBoxAxis1RepeatCnt);

            // Action area: its main panel and action grid.
            SetDoubleBuffered(this.panelActionMain);
            SetDoubleBuffered(this.gridMotionAction);
        }

        /// <summary>
        /// UI Update Timer(0.2s), DriveLog Timer 설정
        /// Set the UI Update Timer(0.2s), DriveLog Timer
        /// </summary>
        private void InitTimer()
        {
            // [Timer][UI]
            this.timerUpdateUI.Interval = 200;
            // The UI refresh timer is always started with a 200 interval (0.2 s), whatever the
            // logging settings are.
            timerUpdateUI.Start();

            // [Timer] DriveLog Timer
            if (this.DriveStatusLogTime > 0)
            {
                // The drive status log timer runs only when DriveStatusLogTime is positive, and
                // that value becomes its interval directly. For example, 1000 gives one tick per
                // second, while 0 or less leaves the timer stopped.
                this.timerDriveStatusLog.Interval = this.DriveStatusLogTime;
                timerDriveStatusLog.Start();
            }

            // [Timer] MotionStatusLog Timer
            if (this.MotionStatusLogTime > 0)
            {
                // The motion status log timer follows the same rule: a positive
                // MotionStatusLogTime becomes its interval, and 0 or less leaves it stopped.
                this.timerMotionStatusLog.Interval = this.MotionStatusLogTime;
                timerMotionStatusLog.Start();
            }
        }

        /// <summary>
        /// 축별 대기 감속 시간 초기화
        /// Initialize standby deceleration time for each axis
        /// </summary>
        private void InitStopDecelTime()
        {
            // The array length comes from UniCommunicator.AxisCount at call time, so the axis
            // count must already be known. Calling the method again replaces the array and drops
            // earlier values.
            _stopDecelTime = new int[UniCommunicator.AxisCount];
            for(int i = 0; i < UniCommunicator.AxisCount; i++)
            {
                // Every axis starts with the same value, 300. With two axes the array becomes
                // {300, 300}.
                _stopDecelTime[i] = 300;
            }
        }

        /// <summary>
        /// 목표 좌표 초기화
        /// Initialize target coordinates
        /// </summary>
        private void InitTargetPosition()
        {
            // There is one target per axis. The new array replaces any earlier one, so targets set
            // before this call are lost.
            _targetPosition = new int[UniCommunicator.AxisCount];
            // Every axis target starts at 0. With three axes the array becomes {0, 0, 0}.
            Array.Clear(_targetPosition, 0, UniCommunicator.AxisCount);
        }

        /// <summary>
        /// 이미지 리소스 초기화
        /// Initialize image resources
        /// </summary>
        private void InitImage()
        {
            // Every path is _imageFilePath joined by plain concatenation, so that folder value
            // must end with a path separator.
            _imageFilePathGrey = _imageFilePath + "Circle_Grey.png";
            _imageFilePathGreen = _imageFilePath + "Circle_Green.png";
            _imageFilePathRed = _imageFilePath + "Circle_Red.png";
            _imageFilePathBlue = _imageFilePath + "Circle_Blue.png";
            _imageFilePathYellow = _imageFilePath + "Circle_Yellow.png";
            _imageFilePathEmergency = _imageFilePath + "KillSwitch.png";
            // The Green and Grey variants for the limit, user input, home, safety, brake, trigger
            // and general lamps are stored only as paths here. This method loads none of them.
            _imageFilePathGreenNoNegativeLimit = _imageFilePath + "Circle_Green_No_NegativeLimit.png";
            _imageFilePathGreyNoNegativeLimit = _imageFilePath + "Circle_Grey_No_NegativeLimit.png";
            _imageFilePathGreenNoPositiveLimit = _imageFilePath + "Circle_Green_No_PositiveLimit.png";
            _imageFilePathGreyNoPositiveLimit = _imageFilePath + "Circle_Grey_No_PositiveLimit.png";
            _imageFilePathGreenNoUserIn = _imageFilePath + "Circle_Green_No_UserIn.png";
            _imageFilePathGreyNoUserIn = _imageFilePath + "Circle_Grey_No_UserIn.png";
            _imageFilePathGreenNcNegativeLimit = _imageFilePath + "Circle_Green_Nc_NegativeLimit.png";
            _imageFilePathGreyNcNegativeLimit = _imageFilePath + "Circle_Grey_Nc_NegativeLimit.png";
            _imageFilePathGreenNcPositiveLimit = _imageFilePath + "Circle_Green_Nc_PositiveLimit.png";
            _imageFilePathGreyNcPositiveLimit = _imageFilePath + "Circle_Grey_Nc_PositiveLimit.png";
            _imageFilePathGreenNcUserIn = _imageFilePath + "Circle_Green_Nc_UserIn.png";
            _imageFilePathGreyNcUserIn = _imageFilePath + "Circle_Grey_Nc_UserIn.png";
            _imageFilePathGreenNoHome = _imageFilePath + "Circle_Green_No_Home.png";
            _imageFilePathGreyNoHome = _imageFilePath + "Circle_Grey_No_Home.png";
            _imageFilePathGreenNcHome = _imageFilePath + "Circle_Green_Nc_Home.png";
            _imageFilePathGreyNcHome = _imageFilePath + "Circle_Grey_Nc_Home.png";
            _imageFilePathGreenNoSafety = _imageFilePath + "Circle_Green_No_Safety.png";
            _imageFilePathGreyNoSafety = _imageFilePath + "Circle_Grey_No_Safety.png";
            _imageFilePathGreenNcSafety = _imageFilePath + "Circle_Green_Nc_Safety.png";
            _imageFilePathGreyNcSafety = _imageFilePath + "Circle_Grey_Nc_Safety.png";
            _imageFilePathGreenBrake = _imageFilePath + "Circle_Green_Brake.png";
            _imageFilePathGreyBrake = _imageFilePath + "Circle_Grey_Brake.png";
            _imageFilePathGreenTriggerOut = _imageFilePath + "Circle_Green_TriggerOut.png";
            _imageFilePathGreyTriggerOut = _imageFilePath + "Circle_Grey_TriggerOut.png";
            _imageFilePathGreenGeneral = _imageFilePath + "Circle_Green_General.png";
            _imageFilePathGreyGeneral = _imageFilePath + "Circle_Grey_General.png";
            _imageFilePathGreenIn = _imageFilePath + "Circle_Green_In.png";
            _imageFilePathGreyIn = _imageFilePath + "Circle_Grey_In.png";
            _imageFilePathGreyOut = _imageFilePath + "Circle_Grey_Out.png";
            _imageFilePathRedOut = _imageFilePath + "Circle_Red_Out.png";

            // IoParameter runs before the two tables below. The tables copy the references the
            // per-axis image fields hold at this moment, and assigning those fields later does not
            // change the tables.
            IoParameter();

            // The table has a fixed size of two axes by six lamps. Columns 0 to 3 are inputs 0 to
            // 3, and columns 4 and 5 are outputs 0 and 1. For example, _imagesGreenIo[1, 4] holds
            // axis 1, output 0. The size does not follow UniCommunicator.AxisCount.
            _imagesGreenIo = new Image[2, 6]
            {
                { _imageGreenAxis0Input0, _imageGreenAxis0Input1, _imageGreenAxis0Input2, _imageGreenAxis0Input3, _imageGreenAxis0Output0, _imageGreenAxis0Output1 },
                { _imageGreenAxis1Input0, _imageGreenAxis1Input1, _imageGreenAxis1Input2, _imageGreenAxis1Input3, _imageGreenAxis1Output0, _imageGreenAxis1Output1 }
            };

            // The grey table uses the same axis and column layout as the green one, so the same
            // index pair picks the matching lamp.
            _imagesGreyIo = new Image[2, 6]
            {
                { _imageGreyAxis0Input0, _imageGreyAxis0Input1, _imageGreyAxis0Input2, _imageGreyAxis0Input3, _imageGreyAxis0Output0, _imageGreyAxis0Output1 },
                { _imageGreyAxis1Input0, _imageGreyAxis1Input1, _imageGreyAxis1Input2, _imageGreyAxis1Input3, _imageGreyAxis1Output0, _imageGreyAxis1Output1 }
            };

            // Image.FromFile throws when a file is missing, and nothing here catches it, so the
            // error reaches the caller. It also keeps the file locked until the image is disposed.
            // Each image is loaded once and the same instance is shared by every cell that shows
            // it.
            _imageGrey = Image.FromFile(_imageFilePathGrey);
            _imageGreen = Image.FromFile(_imageFilePathGreen);
            _imageRed = Image.FromFile(_imageFilePathRed);
            _imageBlue = Image.FromFile(_imageFilePathBlue);
            _imageYellow = Image.FromFile(_imageFilePathYellow);
            _imageEmergency = Image.FromFile(_imageFilePathEmergency);
            _imageGreyIn = Image.FromFile(_imageFilePathGreyIn);
            _imageGreenIn = Image.FromFile(_imageFilePathGreenIn);
            _imageRedOut = Image.FromFile(_imageFilePathRedOut);
            _imageGreyOut = Image.FromFile(_imageFilePathGreyOut);
        }

        /// <summary>
        /// GridView 초기태시 Motion Status Table
        /// GridView Motion Status Table [at Initial]
        /// </summary>
        private void InitGridMotionStatus()
        {
            // This holds column 8 of the current row so that one of its list items can be chosen
            // as the starting value.
            System.Windows.Forms.DataGridViewComboBoxCell cmdValue = null;
            // The status grid font is set in code to 8-point Arial.
            gridMotionStatus.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);

            // Rows are read back by the axis index instead of the index Rows.Add returns. This
            // only lines up if the grid has no rows before the call, which makes row n belong to
            // axis n.
            for (int axis = 0; axis < UniCommunicator.AxisCount; axis++)
            {
                try
                {
                    gridMotionStatus.Rows.Add();
                    // The axis number is written as text, while the value columns below start as
                    // the number 0.
                    gridMotionStatus.Rows[axis].Cells[0].Value = string.Format("{0}", axis);
                    // Columns 1 to 7 each start at 0 for every axis.
                    gridMotionStatus.Rows[axis].Cells[1].Value = 0;
                    gridMotionStatus.Rows[axis].Cells[2].Value = 0;
                    gridMotionStatus.Rows[axis].Cells[3].Value = 0;
                    gridMotionStatus.Rows[axis].Cells[4].Value = 0;
                    gridMotionStatus.Rows[axis].Cells[5].Value = 0;
                    gridMotionStatus.Rows[axis].Cells[6].Value = 0;
                    gridMotionStatus.Rows[axis].Cells[7].Value = 0;
                    // If column 8 is not a combo box cell, the as cast gives null and the next
                    // line throws, which the catch below handles.
                    cmdValue = gridMotionStatus.Rows[axis].Cells[8] as System.Windows.Forms.DataGridViewComboBoxCell;
                    // The tenth list item, index 9, is the starting choice. The cell therefore
                    // needs at least ten items; with fewer, the index throws and no further rows
                    // are added.
                    gridMotionStatus.Rows[axis].Cells[8].Value = cmdValue.Items[9];
                }
                catch (Exception exception)
                {
                    // After a failure the message is shown, written to the log with level 2, and
                    // the loop stops. Axes after the failed one get no row.
                    MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.WriteLog("FormMotion.InitGridMotionMoveJog", exception.Message, 2);
                    break;
                }
            }
        }

        /// <summary>
        /// GridView 초기태시 Motion Bit Table
        /// GridView Motion Bit Table [at Initial]
        /// </summary>
        private void InitGridMotionBit()
        {
            // The bit grid font is set in code to 8-point Verdana.
            dataGridViewMotionBit.Font = new System.Drawing.Font("Verdana", 8, System.Drawing.FontStyle.Regular);

            for (int axis = 0; axis < UniCommunicator.AxisCount; axis++)
            {
                // The array length matches the current column count. With 16 columns, 16 "0"
                // strings are made.
                string[] strSelectValue = new string[dataGridViewMotionBit.Columns.Count];

                for (int i = 0; i < dataGridViewMotionBit.Columns.Count; i++)
                    strSelectValue[i] = "0";

                try
                {
                    // The string array is passed as the params object array, so each element
                    // becomes one cell's first value. Again the row index is assumed to equal the
                    // axis number.
                    dataGridViewMotionBit.Rows.Add(strSelectValue);
                    dataGridViewMotionBit.Rows[axis].Cells[0].Value = string.Format("{0}", axis);
                    // Cells 1 to 15 replace the "0" placeholders with the shared grey lamp. This
                    // requires 16 columns and InitImage to have loaded _imageGrey beforehand.
                    dataGridViewMotionBit.Rows[axis].Cells[1].Value = _imageGrey;
                    dataGridViewMotionBit.Rows[axis].Cells[2].Value = _imageGrey;
                    dataGridViewMotionBit.Rows[axis].Cells[3].Value = _imageGrey;
                    dataGridViewMotionBit.Rows[axis].Cells[4].Value = _imageGrey;
                    dataGridViewMotionBit.Rows[axis].Cells[5].Value = _imageGrey;
                    dataGridViewMotionBit.Rows[axis].Cells[6].Value = _imageGrey;
                    dataGridViewMotionBit.Rows[axis].Cells[7].Value = _imageGrey;
                    dataGridViewMotionBit.Rows[axis].Cells[8].Value = _imageGrey;
                    dataGridViewMotionBit.Rows[axis].Cells[9].Value = _imageGrey;
                    dataGridViewMotionBit.Rows[axis].Cells[10].Value = _imageGrey;
                    dataGridViewMotionBit.Rows[axis].Cells[11].Value = _imageGrey;
                    dataGridViewMotionBit.Rows[axis].Cells[12].Value = _imageGrey;
                    dataGridViewMotionBit.Rows[axis].Cells[13].Value = _imageGrey;
                    dataGridViewMotionBit.Rows[axis].Cells[14].Value = _imageGrey;
                    dataGridViewMotionBit.Rows[axis].Cells[15].Value = _imageGrey;
                }
                catch (Exception exception)
                {
                    // Errors are handled as in the status grid: a message, a level 2 log entry,
                    // and no rows for the remaining axes.
                    MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.WriteLog("FormMotion.InitGridMotionBit", exception.Message, 2);
                    break;
                }
            }
        }

        /// <summary>
        /// GridView 초기태시 Drive Status Table, Administrator Mode : Drive Load [%] 확인 가능
        /// GridView Drive Status Table [at Initial], Administrator Mode : Check Drive Load [%]
        /// </summary>
        private void InitGridDriveStatus()
        {
            // The drive status grid font is set in code to 8-point Verdana.
            gridDriveStatus.Font = new System.Drawing.Font("Verdana", 8, System.Drawing.FontStyle.Regular);

            // The columns are rebuilt in code, so columns defined elsewhere for this grid are
            // removed first.
            gridDriveStatus.Columns.Clear();

            // Each column is set the same way: a centered header, no sorting, read-only, and a
            // text cell template. Each is inserted at an explicit index, so its position matches
            // the Cells index used when the rows are filled.
            System.Windows.Forms.DataGridViewColumn dataGridViewColumnDriveStatAxisNo = new System.Windows.Forms.DataGridViewColumn();
            dataGridViewColumnDriveStatAxisNo.Name = "colDriveStatAxisNo";
            dataGridViewColumnDriveStatAxisNo.HeaderText = "Axis No.";
            dataGridViewColumnDriveStatAxisNo.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumnDriveStatAxisNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewColumnDriveStatAxisNo.ReadOnly = true;
            dataGridViewColumnDriveStatAxisNo.CellTemplate = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.gridDriveStatus.Columns.Insert(0, dataGridViewColumnDriveStatAxisNo);

            // In the header text, "\n" splits the label over two lines.
            System.Windows.Forms.DataGridViewColumn dataGridViewColumnDriveStatCmdPulse = new System.Windows.Forms.DataGridViewColumn();
            dataGridViewColumnDriveStatCmdPulse.Name = "colDriveStatCmdPulse";
            dataGridViewColumnDriveStatCmdPulse.HeaderText = "Command\nPulse";
            dataGridViewColumnDriveStatCmdPulse.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumnDriveStatCmdPulse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewColumnDriveStatCmdPulse.ReadOnly = true;
            dataGridViewColumnDriveStatCmdPulse.CellTemplate = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.gridDriveStatus.Columns.Insert(1, dataGridViewColumnDriveStatCmdPulse);

            System.Windows.Forms.DataGridViewColumn dataGridViewColumnDriveStatActPulse = new System.Windows.Forms.DataGridViewColumn();
            dataGridViewColumnDriveStatActPulse.Name = "colDriveStatActPulse";
            dataGridViewColumnDriveStatActPulse.HeaderText = "Actual\nPulse";
            dataGridViewColumnDriveStatActPulse.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumnDriveStatActPulse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewColumnDriveStatActPulse.ReadOnly = true;
            dataGridViewColumnDriveStatActPulse.CellTemplate = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.gridDriveStatus.Columns.Insert(2, dataGridViewColumnDriveStatActPulse);

            // The delta pulse column sits at index 3, between actual pulse and command RPM, and
            // the row filling below addresses it by that index.
            System.Windows.Forms.DataGridViewColumn dataGridViewColumnDriveStatDeltaPulse = new System.Windows.Forms.DataGridViewColumn();
            dataGridViewColumnDriveStatDeltaPulse.Name = "colDriveStatCmdPulse";
            dataGridViewColumnDriveStatDeltaPulse.HeaderText = "Delta\nPulse";
            dataGridViewColumnDriveStatDeltaPulse.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumnDriveStatDeltaPulse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewColumnDriveStatDeltaPulse.ReadOnly = true;
            dataGridViewColumnDriveStatDeltaPulse.CellTemplate = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.gridDriveStatus.Columns.Insert(3, dataGridViewColumnDriveStatDeltaPulse);

            System.Windows.Forms.DataGridViewColumn dataGridViewColumnDriveStatCmdRpm = new System.Windows.Forms.DataGridViewColumn();
            dataGridViewColumnDriveStatCmdRpm.Name = "colDriveStatCmdRpm";
            dataGridViewColumnDriveStatCmdRpm.HeaderText = "Command\nRPM";
            dataGridViewColumnDriveStatCmdRpm.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumnDriveStatCmdRpm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewColumnDriveStatCmdRpm.ReadOnly = true;
            dataGridViewColumnDriveStatCmdRpm.CellTemplate = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.gridDriveStatus.Columns.Insert(4, dataGridViewColumnDriveStatCmdRpm);

            System.Windows.Forms.DataGridViewColumn dataGridViewColumnDriveStatActRpm = new System.Windows.Forms.DataGridViewColumn();
            dataGridViewColumnDriveStatActRpm.Name = "colDriveStatActRpm";
            dataGridViewColumnDriveStatActRpm.HeaderText = "Actual\nRPM";
            dataGridViewColumnDriveStatActRpm.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumnDriveStatActRpm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewColumnDriveStatActRpm.ReadOnly = true;
            dataGridViewColumnDriveStatActRpm.CellTemplate = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.gridDriveStatus.Columns.Insert(5, dataGridViewColumnDriveStatActRpm);

            // Columns 6 to 10 hold the DC link voltage, drive and CPU temperatures, inductance and
            // resistance, still in insert order.
            System.Windows.Forms.DataGridViewColumn dataGridViewColumnDriveStatDcLinkVolt = new System.Windows.Forms.DataGridViewColumn();
            dataGridViewColumnDriveStatDcLinkVolt.Name = "colDriveStatDcLinkVolt";
            dataGridViewColumnDriveStatDcLinkVolt.HeaderText = "DC Link\nVoltage";
            dataGridViewColumnDriveStatDcLinkVolt.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumnDriveStatDcLinkVolt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewColumnDriveStatDcLinkVolt.ReadOnly = true;
            dataGridViewColumnDriveStatDcLinkVolt.CellTemplate = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.gridDriveStatus.Columns.Insert(6, dataGridViewColumnDriveStatDcLinkVolt);

            System.Windows.Forms.DataGridViewColumn dataGridViewColumnDriveStatDriveTemp = new System.Windows.Forms.DataGridViewColumn();
            dataGridViewColumnDriveStatDriveTemp.Name = "colDriveStatDriveTemp";
            dataGridViewColumnDriveStatDriveTemp.HeaderText = "Drive\n[°C]";
            dataGridViewColumnDriveStatDriveTemp.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumnDriveStatDriveTemp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewColumnDriveStatDriveTemp.ReadOnly = true;
            dataGridViewColumnDriveStatDriveTemp.CellTemplate = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.gridDriveStatus.Columns.Insert(7, dataGridViewColumnDriveStatDriveTemp);

            System.Windows.Forms.DataGridViewColumn dataGridViewColumnDriveStatCpuTemp = new System.Windows.Forms.DataGridViewColumn();
            dataGridViewColumnDriveStatCpuTemp.Name = "colDriveStatCpuTemp";
            dataGridViewColumnDriveStatCpuTemp.HeaderText = "CPU\n[°C]";
            dataGridViewColumnDriveStatCpuTemp.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumnDriveStatCpuTemp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewColumnDriveStatCpuTemp.ReadOnly = true;
            dataGridViewColumnDriveStatCpuTemp.CellTemplate = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.gridDriveStatus.Columns.Insert(8, dataGridViewColumnDriveStatCpuTemp);

            System.Windows.Forms.DataGridViewColumn dataGridViewColumnDriveStatInductance = new System.Windows.Forms.DataGridViewColumn();
            dataGridViewColumnDriveStatInductance.Name = "colDriveStatInductance";
            dataGridViewColumnDriveStatInductance.HeaderText = "IND\n[mH]";
            dataGridViewColumnDriveStatInductance.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumnDriveStatInductance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewColumnDriveStatInductance.ReadOnly = true;
            dataGridViewColumnDriveStatInductance.CellTemplate = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.gridDriveStatus.Columns.Insert(9, dataGridViewColumnDriveStatInductance);

            System.Windows.Forms.DataGridViewColumn dataGridViewColumnDriveStatResistance = new System.Windows.Forms.DataGridViewColumn();
            dataGridViewColumnDriveStatResistance.Name = "colDriveStatResistance";
            dataGridViewColumnDriveStatResistance.HeaderText = "RES\n[Ω]";
            dataGridViewColumnDriveStatResistance.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewColumnDriveStatResistance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewColumnDriveStatResistance.ReadOnly = true;
            dataGridViewColumnDriveStatResistance.CellTemplate = new System.Windows.Forms.DataGridViewTextBoxCell();
            this.gridDriveStatus.Columns.Insert(10, dataGridViewColumnDriveStatResistance);

            // Only in administrator mode is a load column added at index 11. That gives 12
            // columns, against 11 otherwise. MainForm must already be set, because this check sits
            // outside any try block.
            if (this.MainForm.AdministratorMode == true)
            {
                System.Windows.Forms.DataGridViewColumn dataGridViewColumnDriveStatLoadRatio = new System.Windows.Forms.DataGridViewColumn();
                dataGridViewColumnDriveStatLoadRatio.Name = "colDriveStatLoadRatio";
                dataGridViewColumnDriveStatLoadRatio.HeaderText = "LOAD\n[%]";
                dataGridViewColumnDriveStatLoadRatio.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dataGridViewColumnDriveStatLoadRatio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                dataGridViewColumnDriveStatLoadRatio.ReadOnly = true;
                dataGridViewColumnDriveStatLoadRatio.CellTemplate = new System.Windows.Forms.DataGridViewTextBoxCell();
                this.gridDriveStatus.Columns.Insert(11, dataGridViewColumnDriveStatLoadRatio);
            }

            for (int axis = 0; axis < UniCommunicator.AxisCount; axis++)
            {
                // The placeholder array follows the final column count, so it holds 12 strings in
                // administrator mode and 11 otherwise.
                string[] strSelectValue = new string[gridDriveStatus.Columns.Count];

                for (int i = 0; i < gridDriveStatus.Columns.Count; i++)
                    strSelectValue[i] = "0";

                try
                {
                    // The row is added with "0" strings, which are then replaced below by number
                    // or text values.
                    gridDriveStatus.Rows.Add(strSelectValue);
                    // The axis number is written as text, and columns 1 to 10 are set to the
                    // number 0.
                    gridDriveStatus.Rows[axis].Cells[0].Value = string.Format("{0}", axis);
                    gridDriveStatus.Rows[axis].Cells[1].Value = 0;
                    gridDriveStatus.Rows[axis].Cells[2].Value = 0;
                    gridDriveStatus.Rows[axis].Cells[3].Value = 0;
                    gridDriveStatus.Rows[axis].Cells[4].Value = 0;
                    gridDriveStatus.Rows[axis].Cells[5].Value = 0;
                    gridDriveStatus.Rows[axis].Cells[6].Value = 0;
                    gridDriveStatus.Rows[axis].Cells[7].Value = 0;
                    gridDriveStatus.Rows[axis].Cells[8].Value = 0;
                    gridDriveStatus.Rows[axis].Cells[9].Value = 0;
                    gridDriveStatus.Rows[axis].Cells[10].Value = 0;

                    // This check must match the one that created the columns. Writing Cells[11]
                    // when the grid has only 11 columns would throw and stop the loop.
                    if (this.MainForm.AdministratorMode == true)
                    {
                        gridDriveStatus.Rows[axis].Cells[11].Value = 0;
                    }

                }
                catch (Exception exception)
                {
                    // A failure shows a message, writes a level 2 log entry and adds no rows for
                    // the remaining axes.
                    MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.WriteLog("FormMotion.InitGridDriverStatus", exception.Message, 2);
                    break;
                }
            }
        }
    }
}

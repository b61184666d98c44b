/*
 * Builds the column layouts and starting rows of four grids on the motion form: drive faults,
 * motion I/O, touch probe status and motion moves. Each grid gets rows per axis from
 * UniCommunicator.AxisCount. The drive fault and I/O grids clear and rebuild their columns here,
 * sized from UniCommunicator counts and, for faults, the product title. The touch probe and move
 * grids only get rows, so their columns, including combo box cells at fixed indices, must already
 * exist. Status cells start with grey images from the partial class's shared fields. In three
 * methods a failure is shown, logged at level 2 and ends row creation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelriVik;

namespace TelroLor
{
    public partial class FormMotion : Form
    {
        private void InitGridDriveFault()
    {
        // Verdana 8 regular covers header and cell text alike; the I/O and touch probe grids use
        // the same font.
        gridDriveFault.Font = new Font("Verdana", 8f, FontStyle.Regular);
        
        // Removing existing columns first lets each call rebuild the whole layout, so the explicit
        // insert indices below always start from zero.
        gridDriveFault.Columns.Clear();
        
        // Axis No.
        DataGridViewColumn col = new DataGridViewColumn();
        // Column 0 is the only text column and holds the axis number; every later column in this
        // grid is an image column showing a status lamp.
        col.Name = "ColumnDriverFaultAxisNo";
        col.HeaderText = "Axis No.";
        col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        // Sorting is turned off so that row order stays equal to the axis number, since rows are
        // filled and addressed by index i.
        col.SortMode = DataGridViewColumnSortMode.NotSortable;
        col.ReadOnly = true;
        col.CellTemplate = new DataGridViewTextBoxCell();
        gridDriveFault.Columns.Insert(0, col);

        // Drive OverCurrent
        DataGridViewImageColumn col1 = new DataGridViewImageColumn();
        col1.Name = "ColumnDriveOverCurrent";
        // The \n breaks stack the header words on three lines, keeping these many narrow columns
        // readable.
        col1.HeaderText = "Drive\nOver\nCurrent";
        col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col1.SortMode = DataGridViewColumnSortMode.NotSortable;
        col1.ReadOnly = true;
        col1.CellTemplate = new DataGridViewImageCell();
        // Zoom scales the lamp image to fit the cell while keeping its aspect ratio.
        col1.ImageLayout = DataGridViewImageCellLayout.Zoom;
        // Columns are inserted at explicit consecutive positions 0 through 12, or through 15 with
        // the ABS columns, so the column index of each fault is fixed by this order.
        gridDriveFault.Columns.Insert(1, col1);
        
        // Motor OverCurrent
        DataGridViewImageColumn col2 = new DataGridViewImageColumn();
        col2.Name = "ColumnMotorOverCurrent";
        col2.HeaderText = "Motor\nOver\nCurrent";
        col2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col2.SortMode = DataGridViewColumnSortMode.NotSortable;
        col2.ReadOnly = true;
        col2.CellTemplate = new DataGridViewImageCell();
        col2.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridDriveFault.Columns.Insert(2, col2);
        
        // Drive Over Temperature
        DataGridViewImageColumn colDriveOverTemp = new DataGridViewImageColumn();
        colDriveOverTemp.Name = "ColumnMotorOverCurrent";
        colDriveOverTemp.HeaderText = "Drive\nOver\nTemp";
        colDriveOverTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        colDriveOverTemp.SortMode = DataGridViewColumnSortMode.NotSortable;
        colDriveOverTemp.ReadOnly = true;
        colDriveOverTemp.CellTemplate = new DataGridViewImageCell();
        colDriveOverTemp.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridDriveFault.Columns.Insert(3, colDriveOverTemp);

        // Drive UnderTemperature
        DataGridViewImageColumn col3 = new DataGridViewImageColumn();
        col3.Name = "ColumnDriveUnderTemperature";
        col3.HeaderText = "Drive\nUnder\nTemp";
        col3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col3.SortMode = DataGridViewColumnSortMode.NotSortable;
        col3.ReadOnly = true;
        col3.CellTemplate = new DataGridViewImageCell();
        col3.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridDriveFault.Columns.Insert(4, col3);
        
        // CPU Over Temperature
        DataGridViewImageColumn colCpuOverTemp = new DataGridViewImageColumn();
        colCpuOverTemp.Name = "ColumnMotorOverCurrent";
        colCpuOverTemp.HeaderText = "CPU\nOver\nTemp";
        colCpuOverTemp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        colCpuOverTemp.SortMode = DataGridViewColumnSortMode.NotSortable;
        colCpuOverTemp.ReadOnly = true;
        colCpuOverTemp.CellTemplate = new DataGridViewImageCell();
        colCpuOverTemp.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridDriveFault.Columns.Insert(5, colCpuOverTemp);

        // CPU Under Temperature
        DataGridViewImageColumn col4 = new DataGridViewImageColumn();
        col4.Name = "ColumnCpuUnderTemperature";
        col4.HeaderText = "CPU\nUnder\nTemp";
        col4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col4.SortMode = DataGridViewColumnSortMode.NotSortable;
        col4.ReadOnly = true;
        col4.CellTemplate = new DataGridViewImageCell();
        col4.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridDriveFault.Columns.Insert(6, col4);
          
        // DC Link Over Voltage
        DataGridViewImageColumn col5 = new DataGridViewImageColumn();
        col5.Name = "ColumnDcLinkOverVoltage";
        col5.HeaderText = "DC Link\nOver\nVoltage";
        col5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col5.SortMode = DataGridViewColumnSortMode.NotSortable;
        col5.ReadOnly = true;
        col5.CellTemplate = new DataGridViewImageCell();
        col5.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridDriveFault.Columns.Insert(7, col5);

        // DC Link Under Voltage
        DataGridViewImageColumn col6 = new DataGridViewImageColumn();
        col6.Name = "ColumnDcLinkUnderVoltage";
        col6.HeaderText = "DC Link\nUnder\nVoltage";
        col6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col6.SortMode = DataGridViewColumnSortMode.NotSortable;
        col6.ReadOnly = true;
        col6.CellTemplate = new DataGridViewImageCell();
        col6.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridDriveFault.Columns.Insert(8, col6);
        
        // Overload
        DataGridViewImageColumn colIgbtTemperature = new DataGridViewImageColumn();
        colIgbtTemperature.Name = "ColumnDcLinkUnderVoltage";
        colIgbtTemperature.HeaderText = "Overload";
        colIgbtTemperature.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        colIgbtTemperature.SortMode = DataGridViewColumnSortMode.NotSortable;
        colIgbtTemperature.ReadOnly = true;
        colIgbtTemperature.CellTemplate = new DataGridViewImageCell();
        colIgbtTemperature.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridDriveFault.Columns.Insert(9, colIgbtTemperature);

        // Motor OverRpm
        DataGridViewImageColumn col7 = new DataGridViewImageColumn();
        col7.Name = "ColumnMotorOverRpm";
        col7.HeaderText = "Motor\nOver\nRPM";
        col7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col7.SortMode = DataGridViewColumnSortMode.NotSortable;
        col7.ReadOnly = true;
        col7.CellTemplate = new DataGridViewImageCell();
        col7.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridDriveFault.Columns.Insert(10, col7);
        // Only column 10, the column just inserted, gets an explicit width of 52 pixels; the other
        // columns keep the default width.
        gridDriveFault.Columns[10].Width = 52;
        
        // Command OverRpm
        DataGridViewImageColumn col8 = new DataGridViewImageColumn();
        col8.Name = "ColumnCommandOverRpm";
        col8.HeaderText = "Command\nOver\nRPM";
        col8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col8.SortMode = DataGridViewColumnSortMode.NotSortable;
        col8.ReadOnly = true;
        col8.CellTemplate = new DataGridViewImageCell();
        col8.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridDriveFault.Columns.Insert(11, col8);
        
        // Invalid Motor
        DataGridViewImageColumn col9 = new DataGridViewImageColumn();
        col9.Name = "ColumnCommandOverRpm";
        col9.HeaderText = "Invaild\nMotor";
        col9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col9.SortMode = DataGridViewColumnSortMode.NotSortable;
        col9.ReadOnly = true;
        col9.CellTemplate = new DataGridViewImageCell();
        col9.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridDriveFault.Columns.Insert(12, col9);

        // The three encoder columns at 13 to 15 are added only when the product title contains
        // "ABS". This is a case-sensitive ordinal match, so the grid has either 13 or 16 columns.
        if (UniCommunicator.ProductInfo.Title.Contains("ABS"))
        {
        DataGridViewImageColumn colAbsEncoderWarningError = new DataGridViewImageColumn();
        colAbsEncoderWarningError.Name = "ColumnAbsEncWarning";
        colAbsEncoderWarningError.HeaderText = "ABS\nEncoder\nWarning";
        colAbsEncoderWarningError.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        colAbsEncoderWarningError.SortMode = DataGridViewColumnSortMode.NotSortable;
        colAbsEncoderWarningError.ReadOnly = true;
        colAbsEncoderWarningError.CellTemplate = new DataGridViewImageCell();
        colAbsEncoderWarningError.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridDriveFault.Columns.Insert(13, colAbsEncoderWarningError);
        
        // ABS Encoder Error
        DataGridViewImageColumn colAbsEncoderError = new DataGridViewImageColumn();
        colAbsEncoderError.Name = "ColumnAbsEncError";
        colAbsEncoderError.HeaderText = "ABS\nEncoder\nError";
        colAbsEncoderError.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        colAbsEncoderError.SortMode = DataGridViewColumnSortMode.NotSortable;
        colAbsEncoderError.ReadOnly = true;
        colAbsEncoderError.CellTemplate = new DataGridViewImageCell();
        colAbsEncoderError.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridDriveFault.Columns.Insert(14, colAbsEncoderError);
        
        // ABS Encoder Com Error
        DataGridViewImageColumn colAbsEncoderComError = new DataGridViewImageColumn();
        colAbsEncoderComError.Name = "ColumnAbsEncComError";
        colAbsEncoderComError.HeaderText = "ABS\nEncoder\nCom";
        colAbsEncoderComError.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        colAbsEncoderComError.SortMode = DataGridViewColumnSortMode.NotSortable;
        colAbsEncoderComError.ReadOnly = true;
        colAbsEncoderComError.CellTemplate = new DataGridViewImageCell();
        colAbsEncoderComError.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridDriveFault.Columns.Insert(15, colAbsEncoderComError);
        }

        // One row per axis, with row i holding axis i.
        for (var i = 0; i < UniCommunicator.AxisCount; i++)
        {
        try
        {
            // Reading Rows[i] right after Rows.Add assumes the grid held no rows before this loop;
            // otherwise the values would land on an earlier row.
            gridDriveFault.Rows.Add();
            gridDriveFault.Rows[i].Cells[0].Value = i.ToString();

            // j starts at 1 to skip the axis text column. Because the bound is Columns.Count, the
            // ABS columns also get grey when present. For example, without ABS the count is 13, so
            // j runs 1 to 12.
            for (var j = 1; j < gridDriveFault.Columns.Count; j++)
            gridDriveFault.Rows[i].Cells[j].Value = _imageGrey;
        }
        catch (Exception ex)
        {
            // On any failure the message is shown and logged at level 2, then break stops adding
            // rows; rows already added stay in the grid.
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Logger.WriteLog("FormMotion.InitGridDriveFault", ex.Message, 2);
            break;
        }
        }
    }

    /// <summary>
    /// Lays out the I/O grid as: axis number, InputCount inputs, OutputCount outputs, trigger
    /// count, trigger on, trigger reset button, StoInputCount STO inputs, then StoOutputCount STO
    /// outputs. With 8 inputs, 8 outputs, 2 STO inputs and 1 STO output, that gives axis 0, inputs
    /// 1–8, outputs 9–16, trigger count 17, trigger on 18, reset 19, STO inputs 20–21 and STO
    /// output 22.
    /// </summary>
    private void InitGridIo()
    {
        gridMotionIo.Font = new Font("Verdana", 8f, FontStyle.Regular);
        gridMotionIo.Columns.Clear();

        DataGridViewColumn col = new DataGridViewColumn();
        col.Name = "ColumnMotionIoAxisNo";
        col.HeaderText = "Axis No.";
        col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col.SortMode = DataGridViewColumnSortMode.NotSortable;
        col.ReadOnly = true;
        col.CellTemplate = new DataGridViewTextBoxCell();
        gridMotionIo.Columns.Insert(0, col);

        for (var i = 0; i < UniCommunicator.InputCount; i++)
        {
        var col1 = new DataGridViewImageColumn();
        // The index suffix keeps each input column's name distinct.
        col1.Name = "ColumnMotionIoInput" + i;
        col1.HeaderText = "Input " + i;
        col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col1.SortMode = DataGridViewColumnSortMode.NotSortable;
        col1.ReadOnly = true;
        col1.CellTemplate = new DataGridViewImageCell();
        col1.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridMotionIo.Columns.Insert(1 + i, col1);
        }

        for (var i = 0; i < UniCommunicator.OutputCount; i++)
        {
        var col2 = new DataGridViewImageColumn();
        col2.Name = "ColumnMotionIoOutput" + i;
        col2.HeaderText = "Output " + i;
        col2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col2.SortMode = DataGridViewColumnSortMode.NotSortable;
        // Output columns are left writable, unlike the read-only input columns.
        col2.ReadOnly = false;
        col2.CellTemplate = new DataGridViewImageCell();
        col2.ImageLayout = DataGridViewImageCellLayout.Zoom;
        // Outputs start right after the inputs at offset 1 + InputCount.
        gridMotionIo.Columns.Insert(1 + UniCommunicator.InputCount + i, col2);
        }
        
        var col3 = new DataGridViewColumn();
        col3.Name = "ColumnMotionIoTriggerCount";
        col3.HeaderText = "Trigger Count";
        col3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col3.SortMode = DataGridViewColumnSortMode.NotSortable;
        col3.ReadOnly = true;
        col3.CellTemplate = new DataGridViewTextBoxCell();
        // With base B = 1 + InputCount + OutputCount, the trigger count goes at B, trigger on at
        // B+1, the reset button at B+2, and the STO columns from B+3.
        gridMotionIo.Columns.Insert(1 + UniCommunicator.InputCount + UniCommunicator.OutputCount, col3);

        var col5 = new DataGridViewImageColumn();
        col5.Name = "ColumnMotionIoTriggerOn";
        col5.HeaderText = "Trigger ON";
        col5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col5.SortMode = DataGridViewColumnSortMode.NotSortable;
        // Trigger ON is writable, like the output columns.
        col5.ReadOnly = false;
        col5.CellTemplate = new DataGridViewImageCell();
        col5.ImageLayout = DataGridViewImageCellLayout.Zoom;
        gridMotionIo.Columns.Insert(1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 1, col5);

        // A button column; each row's cell value, set below to "Reset", becomes the button
        // caption.
        var col4 = new DataGridViewButtonColumn();
        col4.Name = "ColumnMotionIoTriggerReset";
        col4.HeaderText = "Trigger Reset";
        col4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col4.SortMode = DataGridViewColumnSortMode.NotSortable;
        col4.ReadOnly = false;
        col4.CellTemplate = new DataGridViewButtonCell();
        gridMotionIo.Columns.Insert(1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 2, col4);

        for (var i = 0; i < UniCommunicator.StoInputCount; ++i)
        {
        var col6 = new DataGridViewImageColumn();
        col6.Name = "ColumnMotionStoIoInput" + i;
        col6.HeaderText = "STO Input " + i;
        col6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col6.SortMode = DataGridViewColumnSortMode.NotSortable;
        col6.ReadOnly = true;
        col6.CellTemplate = new DataGridViewImageCell();
        col6.ImageLayout = DataGridViewImageCellLayout.Zoom;
        // STO inputs fill positions B+3 through B+2+StoInputCount.
        gridMotionIo.Columns.Insert(1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 3 + i, col6);
        }

        for (var i = 0; i < UniCommunicator.StoOutputCount; ++i)
        {
        var col7 = new DataGridViewImageColumn();
        col7.Name = "ColumnMotionStoIoOutput" + i;
        // Every STO output column gets this same header with no index, unlike the numbered STO
        // input headers.
        col7.HeaderText = "STO \r\n Output";
        col7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        col7.SortMode = DataGridViewColumnSortMode.NotSortable;
        col7.ReadOnly = true;
        col7.CellTemplate = new DataGridViewImageCell();
        col7.ImageLayout = DataGridViewImageCellLayout.Zoom;
        // STO outputs follow the STO inputs, starting at B+3+StoInputCount.
        gridMotionIo.Columns.Insert(1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 3 + UniCommunicator.StoInputCount + i, col7);
        }
         
        // No try/catch surrounds this loop, so an exception here propagates to the caller instead
        // of being shown and logged.
        for (var i = 0; i < UniCommunicator.AxisCount; i++)
        {
        gridMotionIo.Rows.Add();
        // The fixed row height of 38 gives the zoomed lamp images room to show.
        gridMotionIo.Rows[i].Height = 38;
        gridMotionIo.Rows[i].Cells[0].Value = i.ToString();

        for (var j = 0; j < UniCommunicator.InputCount; j++)
            gridMotionIo.Rows[i].Cells[1 + j].Value = _imagesGreyIo[i, j];

        for (var j = 0; j < UniCommunicator.OutputCount; j++)
            gridMotionIo.Rows[i].Cells[1 + UniCommunicator.InputCount + j].Value = _imagesGreyIo[i, j + UniCommunicator.InputCount];

        // The trigger count text cell starts at the integer 0.
        gridMotionIo.Rows[i].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount].Value = 0;
        // Trigger ON starts with the same single grey image used by the fault grid.
        gridMotionIo.Rows[i].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 1].Value = _imageGrey;
        // The string "Reset" is the caption shown on that row's button.
        gridMotionIo.Rows[i].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 2].Value = "Reset";

        for (var j = 0; j < UniCommunicator.StoInputCount; j++)
            gridMotionIo.Rows[i].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 3 + j].Value = _imageGreyIn;

        for (var j = 0; j < UniCommunicator.StoOutputCount; j++)
            gridMotionIo.Rows[i].Cells[1 + UniCommunicator.InputCount + UniCommunicator.OutputCount + 3 + UniCommunicator.StoInputCount + j].Value = _imageGreyOut;
        }
    }
        
        
        
    /// <summary>
    /// Adds one row per (axis, probe) pair, AxisCount × UNI_MAX_TOUCH_PROBE_COUNT rows in all, with
    /// row as a running index. With 2 axes and 2 probes, rows 0–3 hold (0,0), (0,1), (1,0) and
    /// (1,1). The grid must already have at least 10 columns, with combo box cells at 6 and 7 that
    /// each have at least one item.
    /// </summary>
    private void InitGridTouchProbeStatus()
    {
        DataGridViewComboBoxCell dataGridViewComboBoxCell = null;

        var row = 0;
        for (var i = 0; i < UniCommunicator.AxisCount; i++)
        for (var j = 0; j < UniCommunicator.UNI_MAX_TOUCH_PROBE_COUNT; j++)
        {
            // The font is set inside the loop, so if either count is zero the font is never
            // changed.
            dataGridViewTouchProbeStatus.Font = new Font("Verdana", 8f, FontStyle.Regular);

            try
            {
            // axis no
            dataGridViewTouchProbeStatus.Rows.Add();
            dataGridViewTouchProbeStatus.Rows[row].Height = 29;
            // Cells 0 and 1 hold the axis and probe indices as strings.
            dataGridViewTouchProbeStatus.Rows[row].Cells[0].Value = string.Format("{0}", i);
            dataGridViewTouchProbeStatus.Rows[row].Cells[1].Value = string.Format("{0}", j);
            // Cells 2 through 5 start at the integer 0.
            dataGridViewTouchProbeStatus.Rows[row].Cells[2].Value = 0;
            dataGridViewTouchProbeStatus.Rows[row].Cells[3].Value = 0;
            dataGridViewTouchProbeStatus.Rows[row].Cells[4].Value = 0;
            dataGridViewTouchProbeStatus.Rows[row].Cells[5].Value = 0;
            dataGridViewComboBoxCell =
                dataGridViewTouchProbeStatus.Rows[row].Cells[6] as DataGridViewComboBoxCell;
            // The cast uses as, so a cell that is not a combo box gives null and Items throws; the
            // catch below handles that. The first item becomes the initial selection.
            dataGridViewTouchProbeStatus.Rows[row].Cells[6].Value = dataGridViewComboBoxCell.Items[0];
            dataGridViewComboBoxCell =
                dataGridViewTouchProbeStatus.Rows[row].Cells[7] as DataGridViewComboBoxCell;
            dataGridViewTouchProbeStatus.Rows[row].Cells[7].Value = dataGridViewComboBoxCell.Items[0];

            // start stop button
            dataGridViewTouchProbeStatus.Rows[row].Cells[8].Value = "Start";
            // Cells 8 and 9 carry the Start and Stop button captions.
            dataGridViewTouchProbeStatus.Rows[row].Cells[9].Value = "Stop";
            }
            catch (Exception ex)
            {
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Logger.WriteLog("FormMotion.InitGridTouchProbeStatus", ex.Message, 2);
            // return leaves both loops at once; rows added before the failure remain.
            return;
            }

            // row advances only after a full row has been filled, so it always equals the index of
            // the next row to add.
            row++;
        }
    }

    /// <summary>
    /// Adds two rows per axis, 2 * AxisCount in total. Even rows get the RUN layout and odd
    /// rows get the OVERRIDE layout.
    /// </summary>
    private void InitGridMotionMove()
    {
        // The grid's columns are not created here; they must exist beforehand with combo box cells
        // at indices 7 through 10, each holding at least one item.
        DataGridViewComboBoxCell comboBoxCell = null;

        gridMotionMove.Font = new Font("Arial", 9f, FontStyle.Regular);

        var num = 0;
        // The loop runs 2 × AxisCount times. With 3 axes it adds rows 0 to 5, and axis n owns rows
        // 2n and 2n+1.
        for (var i = 0; i < UniCommunicator.AxisCount + UniCommunicator.AxisCount; i++)
        {
        try
        {
            if (i % 2 == 0)
            {
            // Integer division maps both rows of a pair to the same axis; only the even row
            // displays it.
            num = i / 2;
            gridMotionMove.Rows.Add();
            // Column 0's width is set to 30 on every even pass, which has the same effect as
            // setting it once.
            gridMotionMove.Columns[0].Width = 30;
            // += adds 35 to the row's default height instead of setting a fixed value.
            gridMotionMove.Rows[i].Height += 35;
            gridMotionMove.Rows[i].Cells[0].Value = string.Format("{0}", num);
            // Cells 1 through 6 get the same starting values, 360, 100, 100, 66, 66 and 100, in
            // both rows of a pair.
            gridMotionMove.Rows[i].Cells[1].Value = 360;
            gridMotionMove.Rows[i].Cells[2].Value = 100;
            gridMotionMove.Rows[i].Cells[3].Value = 100;
            gridMotionMove.Rows[i].Cells[4].Value = 66;
            gridMotionMove.Rows[i].Cells[5].Value = 66;
            gridMotionMove.Rows[i].Cells[6].Value = 100;
            comboBoxCell = gridMotionMove.Rows[i].Cells[7] as DataGridViewComboBoxCell;
            // Cells 7 and 8 keep their template items with the first one selected, then are made
            // read-only and greyed so they cannot be changed on the RUN row.
            gridMotionMove.Rows[i].Cells[7].Value = comboBoxCell.Items[0];
            comboBoxCell.ReadOnly = true;
            comboBoxCell.Style.BackColor = SystemColors.ControlLight;
            comboBoxCell.Style.ForeColor = Color.LightGray;
            comboBoxCell = gridMotionMove.Rows[i].Cells[8] as DataGridViewComboBoxCell;
            gridMotionMove.Rows[i].Cells[8].Value = comboBoxCell.Items[0];
            comboBoxCell.ReadOnly = true;
            comboBoxCell.Style.BackColor = SystemColors.ControlLight;
            comboBoxCell.Style.ForeColor = Color.LightGray;
            comboBoxCell = gridMotionMove.Rows[i].Cells[9] as DataGridViewComboBoxCell;
            // Cells 9 and 10 stay editable on the RUN row and keep their template item lists.
            gridMotionMove.Rows[i].Cells[9].Value = comboBoxCell.Items[0];
            comboBoxCell = gridMotionMove.Rows[i].Cells[10] as DataGridViewComboBoxCell;
            gridMotionMove.Rows[i].Cells[10].Value = comboBoxCell.Items[0];
            // Cell 11 is styled as a green RUN button. Its selection colour is a slightly brighter
            // green, so it still looks like a button when selected.
            gridMotionMove.Rows[i].Cells[11].Value = "RUN";
            gridMotionMove.Rows[i].Cells[11].Style.Font = new Font("Arial", 10f, FontStyle.Bold);
            gridMotionMove.Rows[i].Cells[11].Style.ForeColor = SystemColors.Control;
            gridMotionMove.Rows[i].Cells[11].Style.BackColor = Color.FromArgb(44, 186, 141);
            gridMotionMove.Rows[i].Cells[11].Style.SelectionBackColor = Color.FromArgb(33, 208, 154);
            gridMotionMove.Rows[i].Cells[11].Style.SelectionForeColor = SystemColors.Control;
            }
            else
            {
            gridMotionMove.Rows.Add();
            // Odd rows get a ButtonFace background and only 15 extra pixels of height, so they
            // read as the lighter second row of a pair.
            gridMotionMove.Rows[i].DefaultCellStyle.BackColor = SystemColors.ButtonFace;
            gridMotionMove.Rows[i].Height += 15;
            // An empty axis cell makes the pair read as one axis entry.
            gridMotionMove.Rows[i].Cells[0].Value = string.Format("{0}", "");
            gridMotionMove.Rows[i].Cells[1].Value = 360;
            gridMotionMove.Rows[i].Cells[2].Value = 100;
            gridMotionMove.Rows[i].Cells[3].Value = 100;
            gridMotionMove.Rows[i].Cells[4].Value = 66;
            gridMotionMove.Rows[i].Cells[5].Value = 66;
            gridMotionMove.Rows[i].Cells[6].Value = 100;

            comboBoxCell = gridMotionMove.Rows[i].Cells[7] as DataGridViewComboBoxCell;
            // The cell's item list is cleared and given a single empty string, so cells 7 and 8
            // show blank and stay read-only on this row.
            comboBoxCell.Items.Clear();
            comboBoxCell.Items.Add("");
            gridMotionMove.Rows[i].Cells[7].Value = comboBoxCell.Items[0];
            comboBoxCell.ReadOnly = true;
            comboBoxCell.Style.BackColor = SystemColors.ButtonFace;
            comboBoxCell.Style.ForeColor = Color.LightGray;
            comboBoxCell = gridMotionMove.Rows[i].Cells[8] as DataGridViewComboBoxCell;
            comboBoxCell.Items.Clear();
            comboBoxCell.Items.Add("");
            gridMotionMove.Rows[i].Cells[8].Value = comboBoxCell.Items[0];
            comboBoxCell.ReadOnly = true;
            comboBoxCell.Style.BackColor = SystemColors.ButtonFace;
            comboBoxCell.Style.ForeColor = Color.LightGray;

            comboBoxCell = gridMotionMove.Rows[i].Cells[9] as DataGridViewComboBoxCell;
            comboBoxCell.Items.Clear();
            // Only on this row is cell 9's list replaced with SCurve and Trapezoidal; selecting
            // Items[0] makes SCurve the default. The even row's cell 9 keeps its template items.
            comboBoxCell.Items.Add("SCurve");
            comboBoxCell.Items.Add("Trapezoidal");
            gridMotionMove.Rows[i].Cells[9].Value = comboBoxCell.Items[0];
            comboBoxCell = gridMotionMove.Rows[i].Cells[10] as DataGridViewComboBoxCell;
            // Cell 10 keeps its template items and stays editable, the same as on the RUN row.
            gridMotionMove.Rows[i].Cells[10].Value = comboBoxCell.Items[0];
            // The OVERRIDE cell sets no background of its own, so the row's ButtonFace colour
            // shows; only its font and darker text colour are set.
            gridMotionMove.Rows[i].Cells[11].Value = "OVERRIDE";
            gridMotionMove.Rows[i].Cells[11].Style.Font = new Font("Vernada", 8f, FontStyle.Bold);
            gridMotionMove.Rows[i].Cells[11].Style.ForeColor = SystemColors.ControlDarkDark;
            }
        }
        catch (Exception ex)
        {
            // On failure the error is shown and logged at level 2, and break stops adding rows, so
            // an axis may be left with only its RUN row.
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Logger.WriteLog("FormMotion.InitGridMotionMove", ex.Message, 2);
            break;
        }
        }
    }
    }
}

/*
 * Shows parameter values before and after a change side by side in two read-only grids, with an
 * arrow image between them. Rows go into the left grid through InsertOldParam and into the right
 * grid through InsertNewParam. The constructor builds the designer controls first and then adjusts
 * buffering, fonts and alignment on them. Download closes the dialog with OK and Cancel closes it
 * with Cancel.
 */
using EmControl2Classes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelroLor
{
    public partial class FormParameterChangeHistory : Form
    {
        public FormParameterChangeHistory() {

            InitializeComponent();

            SetDoubleBuffered2Controls();
            SetFont2Controls(new Font("Arial", 10, FontStyle.Regular));
            InitGrid();

            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// DoubleBuffered is a protected member of Control, so it is set through reflection. The
        /// method does nothing in a remote terminal session.
        /// </summary>
        static void SetDoubleBuffered(Control control)
        {
            if (SystemInformation.TerminalServerSession)
                return;

            System.Reflection.PropertyInfo aProp =
                  typeof(Control).GetProperty("DoubleBuffered",
                  System.Reflection.BindingFlags.NonPublic |
                  System.Reflection.BindingFlags.Instance);

            aProp.SetValue(control, true, null);
        }

        /// <summary>
        /// Only the form's direct children are visited. With this layout that is the main panel
        /// alone, not the nested panels or grids.
        /// </summary>
        private void SetDoubleBuffered2Controls()
        {
            foreach (Control control in Controls)
            {
                SetDoubleBuffered(control);
            }
        }

        /// <summary>
        /// One Font instance is shared by all six controls.
        /// </summary>
        private void SetFont2Controls(Font font)
        {
            lbParamChangeHistoryBefore.Font = font;
            lbParamChangeHistoryAfter.Font = font;
            bnParamChangeHistoryDownload.Font = font;
            bnParamChangeHistoryCancel.Font = font;
            gridParamChangeHistoryBefore.Font = font;
            gridParamChangeHistoryAfter.Font = font;
        }

        private void InitGrid()
        {
            for (int iCol = 0; iCol < gridParamChangeHistoryBefore.Columns.Count; iCol++)
            {
                gridParamChangeHistoryBefore.Columns[iCol].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gridParamChangeHistoryBefore.Columns[iCol].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            for (int iCol = 0; iCol < gridParamChangeHistoryAfter.Columns.Count; iCol++)
            {
                gridParamChangeHistoryAfter.Columns[iCol].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gridParamChangeHistoryAfter.Columns[iCol].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// Builds the row in the grid's column order: axis, parameter, property, value. A negative
        /// axisNo is shown as "Common". For INT_TYPE, a 32-bit width uses iPropValue and any other
        /// width uses lPropValue, so INT_TYPE with width 64 and lPropValue 5000000000 shows
        /// "5000000000". Any type other than INT_TYPE or FLOAT_TYPE leaves the value cell null,
        /// which shows as empty.
        /// </summary>
        public void InsertOldParam(int axisNo, string paramTitle, string propName, int propDataType, int propDataBit, int iPropValue, long lPropValue, double dPropValue) {
            string[] row = new string[4];
            if (axisNo >= 0) row[0] = axisNo.ToString();
            else row[0] = "Common";
            row[1] = paramTitle;
            row[2] = propName;
            switch (propDataType) {
                case (int)EM_PARAM_PROP_TYPE.INT_TYPE:
                    if (propDataBit == 32) row[3] = iPropValue.ToString();
                    else row[3] = lPropValue.ToString();
                    break;
                case (int)EM_PARAM_PROP_TYPE.FLOAT_TYPE: row[3] = dPropValue.ToString(); break;
            }
            gridParamChangeHistoryBefore.Rows.Add(row);
        }

        /// <summary>
        /// Same formatting as InsertOldParam, but the row goes to the after grid.
        /// </summary>
        public void InsertNewParam(int axisNo, string paramTitle, string propName, int propDataType, int propDataBit, int iPropValue, long lPropValue, double dPropValue) {
            string[] row = new string[4];
            if (axisNo >= 0) row[0] = axisNo.ToString();
            else row[0] = "Common";
            row[1] = paramTitle;
            row[2] = propName;
            switch (propDataType) {
                case (int)EM_PARAM_PROP_TYPE.INT_TYPE:
                    if (propDataBit == 32) row[3] = iPropValue.ToString();
                    else row[3] = lPropValue.ToString();
                    break;
                case (int)EM_PARAM_PROP_TYPE.FLOAT_TYPE: row[3] = dPropValue.ToString(); break;
            }
            gridParamChangeHistoryAfter.Rows.Add(row);
        }

        /// <summary>
        /// Clears the current cell once the form is visible, so neither grid starts with a
        /// highlighted cell.
        /// </summary>
        private void FormParameterChangeHistory_Shown(object sender, EventArgs e)
        {
            gridParamChangeHistoryBefore.CurrentCell = null;
            gridParamChangeHistoryAfter.CurrentCell = null;
        }
    }
}

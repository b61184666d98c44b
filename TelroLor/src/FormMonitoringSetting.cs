/*
 * Edits a Y-axis minimum and maximum and up to three line colors for a chart. The caller sets the
 * public properties before showing the dialog, the Load handler copies them into the controls, and
 * every edit writes straight back into the same properties. The caller reads them once the dialog
 * closes with the OK or Cancel result that its buttons set.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace TelroLor
{
    public partial class FormMonitoringSetting : Form
    {
        public int YMin { get; set; }
        public int YMax { get; set; }
        public Color CommandColor { get; set; } = Color.White;
        public Color ActualColor { get; set; } = Color.White;
        public Color DiffColor { get; set; } = Color.White;

        /// <summary>
        /// A colorCnt of 1 leaves only the Actual color, 2 adds Command, and any other value,
        /// including the default 3, shows all three.
        /// </summary>
        public FormMonitoringSetting(
            int colorCnt = 3)
        {
            InitializeComponent();

            if (colorCnt == 1)
            {
                // Actual Value Only
                lbMonitoringColorCmd.Visible = false;
                bnMonitoringColorCmd.Visible = false;
                lbMonitoringColorDiff.Visible = false;
                bnMonitoringColorDiff.Visible = false;
            }
            else if (colorCnt == 2)
            {
                // Actual Value & Command Value
                lbMonitoringColorDiff.Visible = false;
                bnMonitoringColorDiff.Visible = false;
            }
        }

        /// <summary>
        /// Returns the name of a named Color with the same ARGB value, taking the first match in
        /// reflection order, or an empty string if none matches. For example, a picked 255,0,0
        /// shows "Red", while a custom mix leaves the button text blank.
        /// </summary>
        private string GetColorName(Color color)
        {
            var colors = typeof(Color).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                .Where(p => ((Color)p.GetValue(null, null)).ToArgb() == color.ToArgb())
                .Select(p => (Color)p.GetValue(null, null));

            if (colors.Any()) return colors.First().Name;
            return string.Empty;
        }

        /// <summary>
        /// Runs after the caller has assigned the properties, so the boxes and buttons show those
        /// values rather than the designer defaults.
        /// </summary>
        private void FormMonitoringSetting_Load(object sender, EventArgs e)
        {
            txtBxMonitoringYMin.Text = YMin.ToString();
            txtBxMonitoringYMax.Text = YMax.ToString();

            bnMonitoringColorCmd.BackColor = CommandColor;
            bnMonitoringColorCmd.Text = GetColorName(CommandColor);

            bnMonitoringColorAct.BackColor = ActualColor;
            bnMonitoringColorAct.Text = GetColorName(ActualColor);

            bnMonitoringColorDiff.BackColor = DiffColor;
            bnMonitoringColorDiff.Text = GetColorName(DiffColor);
        }

        /// <summary>
        /// Lets through only control keys such as Backspace, digits and '-'. A '-' is also refused
        /// when the box already has one, but its position is not checked.
        /// </summary>
        private void txtBxMonitoringYMin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) &&
                !char.IsDigit(e.KeyChar) &&
                (e.KeyChar != '-'))
            {
                e.Handled = true;
            }

            // only allow one minus sign
            if ((e.KeyChar == '-') && ((sender as TextBox).Text.IndexOf('-') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A failed parse resets YMin to 0 and rewrites the box, which raises this handler again
        /// and then parses "0". Clearing the box or leaving only "-" therefore shows 0.
        /// </summary>
        private void txtBxMonitoringYMin_TextChanged(object sender, EventArgs e)
        {
            int temp = 0;
            if (int.TryParse(txtBxMonitoringYMin.Text, out temp))
            {
                YMin = temp;
            }
            else
            {
                YMin = 0;
                txtBxMonitoringYMin.Text = YMin.ToString();
            }
        }

        private void txtBxMonitoringYMax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) &&
                !char.IsDigit(e.KeyChar) &&
                (e.KeyChar != '-'))
            {
                e.Handled = true;
            }

            // only allow one minus sign
            if ((e.KeyChar == '-') && ((sender as TextBox).Text.IndexOf('-') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Works like the minimum handler, except that text that can't be parsed falls back to
        /// 10000.
        /// </summary>
        private void txtBxMonitoringYMax_TextChanged(object sender, EventArgs e)
        {
            int temp = 0;
            if (int.TryParse(txtBxMonitoringYMax.Text, out temp))
            {
                YMax = temp;
            }
            else
            {
                YMax = 10000;
                txtBxMonitoringYMax.Text = YMax.ToString();
            }
        }

        /// <summary>
        /// The color changes only when the picker closes with OK. The button then shows the color
        /// as its background and as its name.
        /// </summary>
        private void bnMonitoringColorCmd_Click(object sender, EventArgs e)
        {
            // Select Color
            ColorDialog dialog = new ColorDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.CommandColor = dialog.Color;
                bnMonitoringColorCmd.BackColor = this.CommandColor;

                bnMonitoringColorCmd.Text = GetColorName(CommandColor);
            }
        }

        /// <summary>
        /// Same flow as the Command button, for ActualColor.
        /// </summary>
        private void bnMonitoringColorAct_Click(object sender, EventArgs e)
        {
            // Select Color
            ColorDialog dialog = new ColorDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.ActualColor = dialog.Color;
                bnMonitoringColorAct.BackColor = this.ActualColor;

                bnMonitoringColorAct.Text = GetColorName(ActualColor);
            }
        }

        /// <summary>
        /// Same flow as the Command button, for DiffColor.
        /// </summary>
        private void bnMonitoringColorDiff_Click(object sender, EventArgs e)
        {
            // Select Color
            ColorDialog dialog = new ColorDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.DiffColor = dialog.Color;
                bnMonitoringColorDiff.BackColor = this.DiffColor;

                bnMonitoringColorDiff.Text = GetColorName(DiffColor);
            }
        }
    }
}

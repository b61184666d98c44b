/*
 * Modal dialog for editing the homing offset settings: a use flag plus velocity, acceleration,
 * deceleration, two jerk values and a position offset. The caller fills the public properties and
 * shows the form, and on Load those values are copied into the combo box and text boxes. Each text
 * box has two handlers. A KeyPress filter lets through only digits, control keys and a minus sign
 * that is not already present. A TextChanged handler parses the text back into its property and
 * swaps unparsable text for a fixed default. The Apply and Cancel buttons only set DialogResult,
 * so nothing is rolled back on Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelroLor
{
    public class FormHomingOffset : Form
    {
        private IContainer components;
        private Button bnHomingOffsetOK;
        private Button bnHomingOffsetCancel;
        private Label lbHomingOffsetVelocity;
        private Label lbHomingOffsetAccel;
        private Label lbHomingOffsetDecel;
        private Label lbHomingOffsetJerkAcc;
        private Label lbHomingOffsetJerkDec;
        private Label lbHomingOffsetPosition;
        private TextBox txtBxHomingOffsetVelocity;
        private TextBox txtBxHomingOffsetAccel;
        private TextBox txtBxHomingOffsetDecel;
        private TextBox txtBxHomingOffsetJerkAcc;
        private TextBox txtBxHomingOffsetJerkDec;
        private TextBox txtBxHomingOffsetPosition;
        private Label lbHomingOffsetUse;
        /// <summary>
        /// Index 0 means not used and index 1 means used, matching the order of the two items added
        /// in InitializeComponent.
        /// </summary>
        private ComboBox cboBxHomingOffsetUse;

        /// <summary>
        /// The caller sets these before showing the dialog and reads them after it closes. The
        /// change handlers update them on every edit, so they already hold the edited values after
        /// Cancel, and a caller must check DialogResult before using them.
        /// </summary>
        public bool Use { get; set; }
        public int Velocity { get; set; }
        public int Accel { get; set; }
        public int Decel { get; set; }
        public int JerkAcc { get; set; }
        public int JerkDec { get; set; }
        public int Position { get; set; }

        public FormHomingOffset()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each assignment here raises the matching change handler, which parses the text straight
        /// back into the same property, so values survive the round trip: Velocity 250 becomes
        /// "250" and then 250 again.
        /// </summary>
        private void FormHomingOffset_Load(object sender, EventArgs e)
        {
            if (!this.Use)
            {
                this.cboBxHomingOffsetUse.SelectedIndex = 0; // not use
            }
            else
            {
                this.cboBxHomingOffsetUse.SelectedIndex = 1; // use
            }

            this.txtBxHomingOffsetVelocity.Text = this.Velocity.ToString();
            this.txtBxHomingOffsetAccel.Text = this.Accel.ToString();
            this.txtBxHomingOffsetDecel.Text = this.Decel.ToString();
            this.txtBxHomingOffsetJerkAcc.Text = this.JerkAcc.ToString();
            this.txtBxHomingOffsetJerkDec.Text = this.JerkDec.ToString();
            this.txtBxHomingOffsetPosition.Text = this.Position.ToString();
        }

        /// <summary>
        /// Any index other than 0 sets Use. The DropDownList style means only the two listed items
        /// can be chosen.
        /// </summary>
        private void cboBxHomingOffsetUse_SelectedIndexChanged(object sender, EventArgs e) // offset 사용 안함/사용
        {
            if ((sender as ComboBox).SelectedIndex == 0)
            {
                this.Use = false;
            }
            else
            {
                this.Use = true;
            }
        }

        /// <summary>
        /// Setting Handled drops the key. The first test rejects anything that is not a digit, a
        /// control key (so Backspace still works) or '-'. The second rejects '-' when the box
        /// already holds one. The minus is not tied to the first position, so text such as "12-"
        /// can be typed, and TextChanged then falls back to the default.
        /// </summary>
        private void txtBxHomingOffsetVelocity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-' && ((TextBox)sender).Text.IndexOf('-') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The whole text must parse as an int. An empty box, a lone "-", "12-" or a number beyond
        /// int range such as 3000000000 all fail. Velocity then becomes 36 and the text is
        /// rewritten, which raises this handler once more; "36" parses and the cycle ends. Clearing
        /// the box therefore shows 36 at once.
        /// </summary>
        private void txtBxHomingOffsetVelocity_TextChanged(object sender, EventArgs e) // velocity
        {
            int velocity = 0;

            if (int.TryParse(this.txtBxHomingOffsetVelocity.Text, out velocity))
            {
                this.Velocity = velocity;
            }
            else
            {
                this.Velocity = 36; // default
                this.txtBxHomingOffsetVelocity.Text = this.Velocity.ToString();
            }
        }

        /// <summary>
        /// Same key filter as the velocity box.
        /// </summary>
        private void txtBxHomingOffsetAccel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-' && ((TextBox)sender).Text.IndexOf('-') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same parse-or-default pattern as velocity, with 10 as the fallback.
        /// </summary>
        private void txtBxHomingOffsetAccel_TextChanged(object sender, EventArgs e) // accel
        {
            int accel = 0;

            if (int.TryParse(this.txtBxHomingOffsetAccel.Text, out accel))
            {
                this.Accel = accel;
            }
            else
            {
                this.Accel = 10; // default
                this.txtBxHomingOffsetAccel.Text = this.Accel.ToString();
            }
        }

        private void txtBxHomingOffsetDecel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-' && ((TextBox)sender).Text.IndexOf('-') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same parse-or-default pattern, with 10 as the fallback.
        /// </summary>
        private void txtBxHomingOffsetDecel_TextChanged(object sender, EventArgs e) // decel
        {
            int decel = 0;

            if (int.TryParse(this.txtBxHomingOffsetDecel.Text, out decel))
            {
                this.Decel = decel;
            }
            else
            {
                this.Decel = 10; // default
                this.txtBxHomingOffsetDecel.Text = this.Decel.ToString();
            }
        }

        private void txtBxHomingOffsetJerkAcc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-' && ((TextBox)sender).Text.IndexOf('-') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same parse-or-default pattern, with 66 as the fallback.
        /// </summary>
        private void txtBxHomingOffsetJerkAcc_TextChanged(object sender, EventArgs e) // jerk acc
        {
            int jerkAcc = 0;

            if (int.TryParse(this.txtBxHomingOffsetJerkAcc.Text, out jerkAcc))
            {
                this.JerkAcc = jerkAcc;
            }
            else
            {
                this.JerkAcc = 66; // default
                this.txtBxHomingOffsetJerkAcc.Text = this.JerkAcc.ToString();
            }
        }

        private void txtBxHomingOffsetJerkDec_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-' && ((TextBox)sender).Text.IndexOf('-') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same parse-or-default pattern, with 66 as the fallback.
        /// </summary>
        private void txtBxHomingOffsetJerkDec_TextChanged(object sender, EventArgs e) // jerk dec
        {
            int jerkDec = 0;

            if (int.TryParse(this.txtBxHomingOffsetJerkDec.Text, out jerkDec))
            {
                this.JerkDec = jerkDec;
            }
            else
            {
                this.JerkDec = 66; // default
                this.txtBxHomingOffsetJerkDec.Text = this.JerkDec.ToString();
            }
        }

        private void txtBxHomingOffsetPosition_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '-' && ((TextBox)sender).Text.IndexOf('-') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Negative offsets are accepted, e.g. "-50" gives -50. Text that fails to parse resets
        /// Position to 100.
        /// </summary>
        private void txtBxHomingOffsetPosition_TextChanged(object sender, EventArgs e) // position offset
        {
            int position = 0;

            if (int.TryParse(this.txtBxHomingOffsetPosition.Text, out position))
            {
                this.Position = position;
            }
            else
            {
                this.Position = 100; // default
                this.txtBxHomingOffsetPosition.Text = this.Position.ToString();
            }
        }

        /// <summary>
        /// The component container is released only on explicit disposal, when disposing is true.
        /// The base Form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires the handlers: KeyPress and TextChanged for
        /// each text box, SelectedIndexChanged for the combo box, and Load for the form. Apply and
        /// Cancel carry DialogResult OK and Cancel, so clicking either closes a modal dialog with
        /// that result. Handlers are attached before Load runs, so the assignments made in Load
        /// already trigger parsing.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormHomingOffset));
            this.bnHomingOffsetOK = new Button();
            this.bnHomingOffsetCancel = new Button();
            this.lbHomingOffsetVelocity = new Label();
            this.lbHomingOffsetAccel = new Label();
            this.lbHomingOffsetDecel = new Label();
            this.lbHomingOffsetJerkAcc = new Label();
            this.lbHomingOffsetJerkDec = new Label();
            this.lbHomingOffsetPosition = new Label();
            this.txtBxHomingOffsetVelocity = new TextBox();
            this.txtBxHomingOffsetAccel = new TextBox();
            this.txtBxHomingOffsetDecel = new TextBox();
            this.txtBxHomingOffsetJerkAcc = new TextBox();
            this.txtBxHomingOffsetJerkDec = new TextBox();
            this.txtBxHomingOffsetPosition = new TextBox();
            this.lbHomingOffsetUse = new Label();
            this.cboBxHomingOffsetUse = new ComboBox();
            this.SuspendLayout();
            // 
            // bnHomingOffsetOK
            // 
            this.bnHomingOffsetOK.DialogResult = DialogResult.OK;
            this.bnHomingOffsetOK.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.bnHomingOffsetOK.Location = new Point(79, 224);
            this.bnHomingOffsetOK.Name = "bnHomingOffsetOK";
            this.bnHomingOffsetOK.Size = new Size(65, 25);
            this.bnHomingOffsetOK.TabIndex = 0;
            this.bnHomingOffsetOK.Text = "Apply";
            this.bnHomingOffsetOK.UseVisualStyleBackColor = true;
            // 
            // bnHomingOffsetCancel
            // 
            this.bnHomingOffsetCancel.DialogResult = DialogResult.Cancel;
            this.bnHomingOffsetCancel.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.bnHomingOffsetCancel.Location = new Point(150, 224);
            this.bnHomingOffsetCancel.Name = "bnHomingOffsetCancel";
            this.bnHomingOffsetCancel.Size = new Size(65, 25);
            this.bnHomingOffsetCancel.TabIndex = 1;
            this.bnHomingOffsetCancel.Text = "Cancel";
            this.bnHomingOffsetCancel.UseVisualStyleBackColor = true;
            // 
            // lbHomingOffsetVelocity
            // 
            this.lbHomingOffsetVelocity.AutoSize = true;
            this.lbHomingOffsetVelocity.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbHomingOffsetVelocity.Location = new Point(46, 46);
            this.lbHomingOffsetVelocity.Name = "lbHomingOffsetVelocity";
            this.lbHomingOffsetVelocity.Size = new Size(116, 14);
            this.lbHomingOffsetVelocity.TabIndex = 2;
            this.lbHomingOffsetVelocity.Text = "Vellocity[mm/min]";
            // 
            // lbHomingOffsetAccel
            // 
            this.lbHomingOffsetAccel.AutoSize = true;
            this.lbHomingOffsetAccel.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbHomingOffsetAccel.Location = new Point(37, 73);
            this.lbHomingOffsetAccel.Name = "lbHomingOffsetAccel";
            this.lbHomingOffsetAccel.Size = new Size(125, 14);
            this.lbHomingOffsetAccel.TabIndex = 3;
            this.lbHomingOffsetAccel.Text = "Acceleration[msec]";
            // 
            // lbHomingOffsetDecel
            // 
            this.lbHomingOffsetDecel.AutoSize = true;
            this.lbHomingOffsetDecel.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbHomingOffsetDecel.Location = new Point(34, 100);
            this.lbHomingOffsetDecel.Name = "lbHomingOffsetDecel";
            this.lbHomingOffsetDecel.Size = new Size(128, 14);
            this.lbHomingOffsetDecel.TabIndex = 4;
            this.lbHomingOffsetDecel.Text = "Deceleration[msec]";
            // 
            // lbHomingOffsetJerkAcc
            // 
            this.lbHomingOffsetJerkAcc.AutoSize = true;
            this.lbHomingOffsetJerkAcc.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbHomingOffsetJerkAcc.Location = new Point(27, 127);
            this.lbHomingOffsetJerkAcc.Name = "lbHomingOffsetJerkAcc";
            this.lbHomingOffsetJerkAcc.Size = new Size(135, 14);
            this.lbHomingOffsetJerkAcc.TabIndex = 5;
            this.lbHomingOffsetJerkAcc.Text = "Jerk Acceleration[%]";
            // 
            // lbHomingOffsetJerkDec
            // 
            this.lbHomingOffsetJerkDec.AutoSize = true;
            this.lbHomingOffsetJerkDec.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbHomingOffsetJerkDec.Location = new Point(24, 154);
            this.lbHomingOffsetJerkDec.Name = "lbHomingOffsetJerkDec";
            this.lbHomingOffsetJerkDec.Size = new Size(138, 14);
            this.lbHomingOffsetJerkDec.TabIndex = 6;
            this.lbHomingOffsetJerkDec.Text = "Jerk Deceleration[%]";
            // 
            // lbHomingOffsetPosition
            // 
            this.lbHomingOffsetPosition.AutoSize = true;
            this.lbHomingOffsetPosition.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbHomingOffsetPosition.Location = new Point(34, 181);
            this.lbHomingOffsetPosition.Name = "lbHomingOffsetPosition";
            this.lbHomingOffsetPosition.Size = new Size(128, 14);
            this.lbHomingOffsetPosition.TabIndex = 7;
            this.lbHomingOffsetPosition.Text = "Position Offset[um]";
            // 
            // txtBxHomingOffsetVelocity
            // 
            this.txtBxHomingOffsetVelocity.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBxHomingOffsetVelocity.Location = new Point(168, 43);
            this.txtBxHomingOffsetVelocity.Name = "txtBxHomingOffsetVelocity";
            this.txtBxHomingOffsetVelocity.Size = new Size(67, 22);
            this.txtBxHomingOffsetVelocity.TabIndex = 8;
            this.txtBxHomingOffsetVelocity.TextChanged += new EventHandler(this.txtBxHomingOffsetVelocity_TextChanged);
            this.txtBxHomingOffsetVelocity.KeyPress += new KeyPressEventHandler(this.txtBxHomingOffsetVelocity_KeyPress);
            // 
            // txtBxHomingOffsetAccel
            // 
            this.txtBxHomingOffsetAccel.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBxHomingOffsetAccel.Location = new Point(168, 70);
            this.txtBxHomingOffsetAccel.Name = "txtBxHomingOffsetAccel";
            this.txtBxHomingOffsetAccel.Size = new Size(67, 22);
            this.txtBxHomingOffsetAccel.TabIndex = 9;
            this.txtBxHomingOffsetAccel.TextChanged += new EventHandler(this.txtBxHomingOffsetAccel_TextChanged);
            this.txtBxHomingOffsetAccel.KeyPress += new KeyPressEventHandler(this.txtBxHomingOffsetAccel_KeyPress);
            // 
            // txtBxHomingOffsetDecel
            // 
            this.txtBxHomingOffsetDecel.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBxHomingOffsetDecel.Location = new Point(168, 97);
            this.txtBxHomingOffsetDecel.Name = "txtBxHomingOffsetDecel";
            this.txtBxHomingOffsetDecel.Size = new Size(67, 22);
            this.txtBxHomingOffsetDecel.TabIndex = 10;
            this.txtBxHomingOffsetDecel.TextChanged += new EventHandler(this.txtBxHomingOffsetDecel_TextChanged);
            this.txtBxHomingOffsetDecel.KeyPress += new KeyPressEventHandler(this.txtBxHomingOffsetDecel_KeyPress);
            // 
            // txtBxHomingOffsetJerkAcc
            // 
            this.txtBxHomingOffsetJerkAcc.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBxHomingOffsetJerkAcc.Location = new Point(168, 124);
            this.txtBxHomingOffsetJerkAcc.Name = "txtBxHomingOffsetJerkAcc";
            this.txtBxHomingOffsetJerkAcc.Size = new Size(67, 22);
            this.txtBxHomingOffsetJerkAcc.TabIndex = 11;
            this.txtBxHomingOffsetJerkAcc.TextChanged += new EventHandler(this.txtBxHomingOffsetJerkAcc_TextChanged);
            this.txtBxHomingOffsetJerkAcc.KeyPress += new KeyPressEventHandler(this.txtBxHomingOffsetJerkAcc_KeyPress);
            // 
            // txtBxHomingOffsetJerkDec
            // 
            this.txtBxHomingOffsetJerkDec.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBxHomingOffsetJerkDec.Location = new Point(168, 151);
            this.txtBxHomingOffsetJerkDec.Name = "txtBxHomingOffsetJerkDec";
            this.txtBxHomingOffsetJerkDec.Size = new Size(67, 22);
            this.txtBxHomingOffsetJerkDec.TabIndex = 12;
            this.txtBxHomingOffsetJerkDec.TextChanged += new EventHandler(this.txtBxHomingOffsetJerkDec_TextChanged);
            this.txtBxHomingOffsetJerkDec.KeyPress += new KeyPressEventHandler(this.txtBxHomingOffsetJerkDec_KeyPress);
            // 
            // txtBxHomingOffsetPosition
            // 
            this.txtBxHomingOffsetPosition.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBxHomingOffsetPosition.Location = new Point(168, 178);
            this.txtBxHomingOffsetPosition.Name = "txtBxHomingOffsetPosition";
            this.txtBxHomingOffsetPosition.Size = new Size(67, 22);
            this.txtBxHomingOffsetPosition.TabIndex = 13;
            this.txtBxHomingOffsetPosition.TextChanged += new EventHandler(this.txtBxHomingOffsetPosition_TextChanged);
            this.txtBxHomingOffsetPosition.KeyPress += new KeyPressEventHandler(this.txtBxHomingOffsetPosition_KeyPress);
            // 
            // lbHomingOffsetUse
            // 
            this.lbHomingOffsetUse.AutoSize = true;
            this.lbHomingOffsetUse.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbHomingOffsetUse.Location = new Point(131, 20);
            this.lbHomingOffsetUse.Name = "lbHomingOffsetUse";
            this.lbHomingOffsetUse.Size = new Size(31, 14);
            this.lbHomingOffsetUse.TabIndex = 14;
            this.lbHomingOffsetUse.Text = "Use";
            // 
            // cboBxHomingOffsetUse
            // 
            this.cboBxHomingOffsetUse.BackColor = SystemColors.Window;
            this.cboBxHomingOffsetUse.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBxHomingOffsetUse.FlatStyle = FlatStyle.Flat;
            this.cboBxHomingOffsetUse.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboBxHomingOffsetUse.FormattingEnabled = true;
            this.cboBxHomingOffsetUse.Items.AddRange(new object[] {
            "Not use",
            "Use"});
            this.cboBxHomingOffsetUse.Location = new Point(168, 17);
            this.cboBxHomingOffsetUse.Name = "cboBxHomingOffsetUse";
            this.cboBxHomingOffsetUse.Size = new Size(75, 22);
            this.cboBxHomingOffsetUse.TabIndex = 15;
            this.cboBxHomingOffsetUse.SelectedIndexChanged += new EventHandler(this.cboBxHomingOffsetUse_SelectedIndexChanged);
            // 
            // FormHomingOffset
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 261);
            this.Controls.Add(this.cboBxHomingOffsetUse);
            this.Controls.Add(this.lbHomingOffsetUse);
            this.Controls.Add(this.txtBxHomingOffsetPosition);
            this.Controls.Add(this.txtBxHomingOffsetJerkDec);
            this.Controls.Add(this.txtBxHomingOffsetJerkAcc);
            this.Controls.Add(this.txtBxHomingOffsetDecel);
            this.Controls.Add(this.txtBxHomingOffsetAccel);
            this.Controls.Add(this.txtBxHomingOffsetVelocity);
            this.Controls.Add(this.lbHomingOffsetPosition);
            this.Controls.Add(this.lbHomingOffsetJerkDec);
            this.Controls.Add(this.lbHomingOffsetJerkAcc);
            this.Controls.Add(this.lbHomingOffsetDecel);
            this.Controls.Add(this.lbHomingOffsetAccel);
            this.Controls.Add(this.lbHomingOffsetVelocity);
            this.Controls.Add(this.bnHomingOffsetCancel);
            this.Controls.Add(this.bnHomingOffsetOK);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHomingOffset";
            this.Text = "Offset Setting";
            this.Load += new EventHandler(this.FormHomingOffset_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

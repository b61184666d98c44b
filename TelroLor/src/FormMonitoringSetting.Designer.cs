namespace TelroLor
{
    partial class FormMonitoringSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMonitoringSetting));
            this.bnMonitoringSettingOK = new System.Windows.Forms.Button();
            this.bnMonitoringSettingCancel = new System.Windows.Forms.Button();
            this.lbMonitoringTitleY = new System.Windows.Forms.Label();
            this.lbMonitoringMin = new System.Windows.Forms.Label();
            this.lbMonitoringMax = new System.Windows.Forms.Label();
            this.txtBxMonitoringYMax = new System.Windows.Forms.TextBox();
            this.txtBxMonitoringYMin = new System.Windows.Forms.TextBox();
            this.lbMonitoringColor = new System.Windows.Forms.Label();
            this.lbMonitoringColorCmd = new System.Windows.Forms.Label();
            this.lbMonitoringColorAct = new System.Windows.Forms.Label();
            this.bnMonitoringColorCmd = new System.Windows.Forms.Button();
            this.bnMonitoringColorAct = new System.Windows.Forms.Button();
            this.lbMonitoringColorDiff = new System.Windows.Forms.Label();
            this.bnMonitoringColorDiff = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bnMonitoringSettingOK
            // 
            this.bnMonitoringSettingOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bnMonitoringSettingOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringSettingOK.Location = new System.Drawing.Point(110, 207);
            this.bnMonitoringSettingOK.Name = "bnMonitoringSettingOK";
            this.bnMonitoringSettingOK.Size = new System.Drawing.Size(78, 23);
            this.bnMonitoringSettingOK.TabIndex = 0;
            this.bnMonitoringSettingOK.Text = "Apply";
            this.bnMonitoringSettingOK.UseVisualStyleBackColor = true;
            // 
            // bnMonitoringSettingCancel
            // 
            this.bnMonitoringSettingCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bnMonitoringSettingCancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringSettingCancel.Location = new System.Drawing.Point(194, 207);
            this.bnMonitoringSettingCancel.Name = "bnMonitoringSettingCancel";
            this.bnMonitoringSettingCancel.Size = new System.Drawing.Size(78, 23);
            this.bnMonitoringSettingCancel.TabIndex = 1;
            this.bnMonitoringSettingCancel.Text = "Cancel";
            this.bnMonitoringSettingCancel.UseVisualStyleBackColor = true;
            // 
            // lbMonitoringTitleY
            // 
            this.lbMonitoringTitleY.AutoSize = true;
            this.lbMonitoringTitleY.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringTitleY.Location = new System.Drawing.Point(25, 56);
            this.lbMonitoringTitleY.Name = "lbMonitoringTitleY";
            this.lbMonitoringTitleY.Size = new System.Drawing.Size(52, 14);
            this.lbMonitoringTitleY.TabIndex = 3;
            this.lbMonitoringTitleY.Text = "Y Value";
            // 
            // lbMonitoringMin
            // 
            this.lbMonitoringMin.AutoSize = true;
            this.lbMonitoringMin.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringMin.Location = new System.Drawing.Point(113, 18);
            this.lbMonitoringMin.Name = "lbMonitoringMin";
            this.lbMonitoringMin.Size = new System.Drawing.Size(61, 14);
            this.lbMonitoringMin.TabIndex = 4;
            this.lbMonitoringMin.Text = "Minimum";
            // 
            // lbMonitoringMax
            // 
            this.lbMonitoringMax.AutoSize = true;
            this.lbMonitoringMax.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringMax.Location = new System.Drawing.Point(197, 18);
            this.lbMonitoringMax.Name = "lbMonitoringMax";
            this.lbMonitoringMax.Size = new System.Drawing.Size(65, 14);
            this.lbMonitoringMax.TabIndex = 5;
            this.lbMonitoringMax.Text = "Maximum";
            // 
            // txtBxMonitoringYMax
            // 
            this.txtBxMonitoringYMax.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBxMonitoringYMax.Location = new System.Drawing.Point(199, 53);
            this.txtBxMonitoringYMax.Name = "txtBxMonitoringYMax";
            this.txtBxMonitoringYMax.Size = new System.Drawing.Size(61, 22);
            this.txtBxMonitoringYMax.TabIndex = 7;
            this.txtBxMonitoringYMax.TextChanged += new System.EventHandler(this.txtBxMonitoringYMax_TextChanged);
            this.txtBxMonitoringYMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxMonitoringYMax_KeyPress);
            // 
            // txtBxMonitoringYMin
            // 
            this.txtBxMonitoringYMin.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBxMonitoringYMin.Location = new System.Drawing.Point(115, 53);
            this.txtBxMonitoringYMin.Name = "txtBxMonitoringYMin";
            this.txtBxMonitoringYMin.Size = new System.Drawing.Size(61, 22);
            this.txtBxMonitoringYMin.TabIndex = 8;
            this.txtBxMonitoringYMin.TextChanged += new System.EventHandler(this.txtBxMonitoringYMin_TextChanged);
            this.txtBxMonitoringYMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxMonitoringYMin_KeyPress);
            // 
            // lbMonitoringColor
            // 
            this.lbMonitoringColor.AutoSize = true;
            this.lbMonitoringColor.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringColor.Location = new System.Drawing.Point(31, 143);
            this.lbMonitoringColor.Name = "lbMonitoringColor";
            this.lbMonitoringColor.Size = new System.Drawing.Size(40, 14);
            this.lbMonitoringColor.TabIndex = 10;
            this.lbMonitoringColor.Text = "Color";
            // 
            // lbMonitoringColorCmd
            // 
            this.lbMonitoringColorCmd.AutoSize = true;
            this.lbMonitoringColorCmd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringColorCmd.Location = new System.Drawing.Point(113, 110);
            this.lbMonitoringColorCmd.Name = "lbMonitoringColorCmd";
            this.lbMonitoringColorCmd.Size = new System.Drawing.Size(70, 14);
            this.lbMonitoringColorCmd.TabIndex = 11;
            this.lbMonitoringColorCmd.Text = "Command";
            // 
            // lbMonitoringColorAct
            // 
            this.lbMonitoringColorAct.AutoSize = true;
            this.lbMonitoringColorAct.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringColorAct.Location = new System.Drawing.Point(202, 110);
            this.lbMonitoringColorAct.Name = "lbMonitoringColorAct";
            this.lbMonitoringColorAct.Size = new System.Drawing.Size(45, 14);
            this.lbMonitoringColorAct.TabIndex = 12;
            this.lbMonitoringColorAct.Text = "Actual";
            // 
            // bnMonitoringColorCmd
            // 
            this.bnMonitoringColorCmd.BackColor = System.Drawing.Color.White;
            this.bnMonitoringColorCmd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMonitoringColorCmd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringColorCmd.Location = new System.Drawing.Point(114, 135);
            this.bnMonitoringColorCmd.Name = "bnMonitoringColorCmd";
            this.bnMonitoringColorCmd.Size = new System.Drawing.Size(62, 28);
            this.bnMonitoringColorCmd.TabIndex = 13;
            this.bnMonitoringColorCmd.Text = "None";
            this.bnMonitoringColorCmd.UseVisualStyleBackColor = false;
            this.bnMonitoringColorCmd.Click += new System.EventHandler(this.bnMonitoringColorCmd_Click);
            // 
            // bnMonitoringColorAct
            // 
            this.bnMonitoringColorAct.BackColor = System.Drawing.Color.White;
            this.bnMonitoringColorAct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMonitoringColorAct.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringColorAct.Location = new System.Drawing.Point(202, 135);
            this.bnMonitoringColorAct.Name = "bnMonitoringColorAct";
            this.bnMonitoringColorAct.Size = new System.Drawing.Size(62, 28);
            this.bnMonitoringColorAct.TabIndex = 14;
            this.bnMonitoringColorAct.Text = "None";
            this.bnMonitoringColorAct.UseVisualStyleBackColor = false;
            this.bnMonitoringColorAct.Click += new System.EventHandler(this.bnMonitoringColorAct_Click);
            // 
            // lbMonitoringColorDiff
            // 
            this.lbMonitoringColorDiff.AutoSize = true;
            this.lbMonitoringColorDiff.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonitoringColorDiff.Location = new System.Drawing.Point(287, 110);
            this.lbMonitoringColorDiff.Name = "lbMonitoringColorDiff";
            this.lbMonitoringColorDiff.Size = new System.Drawing.Size(70, 14);
            this.lbMonitoringColorDiff.TabIndex = 15;
            this.lbMonitoringColorDiff.Text = "Difference";
            // 
            // bnMonitoringColorDiff
            // 
            this.bnMonitoringColorDiff.BackColor = System.Drawing.Color.White;
            this.bnMonitoringColorDiff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMonitoringColorDiff.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoringColorDiff.Location = new System.Drawing.Point(290, 135);
            this.bnMonitoringColorDiff.Name = "bnMonitoringColorDiff";
            this.bnMonitoringColorDiff.Size = new System.Drawing.Size(62, 28);
            this.bnMonitoringColorDiff.TabIndex = 16;
            this.bnMonitoringColorDiff.Text = "None";
            this.bnMonitoringColorDiff.UseVisualStyleBackColor = false;
            this.bnMonitoringColorDiff.Click += new System.EventHandler(this.bnMonitoringColorDiff_Click);
            // 
            // FormMonitoringSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 242);
            this.Controls.Add(this.bnMonitoringColorDiff);
            this.Controls.Add(this.lbMonitoringColorDiff);
            this.Controls.Add(this.bnMonitoringColorAct);
            this.Controls.Add(this.bnMonitoringColorCmd);
            this.Controls.Add(this.lbMonitoringColorAct);
            this.Controls.Add(this.lbMonitoringColorCmd);
            this.Controls.Add(this.lbMonitoringColor);
            this.Controls.Add(this.lbMonitoringMin);
            this.Controls.Add(this.bnMonitoringSettingCancel);
            this.Controls.Add(this.lbMonitoringTitleY);
            this.Controls.Add(this.bnMonitoringSettingOK);
            this.Controls.Add(this.txtBxMonitoringYMin);
            this.Controls.Add(this.txtBxMonitoringYMax);
            this.Controls.Add(this.lbMonitoringMax);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMonitoringSetting";
            this.Text = "Setting";
            this.Load += new System.EventHandler(this.FormMonitoringSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button bnMonitoringSettingOK;
        private System.Windows.Forms.Button bnMonitoringSettingCancel;
        private System.Windows.Forms.Label lbMonitoringTitleY;
        private System.Windows.Forms.Label lbMonitoringMin;
        private System.Windows.Forms.Label lbMonitoringMax;
        private System.Windows.Forms.TextBox txtBxMonitoringYMax;
        private System.Windows.Forms.TextBox txtBxMonitoringYMin;
        private System.Windows.Forms.Label lbMonitoringColor;
        private System.Windows.Forms.Label lbMonitoringColorCmd;
        private System.Windows.Forms.Label lbMonitoringColorAct;
        private System.Windows.Forms.Button bnMonitoringColorCmd;
        private System.Windows.Forms.Button bnMonitoringColorAct;
        private System.Windows.Forms.Label lbMonitoringColorDiff;
        private System.Windows.Forms.Button bnMonitoringColorDiff;
    }
}

namespace TelroLor
{
    partial class FormParameterLoadMetod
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBoxLoadType = new System.Windows.Forms.GroupBox();
            this.radioButtonWorkspace = new System.Windows.Forms.RadioButton();
            this.radioButtonDevice = new System.Windows.Forms.RadioButton();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxLoadType.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxLoadType
            // 
            this.groupBoxLoadType.Controls.Add(this.radioButtonWorkspace);
            this.groupBoxLoadType.Controls.Add(this.radioButtonDevice);
            this.groupBoxLoadType.Location = new System.Drawing.Point(12, 12);
            this.groupBoxLoadType.Name = "groupBoxLoadType";
            this.groupBoxLoadType.Size = new System.Drawing.Size(260, 80);
            this.groupBoxLoadType.TabIndex = 0;
            this.groupBoxLoadType.TabStop = false;
            this.groupBoxLoadType.Text = "Load parameters from";
            // 
            // radioButtonWorkspace
            // 
            this.radioButtonWorkspace.AutoSize = true;
            this.radioButtonWorkspace.Location = new System.Drawing.Point(16, 24);
            this.radioButtonWorkspace.Name = "radioButtonWorkspace";
            this.radioButtonWorkspace.Size = new System.Drawing.Size(200, 19);
            this.radioButtonWorkspace.TabIndex = 0;
            this.radioButtonWorkspace.Text = "Workspace (saved file)";
            this.radioButtonWorkspace.UseVisualStyleBackColor = true;
            // 
            // radioButtonDevice
            // 
            this.radioButtonDevice.AutoSize = true;
            this.radioButtonDevice.Location = new System.Drawing.Point(16, 50);
            this.radioButtonDevice.Name = "radioButtonDevice";
            this.radioButtonDevice.Size = new System.Drawing.Size(200, 19);
            this.radioButtonDevice.TabIndex = 1;
            this.radioButtonDevice.Text = "Device (upload)";
            this.radioButtonDevice.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(116, 102);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 27);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(197, 102);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 27);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormParameterLoadMetod
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 141);
            this.Controls.Add(this.groupBoxLoadType);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormParameterLoadMetod";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Parameter";
            this.groupBoxLoadType.ResumeLayout(false);
            this.groupBoxLoadType.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxLoadType;
        private System.Windows.Forms.RadioButton radioButtonWorkspace;
        private System.Windows.Forms.RadioButton radioButtonDevice;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}

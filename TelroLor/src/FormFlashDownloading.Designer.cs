namespace TelroLor
{
    partial class FormFlashDownloading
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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxFirmware = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelFirmware = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxCpu1 = new System.Windows.Forms.CheckBox();
            this.textBoxFileCpu1 = new System.Windows.Forms.TextBox();
            this.buttonFileCpu1 = new System.Windows.Forms.Button();
            this.checkBoxCpu2 = new System.Windows.Forms.CheckBox();
            this.textBoxFileCpu2 = new System.Windows.Forms.TextBox();
            this.buttonFileCpu2 = new System.Windows.Forms.Button();
            this.checkBoxCm = new System.Windows.Forms.CheckBox();
            this.textBoxFileCm = new System.Windows.Forms.TextBox();
            this.buttonFileCm = new System.Windows.Forms.Button();
            this.flowLayoutPanelButton = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonDownloadMode = new System.Windows.Forms.Button();
            this.buttonDownload = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.progressBarDownload = new System.Windows.Forms.ProgressBar();
            this.labelStatus = new System.Windows.Forms.Label();
            this.listBoxLog = new System.Windows.Forms.ListBox();
            this.backgroundWorkerFlash = new System.ComponentModel.BackgroundWorker();
            this.timerFlash = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanelMain.SuspendLayout();
            this.groupBoxFirmware.SuspendLayout();
            this.tableLayoutPanelFirmware.SuspendLayout();
            this.flowLayoutPanelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxFirmware, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.flowLayoutPanelButton, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.progressBarDownload, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelStatus, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.listBoxLog, 0, 4);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 5;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(800, 500);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // groupBoxFirmware
            // 
            this.groupBoxFirmware.Controls.Add(this.tableLayoutPanelFirmware);
            this.groupBoxFirmware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFirmware.Name = "groupBoxFirmware";
            this.groupBoxFirmware.TabIndex = 0;
            this.groupBoxFirmware.TabStop = false;
            this.groupBoxFirmware.Text = "Firmware files (binary images)";
            // 
            // tableLayoutPanelFirmware
            // 
            this.tableLayoutPanelFirmware.ColumnCount = 3;
            this.tableLayoutPanelFirmware.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelFirmware.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirmware.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelFirmware.Controls.Add(this.checkBoxCpu1, 0, 0);
            this.tableLayoutPanelFirmware.Controls.Add(this.textBoxFileCpu1, 1, 0);
            this.tableLayoutPanelFirmware.Controls.Add(this.buttonFileCpu1, 2, 0);
            this.tableLayoutPanelFirmware.Controls.Add(this.checkBoxCpu2, 0, 1);
            this.tableLayoutPanelFirmware.Controls.Add(this.textBoxFileCpu2, 1, 1);
            this.tableLayoutPanelFirmware.Controls.Add(this.buttonFileCpu2, 2, 1);
            this.tableLayoutPanelFirmware.Controls.Add(this.checkBoxCm, 0, 2);
            this.tableLayoutPanelFirmware.Controls.Add(this.textBoxFileCm, 1, 2);
            this.tableLayoutPanelFirmware.Controls.Add(this.buttonFileCm, 2, 2);
            this.tableLayoutPanelFirmware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirmware.Name = "tableLayoutPanelFirmware";
            this.tableLayoutPanelFirmware.RowCount = 4;
            this.tableLayoutPanelFirmware.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelFirmware.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelFirmware.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelFirmware.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirmware.TabIndex = 0;
            // 
            // checkBoxCpu1
            // 
            this.checkBoxCpu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxCpu1.Name = "checkBoxCpu1";
            this.checkBoxCpu1.TabIndex = 0;
            this.checkBoxCpu1.Text = "CPU1";
            this.checkBoxCpu1.UseVisualStyleBackColor = true;
            // 
            // textBoxFileCpu1
            // 
            this.textBoxFileCpu1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFileCpu1.BackColor = System.Drawing.Color.White;
            this.textBoxFileCpu1.Name = "textBoxFileCpu1";
            this.textBoxFileCpu1.ReadOnly = true;
            this.textBoxFileCpu1.TabIndex = 1;
            // 
            // buttonFileCpu1
            // 
            this.buttonFileCpu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonFileCpu1.Name = "buttonFileCpu1";
            this.buttonFileCpu1.TabIndex = 2;
            this.buttonFileCpu1.Text = "...";
            this.buttonFileCpu1.UseVisualStyleBackColor = true;
            this.buttonFileCpu1.Click += new System.EventHandler(this.buttonFile_Click);
            // 
            // checkBoxCpu2
            // 
            this.checkBoxCpu2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxCpu2.Name = "checkBoxCpu2";
            this.checkBoxCpu2.TabIndex = 3;
            this.checkBoxCpu2.Text = "CPU2";
            this.checkBoxCpu2.UseVisualStyleBackColor = true;
            // 
            // textBoxFileCpu2
            // 
            this.textBoxFileCpu2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFileCpu2.BackColor = System.Drawing.Color.White;
            this.textBoxFileCpu2.Name = "textBoxFileCpu2";
            this.textBoxFileCpu2.ReadOnly = true;
            this.textBoxFileCpu2.TabIndex = 4;
            // 
            // buttonFileCpu2
            // 
            this.buttonFileCpu2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonFileCpu2.Name = "buttonFileCpu2";
            this.buttonFileCpu2.TabIndex = 5;
            this.buttonFileCpu2.Text = "...";
            this.buttonFileCpu2.UseVisualStyleBackColor = true;
            this.buttonFileCpu2.Click += new System.EventHandler(this.buttonFile_Click);
            // 
            // checkBoxCm
            // 
            this.checkBoxCm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxCm.Name = "checkBoxCm";
            this.checkBoxCm.TabIndex = 6;
            this.checkBoxCm.Text = "CM";
            this.checkBoxCm.UseVisualStyleBackColor = true;
            // 
            // textBoxFileCm
            // 
            this.textBoxFileCm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFileCm.BackColor = System.Drawing.Color.White;
            this.textBoxFileCm.Name = "textBoxFileCm";
            this.textBoxFileCm.ReadOnly = true;
            this.textBoxFileCm.TabIndex = 7;
            // 
            // buttonFileCm
            // 
            this.buttonFileCm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonFileCm.Name = "buttonFileCm";
            this.buttonFileCm.TabIndex = 8;
            this.buttonFileCm.Text = "...";
            this.buttonFileCm.UseVisualStyleBackColor = true;
            this.buttonFileCm.Click += new System.EventHandler(this.buttonFile_Click);
            // 
            // flowLayoutPanelButton
            // 
            this.flowLayoutPanelButton.Controls.Add(this.buttonDownloadMode);
            this.flowLayoutPanelButton.Controls.Add(this.buttonDownload);
            this.flowLayoutPanelButton.Controls.Add(this.buttonReset);
            this.flowLayoutPanelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelButton.Name = "flowLayoutPanelButton";
            this.flowLayoutPanelButton.TabIndex = 1;
            // 
            // buttonDownloadMode
            // 
            this.buttonDownloadMode.Name = "buttonDownloadMode";
            this.buttonDownloadMode.Size = new System.Drawing.Size(130, 30);
            this.buttonDownloadMode.TabIndex = 0;
            this.buttonDownloadMode.Text = "Download mode";
            this.buttonDownloadMode.UseVisualStyleBackColor = true;
            this.buttonDownloadMode.Click += new System.EventHandler(this.buttonDownloadMode_Click);
            // 
            // buttonDownload
            // 
            this.buttonDownload.Name = "buttonDownload";
            this.buttonDownload.Size = new System.Drawing.Size(130, 30);
            this.buttonDownload.TabIndex = 1;
            this.buttonDownload.Text = "Download";
            this.buttonDownload.UseVisualStyleBackColor = true;
            this.buttonDownload.Click += new System.EventHandler(this.buttonDownload_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(130, 30);
            this.buttonReset.TabIndex = 2;
            this.buttonReset.Text = "Reset CPU";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // progressBarDownload
            // 
            this.progressBarDownload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarDownload.Name = "progressBarDownload";
            this.progressBarDownload.TabIndex = 2;
            // 
            // labelStatus
            // 
            this.labelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.TabIndex = 3;
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listBoxLog
            // 
            this.listBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxLog.FormattingEnabled = true;
            this.listBoxLog.IntegralHeight = false;
            this.listBoxLog.Name = "listBoxLog";
            this.listBoxLog.TabIndex = 4;
            // 
            // backgroundWorkerFlash
            // 
            this.backgroundWorkerFlash.WorkerReportsProgress = true;
            this.backgroundWorkerFlash.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerFlash_DoWork);
            this.backgroundWorkerFlash.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerFlash_ProgressChanged);
            this.backgroundWorkerFlash.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerFlash_RunWorkerCompleted);
            // 
            // timerFlash
            // 
            this.timerFlash.Interval = 500;
            this.timerFlash.Tick += new System.EventHandler(this.timerFlash_Tick);
            // 
            // FormFlashDownloading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFlashDownloading";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Download";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFlashDownloading_FormClosing);
            this.Load += new System.EventHandler(this.FormFlashDownloading_Load);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.groupBoxFirmware.ResumeLayout(false);
            this.tableLayoutPanelFirmware.ResumeLayout(false);
            this.flowLayoutPanelButton.ResumeLayout(false);
            this.tableLayoutPanelFirmware.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.GroupBox groupBoxFirmware;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirmware;
        private System.Windows.Forms.CheckBox checkBoxCpu1;
        private System.Windows.Forms.TextBox textBoxFileCpu1;
        private System.Windows.Forms.Button buttonFileCpu1;
        private System.Windows.Forms.CheckBox checkBoxCpu2;
        private System.Windows.Forms.TextBox textBoxFileCpu2;
        private System.Windows.Forms.Button buttonFileCpu2;
        private System.Windows.Forms.CheckBox checkBoxCm;
        private System.Windows.Forms.TextBox textBoxFileCm;
        private System.Windows.Forms.Button buttonFileCm;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButton;
        private System.Windows.Forms.Button buttonDownloadMode;
        private System.Windows.Forms.Button buttonDownload;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.ProgressBar progressBarDownload;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.ListBox listBoxLog;
        private System.ComponentModel.BackgroundWorker backgroundWorkerFlash;
        private System.Windows.Forms.Timer timerFlash;
    }
}

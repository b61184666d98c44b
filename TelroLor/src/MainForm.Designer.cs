namespace TelroLor
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.pnManagerMenu = new System.Windows.Forms.TableLayoutPanel();
            this.bnMotion = new System.Windows.Forms.Button();
            this.bnMonitoring = new System.Windows.Forms.Button();
            this.contextMenuStripRightMonitoring = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openMonitoringWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openLogHistoryWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bnParameter = new System.Windows.Forms.Button();
            this.bnConnect = new System.Windows.Forms.Button();
            this.buttonConfiguration = new System.Windows.Forms.Button();
            this.panelSearchDevice = new System.Windows.Forms.Panel();
            this.labelNetId = new System.Windows.Forms.Label();
            this.comboBoxSearchDevice = new System.Windows.Forms.ComboBox();
            this.buttonSearchDeviceRight = new System.Windows.Forms.Button();
            this.buttonSearchDeviceLeft = new System.Windows.Forms.Button();
            this.bnEcat = new System.Windows.Forms.Button();
            this.buttonDownloadFlash = new System.Windows.Forms.Button();
            this.contextMenuStripRightMemory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openMemoryWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonSystemMemory = new System.Windows.Forms.Button();
            this.bnTuning = new System.Windows.Forms.Button();
            this.bnAlarm = new System.Windows.Forms.Button();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelAdmin = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelBlank = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelAxisErrorText = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelConnectionImage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBarStatus = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelLogIn = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerStatus = new System.Windows.Forms.Timer(this.components);
            this.pnManagerMenu.SuspendLayout();
            this.contextMenuStripRightMonitoring.SuspendLayout();
            this.panelSearchDevice.SuspendLayout();
            this.contextMenuStripRightMemory.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnManagerMenu
            // 
            this.pnManagerMenu.BackColor = System.Drawing.Color.FromArgb(28, 174, 129);
            this.pnManagerMenu.ColumnCount = 1;
            this.pnManagerMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnManagerMenu.Controls.Add(this.bnMotion, 0, 3);
            this.pnManagerMenu.Controls.Add(this.bnMonitoring, 0, 4);
            this.pnManagerMenu.Controls.Add(this.bnParameter, 0, 5);
            this.pnManagerMenu.Controls.Add(this.bnConnect, 0, 1);
            this.pnManagerMenu.Controls.Add(this.buttonConfiguration, 0, 2);
            this.pnManagerMenu.Controls.Add(this.panelSearchDevice, 0, 0);
            this.pnManagerMenu.Controls.Add(this.bnEcat, 0, 6);
            this.pnManagerMenu.Controls.Add(this.buttonDownloadFlash, 0, 10);
            this.pnManagerMenu.Controls.Add(this.buttonSystemMemory, 0, 9);
            this.pnManagerMenu.Controls.Add(this.bnTuning, 0, 8);
            this.pnManagerMenu.Controls.Add(this.bnAlarm, 0, 7);
            this.pnManagerMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnManagerMenu.Location = new System.Drawing.Point(0, 0);
            this.pnManagerMenu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnManagerMenu.Name = "pnManagerMenu";
            this.pnManagerMenu.RowCount = 11;
            this.pnManagerMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.pnManagerMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnManagerMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnManagerMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnManagerMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnManagerMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnManagerMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnManagerMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnManagerMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnManagerMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnManagerMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnManagerMenu.Size = new System.Drawing.Size(140, 881);
            this.pnManagerMenu.TabIndex = 0;
            // 
            // bnMotion
            // 
            this.bnMotion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMotion.FlatAppearance.BorderSize = 0;
            this.bnMotion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMotion.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMotion.ForeColor = System.Drawing.SystemColors.Control;
            this.bnMotion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnMotion.Location = new System.Drawing.Point(0, 208);
            this.bnMotion.Margin = new System.Windows.Forms.Padding(0);
            this.bnMotion.Name = "bnMotion";
            this.bnMotion.Size = new System.Drawing.Size(140, 84);
            this.bnMotion.TabIndex = 2;
            this.bnMotion.Text = "MOTION";
            this.bnMotion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnMotion.UseVisualStyleBackColor = true;
            this.bnMotion.Click += new System.EventHandler(this.bnMotion_Click);
            // 
            // bnMonitoring
            // 
            this.bnMonitoring.ContextMenuStrip = this.contextMenuStripRightMonitoring;
            this.bnMonitoring.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnMonitoring.FlatAppearance.BorderSize = 0;
            this.bnMonitoring.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnMonitoring.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnMonitoring.ForeColor = System.Drawing.SystemColors.Control;
            this.bnMonitoring.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnMonitoring.Location = new System.Drawing.Point(0, 292);
            this.bnMonitoring.Margin = new System.Windows.Forms.Padding(0);
            this.bnMonitoring.Name = "bnMonitoring";
            this.bnMonitoring.Size = new System.Drawing.Size(140, 84);
            this.bnMonitoring.TabIndex = 3;
            this.bnMonitoring.Text = "MONITORING";
            this.bnMonitoring.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnMonitoring.UseVisualStyleBackColor = true;
            this.bnMonitoring.Click += new System.EventHandler(this.bnMonitoring_Click);
            // 
            // contextMenuStripRightMonitoring
            // 
            this.contextMenuStripRightMonitoring.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openMonitoringWindowToolStripMenuItem,
            this.openLogHistoryWindowToolStripMenuItem});
            this.contextMenuStripRightMonitoring.Name = "contextMenuStripRightMonitoring";
            this.contextMenuStripRightMonitoring.Size = new System.Drawing.Size(150, 26);
            // 
            // openMonitoringWindowToolStripMenuItem
            // 
            this.openMonitoringWindowToolStripMenuItem.Name = "openMonitoringWindowToolStripMenuItem";
            this.openMonitoringWindowToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.openMonitoringWindowToolStripMenuItem.Text = "Open window";
            this.openMonitoringWindowToolStripMenuItem.Click += new System.EventHandler(this.openMonitoringWindowToolStripMenuItem_Click);
            // 
            // openLogHistoryWindowToolStripMenuItem
            // 
            this.openLogHistoryWindowToolStripMenuItem.Name = "openLogHistoryWindowToolStripMenuItem";
            this.openLogHistoryWindowToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.openLogHistoryWindowToolStripMenuItem.Text = "Open log history";
            this.openLogHistoryWindowToolStripMenuItem.Click += new System.EventHandler(this.openLogHistoryWindowToolStripMenuItem_Click);
            // 
            // bnParameter
            // 
            this.bnParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnParameter.FlatAppearance.BorderSize = 0;
            this.bnParameter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnParameter.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnParameter.ForeColor = System.Drawing.SystemColors.Control;
            this.bnParameter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnParameter.Location = new System.Drawing.Point(0, 376);
            this.bnParameter.Margin = new System.Windows.Forms.Padding(0);
            this.bnParameter.Name = "bnParameter";
            this.bnParameter.Size = new System.Drawing.Size(140, 84);
            this.bnParameter.TabIndex = 0;
            this.bnParameter.Text = "PARAMETER";
            this.bnParameter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnParameter.UseVisualStyleBackColor = true;
            this.bnParameter.Click += new System.EventHandler(this.bnParameter_Click);
            // 
            // bnConnect
            // 
            this.bnConnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnConnect.FlatAppearance.BorderSize = 0;
            this.bnConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnConnect.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnConnect.ForeColor = System.Drawing.SystemColors.Control;
            this.bnConnect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnConnect.Location = new System.Drawing.Point(0, 40);
            this.bnConnect.Margin = new System.Windows.Forms.Padding(0);
            this.bnConnect.Name = "bnConnect";
            this.bnConnect.Size = new System.Drawing.Size(140, 84);
            this.bnConnect.TabIndex = 1;
            this.bnConnect.Text = "CONNECTION";
            this.bnConnect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnConnect.UseVisualStyleBackColor = true;
            this.bnConnect.Click += new System.EventHandler(this.bnConnect_Click);
            // 
            // buttonConfiguration
            // 
            this.buttonConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonConfiguration.FlatAppearance.BorderSize = 0;
            this.buttonConfiguration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfiguration.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConfiguration.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonConfiguration.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConfiguration.Location = new System.Drawing.Point(0, 124);
            this.buttonConfiguration.Margin = new System.Windows.Forms.Padding(0);
            this.buttonConfiguration.Name = "buttonConfiguration";
            this.buttonConfiguration.Size = new System.Drawing.Size(140, 84);
            this.buttonConfiguration.TabIndex = 6;
            this.buttonConfiguration.Text = "CONFIGURATION";
            this.buttonConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConfiguration.UseVisualStyleBackColor = true;
            this.buttonConfiguration.Click += new System.EventHandler(this.buttonConfiguration_Click);
            // 
            // panelSearchDevice
            // 
            this.panelSearchDevice.BackColor = System.Drawing.Color.FromArgb(44, 186, 141);
            this.panelSearchDevice.Controls.Add(this.labelNetId);
            this.panelSearchDevice.Controls.Add(this.comboBoxSearchDevice);
            this.panelSearchDevice.Controls.Add(this.buttonSearchDeviceRight);
            this.panelSearchDevice.Controls.Add(this.buttonSearchDeviceLeft);
            this.panelSearchDevice.Location = new System.Drawing.Point(0, 0);
            this.panelSearchDevice.Margin = new System.Windows.Forms.Padding(0);
            this.panelSearchDevice.Name = "panelSearchDevice";
            this.panelSearchDevice.Size = new System.Drawing.Size(140, 40);
            this.panelSearchDevice.TabIndex = 8;
            // 
            // labelNetId
            // 
            this.labelNetId.AutoSize = true;
            this.labelNetId.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNetId.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNetId.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelNetId.Location = new System.Drawing.Point(39, 0);
            this.labelNetId.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelNetId.Name = "labelNetId";
            this.labelNetId.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelNetId.Size = new System.Drawing.Size(59, 17);
            this.labelNetId.TabIndex = 2;
            this.labelNetId.Text = "NETWORK";
            // 
            // comboBoxSearchDevice
            // 
            this.comboBoxSearchDevice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.comboBoxSearchDevice.FormattingEnabled = true;
            this.comboBoxSearchDevice.Location = new System.Drawing.Point(39, 17);
            this.comboBoxSearchDevice.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxSearchDevice.Name = "comboBoxSearchDevice";
            this.comboBoxSearchDevice.Size = new System.Drawing.Size(59, 23);
            this.comboBoxSearchDevice.TabIndex = 1;
            this.comboBoxSearchDevice.SelectedIndexChanged += new System.EventHandler(this.comboBoxSearchDevice_SelectedIndexChanged);
            // 
            // buttonSearchDeviceRight
            // 
            this.buttonSearchDeviceRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonSearchDeviceRight.FlatAppearance.BorderSize = 0;
            this.buttonSearchDeviceRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchDeviceRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchDeviceRight.Image")));
            this.buttonSearchDeviceRight.Location = new System.Drawing.Point(98, 0);
            this.buttonSearchDeviceRight.Name = "buttonSearchDeviceRight";
            this.buttonSearchDeviceRight.Size = new System.Drawing.Size(42, 40);
            this.buttonSearchDeviceRight.TabIndex = 0;
            this.buttonSearchDeviceRight.UseVisualStyleBackColor = true;
            this.buttonSearchDeviceRight.Click += new System.EventHandler(this.buttonSearchDeviceRight_Click);
            // 
            // buttonSearchDeviceLeft
            // 
            this.buttonSearchDeviceLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonSearchDeviceLeft.FlatAppearance.BorderSize = 0;
            this.buttonSearchDeviceLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchDeviceLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonSearchDeviceLeft.Image")));
            this.buttonSearchDeviceLeft.Location = new System.Drawing.Point(0, 0);
            this.buttonSearchDeviceLeft.Name = "buttonSearchDeviceLeft";
            this.buttonSearchDeviceLeft.Size = new System.Drawing.Size(39, 40);
            this.buttonSearchDeviceLeft.TabIndex = 0;
            this.buttonSearchDeviceLeft.UseVisualStyleBackColor = true;
            this.buttonSearchDeviceLeft.Click += new System.EventHandler(this.buttonSearchDeviceLeft_Click);
            // 
            // bnEcat
            // 
            this.bnEcat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnEcat.FlatAppearance.BorderSize = 0;
            this.bnEcat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnEcat.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnEcat.ForeColor = System.Drawing.SystemColors.Control;
            this.bnEcat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnEcat.Location = new System.Drawing.Point(0, 460);
            this.bnEcat.Margin = new System.Windows.Forms.Padding(0);
            this.bnEcat.Name = "bnEcat";
            this.bnEcat.Size = new System.Drawing.Size(140, 84);
            this.bnEcat.TabIndex = 9;
            this.bnEcat.Text = "ETHERCAT";
            this.bnEcat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnEcat.UseVisualStyleBackColor = true;
            this.bnEcat.Click += new System.EventHandler(this.bnEcat_Click);
            // 
            // buttonDownloadFlash
            // 
            this.buttonDownloadFlash.ContextMenuStrip = this.contextMenuStripRightMemory;
            this.buttonDownloadFlash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDownloadFlash.FlatAppearance.BorderSize = 0;
            this.buttonDownloadFlash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDownloadFlash.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDownloadFlash.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonDownloadFlash.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDownloadFlash.Location = new System.Drawing.Point(0, 796);
            this.buttonDownloadFlash.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDownloadFlash.Name = "buttonDownloadFlash";
            this.buttonDownloadFlash.Size = new System.Drawing.Size(140, 85);
            this.buttonDownloadFlash.TabIndex = 7;
            this.buttonDownloadFlash.Text = "DOWNLOAD";
            this.buttonDownloadFlash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDownloadFlash.UseVisualStyleBackColor = true;
            this.buttonDownloadFlash.Click += new System.EventHandler(this.buttonDownloadFlash_Click);
            // 
            // contextMenuStripRightMemory
            // 
            this.contextMenuStripRightMemory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openMemoryWindowToolStripMenuItem});
            this.contextMenuStripRightMemory.Name = "contextMenuStripRightMemory";
            this.contextMenuStripRightMemory.Size = new System.Drawing.Size(150, 26);
            // 
            // openMemoryWindowToolStripMenuItem
            // 
            this.openMemoryWindowToolStripMenuItem.Name = "openMemoryWindowToolStripMenuItem";
            this.openMemoryWindowToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.openMemoryWindowToolStripMenuItem.Text = "Open window";
            this.openMemoryWindowToolStripMenuItem.Click += new System.EventHandler(this.openMemoryWindowToolStripMenuItem_Click);
            // 
            // buttonSystemMemory
            // 
            this.buttonSystemMemory.ContextMenuStrip = this.contextMenuStripRightMemory;
            this.buttonSystemMemory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSystemMemory.FlatAppearance.BorderSize = 0;
            this.buttonSystemMemory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSystemMemory.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSystemMemory.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonSystemMemory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSystemMemory.Location = new System.Drawing.Point(0, 712);
            this.buttonSystemMemory.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSystemMemory.Name = "buttonSystemMemory";
            this.buttonSystemMemory.Size = new System.Drawing.Size(140, 84);
            this.buttonSystemMemory.TabIndex = 5;
            this.buttonSystemMemory.Text = "MEMORY";
            this.buttonSystemMemory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSystemMemory.UseVisualStyleBackColor = true;
            this.buttonSystemMemory.Click += new System.EventHandler(this.buttonSystemMemory_Click);
            // 
            // bnTuning
            // 
            this.bnTuning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnTuning.FlatAppearance.BorderSize = 0;
            this.bnTuning.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnTuning.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnTuning.ForeColor = System.Drawing.SystemColors.Control;
            this.bnTuning.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnTuning.Location = new System.Drawing.Point(0, 628);
            this.bnTuning.Margin = new System.Windows.Forms.Padding(0);
            this.bnTuning.Name = "bnTuning";
            this.bnTuning.Size = new System.Drawing.Size(140, 84);
            this.bnTuning.TabIndex = 4;
            this.bnTuning.Text = "TUNING";
            this.bnTuning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnTuning.UseVisualStyleBackColor = true;
            this.bnTuning.Click += new System.EventHandler(this.bnTuning_Click);
            // 
            // bnAlarm
            // 
            this.bnAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnAlarm.FlatAppearance.BorderSize = 0;
            this.bnAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bnAlarm.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnAlarm.ForeColor = System.Drawing.SystemColors.Control;
            this.bnAlarm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnAlarm.Location = new System.Drawing.Point(0, 544);
            this.bnAlarm.Margin = new System.Windows.Forms.Padding(0);
            this.bnAlarm.Name = "bnAlarm";
            this.bnAlarm.Size = new System.Drawing.Size(140, 84);
            this.bnAlarm.TabIndex = 7;
            this.bnAlarm.Text = "ALARM";
            this.bnAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnAlarm.UseVisualStyleBackColor = true;
            this.bnAlarm.Click += new System.EventHandler(this.bnAlarm_Click);
            // 
            // statusStripMain
            // 
            this.statusStripMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.statusStripMain.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStripMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelAdmin,
            this.toolStripStatusLabelBlank,
            this.toolStripStatusLabelAxisErrorText,
            this.toolStripStatusLabelConnection,
            this.toolStripStatusLabelConnectionImage,
            this.toolStripProgressBarStatus,
            this.toolStripStatusLabelLogIn,
            this.toolStripStatusLabelInfo});
            this.statusStripMain.Location = new System.Drawing.Point(140, 859);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(1074, 22);
            this.statusStripMain.TabIndex = 2;
            this.statusStripMain.Text = "Status";
            // 
            // toolStripStatusLabelAdmin
            // 
            this.toolStripStatusLabelAdmin.Name = "toolStripStatusLabelAdmin";
            this.toolStripStatusLabelAdmin.Size = new System.Drawing.Size(151, 17);
            this.toolStripStatusLabelAdmin.Text = "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000";
            this.toolStripStatusLabelAdmin.Click += new System.EventHandler(this.toolStripStatusLabelAdmin_Click);
            // 
            // toolStripStatusLabelBlank
            // 
            this.toolStripStatusLabelBlank.Name = "toolStripStatusLabelBlank";
            this.toolStripStatusLabelBlank.Size = new System.Drawing.Size(608, 17);
            this.toolStripStatusLabelBlank.Spring = true;
            // 
            // toolStripStatusLabelAxisErrorText
            // 
            this.toolStripStatusLabelAxisErrorText.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabelAxisErrorText.Name = "toolStripStatusLabelAxisErrorText";
            this.toolStripStatusLabelAxisErrorText.Size = new System.Drawing.Size(36, 17);
            this.toolStripStatusLabelAxisErrorText.Text = "Error";
            // 
            // toolStripStatusLabelConnection
            // 
            this.toolStripStatusLabelConnection.Name = "toolStripStatusLabelConnection";
            this.toolStripStatusLabelConnection.Size = new System.Drawing.Size(83, 17);
            this.toolStripStatusLabelConnection.Text = "Disconnected";
            this.toolStripStatusLabelConnection.Click += new System.EventHandler(this.toolStripStatusLabelConnection_Click);
            this.toolStripStatusLabelConnection.MouseEnter += new System.EventHandler(this.toolStripStatusLabelConnection_MouseEnter);
            this.toolStripStatusLabelConnection.MouseLeave += new System.EventHandler(this.toolStripStatusLabelConnection_MouseLeave);
            // 
            // toolStripStatusLabelConnectionImage
            // 
            this.toolStripStatusLabelConnectionImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabelConnectionImage.Image = global::TelroLor.Properties.Resources.Disconnected;
            this.toolStripStatusLabelConnectionImage.Name = "toolStripStatusLabelConnectionImage";
            this.toolStripStatusLabelConnectionImage.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabelConnectionImage.ToolTipText = "Connection status";
            this.toolStripStatusLabelConnectionImage.Click += new System.EventHandler(this.toolStripStatusLabelConnectionImage_Click);
            this.toolStripStatusLabelConnectionImage.MouseEnter += new System.EventHandler(this.toolStripStatusLabelConnectionImage_MouseEnter);
            this.toolStripStatusLabelConnectionImage.MouseLeave += new System.EventHandler(this.toolStripStatusLabelConnectionImage_MouseLeave);
            // 
            // toolStripProgressBarStatus
            // 
            this.toolStripProgressBarStatus.MarqueeAnimationSpeed = 40;
            this.toolStripProgressBarStatus.Name = "toolStripProgressBarStatus";
            this.toolStripProgressBarStatus.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBarStatus.Step = 1;
            // 
            // toolStripStatusLabelLogIn
            // 
            this.toolStripStatusLabelLogIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabelLogIn.Image = global::TelroLor.Properties.Resources.Lock;
            this.toolStripStatusLabelLogIn.Name = "toolStripStatusLabelLogIn";
            this.toolStripStatusLabelLogIn.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabelLogIn.ToolTipText = "Log in";
            this.toolStripStatusLabelLogIn.Click += new System.EventHandler(this.toolStripStatusLabelLogIn_Click);
            this.toolStripStatusLabelLogIn.MouseEnter += new System.EventHandler(this.toolStripStatusLabelLogIn_MouseEnter);
            this.toolStripStatusLabelLogIn.MouseLeave += new System.EventHandler(this.toolStripStatusLabelLogIn_MouseLeave);
            // 
            // toolStripStatusLabelInfo
            // 
            this.toolStripStatusLabelInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabelInfo.Image = global::TelroLor.Properties.Resources.Info;
            this.toolStripStatusLabelInfo.Name = "toolStripStatusLabelInfo";
            this.toolStripStatusLabelInfo.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabelInfo.ToolTipText = "Information...";
            this.toolStripStatusLabelInfo.Click += new System.EventHandler(this.toolStripStatusLabelInfo_Click);
            this.toolStripStatusLabelInfo.MouseEnter += new System.EventHandler(this.toolStripStatusLabelInfo_MouseEnter);
            this.toolStripStatusLabelInfo.MouseLeave += new System.EventHandler(this.toolStripStatusLabelInfo_MouseLeave);
            // 
            // timerStatus
            // 
            this.timerStatus.Tick += new System.EventHandler(this.timerStatus_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1214, 881);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.pnManagerMenu);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(650, 350);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.pnManagerMenu.ResumeLayout(false);
            this.contextMenuStripRightMonitoring.ResumeLayout(false);
            this.panelSearchDevice.ResumeLayout(false);
            this.panelSearchDevice.PerformLayout();
            this.contextMenuStripRightMemory.ResumeLayout(false);
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel pnManagerMenu;
        private System.Windows.Forms.Button bnParameter;
        private System.Windows.Forms.Button bnConnect;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelConnection;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelBlank;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarStatus;
        private System.Windows.Forms.Button bnMotion;
        private System.Windows.Forms.Button bnMonitoring;
        private System.Windows.Forms.Button bnTuning;
        private System.Windows.Forms.Timer timerStatus;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripRightMonitoring;
        private System.Windows.Forms.ToolStripMenuItem openMonitoringWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openLogHistoryWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelAxisErrorText;
        private System.Windows.Forms.Button buttonSystemMemory;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripRightMemory;
        private System.Windows.Forms.ToolStripMenuItem openMemoryWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelInfo;
        private System.Windows.Forms.Button buttonConfiguration;
        private System.Windows.Forms.Button buttonDownloadFlash;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelLogIn;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelConnectionImage;
        private System.Windows.Forms.Panel panelSearchDevice;
        private System.Windows.Forms.ComboBox comboBoxSearchDevice;
        private System.Windows.Forms.Button buttonSearchDeviceRight;
        private System.Windows.Forms.Button buttonSearchDeviceLeft;
        private System.Windows.Forms.Label labelNetId;
        private System.Windows.Forms.Button bnEcat;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelAdmin;
        private System.Windows.Forms.Button bnAlarm;
    }
}

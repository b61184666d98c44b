namespace TelroLor
{
    partial class FormConnection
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
            this.groupBoxConnection = new System.Windows.Forms.GroupBox();
            this.labelComType = new System.Windows.Forms.Label();
            this.labelIp = new System.Windows.Forms.Label();
            this.labelNetId = new System.Windows.Forms.Label();
            this.labelPort = new System.Windows.Forms.Label();
            this.labelComPort = new System.Windows.Forms.Label();
            this.comboBoxComType = new System.Windows.Forms.ComboBox();
            this.textBoxIp1 = new System.Windows.Forms.TextBox();
            this.textBoxIp2 = new System.Windows.Forms.TextBox();
            this.textBoxIp3 = new System.Windows.Forms.TextBox();
            this.textBoxNetId = new System.Windows.Forms.TextBox();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.textBoxComPort = new System.Windows.Forms.TextBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelSearch = new System.Windows.Forms.Label();
            this.timerConnection = new System.Windows.Forms.Timer(this.components);
            this.groupBoxConnection.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxConnection
            // 
            this.groupBoxConnection.Controls.Add(this.labelComType);
            this.groupBoxConnection.Controls.Add(this.labelIp);
            this.groupBoxConnection.Controls.Add(this.labelNetId);
            this.groupBoxConnection.Controls.Add(this.labelPort);
            this.groupBoxConnection.Controls.Add(this.labelComPort);
            this.groupBoxConnection.Controls.Add(this.comboBoxComType);
            this.groupBoxConnection.Controls.Add(this.textBoxIp1);
            this.groupBoxConnection.Controls.Add(this.textBoxIp2);
            this.groupBoxConnection.Controls.Add(this.textBoxIp3);
            this.groupBoxConnection.Controls.Add(this.textBoxNetId);
            this.groupBoxConnection.Controls.Add(this.textBoxPort);
            this.groupBoxConnection.Controls.Add(this.textBoxComPort);
            this.groupBoxConnection.Controls.Add(this.buttonConnect);
            this.groupBoxConnection.Controls.Add(this.buttonDisconnect);
            this.groupBoxConnection.Controls.Add(this.buttonSearch);
            this.groupBoxConnection.Controls.Add(this.labelStatus);
            this.groupBoxConnection.Controls.Add(this.labelSearch);
            this.groupBoxConnection.Location = new System.Drawing.Point(20, 20);
            this.groupBoxConnection.Name = "groupBoxConnection";
            this.groupBoxConnection.Size = new System.Drawing.Size(340, 290);
            this.groupBoxConnection.TabIndex = 0;
            this.groupBoxConnection.TabStop = false;
            this.groupBoxConnection.Text = "Connection";
            // 
            // labelComType
            // 
            this.labelComType.AutoSize = true;
            this.labelComType.Location = new System.Drawing.Point(15, 30);
            this.labelComType.Name = "labelComType";
            this.labelComType.Size = new System.Drawing.Size(80, 15);
            this.labelComType.TabIndex = 0;
            this.labelComType.Text = "Type";
            // 
            // labelIp
            // 
            this.labelIp.AutoSize = true;
            this.labelIp.Location = new System.Drawing.Point(15, 65);
            this.labelIp.Name = "labelIp";
            this.labelIp.Size = new System.Drawing.Size(80, 15);
            this.labelIp.TabIndex = 1;
            this.labelIp.Text = "IP address";
            // 
            // labelNetId
            // 
            this.labelNetId.AutoSize = true;
            this.labelNetId.Location = new System.Drawing.Point(15, 100);
            this.labelNetId.Name = "labelNetId";
            this.labelNetId.Size = new System.Drawing.Size(80, 15);
            this.labelNetId.TabIndex = 2;
            this.labelNetId.Text = "Network ID";
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(15, 135);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(80, 15);
            this.labelPort.TabIndex = 3;
            this.labelPort.Text = "Port";
            // 
            // labelComPort
            // 
            this.labelComPort.AutoSize = true;
            this.labelComPort.Location = new System.Drawing.Point(15, 170);
            this.labelComPort.Name = "labelComPort";
            this.labelComPort.Size = new System.Drawing.Size(80, 15);
            this.labelComPort.TabIndex = 4;
            this.labelComPort.Text = "COM port";
            // 
            // comboBoxComType
            // 
            this.comboBoxComType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxComType.FormattingEnabled = true;
            this.comboBoxComType.Location = new System.Drawing.Point(110, 27);
            this.comboBoxComType.Name = "comboBoxComType";
            this.comboBoxComType.Size = new System.Drawing.Size(130, 23);
            this.comboBoxComType.TabIndex = 5;
            this.comboBoxComType.SelectedIndexChanged += new System.EventHandler(this.comboBoxComType_SelectedIndexChanged);
            // 
            // textBoxIp1
            // 
            this.textBoxIp1.Location = new System.Drawing.Point(110, 62);
            this.textBoxIp1.Name = "textBoxIp1";
            this.textBoxIp1.Size = new System.Drawing.Size(40, 21);
            this.textBoxIp1.TabIndex = 6;
            // 
            // textBoxIp2
            // 
            this.textBoxIp2.Location = new System.Drawing.Point(155, 62);
            this.textBoxIp2.Name = "textBoxIp2";
            this.textBoxIp2.Size = new System.Drawing.Size(40, 21);
            this.textBoxIp2.TabIndex = 7;
            // 
            // textBoxIp3
            // 
            this.textBoxIp3.Location = new System.Drawing.Point(200, 62);
            this.textBoxIp3.Name = "textBoxIp3";
            this.textBoxIp3.Size = new System.Drawing.Size(40, 21);
            this.textBoxIp3.TabIndex = 8;
            // 
            // textBoxNetId
            // 
            this.textBoxNetId.Location = new System.Drawing.Point(110, 97);
            this.textBoxNetId.Name = "textBoxNetId";
            this.textBoxNetId.Size = new System.Drawing.Size(40, 21);
            this.textBoxNetId.TabIndex = 9;
            // 
            // textBoxPort
            // 
            this.textBoxPort.Location = new System.Drawing.Point(110, 132);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(70, 21);
            this.textBoxPort.TabIndex = 10;
            // 
            // textBoxComPort
            // 
            this.textBoxComPort.Location = new System.Drawing.Point(110, 167);
            this.textBoxComPort.Name = "textBoxComPort";
            this.textBoxComPort.Size = new System.Drawing.Size(40, 21);
            this.textBoxComPort.TabIndex = 11;
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(15, 210);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(100, 28);
            this.buttonConnect.TabIndex = 12;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(120, 210);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(100, 28);
            this.buttonDisconnect.TabIndex = 13;
            this.buttonDisconnect.Text = "Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(225, 210);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(100, 28);
            this.buttonSearch.TabIndex = 14;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(15, 255);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0, 15);
            this.labelStatus.TabIndex = 15;
            // 
            // labelSearch
            // 
            this.labelSearch.AutoSize = true;
            this.labelSearch.Location = new System.Drawing.Point(225, 255);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Size = new System.Drawing.Size(0, 15);
            this.labelSearch.TabIndex = 16;
            // 
            // timerConnection
            // 
            this.timerConnection.Interval = 300;
            this.timerConnection.Tick += new System.EventHandler(this.timerConnection_Tick);
            // 
            // FormConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxConnection);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConnection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Connection";
            this.Load += new System.EventHandler(this.FormConnection_Load);
            this.groupBoxConnection.ResumeLayout(false);
            this.groupBoxConnection.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxConnection;
        private System.Windows.Forms.Label labelComType;
        private System.Windows.Forms.Label labelIp;
        private System.Windows.Forms.Label labelNetId;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.Label labelComPort;
        private System.Windows.Forms.ComboBox comboBoxComType;
        private System.Windows.Forms.TextBox textBoxIp1;
        private System.Windows.Forms.TextBox textBoxIp2;
        private System.Windows.Forms.TextBox textBoxIp3;
        private System.Windows.Forms.TextBox textBoxNetId;
        private System.Windows.Forms.TextBox textBoxPort;
        private System.Windows.Forms.TextBox textBoxComPort;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button buttonDisconnect;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelSearch;
        private System.Windows.Forms.Timer timerConnection;
    }
}

namespace TelroLor
{
    partial class FormMemory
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
            this.tableLayoutPanelMemory = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanelMemoryTop = new System.Windows.Forms.FlowLayoutPanel();
            this.labelMemoryType = new System.Windows.Forms.Label();
            this.comboBoxMemoryType = new System.Windows.Forms.ComboBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.labelAddressRange = new System.Windows.Forms.Label();
            this.buttonRead = new System.Windows.Forms.Button();
            this.checkBoxAutoRead = new System.Windows.Forms.CheckBox();
            this.dataGridViewMemory = new System.Windows.Forms.DataGridView();
            this.columnAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValueDec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValueHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnWriteValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanelMemoryBottom = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.timerMemory = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanelMemory.SuspendLayout();
            this.flowLayoutPanelMemoryTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMemory)).BeginInit();
            this.flowLayoutPanelMemoryBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMemory
            // 
            this.tableLayoutPanelMemory.ColumnCount = 1;
            this.tableLayoutPanelMemory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMemory.Controls.Add(this.flowLayoutPanelMemoryTop, 0, 0);
            this.tableLayoutPanelMemory.Controls.Add(this.dataGridViewMemory, 0, 1);
            this.tableLayoutPanelMemory.Controls.Add(this.flowLayoutPanelMemoryBottom, 0, 2);
            this.tableLayoutPanelMemory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMemory.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMemory.Name = "tableLayoutPanelMemory";
            this.tableLayoutPanelMemory.RowCount = 3;
            this.tableLayoutPanelMemory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMemory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMemory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMemory.Size = new System.Drawing.Size(700, 400);
            this.tableLayoutPanelMemory.TabIndex = 0;
            // 
            // flowLayoutPanelMemoryTop
            // 
            this.flowLayoutPanelMemoryTop.Controls.Add(this.labelMemoryType);
            this.flowLayoutPanelMemoryTop.Controls.Add(this.comboBoxMemoryType);
            this.flowLayoutPanelMemoryTop.Controls.Add(this.labelAddress);
            this.flowLayoutPanelMemoryTop.Controls.Add(this.textBoxAddress);
            this.flowLayoutPanelMemoryTop.Controls.Add(this.labelAddressRange);
            this.flowLayoutPanelMemoryTop.Controls.Add(this.buttonRead);
            this.flowLayoutPanelMemoryTop.Controls.Add(this.checkBoxAutoRead);
            this.flowLayoutPanelMemoryTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelMemoryTop.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanelMemoryTop.Name = "flowLayoutPanelMemoryTop";
            this.flowLayoutPanelMemoryTop.Size = new System.Drawing.Size(694, 34);
            this.flowLayoutPanelMemoryTop.TabIndex = 0;
            // 
            // labelMemoryType
            // 
            this.labelMemoryType.Location = new System.Drawing.Point(3, 0);
            this.labelMemoryType.Name = "labelMemoryType";
            this.labelMemoryType.Size = new System.Drawing.Size(60, 30);
            this.labelMemoryType.TabIndex = 0;
            this.labelMemoryType.Text = "Memory";
            this.labelMemoryType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxMemoryType
            // 
            this.comboBoxMemoryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMemoryType.FormattingEnabled = true;
            this.comboBoxMemoryType.Items.AddRange(new object[] {
            "CPU1",
            "CPU2",
            "CM",
            "PLC Points"});
            this.comboBoxMemoryType.Location = new System.Drawing.Point(69, 5);
            this.comboBoxMemoryType.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.comboBoxMemoryType.Name = "comboBoxMemoryType";
            this.comboBoxMemoryType.Size = new System.Drawing.Size(110, 23);
            this.comboBoxMemoryType.TabIndex = 1;
            this.comboBoxMemoryType.SelectedIndexChanged += new System.EventHandler(this.comboBoxMemoryType_SelectedIndexChanged);
            // 
            // labelAddress
            // 
            this.labelAddress.Location = new System.Drawing.Point(185, 0);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(60, 30);
            this.labelAddress.TabIndex = 2;
            this.labelAddress.Text = "Address";
            this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(251, 5);
            this.textBoxAddress.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(100, 23);
            this.textBoxAddress.TabIndex = 3;
            this.textBoxAddress.Text = "0";
            this.textBoxAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAddress_KeyDown);
            // 
            // labelAddressRange
            // 
            this.labelAddressRange.Location = new System.Drawing.Point(357, 0);
            this.labelAddressRange.Name = "labelAddressRange";
            this.labelAddressRange.Size = new System.Drawing.Size(130, 30);
            this.labelAddressRange.TabIndex = 4;
            this.labelAddressRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(493, 3);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(80, 27);
            this.buttonRead.TabIndex = 5;
            this.buttonRead.Text = "Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // checkBoxAutoRead
            // 
            this.checkBoxAutoRead.Location = new System.Drawing.Point(579, 3);
            this.checkBoxAutoRead.Name = "checkBoxAutoRead";
            this.checkBoxAutoRead.Size = new System.Drawing.Size(100, 27);
            this.checkBoxAutoRead.TabIndex = 6;
            this.checkBoxAutoRead.Text = "Auto read";
            this.checkBoxAutoRead.UseVisualStyleBackColor = true;
            // 
            // dataGridViewMemory
            // 
            this.dataGridViewMemory.AllowUserToAddRows = false;
            this.dataGridViewMemory.AllowUserToDeleteRows = false;
            this.dataGridViewMemory.AllowUserToResizeRows = false;
            this.dataGridViewMemory.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMemory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMemory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnAddress,
            this.columnValueDec,
            this.columnValueHex,
            this.columnWriteValue});
            this.dataGridViewMemory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMemory.Location = new System.Drawing.Point(3, 43);
            this.dataGridViewMemory.Name = "dataGridViewMemory";
            this.dataGridViewMemory.RowHeadersVisible = false;
            this.dataGridViewMemory.RowTemplate.Height = 23;
            this.dataGridViewMemory.Size = new System.Drawing.Size(694, 314);
            this.dataGridViewMemory.TabIndex = 1;
            // 
            // columnAddress
            // 
            this.columnAddress.HeaderText = "Address";
            this.columnAddress.Name = "columnAddress";
            this.columnAddress.ReadOnly = true;
            this.columnAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnAddress.Width = 150;
            // 
            // columnValueDec
            // 
            this.columnValueDec.HeaderText = "Value (Dec)";
            this.columnValueDec.Name = "columnValueDec";
            this.columnValueDec.ReadOnly = true;
            this.columnValueDec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnValueDec.Width = 150;
            // 
            // columnValueHex
            // 
            this.columnValueHex.HeaderText = "Value (Hex)";
            this.columnValueHex.Name = "columnValueHex";
            this.columnValueHex.ReadOnly = true;
            this.columnValueHex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnValueHex.Width = 150;
            // 
            // columnWriteValue
            // 
            this.columnWriteValue.HeaderText = "Write value";
            this.columnWriteValue.Name = "columnWriteValue";
            this.columnWriteValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnWriteValue.Width = 150;
            // 
            // flowLayoutPanelMemoryBottom
            // 
            this.flowLayoutPanelMemoryBottom.Controls.Add(this.buttonWrite);
            this.flowLayoutPanelMemoryBottom.Controls.Add(this.labelStatus);
            this.flowLayoutPanelMemoryBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelMemoryBottom.Location = new System.Drawing.Point(3, 363);
            this.flowLayoutPanelMemoryBottom.Name = "flowLayoutPanelMemoryBottom";
            this.flowLayoutPanelMemoryBottom.Size = new System.Drawing.Size(694, 34);
            this.flowLayoutPanelMemoryBottom.TabIndex = 2;
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(3, 3);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(80, 27);
            this.buttonWrite.TabIndex = 0;
            this.buttonWrite.Text = "Write";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(89, 0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(400, 30);
            this.labelStatus.TabIndex = 1;
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerMemory
            // 
            this.timerMemory.Interval = 200;
            this.timerMemory.Tick += new System.EventHandler(this.timerMemory_Tick);
            // 
            // FormMemory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelMemory);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSystemMemory";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "System Memory";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMemory_FormClosing);
            this.Load += new System.EventHandler(this.FormMemory_Load);
            this.tableLayoutPanelMemory.ResumeLayout(false);
            this.flowLayoutPanelMemoryTop.ResumeLayout(false);
            this.flowLayoutPanelMemoryTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMemory)).EndInit();
            this.flowLayoutPanelMemoryBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMemory;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelMemoryTop;
        private System.Windows.Forms.Label labelMemoryType;
        private System.Windows.Forms.ComboBox comboBoxMemoryType;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Label labelAddressRange;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.CheckBox checkBoxAutoRead;
        private System.Windows.Forms.DataGridView dataGridViewMemory;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValueDec;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValueHex;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnWriteValue;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelMemoryBottom;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Timer timerMemory;
    }
}

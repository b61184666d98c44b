namespace TelroLor
{
    partial class FormParameterRS232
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
            this.tableLayoutPanelPulseParameter = new System.Windows.Forms.TableLayoutPanel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.dataGridViewPulseParameter = new System.Windows.Forms.DataGridView();
            this.columnParameterNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanelButton = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonRead = new System.Windows.Forms.Button();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.buttonInitialize = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.tableLayoutPanelPulseParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPulseParameter)).BeginInit();
            this.flowLayoutPanelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPulseParameter
            // 
            this.tableLayoutPanelPulseParameter.ColumnCount = 1;
            this.tableLayoutPanelPulseParameter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPulseParameter.Controls.Add(this.labelTitle, 0, 0);
            this.tableLayoutPanelPulseParameter.Controls.Add(this.dataGridViewPulseParameter, 0, 1);
            this.tableLayoutPanelPulseParameter.Controls.Add(this.flowLayoutPanelButton, 0, 2);
            this.tableLayoutPanelPulseParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPulseParameter.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPulseParameter.Name = "tableLayoutPanelPulseParameter";
            this.tableLayoutPanelPulseParameter.RowCount = 3;
            this.tableLayoutPanelPulseParameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPulseParameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPulseParameter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPulseParameter.Size = new System.Drawing.Size(800, 500);
            this.tableLayoutPanelPulseParameter.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(3, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(794, 40);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Pulse Parameter";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridViewPulseParameter
            // 
            this.dataGridViewPulseParameter.AllowUserToAddRows = false;
            this.dataGridViewPulseParameter.AllowUserToDeleteRows = false;
            this.dataGridViewPulseParameter.AllowUserToResizeRows = false;
            this.dataGridViewPulseParameter.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewPulseParameter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPulseParameter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnParameterNo,
            this.columnName,
            this.columnValue,
            this.columnUnit,
            this.columnDesc});
            this.dataGridViewPulseParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPulseParameter.Location = new System.Drawing.Point(3, 43);
            this.dataGridViewPulseParameter.Name = "dataGridViewPulseParameter";
            this.dataGridViewPulseParameter.RowHeadersVisible = false;
            this.dataGridViewPulseParameter.RowTemplate.Height = 23;
            this.dataGridViewPulseParameter.Size = new System.Drawing.Size(794, 414);
            this.dataGridViewPulseParameter.TabIndex = 1;
            // 
            // columnParameterNo
            // 
            this.columnParameterNo.HeaderText = "No";
            this.columnParameterNo.Name = "columnParameterNo";
            this.columnParameterNo.ReadOnly = true;
            this.columnParameterNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnParameterNo.Width = 50;
            // 
            // columnName
            // 
            this.columnName.HeaderText = "Name";
            this.columnName.Name = "columnName";
            this.columnName.ReadOnly = true;
            this.columnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnName.Width = 180;
            // 
            // columnValue
            // 
            this.columnValue.HeaderText = "Value";
            this.columnValue.Name = "columnValue";
            this.columnValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnValue.Width = 120;
            // 
            // columnUnit
            // 
            this.columnUnit.HeaderText = "Unit";
            this.columnUnit.Name = "columnUnit";
            this.columnUnit.ReadOnly = true;
            this.columnUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnUnit.Width = 60;
            // 
            // columnDesc
            // 
            this.columnDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnDesc.HeaderText = "Description";
            this.columnDesc.Name = "columnDesc";
            this.columnDesc.ReadOnly = true;
            this.columnDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // flowLayoutPanelButton
            // 
            this.flowLayoutPanelButton.Controls.Add(this.buttonRead);
            this.flowLayoutPanelButton.Controls.Add(this.buttonWrite);
            this.flowLayoutPanelButton.Controls.Add(this.buttonInitialize);
            this.flowLayoutPanelButton.Controls.Add(this.labelStatus);
            this.flowLayoutPanelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelButton.Location = new System.Drawing.Point(3, 463);
            this.flowLayoutPanelButton.Name = "flowLayoutPanelButton";
            this.flowLayoutPanelButton.Size = new System.Drawing.Size(794, 34);
            this.flowLayoutPanelButton.TabIndex = 2;
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(3, 3);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(90, 27);
            this.buttonRead.TabIndex = 0;
            this.buttonRead.Text = "Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(99, 3);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(90, 27);
            this.buttonWrite.TabIndex = 1;
            this.buttonWrite.Text = "Write";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // buttonInitialize
            // 
            this.buttonInitialize.Location = new System.Drawing.Point(195, 3);
            this.buttonInitialize.Name = "buttonInitialize";
            this.buttonInitialize.Size = new System.Drawing.Size(90, 27);
            this.buttonInitialize.TabIndex = 2;
            this.buttonInitialize.Text = "Initialize";
            this.buttonInitialize.UseVisualStyleBackColor = true;
            this.buttonInitialize.Click += new System.EventHandler(this.buttonInitialize_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(291, 0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(450, 30);
            this.labelStatus.TabIndex = 3;
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormParameterRS232
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelPulseParameter);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormParameterRS232";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Parameter";
            this.Load += new System.EventHandler(this.FormParameterRS232_Load);
            this.tableLayoutPanelPulseParameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPulseParameter)).EndInit();
            this.flowLayoutPanelButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPulseParameter;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.DataGridView dataGridViewPulseParameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnParameterNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDesc;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButton;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.Button buttonInitialize;
        private System.Windows.Forms.Label labelStatus;
    }
}

namespace TelroLor
{
    partial class FormLogHistory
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
            this.gridLogHistory = new System.Windows.Forms.DataGridView();
            this.columnLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSummary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerLogHistory = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridLogHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // gridLogHistory
            // 
            this.gridLogHistory.AllowUserToAddRows = false;
            this.gridLogHistory.AllowUserToDeleteRows = false;
            this.gridLogHistory.BackgroundColor = System.Drawing.Color.White;
            this.gridLogHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLogHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnLevel,
            this.columnTime,
            this.columnSummary,
            this.columnDescription});
            this.gridLogHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLogHistory.Location = new System.Drawing.Point(0, 0);
            this.gridLogHistory.Name = "gridLogHistory";
            this.gridLogHistory.ReadOnly = true;
            this.gridLogHistory.RowHeadersVisible = false;
            this.gridLogHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLogHistory.Size = new System.Drawing.Size(784, 361);
            this.gridLogHistory.TabIndex = 0;
            // 
            // columnLevel
            // 
            this.columnLevel.HeaderText = "Level";
            this.columnLevel.Name = "columnLevel";
            this.columnLevel.ReadOnly = true;
            this.columnLevel.Width = 50;
            // 
            // columnTime
            // 
            this.columnTime.HeaderText = "Time";
            this.columnTime.Name = "columnTime";
            this.columnTime.ReadOnly = true;
            this.columnTime.Width = 170;
            // 
            // columnSummary
            // 
            this.columnSummary.HeaderText = "Summary";
            this.columnSummary.Name = "columnSummary";
            this.columnSummary.ReadOnly = true;
            this.columnSummary.Width = 220;
            // 
            // columnDescription
            // 
            this.columnDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnDescription.HeaderText = "Description";
            this.columnDescription.Name = "columnDescription";
            this.columnDescription.ReadOnly = true;
            // 
            // timerLogHistory
            // 
            this.timerLogHistory.Enabled = true;
            this.timerLogHistory.Interval = 500;
            this.timerLogHistory.Tick += new System.EventHandler(this.timerLogHistory_Tick);
            // 
            // FormLogHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.gridLogHistory);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormLogHistory";
            this.ShowIcon = false;
            this.Text = "Log history";
            ((System.ComponentModel.ISupportInitialize)(this.gridLogHistory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView gridLogHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSummary;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDescription;
        private System.Windows.Forms.Timer timerLogHistory;
    }
}

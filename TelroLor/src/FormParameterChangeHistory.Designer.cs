namespace TelroLor
{
    partial class FormParameterChangeHistory
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel pnParamChangeHistoryMain;
        private System.Windows.Forms.TableLayoutPanel pnParamChangeHistoryList;
        private System.Windows.Forms.TableLayoutPanel pnParamChangeHistoryButton;
        private System.Windows.Forms.Button bnParamChangeHistoryDownload;
        private System.Windows.Forms.Button bnParamChangeHistoryCancel;
        private System.Windows.Forms.PictureBox picBxParamChangeHistory;
        private System.Windows.Forms.Label lbParamChangeHistoryBefore;
        private System.Windows.Forms.Label lbParamChangeHistoryAfter;
        private System.Windows.Forms.DataGridView gridParamChangeHistoryBefore;
        private System.Windows.Forms.DataGridView gridParamChangeHistoryAfter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParamChangeBeforeAxisNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParamChangeBeforeParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParamChangeBeforeProp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParamChangeBeforeValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParamChangeAfterAxisNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParamChangeAfterParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParamChangeAfterProp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParamChangeAfterValue;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormParameterChangeHistory));
            this.pnParamChangeHistoryMain = new System.Windows.Forms.TableLayoutPanel();
            this.pnParamChangeHistoryList = new System.Windows.Forms.TableLayoutPanel();
            this.picBxParamChangeHistory = new System.Windows.Forms.PictureBox();
            this.lbParamChangeHistoryBefore = new System.Windows.Forms.Label();
            this.lbParamChangeHistoryAfter = new System.Windows.Forms.Label();
            this.gridParamChangeHistoryBefore = new System.Windows.Forms.DataGridView();
            this.colParamChangeBeforeAxisNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParamChangeBeforeParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParamChangeBeforeProp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParamChangeBeforeValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridParamChangeHistoryAfter = new System.Windows.Forms.DataGridView();
            this.colParamChangeAfterAxisNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParamChangeAfterParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParamChangeAfterProp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParamChangeAfterValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnParamChangeHistoryButton = new System.Windows.Forms.TableLayoutPanel();
            this.bnParamChangeHistoryDownload = new System.Windows.Forms.Button();
            this.bnParamChangeHistoryCancel = new System.Windows.Forms.Button();
            this.pnParamChangeHistoryMain.SuspendLayout();
            this.pnParamChangeHistoryList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBxParamChangeHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParamChangeHistoryBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParamChangeHistoryAfter)).BeginInit();
            this.pnParamChangeHistoryButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnParamChangeHistoryMain
            // 
            this.pnParamChangeHistoryMain.ColumnCount = 1;
            this.pnParamChangeHistoryMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnParamChangeHistoryMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnParamChangeHistoryMain.Controls.Add(this.pnParamChangeHistoryList, 0, 0);
            this.pnParamChangeHistoryMain.Controls.Add(this.pnParamChangeHistoryButton, 0, 1);
            this.pnParamChangeHistoryMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnParamChangeHistoryMain.Location = new System.Drawing.Point(0, 0);
            this.pnParamChangeHistoryMain.Name = "pnParamChangeHistoryMain";
            this.pnParamChangeHistoryMain.RowCount = 2;
            this.pnParamChangeHistoryMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.pnParamChangeHistoryMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnParamChangeHistoryMain.Size = new System.Drawing.Size(784, 361);
            this.pnParamChangeHistoryMain.TabIndex = 0;
            // 
            // pnParamChangeHistoryList
            // 
            this.pnParamChangeHistoryList.ColumnCount = 3;
            this.pnParamChangeHistoryList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.pnParamChangeHistoryList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnParamChangeHistoryList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.pnParamChangeHistoryList.Controls.Add(this.picBxParamChangeHistory, 1, 1);
            this.pnParamChangeHistoryList.Controls.Add(this.lbParamChangeHistoryBefore, 0, 0);
            this.pnParamChangeHistoryList.Controls.Add(this.lbParamChangeHistoryAfter, 2, 0);
            this.pnParamChangeHistoryList.Controls.Add(this.gridParamChangeHistoryBefore, 0, 1);
            this.pnParamChangeHistoryList.Controls.Add(this.gridParamChangeHistoryAfter, 2, 1);
            this.pnParamChangeHistoryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnParamChangeHistoryList.Location = new System.Drawing.Point(3, 3);
            this.pnParamChangeHistoryList.Name = "pnParamChangeHistoryList";
            this.pnParamChangeHistoryList.RowCount = 2;
            this.pnParamChangeHistoryList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pnParamChangeHistoryList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.pnParamChangeHistoryList.Size = new System.Drawing.Size(778, 318);
            this.pnParamChangeHistoryList.TabIndex = 0;
            // 
            // picBxParamChangeHistory
            // 
            this.picBxParamChangeHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBxParamChangeHistory.Image = global::TelroLor.Properties.Resources.Right;
            this.picBxParamChangeHistory.Location = new System.Drawing.Point(353, 34);
            this.picBxParamChangeHistory.Name = "picBxParamChangeHistory";
            this.picBxParamChangeHistory.Size = new System.Drawing.Size(71, 281);
            this.picBxParamChangeHistory.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBxParamChangeHistory.TabIndex = 0;
            this.picBxParamChangeHistory.TabStop = false;
            // 
            // lbParamChangeHistoryBefore
            // 
            this.lbParamChangeHistoryBefore.AutoSize = true;
            this.lbParamChangeHistoryBefore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbParamChangeHistoryBefore.Location = new System.Drawing.Point(3, 0);
            this.lbParamChangeHistoryBefore.Name = "lbParamChangeHistoryBefore";
            this.lbParamChangeHistoryBefore.Size = new System.Drawing.Size(344, 31);
            this.lbParamChangeHistoryBefore.TabIndex = 1;
            this.lbParamChangeHistoryBefore.Text = "Before changing parameters";
            this.lbParamChangeHistoryBefore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbParamChangeHistoryAfter
            // 
            this.lbParamChangeHistoryAfter.AutoSize = true;
            this.lbParamChangeHistoryAfter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbParamChangeHistoryAfter.Location = new System.Drawing.Point(430, 0);
            this.lbParamChangeHistoryAfter.Name = "lbParamChangeHistoryAfter";
            this.lbParamChangeHistoryAfter.Size = new System.Drawing.Size(345, 31);
            this.lbParamChangeHistoryAfter.TabIndex = 2;
            this.lbParamChangeHistoryAfter.Text = "After changing parameters";
            this.lbParamChangeHistoryAfter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridParamChangeHistoryBefore
            // 
            this.gridParamChangeHistoryBefore.AllowUserToAddRows = false;
            this.gridParamChangeHistoryBefore.AllowUserToDeleteRows = false;
            this.gridParamChangeHistoryBefore.BackgroundColor = System.Drawing.Color.White;
            this.gridParamChangeHistoryBefore.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridParamChangeHistoryBefore.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParamChangeBeforeAxisNo,
            this.colParamChangeBeforeParam,
            this.colParamChangeBeforeProp,
            this.colParamChangeBeforeValue});
            this.gridParamChangeHistoryBefore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridParamChangeHistoryBefore.Location = new System.Drawing.Point(3, 34);
            this.gridParamChangeHistoryBefore.Name = "gridParamChangeHistoryBefore";
            this.gridParamChangeHistoryBefore.ReadOnly = true;
            this.gridParamChangeHistoryBefore.RowHeadersVisible = false;
            this.gridParamChangeHistoryBefore.RowTemplate.Height = 23;
            this.gridParamChangeHistoryBefore.Size = new System.Drawing.Size(344, 281);
            this.gridParamChangeHistoryBefore.TabIndex = 3;
            // 
            // colParamChangeBeforeAxisNo
            // 
            this.colParamChangeBeforeAxisNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colParamChangeBeforeAxisNo.HeaderText = "Axis No";
            this.colParamChangeBeforeAxisNo.Name = "colParamChangeBeforeAxisNo";
            this.colParamChangeBeforeAxisNo.ReadOnly = true;
            this.colParamChangeBeforeAxisNo.Width = 75;
            // 
            // colParamChangeBeforeParam
            // 
            this.colParamChangeBeforeParam.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colParamChangeBeforeParam.HeaderText = "Parameter";
            this.colParamChangeBeforeParam.Name = "colParamChangeBeforeParam";
            this.colParamChangeBeforeParam.ReadOnly = true;
            this.colParamChangeBeforeParam.Width = 88;
            // 
            // colParamChangeBeforeProp
            // 
            this.colParamChangeBeforeProp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colParamChangeBeforeProp.HeaderText = "Property";
            this.colParamChangeBeforeProp.Name = "colParamChangeBeforeProp";
            this.colParamChangeBeforeProp.ReadOnly = true;
            this.colParamChangeBeforeProp.Width = 77;
            // 
            // colParamChangeBeforeValue
            // 
            this.colParamChangeBeforeValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colParamChangeBeforeValue.HeaderText = "Value";
            this.colParamChangeBeforeValue.Name = "colParamChangeBeforeValue";
            this.colParamChangeBeforeValue.ReadOnly = true;
            this.colParamChangeBeforeValue.Width = 62;
            // 
            // gridParamChangeHistoryAfter
            // 
            this.gridParamChangeHistoryAfter.AllowUserToAddRows = false;
            this.gridParamChangeHistoryAfter.AllowUserToDeleteRows = false;
            this.gridParamChangeHistoryAfter.BackgroundColor = System.Drawing.Color.White;
            this.gridParamChangeHistoryAfter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridParamChangeHistoryAfter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParamChangeAfterAxisNo,
            this.colParamChangeAfterParam,
            this.colParamChangeAfterProp,
            this.colParamChangeAfterValue});
            this.gridParamChangeHistoryAfter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridParamChangeHistoryAfter.Location = new System.Drawing.Point(430, 34);
            this.gridParamChangeHistoryAfter.Name = "gridParamChangeHistoryAfter";
            this.gridParamChangeHistoryAfter.ReadOnly = true;
            this.gridParamChangeHistoryAfter.RowHeadersVisible = false;
            this.gridParamChangeHistoryAfter.RowTemplate.Height = 23;
            this.gridParamChangeHistoryAfter.Size = new System.Drawing.Size(345, 281);
            this.gridParamChangeHistoryAfter.TabIndex = 4;
            // 
            // colParamChangeAfterAxisNo
            // 
            this.colParamChangeAfterAxisNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colParamChangeAfterAxisNo.HeaderText = "Axis No";
            this.colParamChangeAfterAxisNo.Name = "colParamChangeAfterAxisNo";
            this.colParamChangeAfterAxisNo.ReadOnly = true;
            this.colParamChangeAfterAxisNo.Width = 75;
            // 
            // colParamChangeAfterParam
            // 
            this.colParamChangeAfterParam.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colParamChangeAfterParam.HeaderText = "Parameter";
            this.colParamChangeAfterParam.Name = "colParamChangeAfterParam";
            this.colParamChangeAfterParam.ReadOnly = true;
            this.colParamChangeAfterParam.Width = 88;
            // 
            // colParamChangeAfterProp
            // 
            this.colParamChangeAfterProp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colParamChangeAfterProp.HeaderText = "Property";
            this.colParamChangeAfterProp.Name = "colParamChangeAfterProp";
            this.colParamChangeAfterProp.ReadOnly = true;
            this.colParamChangeAfterProp.Width = 77;
            // 
            // colParamChangeAfterValue
            // 
            this.colParamChangeAfterValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colParamChangeAfterValue.HeaderText = "Value";
            this.colParamChangeAfterValue.Name = "colParamChangeAfterValue";
            this.colParamChangeAfterValue.ReadOnly = true;
            this.colParamChangeAfterValue.Width = 62;
            // 
            // pnParamChangeHistoryButton
            // 
            this.pnParamChangeHistoryButton.ColumnCount = 8;
            this.pnParamChangeHistoryButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnParamChangeHistoryButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnParamChangeHistoryButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnParamChangeHistoryButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnParamChangeHistoryButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnParamChangeHistoryButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnParamChangeHistoryButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnParamChangeHistoryButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnParamChangeHistoryButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnParamChangeHistoryButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnParamChangeHistoryButton.Controls.Add(this.bnParamChangeHistoryDownload, 3, 0);
            this.pnParamChangeHistoryButton.Controls.Add(this.bnParamChangeHistoryCancel, 4, 0);
            this.pnParamChangeHistoryButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnParamChangeHistoryButton.Location = new System.Drawing.Point(3, 327);
            this.pnParamChangeHistoryButton.Name = "pnParamChangeHistoryButton";
            this.pnParamChangeHistoryButton.RowCount = 1;
            this.pnParamChangeHistoryButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnParamChangeHistoryButton.Size = new System.Drawing.Size(778, 31);
            this.pnParamChangeHistoryButton.TabIndex = 1;
            // 
            // bnParamChangeHistoryDownload
            // 
            this.bnParamChangeHistoryDownload.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bnParamChangeHistoryDownload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnParamChangeHistoryDownload.Location = new System.Drawing.Point(294, 3);
            this.bnParamChangeHistoryDownload.Name = "bnParamChangeHistoryDownload";
            this.bnParamChangeHistoryDownload.Size = new System.Drawing.Size(91, 25);
            this.bnParamChangeHistoryDownload.TabIndex = 0;
            this.bnParamChangeHistoryDownload.Text = "Download";
            this.bnParamChangeHistoryDownload.UseVisualStyleBackColor = true;
            // 
            // bnParamChangeHistoryCancel
            // 
            this.bnParamChangeHistoryCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bnParamChangeHistoryCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bnParamChangeHistoryCancel.Location = new System.Drawing.Point(391, 3);
            this.bnParamChangeHistoryCancel.Name = "bnParamChangeHistoryCancel";
            this.bnParamChangeHistoryCancel.Size = new System.Drawing.Size(91, 25);
            this.bnParamChangeHistoryCancel.TabIndex = 1;
            this.bnParamChangeHistoryCancel.Text = "Cancel";
            this.bnParamChangeHistoryCancel.UseVisualStyleBackColor = true;
            // 
            // FormParameterChangeHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.pnParamChangeHistoryMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormParameterChangeHistory";
            this.Text = "Change parameter";
            this.Shown += new System.EventHandler(this.FormParameterChangeHistory_Shown);
            this.pnParamChangeHistoryMain.ResumeLayout(false);
            this.pnParamChangeHistoryList.ResumeLayout(false);
            this.pnParamChangeHistoryList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBxParamChangeHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParamChangeHistoryBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParamChangeHistoryAfter)).EndInit();
            this.pnParamChangeHistoryButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

namespace TelroLor
{
    partial class FormConfiguration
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
            this.groupBoxConfiguration = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxAutoTune = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelAutoTune = new System.Windows.Forms.TableLayoutPanel();
            this.labelHeaderAxis = new System.Windows.Forms.Label();
            this.labelHeaderCurrent = new System.Windows.Forms.Label();
            this.labelHeaderManufacturer = new System.Windows.Forms.Label();
            this.labelHeaderMotorSize = new System.Windows.Forms.Label();
            this.labelHeaderPart = new System.Windows.Forms.Label();
            this.buttonRead = new System.Windows.Forms.Button();
            this.labelAxis0 = new System.Windows.Forms.Label();
            this.labelCurrent0 = new System.Windows.Forms.Label();
            this.comboBoxManufacturer0 = new System.Windows.Forms.ComboBox();
            this.comboBoxMotorSize0 = new System.Windows.Forms.ComboBox();
            this.comboBoxPart0 = new System.Windows.Forms.ComboBox();
            this.buttonApply0 = new System.Windows.Forms.Button();
            this.labelAxis1 = new System.Windows.Forms.Label();
            this.labelCurrent1 = new System.Windows.Forms.Label();
            this.comboBoxManufacturer1 = new System.Windows.Forms.ComboBox();
            this.comboBoxMotorSize1 = new System.Windows.Forms.ComboBox();
            this.comboBoxPart1 = new System.Windows.Forms.ComboBox();
            this.buttonApply1 = new System.Windows.Forms.Button();
            this.labelAutoTuneAxis = new System.Windows.Forms.Label();
            this.comboBoxAutoTuneAxis = new System.Windows.Forms.ComboBox();
            this.labelModeOfOperation = new System.Windows.Forms.Label();
            this.textBoxModeOfOperation = new System.Windows.Forms.TextBox();
            this.labelCountOfPole = new System.Windows.Forms.Label();
            this.textBoxCountOfPole = new System.Windows.Forms.TextBox();
            this.labelEncoderResolution = new System.Windows.Forms.Label();
            this.textBoxEncoderResolution = new System.Windows.Forms.TextBox();
            this.labelRatedCurrent = new System.Windows.Forms.Label();
            this.textBoxRatedCurrent = new System.Windows.Forms.TextBox();
            this.labelInductance = new System.Windows.Forms.Label();
            this.textBoxInductance = new System.Windows.Forms.TextBox();
            this.labelResistance = new System.Windows.Forms.Label();
            this.textBoxResistance = new System.Windows.Forms.TextBox();
            this.buttonAutoTuneStart = new System.Windows.Forms.Button();
            this.labelAutoTuneStateTitle = new System.Windows.Forms.Label();
            this.labelAutoTuneState = new System.Windows.Forms.Label();
            this.labelAutoTuneResultTitle = new System.Windows.Forms.Label();
            this.labelAutoTuneResult = new System.Windows.Forms.Label();
            this.timerAutoTune = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanelMain.SuspendLayout();
            this.groupBoxConfiguration.SuspendLayout();
            this.tableLayoutPanelConfiguration.SuspendLayout();
            this.groupBoxAutoTune.SuspendLayout();
            this.tableLayoutPanelAutoTune.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxConfiguration, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupBoxAutoTune, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 330F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(900, 600);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // groupBoxConfiguration
            // 
            this.groupBoxConfiguration.Controls.Add(this.tableLayoutPanelConfiguration);
            this.groupBoxConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxConfiguration.Name = "groupBoxConfiguration";
            this.groupBoxConfiguration.TabStop = false;
            this.groupBoxConfiguration.Text = "Motor configuration";
            // 
            // tableLayoutPanelConfiguration
            // 
            this.tableLayoutPanelConfiguration.ColumnCount = 6;
            this.tableLayoutPanelConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tableLayoutPanelConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanelConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanelConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanelConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelConfiguration.Controls.Add(this.labelHeaderAxis, 0, 0);
            this.tableLayoutPanelConfiguration.Controls.Add(this.labelHeaderCurrent, 1, 0);
            this.tableLayoutPanelConfiguration.Controls.Add(this.labelHeaderManufacturer, 2, 0);
            this.tableLayoutPanelConfiguration.Controls.Add(this.labelHeaderMotorSize, 3, 0);
            this.tableLayoutPanelConfiguration.Controls.Add(this.labelHeaderPart, 4, 0);
            this.tableLayoutPanelConfiguration.Controls.Add(this.buttonRead, 5, 0);
            this.tableLayoutPanelConfiguration.Controls.Add(this.labelAxis0, 0, 1);
            this.tableLayoutPanelConfiguration.Controls.Add(this.labelCurrent0, 1, 1);
            this.tableLayoutPanelConfiguration.Controls.Add(this.comboBoxManufacturer0, 2, 1);
            this.tableLayoutPanelConfiguration.Controls.Add(this.comboBoxMotorSize0, 3, 1);
            this.tableLayoutPanelConfiguration.Controls.Add(this.comboBoxPart0, 4, 1);
            this.tableLayoutPanelConfiguration.Controls.Add(this.buttonApply0, 5, 1);
            this.tableLayoutPanelConfiguration.Controls.Add(this.labelAxis1, 0, 2);
            this.tableLayoutPanelConfiguration.Controls.Add(this.labelCurrent1, 1, 2);
            this.tableLayoutPanelConfiguration.Controls.Add(this.comboBoxManufacturer1, 2, 2);
            this.tableLayoutPanelConfiguration.Controls.Add(this.comboBoxMotorSize1, 3, 2);
            this.tableLayoutPanelConfiguration.Controls.Add(this.comboBoxPart1, 4, 2);
            this.tableLayoutPanelConfiguration.Controls.Add(this.buttonApply1, 5, 2);
            this.tableLayoutPanelConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelConfiguration.Name = "tableLayoutPanelConfiguration";
            this.tableLayoutPanelConfiguration.RowCount = 4;
            this.tableLayoutPanelConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // labelHeaderAxis
            // 
            this.labelHeaderAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHeaderAxis.Name = "labelHeaderAxis";
            this.labelHeaderAxis.Text = "Axis";
            this.labelHeaderAxis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHeaderAxis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // 
            // labelHeaderCurrent
            // 
            this.labelHeaderCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHeaderCurrent.Name = "labelHeaderCurrent";
            this.labelHeaderCurrent.Text = "Current configuration";
            this.labelHeaderCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHeaderCurrent.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // 
            // labelHeaderManufacturer
            // 
            this.labelHeaderManufacturer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHeaderManufacturer.Name = "labelHeaderManufacturer";
            this.labelHeaderManufacturer.Text = "Manufacturer";
            this.labelHeaderManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHeaderManufacturer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // 
            // labelHeaderMotorSize
            // 
            this.labelHeaderMotorSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHeaderMotorSize.Name = "labelHeaderMotorSize";
            this.labelHeaderMotorSize.Text = "Motor size";
            this.labelHeaderMotorSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHeaderMotorSize.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // 
            // labelHeaderPart
            // 
            this.labelHeaderPart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHeaderPart.Name = "labelHeaderPart";
            this.labelHeaderPart.Text = "Part";
            this.labelHeaderPart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHeaderPart.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // 
            // buttonRead
            // 
            this.buttonRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Text = "Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // labelAxis0
            // 
            this.labelAxis0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAxis0.Name = "labelAxis0";
            this.labelAxis0.Text = "Axis 0";
            this.labelAxis0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCurrent0
            // 
            this.labelCurrent0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCurrent0.Name = "labelCurrent0";
            this.labelCurrent0.Text = "-";
            this.labelCurrent0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxManufacturer0
            // 
            this.comboBoxManufacturer0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxManufacturer0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxManufacturer0.FormattingEnabled = true;
            this.comboBoxManufacturer0.Name = "comboBoxManufacturer0";
            this.comboBoxManufacturer0.SelectedIndexChanged += new System.EventHandler(this.comboBoxManufacturer_SelectedIndexChanged);
            // 
            // comboBoxMotorSize0
            // 
            this.comboBoxMotorSize0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxMotorSize0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMotorSize0.FormattingEnabled = true;
            this.comboBoxMotorSize0.Name = "comboBoxMotorSize0";
            this.comboBoxMotorSize0.SelectedIndexChanged += new System.EventHandler(this.comboBoxMotorSize_SelectedIndexChanged);
            // 
            // comboBoxPart0
            // 
            this.comboBoxPart0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxPart0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPart0.FormattingEnabled = true;
            this.comboBoxPart0.Name = "comboBoxPart0";
            // 
            // buttonApply0
            // 
            this.buttonApply0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonApply0.Name = "buttonApply0";
            this.buttonApply0.Text = "Apply";
            this.buttonApply0.UseVisualStyleBackColor = true;
            this.buttonApply0.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // labelAxis1
            // 
            this.labelAxis1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAxis1.Name = "labelAxis1";
            this.labelAxis1.Text = "Axis 1";
            this.labelAxis1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCurrent1
            // 
            this.labelCurrent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCurrent1.Name = "labelCurrent1";
            this.labelCurrent1.Text = "-";
            this.labelCurrent1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxManufacturer1
            // 
            this.comboBoxManufacturer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxManufacturer1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxManufacturer1.FormattingEnabled = true;
            this.comboBoxManufacturer1.Name = "comboBoxManufacturer1";
            this.comboBoxManufacturer1.SelectedIndexChanged += new System.EventHandler(this.comboBoxManufacturer_SelectedIndexChanged);
            // 
            // comboBoxMotorSize1
            // 
            this.comboBoxMotorSize1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxMotorSize1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMotorSize1.FormattingEnabled = true;
            this.comboBoxMotorSize1.Name = "comboBoxMotorSize1";
            this.comboBoxMotorSize1.SelectedIndexChanged += new System.EventHandler(this.comboBoxMotorSize_SelectedIndexChanged);
            // 
            // comboBoxPart1
            // 
            this.comboBoxPart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxPart1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPart1.FormattingEnabled = true;
            this.comboBoxPart1.Name = "comboBoxPart1";
            // 
            // buttonApply1
            // 
            this.buttonApply1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonApply1.Name = "buttonApply1";
            this.buttonApply1.Text = "Apply";
            this.buttonApply1.UseVisualStyleBackColor = true;
            this.buttonApply1.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // groupBoxAutoTune
            // 
            this.groupBoxAutoTune.Controls.Add(this.tableLayoutPanelAutoTune);
            this.groupBoxAutoTune.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAutoTune.Name = "groupBoxAutoTune";
            this.groupBoxAutoTune.TabStop = false;
            this.groupBoxAutoTune.Text = "Auto tuning";
            this.groupBoxAutoTune.Visible = false;
            // 
            // tableLayoutPanelAutoTune
            // 
            this.tableLayoutPanelAutoTune.ColumnCount = 4;
            this.tableLayoutPanelAutoTune.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelAutoTune.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAutoTune.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelAutoTune.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAutoTune.Controls.Add(this.labelAutoTuneAxis, 0, 0);
            this.tableLayoutPanelAutoTune.Controls.Add(this.comboBoxAutoTuneAxis, 1, 0);
            this.tableLayoutPanelAutoTune.Controls.Add(this.labelModeOfOperation, 2, 0);
            this.tableLayoutPanelAutoTune.Controls.Add(this.textBoxModeOfOperation, 3, 0);
            this.tableLayoutPanelAutoTune.Controls.Add(this.labelCountOfPole, 0, 1);
            this.tableLayoutPanelAutoTune.Controls.Add(this.textBoxCountOfPole, 1, 1);
            this.tableLayoutPanelAutoTune.Controls.Add(this.labelEncoderResolution, 2, 1);
            this.tableLayoutPanelAutoTune.Controls.Add(this.textBoxEncoderResolution, 3, 1);
            this.tableLayoutPanelAutoTune.Controls.Add(this.labelRatedCurrent, 0, 2);
            this.tableLayoutPanelAutoTune.Controls.Add(this.textBoxRatedCurrent, 1, 2);
            this.tableLayoutPanelAutoTune.Controls.Add(this.labelInductance, 2, 2);
            this.tableLayoutPanelAutoTune.Controls.Add(this.textBoxInductance, 3, 2);
            this.tableLayoutPanelAutoTune.Controls.Add(this.labelResistance, 0, 3);
            this.tableLayoutPanelAutoTune.Controls.Add(this.textBoxResistance, 1, 3);
            this.tableLayoutPanelAutoTune.Controls.Add(this.buttonAutoTuneStart, 3, 3);
            this.tableLayoutPanelAutoTune.Controls.Add(this.labelAutoTuneStateTitle, 0, 4);
            this.tableLayoutPanelAutoTune.Controls.Add(this.labelAutoTuneState, 1, 4);
            this.tableLayoutPanelAutoTune.Controls.Add(this.labelAutoTuneResultTitle, 0, 5);
            this.tableLayoutPanelAutoTune.Controls.Add(this.labelAutoTuneResult, 1, 5);
            this.tableLayoutPanelAutoTune.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAutoTune.Name = "tableLayoutPanelAutoTune";
            this.tableLayoutPanelAutoTune.RowCount = 6;
            this.tableLayoutPanelAutoTune.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelAutoTune.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelAutoTune.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelAutoTune.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelAutoTune.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelAutoTune.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAutoTune.SetColumnSpan(this.labelAutoTuneState, 3);
            this.tableLayoutPanelAutoTune.SetColumnSpan(this.labelAutoTuneResult, 3);
            // 
            // labelAutoTuneAxis
            // 
            this.labelAutoTuneAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAutoTuneAxis.Name = "labelAutoTuneAxis";
            this.labelAutoTuneAxis.Text = "Axis";
            this.labelAutoTuneAxis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxAutoTuneAxis
            // 
            this.comboBoxAutoTuneAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxAutoTuneAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAutoTuneAxis.FormattingEnabled = true;
            this.comboBoxAutoTuneAxis.Name = "comboBoxAutoTuneAxis";
            // 
            // labelModeOfOperation
            // 
            this.labelModeOfOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelModeOfOperation.Name = "labelModeOfOperation";
            this.labelModeOfOperation.Text = "Mode of operation";
            this.labelModeOfOperation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxModeOfOperation
            // 
            this.textBoxModeOfOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxModeOfOperation.Name = "textBoxModeOfOperation";
            // 
            // labelCountOfPole
            // 
            this.labelCountOfPole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCountOfPole.Name = "labelCountOfPole";
            this.labelCountOfPole.Text = "Count of pole";
            this.labelCountOfPole.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCountOfPole
            // 
            this.textBoxCountOfPole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCountOfPole.Name = "textBoxCountOfPole";
            // 
            // labelEncoderResolution
            // 
            this.labelEncoderResolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEncoderResolution.Name = "labelEncoderResolution";
            this.labelEncoderResolution.Text = "Encoder resolution";
            this.labelEncoderResolution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxEncoderResolution
            // 
            this.textBoxEncoderResolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxEncoderResolution.Name = "textBoxEncoderResolution";
            // 
            // labelRatedCurrent
            // 
            this.labelRatedCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRatedCurrent.Name = "labelRatedCurrent";
            this.labelRatedCurrent.Text = "Rated current [A]";
            this.labelRatedCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxRatedCurrent
            // 
            this.textBoxRatedCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRatedCurrent.Name = "textBoxRatedCurrent";
            // 
            // labelInductance
            // 
            this.labelInductance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInductance.Name = "labelInductance";
            this.labelInductance.Text = "Inductance [mH]";
            this.labelInductance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxInductance
            // 
            this.textBoxInductance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxInductance.Name = "textBoxInductance";
            // 
            // labelResistance
            // 
            this.labelResistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelResistance.Name = "labelResistance";
            this.labelResistance.Text = "Resistance [Ohm]";
            this.labelResistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxResistance
            // 
            this.textBoxResistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxResistance.Name = "textBoxResistance";
            // 
            // buttonAutoTuneStart
            // 
            this.buttonAutoTuneStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAutoTuneStart.Name = "buttonAutoTuneStart";
            this.buttonAutoTuneStart.Text = "Start";
            this.buttonAutoTuneStart.UseVisualStyleBackColor = true;
            this.buttonAutoTuneStart.Click += new System.EventHandler(this.buttonAutoTuneStart_Click);
            // 
            // labelAutoTuneStateTitle
            // 
            this.labelAutoTuneStateTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAutoTuneStateTitle.Name = "labelAutoTuneStateTitle";
            this.labelAutoTuneStateTitle.Text = "State";
            this.labelAutoTuneStateTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAutoTuneState
            // 
            this.labelAutoTuneState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAutoTuneState.Name = "labelAutoTuneState";
            this.labelAutoTuneState.Text = "";
            this.labelAutoTuneState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAutoTuneResultTitle
            // 
            this.labelAutoTuneResultTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAutoTuneResultTitle.Name = "labelAutoTuneResultTitle";
            this.labelAutoTuneResultTitle.Text = "Result";
            this.labelAutoTuneResultTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelAutoTuneResult
            // 
            this.labelAutoTuneResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAutoTuneResult.Name = "labelAutoTuneResult";
            this.labelAutoTuneResult.Text = "";
            this.labelAutoTuneResult.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // timerAutoTune
            // 
            this.timerAutoTune.Interval = 500;
            this.timerAutoTune.Tick += new System.EventHandler(this.timerAutoTune_Tick);
            // 
            // FormConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfiguration";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormConfiguration_FormClosing);
            this.Load += new System.EventHandler(this.FormConfiguration_Load);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.groupBoxConfiguration.ResumeLayout(false);
            this.tableLayoutPanelConfiguration.ResumeLayout(false);
            this.groupBoxAutoTune.ResumeLayout(false);
            this.tableLayoutPanelAutoTune.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.GroupBox groupBoxConfiguration;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelConfiguration;
        private System.Windows.Forms.GroupBox groupBoxAutoTune;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAutoTune;
        private System.Windows.Forms.Label labelHeaderAxis;
        private System.Windows.Forms.Label labelHeaderCurrent;
        private System.Windows.Forms.Label labelHeaderManufacturer;
        private System.Windows.Forms.Label labelHeaderMotorSize;
        private System.Windows.Forms.Label labelHeaderPart;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Label labelAxis0;
        private System.Windows.Forms.Label labelCurrent0;
        private System.Windows.Forms.ComboBox comboBoxManufacturer0;
        private System.Windows.Forms.ComboBox comboBoxMotorSize0;
        private System.Windows.Forms.ComboBox comboBoxPart0;
        private System.Windows.Forms.Button buttonApply0;
        private System.Windows.Forms.Label labelAxis1;
        private System.Windows.Forms.Label labelCurrent1;
        private System.Windows.Forms.ComboBox comboBoxManufacturer1;
        private System.Windows.Forms.ComboBox comboBoxMotorSize1;
        private System.Windows.Forms.ComboBox comboBoxPart1;
        private System.Windows.Forms.Button buttonApply1;
        private System.Windows.Forms.Label labelAutoTuneAxis;
        private System.Windows.Forms.ComboBox comboBoxAutoTuneAxis;
        private System.Windows.Forms.Label labelModeOfOperation;
        private System.Windows.Forms.TextBox textBoxModeOfOperation;
        private System.Windows.Forms.Label labelCountOfPole;
        private System.Windows.Forms.TextBox textBoxCountOfPole;
        private System.Windows.Forms.Label labelEncoderResolution;
        private System.Windows.Forms.TextBox textBoxEncoderResolution;
        private System.Windows.Forms.Label labelRatedCurrent;
        private System.Windows.Forms.TextBox textBoxRatedCurrent;
        private System.Windows.Forms.Label labelInductance;
        private System.Windows.Forms.TextBox textBoxInductance;
        private System.Windows.Forms.Label labelResistance;
        private System.Windows.Forms.TextBox textBoxResistance;
        private System.Windows.Forms.Button buttonAutoTuneStart;
        private System.Windows.Forms.Label labelAutoTuneStateTitle;
        private System.Windows.Forms.Label labelAutoTuneState;
        private System.Windows.Forms.Label labelAutoTuneResultTitle;
        private System.Windows.Forms.Label labelAutoTuneResult;
        private System.Windows.Forms.Timer timerAutoTune;
    }
}

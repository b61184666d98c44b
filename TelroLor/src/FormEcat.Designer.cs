namespace TelroLor
{
    partial class FormEcat
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEcat));
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.flpInfo = new System.Windows.Forms.FlowLayoutPanel();
            this.flpInfoLeft = new System.Windows.Forms.FlowLayoutPanel();
            this.lbVendorId = new System.Windows.Forms.Label();
            this.lbProductCode = new System.Windows.Forms.Label();
            this.lbRevisionNo = new System.Windows.Forms.Label();
            this.lbSerialNo = new System.Windows.Forms.Label();
            this.lbAliasNo = new System.Windows.Forms.Label();
            this.flpInfoRight = new System.Windows.Forms.FlowLayoutPanel();
            this.tbVendorId = new System.Windows.Forms.TextBox();
            this.tbProductCode = new System.Windows.Forms.TextBox();
            this.tbRevisionNo = new System.Windows.Forms.TextBox();
            this.tbSerialNo = new System.Windows.Forms.TextBox();
            this.tbAliasNo = new System.Windows.Forms.TextBox();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.gbStatus = new System.Windows.Forms.GroupBox();
            this.flpStatus = new System.Windows.Forms.FlowLayoutPanel();
            this.flpStatusLeft = new System.Windows.Forms.FlowLayoutPanel();
            this.lbAlStatus = new System.Windows.Forms.Label();
            this.lbAlStatusCode = new System.Windows.Forms.Label();
            this.lbSyncMode = new System.Windows.Forms.Label();
            this.flpStatusRight = new System.Windows.Forms.FlowLayoutPanel();
            this.tbAlStatus = new System.Windows.Forms.TextBox();
            this.tbAlStatusCode = new System.Windows.Forms.TextBox();
            this.tbSyncMode = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.gbDataType = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbDecimal = new System.Windows.Forms.RadioButton();
            this.rbHexademical = new System.Windows.Forms.RadioButton();
            this.gbRegister = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbAddr = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.lbRegisterVal = new System.Windows.Forms.Label();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.tbRegisterVal = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel14 = new System.Windows.Forms.FlowLayoutPanel();
            this.bnRegisterRead = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gbObject = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.lbObjectVal = new System.Windows.Forms.Label();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbIndex = new System.Windows.Forms.TextBox();
            this.tbObjectVal = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.bnObjectRead = new System.Windows.Forms.Button();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbSubidx = new System.Windows.Forms.TextBox();
            this.timerEcat = new System.Windows.Forms.Timer(this.components);
            this.tabEcatAxis = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel40 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel45 = new System.Windows.Forms.FlowLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.tbStoInOut0 = new System.Windows.Forms.TextBox();
            this.cbSto0_1 = new System.Windows.Forms.CheckBox();
            this.cbImageList = new System.Windows.Forms.ImageList(this.components);
            this.cbSto0_2 = new System.Windows.Forms.CheckBox();
            this.cbSto0_3 = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel43 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel44 = new System.Windows.Forms.FlowLayoutPanel();
            this.label19 = new System.Windows.Forms.Label();
            this.tbDigitalOutputs0 = new System.Windows.Forms.TextBox();
            this.cbDO0_1 = new System.Windows.Forms.CheckBox();
            this.cbDO0_2 = new System.Windows.Forms.CheckBox();
            this.cbDO0_3 = new System.Windows.Forms.CheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel41 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel42 = new System.Windows.Forms.FlowLayoutPanel();
            this.label18 = new System.Windows.Forms.Label();
            this.tbDigitalInputs0 = new System.Windows.Forms.TextBox();
            this.cbDI0_1 = new System.Windows.Forms.CheckBox();
            this.cbDI0_2 = new System.Windows.Forms.CheckBox();
            this.cbDI0_3 = new System.Windows.Forms.CheckBox();
            this.cbDI0_4 = new System.Windows.Forms.CheckBox();
            this.cbDI0_5 = new System.Windows.Forms.CheckBox();
            this.cbDI0_6 = new System.Windows.Forms.CheckBox();
            this.cbDI0_7 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel15 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel16 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel17 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbModeOp0 = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tbErrorCode0 = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel18 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel19 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbRelatedObj0_1 = new System.Windows.Forms.Label();
            this.lbRelatedObj0_2 = new System.Windows.Forms.Label();
            this.lbRelatedObj0_3 = new System.Windows.Forms.Label();
            this.lbRelatedObj0_4 = new System.Windows.Forms.Label();
            this.lbRelatedObj0_5 = new System.Windows.Forms.Label();
            this.lbRelatedObj0_6 = new System.Windows.Forms.Label();
            this.lbRelatedObj0_7 = new System.Windows.Forms.Label();
            this.lbRelatedObj0_8 = new System.Windows.Forms.Label();
            this.lbRelatedObj0_9 = new System.Windows.Forms.Label();
            this.flowLayoutPanel20 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbRelatedObj0_1 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj0_2 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj0_3 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj0_4 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj0_5 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj0_6 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj0_7 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj0_8 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj0_9 = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel21 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel22 = new System.Windows.Forms.FlowLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.tbControlWord0 = new System.Windows.Forms.TextBox();
            this.cbCW0_1 = new System.Windows.Forms.CheckBox();
            this.cbCW0_2 = new System.Windows.Forms.CheckBox();
            this.cbCW0_3 = new System.Windows.Forms.CheckBox();
            this.cbCW0_4 = new System.Windows.Forms.CheckBox();
            this.cbCW0_5 = new System.Windows.Forms.CheckBox();
            this.cbCW0_6 = new System.Windows.Forms.CheckBox();
            this.cbCW0_7 = new System.Windows.Forms.CheckBox();
            this.cbCW0_8 = new System.Windows.Forms.CheckBox();
            this.cbCW0_9 = new System.Windows.Forms.CheckBox();
            this.cbCW0_10 = new System.Windows.Forms.CheckBox();
            this.cbCW0_11 = new System.Windows.Forms.CheckBox();
            this.cbCW0_12 = new System.Windows.Forms.CheckBox();
            this.cbCW0_13 = new System.Windows.Forms.CheckBox();
            this.cbCW0_14 = new System.Windows.Forms.CheckBox();
            this.cbCW0_15 = new System.Windows.Forms.CheckBox();
            this.cbCW0_16 = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel23 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel24 = new System.Windows.Forms.FlowLayoutPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.tbStatusWord0 = new System.Windows.Forms.TextBox();
            this.cbSW0_1 = new System.Windows.Forms.CheckBox();
            this.cbSW0_2 = new System.Windows.Forms.CheckBox();
            this.cbSW0_3 = new System.Windows.Forms.CheckBox();
            this.cbSW0_4 = new System.Windows.Forms.CheckBox();
            this.cbSW0_5 = new System.Windows.Forms.CheckBox();
            this.cbSW0_6 = new System.Windows.Forms.CheckBox();
            this.cbSW0_7 = new System.Windows.Forms.CheckBox();
            this.cbSW0_8 = new System.Windows.Forms.CheckBox();
            this.cbSW0_9 = new System.Windows.Forms.CheckBox();
            this.cbSW0_10 = new System.Windows.Forms.CheckBox();
            this.cbSW0_11 = new System.Windows.Forms.CheckBox();
            this.cbSW0_12 = new System.Windows.Forms.CheckBox();
            this.cbSW0_13 = new System.Windows.Forms.CheckBox();
            this.cbSW0_14 = new System.Windows.Forms.CheckBox();
            this.cbSW0_15 = new System.Windows.Forms.CheckBox();
            this.cbSW0_16 = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel25 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel26 = new System.Windows.Forms.FlowLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.tbStoInOut1 = new System.Windows.Forms.TextBox();
            this.cbSto1_1 = new System.Windows.Forms.CheckBox();
            this.cbSto1_2 = new System.Windows.Forms.CheckBox();
            this.cbSto1_3 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel27 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel28 = new System.Windows.Forms.FlowLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.tbDigitalOutputs1 = new System.Windows.Forms.TextBox();
            this.cbDO1_1 = new System.Windows.Forms.CheckBox();
            this.cbDO1_2 = new System.Windows.Forms.CheckBox();
            this.cbDO1_3 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel29 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel30 = new System.Windows.Forms.FlowLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.tbDigitalInputs1 = new System.Windows.Forms.TextBox();
            this.cbDI1_1 = new System.Windows.Forms.CheckBox();
            this.cbDI1_2 = new System.Windows.Forms.CheckBox();
            this.cbDI1_3 = new System.Windows.Forms.CheckBox();
            this.cbDI1_4 = new System.Windows.Forms.CheckBox();
            this.cbDI1_5 = new System.Windows.Forms.CheckBox();
            this.cbDI1_6 = new System.Windows.Forms.CheckBox();
            this.cbDI1_7 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel31 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel32 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel33 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tbModeOp1 = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tbErrorCode1 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel34 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel35 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbRelatedObj1_1 = new System.Windows.Forms.Label();
            this.lbRelatedObj1_2 = new System.Windows.Forms.Label();
            this.lbRelatedObj1_3 = new System.Windows.Forms.Label();
            this.lbRelatedObj1_4 = new System.Windows.Forms.Label();
            this.lbRelatedObj1_5 = new System.Windows.Forms.Label();
            this.lbRelatedObj1_6 = new System.Windows.Forms.Label();
            this.lbRelatedObj1_7 = new System.Windows.Forms.Label();
            this.lbRelatedObj1_8 = new System.Windows.Forms.Label();
            this.lbRelatedObj1_9 = new System.Windows.Forms.Label();
            this.flowLayoutPanel36 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbRelatedObj1_1 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj1_2 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj1_3 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj1_4 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj1_5 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj1_6 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj1_7 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj1_8 = new System.Windows.Forms.TextBox();
            this.tbRelatedObj1_9 = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel37 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel38 = new System.Windows.Forms.FlowLayoutPanel();
            this.label20 = new System.Windows.Forms.Label();
            this.tbControlWord1 = new System.Windows.Forms.TextBox();
            this.cbCW1_1 = new System.Windows.Forms.CheckBox();
            this.cbCW1_2 = new System.Windows.Forms.CheckBox();
            this.cbCW1_3 = new System.Windows.Forms.CheckBox();
            this.cbCW1_4 = new System.Windows.Forms.CheckBox();
            this.cbCW1_5 = new System.Windows.Forms.CheckBox();
            this.cbCW1_6 = new System.Windows.Forms.CheckBox();
            this.cbCW1_7 = new System.Windows.Forms.CheckBox();
            this.cbCW1_8 = new System.Windows.Forms.CheckBox();
            this.cbCW1_9 = new System.Windows.Forms.CheckBox();
            this.cbCW1_10 = new System.Windows.Forms.CheckBox();
            this.cbCW1_11 = new System.Windows.Forms.CheckBox();
            this.cbCW1_12 = new System.Windows.Forms.CheckBox();
            this.cbCW1_13 = new System.Windows.Forms.CheckBox();
            this.cbCW1_14 = new System.Windows.Forms.CheckBox();
            this.cbCW1_15 = new System.Windows.Forms.CheckBox();
            this.cbCW1_16 = new System.Windows.Forms.CheckBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel39 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel46 = new System.Windows.Forms.FlowLayoutPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.tbStatusWord1 = new System.Windows.Forms.TextBox();
            this.cbSW1_1 = new System.Windows.Forms.CheckBox();
            this.cbSW1_2 = new System.Windows.Forms.CheckBox();
            this.cbSW1_3 = new System.Windows.Forms.CheckBox();
            this.cbSW1_4 = new System.Windows.Forms.CheckBox();
            this.cbSW1_5 = new System.Windows.Forms.CheckBox();
            this.cbSW1_6 = new System.Windows.Forms.CheckBox();
            this.cbSW1_7 = new System.Windows.Forms.CheckBox();
            this.cbSW1_8 = new System.Windows.Forms.CheckBox();
            this.cbSW1_9 = new System.Windows.Forms.CheckBox();
            this.cbSW1_10 = new System.Windows.Forms.CheckBox();
            this.cbSW1_11 = new System.Windows.Forms.CheckBox();
            this.cbSW1_12 = new System.Windows.Forms.CheckBox();
            this.cbSW1_13 = new System.Windows.Forms.CheckBox();
            this.cbSW1_14 = new System.Windows.Forms.CheckBox();
            this.cbSW1_15 = new System.Windows.Forms.CheckBox();
            this.cbSW1_16 = new System.Windows.Forms.CheckBox();
            this.gbInfo.SuspendLayout();
            this.flpInfo.SuspendLayout();
            this.flpInfoLeft.SuspendLayout();
            this.flpInfoRight.SuspendLayout();
            this.flpTop.SuspendLayout();
            this.gbStatus.SuspendLayout();
            this.flpStatus.SuspendLayout();
            this.flpStatusLeft.SuspendLayout();
            this.flpStatusRight.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this.gbDataType.SuspendLayout();
            this.flowLayoutPanel13.SuspendLayout();
            this.gbRegister.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel14.SuspendLayout();
            this.gbObject.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel12.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.tabEcatAxis.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.flowLayoutPanel40.SuspendLayout();
            this.flowLayoutPanel45.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.flowLayoutPanel43.SuspendLayout();
            this.flowLayoutPanel44.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.flowLayoutPanel41.SuspendLayout();
            this.flowLayoutPanel42.SuspendLayout();
            this.flowLayoutPanel15.SuspendLayout();
            this.flowLayoutPanel16.SuspendLayout();
            this.flowLayoutPanel17.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.flowLayoutPanel18.SuspendLayout();
            this.flowLayoutPanel19.SuspendLayout();
            this.flowLayoutPanel20.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.flowLayoutPanel21.SuspendLayout();
            this.flowLayoutPanel22.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.flowLayoutPanel23.SuspendLayout();
            this.flowLayoutPanel24.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel25.SuspendLayout();
            this.flowLayoutPanel26.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.flowLayoutPanel27.SuspendLayout();
            this.flowLayoutPanel28.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.flowLayoutPanel29.SuspendLayout();
            this.flowLayoutPanel30.SuspendLayout();
            this.flowLayoutPanel31.SuspendLayout();
            this.flowLayoutPanel32.SuspendLayout();
            this.flowLayoutPanel33.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.flowLayoutPanel34.SuspendLayout();
            this.flowLayoutPanel35.SuspendLayout();
            this.flowLayoutPanel36.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.flowLayoutPanel37.SuspendLayout();
            this.flowLayoutPanel38.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.flowLayoutPanel39.SuspendLayout();
            this.flowLayoutPanel46.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.flpInfo);
            this.gbInfo.Location = new System.Drawing.Point(8, 61);
            this.gbInfo.Margin = new System.Windows.Forms.Padding(8, 61, 3, 0);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(220, 185);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "Basic Information";
            // 
            // flpInfo
            // 
            this.flpInfo.Controls.Add(this.flpInfoLeft);
            this.flpInfo.Controls.Add(this.flpInfoRight);
            this.flpInfo.Location = new System.Drawing.Point(6, 20);
            this.flpInfo.Name = "flpInfo";
            this.flpInfo.Size = new System.Drawing.Size(210, 160);
            this.flpInfo.TabIndex = 0;
            // 
            // flpInfoLeft
            // 
            this.flpInfoLeft.Controls.Add(this.lbVendorId);
            this.flpInfoLeft.Controls.Add(this.lbProductCode);
            this.flpInfoLeft.Controls.Add(this.lbRevisionNo);
            this.flpInfoLeft.Controls.Add(this.lbSerialNo);
            this.flpInfoLeft.Controls.Add(this.lbAliasNo);
            this.flpInfoLeft.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpInfoLeft.Location = new System.Drawing.Point(0, 3);
            this.flpInfoLeft.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.flpInfoLeft.Name = "flpInfoLeft";
            this.flpInfoLeft.Size = new System.Drawing.Size(96, 155);
            this.flpInfoLeft.TabIndex = 0;
            // 
            // lbVendorId
            // 
            this.lbVendorId.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbVendorId.AutoSize = true;
            this.lbVendorId.Location = new System.Drawing.Point(25, 7);
            this.lbVendorId.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lbVendorId.Name = "lbVendorId";
            this.lbVendorId.Size = new System.Drawing.Size(68, 12);
            this.lbVendorId.TabIndex = 3;
            this.lbVendorId.Text = "Vendor ID :";
            // 
            // lbProductCode
            // 
            this.lbProductCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbProductCode.AutoSize = true;
            this.lbProductCode.Location = new System.Drawing.Point(3, 34);
            this.lbProductCode.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.lbProductCode.Name = "lbProductCode";
            this.lbProductCode.Size = new System.Drawing.Size(90, 12);
            this.lbProductCode.TabIndex = 2;
            this.lbProductCode.Text = "Product Code :";
            // 
            // lbRevisionNo
            // 
            this.lbRevisionNo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbRevisionNo.AutoSize = true;
            this.lbRevisionNo.Location = new System.Drawing.Point(12, 61);
            this.lbRevisionNo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lbRevisionNo.Name = "lbRevisionNo";
            this.lbRevisionNo.Size = new System.Drawing.Size(81, 12);
            this.lbRevisionNo.TabIndex = 1;
            this.lbRevisionNo.Text = "Revision No :";
            // 
            // lbSerialNo
            // 
            this.lbSerialNo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbSerialNo.AutoSize = true;
            this.lbSerialNo.Location = new System.Drawing.Point(28, 88);
            this.lbSerialNo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.lbSerialNo.Name = "lbSerialNo";
            this.lbSerialNo.Size = new System.Drawing.Size(65, 12);
            this.lbSerialNo.TabIndex = 2;
            this.lbSerialNo.Text = "Serial No :";
            // 
            // lbAliasNo
            // 
            this.lbAliasNo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbAliasNo.AutoSize = true;
            this.lbAliasNo.Location = new System.Drawing.Point(32, 115);
            this.lbAliasNo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lbAliasNo.Name = "lbAliasNo";
            this.lbAliasNo.Size = new System.Drawing.Size(61, 12);
            this.lbAliasNo.TabIndex = 1;
            this.lbAliasNo.Text = "Alias No :";
            // 
            // flpInfoRight
            // 
            this.flpInfoRight.Controls.Add(this.tbVendorId);
            this.flpInfoRight.Controls.Add(this.tbProductCode);
            this.flpInfoRight.Controls.Add(this.tbRevisionNo);
            this.flpInfoRight.Controls.Add(this.tbSerialNo);
            this.flpInfoRight.Controls.Add(this.tbAliasNo);
            this.flpInfoRight.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpInfoRight.Location = new System.Drawing.Point(96, 3);
            this.flpInfoRight.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.flpInfoRight.Name = "flpInfoRight";
            this.flpInfoRight.Size = new System.Drawing.Size(110, 155);
            this.flpInfoRight.TabIndex = 1;
            // 
            // tbVendorId
            // 
            this.tbVendorId.BackColor = System.Drawing.Color.White;
            this.tbVendorId.Location = new System.Drawing.Point(3, 3);
            this.tbVendorId.Name = "tbVendorId";
            this.tbVendorId.ReadOnly = true;
            this.tbVendorId.Size = new System.Drawing.Size(100, 21);
            this.tbVendorId.TabIndex = 1;
            // 
            // tbProductCode
            // 
            this.tbProductCode.BackColor = System.Drawing.Color.White;
            this.tbProductCode.Location = new System.Drawing.Point(3, 30);
            this.tbProductCode.Name = "tbProductCode";
            this.tbProductCode.ReadOnly = true;
            this.tbProductCode.Size = new System.Drawing.Size(100, 21);
            this.tbProductCode.TabIndex = 2;
            // 
            // tbRevisionNo
            // 
            this.tbRevisionNo.BackColor = System.Drawing.Color.White;
            this.tbRevisionNo.Location = new System.Drawing.Point(3, 57);
            this.tbRevisionNo.Name = "tbRevisionNo";
            this.tbRevisionNo.ReadOnly = true;
            this.tbRevisionNo.Size = new System.Drawing.Size(100, 21);
            this.tbRevisionNo.TabIndex = 3;
            // 
            // tbSerialNo
            // 
            this.tbSerialNo.BackColor = System.Drawing.Color.White;
            this.tbSerialNo.Location = new System.Drawing.Point(3, 84);
            this.tbSerialNo.Name = "tbSerialNo";
            this.tbSerialNo.ReadOnly = true;
            this.tbSerialNo.Size = new System.Drawing.Size(100, 21);
            this.tbSerialNo.TabIndex = 4;
            // 
            // tbAliasNo
            // 
            this.tbAliasNo.BackColor = System.Drawing.Color.White;
            this.tbAliasNo.Location = new System.Drawing.Point(3, 111);
            this.tbAliasNo.Name = "tbAliasNo";
            this.tbAliasNo.ReadOnly = true;
            this.tbAliasNo.Size = new System.Drawing.Size(100, 21);
            this.tbAliasNo.TabIndex = 5;
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.gbInfo);
            this.flpTop.Controls.Add(this.gbStatus);
            this.flpTop.Controls.Add(this.flowLayoutPanel10);
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTop.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpTop.Location = new System.Drawing.Point(0, 0);
            this.flpTop.Name = "flpTop";
            this.flpTop.Size = new System.Drawing.Size(1050, 255);
            this.flpTop.TabIndex = 1;
            // 
            // gbStatus
            // 
            this.gbStatus.Controls.Add(this.flpStatus);
            this.gbStatus.Location = new System.Drawing.Point(235, 61);
            this.gbStatus.Margin = new System.Windows.Forms.Padding(4, 61, 3, 0);
            this.gbStatus.Name = "gbStatus";
            this.gbStatus.Size = new System.Drawing.Size(235, 185);
            this.gbStatus.TabIndex = 1;
            this.gbStatus.TabStop = false;
            this.gbStatus.Text = "Status Information";
            // 
            // flpStatus
            // 
            this.flpStatus.Controls.Add(this.flpStatusLeft);
            this.flpStatus.Controls.Add(this.flpStatusRight);
            this.flpStatus.Location = new System.Drawing.Point(6, 20);
            this.flpStatus.Name = "flpStatus";
            this.flpStatus.Size = new System.Drawing.Size(225, 160);
            this.flpStatus.TabIndex = 0;
            // 
            // flpStatusLeft
            // 
            this.flpStatusLeft.Controls.Add(this.lbAlStatus);
            this.flpStatusLeft.Controls.Add(this.lbAlStatusCode);
            this.flpStatusLeft.Controls.Add(this.lbSyncMode);
            this.flpStatusLeft.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpStatusLeft.Location = new System.Drawing.Point(0, 3);
            this.flpStatusLeft.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.flpStatusLeft.Name = "flpStatusLeft";
            this.flpStatusLeft.Size = new System.Drawing.Size(110, 85);
            this.flpStatusLeft.TabIndex = 0;
            // 
            // lbAlStatus
            // 
            this.lbAlStatus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbAlStatus.AutoSize = true;
            this.lbAlStatus.Location = new System.Drawing.Point(37, 8);
            this.lbAlStatus.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.lbAlStatus.Name = "lbAlStatus";
            this.lbAlStatus.Size = new System.Drawing.Size(67, 12);
            this.lbAlStatus.TabIndex = 0;
            this.lbAlStatus.Text = "AL Status :";
            // 
            // lbAlStatusCode
            // 
            this.lbAlStatusCode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbAlStatusCode.AutoSize = true;
            this.lbAlStatusCode.Location = new System.Drawing.Point(3, 36);
            this.lbAlStatusCode.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.lbAlStatusCode.Name = "lbAlStatusCode";
            this.lbAlStatusCode.Size = new System.Drawing.Size(101, 12);
            this.lbAlStatusCode.TabIndex = 3;
            this.lbAlStatusCode.Text = "AL Status Code :";
            // 
            // lbSyncMode
            // 
            this.lbSyncMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbSyncMode.AutoSize = true;
            this.lbSyncMode.Location = new System.Drawing.Point(26, 63);
            this.lbSyncMode.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lbSyncMode.Name = "lbSyncMode";
            this.lbSyncMode.Size = new System.Drawing.Size(78, 12);
            this.lbSyncMode.TabIndex = 4;
            this.lbSyncMode.Text = "Sync Mode :";
            // 
            // flpStatusRight
            // 
            this.flpStatusRight.Controls.Add(this.tbAlStatus);
            this.flpStatusRight.Controls.Add(this.tbAlStatusCode);
            this.flpStatusRight.Controls.Add(this.tbSyncMode);
            this.flpStatusRight.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpStatusRight.Location = new System.Drawing.Point(110, 3);
            this.flpStatusRight.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.flpStatusRight.Name = "flpStatusRight";
            this.flpStatusRight.Size = new System.Drawing.Size(110, 85);
            this.flpStatusRight.TabIndex = 1;
            // 
            // tbAlStatus
            // 
            this.tbAlStatus.BackColor = System.Drawing.Color.White;
            this.tbAlStatus.Location = new System.Drawing.Point(3, 3);
            this.tbAlStatus.Name = "tbAlStatus";
            this.tbAlStatus.ReadOnly = true;
            this.tbAlStatus.Size = new System.Drawing.Size(100, 21);
            this.tbAlStatus.TabIndex = 0;
            // 
            // tbAlStatusCode
            // 
            this.tbAlStatusCode.Location = new System.Drawing.Point(3, 30);
            this.tbAlStatusCode.Name = "tbAlStatusCode";
            this.tbAlStatusCode.Size = new System.Drawing.Size(100, 21);
            this.tbAlStatusCode.TabIndex = 2;
            // 
            // tbSyncMode
            // 
            this.tbSyncMode.BackColor = System.Drawing.Color.White;
            this.tbSyncMode.Location = new System.Drawing.Point(3, 57);
            this.tbSyncMode.Name = "tbSyncMode";
            this.tbSyncMode.ReadOnly = true;
            this.tbSyncMode.Size = new System.Drawing.Size(100, 21);
            this.tbSyncMode.TabIndex = 1;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.Controls.Add(this.gbDataType);
            this.flowLayoutPanel10.Controls.Add(this.gbRegister);
            this.flowLayoutPanel10.Controls.Add(this.gbObject);
            this.flowLayoutPanel10.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(477, 5);
            this.flowLayoutPanel10.Margin = new System.Windows.Forms.Padding(4, 5, 3, 3);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(320, 245);
            this.flowLayoutPanel10.TabIndex = 2;
            // 
            // gbDataType
            // 
            this.gbDataType.Controls.Add(this.flowLayoutPanel13);
            this.gbDataType.Location = new System.Drawing.Point(3, 3);
            this.gbDataType.Name = "gbDataType";
            this.gbDataType.Size = new System.Drawing.Size(315, 46);
            this.gbDataType.TabIndex = 3;
            this.gbDataType.TabStop = false;
            this.gbDataType.Text = "Data Type";
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.Controls.Add(this.rbDecimal);
            this.flowLayoutPanel13.Controls.Add(this.rbHexademical);
            this.flowLayoutPanel13.Location = new System.Drawing.Point(6, 18);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(285, 22);
            this.flowLayoutPanel13.TabIndex = 2;
            // 
            // rbDecimal
            // 
            this.rbDecimal.AutoSize = true;
            this.rbDecimal.Location = new System.Drawing.Point(3, 3);
            this.rbDecimal.Name = "rbDecimal";
            this.rbDecimal.Size = new System.Drawing.Size(69, 16);
            this.rbDecimal.TabIndex = 1;
            this.rbDecimal.TabStop = true;
            this.rbDecimal.Text = "Decimal";
            this.rbDecimal.UseVisualStyleBackColor = true;
            this.rbDecimal.CheckedChanged += new System.EventHandler(this.rbDecimal_CheckedChanged);
            // 
            // rbHexademical
            // 
            this.rbHexademical.AutoSize = true;
            this.rbHexademical.Location = new System.Drawing.Point(78, 3);
            this.rbHexademical.Name = "rbHexademical";
            this.rbHexademical.Size = new System.Drawing.Size(97, 16);
            this.rbHexademical.TabIndex = 2;
            this.rbHexademical.TabStop = true;
            this.rbHexademical.Text = "Hexademical";
            this.rbHexademical.UseVisualStyleBackColor = true;
            // 
            // gbRegister
            // 
            this.gbRegister.Controls.Add(this.flowLayoutPanel2);
            this.gbRegister.Location = new System.Drawing.Point(3, 55);
            this.gbRegister.Name = "gbRegister";
            this.gbRegister.Size = new System.Drawing.Size(315, 90);
            this.gbRegister.TabIndex = 2;
            this.gbRegister.TabStop = false;
            this.gbRegister.Text = "Register Access";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel11);
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel14);
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel1);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(6, 20);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(305, 60);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.lbAddr);
            this.flowLayoutPanel3.Controls.Add(this.label5);
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 3);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(55, 55);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // lbAddr
            // 
            this.lbAddr.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbAddr.AutoSize = true;
            this.lbAddr.Location = new System.Drawing.Point(9, 8);
            this.lbAddr.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.lbAddr.Name = "lbAddr";
            this.lbAddr.Size = new System.Drawing.Size(39, 12);
            this.lbAddr.TabIndex = 0;
            this.lbAddr.Text = "Addr :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 35);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "Value :";
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Controls.Add(this.label3);
            this.flowLayoutPanel11.Controls.Add(this.lbRegisterVal);
            this.flowLayoutPanel11.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(55, 3);
            this.flowLayoutPanel11.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(24, 55);
            this.flowLayoutPanel11.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "0x";
            // 
            // lbRegisterVal
            // 
            this.lbRegisterVal.AutoSize = true;
            this.lbRegisterVal.Location = new System.Drawing.Point(3, 35);
            this.lbRegisterVal.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lbRegisterVal.Name = "lbRegisterVal";
            this.lbRegisterVal.Size = new System.Drawing.Size(18, 12);
            this.lbRegisterVal.TabIndex = 4;
            this.lbRegisterVal.Text = "0x";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.tbAddress);
            this.flowLayoutPanel4.Controls.Add(this.tbRegisterVal);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(79, 3);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(85, 55);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // tbAddress
            // 
            this.tbAddress.BackColor = System.Drawing.Color.White;
            this.tbAddress.Location = new System.Drawing.Point(3, 3);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(80, 21);
            this.tbAddress.TabIndex = 0;
            // 
            // tbRegisterVal
            // 
            this.tbRegisterVal.BackColor = System.Drawing.Color.White;
            this.tbRegisterVal.Location = new System.Drawing.Point(3, 30);
            this.tbRegisterVal.Name = "tbRegisterVal";
            this.tbRegisterVal.ReadOnly = true;
            this.tbRegisterVal.Size = new System.Drawing.Size(80, 21);
            this.tbRegisterVal.TabIndex = 1;
            // 
            // flowLayoutPanel14
            // 
            this.flowLayoutPanel14.Controls.Add(this.bnRegisterRead);
            this.flowLayoutPanel14.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel14.Location = new System.Drawing.Point(164, 3);
            this.flowLayoutPanel14.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.flowLayoutPanel14.Name = "flowLayoutPanel14";
            this.flowLayoutPanel14.Size = new System.Drawing.Size(85, 55);
            this.flowLayoutPanel14.TabIndex = 6;
            // 
            // bnRegisterRead
            // 
            this.bnRegisterRead.Location = new System.Drawing.Point(8, 29);
            this.bnRegisterRead.Margin = new System.Windows.Forms.Padding(8, 29, 3, 0);
            this.bnRegisterRead.Name = "bnRegisterRead";
            this.bnRegisterRead.Size = new System.Drawing.Size(75, 23);
            this.bnRegisterRead.TabIndex = 0;
            this.bnRegisterRead.Text = "Read";
            this.bnRegisterRead.UseVisualStyleBackColor = true;
            this.bnRegisterRead.Click += new System.EventHandler(this.bnRegisterRead_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(249, 3);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(55, 55);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // gbObject
            // 
            this.gbObject.Controls.Add(this.flowLayoutPanel5);
            this.gbObject.Location = new System.Drawing.Point(3, 151);
            this.gbObject.Name = "gbObject";
            this.gbObject.Size = new System.Drawing.Size(315, 90);
            this.gbObject.TabIndex = 3;
            this.gbObject.TabStop = false;
            this.gbObject.Text = "Object";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel5.Controls.Add(this.flowLayoutPanel12);
            this.flowLayoutPanel5.Controls.Add(this.flowLayoutPanel8);
            this.flowLayoutPanel5.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel5.Controls.Add(this.flowLayoutPanel9);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(6, 20);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(305, 60);
            this.flowLayoutPanel5.TabIndex = 2;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.label1);
            this.flowLayoutPanel6.Controls.Add(this.label2);
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 3);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(55, 55);
            this.flowLayoutPanel6.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Index :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 35);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "Value :";
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.Controls.Add(this.label6);
            this.flowLayoutPanel12.Controls.Add(this.lbObjectVal);
            this.flowLayoutPanel12.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel12.Location = new System.Drawing.Point(55, 3);
            this.flowLayoutPanel12.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(24, 55);
            this.flowLayoutPanel12.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 8);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "0x";
            // 
            // lbObjectVal
            // 
            this.lbObjectVal.AutoSize = true;
            this.lbObjectVal.Location = new System.Drawing.Point(3, 35);
            this.lbObjectVal.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lbObjectVal.Name = "lbObjectVal";
            this.lbObjectVal.Size = new System.Drawing.Size(18, 12);
            this.lbObjectVal.TabIndex = 4;
            this.lbObjectVal.Text = "0x";
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Controls.Add(this.tbIndex);
            this.flowLayoutPanel8.Controls.Add(this.tbObjectVal);
            this.flowLayoutPanel8.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(79, 3);
            this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(85, 55);
            this.flowLayoutPanel8.TabIndex = 1;
            // 
            // tbIndex
            // 
            this.tbIndex.BackColor = System.Drawing.Color.White;
            this.tbIndex.Location = new System.Drawing.Point(3, 3);
            this.tbIndex.Name = "tbIndex";
            this.tbIndex.Size = new System.Drawing.Size(80, 21);
            this.tbIndex.TabIndex = 0;
            // 
            // tbObjectVal
            // 
            this.tbObjectVal.BackColor = System.Drawing.Color.White;
            this.tbObjectVal.Location = new System.Drawing.Point(3, 30);
            this.tbObjectVal.Name = "tbObjectVal";
            this.tbObjectVal.ReadOnly = true;
            this.tbObjectVal.Size = new System.Drawing.Size(80, 21);
            this.tbObjectVal.TabIndex = 1;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.label8);
            this.flowLayoutPanel7.Controls.Add(this.bnObjectRead);
            this.flowLayoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(164, 3);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(85, 55);
            this.flowLayoutPanel7.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 8);
            this.label8.Margin = new System.Windows.Forms.Padding(8, 8, 0, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "Subidx :  0x";
            // 
            // bnObjectRead
            // 
            this.bnObjectRead.Location = new System.Drawing.Point(8, 30);
            this.bnObjectRead.Margin = new System.Windows.Forms.Padding(8, 2, 3, 0);
            this.bnObjectRead.Name = "bnObjectRead";
            this.bnObjectRead.Size = new System.Drawing.Size(75, 23);
            this.bnObjectRead.TabIndex = 0;
            this.bnObjectRead.Text = "Read";
            this.bnObjectRead.UseVisualStyleBackColor = true;
            this.bnObjectRead.Click += new System.EventHandler(this.bnObjectRead_Click);
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.Controls.Add(this.tbSubidx);
            this.flowLayoutPanel9.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(249, 3);
            this.flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(55, 55);
            this.flowLayoutPanel9.TabIndex = 6;
            // 
            // tbSubidx
            // 
            this.tbSubidx.BackColor = System.Drawing.Color.White;
            this.tbSubidx.Location = new System.Drawing.Point(3, 3);
            this.tbSubidx.Name = "tbSubidx";
            this.tbSubidx.Size = new System.Drawing.Size(50, 21);
            this.tbSubidx.TabIndex = 2;
            // 
            // timerEcat
            // 
            this.timerEcat.Tick += new System.EventHandler(this.timerEcat_Tick);
            // 
            // tabEcatAxis
            // 
            this.tabEcatAxis.Controls.Add(this.tabPage1);
            this.tabEcatAxis.Controls.Add(this.tabPage2);
            this.tabEcatAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEcatAxis.Location = new System.Drawing.Point(0, 255);
            this.tabEcatAxis.Name = "tabEcatAxis";
            this.tabEcatAxis.SelectedIndex = 0;
            this.tabEcatAxis.Size = new System.Drawing.Size(1050, 587);
            this.tabEcatAxis.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox15);
            this.tabPage1.Controls.Add(this.groupBox14);
            this.tabPage1.Controls.Add(this.groupBox13);
            this.tabPage1.Controls.Add(this.flowLayoutPanel15);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1042, 561);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Axis 0";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.flowLayoutPanel40);
            this.groupBox15.Location = new System.Drawing.Point(803, 411);
            this.groupBox15.Margin = new System.Windows.Forms.Padding(3, 17, 3, 3);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(230, 144);
            this.groupBox15.TabIndex = 5;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "STO Inputs/Outputs";
            // 
            // flowLayoutPanel40
            // 
            this.flowLayoutPanel40.Controls.Add(this.flowLayoutPanel45);
            this.flowLayoutPanel40.Controls.Add(this.cbSto0_1);
            this.flowLayoutPanel40.Controls.Add(this.cbSto0_2);
            this.flowLayoutPanel40.Controls.Add(this.cbSto0_3);
            this.flowLayoutPanel40.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel40.Location = new System.Drawing.Point(6, 20);
            this.flowLayoutPanel40.Name = "flowLayoutPanel40";
            this.flowLayoutPanel40.Size = new System.Drawing.Size(220, 119);
            this.flowLayoutPanel40.TabIndex = 0;
            // 
            // flowLayoutPanel45
            // 
            this.flowLayoutPanel45.Controls.Add(this.label4);
            this.flowLayoutPanel45.Controls.Add(this.tbStoInOut0);
            this.flowLayoutPanel45.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel45.Name = "flowLayoutPanel45";
            this.flowLayoutPanel45.Size = new System.Drawing.Size(215, 30);
            this.flowLayoutPanel45.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 10);
            this.label4.Margin = new System.Windows.Forms.Padding(40, 10, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Value";
            // 
            // tbStoInOut0
            // 
            this.tbStoInOut0.BackColor = System.Drawing.Color.White;
            this.tbStoInOut0.Location = new System.Drawing.Point(90, 5);
            this.tbStoInOut0.Margin = new System.Windows.Forms.Padding(10, 5, 3, 3);
            this.tbStoInOut0.Name = "tbStoInOut0";
            this.tbStoInOut0.Size = new System.Drawing.Size(100, 21);
            this.tbStoInOut0.TabIndex = 0;
            // 
            // cbSto0_1
            // 
            this.cbSto0_1.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSto0_1.AutoSize = true;
            this.cbSto0_1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSto0_1.FlatAppearance.BorderSize = 0;
            this.cbSto0_1.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSto0_1.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSto0_1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSto0_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSto0_1.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSto0_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSto0_1.ImageIndex = 0;
            this.cbSto0_1.ImageList = this.cbImageList;
            this.cbSto0_1.Location = new System.Drawing.Point(3, 39);
            this.cbSto0_1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbSto0_1.Name = "cbSto0_1";
            this.cbSto0_1.Size = new System.Drawing.Size(138, 22);
            this.cbSto0_1.TabIndex = 1;
            this.cbSto0_1.Text = " STO Input 0 (bit 0)";
            this.cbSto0_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSto0_1.UseVisualStyleBackColor = true;
            // 
            // cbImageList
            // 
            this.cbImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("cbImageList.ImageStream")));
            this.cbImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.cbImageList.Images.SetKeyName(0, "Circle_Grey.png");
            this.cbImageList.Images.SetKeyName(1, "Circle_Green.png");
            this.cbImageList.Images.SetKeyName(2, "Circle_Red.png");
            // 
            // cbSto0_2
            // 
            this.cbSto0_2.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSto0_2.AutoSize = true;
            this.cbSto0_2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSto0_2.FlatAppearance.BorderSize = 0;
            this.cbSto0_2.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSto0_2.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSto0_2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSto0_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSto0_2.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSto0_2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cbSto0_2.ImageIndex = 0;
            this.cbSto0_2.ImageList = this.cbImageList;
            this.cbSto0_2.Location = new System.Drawing.Point(3, 61);
            this.cbSto0_2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSto0_2.Name = "cbSto0_2";
            this.cbSto0_2.Size = new System.Drawing.Size(138, 22);
            this.cbSto0_2.TabIndex = 2;
            this.cbSto0_2.Text = " STO Input 1 (bit 1)";
            this.cbSto0_2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cbSto0_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSto0_2.UseVisualStyleBackColor = true;
            // 
            // cbSto0_3
            // 
            this.cbSto0_3.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbSto0_3.AutoSize = true;
            this.cbSto0_3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbSto0_3.FlatAppearance.BorderSize = 0;
            this.cbSto0_3.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbSto0_3.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbSto0_3.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbSto0_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSto0_3.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbSto0_3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbSto0_3.ImageIndex = 0;
            this.cbSto0_3.ImageList = this.cbImageList;
            this.cbSto0_3.Location = new System.Drawing.Point(3, 83);
            this.cbSto0_3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSto0_3.Name = "cbSto0_3";
            this.cbSto0_3.Size = new System.Drawing.Size(153, 22);
            this.cbSto0_3.TabIndex = 3;
            this.cbSto0_3.Text = " STO Output 0 (bit 17)";
            this.cbSto0_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbSto0_3.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.flowLayoutPanel43);
            this.groupBox14.Location = new System.Drawing.Point(803, 259);
            this.groupBox14.Margin = new System.Windows.Forms.Padding(3, 17, 3, 3);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(230, 140);
            this.groupBox14.TabIndex = 4;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Digital Outputs";
            // 
            // flowLayoutPanel43
            // 
            this.flowLayoutPanel43.Controls.Add(this.flowLayoutPanel44);
            this.flowLayoutPanel43.Controls.Add(this.cbDO0_1);
            this.flowLayoutPanel43.Controls.Add(this.cbDO0_2);
            this.flowLayoutPanel43.Controls.Add(this.cbDO0_3);
            this.flowLayoutPanel43.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel43.Location = new System.Drawing.Point(6, 20);
            this.flowLayoutPanel43.Name = "flowLayoutPanel43";
            this.flowLayoutPanel43.Size = new System.Drawing.Size(220, 115);
            this.flowLayoutPanel43.TabIndex = 0;
            // 
            // flowLayoutPanel44
            // 
            this.flowLayoutPanel44.Controls.Add(this.label19);
            this.flowLayoutPanel44.Controls.Add(this.tbDigitalOutputs0);
            this.flowLayoutPanel44.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel44.Name = "flowLayoutPanel44";
            this.flowLayoutPanel44.Size = new System.Drawing.Size(215, 30);
            this.flowLayoutPanel44.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(40, 10);
            this.label19.Margin = new System.Windows.Forms.Padding(40, 10, 3, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(37, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "Value";
            // 
            // tbDigitalOutputs0
            // 
            this.tbDigitalOutputs0.BackColor = System.Drawing.Color.MistyRose;
            this.tbDigitalOutputs0.Location = new System.Drawing.Point(90, 5);
            this.tbDigitalOutputs0.Margin = new System.Windows.Forms.Padding(10, 5, 3, 3);
            this.tbDigitalOutputs0.Name = "tbDigitalOutputs0";
            this.tbDigitalOutputs0.Size = new System.Drawing.Size(100, 21);
            this.tbDigitalOutputs0.TabIndex = 0;
            // 
            // cbDO0_1
            // 
            this.cbDO0_1.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbDO0_1.AutoSize = true;
            this.cbDO0_1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.cbDO0_1.FlatAppearance.BorderSize = 0;
            this.cbDO0_1.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.cbDO0_1.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.cbDO0_1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.cbDO0_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDO0_1.Font = new System.Drawing.Font("Gulim", 9F);
            this.cbDO0_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbDO0_1.ImageIndex = 0;
            this.cbDO0_1.ImageList = this.cbImageList;
            this.cbDO0_1.Location = new System.Drawing.Point(3, 36);
            this.cbDO0_1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbDO0_1.Name = "cbDO0_1";
            this.cbDO0_1.Size = new System.Drawing.Size(126, 22);
            this.cbDO0_1.TabIndex = 1;
            this.cbDO0_1.Text = " Set Brake (bit 0)";
            this.cbDO0_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbDO0_1.UseVisualStyleBackColor = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}

namespace DalneTro
{
    partial class MBLink
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainTab1 = new System.Windows.Forms.TabControl();
            this.tbNoticeCode = new System.Windows.Forms.TextBox();
            this.tbNoticeType = new System.Windows.Forms.TextBox();
            this.tbNoticeDescription = new System.Windows.Forms.TextBox();
            this.btHiddenNote = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.udComPort = new System.Windows.Forms.NumericUpDown();
            this.BtOpenCommPort = new System.Windows.Forms.Button();
            this.BtCloseCommPort = new System.Windows.Forms.Button();
            this.ListCommPorts = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cbCommSetBaud = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbCommSetDBits = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbCommSetSBits = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbCommSetParity = new System.Windows.Forms.ComboBox();
            this.cbParityCapable = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.udDeviceAdd = new System.Windows.Forms.NumericUpDown();
            this.btGetSpecs = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.tbSerialNumber = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbDeviceCode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbDeviceDescription = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbHardware = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbFirmware = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbReleased = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.udNewCommSetAdd = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.cbNewCommSetBaud = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbNewCommSetDBits = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbNewCommSetSBits = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbNewCommParity = new System.Windows.Forms.ComboBox();
            this.BtSendNewComm = new System.Windows.Forms.Button();
            this.BtSendNewParity = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.udPICSerialNoYr = new System.Windows.Forms.NumericUpDown();
            this.udPICSerialNoMd = new System.Windows.Forms.NumericUpDown();
            this.udPICSerialNoPr = new System.Windows.Forms.NumericUpDown();
            this.btSetSerial = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.TBx_TxdToChar = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.TBx_RcdToChar = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.udMonitorAdd = new System.Windows.Forms.NumericUpDown();
            this.btUpdateOnce = new System.Windows.Forms.Button();
            this.btContUpdate = new System.Windows.Forms.Button();
            this.btStopUpdate = new System.Windows.Forms.Button();
            this.btResetCounters = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.tbSuccessPolls = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tbFailedPolls = new System.Windows.Forms.TextBox();
            this.lbComms = new System.Windows.Forms.Label();
            this.lbPS1CC = new System.Windows.Forms.Label();
            this.lbPS1OL = new System.Windows.Forms.Label();
            this.lbPS1MF = new System.Windows.Forms.Label();
            this.lbPS1BCT = new System.Windows.Forms.Label();
            this.lbPS1BP = new System.Windows.Forms.Label();
            this.lbPS1BM = new System.Windows.Forms.Label();
            this.lbPS1BL = new System.Windows.Forms.Label();
            this.lbPS1MQ = new System.Windows.Forms.Label();
            this.lbPS1BQ = new System.Windows.Forms.Label();
            this.lbPS1SD = new System.Windows.Forms.Label();
            this.lbPS1BO = new System.Windows.Forms.Label();
            this.lbPS1BCond = new System.Windows.Forms.Label();
            this.lbPS1Ret = new System.Windows.Forms.Label();
            this.lbPS1BattCharging = new System.Windows.Forms.Label();
            this.lbPS1BattDischarging = new System.Windows.Forms.Label();
            this.lbPS1BCTJStarted = new System.Windows.Forms.Label();
            this.lbPS1BCTJStopped = new System.Windows.Forms.Label();
            this.lbPS1BCTJEnabled = new System.Windows.Forms.Label();
            this.lbPS1BCTJDisabled = new System.Windows.Forms.Label();
            this.lbPS1CommsFail = new System.Windows.Forms.Label();
            this.lbPS1BatBad = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tbPS1_Watchdog = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbPS1Vout = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbPS1IBat = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbPS1IPSU = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.lbPS1TempSign = new System.Windows.Forms.Label();
            this.tbPS1Temp = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbPS1BatDetect = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbPS1VPres = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbPS1VShut = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tbPS1VBatl = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbPS1VDisco = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tbPS1BCCL = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tbPS1BCTim = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tbPS1CCMins = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tbPS1CCHrs = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tbPS1CCDays = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tbPS1MfiBCT = new System.Windows.Forms.TextBox();
            this.tbSettingsDesc = new System.Windows.Forms.TextBox();
            this.btBCTStart = new System.Windows.Forms.Button();
            this.btBCTStop = new System.Windows.Forms.Button();
            this.btBCTEnable = new System.Windows.Forms.Button();
            this.btBCTDisable = new System.Windows.Forms.Button();
            this.gbDiagnostics = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tbDiagRstMas = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tbDiagRstSlv = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbDiagMasComF = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.tbDiagRunTimer = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tbDiagRunHrsLSB = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tbDiagRunHrsMSB = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.tbDiagPakLength = new System.Windows.Forms.TextBox();
            this.btHiddenDiag = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.MainTab1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbDiagnostics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udComPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDeviceAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewCommSetAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoYr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoMd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoPr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMonitorAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTab1
            // 
            this.MainTab1.Controls.Add(this.tabPage1);
            this.MainTab1.Controls.Add(this.tabPage2);
            this.MainTab1.Location = new System.Drawing.Point(12, 12);
            this.MainTab1.Name = "MainTab1";
            this.MainTab1.SelectedIndex = 0;
            this.MainTab1.Size = new System.Drawing.Size(870, 520);
            this.MainTab1.TabIndex = 0;
            this.MainTab1.Enter += new System.EventHandler(this.MainTab1_Entered);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.udComPort);
            this.tabPage1.Controls.Add(this.BtOpenCommPort);
            this.tabPage1.Controls.Add(this.BtCloseCommPort);
            this.tabPage1.Controls.Add(this.ListCommPorts);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cbCommSetBaud);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.cbCommSetDBits);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.cbCommSetSBits);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.cbCommSetParity);
            this.tabPage1.Controls.Add(this.cbParityCapable);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.udDeviceAdd);
            this.tabPage1.Controls.Add(this.btGetSpecs);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.tbSerialNumber);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.tbDeviceCode);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.tbDeviceDescription);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.tbHardware);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.tbFirmware);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.tbReleased);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.udNewCommSetAdd);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.cbNewCommSetBaud);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.cbNewCommSetDBits);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.cbNewCommSetSBits);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.cbNewCommParity);
            this.tabPage1.Controls.Add(this.BtSendNewComm);
            this.tabPage1.Controls.Add(this.BtSendNewParity);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.udPICSerialNoYr);
            this.tabPage1.Controls.Add(this.udPICSerialNoMd);
            this.tabPage1.Controls.Add(this.udPICSerialNoPr);
            this.tabPage1.Controls.Add(this.btSetSerial);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.TBx_TxdToChar);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.TBx_RcdToChar);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(862, 494);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Device Setup";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Port";
            // 
            // udComPort
            // 
            this.udComPort.Location = new System.Drawing.Point(80, 12);
            this.udComPort.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.udComPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udComPort.Name = "udComPort";
            this.udComPort.Size = new System.Drawing.Size(60, 20);
            this.udComPort.TabIndex = 1;
            this.udComPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // BtOpenCommPort
            // 
            this.BtOpenCommPort.Location = new System.Drawing.Point(150, 10);
            this.BtOpenCommPort.Name = "BtOpenCommPort";
            this.BtOpenCommPort.Size = new System.Drawing.Size(75, 23);
            this.BtOpenCommPort.TabIndex = 2;
            this.BtOpenCommPort.Text = "Open";
            this.BtOpenCommPort.UseVisualStyleBackColor = true;
            this.BtOpenCommPort.Click += new System.EventHandler(this.BtOpenCommPort_Click);
            // 
            // BtCloseCommPort
            // 
            this.BtCloseCommPort.Location = new System.Drawing.Point(230, 10);
            this.BtCloseCommPort.Name = "BtCloseCommPort";
            this.BtCloseCommPort.Size = new System.Drawing.Size(75, 23);
            this.BtCloseCommPort.TabIndex = 3;
            this.BtCloseCommPort.Text = "Close";
            this.BtCloseCommPort.UseVisualStyleBackColor = true;
            this.BtCloseCommPort.Click += new System.EventHandler(this.BtCloseCommPort_Click);
            // 
            // ListCommPorts
            // 
            this.ListCommPorts.Location = new System.Drawing.Point(310, 10);
            this.ListCommPorts.Name = "ListCommPorts";
            this.ListCommPorts.Size = new System.Drawing.Size(75, 23);
            this.ListCommPorts.TabIndex = 4;
            this.ListCommPorts.Text = "List Ports";
            this.ListCommPorts.UseVisualStyleBackColor = true;
            this.ListCommPorts.Click += new System.EventHandler(this.ListCommPorts_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Baud";
            // 
            // cbCommSetBaud
            // 
            this.cbCommSetBaud.FormattingEnabled = true;
            this.cbCommSetBaud.Items.AddRange(new object[] {
                        "9600",
                        "14400",
                        "19200",
                        "38400",
                        "56000",
                        "57600",
                        "115200"});
            this.cbCommSetBaud.Location = new System.Drawing.Point(80, 47);
            this.cbCommSetBaud.Name = "cbCommSetBaud";
            this.cbCommSetBaud.Size = new System.Drawing.Size(80, 21);
            this.cbCommSetBaud.TabIndex = 6;
            this.cbCommSetBaud.SelectedIndexChanged += new System.EventHandler(this.cbCommSetBaud_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(170, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Data Bits";
            // 
            // cbCommSetDBits
            // 
            this.cbCommSetDBits.FormattingEnabled = true;
            this.cbCommSetDBits.Items.AddRange(new object[] {
                        "7",
                        "8"});
            this.cbCommSetDBits.Location = new System.Drawing.Point(230, 47);
            this.cbCommSetDBits.Name = "cbCommSetDBits";
            this.cbCommSetDBits.Size = new System.Drawing.Size(50, 21);
            this.cbCommSetDBits.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(290, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Stop Bits";
            // 
            // cbCommSetSBits
            // 
            this.cbCommSetSBits.FormattingEnabled = true;
            this.cbCommSetSBits.Items.AddRange(new object[] {
                        "1",
                        "2"});
            this.cbCommSetSBits.Location = new System.Drawing.Point(350, 47);
            this.cbCommSetSBits.Name = "cbCommSetSBits";
            this.cbCommSetSBits.Size = new System.Drawing.Size(50, 21);
            this.cbCommSetSBits.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(410, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Parity";
            // 
            // cbCommSetParity
            // 
            this.cbCommSetParity.FormattingEnabled = true;
            this.cbCommSetParity.Items.AddRange(new object[] {
                        "None",
                        "Odd",
                        "Even",
                        "Mark",
                        "Space"});
            this.cbCommSetParity.Location = new System.Drawing.Point(460, 47);
            this.cbCommSetParity.Name = "cbCommSetParity";
            this.cbCommSetParity.Size = new System.Drawing.Size(70, 21);
            this.cbCommSetParity.TabIndex = 12;
            this.cbCommSetParity.SelectedIndexChanged += new System.EventHandler(this.cbCommSetParity_SelectedIndexChanged);
            // 
            // cbParityCapable
            // 
            this.cbParityCapable.AutoSize = true;
            this.cbParityCapable.Location = new System.Drawing.Point(545, 49);
            this.cbParityCapable.Name = "cbParityCapable";
            this.cbParityCapable.Size = new System.Drawing.Size(94, 17);
            this.cbParityCapable.TabIndex = 13;
            this.cbParityCapable.Text = "Parity Capable";
            this.cbParityCapable.UseVisualStyleBackColor = true;
            this.cbParityCapable.CheckedChanged += new System.EventHandler(this.cbParityCapable_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 90);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Device Address";
            // 
            // udDeviceAdd
            // 
            this.udDeviceAdd.Location = new System.Drawing.Point(110, 87);
            this.udDeviceAdd.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.udDeviceAdd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udDeviceAdd.Name = "udDeviceAdd";
            this.udDeviceAdd.Size = new System.Drawing.Size(60, 20);
            this.udDeviceAdd.TabIndex = 15;
            this.udDeviceAdd.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btGetSpecs
            // 
            this.btGetSpecs.Location = new System.Drawing.Point(180, 85);
            this.btGetSpecs.Name = "btGetSpecs";
            this.btGetSpecs.Size = new System.Drawing.Size(90, 23);
            this.btGetSpecs.TabIndex = 16;
            this.btGetSpecs.Text = "Get Specs";
            this.btGetSpecs.UseVisualStyleBackColor = true;
            this.btGetSpecs.Click += new System.EventHandler(this.btGetSpecs_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 125);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Serial No.";
            // 
            // tbSerialNumber
            // 
            this.tbSerialNumber.Location = new System.Drawing.Point(110, 122);
            this.tbSerialNumber.Name = "tbSerialNumber";
            this.tbSerialNumber.Size = new System.Drawing.Size(150, 20);
            this.tbSerialNumber.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(280, 125);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Device Code";
            // 
            // tbDeviceCode
            // 
            this.tbDeviceCode.Location = new System.Drawing.Point(370, 122);
            this.tbDeviceCode.Name = "tbDeviceCode";
            this.tbDeviceCode.Size = new System.Drawing.Size(60, 20);
            this.tbDeviceCode.TabIndex = 20;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 155);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "Description";
            // 
            // tbDeviceDescription
            // 
            this.tbDeviceDescription.Location = new System.Drawing.Point(110, 152);
            this.tbDeviceDescription.Name = "tbDeviceDescription";
            this.tbDeviceDescription.Size = new System.Drawing.Size(420, 20);
            this.tbDeviceDescription.TabIndex = 22;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 185);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "Hardware";
            // 
            // tbHardware
            // 
            this.tbHardware.Location = new System.Drawing.Point(110, 182);
            this.tbHardware.Name = "tbHardware";
            this.tbHardware.Size = new System.Drawing.Size(60, 20);
            this.tbHardware.TabIndex = 24;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(180, 185);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "Firmware";
            // 
            // tbFirmware
            // 
            this.tbFirmware.Location = new System.Drawing.Point(250, 182);
            this.tbFirmware.Name = "tbFirmware";
            this.tbFirmware.Size = new System.Drawing.Size(60, 20);
            this.tbFirmware.TabIndex = 26;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(320, 185);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 13);
            this.label14.TabIndex = 27;
            this.label14.Text = "Released";
            // 
            // tbReleased
            // 
            this.tbReleased.Location = new System.Drawing.Point(390, 182);
            this.tbReleased.Name = "tbReleased";
            this.tbReleased.Size = new System.Drawing.Size(80, 20);
            this.tbReleased.TabIndex = 28;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 225);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "New Address";
            // 
            // udNewCommSetAdd
            // 
            this.udNewCommSetAdd.Location = new System.Drawing.Point(110, 222);
            this.udNewCommSetAdd.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.udNewCommSetAdd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udNewCommSetAdd.Name = "udNewCommSetAdd";
            this.udNewCommSetAdd.Size = new System.Drawing.Size(60, 20);
            this.udNewCommSetAdd.TabIndex = 30;
            this.udNewCommSetAdd.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(180, 225);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 13);
            this.label16.TabIndex = 31;
            this.label16.Text = "Baud";
            // 
            // cbNewCommSetBaud
            // 
            this.cbNewCommSetBaud.FormattingEnabled = true;
            this.cbNewCommSetBaud.Items.AddRange(new object[] {
                        "9600",
                        "14400",
                        "19200",
                        "38400",
                        "56000",
                        "57600",
                        "115200"});
            this.cbNewCommSetBaud.Location = new System.Drawing.Point(220, 222);
            this.cbNewCommSetBaud.Name = "cbNewCommSetBaud";
            this.cbNewCommSetBaud.Size = new System.Drawing.Size(80, 21);
            this.cbNewCommSetBaud.TabIndex = 32;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(310, 225);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 13);
            this.label17.TabIndex = 33;
            this.label17.Text = "Data Bits";
            // 
            // cbNewCommSetDBits
            // 
            this.cbNewCommSetDBits.FormattingEnabled = true;
            this.cbNewCommSetDBits.Items.AddRange(new object[] {
                        "7",
                        "8"});
            this.cbNewCommSetDBits.Location = new System.Drawing.Point(370, 222);
            this.cbNewCommSetDBits.Name = "cbNewCommSetDBits";
            this.cbNewCommSetDBits.Size = new System.Drawing.Size(50, 21);
            this.cbNewCommSetDBits.TabIndex = 34;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(430, 225);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 13);
            this.label18.TabIndex = 35;
            this.label18.Text = "Stop Bits";
            // 
            // cbNewCommSetSBits
            // 
            this.cbNewCommSetSBits.FormattingEnabled = true;
            this.cbNewCommSetSBits.Items.AddRange(new object[] {
                        "1",
                        "2"});
            this.cbNewCommSetSBits.Location = new System.Drawing.Point(490, 222);
            this.cbNewCommSetSBits.Name = "cbNewCommSetSBits";
            this.cbNewCommSetSBits.Size = new System.Drawing.Size(50, 21);
            this.cbNewCommSetSBits.TabIndex = 36;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(550, 225);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 13);
            this.label19.TabIndex = 37;
            this.label19.Text = "Parity";
            // 
            // cbNewCommParity
            // 
            this.cbNewCommParity.Enabled = false;
            this.cbNewCommParity.FormattingEnabled = true;
            this.cbNewCommParity.Items.AddRange(new object[] {
                        "None",
                        "Odd",
                        "Even",
                        "Mark",
                        "Space"});
            this.cbNewCommParity.Location = new System.Drawing.Point(600, 222);
            this.cbNewCommParity.Name = "cbNewCommParity";
            this.cbNewCommParity.Size = new System.Drawing.Size(70, 21);
            this.cbNewCommParity.TabIndex = 38;
            // 
            // BtSendNewComm
            // 
            this.BtSendNewComm.Location = new System.Drawing.Point(110, 252);
            this.BtSendNewComm.Name = "BtSendNewComm";
            this.BtSendNewComm.Size = new System.Drawing.Size(160, 23);
            this.BtSendNewComm.TabIndex = 39;
            this.BtSendNewComm.Text = "Send New Comm Settings";
            this.BtSendNewComm.UseVisualStyleBackColor = true;
            this.BtSendNewComm.Click += new System.EventHandler(this.BtSendNewComm_Click);
            // 
            // BtSendNewParity
            // 
            this.BtSendNewParity.Location = new System.Drawing.Point(280, 252);
            this.BtSendNewParity.Name = "BtSendNewParity";
            this.BtSendNewParity.Size = new System.Drawing.Size(120, 23);
            this.BtSendNewParity.TabIndex = 40;
            this.BtSendNewParity.Text = "Send New Parity";
            this.BtSendNewParity.UseVisualStyleBackColor = true;
            this.BtSendNewParity.Click += new System.EventHandler(this.BtSendNewParity_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 295);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(88, 13);
            this.label20.TabIndex = 41;
            this.label20.Text = "New Serial No.";
            // 
            // udPICSerialNoYr
            // 
            this.udPICSerialNoYr.Location = new System.Drawing.Point(110, 292);
            this.udPICSerialNoYr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.udPICSerialNoYr.Name = "udPICSerialNoYr";
            this.udPICSerialNoYr.Size = new System.Drawing.Size(50, 20);
            this.udPICSerialNoYr.TabIndex = 42;
            // 
            // udPICSerialNoMd
            // 
            this.udPICSerialNoMd.Location = new System.Drawing.Point(165, 292);
            this.udPICSerialNoMd.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.udPICSerialNoMd.Name = "udPICSerialNoMd";
            this.udPICSerialNoMd.Size = new System.Drawing.Size(70, 20);
            this.udPICSerialNoMd.TabIndex = 43;
            // 
            // udPICSerialNoPr
            // 
            this.udPICSerialNoPr.Location = new System.Drawing.Point(240, 292);
            this.udPICSerialNoPr.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.udPICSerialNoPr.Name = "udPICSerialNoPr";
            this.udPICSerialNoPr.Size = new System.Drawing.Size(90, 20);
            this.udPICSerialNoPr.TabIndex = 44;
            // 
            // btSetSerial
            // 
            this.btSetSerial.Location = new System.Drawing.Point(340, 290);
            this.btSetSerial.Name = "btSetSerial";
            this.btSetSerial.Size = new System.Drawing.Size(90, 23);
            this.btSetSerial.TabIndex = 45;
            this.btSetSerial.Text = "Set Serial";
            this.btSetSerial.UseVisualStyleBackColor = true;
            this.btSetSerial.Click += new System.EventHandler(this.SetSerial_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 335);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(28, 13);
            this.label21.TabIndex = 46;
            this.label21.Text = "Sent";
            // 
            // TBx_TxdToChar
            // 
            this.TBx_TxdToChar.Location = new System.Drawing.Point(110, 332);
            this.TBx_TxdToChar.Name = "TBx_TxdToChar";
            this.TBx_TxdToChar.Size = new System.Drawing.Size(740, 20);
            this.TBx_TxdToChar.TabIndex = 47;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 365);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(52, 13);
            this.label22.TabIndex = 48;
            this.label22.Text = "Received";
            // 
            // TBx_RcdToChar
            // 
            this.TBx_RcdToChar.Location = new System.Drawing.Point(110, 362);
            this.TBx_RcdToChar.Name = "TBx_RcdToChar";
            this.TBx_RcdToChar.Size = new System.Drawing.Size(740, 20);
            this.TBx_RcdToChar.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 400);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 400);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 51;
            this.label3.Text = "0";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.udMonitorAdd);
            this.tabPage2.Controls.Add(this.btUpdateOnce);
            this.tabPage2.Controls.Add(this.btContUpdate);
            this.tabPage2.Controls.Add(this.btStopUpdate);
            this.tabPage2.Controls.Add(this.btResetCounters);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.tbSuccessPolls);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.tbFailedPolls);
            this.tabPage2.Controls.Add(this.lbComms);
            this.tabPage2.Controls.Add(this.lbPS1CC);
            this.tabPage2.Controls.Add(this.lbPS1OL);
            this.tabPage2.Controls.Add(this.lbPS1MF);
            this.tabPage2.Controls.Add(this.lbPS1BCT);
            this.tabPage2.Controls.Add(this.lbPS1BP);
            this.tabPage2.Controls.Add(this.lbPS1BM);
            this.tabPage2.Controls.Add(this.lbPS1BL);
            this.tabPage2.Controls.Add(this.lbPS1MQ);
            this.tabPage2.Controls.Add(this.lbPS1BQ);
            this.tabPage2.Controls.Add(this.lbPS1SD);
            this.tabPage2.Controls.Add(this.lbPS1BO);
            this.tabPage2.Controls.Add(this.lbPS1BCond);
            this.tabPage2.Controls.Add(this.lbPS1Ret);
            this.tabPage2.Controls.Add(this.lbPS1BattCharging);
            this.tabPage2.Controls.Add(this.lbPS1BattDischarging);
            this.tabPage2.Controls.Add(this.lbPS1BCTJStarted);
            this.tabPage2.Controls.Add(this.lbPS1BCTJStopped);
            this.tabPage2.Controls.Add(this.lbPS1BCTJEnabled);
            this.tabPage2.Controls.Add(this.lbPS1BCTJDisabled);
            this.tabPage2.Controls.Add(this.lbPS1CommsFail);
            this.tabPage2.Controls.Add(this.lbPS1BatBad);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.tbPS1_Watchdog);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.tbPS1Vout);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.tbPS1IBat);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.tbPS1IPSU);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.lbPS1TempSign);
            this.tabPage2.Controls.Add(this.tbPS1Temp);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.tbPS1BatDetect);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.tbPS1VPres);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.tbPS1VShut);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.tbPS1VBatl);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.tbPS1VDisco);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.tbPS1BCCL);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.tbPS1BCTim);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.tbPS1CCMins);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.tbPS1CCHrs);
            this.tabPage2.Controls.Add(this.label40);
            this.tabPage2.Controls.Add(this.tbPS1CCDays);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.tbPS1MfiBCT);
            this.tabPage2.Controls.Add(this.tbSettingsDesc);
            this.tabPage2.Controls.Add(this.btBCTStart);
            this.tabPage2.Controls.Add(this.btBCTStop);
            this.tabPage2.Controls.Add(this.btBCTEnable);
            this.tabPage2.Controls.Add(this.btBCTDisable);
            this.tabPage2.Controls.Add(this.gbDiagnostics);
            this.tabPage2.Controls.Add(this.btHiddenDiag);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(862, 494);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Monitor";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 15);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(46, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Address";
            // 
            // udMonitorAdd
            // 
            this.udMonitorAdd.Location = new System.Drawing.Point(80, 12);
            this.udMonitorAdd.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.udMonitorAdd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udMonitorAdd.Name = "udMonitorAdd";
            this.udMonitorAdd.Size = new System.Drawing.Size(60, 20);
            this.udMonitorAdd.TabIndex = 1;
            this.udMonitorAdd.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btUpdateOnce
            // 
            this.btUpdateOnce.Location = new System.Drawing.Point(150, 10);
            this.btUpdateOnce.Name = "btUpdateOnce";
            this.btUpdateOnce.Size = new System.Drawing.Size(85, 23);
            this.btUpdateOnce.TabIndex = 2;
            this.btUpdateOnce.Text = "Update Once";
            this.btUpdateOnce.UseVisualStyleBackColor = true;
            this.btUpdateOnce.Click += new System.EventHandler(this.btUpdateOnce_Click);
            // 
            // btContUpdate
            // 
            this.btContUpdate.Location = new System.Drawing.Point(240, 10);
            this.btContUpdate.Name = "btContUpdate";
            this.btContUpdate.Size = new System.Drawing.Size(85, 23);
            this.btContUpdate.TabIndex = 3;
            this.btContUpdate.Text = "Continuous";
            this.btContUpdate.UseVisualStyleBackColor = true;
            this.btContUpdate.Click += new System.EventHandler(this.btContUpdate_Click);
            // 
            // btStopUpdate
            // 
            this.btStopUpdate.Location = new System.Drawing.Point(330, 10);
            this.btStopUpdate.Name = "btStopUpdate";
            this.btStopUpdate.Size = new System.Drawing.Size(85, 23);
            this.btStopUpdate.TabIndex = 4;
            this.btStopUpdate.Text = "Stop";
            this.btStopUpdate.UseVisualStyleBackColor = true;
            this.btStopUpdate.Click += new System.EventHandler(this.btStopUpdate_Click);
            // 
            // btResetCounters
            // 
            this.btResetCounters.Location = new System.Drawing.Point(420, 10);
            this.btResetCounters.Name = "btResetCounters";
            this.btResetCounters.Size = new System.Drawing.Size(100, 23);
            this.btResetCounters.TabIndex = 5;
            this.btResetCounters.Text = "Reset Counters";
            this.btResetCounters.UseVisualStyleBackColor = true;
            this.btResetCounters.Click += new System.EventHandler(this.btResetCounters_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(530, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(46, 13);
            this.label24.TabIndex = 6;
            this.label24.Text = "Success";
            // 
            // tbSuccessPolls
            // 
            this.tbSuccessPolls.Location = new System.Drawing.Point(590, 12);
            this.tbSuccessPolls.Name = "tbSuccessPolls";
            this.tbSuccessPolls.Size = new System.Drawing.Size(60, 20);
            this.tbSuccessPolls.TabIndex = 7;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(660, 15);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(40, 13);
            this.label25.TabIndex = 8;
            this.label25.Text = "Failed";
            // 
            // tbFailedPolls
            // 
            this.tbFailedPolls.Location = new System.Drawing.Point(710, 12);
            this.tbFailedPolls.Name = "tbFailedPolls";
            this.tbFailedPolls.Size = new System.Drawing.Size(60, 20);
            this.tbFailedPolls.TabIndex = 9;
            // 
            // lbComms
            // 
            this.lbComms.AutoSize = true;
            this.lbComms.Location = new System.Drawing.Point(150, 42);
            this.lbComms.Name = "lbComms";
            this.lbComms.Size = new System.Drawing.Size(64, 13);
            this.lbComms.TabIndex = 10;
            this.lbComms.Text = "Updating ...";
            this.lbComms.Visible = false;
            // 
            // lbPS1CC
            // 
            this.lbPS1CC.BackColor = System.Drawing.Color.White;
            this.lbPS1CC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1CC.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1CC.Location = new System.Drawing.Point(10, 70);
            this.lbPS1CC.Name = "lbPS1CC";
            this.lbPS1CC.Size = new System.Drawing.Size(50, 23);
            this.lbPS1CC.TabIndex = 11;
            this.lbPS1CC.Text = "CC";
            this.lbPS1CC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1OL
            // 
            this.lbPS1OL.BackColor = System.Drawing.Color.White;
            this.lbPS1OL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1OL.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1OL.Location = new System.Drawing.Point(65, 70);
            this.lbPS1OL.Name = "lbPS1OL";
            this.lbPS1OL.Size = new System.Drawing.Size(50, 23);
            this.lbPS1OL.TabIndex = 12;
            this.lbPS1OL.Text = "OL";
            this.lbPS1OL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1MF
            // 
            this.lbPS1MF.BackColor = System.Drawing.Color.White;
            this.lbPS1MF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1MF.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1MF.Location = new System.Drawing.Point(120, 70);
            this.lbPS1MF.Name = "lbPS1MF";
            this.lbPS1MF.Size = new System.Drawing.Size(50, 23);
            this.lbPS1MF.TabIndex = 13;
            this.lbPS1MF.Text = "MF";
            this.lbPS1MF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1BCT
            // 
            this.lbPS1BCT.BackColor = System.Drawing.Color.White;
            this.lbPS1BCT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BCT.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1BCT.Location = new System.Drawing.Point(175, 70);
            this.lbPS1BCT.Name = "lbPS1BCT";
            this.lbPS1BCT.Size = new System.Drawing.Size(50, 23);
            this.lbPS1BCT.TabIndex = 14;
            this.lbPS1BCT.Text = "BCT";
            this.lbPS1BCT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1BP
            // 
            this.lbPS1BP.BackColor = System.Drawing.Color.White;
            this.lbPS1BP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BP.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1BP.Location = new System.Drawing.Point(230, 70);
            this.lbPS1BP.Name = "lbPS1BP";
            this.lbPS1BP.Size = new System.Drawing.Size(50, 23);
            this.lbPS1BP.TabIndex = 15;
            this.lbPS1BP.Text = "BP";
            this.lbPS1BP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1BM
            // 
            this.lbPS1BM.BackColor = System.Drawing.Color.White;
            this.lbPS1BM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BM.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1BM.Location = new System.Drawing.Point(285, 70);
            this.lbPS1BM.Name = "lbPS1BM";
            this.lbPS1BM.Size = new System.Drawing.Size(50, 23);
            this.lbPS1BM.TabIndex = 16;
            this.lbPS1BM.Text = "BM";
            this.lbPS1BM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1BL
            // 
            this.lbPS1BL.BackColor = System.Drawing.Color.White;
            this.lbPS1BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BL.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1BL.Location = new System.Drawing.Point(340, 70);
            this.lbPS1BL.Name = "lbPS1BL";
            this.lbPS1BL.Size = new System.Drawing.Size(50, 23);
            this.lbPS1BL.TabIndex = 17;
            this.lbPS1BL.Text = "BL";
            this.lbPS1BL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1MQ
            // 
            this.lbPS1MQ.BackColor = System.Drawing.Color.White;
            this.lbPS1MQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1MQ.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1MQ.Location = new System.Drawing.Point(395, 70);
            this.lbPS1MQ.Name = "lbPS1MQ";
            this.lbPS1MQ.Size = new System.Drawing.Size(50, 23);
            this.lbPS1MQ.TabIndex = 18;
            this.lbPS1MQ.Text = "MQ";
            this.lbPS1MQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1BQ
            // 
            this.lbPS1BQ.BackColor = System.Drawing.Color.White;
            this.lbPS1BQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BQ.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1BQ.Location = new System.Drawing.Point(450, 70);
            this.lbPS1BQ.Name = "lbPS1BQ";
            this.lbPS1BQ.Size = new System.Drawing.Size(50, 23);
            this.lbPS1BQ.TabIndex = 19;
            this.lbPS1BQ.Text = "BQ";
            this.lbPS1BQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1SD
            // 
            this.lbPS1SD.BackColor = System.Drawing.Color.White;
            this.lbPS1SD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1SD.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1SD.Location = new System.Drawing.Point(505, 70);
            this.lbPS1SD.Name = "lbPS1SD";
            this.lbPS1SD.Size = new System.Drawing.Size(50, 23);
            this.lbPS1SD.TabIndex = 20;
            this.lbPS1SD.Text = "SD";
            this.lbPS1SD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1BO
            // 
            this.lbPS1BO.BackColor = System.Drawing.Color.White;
            this.lbPS1BO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BO.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1BO.Location = new System.Drawing.Point(560, 70);
            this.lbPS1BO.Name = "lbPS1BO";
            this.lbPS1BO.Size = new System.Drawing.Size(50, 23);
            this.lbPS1BO.TabIndex = 21;
            this.lbPS1BO.Text = "BO";
            this.lbPS1BO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1BCond
            // 
            this.lbPS1BCond.BackColor = System.Drawing.Color.White;
            this.lbPS1BCond.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BCond.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1BCond.Location = new System.Drawing.Point(615, 70);
            this.lbPS1BCond.Name = "lbPS1BCond";
            this.lbPS1BCond.Size = new System.Drawing.Size(50, 23);
            this.lbPS1BCond.TabIndex = 22;
            this.lbPS1BCond.Text = "BCond";
            this.lbPS1BCond.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1Ret
            // 
            this.lbPS1Ret.BackColor = System.Drawing.Color.White;
            this.lbPS1Ret.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1Ret.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1Ret.Location = new System.Drawing.Point(670, 70);
            this.lbPS1Ret.Name = "lbPS1Ret";
            this.lbPS1Ret.Size = new System.Drawing.Size(50, 23);
            this.lbPS1Ret.TabIndex = 23;
            this.lbPS1Ret.Text = "Ret";
            this.lbPS1Ret.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1BattCharging
            // 
            this.lbPS1BattCharging.BackColor = System.Drawing.Color.White;
            this.lbPS1BattCharging.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BattCharging.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1BattCharging.Location = new System.Drawing.Point(10, 100);
            this.lbPS1BattCharging.Name = "lbPS1BattCharging";
            this.lbPS1BattCharging.Size = new System.Drawing.Size(90, 23);
            this.lbPS1BattCharging.TabIndex = 24;
            this.lbPS1BattCharging.Text = "Charging";
            this.lbPS1BattCharging.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1BattDischarging
            // 
            this.lbPS1BattDischarging.BackColor = System.Drawing.Color.White;
            this.lbPS1BattDischarging.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BattDischarging.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1BattDischarging.Location = new System.Drawing.Point(105, 100);
            this.lbPS1BattDischarging.Name = "lbPS1BattDischarging";
            this.lbPS1BattDischarging.Size = new System.Drawing.Size(90, 23);
            this.lbPS1BattDischarging.TabIndex = 25;
            this.lbPS1BattDischarging.Text = "Discharging";
            this.lbPS1BattDischarging.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1BCTJStarted
            // 
            this.lbPS1BCTJStarted.BackColor = System.Drawing.Color.White;
            this.lbPS1BCTJStarted.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BCTJStarted.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1BCTJStarted.Location = new System.Drawing.Point(200, 100);
            this.lbPS1BCTJStarted.Name = "lbPS1BCTJStarted";
            this.lbPS1BCTJStarted.Size = new System.Drawing.Size(90, 23);
            this.lbPS1BCTJStarted.TabIndex = 26;
            this.lbPS1BCTJStarted.Text = "BCT Started";
            this.lbPS1BCTJStarted.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1BCTJStopped
            // 
            this.lbPS1BCTJStopped.BackColor = System.Drawing.Color.White;
            this.lbPS1BCTJStopped.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BCTJStopped.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1BCTJStopped.Location = new System.Drawing.Point(295, 100);
            this.lbPS1BCTJStopped.Name = "lbPS1BCTJStopped";
            this.lbPS1BCTJStopped.Size = new System.Drawing.Size(90, 23);
            this.lbPS1BCTJStopped.TabIndex = 27;
            this.lbPS1BCTJStopped.Text = "BCT Stopped";
            this.lbPS1BCTJStopped.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1BCTJEnabled
            // 
            this.lbPS1BCTJEnabled.BackColor = System.Drawing.Color.White;
            this.lbPS1BCTJEnabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BCTJEnabled.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1BCTJEnabled.Location = new System.Drawing.Point(390, 100);
            this.lbPS1BCTJEnabled.Name = "lbPS1BCTJEnabled";
            this.lbPS1BCTJEnabled.Size = new System.Drawing.Size(90, 23);
            this.lbPS1BCTJEnabled.TabIndex = 28;
            this.lbPS1BCTJEnabled.Text = "BCT Enabled";
            this.lbPS1BCTJEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1BCTJDisabled
            // 
            this.lbPS1BCTJDisabled.BackColor = System.Drawing.Color.White;
            this.lbPS1BCTJDisabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BCTJDisabled.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1BCTJDisabled.Location = new System.Drawing.Point(485, 100);
            this.lbPS1BCTJDisabled.Name = "lbPS1BCTJDisabled";
            this.lbPS1BCTJDisabled.Size = new System.Drawing.Size(90, 23);
            this.lbPS1BCTJDisabled.TabIndex = 29;
            this.lbPS1BCTJDisabled.Text = "BCT Disabled";
            this.lbPS1BCTJDisabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1CommsFail
            // 
            this.lbPS1CommsFail.BackColor = System.Drawing.Color.White;
            this.lbPS1CommsFail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1CommsFail.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1CommsFail.Location = new System.Drawing.Point(580, 100);
            this.lbPS1CommsFail.Name = "lbPS1CommsFail";
            this.lbPS1CommsFail.Size = new System.Drawing.Size(90, 23);
            this.lbPS1CommsFail.TabIndex = 30;
            this.lbPS1CommsFail.Text = "Comms Fail";
            this.lbPS1CommsFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPS1BatBad
            // 
            this.lbPS1BatBad.BackColor = System.Drawing.Color.White;
            this.lbPS1BatBad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BatBad.ForeColor = System.Drawing.Color.Silver;
            this.lbPS1BatBad.Location = new System.Drawing.Point(675, 100);
            this.lbPS1BatBad.Name = "lbPS1BatBad";
            this.lbPS1BatBad.Size = new System.Drawing.Size(90, 23);
            this.lbPS1BatBad.TabIndex = 31;
            this.lbPS1BatBad.Text = "Bat Bad";
            this.lbPS1BatBad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 143);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(52, 13);
            this.label26.TabIndex = 32;
            this.label26.Text = "Watchdog";
            // 
            // tbPS1_Watchdog
            // 
            this.tbPS1_Watchdog.Location = new System.Drawing.Point(90, 140);
            this.tbPS1_Watchdog.Name = "tbPS1_Watchdog";
            this.tbPS1_Watchdog.Size = new System.Drawing.Size(60, 20);
            this.tbPS1_Watchdog.TabIndex = 33;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 173);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(28, 13);
            this.label27.TabIndex = 34;
            this.label27.Text = "Vout";
            // 
            // tbPS1Vout
            // 
            this.tbPS1Vout.Location = new System.Drawing.Point(90, 170);
            this.tbPS1Vout.Name = "tbPS1Vout";
            this.tbPS1Vout.Size = new System.Drawing.Size(60, 20);
            this.tbPS1Vout.TabIndex = 35;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 203);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(28, 13);
            this.label28.TabIndex = 36;
            this.label28.Text = "IBat";
            // 
            // tbPS1IBat
            // 
            this.tbPS1IBat.Location = new System.Drawing.Point(90, 200);
            this.tbPS1IBat.Name = "tbPS1IBat";
            this.tbPS1IBat.Size = new System.Drawing.Size(60, 20);
            this.tbPS1IBat.TabIndex = 37;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 233);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(28, 13);
            this.label29.TabIndex = 38;
            this.label29.Text = "IPSU";
            // 
            // tbPS1IPSU
            // 
            this.tbPS1IPSU.Location = new System.Drawing.Point(90, 230);
            this.tbPS1IPSU.Name = "tbPS1IPSU";
            this.tbPS1IPSU.Size = new System.Drawing.Size(60, 20);
            this.tbPS1IPSU.TabIndex = 39;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 263);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(28, 13);
            this.label30.TabIndex = 40;
            this.label30.Text = "Temp";
            // 
            // lbPS1TempSign
            // 
            this.lbPS1TempSign.AutoSize = true;
            this.lbPS1TempSign.Location = new System.Drawing.Point(72, 263);
            this.lbPS1TempSign.Name = "lbPS1TempSign";
            this.lbPS1TempSign.Size = new System.Drawing.Size(13, 13);
            this.lbPS1TempSign.TabIndex = 41;
            this.lbPS1TempSign.Text = "+";
            // 
            // tbPS1Temp
            // 
            this.tbPS1Temp.Location = new System.Drawing.Point(90, 260);
            this.tbPS1Temp.Name = "tbPS1Temp";
            this.tbPS1Temp.Size = new System.Drawing.Size(60, 20);
            this.tbPS1Temp.TabIndex = 42;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(170, 143);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(58, 13);
            this.label31.TabIndex = 43;
            this.label31.Text = "BatDetect";
            // 
            // tbPS1BatDetect
            // 
            this.tbPS1BatDetect.Location = new System.Drawing.Point(250, 140);
            this.tbPS1BatDetect.Name = "tbPS1BatDetect";
            this.tbPS1BatDetect.Size = new System.Drawing.Size(60, 20);
            this.tbPS1BatDetect.TabIndex = 44;
            this.tbPS1BatDetect.MouseHover += new System.EventHandler(this.tbPS1BatDetect_MouseHover);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(170, 173);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(34, 13);
            this.label32.TabIndex = 45;
            this.label32.Text = "VPres";
            // 
            // tbPS1VPres
            // 
            this.tbPS1VPres.Location = new System.Drawing.Point(250, 170);
            this.tbPS1VPres.Name = "tbPS1VPres";
            this.tbPS1VPres.Size = new System.Drawing.Size(60, 20);
            this.tbPS1VPres.TabIndex = 46;
            this.tbPS1VPres.MouseHover += new System.EventHandler(this.tbPS1VPres_MouseHover);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(170, 203);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(34, 13);
            this.label33.TabIndex = 47;
            this.label33.Text = "VShut";
            // 
            // tbPS1VShut
            // 
            this.tbPS1VShut.Location = new System.Drawing.Point(250, 200);
            this.tbPS1VShut.Name = "tbPS1VShut";
            this.tbPS1VShut.Size = new System.Drawing.Size(60, 20);
            this.tbPS1VShut.TabIndex = 48;
            this.tbPS1VShut.MouseHover += new System.EventHandler(this.tbPS1VShut_MouseHover);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(170, 233);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(34, 13);
            this.label34.TabIndex = 49;
            this.label34.Text = "VBatl";
            // 
            // tbPS1VBatl
            // 
            this.tbPS1VBatl.Location = new System.Drawing.Point(250, 230);
            this.tbPS1VBatl.Name = "tbPS1VBatl";
            this.tbPS1VBatl.Size = new System.Drawing.Size(60, 20);
            this.tbPS1VBatl.TabIndex = 50;
            this.tbPS1VBatl.MouseHover += new System.EventHandler(this.tbPS1VBatl_MouseHover);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(170, 263);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(40, 13);
            this.label35.TabIndex = 51;
            this.label35.Text = "VDisco";
            // 
            // tbPS1VDisco
            // 
            this.tbPS1VDisco.Location = new System.Drawing.Point(250, 260);
            this.tbPS1VDisco.Name = "tbPS1VDisco";
            this.tbPS1VDisco.Size = new System.Drawing.Size(60, 20);
            this.tbPS1VDisco.TabIndex = 52;
            this.tbPS1VDisco.MouseHover += new System.EventHandler(this.tbPS1VDisco_MouseHover);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(330, 143);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(28, 13);
            this.label36.TabIndex = 53;
            this.label36.Text = "BCCL";
            // 
            // tbPS1BCCL
            // 
            this.tbPS1BCCL.Location = new System.Drawing.Point(410, 140);
            this.tbPS1BCCL.Name = "tbPS1BCCL";
            this.tbPS1BCCL.Size = new System.Drawing.Size(60, 20);
            this.tbPS1BCCL.TabIndex = 54;
            this.tbPS1BCCL.MouseHover += new System.EventHandler(this.tbPS1BCCL_MouseHover);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(330, 173);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(34, 13);
            this.label37.TabIndex = 55;
            this.label37.Text = "BCTim";
            // 
            // tbPS1BCTim
            // 
            this.tbPS1BCTim.Location = new System.Drawing.Point(410, 170);
            this.tbPS1BCTim.Name = "tbPS1BCTim";
            this.tbPS1BCTim.Size = new System.Drawing.Size(60, 20);
            this.tbPS1BCTim.TabIndex = 56;
            this.tbPS1BCTim.MouseHover += new System.EventHandler(this.tbPS1BCTim_MouseHover);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(330, 203);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(40, 13);
            this.label38.TabIndex = 57;
            this.label38.Text = "CCMins";
            // 
            // tbPS1CCMins
            // 
            this.tbPS1CCMins.Location = new System.Drawing.Point(410, 200);
            this.tbPS1CCMins.Name = "tbPS1CCMins";
            this.tbPS1CCMins.Size = new System.Drawing.Size(60, 20);
            this.tbPS1CCMins.TabIndex = 58;
            this.tbPS1CCMins.MouseHover += new System.EventHandler(this.tbPS1CCMins_MouseHover);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(330, 233);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(34, 13);
            this.label39.TabIndex = 59;
            this.label39.Text = "CCHrs";
            // 
            // tbPS1CCHrs
            // 
            this.tbPS1CCHrs.Location = new System.Drawing.Point(410, 230);
            this.tbPS1CCHrs.Name = "tbPS1CCHrs";
            this.tbPS1CCHrs.Size = new System.Drawing.Size(60, 20);
            this.tbPS1CCHrs.TabIndex = 60;
            this.tbPS1CCHrs.MouseHover += new System.EventHandler(this.tbPS1CCHrs_MouseHover);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(330, 263);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(40, 13);
            this.label40.TabIndex = 61;
            this.label40.Text = "CCDays";
            // 
            // tbPS1CCDays
            // 
            this.tbPS1CCDays.Location = new System.Drawing.Point(410, 260);
            this.tbPS1CCDays.Name = "tbPS1CCDays";
            this.tbPS1CCDays.Size = new System.Drawing.Size(60, 20);
            this.tbPS1CCDays.TabIndex = 62;
            this.tbPS1CCDays.MouseHover += new System.EventHandler(this.tbPS1CCDays_MouseHover);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(330, 293);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(40, 13);
            this.label41.TabIndex = 63;
            this.label41.Text = "MfiBCT";
            // 
            // tbPS1MfiBCT
            // 
            this.tbPS1MfiBCT.Location = new System.Drawing.Point(410, 290);
            this.tbPS1MfiBCT.Name = "tbPS1MfiBCT";
            this.tbPS1MfiBCT.Size = new System.Drawing.Size(60, 20);
            this.tbPS1MfiBCT.TabIndex = 64;
            this.tbPS1MfiBCT.MouseHover += new System.EventHandler(this.tbPS1MfiBCT_MouseHover);
            // 
            // tbSettingsDesc
            // 
            this.tbSettingsDesc.Location = new System.Drawing.Point(500, 140);
            this.tbSettingsDesc.Multiline = true;
            this.tbSettingsDesc.Name = "tbSettingsDesc";
            this.tbSettingsDesc.Size = new System.Drawing.Size(350, 80);
            this.tbSettingsDesc.TabIndex = 65;
            // 
            // btBCTStart
            // 
            this.btBCTStart.Location = new System.Drawing.Point(500, 230);
            this.btBCTStart.Name = "btBCTStart";
            this.btBCTStart.Size = new System.Drawing.Size(85, 23);
            this.btBCTStart.TabIndex = 66;
            this.btBCTStart.Text = "BCT Start";
            this.btBCTStart.UseVisualStyleBackColor = true;
            this.btBCTStart.Click += new System.EventHandler(this.btBCTStart_Click);
            // 
            // btBCTStop
            // 
            this.btBCTStop.Location = new System.Drawing.Point(590, 230);
            this.btBCTStop.Name = "btBCTStop";
            this.btBCTStop.Size = new System.Drawing.Size(85, 23);
            this.btBCTStop.TabIndex = 67;
            this.btBCTStop.Text = "BCT Stop";
            this.btBCTStop.UseVisualStyleBackColor = true;
            this.btBCTStop.Click += new System.EventHandler(this.btBCTStop_Click);
            // 
            // btBCTEnable
            // 
            this.btBCTEnable.Location = new System.Drawing.Point(680, 230);
            this.btBCTEnable.Name = "btBCTEnable";
            this.btBCTEnable.Size = new System.Drawing.Size(85, 23);
            this.btBCTEnable.TabIndex = 68;
            this.btBCTEnable.Text = "BCT Enable";
            this.btBCTEnable.UseVisualStyleBackColor = true;
            this.btBCTEnable.Click += new System.EventHandler(this.btBCTEnable_Click);
            // 
            // btBCTDisable
            // 
            this.btBCTDisable.Location = new System.Drawing.Point(770, 230);
            this.btBCTDisable.Name = "btBCTDisable";
            this.btBCTDisable.Size = new System.Drawing.Size(85, 23);
            this.btBCTDisable.TabIndex = 69;
            this.btBCTDisable.Text = "BCT Disable";
            this.btBCTDisable.UseVisualStyleBackColor = true;
            this.btBCTDisable.Click += new System.EventHandler(this.btBCTDisable_Click);
            // 
            // gbDiagnostics
            // 
            this.gbDiagnostics.Controls.Add(this.label42);
            this.gbDiagnostics.Controls.Add(this.tbDiagRstMas);
            this.gbDiagnostics.Controls.Add(this.label43);
            this.gbDiagnostics.Controls.Add(this.tbDiagRstSlv);
            this.gbDiagnostics.Controls.Add(this.label44);
            this.gbDiagnostics.Controls.Add(this.tbDiagMasComF);
            this.gbDiagnostics.Controls.Add(this.label45);
            this.gbDiagnostics.Controls.Add(this.tbDiagRunTimer);
            this.gbDiagnostics.Controls.Add(this.label46);
            this.gbDiagnostics.Controls.Add(this.tbDiagRunHrsLSB);
            this.gbDiagnostics.Controls.Add(this.label47);
            this.gbDiagnostics.Controls.Add(this.tbDiagRunHrsMSB);
            this.gbDiagnostics.Controls.Add(this.label48);
            this.gbDiagnostics.Controls.Add(this.tbDiagPakLength);
            this.gbDiagnostics.Location = new System.Drawing.Point(10, 330);
            this.gbDiagnostics.Name = "gbDiagnostics";
            this.gbDiagnostics.Size = new System.Drawing.Size(840, 80);
            this.gbDiagnostics.TabIndex = 70;
            this.gbDiagnostics.Text = "Diagnostics";
            this.gbDiagnostics.Visible = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 22);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(40, 13);
            this.label42.TabIndex = 0;
            this.label42.Text = "RstMas";
            // 
            // tbDiagRstMas
            // 
            this.tbDiagRstMas.Location = new System.Drawing.Point(10, 42);
            this.tbDiagRstMas.Name = "tbDiagRstMas";
            this.tbDiagRstMas.Size = new System.Drawing.Size(100, 20);
            this.tbDiagRstMas.TabIndex = 1;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(125, 22);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(40, 13);
            this.label43.TabIndex = 2;
            this.label43.Text = "RstSlv";
            // 
            // tbDiagRstSlv
            // 
            this.tbDiagRstSlv.Location = new System.Drawing.Point(125, 42);
            this.tbDiagRstSlv.Name = "tbDiagRstSlv";
            this.tbDiagRstSlv.Size = new System.Drawing.Size(100, 20);
            this.tbDiagRstSlv.TabIndex = 3;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(240, 22);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(46, 13);
            this.label44.TabIndex = 4;
            this.label44.Text = "MasComF";
            // 
            // tbDiagMasComF
            // 
            this.tbDiagMasComF.Location = new System.Drawing.Point(240, 42);
            this.tbDiagMasComF.Name = "tbDiagMasComF";
            this.tbDiagMasComF.Size = new System.Drawing.Size(100, 20);
            this.tbDiagMasComF.TabIndex = 5;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(355, 22);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(52, 13);
            this.label45.TabIndex = 6;
            this.label45.Text = "RunTimer";
            // 
            // tbDiagRunTimer
            // 
            this.tbDiagRunTimer.Location = new System.Drawing.Point(355, 42);
            this.tbDiagRunTimer.Name = "tbDiagRunTimer";
            this.tbDiagRunTimer.Size = new System.Drawing.Size(100, 20);
            this.tbDiagRunTimer.TabIndex = 7;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(470, 22);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(58, 13);
            this.label46.TabIndex = 8;
            this.label46.Text = "RunHrsLSB";
            // 
            // tbDiagRunHrsLSB
            // 
            this.tbDiagRunHrsLSB.Location = new System.Drawing.Point(470, 42);
            this.tbDiagRunHrsLSB.Name = "tbDiagRunHrsLSB";
            this.tbDiagRunHrsLSB.Size = new System.Drawing.Size(100, 20);
            this.tbDiagRunHrsLSB.TabIndex = 9;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(585, 22);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(58, 13);
            this.label47.TabIndex = 10;
            this.label47.Text = "RunHrsMSB";
            // 
            // tbDiagRunHrsMSB
            // 
            this.tbDiagRunHrsMSB.Location = new System.Drawing.Point(585, 42);
            this.tbDiagRunHrsMSB.Name = "tbDiagRunHrsMSB";
            this.tbDiagRunHrsMSB.Size = new System.Drawing.Size(100, 20);
            this.tbDiagRunHrsMSB.TabIndex = 11;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(700, 22);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(58, 13);
            this.label48.TabIndex = 12;
            this.label48.Text = "PakLength";
            // 
            // tbDiagPakLength
            // 
            this.tbDiagPakLength.Location = new System.Drawing.Point(700, 42);
            this.tbDiagPakLength.Name = "tbDiagPakLength";
            this.tbDiagPakLength.Size = new System.Drawing.Size(100, 20);
            this.tbDiagPakLength.TabIndex = 13;
            // 
            // btHiddenDiag
            // 
            this.btHiddenDiag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHiddenDiag.Location = new System.Drawing.Point(846, 478);
            this.btHiddenDiag.Name = "btHiddenDiag";
            this.btHiddenDiag.Size = new System.Drawing.Size(10, 10);
            this.btHiddenDiag.TabIndex = 71;
            this.btHiddenDiag.UseVisualStyleBackColor = true;
            this.btHiddenDiag.Click += new System.EventHandler(this.btHiddenDiag_Click);
            // 
            // tbNoticeCode
            // 
            this.tbNoticeCode.Location = new System.Drawing.Point(12, 542);
            this.tbNoticeCode.Name = "tbNoticeCode";
            this.tbNoticeCode.Size = new System.Drawing.Size(60, 20);
            this.tbNoticeCode.TabIndex = 1;
            // 
            // tbNoticeType
            // 
            this.tbNoticeType.Location = new System.Drawing.Point(78, 542);
            this.tbNoticeType.Name = "tbNoticeType";
            this.tbNoticeType.Size = new System.Drawing.Size(80, 20);
            this.tbNoticeType.TabIndex = 2;
            // 
            // tbNoticeDescription
            // 
            this.tbNoticeDescription.Location = new System.Drawing.Point(164, 542);
            this.tbNoticeDescription.Name = "tbNoticeDescription";
            this.tbNoticeDescription.Size = new System.Drawing.Size(700, 20);
            this.tbNoticeDescription.TabIndex = 3;
            // 
            // btHiddenNote
            // 
            this.btHiddenNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHiddenNote.Location = new System.Drawing.Point(870, 572);
            this.btHiddenNote.Name = "btHiddenNote";
            this.btHiddenNote.Size = new System.Drawing.Size(10, 10);
            this.btHiddenNote.TabIndex = 4;
            this.btHiddenNote.UseVisualStyleBackColor = true;
            this.btHiddenNote.Click += new System.EventHandler(this.btHiddenNote_Click);
            // 
            // serialPort1
            // 
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 3000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // MBLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 584);
            this.Controls.Add(this.btHiddenNote);
            this.Controls.Add(this.tbNoticeDescription);
            this.Controls.Add(this.tbNoticeType);
            this.Controls.Add(this.tbNoticeCode);
            this.Controls.Add(this.MainTab1);
            this.Name = "MBLink";
            this.Text = "MBLink";
            this.Load += new System.EventHandler(this.MBLink_Load);
            this.MainTab1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.gbDiagnostics.ResumeLayout(false);
            this.gbDiagnostics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udComPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDeviceAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewCommSetAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoYr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoMd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoPr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMonitorAdd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl MainTab1;
        private System.Windows.Forms.TextBox tbNoticeCode;
        private System.Windows.Forms.TextBox tbNoticeType;
        private System.Windows.Forms.TextBox tbNoticeDescription;
        private System.Windows.Forms.Button btHiddenNote;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown udComPort;
        private System.Windows.Forms.Button BtOpenCommPort;
        private System.Windows.Forms.Button BtCloseCommPort;
        private System.Windows.Forms.Button ListCommPorts;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbCommSetBaud;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbCommSetDBits;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbCommSetSBits;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbCommSetParity;
        private System.Windows.Forms.CheckBox cbParityCapable;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown udDeviceAdd;
        private System.Windows.Forms.Button btGetSpecs;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbSerialNumber;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbDeviceCode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbDeviceDescription;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbHardware;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbFirmware;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbReleased;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown udNewCommSetAdd;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbNewCommSetBaud;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbNewCommSetDBits;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbNewCommSetSBits;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbNewCommParity;
        private System.Windows.Forms.Button BtSendNewComm;
        private System.Windows.Forms.Button BtSendNewParity;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown udPICSerialNoYr;
        private System.Windows.Forms.NumericUpDown udPICSerialNoMd;
        private System.Windows.Forms.NumericUpDown udPICSerialNoPr;
        private System.Windows.Forms.Button btSetSerial;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox TBx_TxdToChar;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox TBx_RcdToChar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown udMonitorAdd;
        private System.Windows.Forms.Button btUpdateOnce;
        private System.Windows.Forms.Button btContUpdate;
        private System.Windows.Forms.Button btStopUpdate;
        private System.Windows.Forms.Button btResetCounters;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tbSuccessPolls;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tbFailedPolls;
        private System.Windows.Forms.Label lbComms;
        private System.Windows.Forms.Label lbPS1CC;
        private System.Windows.Forms.Label lbPS1OL;
        private System.Windows.Forms.Label lbPS1MF;
        private System.Windows.Forms.Label lbPS1BCT;
        private System.Windows.Forms.Label lbPS1BP;
        private System.Windows.Forms.Label lbPS1BM;
        private System.Windows.Forms.Label lbPS1BL;
        private System.Windows.Forms.Label lbPS1MQ;
        private System.Windows.Forms.Label lbPS1BQ;
        private System.Windows.Forms.Label lbPS1SD;
        private System.Windows.Forms.Label lbPS1BO;
        private System.Windows.Forms.Label lbPS1BCond;
        private System.Windows.Forms.Label lbPS1Ret;
        private System.Windows.Forms.Label lbPS1BattCharging;
        private System.Windows.Forms.Label lbPS1BattDischarging;
        private System.Windows.Forms.Label lbPS1BCTJStarted;
        private System.Windows.Forms.Label lbPS1BCTJStopped;
        private System.Windows.Forms.Label lbPS1BCTJEnabled;
        private System.Windows.Forms.Label lbPS1BCTJDisabled;
        private System.Windows.Forms.Label lbPS1CommsFail;
        private System.Windows.Forms.Label lbPS1BatBad;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tbPS1_Watchdog;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbPS1Vout;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tbPS1IBat;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbPS1IPSU;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lbPS1TempSign;
        private System.Windows.Forms.TextBox tbPS1Temp;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tbPS1BatDetect;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tbPS1VPres;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbPS1VShut;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tbPS1VBatl;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tbPS1VDisco;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tbPS1BCCL;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbPS1BCTim;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tbPS1CCMins;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox tbPS1CCHrs;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox tbPS1CCDays;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox tbPS1MfiBCT;
        private System.Windows.Forms.TextBox tbSettingsDesc;
        private System.Windows.Forms.Button btBCTStart;
        private System.Windows.Forms.Button btBCTStop;
        private System.Windows.Forms.Button btBCTEnable;
        private System.Windows.Forms.Button btBCTDisable;
        private System.Windows.Forms.GroupBox gbDiagnostics;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox tbDiagRstMas;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox tbDiagRstSlv;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tbDiagMasComF;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox tbDiagRunTimer;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox tbDiagRunHrsLSB;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox tbDiagRunHrsMSB;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox tbDiagPakLength;
        private System.Windows.Forms.Button btHiddenDiag;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
    }
}

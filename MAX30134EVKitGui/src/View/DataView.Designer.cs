namespace MAX30134EVKitGui.View
{
    partial class DataView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataView));
            this.dgvDataTable = new System.Windows.Forms.DataGridView();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RawData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TagCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TagDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Units = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnStart = new WelrevexStyle.WelrevexButton();
            this.btnClear = new WelrevexStyle.WelrevexButton();
            this.welrevexGroupBox1 = new WelrevexStyle.WelrevexGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.welrevexStatusIndicator32 = new WelrevexStyle.WelrevexStatusIndicator();
            this.label34 = new System.Windows.Forms.Label();
            this.welrevexStatusIndicator33 = new WelrevexStyle.WelrevexStatusIndicator();
            this.label35 = new System.Windows.Forms.Label();
            this.welrevexStatusIndicator34 = new WelrevexStyle.WelrevexStatusIndicator();
            this.siSensor4Detect = new WelrevexStyle.WelrevexStatusIndicator();
            this.label16 = new System.Windows.Forms.Label();
            this.siGpio3EdgeChanged = new WelrevexStyle.WelrevexStatusIndicator();
            this.label15 = new System.Windows.Forms.Label();
            this.siSensor4Alarm = new WelrevexStyle.WelrevexStatusIndicator();
            this.label14 = new System.Windows.Forms.Label();
            this.siTemperatureDataAlarm = new WelrevexStyle.WelrevexStatusIndicator();
            this.label13 = new System.Windows.Forms.Label();
            this.siSensor3Detect = new WelrevexStyle.WelrevexStatusIndicator();
            this.label12 = new System.Windows.Forms.Label();
            this.siGpio2EdgeChanged = new WelrevexStyle.WelrevexStatusIndicator();
            this.label11 = new System.Windows.Forms.Label();
            this.siSensor3Alarm = new WelrevexStyle.WelrevexStatusIndicator();
            this.label10 = new System.Windows.Forms.Label();
            this.siSystemAdcDataAlarm = new WelrevexStyle.WelrevexStatusIndicator();
            this.label9 = new System.Windows.Forms.Label();
            this.siSensor2Detect = new WelrevexStyle.WelrevexStatusIndicator();
            this.label8 = new System.Windows.Forms.Label();
            this.siGpio1EdgeChanged = new WelrevexStyle.WelrevexStatusIndicator();
            this.label7 = new System.Windows.Forms.Label();
            this.siSensor2Alarm = new WelrevexStyle.WelrevexStatusIndicator();
            this.label6 = new System.Windows.Forms.Label();
            this.siPowerReady = new WelrevexStyle.WelrevexStatusIndicator();
            this.label5 = new System.Windows.Forms.Label();
            this.siSensor1Detect = new WelrevexStyle.WelrevexStatusIndicator();
            this.label4 = new System.Windows.Forms.Label();
            this.siGpio0EdgeChanged = new WelrevexStyle.WelrevexStatusIndicator();
            this.label3 = new System.Windows.Forms.Label();
            this.siSensor1Alarm = new WelrevexStyle.WelrevexStatusIndicator();
            this.label2 = new System.Windows.Forms.Label();
            this.siVddOutOfRange = new WelrevexStyle.WelrevexStatusIndicator();
            this.label1 = new System.Windows.Forms.Label();
            this.welrevexStatusIndicator1 = new WelrevexStyle.WelrevexStatusIndicator();
            this.tglManualMode = new WelrevexStyle.WelrevexToggleButton();
            this.lblAutoMode = new System.Windows.Forms.Label();
            this.lblSensorDetect = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dgvEis = new System.Windows.Forms.DataGridView();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Frequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.chkSoftwareSweepMode = new WelrevexStyle.WelrevexCheckBox();
            this.pbSweepProgress = new WelrevexStyle.WelrevexHProgressBar();
            this.lblSweepProgress = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtEarlyStop = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataTable)).BeginInit();
            this.welrevexGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.welrevexStatusIndicator32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.welrevexStatusIndicator33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.welrevexStatusIndicator34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor4Detect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siGpio3EdgeChanged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor4Alarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siTemperatureDataAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor3Detect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siGpio2EdgeChanged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor3Alarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSystemAdcDataAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor2Detect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siGpio1EdgeChanged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor2Alarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siPowerReady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor1Detect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siGpio0EdgeChanged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor1Alarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siVddOutOfRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.welrevexStatusIndicator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEis)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDataTable
            // 
            this.dgvDataTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Time,
            this.RawData,
            this.TagCode,
            this.TagDescription,
            this.DataValue,
            this.Value,
            this.Units});
            this.dgvDataTable.Location = new System.Drawing.Point(15, 28);
            this.dgvDataTable.Name = "dgvDataTable";
            this.dgvDataTable.RowHeadersVisible = false;
            this.dgvDataTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDataTable.Size = new System.Drawing.Size(639, 390);
            this.dgvDataTable.TabIndex = 1;
            // 
            // Time
            // 
            this.Time.HeaderText = "Index";
            this.Time.Name = "Time";
            this.Time.Width = 50;
            // 
            // RawData
            // 
            this.RawData.HeaderText = "Data[20:0] (hex)";
            this.RawData.Name = "RawData";
            this.RawData.Width = 70;
            // 
            // TagCode
            // 
            this.TagCode.HeaderText = "Tag";
            this.TagCode.Name = "TagCode";
            this.TagCode.Width = 50;
            // 
            // TagDescription
            // 
            this.TagDescription.HeaderText = "Tag Description";
            this.TagDescription.Name = "TagDescription";
            this.TagDescription.Width = 200;
            // 
            // DataValue
            // 
            this.DataValue.HeaderText = "Data [15/11:0] (hex)";
            this.DataValue.Name = "DataValue";
            // 
            // Value
            // 
            this.Value.HeaderText = "Value";
            this.Value.Name = "Value";
            // 
            // Units
            // 
            this.Units.HeaderText = "Units";
            this.Units.Name = "Units";
            this.Units.Width = 70;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(788, 389);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(80, 26);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.OnStartClick);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(883, 389);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(135, 26);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear Logged Data";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.OnClearClick);
            // 
            // welrevexGroupBox1
            // 
            this.welrevexGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox1.Controls.Add(this.tableLayoutPanel1);
            this.welrevexGroupBox1.Location = new System.Drawing.Point(16, 424);
            this.welrevexGroupBox1.Name = "welrevexGroupBox1";
            this.welrevexGroupBox1.Size = new System.Drawing.Size(1001, 143);
            this.welrevexGroupBox1.TabIndex = 4;
            this.welrevexGroupBox1.TabStop = false;
            this.welrevexGroupBox1.Text = "Status";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 10;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.56613F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.25291F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.56613F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.39026F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.22457F));
            this.tableLayoutPanel1.Controls.Add(this.label17, 9, 3);
            this.tableLayoutPanel1.Controls.Add(this.label33, 9, 2);
            this.tableLayoutPanel1.Controls.Add(this.welrevexStatusIndicator32, 8, 2);
            this.tableLayoutPanel1.Controls.Add(this.label34, 9, 1);
            this.tableLayoutPanel1.Controls.Add(this.welrevexStatusIndicator33, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.label35, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.welrevexStatusIndicator34, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.siSensor4Detect, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.label16, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.siGpio3EdgeChanged, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.label15, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.siSensor4Alarm, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label14, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.siTemperatureDataAlarm, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label13, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.siSensor3Detect, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.label12, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.siGpio2EdgeChanged, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.label11, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.siSensor3Alarm, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label10, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.siSystemAdcDataAlarm, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label9, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.siSensor2Detect, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.label8, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.siGpio1EdgeChanged, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.siSensor2Alarm, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.siPowerReady, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.siSensor1Detect, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.siGpio0EdgeChanged, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.siSensor1Alarm, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.siVddOutOfRange, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.welrevexStatusIndicator1, 8, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(980, 112);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(788, 90);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(124, 16);
            this.label17.TabIndex = 9;
            this.label17.Text = "Alarm High and Low";
            // 
            // label33
            // 
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(788, 62);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(185, 16);
            this.label33.TabIndex = 7;
            this.label33.Text = "Alarm High/Rising Edge/Active";
            // 
            // welrevexStatusIndicator32
            // 
            this.welrevexStatusIndicator32.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.welrevexStatusIndicator32.Image = ((System.Drawing.Image)(resources.GetObject("welrevexStatusIndicator32.Image")));
            this.welrevexStatusIndicator32.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Red;
            this.welrevexStatusIndicator32.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.welrevexStatusIndicator32.Location = new System.Drawing.Point(764, 60);
            this.welrevexStatusIndicator32.Margin = new System.Windows.Forms.Padding(1);
            this.welrevexStatusIndicator32.Name = "welrevexStatusIndicator32";
            this.welrevexStatusIndicator32.Size = new System.Drawing.Size(20, 20);
            this.welrevexStatusIndicator32.TabIndex = 6;
            this.welrevexStatusIndicator32.TabStop = false;
            // 
            // label34
            // 
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(788, 34);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(145, 16);
            this.label34.TabIndex = 5;
            this.label34.Text = "Alarm Low/Falling Edge";
            // 
            // welrevexStatusIndicator33
            // 
            this.welrevexStatusIndicator33.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.welrevexStatusIndicator33.Image = ((System.Drawing.Image)(resources.GetObject("welrevexStatusIndicator33.Image")));
            this.welrevexStatusIndicator33.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Blue;
            this.welrevexStatusIndicator33.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.welrevexStatusIndicator33.Location = new System.Drawing.Point(764, 32);
            this.welrevexStatusIndicator33.Margin = new System.Windows.Forms.Padding(1);
            this.welrevexStatusIndicator33.Name = "welrevexStatusIndicator33";
            this.welrevexStatusIndicator33.Size = new System.Drawing.Size(20, 20);
            this.welrevexStatusIndicator33.TabIndex = 4;
            this.welrevexStatusIndicator33.TabStop = false;
            // 
            // label35
            // 
            this.label35.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(788, 6);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(51, 16);
            this.label35.TabIndex = 3;
            this.label35.Text = "Inactive";
            // 
            // welrevexStatusIndicator34
            // 
            this.welrevexStatusIndicator34.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.welrevexStatusIndicator34.Image = ((System.Drawing.Image)(resources.GetObject("welrevexStatusIndicator34.Image")));
            this.welrevexStatusIndicator34.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.welrevexStatusIndicator34.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.welrevexStatusIndicator34.Location = new System.Drawing.Point(764, 4);
            this.welrevexStatusIndicator34.Margin = new System.Windows.Forms.Padding(1);
            this.welrevexStatusIndicator34.Name = "welrevexStatusIndicator34";
            this.welrevexStatusIndicator34.Size = new System.Drawing.Size(20, 20);
            this.welrevexStatusIndicator34.TabIndex = 2;
            this.welrevexStatusIndicator34.TabStop = false;
            // 
            // siSensor4Detect
            // 
            this.siSensor4Detect.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siSensor4Detect.Image = ((System.Drawing.Image)(resources.GetObject("siSensor4Detect.Image")));
            this.siSensor4Detect.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siSensor4Detect.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siSensor4Detect.Location = new System.Drawing.Point(598, 88);
            this.siSensor4Detect.Margin = new System.Windows.Forms.Padding(1);
            this.siSensor4Detect.Name = "siSensor4Detect";
            this.siSensor4Detect.Size = new System.Drawing.Size(20, 20);
            this.siSensor4Detect.TabIndex = 30;
            this.siSensor4Detect.TabStop = false;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(622, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(102, 16);
            this.label16.TabIndex = 31;
            this.label16.Text = "Sensor 4 Detect";
            // 
            // siGpio3EdgeChanged
            // 
            this.siGpio3EdgeChanged.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siGpio3EdgeChanged.Image = ((System.Drawing.Image)(resources.GetObject("siGpio3EdgeChanged.Image")));
            this.siGpio3EdgeChanged.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siGpio3EdgeChanged.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siGpio3EdgeChanged.Location = new System.Drawing.Point(390, 88);
            this.siGpio3EdgeChanged.Margin = new System.Windows.Forms.Padding(1);
            this.siGpio3EdgeChanged.Name = "siGpio3EdgeChanged";
            this.siGpio3EdgeChanged.Size = new System.Drawing.Size(20, 20);
            this.siGpio3EdgeChanged.TabIndex = 28;
            this.siGpio3EdgeChanged.TabStop = false;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(414, 90);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(136, 16);
            this.label15.TabIndex = 29;
            this.label15.Text = "GPIO3 Edge Changed";
            // 
            // siSensor4Alarm
            // 
            this.siSensor4Alarm.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siSensor4Alarm.Image = ((System.Drawing.Image)(resources.GetObject("siSensor4Alarm.Image")));
            this.siSensor4Alarm.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siSensor4Alarm.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siSensor4Alarm.Location = new System.Drawing.Point(217, 88);
            this.siSensor4Alarm.Margin = new System.Windows.Forms.Padding(1);
            this.siSensor4Alarm.Name = "siSensor4Alarm";
            this.siSensor4Alarm.Size = new System.Drawing.Size(20, 20);
            this.siSensor4Alarm.TabIndex = 26;
            this.siSensor4Alarm.TabStop = false;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(241, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(97, 16);
            this.label14.TabIndex = 27;
            this.label14.Text = "Sensor 4 Alarm";
            // 
            // siTemperatureDataAlarm
            // 
            this.siTemperatureDataAlarm.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siTemperatureDataAlarm.Image = ((System.Drawing.Image)(resources.GetObject("siTemperatureDataAlarm.Image")));
            this.siTemperatureDataAlarm.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siTemperatureDataAlarm.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siTemperatureDataAlarm.Location = new System.Drawing.Point(9, 88);
            this.siTemperatureDataAlarm.Margin = new System.Windows.Forms.Padding(1);
            this.siTemperatureDataAlarm.Name = "siTemperatureDataAlarm";
            this.siTemperatureDataAlarm.Size = new System.Drawing.Size(20, 20);
            this.siTemperatureDataAlarm.TabIndex = 24;
            this.siTemperatureDataAlarm.TabStop = false;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(33, 90);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(147, 16);
            this.label13.TabIndex = 25;
            this.label13.Text = "Temperature Data Alarm";
            // 
            // siSensor3Detect
            // 
            this.siSensor3Detect.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siSensor3Detect.Image = ((System.Drawing.Image)(resources.GetObject("siSensor3Detect.Image")));
            this.siSensor3Detect.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siSensor3Detect.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siSensor3Detect.Location = new System.Drawing.Point(598, 60);
            this.siSensor3Detect.Margin = new System.Windows.Forms.Padding(1);
            this.siSensor3Detect.Name = "siSensor3Detect";
            this.siSensor3Detect.Size = new System.Drawing.Size(20, 20);
            this.siSensor3Detect.TabIndex = 22;
            this.siSensor3Detect.TabStop = false;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(622, 62);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(102, 16);
            this.label12.TabIndex = 23;
            this.label12.Text = "Sensor 3 Detect";
            // 
            // siGpio2EdgeChanged
            // 
            this.siGpio2EdgeChanged.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siGpio2EdgeChanged.Image = ((System.Drawing.Image)(resources.GetObject("siGpio2EdgeChanged.Image")));
            this.siGpio2EdgeChanged.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siGpio2EdgeChanged.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siGpio2EdgeChanged.Location = new System.Drawing.Point(390, 60);
            this.siGpio2EdgeChanged.Margin = new System.Windows.Forms.Padding(1);
            this.siGpio2EdgeChanged.Name = "siGpio2EdgeChanged";
            this.siGpio2EdgeChanged.Size = new System.Drawing.Size(20, 20);
            this.siGpio2EdgeChanged.TabIndex = 20;
            this.siGpio2EdgeChanged.TabStop = false;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(414, 62);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(136, 16);
            this.label11.TabIndex = 21;
            this.label11.Text = "GPIO2 Edge Changed";
            // 
            // siSensor3Alarm
            // 
            this.siSensor3Alarm.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siSensor3Alarm.Image = ((System.Drawing.Image)(resources.GetObject("siSensor3Alarm.Image")));
            this.siSensor3Alarm.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siSensor3Alarm.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siSensor3Alarm.Location = new System.Drawing.Point(217, 60);
            this.siSensor3Alarm.Margin = new System.Windows.Forms.Padding(1);
            this.siSensor3Alarm.Name = "siSensor3Alarm";
            this.siSensor3Alarm.Size = new System.Drawing.Size(20, 20);
            this.siSensor3Alarm.TabIndex = 18;
            this.siSensor3Alarm.TabStop = false;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(241, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 16);
            this.label10.TabIndex = 19;
            this.label10.Text = "Sensor 3 Alarm";
            // 
            // siSystemAdcDataAlarm
            // 
            this.siSystemAdcDataAlarm.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siSystemAdcDataAlarm.Image = ((System.Drawing.Image)(resources.GetObject("siSystemAdcDataAlarm.Image")));
            this.siSystemAdcDataAlarm.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siSystemAdcDataAlarm.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siSystemAdcDataAlarm.Location = new System.Drawing.Point(9, 60);
            this.siSystemAdcDataAlarm.Margin = new System.Windows.Forms.Padding(1);
            this.siSystemAdcDataAlarm.Name = "siSystemAdcDataAlarm";
            this.siSystemAdcDataAlarm.Size = new System.Drawing.Size(20, 20);
            this.siSystemAdcDataAlarm.TabIndex = 16;
            this.siSystemAdcDataAlarm.TabStop = false;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(33, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(151, 16);
            this.label9.TabIndex = 17;
            this.label9.Text = "System ADC Data Alarm";
            // 
            // siSensor2Detect
            // 
            this.siSensor2Detect.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siSensor2Detect.Image = ((System.Drawing.Image)(resources.GetObject("siSensor2Detect.Image")));
            this.siSensor2Detect.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siSensor2Detect.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siSensor2Detect.Location = new System.Drawing.Point(598, 32);
            this.siSensor2Detect.Margin = new System.Windows.Forms.Padding(1);
            this.siSensor2Detect.Name = "siSensor2Detect";
            this.siSensor2Detect.Size = new System.Drawing.Size(20, 20);
            this.siSensor2Detect.TabIndex = 14;
            this.siSensor2Detect.TabStop = false;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(622, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 16);
            this.label8.TabIndex = 15;
            this.label8.Text = "Sensor 2 Detect";
            // 
            // siGpio1EdgeChanged
            // 
            this.siGpio1EdgeChanged.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siGpio1EdgeChanged.Image = ((System.Drawing.Image)(resources.GetObject("siGpio1EdgeChanged.Image")));
            this.siGpio1EdgeChanged.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siGpio1EdgeChanged.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siGpio1EdgeChanged.Location = new System.Drawing.Point(390, 32);
            this.siGpio1EdgeChanged.Margin = new System.Windows.Forms.Padding(1);
            this.siGpio1EdgeChanged.Name = "siGpio1EdgeChanged";
            this.siGpio1EdgeChanged.Size = new System.Drawing.Size(20, 20);
            this.siGpio1EdgeChanged.TabIndex = 12;
            this.siGpio1EdgeChanged.TabStop = false;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(414, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(136, 16);
            this.label7.TabIndex = 13;
            this.label7.Text = "GPIO1 Edge Changed";
            // 
            // siSensor2Alarm
            // 
            this.siSensor2Alarm.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siSensor2Alarm.Image = ((System.Drawing.Image)(resources.GetObject("siSensor2Alarm.Image")));
            this.siSensor2Alarm.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siSensor2Alarm.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siSensor2Alarm.Location = new System.Drawing.Point(217, 32);
            this.siSensor2Alarm.Margin = new System.Windows.Forms.Padding(1);
            this.siSensor2Alarm.Name = "siSensor2Alarm";
            this.siSensor2Alarm.Size = new System.Drawing.Size(20, 20);
            this.siSensor2Alarm.TabIndex = 10;
            this.siSensor2Alarm.TabStop = false;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(241, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 16);
            this.label6.TabIndex = 11;
            this.label6.Text = "Sensor 2 Alarm";
            // 
            // siPowerReady
            // 
            this.siPowerReady.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siPowerReady.Image = ((System.Drawing.Image)(resources.GetObject("siPowerReady.Image")));
            this.siPowerReady.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siPowerReady.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siPowerReady.Location = new System.Drawing.Point(9, 32);
            this.siPowerReady.Margin = new System.Windows.Forms.Padding(1);
            this.siPowerReady.Name = "siPowerReady";
            this.siPowerReady.Size = new System.Drawing.Size(20, 20);
            this.siPowerReady.TabIndex = 8;
            this.siPowerReady.TabStop = false;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(33, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "Power Ready";
            // 
            // siSensor1Detect
            // 
            this.siSensor1Detect.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siSensor1Detect.Image = ((System.Drawing.Image)(resources.GetObject("siSensor1Detect.Image")));
            this.siSensor1Detect.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siSensor1Detect.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siSensor1Detect.Location = new System.Drawing.Point(598, 4);
            this.siSensor1Detect.Margin = new System.Windows.Forms.Padding(1);
            this.siSensor1Detect.Name = "siSensor1Detect";
            this.siSensor1Detect.Size = new System.Drawing.Size(20, 20);
            this.siSensor1Detect.TabIndex = 6;
            this.siSensor1Detect.TabStop = false;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(622, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Sensor 1 Detect";
            // 
            // siGpio0EdgeChanged
            // 
            this.siGpio0EdgeChanged.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siGpio0EdgeChanged.Image = ((System.Drawing.Image)(resources.GetObject("siGpio0EdgeChanged.Image")));
            this.siGpio0EdgeChanged.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siGpio0EdgeChanged.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siGpio0EdgeChanged.Location = new System.Drawing.Point(390, 4);
            this.siGpio0EdgeChanged.Margin = new System.Windows.Forms.Padding(1);
            this.siGpio0EdgeChanged.Name = "siGpio0EdgeChanged";
            this.siGpio0EdgeChanged.Size = new System.Drawing.Size(20, 20);
            this.siGpio0EdgeChanged.TabIndex = 4;
            this.siGpio0EdgeChanged.TabStop = false;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(414, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "GPIO0 Edge Changed";
            // 
            // siSensor1Alarm
            // 
            this.siSensor1Alarm.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siSensor1Alarm.Image = ((System.Drawing.Image)(resources.GetObject("siSensor1Alarm.Image")));
            this.siSensor1Alarm.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siSensor1Alarm.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siSensor1Alarm.Location = new System.Drawing.Point(217, 4);
            this.siSensor1Alarm.Margin = new System.Windows.Forms.Padding(1);
            this.siSensor1Alarm.Name = "siSensor1Alarm";
            this.siSensor1Alarm.Size = new System.Drawing.Size(20, 20);
            this.siSensor1Alarm.TabIndex = 2;
            this.siSensor1Alarm.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(241, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Sensor 1 Alarm";
            // 
            // siVddOutOfRange
            // 
            this.siVddOutOfRange.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.siVddOutOfRange.Image = ((System.Drawing.Image)(resources.GetObject("siVddOutOfRange.Image")));
            this.siVddOutOfRange.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Off;
            this.siVddOutOfRange.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.siVddOutOfRange.Location = new System.Drawing.Point(9, 4);
            this.siVddOutOfRange.Margin = new System.Windows.Forms.Padding(1);
            this.siVddOutOfRange.Name = "siVddOutOfRange";
            this.siVddOutOfRange.Size = new System.Drawing.Size(20, 20);
            this.siVddOutOfRange.TabIndex = 0;
            this.siVddOutOfRange.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "VDD Out Of Range";
            // 
            // welrevexStatusIndicator1
            // 
            this.welrevexStatusIndicator1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.welrevexStatusIndicator1.Image = ((System.Drawing.Image)(resources.GetObject("welrevexStatusIndicator1.Image")));
            this.welrevexStatusIndicator1.IndicatorColor = WelrevexStyle.StatusIndicatorColor.Magenta;
            this.welrevexStatusIndicator1.IndicatorSize = WelrevexStyle.StatusIndicatorSize.Small;
            this.welrevexStatusIndicator1.Location = new System.Drawing.Point(764, 88);
            this.welrevexStatusIndicator1.Margin = new System.Windows.Forms.Padding(1);
            this.welrevexStatusIndicator1.Name = "welrevexStatusIndicator1";
            this.welrevexStatusIndicator1.Size = new System.Drawing.Size(20, 20);
            this.welrevexStatusIndicator1.TabIndex = 32;
            this.welrevexStatusIndicator1.TabStop = false;
            // 
            // tglManualMode
            // 
            this.tglManualMode.AutoSize = true;
            this.tglManualMode.Checked = true;
            this.tglManualMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tglManualMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tglManualMode.Location = new System.Drawing.Point(865, 360);
            this.tglManualMode.Name = "tglManualMode";
            this.tglManualMode.Size = new System.Drawing.Size(117, 18);
            this.tglManualMode.TabIndex = 5;
            this.tglManualMode.Text = "Manual Mode";
            this.tglManualMode.UseVisualStyleBackColor = true;
            // 
            // lblAutoMode
            // 
            this.lblAutoMode.AutoSize = true;
            this.lblAutoMode.Location = new System.Drawing.Point(785, 361);
            this.lblAutoMode.Name = "lblAutoMode";
            this.lblAutoMode.Size = new System.Drawing.Size(71, 16);
            this.lblAutoMode.TabIndex = 6;
            this.lblAutoMode.Text = "Auto Mode";
            // 
            // lblSensorDetect
            // 
            this.lblSensorDetect.AutoSize = true;
            this.lblSensorDetect.Location = new System.Drawing.Point(785, 290);
            this.lblSensorDetect.Name = "lblSensorDetect";
            this.lblSensorDetect.Size = new System.Drawing.Size(149, 16);
            this.lblSensorDetect.TabIndex = 7;
            this.lblSensorDetect.Text = "Sensor Detect: Disabled";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(29, 570);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(463, 16);
            this.label18.TabIndex = 8;
            this.label18.Text = "*Note: Each sensor detect can only be triggered once per start/stop sequence.";
            // 
            // dgvEis
            // 
            this.dgvEis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEis.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Frequency,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.dgvEis.Location = new System.Drawing.Point(664, 27);
            this.dgvEis.Name = "dgvEis";
            this.dgvEis.RowHeadersVisible = false;
            this.dgvEis.Size = new System.Drawing.Size(414, 250);
            this.dgvEis.TabIndex = 9;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Ch";
            this.Column5.Name = "Column5";
            this.Column5.Width = 30;
            // 
            // Frequency
            // 
            this.Frequency.HeaderText = "Freq (Hz)";
            this.Frequency.Name = "Frequency";
            this.Frequency.Width = 80;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Real (Ω)";
            this.Column1.Name = "Column1";
            this.Column1.Width = 80;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Imaginary (Ω)";
            this.Column2.Name = "Column2";
            this.Column2.Width = 80;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Magnitude (Ω)";
            this.Column3.Name = "Column3";
            this.Column3.Width = 80;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Phase (°)";
            this.Column4.Name = "Column4";
            this.Column4.Width = 60;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(13, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(165, 16);
            this.label19.TabIndex = 10;
            this.label19.Text = "FIFO Data and Raw Values";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(661, 8);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(164, 16);
            this.label20.TabIndex = 11;
            this.label20.Text = "EIS Impedance Calculation";
            // 
            // chkSoftwareSweepMode
            // 
            this.chkSoftwareSweepMode.AutoSize = true;
            this.chkSoftwareSweepMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSoftwareSweepMode.Location = new System.Drawing.Point(787, 312);
            this.chkSoftwareSweepMode.Name = "chkSoftwareSweepMode";
            this.chkSoftwareSweepMode.Size = new System.Drawing.Size(158, 18);
            this.chkSoftwareSweepMode.TabIndex = 12;
            this.chkSoftwareSweepMode.Text = "Software Sweep Mode";
            this.chkSoftwareSweepMode.UseVisualStyleBackColor = true;
            this.chkSoftwareSweepMode.CheckedChanged += new System.EventHandler(this.OnSoftwareSweepModeCheckedChanged);
            // 
            // pbSweepProgress
            // 
            this.pbSweepProgress.BarColor = WelrevexStyle.WelrevexHProgressBar.eColor.Green;
            this.pbSweepProgress.Location = new System.Drawing.Point(788, 337);
            this.pbSweepProgress.Name = "pbSweepProgress";
            this.pbSweepProgress.Size = new System.Drawing.Size(149, 15);
            this.pbSweepProgress.Step = 1;
            this.pbSweepProgress.TabIndex = 13;
            this.pbSweepProgress.Text = "welrevexHProgressBar1";
            this.pbSweepProgress.Value = 0;
            this.pbSweepProgress.Visible = false;
            // 
            // lblSweepProgress
            // 
            this.lblSweepProgress.AutoSize = true;
            this.lblSweepProgress.Location = new System.Drawing.Point(947, 338);
            this.lblSweepProgress.Name = "lblSweepProgress";
            this.lblSweepProgress.Size = new System.Drawing.Size(23, 16);
            this.lblSweepProgress.TabIndex = 14;
            this.lblSweepProgress.Text = "0/-";
            this.lblSweepProgress.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(790, 422);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(69, 16);
            this.label21.TabIndex = 2;
            this.label21.Text = "Early Stop";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(943, 424);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(57, 16);
            this.label23.TabIndex = 15;
            this.label23.Text = "samples";
            // 
            // txtEarlyStop
            // 
            this.txtEarlyStop.Location = new System.Drawing.Point(873, 419);
            this.txtEarlyStop.Name = "txtEarlyStop";
            this.txtEarlyStop.Size = new System.Drawing.Size(62, 22);
            this.txtEarlyStop.TabIndex = 16;
            this.txtEarlyStop.Text = "0";
            // 
            // DataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.txtEarlyStop);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.lblSweepProgress);
            this.Controls.Add(this.pbSweepProgress);
            this.Controls.Add(this.chkSoftwareSweepMode);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.dgvEis);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.lblSensorDetect);
            this.Controls.Add(this.lblAutoMode);
            this.Controls.Add(this.tglManualMode);
            this.Controls.Add(this.welrevexGroupBox1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.dgvDataTable);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DataView";
            this.Size = new System.Drawing.Size(1091, 592);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataTable)).EndInit();
            this.welrevexGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.welrevexStatusIndicator32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.welrevexStatusIndicator33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.welrevexStatusIndicator34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor4Detect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siGpio3EdgeChanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor4Alarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siTemperatureDataAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor3Detect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siGpio2EdgeChanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor3Alarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSystemAdcDataAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor2Detect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siGpio1EdgeChanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor2Alarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siPowerReady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor1Detect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siGpio0EdgeChanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siSensor1Alarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siVddOutOfRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.welrevexStatusIndicator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDataTable;
        private WelrevexStyle.WelrevexButton btnStart;
        private WelrevexStyle.WelrevexButton btnClear;
        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private WelrevexStyle.WelrevexStatusIndicator siSensor4Detect;
        private System.Windows.Forms.Label label16;
        private WelrevexStyle.WelrevexStatusIndicator siGpio3EdgeChanged;
        private System.Windows.Forms.Label label15;
        private WelrevexStyle.WelrevexStatusIndicator siSensor4Alarm;
        private System.Windows.Forms.Label label14;
        private WelrevexStyle.WelrevexStatusIndicator siTemperatureDataAlarm;
        private System.Windows.Forms.Label label13;
        private WelrevexStyle.WelrevexStatusIndicator siSensor3Detect;
        private System.Windows.Forms.Label label12;
        private WelrevexStyle.WelrevexStatusIndicator siGpio2EdgeChanged;
        private System.Windows.Forms.Label label11;
        private WelrevexStyle.WelrevexStatusIndicator siSensor3Alarm;
        private System.Windows.Forms.Label label10;
        private WelrevexStyle.WelrevexStatusIndicator siSystemAdcDataAlarm;
        private System.Windows.Forms.Label label9;
        private WelrevexStyle.WelrevexStatusIndicator siSensor2Detect;
        private System.Windows.Forms.Label label8;
        private WelrevexStyle.WelrevexStatusIndicator siGpio1EdgeChanged;
        private System.Windows.Forms.Label label7;
        private WelrevexStyle.WelrevexStatusIndicator siSensor2Alarm;
        private System.Windows.Forms.Label label6;
        private WelrevexStyle.WelrevexStatusIndicator siPowerReady;
        private System.Windows.Forms.Label label5;
        private WelrevexStyle.WelrevexStatusIndicator siSensor1Detect;
        private System.Windows.Forms.Label label4;
        private WelrevexStyle.WelrevexStatusIndicator siGpio0EdgeChanged;
        private System.Windows.Forms.Label label3;
        private WelrevexStyle.WelrevexStatusIndicator siSensor1Alarm;
        private System.Windows.Forms.Label label2;
        private WelrevexStyle.WelrevexStatusIndicator siVddOutOfRange;
        private System.Windows.Forms.Label label1;
        private WelrevexStyle.WelrevexStatusIndicator welrevexStatusIndicator32;
        private System.Windows.Forms.Label label33;
        private WelrevexStyle.WelrevexStatusIndicator welrevexStatusIndicator33;
        private System.Windows.Forms.Label label34;
        private WelrevexStyle.WelrevexStatusIndicator welrevexStatusIndicator34;
        private System.Windows.Forms.Label label35;
        private WelrevexStyle.WelrevexToggleButton tglManualMode;
        private System.Windows.Forms.Label lblAutoMode;
        private System.Windows.Forms.Label lblSensorDetect;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridView dgvEis;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private WelrevexStyle.WelrevexStatusIndicator welrevexStatusIndicator1;
        private WelrevexStyle.WelrevexCheckBox chkSoftwareSweepMode;
        private WelrevexStyle.WelrevexHProgressBar pbSweepProgress;
        private System.Windows.Forms.Label lblSweepProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn RawData;
        private System.Windows.Forms.DataGridViewTextBoxColumn TagCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn TagDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Units;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Frequency;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtEarlyStop;
    }
}

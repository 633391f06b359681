namespace MAX30134EVKitGui.View
{
    partial class ConversionView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.welrevexGroupBox1 = new WelrevexStyle.WelrevexGroupBox();
            this.cboSystemPeriod = new WelrevexStyle.WelrevexComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.nudFifoInterruptLevel = new WelrevexStyle.WelrevexNumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.cboTemperaturePeriod = new WelrevexStyle.WelrevexComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboSensorPeriod = new WelrevexStyle.WelrevexComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboSystemConversionType = new WelrevexStyle.WelrevexComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboSensorOffset = new WelrevexStyle.WelrevexComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboSensorConversionType = new WelrevexStyle.WelrevexComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.welrevexGroupBox2 = new WelrevexStyle.WelrevexGroupBox();
            this.chkTemperatureSelect = new WelrevexStyle.WelrevexCheckBox();
            this.chkSystemSelect = new WelrevexStyle.WelrevexCheckBox();
            this.chkSensor4Select = new WelrevexStyle.WelrevexCheckBox();
            this.chkSensor3Select = new WelrevexStyle.WelrevexCheckBox();
            this.chkSensor2Select = new WelrevexStyle.WelrevexCheckBox();
            this.chkSensor1Select = new WelrevexStyle.WelrevexCheckBox();
            this.welrevexGroupBox3 = new WelrevexStyle.WelrevexGroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cboSensorBias = new WelrevexStyle.WelrevexComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboSensor4Threshold = new WelrevexStyle.WelrevexComboBox();
            this.chkSensor4DetectEnable = new WelrevexStyle.WelrevexCheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboSensor3Threshold = new WelrevexStyle.WelrevexComboBox();
            this.chkSensor3DetectEnable = new WelrevexStyle.WelrevexCheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboSensor2Threshold = new WelrevexStyle.WelrevexComboBox();
            this.chkSensor2DetectEnable = new WelrevexStyle.WelrevexCheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboSensor1Threshold = new WelrevexStyle.WelrevexComboBox();
            this.chkSensor1DetectEnable = new WelrevexStyle.WelrevexCheckBox();
            this.welrevexGroupBox4 = new WelrevexStyle.WelrevexGroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboClockSelect = new WelrevexStyle.WelrevexComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cboBypassLdo = new WelrevexStyle.WelrevexComboBox();
            this.welrevexGroupBox5 = new WelrevexStyle.WelrevexGroupBox();
            this.cboReferenceEnable = new WelrevexStyle.WelrevexComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.chkReferenceSwitch = new WelrevexStyle.WelrevexCheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboVoltageReferenceMode = new WelrevexStyle.WelrevexComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboVoltageOutput = new WelrevexStyle.WelrevexComboBox();
            this.grpbxModesAndGpio = new WelrevexStyle.WelrevexGroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cboGpio3Mode = new WelrevexStyle.WelrevexComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cboGpio2Mode = new WelrevexStyle.WelrevexComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cboMcuClockGen = new WelrevexStyle.WelrevexComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cboGpio1Mode = new WelrevexStyle.WelrevexComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cboGpio3OutputConfig = new WelrevexStyle.WelrevexComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cboGpio2OutputConfig = new WelrevexStyle.WelrevexComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cboGpio1OutputConfig = new WelrevexStyle.WelrevexComboBox();
            this.chkGpio3InputActiveHigh = new WelrevexStyle.WelrevexCheckBox();
            this.chkGpio2InputActiveHigh = new WelrevexStyle.WelrevexCheckBox();
            this.chkGpio1InputActiveHigh = new WelrevexStyle.WelrevexCheckBox();
            this.chkGpio0InputActiveHigh = new WelrevexStyle.WelrevexCheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.chkGpio3WeakPullUpEnable = new WelrevexStyle.WelrevexCheckBox();
            this.chkGpio2WeakPullUpEnable = new WelrevexStyle.WelrevexCheckBox();
            this.chkGpio1WeakPullUpEnable = new WelrevexStyle.WelrevexCheckBox();
            this.chkGpio0WeakPullUpEnable = new WelrevexStyle.WelrevexCheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cboGpio0OutputConfig = new WelrevexStyle.WelrevexComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cboGpio0Mode = new WelrevexStyle.WelrevexComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.welrevexGroupBox1.SuspendLayout();
            this.welrevexGroupBox2.SuspendLayout();
            this.welrevexGroupBox3.SuspendLayout();
            this.welrevexGroupBox4.SuspendLayout();
            this.welrevexGroupBox5.SuspendLayout();
            this.grpbxModesAndGpio.SuspendLayout();
            this.SuspendLayout();
            // 
            // welrevexGroupBox1
            // 
            this.welrevexGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox1.Controls.Add(this.cboSystemPeriod);
            this.welrevexGroupBox1.Controls.Add(this.label12);
            this.welrevexGroupBox1.Controls.Add(this.nudFifoInterruptLevel);
            this.welrevexGroupBox1.Controls.Add(this.label6);
            this.welrevexGroupBox1.Controls.Add(this.cboTemperaturePeriod);
            this.welrevexGroupBox1.Controls.Add(this.label5);
            this.welrevexGroupBox1.Controls.Add(this.cboSensorPeriod);
            this.welrevexGroupBox1.Controls.Add(this.label4);
            this.welrevexGroupBox1.Controls.Add(this.cboSystemConversionType);
            this.welrevexGroupBox1.Controls.Add(this.label3);
            this.welrevexGroupBox1.Controls.Add(this.cboSensorOffset);
            this.welrevexGroupBox1.Controls.Add(this.label2);
            this.welrevexGroupBox1.Controls.Add(this.cboSensorConversionType);
            this.welrevexGroupBox1.Controls.Add(this.label1);
            this.welrevexGroupBox1.Location = new System.Drawing.Point(3, 4);
            this.welrevexGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.welrevexGroupBox1.Name = "welrevexGroupBox1";
            this.welrevexGroupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.welrevexGroupBox1.Size = new System.Drawing.Size(233, 565);
            this.welrevexGroupBox1.TabIndex = 0;
            this.welrevexGroupBox1.TabStop = false;
            this.welrevexGroupBox1.Text = "Conversion Setup";
            // 
            // cboSystemPeriod
            // 
            this.cboSystemPeriod.BackColor = System.Drawing.Color.White;
            this.cboSystemPeriod.DropDownHeight = 200;
            this.cboSystemPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSystemPeriod.DropDownWidth = 0;
            this.cboSystemPeriod.Items.AddRange(new object[] {
            "0.124/0.106",
            "0.242/0.206",
            "0.476/0.406",
            "0.945/0.806",
            "1.882/1.606",
            "3.757/3.206",
            "7.507/6.406",
            "15.008/12.806",
            "30.008/25.606",
            "60.008/51.206",
            "120.009/102.406",
            "240.011/204.806"});
            this.cboSystemPeriod.Location = new System.Drawing.Point(10, 330);
            this.cboSystemPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSystemPeriod.Name = "cboSystemPeriod";
            this.cboSystemPeriod.Size = new System.Drawing.Size(168, 24);
            this.cboSystemPeriod.TabIndex = 14;
            this.cboSystemPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSystemPeriod.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSystemPeriod.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 310);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(113, 16);
            this.label12.TabIndex = 13;
            this.label12.Text = "System Period (s)";
            // 
            // nudFifoInterruptLevel
            // 
            this.nudFifoInterruptLevel.DecimalPlaces = 3;
            this.nudFifoInterruptLevel.EnforceMultiple = false;
            this.nudFifoInterruptLevel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudFifoInterruptLevel.Increment = 1;
            this.nudFifoInterruptLevel.IncrementFloat = 0.5D;
            this.nudFifoInterruptLevel.Location = new System.Drawing.Point(9, 398);
            this.nudFifoInterruptLevel.Maximum = 256;
            this.nudFifoInterruptLevel.MaximumFloat = 5D;
            this.nudFifoInterruptLevel.Minimum = 1;
            this.nudFifoInterruptLevel.MinimumFloat = 0D;
            this.nudFifoInterruptLevel.Name = "nudFifoInterruptLevel";
            this.nudFifoInterruptLevel.Size = new System.Drawing.Size(87, 23);
            this.nudFifoInterruptLevel.TabIndex = 12;
            this.nudFifoInterruptLevel.Text = "welrevexNumericUpDown1";
            this.nudFifoInterruptLevel.Thousands = false;
            this.nudFifoInterruptLevel.Value = 1;
            this.nudFifoInterruptLevel.ValueFloat = 0D;
            this.nudFifoInterruptLevel.ValueChanged += new System.EventHandler(this.OnNudFifoInterruptLevelValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 378);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "FIFO Interrupt Level";
            // 
            // cboTemperaturePeriod
            // 
            this.cboTemperaturePeriod.BackColor = System.Drawing.Color.White;
            this.cboTemperaturePeriod.DropDownHeight = 200;
            this.cboTemperaturePeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemperaturePeriod.DropDownWidth = 0;
            this.cboTemperaturePeriod.Items.AddRange(new object[] {
            "0.124/0.106",
            "0.242/0.206",
            "0.476/0.406",
            "0.945/0.806",
            "1.882/1.606",
            "3.757/3.206",
            "7.507/6.406",
            "15.008/12.806",
            "30.008/25.606",
            "60.008/51.206",
            "120.009/102.406",
            "240.011/204.806"});
            this.cboTemperaturePeriod.Location = new System.Drawing.Point(10, 282);
            this.cboTemperaturePeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTemperaturePeriod.Name = "cboTemperaturePeriod";
            this.cboTemperaturePeriod.Size = new System.Drawing.Size(168, 24);
            this.cboTemperaturePeriod.TabIndex = 9;
            this.cboTemperaturePeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboTemperaturePeriod.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboTemperaturePeriod.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 262);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(139, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Temperature Period (s)";
            // 
            // cboSensorPeriod
            // 
            this.cboSensorPeriod.BackColor = System.Drawing.Color.White;
            this.cboSensorPeriod.DropDownHeight = 200;
            this.cboSensorPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensorPeriod.DropDownWidth = 0;
            this.cboSensorPeriod.Items.AddRange(new object[] {
            "0.124/0.106",
            "0.242/0.206",
            "0.476/0.406",
            "0.945/0.806",
            "1.882/1.606",
            "3.757/3.206",
            "7.507/6.406",
            "15.008/12.806",
            "30.008/25.606",
            "60.008/51.206",
            "120.009/102.406",
            "240.011/204.806"});
            this.cboSensorPeriod.Location = new System.Drawing.Point(10, 235);
            this.cboSensorPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSensorPeriod.Name = "cboSensorPeriod";
            this.cboSensorPeriod.Size = new System.Drawing.Size(168, 24);
            this.cboSensorPeriod.TabIndex = 7;
            this.cboSensorPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSensorPeriod.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSensorPeriod.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 215);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Sensor Period (s)";
            // 
            // cboSystemConversionType
            // 
            this.cboSystemConversionType.BackColor = System.Drawing.Color.White;
            this.cboSystemConversionType.DropDownHeight = 200;
            this.cboSystemConversionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSystemConversionType.DropDownWidth = 0;
            this.cboSystemConversionType.Items.AddRange(new object[] {
            "Offset For Each",
            "Single Offset For All"});
            this.cboSystemConversionType.Location = new System.Drawing.Point(10, 168);
            this.cboSystemConversionType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSystemConversionType.Name = "cboSystemConversionType";
            this.cboSystemConversionType.Size = new System.Drawing.Size(168, 24);
            this.cboSystemConversionType.TabIndex = 5;
            this.cboSystemConversionType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSystemConversionType.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSystemConversionType.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(151, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "System Conversion Type";
            // 
            // cboSensorOffset
            // 
            this.cboSensorOffset.BackColor = System.Drawing.Color.White;
            this.cboSensorOffset.DropDownHeight = 200;
            this.cboSensorOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensorOffset.DropDownWidth = 0;
            this.cboSensorOffset.Items.AddRange(new object[] {
            "Offset And Signal",
            "Offset Current",
            "Signal Current"});
            this.cboSensorOffset.Location = new System.Drawing.Point(10, 121);
            this.cboSensorOffset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSensorOffset.Name = "cboSensorOffset";
            this.cboSensorOffset.Size = new System.Drawing.Size(168, 24);
            this.cboSensorOffset.TabIndex = 3;
            this.cboSensorOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSensorOffset.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSensorOffset.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Sensor Offset Current";
            // 
            // cboSensorConversionType
            // 
            this.cboSensorConversionType.BackColor = System.Drawing.Color.White;
            this.cboSensorConversionType.DropDownHeight = 200;
            this.cboSensorConversionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensorConversionType.DropDownWidth = 0;
            this.cboSensorConversionType.Items.AddRange(new object[] {
            "DC Conversion",
            "AC Conversion"});
            this.cboSensorConversionType.Location = new System.Drawing.Point(10, 53);
            this.cboSensorConversionType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSensorConversionType.Name = "cboSensorConversionType";
            this.cboSensorConversionType.Size = new System.Drawing.Size(168, 24);
            this.cboSensorConversionType.TabIndex = 1;
            this.cboSensorConversionType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSensorConversionType.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSensorConversionType.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sensor Conversion Type";
            // 
            // welrevexGroupBox2
            // 
            this.welrevexGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox2.Controls.Add(this.chkTemperatureSelect);
            this.welrevexGroupBox2.Controls.Add(this.chkSystemSelect);
            this.welrevexGroupBox2.Controls.Add(this.chkSensor4Select);
            this.welrevexGroupBox2.Controls.Add(this.chkSensor3Select);
            this.welrevexGroupBox2.Controls.Add(this.chkSensor2Select);
            this.welrevexGroupBox2.Controls.Add(this.chkSensor1Select);
            this.welrevexGroupBox2.Location = new System.Drawing.Point(242, 4);
            this.welrevexGroupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.welrevexGroupBox2.Name = "welrevexGroupBox2";
            this.welrevexGroupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.welrevexGroupBox2.Size = new System.Drawing.Size(233, 196);
            this.welrevexGroupBox2.TabIndex = 1;
            this.welrevexGroupBox2.TabStop = false;
            this.welrevexGroupBox2.Text = "ADC Select for Conversion";
            // 
            // chkTemperatureSelect
            // 
            this.chkTemperatureSelect.AutoSize = true;
            this.chkTemperatureSelect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTemperatureSelect.Location = new System.Drawing.Point(19, 168);
            this.chkTemperatureSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTemperatureSelect.Name = "chkTemperatureSelect";
            this.chkTemperatureSelect.Size = new System.Drawing.Size(131, 17);
            this.chkTemperatureSelect.TabIndex = 5;
            this.chkTemperatureSelect.Text = "Temperature Select";
            this.chkTemperatureSelect.UseVisualStyleBackColor = true;
            this.chkTemperatureSelect.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkSystemSelect
            // 
            this.chkSystemSelect.AutoSize = true;
            this.chkSystemSelect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSystemSelect.Location = new System.Drawing.Point(19, 141);
            this.chkSystemSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSystemSelect.Name = "chkSystemSelect";
            this.chkSystemSelect.Size = new System.Drawing.Size(101, 17);
            this.chkSystemSelect.TabIndex = 4;
            this.chkSystemSelect.Text = "System Select";
            this.chkSystemSelect.UseVisualStyleBackColor = true;
            this.chkSystemSelect.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkSensor4Select
            // 
            this.chkSensor4Select.AutoSize = true;
            this.chkSensor4Select.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSensor4Select.Location = new System.Drawing.Point(19, 114);
            this.chkSensor4Select.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSensor4Select.Name = "chkSensor4Select";
            this.chkSensor4Select.Size = new System.Drawing.Size(139, 17);
            this.chkSensor4Select.TabIndex = 3;
            this.chkSensor4Select.Text = "Sensor 4 ADC Select";
            this.chkSensor4Select.UseVisualStyleBackColor = true;
            this.chkSensor4Select.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkSensor3Select
            // 
            this.chkSensor3Select.AutoSize = true;
            this.chkSensor3Select.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSensor3Select.Location = new System.Drawing.Point(19, 87);
            this.chkSensor3Select.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSensor3Select.Name = "chkSensor3Select";
            this.chkSensor3Select.Size = new System.Drawing.Size(139, 17);
            this.chkSensor3Select.TabIndex = 2;
            this.chkSensor3Select.Text = "Sensor 3 ADC Select";
            this.chkSensor3Select.UseVisualStyleBackColor = true;
            this.chkSensor3Select.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkSensor2Select
            // 
            this.chkSensor2Select.AutoSize = true;
            this.chkSensor2Select.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSensor2Select.Location = new System.Drawing.Point(19, 60);
            this.chkSensor2Select.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSensor2Select.Name = "chkSensor2Select";
            this.chkSensor2Select.Size = new System.Drawing.Size(139, 17);
            this.chkSensor2Select.TabIndex = 1;
            this.chkSensor2Select.Text = "Sensor 2 ADC Select";
            this.chkSensor2Select.UseVisualStyleBackColor = true;
            this.chkSensor2Select.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkSensor1Select
            // 
            this.chkSensor1Select.AutoSize = true;
            this.chkSensor1Select.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSensor1Select.Location = new System.Drawing.Point(19, 33);
            this.chkSensor1Select.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSensor1Select.Name = "chkSensor1Select";
            this.chkSensor1Select.Size = new System.Drawing.Size(139, 17);
            this.chkSensor1Select.TabIndex = 0;
            this.chkSensor1Select.Text = "Sensor 1 ADC Select";
            this.chkSensor1Select.UseVisualStyleBackColor = true;
            this.chkSensor1Select.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // welrevexGroupBox3
            // 
            this.welrevexGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox3.Controls.Add(this.label28);
            this.welrevexGroupBox3.Controls.Add(this.cboSensorBias);
            this.welrevexGroupBox3.Controls.Add(this.label10);
            this.welrevexGroupBox3.Controls.Add(this.cboSensor4Threshold);
            this.welrevexGroupBox3.Controls.Add(this.chkSensor4DetectEnable);
            this.welrevexGroupBox3.Controls.Add(this.label9);
            this.welrevexGroupBox3.Controls.Add(this.cboSensor3Threshold);
            this.welrevexGroupBox3.Controls.Add(this.chkSensor3DetectEnable);
            this.welrevexGroupBox3.Controls.Add(this.label8);
            this.welrevexGroupBox3.Controls.Add(this.cboSensor2Threshold);
            this.welrevexGroupBox3.Controls.Add(this.chkSensor2DetectEnable);
            this.welrevexGroupBox3.Controls.Add(this.label7);
            this.welrevexGroupBox3.Controls.Add(this.cboSensor1Threshold);
            this.welrevexGroupBox3.Controls.Add(this.chkSensor1DetectEnable);
            this.welrevexGroupBox3.Location = new System.Drawing.Point(242, 208);
            this.welrevexGroupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.welrevexGroupBox3.Name = "welrevexGroupBox3";
            this.welrevexGroupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.welrevexGroupBox3.Size = new System.Drawing.Size(233, 361);
            this.welrevexGroupBox3.TabIndex = 2;
            this.welrevexGroupBox3.TabStop = false;
            this.welrevexGroupBox3.Text = "Sensor Detect";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(15, 25);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(153, 16);
            this.label28.TabIndex = 15;
            this.label28.Text = "Sensor Detect Bias (mV)";
            // 
            // cboSensorBias
            // 
            this.cboSensorBias.BackColor = System.Drawing.Color.White;
            this.cboSensorBias.DropDownHeight = 200;
            this.cboSensorBias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensorBias.DropDownWidth = 0;
            this.cboSensorBias.Items.AddRange(new object[] {
            "200",
            "400",
            "600",
            "800"});
            this.cboSensorBias.Location = new System.Drawing.Point(19, 45);
            this.cboSensorBias.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSensorBias.Name = "cboSensorBias";
            this.cboSensorBias.Size = new System.Drawing.Size(138, 24);
            this.cboSensorBias.TabIndex = 12;
            this.cboSensorBias.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSensorBias.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSensorBias.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 314);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(148, 16);
            this.label10.TabIndex = 11;
            this.label10.Text = "Sensor 4 Threshold (nA)";
            // 
            // cboSensor4Threshold
            // 
            this.cboSensor4Threshold.BackColor = System.Drawing.Color.White;
            this.cboSensor4Threshold.DropDownHeight = 200;
            this.cboSensor4Threshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensor4Threshold.DropDownWidth = 0;
            this.cboSensor4Threshold.Items.AddRange(new object[] {
            "20",
            "40",
            "80",
            "160"});
            this.cboSensor4Threshold.Location = new System.Drawing.Point(19, 333);
            this.cboSensor4Threshold.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSensor4Threshold.Name = "cboSensor4Threshold";
            this.cboSensor4Threshold.Size = new System.Drawing.Size(138, 24);
            this.cboSensor4Threshold.TabIndex = 10;
            this.cboSensor4Threshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSensor4Threshold.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSensor4Threshold.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // chkSensor4DetectEnable
            // 
            this.chkSensor4DetectEnable.AutoSize = true;
            this.chkSensor4DetectEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSensor4DetectEnable.Location = new System.Drawing.Point(19, 292);
            this.chkSensor4DetectEnable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSensor4DetectEnable.Name = "chkSensor4DetectEnable";
            this.chkSensor4DetectEnable.Size = new System.Drawing.Size(153, 17);
            this.chkSensor4DetectEnable.TabIndex = 9;
            this.chkSensor4DetectEnable.Text = "Sensor 4 Detect Enable";
            this.chkSensor4DetectEnable.UseVisualStyleBackColor = true;
            this.chkSensor4DetectEnable.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 241);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(148, 16);
            this.label9.TabIndex = 8;
            this.label9.Text = "Sensor 3 Threshold (nA)";
            // 
            // cboSensor3Threshold
            // 
            this.cboSensor3Threshold.BackColor = System.Drawing.Color.White;
            this.cboSensor3Threshold.DropDownHeight = 200;
            this.cboSensor3Threshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensor3Threshold.DropDownWidth = 0;
            this.cboSensor3Threshold.Items.AddRange(new object[] {
            "20",
            "40",
            "80",
            "160"});
            this.cboSensor3Threshold.Location = new System.Drawing.Point(19, 260);
            this.cboSensor3Threshold.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSensor3Threshold.Name = "cboSensor3Threshold";
            this.cboSensor3Threshold.Size = new System.Drawing.Size(138, 24);
            this.cboSensor3Threshold.TabIndex = 7;
            this.cboSensor3Threshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSensor3Threshold.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSensor3Threshold.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // chkSensor3DetectEnable
            // 
            this.chkSensor3DetectEnable.AutoSize = true;
            this.chkSensor3DetectEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSensor3DetectEnable.Location = new System.Drawing.Point(19, 219);
            this.chkSensor3DetectEnable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSensor3DetectEnable.Name = "chkSensor3DetectEnable";
            this.chkSensor3DetectEnable.Size = new System.Drawing.Size(153, 17);
            this.chkSensor3DetectEnable.TabIndex = 6;
            this.chkSensor3DetectEnable.Text = "Sensor 3 Detect Enable";
            this.chkSensor3DetectEnable.UseVisualStyleBackColor = true;
            this.chkSensor3DetectEnable.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 168);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(148, 16);
            this.label8.TabIndex = 5;
            this.label8.Text = "Sensor 2 Threshold (nA)";
            // 
            // cboSensor2Threshold
            // 
            this.cboSensor2Threshold.BackColor = System.Drawing.Color.White;
            this.cboSensor2Threshold.DropDownHeight = 200;
            this.cboSensor2Threshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensor2Threshold.DropDownWidth = 0;
            this.cboSensor2Threshold.Items.AddRange(new object[] {
            "20",
            "40",
            "80",
            "160"});
            this.cboSensor2Threshold.Location = new System.Drawing.Point(19, 187);
            this.cboSensor2Threshold.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSensor2Threshold.Name = "cboSensor2Threshold";
            this.cboSensor2Threshold.Size = new System.Drawing.Size(138, 24);
            this.cboSensor2Threshold.TabIndex = 4;
            this.cboSensor2Threshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSensor2Threshold.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSensor2Threshold.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // chkSensor2DetectEnable
            // 
            this.chkSensor2DetectEnable.AutoSize = true;
            this.chkSensor2DetectEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSensor2DetectEnable.Location = new System.Drawing.Point(19, 146);
            this.chkSensor2DetectEnable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSensor2DetectEnable.Name = "chkSensor2DetectEnable";
            this.chkSensor2DetectEnable.Size = new System.Drawing.Size(153, 17);
            this.chkSensor2DetectEnable.TabIndex = 3;
            this.chkSensor2DetectEnable.Text = "Sensor 2 Detect Enable";
            this.chkSensor2DetectEnable.UseVisualStyleBackColor = true;
            this.chkSensor2DetectEnable.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(148, 16);
            this.label7.TabIndex = 2;
            this.label7.Text = "Sensor 1 Threshold (nA)";
            // 
            // cboSensor1Threshold
            // 
            this.cboSensor1Threshold.BackColor = System.Drawing.Color.White;
            this.cboSensor1Threshold.DropDownHeight = 200;
            this.cboSensor1Threshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensor1Threshold.DropDownWidth = 0;
            this.cboSensor1Threshold.Items.AddRange(new object[] {
            "20",
            "40",
            "80",
            "160"});
            this.cboSensor1Threshold.Location = new System.Drawing.Point(19, 114);
            this.cboSensor1Threshold.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSensor1Threshold.Name = "cboSensor1Threshold";
            this.cboSensor1Threshold.Size = new System.Drawing.Size(138, 24);
            this.cboSensor1Threshold.TabIndex = 1;
            this.cboSensor1Threshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSensor1Threshold.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSensor1Threshold.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // chkSensor1DetectEnable
            // 
            this.chkSensor1DetectEnable.AutoSize = true;
            this.chkSensor1DetectEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSensor1DetectEnable.Location = new System.Drawing.Point(19, 73);
            this.chkSensor1DetectEnable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSensor1DetectEnable.Name = "chkSensor1DetectEnable";
            this.chkSensor1DetectEnable.Size = new System.Drawing.Size(153, 17);
            this.chkSensor1DetectEnable.TabIndex = 0;
            this.chkSensor1DetectEnable.Text = "Sensor 1 Detect Enable";
            this.chkSensor1DetectEnable.UseVisualStyleBackColor = true;
            this.chkSensor1DetectEnable.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // welrevexGroupBox4
            // 
            this.welrevexGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox4.Controls.Add(this.label13);
            this.welrevexGroupBox4.Controls.Add(this.cboClockSelect);
            this.welrevexGroupBox4.Controls.Add(this.label14);
            this.welrevexGroupBox4.Controls.Add(this.cboBypassLdo);
            this.welrevexGroupBox4.Location = new System.Drawing.Point(481, 4);
            this.welrevexGroupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.welrevexGroupBox4.Name = "welrevexGroupBox4";
            this.welrevexGroupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.welrevexGroupBox4.Size = new System.Drawing.Size(233, 196);
            this.welrevexGroupBox4.TabIndex = 12;
            this.welrevexGroupBox4.TabStop = false;
            this.welrevexGroupBox4.Text = "System Control";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(17, 33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(117, 16);
            this.label13.TabIndex = 5;
            this.label13.Text = "Clock Select (kHz)";
            // 
            // cboClockSelect
            // 
            this.cboClockSelect.BackColor = System.Drawing.Color.White;
            this.cboClockSelect.DropDownHeight = 200;
            this.cboClockSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClockSelect.DropDownWidth = 0;
            this.cboClockSelect.Items.AddRange(new object[] {
            "34.952",
            "40.96"});
            this.cboClockSelect.Location = new System.Drawing.Point(21, 52);
            this.cboClockSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboClockSelect.Name = "cboClockSelect";
            this.cboClockSelect.Size = new System.Drawing.Size(161, 24);
            this.cboClockSelect.TabIndex = 4;
            this.cboClockSelect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboClockSelect.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboClockSelect.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(17, 81);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(82, 16);
            this.label14.TabIndex = 2;
            this.label14.Text = "Bypass LDO";
            this.label14.Visible = false;
            // 
            // cboBypassLdo
            // 
            this.cboBypassLdo.BackColor = System.Drawing.Color.White;
            this.cboBypassLdo.DropDownHeight = 200;
            this.cboBypassLdo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBypassLdo.DropDownWidth = 0;
            this.cboBypassLdo.Items.AddRange(new object[] {
            "Enable LDO",
            "Disable LDO"});
            this.cboBypassLdo.Location = new System.Drawing.Point(21, 100);
            this.cboBypassLdo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboBypassLdo.Name = "cboBypassLdo";
            this.cboBypassLdo.Size = new System.Drawing.Size(161, 24);
            this.cboBypassLdo.TabIndex = 1;
            this.cboBypassLdo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboBypassLdo.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboBypassLdo.Visible = false;
            this.cboBypassLdo.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // welrevexGroupBox5
            // 
            this.welrevexGroupBox5.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox5.Controls.Add(this.cboReferenceEnable);
            this.welrevexGroupBox5.Controls.Add(this.label29);
            this.welrevexGroupBox5.Controls.Add(this.chkReferenceSwitch);
            this.welrevexGroupBox5.Controls.Add(this.label15);
            this.welrevexGroupBox5.Controls.Add(this.cboVoltageReferenceMode);
            this.welrevexGroupBox5.Controls.Add(this.label11);
            this.welrevexGroupBox5.Controls.Add(this.cboVoltageOutput);
            this.welrevexGroupBox5.Location = new System.Drawing.Point(481, 208);
            this.welrevexGroupBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.welrevexGroupBox5.Name = "welrevexGroupBox5";
            this.welrevexGroupBox5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.welrevexGroupBox5.Size = new System.Drawing.Size(233, 361);
            this.welrevexGroupBox5.TabIndex = 13;
            this.welrevexGroupBox5.TabStop = false;
            this.welrevexGroupBox5.Text = "Voltage Reference";
            // 
            // cboReferenceEnable
            // 
            this.cboReferenceEnable.BackColor = System.Drawing.Color.White;
            this.cboReferenceEnable.DropDownHeight = 200;
            this.cboReferenceEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReferenceEnable.DropDownWidth = 0;
            this.cboReferenceEnable.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cboReferenceEnable.Location = new System.Drawing.Point(17, 45);
            this.cboReferenceEnable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboReferenceEnable.Name = "cboReferenceEnable";
            this.cboReferenceEnable.Size = new System.Drawing.Size(138, 24);
            this.cboReferenceEnable.TabIndex = 6;
            this.cboReferenceEnable.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboReferenceEnable.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboReferenceEnable.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(17, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 16);
            this.label29.TabIndex = 32;
            this.label29.Text = "Reference Enable";
            // 
            // chkReferenceSwitch
            // 
            this.chkReferenceSwitch.AutoSize = true;
            this.chkReferenceSwitch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReferenceSwitch.Location = new System.Drawing.Point(17, 179);
            this.chkReferenceSwitch.Name = "chkReferenceSwitch";
            this.chkReferenceSwitch.Size = new System.Drawing.Size(189, 17);
            this.chkReferenceSwitch.TabIndex = 31;
            this.chkReferenceSwitch.Text = "Ref Switch (MAX30314A only)";
            this.chkReferenceSwitch.UseVisualStyleBackColor = true;
            this.chkReferenceSwitch.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(17, 73);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 16);
            this.label15.TabIndex = 7;
            this.label15.Text = "Mode";
            // 
            // cboVoltageReferenceMode
            // 
            this.cboVoltageReferenceMode.BackColor = System.Drawing.Color.White;
            this.cboVoltageReferenceMode.DropDownHeight = 200;
            this.cboVoltageReferenceMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoltageReferenceMode.DropDownWidth = 0;
            this.cboVoltageReferenceMode.Items.AddRange(new object[] {
            "Internal",
            "External"});
            this.cboVoltageReferenceMode.Location = new System.Drawing.Point(17, 92);
            this.cboVoltageReferenceMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboVoltageReferenceMode.Name = "cboVoltageReferenceMode";
            this.cboVoltageReferenceMode.Size = new System.Drawing.Size(138, 24);
            this.cboVoltageReferenceMode.TabIndex = 6;
            this.cboVoltageReferenceMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboVoltageReferenceMode.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboVoltageReferenceMode.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 123);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(115, 16);
            this.label11.TabIndex = 5;
            this.label11.Text = "Voltage Output (V)";
            // 
            // cboVoltageOutput
            // 
            this.cboVoltageOutput.BackColor = System.Drawing.Color.White;
            this.cboVoltageOutput.DropDownHeight = 200;
            this.cboVoltageOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoltageOutput.DropDownWidth = 0;
            this.cboVoltageOutput.Items.AddRange(new object[] {
            "1.536",
            "2.048",
            "3.072",
            "4.096"});
            this.cboVoltageOutput.Location = new System.Drawing.Point(17, 142);
            this.cboVoltageOutput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboVoltageOutput.Name = "cboVoltageOutput";
            this.cboVoltageOutput.Size = new System.Drawing.Size(138, 24);
            this.cboVoltageOutput.TabIndex = 4;
            this.cboVoltageOutput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboVoltageOutput.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboVoltageOutput.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // grpbxModesAndGpio
            // 
            this.grpbxModesAndGpio.BackgroundColor = System.Drawing.Color.White;
            this.grpbxModesAndGpio.Controls.Add(this.label27);
            this.grpbxModesAndGpio.Controls.Add(this.cboGpio3Mode);
            this.grpbxModesAndGpio.Controls.Add(this.label26);
            this.grpbxModesAndGpio.Controls.Add(this.cboGpio2Mode);
            this.grpbxModesAndGpio.Controls.Add(this.label17);
            this.grpbxModesAndGpio.Controls.Add(this.cboMcuClockGen);
            this.grpbxModesAndGpio.Controls.Add(this.label25);
            this.grpbxModesAndGpio.Controls.Add(this.cboGpio1Mode);
            this.grpbxModesAndGpio.Controls.Add(this.label24);
            this.grpbxModesAndGpio.Controls.Add(this.label23);
            this.grpbxModesAndGpio.Controls.Add(this.cboGpio3OutputConfig);
            this.grpbxModesAndGpio.Controls.Add(this.label22);
            this.grpbxModesAndGpio.Controls.Add(this.cboGpio2OutputConfig);
            this.grpbxModesAndGpio.Controls.Add(this.label21);
            this.grpbxModesAndGpio.Controls.Add(this.cboGpio1OutputConfig);
            this.grpbxModesAndGpio.Controls.Add(this.chkGpio3InputActiveHigh);
            this.grpbxModesAndGpio.Controls.Add(this.chkGpio2InputActiveHigh);
            this.grpbxModesAndGpio.Controls.Add(this.chkGpio1InputActiveHigh);
            this.grpbxModesAndGpio.Controls.Add(this.chkGpio0InputActiveHigh);
            this.grpbxModesAndGpio.Controls.Add(this.label20);
            this.grpbxModesAndGpio.Controls.Add(this.chkGpio3WeakPullUpEnable);
            this.grpbxModesAndGpio.Controls.Add(this.chkGpio2WeakPullUpEnable);
            this.grpbxModesAndGpio.Controls.Add(this.chkGpio1WeakPullUpEnable);
            this.grpbxModesAndGpio.Controls.Add(this.chkGpio0WeakPullUpEnable);
            this.grpbxModesAndGpio.Controls.Add(this.label19);
            this.grpbxModesAndGpio.Controls.Add(this.label16);
            this.grpbxModesAndGpio.Controls.Add(this.cboGpio0OutputConfig);
            this.grpbxModesAndGpio.Controls.Add(this.label18);
            this.grpbxModesAndGpio.Controls.Add(this.cboGpio0Mode);
            this.grpbxModesAndGpio.Location = new System.Drawing.Point(720, 4);
            this.grpbxModesAndGpio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpbxModesAndGpio.Name = "grpbxModesAndGpio";
            this.grpbxModesAndGpio.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpbxModesAndGpio.Size = new System.Drawing.Size(267, 563);
            this.grpbxModesAndGpio.TabIndex = 14;
            this.grpbxModesAndGpio.TabStop = false;
            this.grpbxModesAndGpio.Text = "Modes And GPIO";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(16, 162);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(83, 16);
            this.label27.TabIndex = 30;
            this.label27.Text = "GPIO4 Mode";
            // 
            // cboGpio3Mode
            // 
            this.cboGpio3Mode.BackColor = System.Drawing.Color.White;
            this.cboGpio3Mode.DropDownHeight = 200;
            this.cboGpio3Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGpio3Mode.DropDownWidth = 0;
            this.cboGpio3Mode.Items.AddRange(new object[] {
            "0 - Analog Input",
            "1 - Digital Input",
            "2 - Sensor ADC Convert",
            "3 - Temperature Convert",
            "4 - System ADC Convert",
            "5 - All Convert",
            "6 - External Sensor Clock",
            "7 - Reserved",
            "8 - Reserved",
            "9 - Reserved",
            "10 - Open Circuit All Sensors",
            "11 - Shutdown",
            "12 - Output Logic Low",
            "13 - Output Logic High",
            "14 - Reserved",
            "15 - Reserved"});
            this.cboGpio3Mode.Location = new System.Drawing.Point(20, 181);
            this.cboGpio3Mode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboGpio3Mode.Name = "cboGpio3Mode";
            this.cboGpio3Mode.Size = new System.Drawing.Size(229, 24);
            this.cboGpio3Mode.TabIndex = 29;
            this.cboGpio3Mode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboGpio3Mode.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboGpio3Mode.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(16, 116);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(83, 16);
            this.label26.TabIndex = 28;
            this.label26.Text = "GPIO3 Mode";
            // 
            // cboGpio2Mode
            // 
            this.cboGpio2Mode.BackColor = System.Drawing.Color.White;
            this.cboGpio2Mode.DropDownHeight = 200;
            this.cboGpio2Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGpio2Mode.DropDownWidth = 0;
            this.cboGpio2Mode.Items.AddRange(new object[] {
            "0 - Analog Input",
            "1 - Digital Input",
            "2 - Sensor ADC Convert",
            "3 - Temperature Convert",
            "4 - System ADC Convert",
            "5 - All Convert",
            "6 - External Sensor Clock",
            "7 - Reserved",
            "8 - Reserved",
            "9 - Reserved",
            "10 - Open Circuit All Sensors",
            "11 - Shutdown",
            "12 - Output Logic Low",
            "13 - Output Logic High",
            "14 - Reserved",
            "15 - Reserved"});
            this.cboGpio2Mode.Location = new System.Drawing.Point(20, 135);
            this.cboGpio2Mode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboGpio2Mode.Name = "cboGpio2Mode";
            this.cboGpio2Mode.Size = new System.Drawing.Size(229, 24);
            this.cboGpio2Mode.TabIndex = 27;
            this.cboGpio2Mode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboGpio2Mode.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboGpio2Mode.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(17, 480);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(102, 16);
            this.label17.TabIndex = 5;
            this.label17.Text = "MCU Clock Gen";
            this.label17.Visible = false;
            // 
            // cboMcuClockGen
            // 
            this.cboMcuClockGen.BackColor = System.Drawing.Color.White;
            this.cboMcuClockGen.DropDownHeight = 200;
            this.cboMcuClockGen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMcuClockGen.DropDownWidth = 0;
            this.cboMcuClockGen.Location = new System.Drawing.Point(21, 499);
            this.cboMcuClockGen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboMcuClockGen.Name = "cboMcuClockGen";
            this.cboMcuClockGen.Size = new System.Drawing.Size(138, 24);
            this.cboMcuClockGen.TabIndex = 4;
            this.cboMcuClockGen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboMcuClockGen.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboMcuClockGen.Visible = false;
            this.cboMcuClockGen.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(17, 70);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(83, 16);
            this.label25.TabIndex = 26;
            this.label25.Text = "GPIO2 Mode";
            // 
            // cboGpio1Mode
            // 
            this.cboGpio1Mode.BackColor = System.Drawing.Color.White;
            this.cboGpio1Mode.DropDownHeight = 200;
            this.cboGpio1Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGpio1Mode.DropDownWidth = 0;
            this.cboGpio1Mode.Items.AddRange(new object[] {
            "0 - Analog Input",
            "1 - Digital Input",
            "2 - Sensor ADC Convert",
            "3 - Temperature Convert",
            "4 - System ADC Convert",
            "5 - All Convert",
            "6 - External Sensor Clock",
            "7 - Reserved",
            "8 - Reserved",
            "9 - Reserved",
            "10 - Open Circuit All Sensors",
            "11 - Shutdown",
            "12 - Output Logic Low",
            "13 - Output Logic High",
            "14 - Reserved",
            "15 - Reserved"});
            this.cboGpio1Mode.Location = new System.Drawing.Point(21, 89);
            this.cboGpio1Mode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboGpio1Mode.Name = "cboGpio1Mode";
            this.cboGpio1Mode.Size = new System.Drawing.Size(228, 24);
            this.cboGpio1Mode.TabIndex = 25;
            this.cboGpio1Mode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboGpio1Mode.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboGpio1Mode.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(16, 343);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(162, 16);
            this.label24.TabIndex = 24;
            this.label24.Text = "GPIO Output Configuration";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(17, 456);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 16);
            this.label23.TabIndex = 23;
            this.label23.Text = "GPIO4";
            // 
            // cboGpio3OutputConfig
            // 
            this.cboGpio3OutputConfig.BackColor = System.Drawing.Color.White;
            this.cboGpio3OutputConfig.DropDownHeight = 200;
            this.cboGpio3OutputConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGpio3OutputConfig.DropDownWidth = 0;
            this.cboGpio3OutputConfig.Items.AddRange(new object[] {
            "Open Drain",
            "Active Drive High",
            "Active Drive Low",
            "Weak Pullup"});
            this.cboGpio3OutputConfig.Location = new System.Drawing.Point(78, 452);
            this.cboGpio3OutputConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboGpio3OutputConfig.Name = "cboGpio3OutputConfig";
            this.cboGpio3OutputConfig.Size = new System.Drawing.Size(171, 24);
            this.cboGpio3OutputConfig.TabIndex = 22;
            this.cboGpio3OutputConfig.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboGpio3OutputConfig.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboGpio3OutputConfig.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(17, 427);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 16);
            this.label22.TabIndex = 21;
            this.label22.Text = "GPIO3";
            // 
            // cboGpio2OutputConfig
            // 
            this.cboGpio2OutputConfig.BackColor = System.Drawing.Color.White;
            this.cboGpio2OutputConfig.DropDownHeight = 200;
            this.cboGpio2OutputConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGpio2OutputConfig.DropDownWidth = 0;
            this.cboGpio2OutputConfig.Items.AddRange(new object[] {
            "Open Drain",
            "Active Drive High",
            "Active Drive Low",
            "Weak Pullup"});
            this.cboGpio2OutputConfig.Location = new System.Drawing.Point(78, 423);
            this.cboGpio2OutputConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboGpio2OutputConfig.Name = "cboGpio2OutputConfig";
            this.cboGpio2OutputConfig.Size = new System.Drawing.Size(171, 24);
            this.cboGpio2OutputConfig.TabIndex = 20;
            this.cboGpio2OutputConfig.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboGpio2OutputConfig.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboGpio2OutputConfig.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(17, 397);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(47, 16);
            this.label21.TabIndex = 19;
            this.label21.Text = "GPIO2";
            // 
            // cboGpio1OutputConfig
            // 
            this.cboGpio1OutputConfig.BackColor = System.Drawing.Color.White;
            this.cboGpio1OutputConfig.DropDownHeight = 200;
            this.cboGpio1OutputConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGpio1OutputConfig.DropDownWidth = 0;
            this.cboGpio1OutputConfig.Items.AddRange(new object[] {
            "Open Drain",
            "Active Drive High",
            "Active Drive Low",
            "Weak Pullup"});
            this.cboGpio1OutputConfig.Location = new System.Drawing.Point(78, 394);
            this.cboGpio1OutputConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboGpio1OutputConfig.Name = "cboGpio1OutputConfig";
            this.cboGpio1OutputConfig.Size = new System.Drawing.Size(171, 24);
            this.cboGpio1OutputConfig.TabIndex = 18;
            this.cboGpio1OutputConfig.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboGpio1OutputConfig.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboGpio1OutputConfig.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // chkGpio3InputActiveHigh
            // 
            this.chkGpio3InputActiveHigh.AutoSize = true;
            this.chkGpio3InputActiveHigh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGpio3InputActiveHigh.Location = new System.Drawing.Point(100, 318);
            this.chkGpio3InputActiveHigh.Name = "chkGpio3InputActiveHigh";
            this.chkGpio3InputActiveHigh.Size = new System.Drawing.Size(60, 17);
            this.chkGpio3InputActiveHigh.TabIndex = 17;
            this.chkGpio3InputActiveHigh.Text = "GPIO4";
            this.chkGpio3InputActiveHigh.UseVisualStyleBackColor = true;
            this.chkGpio3InputActiveHigh.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkGpio2InputActiveHigh
            // 
            this.chkGpio2InputActiveHigh.AutoSize = true;
            this.chkGpio2InputActiveHigh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGpio2InputActiveHigh.Location = new System.Drawing.Point(20, 318);
            this.chkGpio2InputActiveHigh.Name = "chkGpio2InputActiveHigh";
            this.chkGpio2InputActiveHigh.Size = new System.Drawing.Size(60, 17);
            this.chkGpio2InputActiveHigh.TabIndex = 16;
            this.chkGpio2InputActiveHigh.Text = "GPIO3";
            this.chkGpio2InputActiveHigh.UseVisualStyleBackColor = true;
            this.chkGpio2InputActiveHigh.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkGpio1InputActiveHigh
            // 
            this.chkGpio1InputActiveHigh.AutoSize = true;
            this.chkGpio1InputActiveHigh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGpio1InputActiveHigh.Location = new System.Drawing.Point(100, 295);
            this.chkGpio1InputActiveHigh.Name = "chkGpio1InputActiveHigh";
            this.chkGpio1InputActiveHigh.Size = new System.Drawing.Size(60, 17);
            this.chkGpio1InputActiveHigh.TabIndex = 15;
            this.chkGpio1InputActiveHigh.Text = "GPIO2";
            this.chkGpio1InputActiveHigh.UseVisualStyleBackColor = true;
            this.chkGpio1InputActiveHigh.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkGpio0InputActiveHigh
            // 
            this.chkGpio0InputActiveHigh.AutoSize = true;
            this.chkGpio0InputActiveHigh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGpio0InputActiveHigh.Location = new System.Drawing.Point(20, 295);
            this.chkGpio0InputActiveHigh.Name = "chkGpio0InputActiveHigh";
            this.chkGpio0InputActiveHigh.Size = new System.Drawing.Size(60, 17);
            this.chkGpio0InputActiveHigh.TabIndex = 14;
            this.chkGpio0InputActiveHigh.Text = "GPIO1";
            this.chkGpio0InputActiveHigh.UseVisualStyleBackColor = true;
            this.chkGpio0InputActiveHigh.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(17, 276);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(167, 16);
            this.label20.TabIndex = 13;
            this.label20.Text = "GPIO Input Active High/Low";
            // 
            // chkGpio3WeakPullUpEnable
            // 
            this.chkGpio3WeakPullUpEnable.AutoSize = true;
            this.chkGpio3WeakPullUpEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGpio3WeakPullUpEnable.Location = new System.Drawing.Point(99, 252);
            this.chkGpio3WeakPullUpEnable.Name = "chkGpio3WeakPullUpEnable";
            this.chkGpio3WeakPullUpEnable.Size = new System.Drawing.Size(60, 17);
            this.chkGpio3WeakPullUpEnable.TabIndex = 12;
            this.chkGpio3WeakPullUpEnable.Text = "GPIO4";
            this.chkGpio3WeakPullUpEnable.UseVisualStyleBackColor = true;
            this.chkGpio3WeakPullUpEnable.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkGpio2WeakPullUpEnable
            // 
            this.chkGpio2WeakPullUpEnable.AutoSize = true;
            this.chkGpio2WeakPullUpEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGpio2WeakPullUpEnable.Location = new System.Drawing.Point(19, 252);
            this.chkGpio2WeakPullUpEnable.Name = "chkGpio2WeakPullUpEnable";
            this.chkGpio2WeakPullUpEnable.Size = new System.Drawing.Size(60, 17);
            this.chkGpio2WeakPullUpEnable.TabIndex = 11;
            this.chkGpio2WeakPullUpEnable.Text = "GPIO3";
            this.chkGpio2WeakPullUpEnable.UseVisualStyleBackColor = true;
            this.chkGpio2WeakPullUpEnable.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkGpio1WeakPullUpEnable
            // 
            this.chkGpio1WeakPullUpEnable.AutoSize = true;
            this.chkGpio1WeakPullUpEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGpio1WeakPullUpEnable.Location = new System.Drawing.Point(99, 229);
            this.chkGpio1WeakPullUpEnable.Name = "chkGpio1WeakPullUpEnable";
            this.chkGpio1WeakPullUpEnable.Size = new System.Drawing.Size(60, 17);
            this.chkGpio1WeakPullUpEnable.TabIndex = 10;
            this.chkGpio1WeakPullUpEnable.Text = "GPIO2";
            this.chkGpio1WeakPullUpEnable.UseVisualStyleBackColor = true;
            this.chkGpio1WeakPullUpEnable.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkGpio0WeakPullUpEnable
            // 
            this.chkGpio0WeakPullUpEnable.AutoSize = true;
            this.chkGpio0WeakPullUpEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGpio0WeakPullUpEnable.Location = new System.Drawing.Point(19, 229);
            this.chkGpio0WeakPullUpEnable.Name = "chkGpio0WeakPullUpEnable";
            this.chkGpio0WeakPullUpEnable.Size = new System.Drawing.Size(60, 17);
            this.chkGpio0WeakPullUpEnable.TabIndex = 9;
            this.chkGpio0WeakPullUpEnable.Text = "GPIO1";
            this.chkGpio0WeakPullUpEnable.UseVisualStyleBackColor = true;
            this.chkGpio0WeakPullUpEnable.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 210);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(162, 16);
            this.label19.TabIndex = 8;
            this.label19.Text = "GPIO Weak Pullup Enable";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(17, 367);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 16);
            this.label16.TabIndex = 7;
            this.label16.Text = "GPIO1";
            // 
            // cboGpio0OutputConfig
            // 
            this.cboGpio0OutputConfig.BackColor = System.Drawing.Color.White;
            this.cboGpio0OutputConfig.DropDownHeight = 200;
            this.cboGpio0OutputConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGpio0OutputConfig.DropDownWidth = 0;
            this.cboGpio0OutputConfig.Items.AddRange(new object[] {
            "Open Drain",
            "Active Drive High",
            "Active Drive Low",
            "Weak Pullup"});
            this.cboGpio0OutputConfig.Location = new System.Drawing.Point(78, 365);
            this.cboGpio0OutputConfig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboGpio0OutputConfig.Name = "cboGpio0OutputConfig";
            this.cboGpio0OutputConfig.Size = new System.Drawing.Size(171, 24);
            this.cboGpio0OutputConfig.TabIndex = 6;
            this.cboGpio0OutputConfig.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboGpio0OutputConfig.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboGpio0OutputConfig.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 16);
            this.label18.TabIndex = 2;
            this.label18.Text = "GPIO1 Mode";
            // 
            // cboGpio0Mode
            // 
            this.cboGpio0Mode.BackColor = System.Drawing.Color.White;
            this.cboGpio0Mode.DropDownHeight = 200;
            this.cboGpio0Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGpio0Mode.DropDownWidth = 0;
            this.cboGpio0Mode.Items.AddRange(new object[] {
            "0 - Analog Input",
            "1 - Digital Input",
            "2 - Sensor ADC Convert",
            "3 - Temperature Convert",
            "4 - System ADC Convert",
            "5 - All Convert",
            "6 - External Sensor Clock",
            "7 - Reserved",
            "8 - Reserved",
            "9 - Reserved",
            "10 - Open Circuit All Sensors",
            "11 - Shutdown",
            "12 - Output Logic Low",
            "13 - Output Logic High",
            "14 - Reserved",
            "15 - Reserved"});
            this.cboGpio0Mode.Location = new System.Drawing.Point(20, 44);
            this.cboGpio0Mode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboGpio0Mode.Name = "cboGpio0Mode";
            this.cboGpio0Mode.Size = new System.Drawing.Size(229, 24);
            this.cboGpio0Mode.TabIndex = 1;
            this.cboGpio0Mode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboGpio0Mode.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboGpio0Mode.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // ConversionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grpbxModesAndGpio);
            this.Controls.Add(this.welrevexGroupBox5);
            this.Controls.Add(this.welrevexGroupBox4);
            this.Controls.Add(this.welrevexGroupBox3);
            this.Controls.Add(this.welrevexGroupBox2);
            this.Controls.Add(this.welrevexGroupBox1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ConversionView";
            this.Size = new System.Drawing.Size(992, 571);
            this.welrevexGroupBox1.ResumeLayout(false);
            this.welrevexGroupBox1.PerformLayout();
            this.welrevexGroupBox2.ResumeLayout(false);
            this.welrevexGroupBox2.PerformLayout();
            this.welrevexGroupBox3.ResumeLayout(false);
            this.welrevexGroupBox3.PerformLayout();
            this.welrevexGroupBox4.ResumeLayout(false);
            this.welrevexGroupBox4.PerformLayout();
            this.welrevexGroupBox5.ResumeLayout(false);
            this.welrevexGroupBox5.PerformLayout();
            this.grpbxModesAndGpio.ResumeLayout(false);
            this.grpbxModesAndGpio.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox1;
        private System.Windows.Forms.Label label6;
        private WelrevexStyle.WelrevexComboBox cboTemperaturePeriod;
        private System.Windows.Forms.Label label5;
        private WelrevexStyle.WelrevexComboBox cboSensorPeriod;
        private System.Windows.Forms.Label label4;
        private WelrevexStyle.WelrevexComboBox cboSystemConversionType;
        private System.Windows.Forms.Label label3;
        private WelrevexStyle.WelrevexComboBox cboSensorOffset;
        private System.Windows.Forms.Label label2;
        private WelrevexStyle.WelrevexComboBox cboSensorConversionType;
        private System.Windows.Forms.Label label1;
        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox2;
        private WelrevexStyle.WelrevexCheckBox chkTemperatureSelect;
        private WelrevexStyle.WelrevexCheckBox chkSystemSelect;
        private WelrevexStyle.WelrevexCheckBox chkSensor4Select;
        private WelrevexStyle.WelrevexCheckBox chkSensor3Select;
        private WelrevexStyle.WelrevexCheckBox chkSensor2Select;
        private WelrevexStyle.WelrevexCheckBox chkSensor1Select;
        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox3;
        private WelrevexStyle.WelrevexComboBox cboSensor1Threshold;
        private WelrevexStyle.WelrevexCheckBox chkSensor1DetectEnable;
        private System.Windows.Forms.Label label10;
        private WelrevexStyle.WelrevexComboBox cboSensor4Threshold;
        private WelrevexStyle.WelrevexCheckBox chkSensor4DetectEnable;
        private System.Windows.Forms.Label label9;
        private WelrevexStyle.WelrevexComboBox cboSensor3Threshold;
        private WelrevexStyle.WelrevexCheckBox chkSensor3DetectEnable;
        private System.Windows.Forms.Label label8;
        private WelrevexStyle.WelrevexComboBox cboSensor2Threshold;
        private WelrevexStyle.WelrevexCheckBox chkSensor2DetectEnable;
        private System.Windows.Forms.Label label7;
        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox4;
        private System.Windows.Forms.Label label13;
        private WelrevexStyle.WelrevexComboBox cboClockSelect;
        private System.Windows.Forms.Label label14;
        private WelrevexStyle.WelrevexComboBox cboBypassLdo;
        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox5;
        private System.Windows.Forms.Label label15;
        private WelrevexStyle.WelrevexComboBox cboVoltageReferenceMode;
        private System.Windows.Forms.Label label11;
        private WelrevexStyle.WelrevexComboBox cboVoltageOutput;
        private WelrevexStyle.WelrevexGroupBox grpbxModesAndGpio;
        private WelrevexStyle.WelrevexCheckBox chkGpio3InputActiveHigh;
        private WelrevexStyle.WelrevexCheckBox chkGpio2InputActiveHigh;
        private WelrevexStyle.WelrevexCheckBox chkGpio1InputActiveHigh;
        private WelrevexStyle.WelrevexCheckBox chkGpio0InputActiveHigh;
        private System.Windows.Forms.Label label20;
        private WelrevexStyle.WelrevexCheckBox chkGpio3WeakPullUpEnable;
        private WelrevexStyle.WelrevexCheckBox chkGpio2WeakPullUpEnable;
        private WelrevexStyle.WelrevexCheckBox chkGpio1WeakPullUpEnable;
        private WelrevexStyle.WelrevexCheckBox chkGpio0WeakPullUpEnable;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private WelrevexStyle.WelrevexComboBox cboGpio0OutputConfig;
        private System.Windows.Forms.Label label17;
        private WelrevexStyle.WelrevexComboBox cboMcuClockGen;
        private System.Windows.Forms.Label label18;
        private WelrevexStyle.WelrevexComboBox cboGpio0Mode;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private WelrevexStyle.WelrevexComboBox cboGpio3OutputConfig;
        private System.Windows.Forms.Label label22;
        private WelrevexStyle.WelrevexComboBox cboGpio2OutputConfig;
        private System.Windows.Forms.Label label21;
        private WelrevexStyle.WelrevexComboBox cboGpio1OutputConfig;
        private WelrevexStyle.WelrevexNumericUpDown nudFifoInterruptLevel;
        private WelrevexStyle.WelrevexComboBox cboSystemPeriod;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label27;
        private WelrevexStyle.WelrevexComboBox cboGpio3Mode;
        private System.Windows.Forms.Label label26;
        private WelrevexStyle.WelrevexComboBox cboGpio2Mode;
        private System.Windows.Forms.Label label25;
        private WelrevexStyle.WelrevexComboBox cboGpio1Mode;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label28;
        private WelrevexStyle.WelrevexComboBox cboSensorBias;
        private WelrevexStyle.WelrevexCheckBox chkReferenceSwitch;
        private WelrevexStyle.WelrevexComboBox cboReferenceEnable;
        private System.Windows.Forms.Label label29;
    }
}

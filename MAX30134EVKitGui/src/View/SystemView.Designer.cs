namespace MAX30134EVKitGui.View
{
    using WelrevexStyle;
    
    partial class SystemView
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkBypassInputVoltageBuffer = new WelrevexStyle.WelrevexCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboGainAin = new WelrevexStyle.WelrevexComboBox();
            this.cboGainVddGnd = new WelrevexStyle.WelrevexComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboGainSensor = new WelrevexStyle.WelrevexComboBox();
            this.welrevexGroupBox1 = new WelrevexStyle.WelrevexGroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.doubleBufferTableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label32 = new System.Windows.Forms.Label();
            this.chkGround = new WelrevexStyle.WelrevexCheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.chkVddSupply = new WelrevexStyle.WelrevexCheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.chkAnalogInput3 = new WelrevexStyle.WelrevexCheckBox();
            this.chkCh4WorkingAmpOutput = new WelrevexStyle.WelrevexCheckBox();
            this.chkCh3WorkingAmpOutput = new WelrevexStyle.WelrevexCheckBox();
            this.chkAnalogInput2 = new WelrevexStyle.WelrevexCheckBox();
            this.chkCh2WorkingAmpOutput = new WelrevexStyle.WelrevexCheckBox();
            this.chkCh1WorkingAmpOutput = new WelrevexStyle.WelrevexCheckBox();
            this.chkAnalogInput1 = new WelrevexStyle.WelrevexCheckBox();
            this.chkCh4WorkingElectrode = new WelrevexStyle.WelrevexCheckBox();
            this.chkCh3WorkingElectrode = new WelrevexStyle.WelrevexCheckBox();
            this.chkAnalogInput0 = new WelrevexStyle.WelrevexCheckBox();
            this.chkCh2WorkingElectrode = new WelrevexStyle.WelrevexCheckBox();
            this.chkCh1WorkingElectrode = new WelrevexStyle.WelrevexCheckBox();
            this.chkCh4ReferenceElectrode = new WelrevexStyle.WelrevexCheckBox();
            this.chkCh3ReferenceElectrode = new WelrevexStyle.WelrevexCheckBox();
            this.chkCh2ReferenceElectrode = new WelrevexStyle.WelrevexCheckBox();
            this.chkCh1ReferenceElectrode = new WelrevexStyle.WelrevexCheckBox();
            this.chkCh4CounterElectrode = new WelrevexStyle.WelrevexCheckBox();
            this.chkCh3CounterElectrode = new WelrevexStyle.WelrevexCheckBox();
            this.chkCh2CounterElectrode = new WelrevexStyle.WelrevexCheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.chkCh1CounterElectrode = new WelrevexStyle.WelrevexCheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.welrevexGroupBox2 = new WelrevexStyle.WelrevexGroupBox();
            this.cboTemperatureHighTripCount = new WelrevexStyle.WelrevexComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cboTemperatureLowTripCount = new WelrevexStyle.WelrevexComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTemperatureHighThreshold = new System.Windows.Forms.Label();
            this.txtHighThresholdCode = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cboHighTrip = new WelrevexStyle.WelrevexComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.lblTemperatureLowThreshold = new System.Windows.Forms.Label();
            this.txtLowThreshholdCode = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cboLowTrip = new WelrevexStyle.WelrevexComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.gbTemperature = new WelrevexStyle.WelrevexGroupBox();
            this.cboTemperatureResolution = new WelrevexStyle.WelrevexComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.welrevexGroupBox4 = new WelrevexStyle.WelrevexGroupBox();
            this.cboSystemHighTripCount = new WelrevexStyle.WelrevexComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cboSystemLowTripCount = new WelrevexStyle.WelrevexComboBox();
            this.lblSystemHighThreshold = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtSystemHighThreshold = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cboSystemHighTrip = new WelrevexStyle.WelrevexComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.lblSystemLowThreshold = new System.Windows.Forms.Label();
            this.txtSystemLowThreshold = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cboSystemLowTrip = new WelrevexStyle.WelrevexComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.welrevexGroupBox1.SuspendLayout();
            this.doubleBufferTableLayoutPanel1.SuspendLayout();
            this.welrevexGroupBox2.SuspendLayout();
            this.gbTemperature.SuspendLayout();
            this.welrevexGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MAX30134EVKitGui.Properties.Resources.system_adc;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(519, 256);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // chkBypassInputVoltageBuffer
            // 
            this.chkBypassInputVoltageBuffer.AutoSize = true;
            this.chkBypassInputVoltageBuffer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBypassInputVoltageBuffer.Location = new System.Drawing.Point(24, 105);
            this.chkBypassInputVoltageBuffer.Name = "chkBypassInputVoltageBuffer";
            this.chkBypassInputVoltageBuffer.Size = new System.Drawing.Size(176, 17);
            this.chkBypassInputVoltageBuffer.TabIndex = 1;
            this.chkBypassInputVoltageBuffer.Text = "Bypass Input Voltage Buffer";
            this.chkBypassInputVoltageBuffer.UseVisualStyleBackColor = true;
            this.chkBypassInputVoltageBuffer.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(214, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Gain for AIN Meas (V/V)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(214, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(186, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Gain for VDD/GND Meas (V/V)";
            // 
            // cboGainAin
            // 
            this.cboGainAin.BackColor = System.Drawing.Color.White;
            this.cboGainAin.DropDownHeight = 200;
            this.cboGainAin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGainAin.DropDownWidth = 0;
            this.cboGainAin.Items.AddRange(new object[] {
            "2.0",
            "1.0",
            "0.5",
            "0.25"});
            this.cboGainAin.Location = new System.Drawing.Point(217, 126);
            this.cboGainAin.Name = "cboGainAin";
            this.cboGainAin.Size = new System.Drawing.Size(136, 24);
            this.cboGainAin.TabIndex = 4;
            this.cboGainAin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboGainAin.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboGainAin.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // cboGainVddGnd
            // 
            this.cboGainVddGnd.BackColor = System.Drawing.Color.White;
            this.cboGainVddGnd.DropDownHeight = 200;
            this.cboGainVddGnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGainVddGnd.DropDownWidth = 0;
            this.cboGainVddGnd.Items.AddRange(new object[] {
            "2.0",
            "1.0",
            "0.5",
            "0.25"});
            this.cboGainVddGnd.Location = new System.Drawing.Point(217, 171);
            this.cboGainVddGnd.Name = "cboGainVddGnd";
            this.cboGainVddGnd.Size = new System.Drawing.Size(136, 24);
            this.cboGainVddGnd.TabIndex = 5;
            this.cboGainVddGnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboGainVddGnd.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboGainVddGnd.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(214, 196);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(168, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Gain for Sensor Meas (V/V)";
            // 
            // cboGainSensor
            // 
            this.cboGainSensor.BackColor = System.Drawing.Color.White;
            this.cboGainSensor.DropDownHeight = 200;
            this.cboGainSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGainSensor.DropDownWidth = 0;
            this.cboGainSensor.Items.AddRange(new object[] {
            "2.0",
            "1.0",
            "0.5",
            "0.25"});
            this.cboGainSensor.Location = new System.Drawing.Point(217, 215);
            this.cboGainSensor.Name = "cboGainSensor";
            this.cboGainSensor.Size = new System.Drawing.Size(136, 24);
            this.cboGainSensor.TabIndex = 7;
            this.cboGainSensor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboGainSensor.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboGainSensor.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // welrevexGroupBox1
            // 
            this.welrevexGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox1.Controls.Add(this.label14);
            this.welrevexGroupBox1.Controls.Add(this.doubleBufferTableLayoutPanel1);
            this.welrevexGroupBox1.Location = new System.Drawing.Point(3, 265);
            this.welrevexGroupBox1.Name = "welrevexGroupBox1";
            this.welrevexGroupBox1.Size = new System.Drawing.Size(519, 283);
            this.welrevexGroupBox1.TabIndex = 8;
            this.welrevexGroupBox1.TabStop = false;
            this.welrevexGroupBox1.Text = "System ADC Conversion Setup";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(26, 28);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(305, 16);
            this.label14.TabIndex = 7;
            this.label14.Text = "Select all input signals for System ADC conversion.";
            // 
            // doubleBufferTableLayoutPanel1
            // 
            this.doubleBufferTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.doubleBufferTableLayoutPanel1.ColumnCount = 5;
            this.doubleBufferTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.66667F));
            this.doubleBufferTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.33333F));
            this.doubleBufferTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.33333F));
            this.doubleBufferTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.33333F));
            this.doubleBufferTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.33333F));
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label32, 0, 6);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkGround, 2, 8);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label30, 4, 5);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label28, 3, 5);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkVddSupply, 1, 8);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label25, 2, 5);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label22, 1, 5);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label13, 0, 4);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkAnalogInput3, 4, 6);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh4WorkingAmpOutput, 4, 4);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh3WorkingAmpOutput, 3, 4);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkAnalogInput2, 3, 6);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh2WorkingAmpOutput, 2, 4);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh1WorkingAmpOutput, 1, 4);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkAnalogInput1, 2, 6);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh4WorkingElectrode, 4, 3);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh3WorkingElectrode, 3, 3);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkAnalogInput0, 1, 6);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh2WorkingElectrode, 2, 3);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh1WorkingElectrode, 1, 3);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh4ReferenceElectrode, 4, 2);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh3ReferenceElectrode, 3, 2);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh2ReferenceElectrode, 2, 2);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh1ReferenceElectrode, 1, 2);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh4CounterElectrode, 4, 1);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh3CounterElectrode, 3, 1);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh2CounterElectrode, 2, 1);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label10, 0, 1);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label8, 4, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label7, 3, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label6, 2, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label5, 1, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label11, 0, 2);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label12, 0, 3);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.chkCh1CounterElectrode, 1, 1);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label16, 0, 8);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label33, 1, 7);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label34, 2, 7);
            this.doubleBufferTableLayoutPanel1.Location = new System.Drawing.Point(21, 47);
            this.doubleBufferTableLayoutPanel1.Name = "doubleBufferTableLayoutPanel1";
            this.doubleBufferTableLayoutPanel1.RowCount = 9;
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.doubleBufferTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.doubleBufferTableLayoutPanel1.Size = new System.Drawing.Size(453, 220);
            this.doubleBufferTableLayoutPanel1.TabIndex = 0;
            // 
            // label32
            // 
            this.label32.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(5, 149);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(80, 16);
            this.label32.TabIndex = 36;
            this.label32.Text = "Analog Input";
            // 
            // chkGround
            // 
            this.chkGround.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkGround.AutoSize = true;
            this.chkGround.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGround.Location = new System.Drawing.Point(288, 197);
            this.chkGround.Name = "chkGround";
            this.chkGround.Size = new System.Drawing.Size(19, 17);
            this.chkGround.TabIndex = 6;
            this.chkGround.UseVisualStyleBackColor = true;
            this.chkGround.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(400, 125);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(40, 16);
            this.label30.TabIndex = 35;
            this.label30.Text = "AIN 3";
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(338, 125);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 16);
            this.label28.TabIndex = 34;
            this.label28.Text = "AIN 2";
            // 
            // chkVddSupply
            // 
            this.chkVddSupply.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkVddSupply.AutoSize = true;
            this.chkVddSupply.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVddSupply.Location = new System.Drawing.Point(228, 197);
            this.chkVddSupply.Name = "chkVddSupply";
            this.chkVddSupply.Size = new System.Drawing.Size(19, 17);
            this.chkVddSupply.TabIndex = 5;
            this.chkVddSupply.UseVisualStyleBackColor = true;
            this.chkVddSupply.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(278, 125);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(40, 16);
            this.label25.TabIndex = 33;
            this.label25.Text = "AIN 1";
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(218, 125);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 16);
            this.label22.TabIndex = 32;
            this.label22.Text = "AIN 0";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 101);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 16);
            this.label13.TabIndex = 30;
            this.label13.Text = "Working Amp Output";
            // 
            // chkAnalogInput3
            // 
            this.chkAnalogInput3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkAnalogInput3.AutoSize = true;
            this.chkAnalogInput3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAnalogInput3.Location = new System.Drawing.Point(410, 149);
            this.chkAnalogInput3.Name = "chkAnalogInput3";
            this.chkAnalogInput3.Size = new System.Drawing.Size(19, 16);
            this.chkAnalogInput3.TabIndex = 4;
            this.chkAnalogInput3.UseVisualStyleBackColor = true;
            this.chkAnalogInput3.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkCh4WorkingAmpOutput
            // 
            this.chkCh4WorkingAmpOutput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh4WorkingAmpOutput.AutoSize = true;
            this.chkCh4WorkingAmpOutput.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh4WorkingAmpOutput.Location = new System.Drawing.Point(410, 101);
            this.chkCh4WorkingAmpOutput.Name = "chkCh4WorkingAmpOutput";
            this.chkCh4WorkingAmpOutput.Size = new System.Drawing.Size(19, 16);
            this.chkCh4WorkingAmpOutput.TabIndex = 28;
            this.chkCh4WorkingAmpOutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh4WorkingAmpOutput.UseVisualStyleBackColor = true;
            this.chkCh4WorkingAmpOutput.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkCh3WorkingAmpOutput
            // 
            this.chkCh3WorkingAmpOutput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh3WorkingAmpOutput.AutoSize = true;
            this.chkCh3WorkingAmpOutput.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh3WorkingAmpOutput.Location = new System.Drawing.Point(348, 101);
            this.chkCh3WorkingAmpOutput.Name = "chkCh3WorkingAmpOutput";
            this.chkCh3WorkingAmpOutput.Size = new System.Drawing.Size(19, 16);
            this.chkCh3WorkingAmpOutput.TabIndex = 27;
            this.chkCh3WorkingAmpOutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh3WorkingAmpOutput.UseVisualStyleBackColor = true;
            this.chkCh3WorkingAmpOutput.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkAnalogInput2
            // 
            this.chkAnalogInput2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkAnalogInput2.AutoSize = true;
            this.chkAnalogInput2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAnalogInput2.Location = new System.Drawing.Point(348, 149);
            this.chkAnalogInput2.Name = "chkAnalogInput2";
            this.chkAnalogInput2.Size = new System.Drawing.Size(19, 16);
            this.chkAnalogInput2.TabIndex = 3;
            this.chkAnalogInput2.UseVisualStyleBackColor = true;
            this.chkAnalogInput2.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkCh2WorkingAmpOutput
            // 
            this.chkCh2WorkingAmpOutput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh2WorkingAmpOutput.AutoSize = true;
            this.chkCh2WorkingAmpOutput.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh2WorkingAmpOutput.Location = new System.Drawing.Point(288, 101);
            this.chkCh2WorkingAmpOutput.Name = "chkCh2WorkingAmpOutput";
            this.chkCh2WorkingAmpOutput.Size = new System.Drawing.Size(19, 16);
            this.chkCh2WorkingAmpOutput.TabIndex = 26;
            this.chkCh2WorkingAmpOutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh2WorkingAmpOutput.UseVisualStyleBackColor = true;
            this.chkCh2WorkingAmpOutput.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkCh1WorkingAmpOutput
            // 
            this.chkCh1WorkingAmpOutput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh1WorkingAmpOutput.AutoSize = true;
            this.chkCh1WorkingAmpOutput.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh1WorkingAmpOutput.Location = new System.Drawing.Point(228, 101);
            this.chkCh1WorkingAmpOutput.Name = "chkCh1WorkingAmpOutput";
            this.chkCh1WorkingAmpOutput.Size = new System.Drawing.Size(19, 16);
            this.chkCh1WorkingAmpOutput.TabIndex = 25;
            this.chkCh1WorkingAmpOutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh1WorkingAmpOutput.UseVisualStyleBackColor = true;
            this.chkCh1WorkingAmpOutput.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkAnalogInput1
            // 
            this.chkAnalogInput1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkAnalogInput1.AutoSize = true;
            this.chkAnalogInput1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAnalogInput1.Location = new System.Drawing.Point(288, 149);
            this.chkAnalogInput1.Name = "chkAnalogInput1";
            this.chkAnalogInput1.Size = new System.Drawing.Size(19, 16);
            this.chkAnalogInput1.TabIndex = 2;
            this.chkAnalogInput1.UseVisualStyleBackColor = true;
            this.chkAnalogInput1.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkCh4WorkingElectrode
            // 
            this.chkCh4WorkingElectrode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh4WorkingElectrode.AutoSize = true;
            this.chkCh4WorkingElectrode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh4WorkingElectrode.Location = new System.Drawing.Point(410, 77);
            this.chkCh4WorkingElectrode.Name = "chkCh4WorkingElectrode";
            this.chkCh4WorkingElectrode.Size = new System.Drawing.Size(19, 16);
            this.chkCh4WorkingElectrode.TabIndex = 23;
            this.chkCh4WorkingElectrode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh4WorkingElectrode.UseVisualStyleBackColor = true;
            this.chkCh4WorkingElectrode.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkCh3WorkingElectrode
            // 
            this.chkCh3WorkingElectrode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh3WorkingElectrode.AutoSize = true;
            this.chkCh3WorkingElectrode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh3WorkingElectrode.Location = new System.Drawing.Point(348, 77);
            this.chkCh3WorkingElectrode.Name = "chkCh3WorkingElectrode";
            this.chkCh3WorkingElectrode.Size = new System.Drawing.Size(19, 16);
            this.chkCh3WorkingElectrode.TabIndex = 22;
            this.chkCh3WorkingElectrode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh3WorkingElectrode.UseVisualStyleBackColor = true;
            this.chkCh3WorkingElectrode.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkAnalogInput0
            // 
            this.chkAnalogInput0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkAnalogInput0.AutoSize = true;
            this.chkAnalogInput0.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAnalogInput0.Location = new System.Drawing.Point(228, 149);
            this.chkAnalogInput0.Name = "chkAnalogInput0";
            this.chkAnalogInput0.Size = new System.Drawing.Size(19, 16);
            this.chkAnalogInput0.TabIndex = 1;
            this.chkAnalogInput0.UseVisualStyleBackColor = true;
            this.chkAnalogInput0.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkCh2WorkingElectrode
            // 
            this.chkCh2WorkingElectrode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh2WorkingElectrode.AutoSize = true;
            this.chkCh2WorkingElectrode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh2WorkingElectrode.Location = new System.Drawing.Point(288, 77);
            this.chkCh2WorkingElectrode.Name = "chkCh2WorkingElectrode";
            this.chkCh2WorkingElectrode.Size = new System.Drawing.Size(19, 16);
            this.chkCh2WorkingElectrode.TabIndex = 21;
            this.chkCh2WorkingElectrode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh2WorkingElectrode.UseVisualStyleBackColor = true;
            this.chkCh2WorkingElectrode.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkCh1WorkingElectrode
            // 
            this.chkCh1WorkingElectrode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh1WorkingElectrode.AutoSize = true;
            this.chkCh1WorkingElectrode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh1WorkingElectrode.Location = new System.Drawing.Point(228, 77);
            this.chkCh1WorkingElectrode.Name = "chkCh1WorkingElectrode";
            this.chkCh1WorkingElectrode.Size = new System.Drawing.Size(19, 16);
            this.chkCh1WorkingElectrode.TabIndex = 20;
            this.chkCh1WorkingElectrode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh1WorkingElectrode.UseVisualStyleBackColor = true;
            this.chkCh1WorkingElectrode.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkCh4ReferenceElectrode
            // 
            this.chkCh4ReferenceElectrode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh4ReferenceElectrode.AutoSize = true;
            this.chkCh4ReferenceElectrode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh4ReferenceElectrode.Location = new System.Drawing.Point(410, 53);
            this.chkCh4ReferenceElectrode.Name = "chkCh4ReferenceElectrode";
            this.chkCh4ReferenceElectrode.Size = new System.Drawing.Size(19, 16);
            this.chkCh4ReferenceElectrode.TabIndex = 18;
            this.chkCh4ReferenceElectrode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh4ReferenceElectrode.UseVisualStyleBackColor = true;
            this.chkCh4ReferenceElectrode.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkCh3ReferenceElectrode
            // 
            this.chkCh3ReferenceElectrode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh3ReferenceElectrode.AutoSize = true;
            this.chkCh3ReferenceElectrode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh3ReferenceElectrode.Location = new System.Drawing.Point(348, 53);
            this.chkCh3ReferenceElectrode.Name = "chkCh3ReferenceElectrode";
            this.chkCh3ReferenceElectrode.Size = new System.Drawing.Size(19, 16);
            this.chkCh3ReferenceElectrode.TabIndex = 17;
            this.chkCh3ReferenceElectrode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh3ReferenceElectrode.UseVisualStyleBackColor = true;
            this.chkCh3ReferenceElectrode.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkCh2ReferenceElectrode
            // 
            this.chkCh2ReferenceElectrode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh2ReferenceElectrode.AutoSize = true;
            this.chkCh2ReferenceElectrode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh2ReferenceElectrode.Location = new System.Drawing.Point(288, 53);
            this.chkCh2ReferenceElectrode.Name = "chkCh2ReferenceElectrode";
            this.chkCh2ReferenceElectrode.Size = new System.Drawing.Size(19, 16);
            this.chkCh2ReferenceElectrode.TabIndex = 16;
            this.chkCh2ReferenceElectrode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh2ReferenceElectrode.UseVisualStyleBackColor = true;
            this.chkCh2ReferenceElectrode.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkCh1ReferenceElectrode
            // 
            this.chkCh1ReferenceElectrode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh1ReferenceElectrode.AutoSize = true;
            this.chkCh1ReferenceElectrode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh1ReferenceElectrode.Location = new System.Drawing.Point(228, 53);
            this.chkCh1ReferenceElectrode.Name = "chkCh1ReferenceElectrode";
            this.chkCh1ReferenceElectrode.Size = new System.Drawing.Size(19, 16);
            this.chkCh1ReferenceElectrode.TabIndex = 15;
            this.chkCh1ReferenceElectrode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh1ReferenceElectrode.UseVisualStyleBackColor = true;
            this.chkCh1ReferenceElectrode.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkCh4CounterElectrode
            // 
            this.chkCh4CounterElectrode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh4CounterElectrode.AutoSize = true;
            this.chkCh4CounterElectrode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh4CounterElectrode.Location = new System.Drawing.Point(410, 29);
            this.chkCh4CounterElectrode.Name = "chkCh4CounterElectrode";
            this.chkCh4CounterElectrode.Size = new System.Drawing.Size(19, 16);
            this.chkCh4CounterElectrode.TabIndex = 13;
            this.chkCh4CounterElectrode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh4CounterElectrode.UseVisualStyleBackColor = true;
            this.chkCh4CounterElectrode.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkCh3CounterElectrode
            // 
            this.chkCh3CounterElectrode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh3CounterElectrode.AutoSize = true;
            this.chkCh3CounterElectrode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh3CounterElectrode.Location = new System.Drawing.Point(348, 29);
            this.chkCh3CounterElectrode.Name = "chkCh3CounterElectrode";
            this.chkCh3CounterElectrode.Size = new System.Drawing.Size(19, 16);
            this.chkCh3CounterElectrode.TabIndex = 12;
            this.chkCh3CounterElectrode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh3CounterElectrode.UseVisualStyleBackColor = true;
            this.chkCh3CounterElectrode.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // chkCh2CounterElectrode
            // 
            this.chkCh2CounterElectrode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh2CounterElectrode.AutoSize = true;
            this.chkCh2CounterElectrode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh2CounterElectrode.Location = new System.Drawing.Point(288, 29);
            this.chkCh2CounterElectrode.Name = "chkCh2CounterElectrode";
            this.chkCh2CounterElectrode.Size = new System.Drawing.Size(19, 16);
            this.chkCh2CounterElectrode.TabIndex = 11;
            this.chkCh2CounterElectrode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh2CounterElectrode.UseVisualStyleBackColor = true;
            this.chkCh2CounterElectrode.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(112, 16);
            this.label10.TabIndex = 6;
            this.label10.Text = "Counter Electrode";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(400, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 16);
            this.label8.TabIndex = 4;
            this.label8.Text = "Ch. 4";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(338, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 16);
            this.label7.TabIndex = 3;
            this.label7.Text = "Ch. 3";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(278, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "Ch. 2";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Signal";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(218, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "Ch. 1";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(125, 16);
            this.label11.TabIndex = 7;
            this.label11.Text = "Reference Electrode";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 77);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(115, 16);
            this.label12.TabIndex = 8;
            this.label12.Text = "Working Electrode";
            // 
            // chkCh1CounterElectrode
            // 
            this.chkCh1CounterElectrode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkCh1CounterElectrode.AutoSize = true;
            this.chkCh1CounterElectrode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCh1CounterElectrode.Location = new System.Drawing.Point(228, 29);
            this.chkCh1CounterElectrode.Name = "chkCh1CounterElectrode";
            this.chkCh1CounterElectrode.Size = new System.Drawing.Size(19, 16);
            this.chkCh1CounterElectrode.TabIndex = 10;
            this.chkCh1CounterElectrode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCh1CounterElectrode.UseVisualStyleBackColor = true;
            this.chkCh1CounterElectrode.CheckedChanged += new System.EventHandler(this.OnWelrevexCheckBoxCheckChanged);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 198);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 16);
            this.label16.TabIndex = 37;
            this.label16.Text = "Power";
            // 
            // label33
            // 
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(220, 173);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(35, 16);
            this.label33.TabIndex = 38;
            this.label33.Text = "VDD";
            // 
            // label34
            // 
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(280, 173);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(36, 16);
            this.label34.TabIndex = 39;
            this.label34.Text = "GND";
            // 
            // welrevexGroupBox2
            // 
            this.welrevexGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox2.Controls.Add(this.cboTemperatureHighTripCount);
            this.welrevexGroupBox2.Controls.Add(this.label18);
            this.welrevexGroupBox2.Controls.Add(this.cboTemperatureLowTripCount);
            this.welrevexGroupBox2.Controls.Add(this.label9);
            this.welrevexGroupBox2.Controls.Add(this.lblTemperatureHighThreshold);
            this.welrevexGroupBox2.Controls.Add(this.txtHighThresholdCode);
            this.welrevexGroupBox2.Controls.Add(this.label26);
            this.welrevexGroupBox2.Controls.Add(this.cboHighTrip);
            this.welrevexGroupBox2.Controls.Add(this.label23);
            this.welrevexGroupBox2.Controls.Add(this.lblTemperatureLowThreshold);
            this.welrevexGroupBox2.Controls.Add(this.txtLowThreshholdCode);
            this.welrevexGroupBox2.Controls.Add(this.label21);
            this.welrevexGroupBox2.Controls.Add(this.cboLowTrip);
            this.welrevexGroupBox2.Controls.Add(this.label19);
            this.welrevexGroupBox2.Location = new System.Drawing.Point(675, 4);
            this.welrevexGroupBox2.Name = "welrevexGroupBox2";
            this.welrevexGroupBox2.Size = new System.Drawing.Size(200, 326);
            this.welrevexGroupBox2.TabIndex = 45;
            this.welrevexGroupBox2.TabStop = false;
            this.welrevexGroupBox2.Text = "Temperature Alarms";
            // 
            // cboTemperatureHighTripCount
            // 
            this.cboTemperatureHighTripCount.BackColor = System.Drawing.Color.White;
            this.cboTemperatureHighTripCount.DropDownHeight = 200;
            this.cboTemperatureHighTripCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemperatureHighTripCount.DropDownWidth = 0;
            this.cboTemperatureHighTripCount.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cboTemperatureHighTripCount.Location = new System.Drawing.Point(14, 245);
            this.cboTemperatureHighTripCount.Name = "cboTemperatureHighTripCount";
            this.cboTemperatureHighTripCount.Size = new System.Drawing.Size(140, 24);
            this.cboTemperatureHighTripCount.TabIndex = 17;
            this.cboTemperatureHighTripCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboTemperatureHighTripCount.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboTemperatureHighTripCount.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(14, 226);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(97, 16);
            this.label18.TabIndex = 16;
            this.label18.Text = "High Trip Count";
            // 
            // cboTemperatureLowTripCount
            // 
            this.cboTemperatureLowTripCount.BackColor = System.Drawing.Color.White;
            this.cboTemperatureLowTripCount.DropDownHeight = 200;
            this.cboTemperatureLowTripCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemperatureLowTripCount.DropDownWidth = 0;
            this.cboTemperatureLowTripCount.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cboTemperatureLowTripCount.Location = new System.Drawing.Point(14, 95);
            this.cboTemperatureLowTripCount.Name = "cboTemperatureLowTripCount";
            this.cboTemperatureLowTripCount.Size = new System.Drawing.Size(140, 24);
            this.cboTemperatureLowTripCount.TabIndex = 15;
            this.cboTemperatureLowTripCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboTemperatureLowTripCount.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboTemperatureLowTripCount.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 16);
            this.label9.TabIndex = 14;
            this.label9.Text = "Low Trip Count";
            // 
            // lblTemperatureHighThreshold
            // 
            this.lblTemperatureHighThreshold.AutoSize = true;
            this.lblTemperatureHighThreshold.Location = new System.Drawing.Point(92, 295);
            this.lblTemperatureHighThreshold.Name = "lblTemperatureHighThreshold";
            this.lblTemperatureHighThreshold.Size = new System.Drawing.Size(36, 16);
            this.lblTemperatureHighThreshold.TabIndex = 13;
            this.lblTemperatureHighThreshold.Text = "50°C";
            // 
            // txtHighThresholdCode
            // 
            this.txtHighThresholdCode.Location = new System.Drawing.Point(14, 293);
            this.txtHighThresholdCode.Name = "txtHighThresholdCode";
            this.txtHighThresholdCode.Size = new System.Drawing.Size(68, 22);
            this.txtHighThresholdCode.TabIndex = 12;
            this.txtHighThresholdCode.Text = "65535";
            this.txtHighThresholdCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTemperatureThresholdTextBoxKeyDown);
            this.txtHighThresholdCode.Leave += new System.EventHandler(this.OnTemperatureThresholdTextBoxLeave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(14, 273);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(128, 16);
            this.label26.TabIndex = 11;
            this.label26.Text = "High Threshold Code";
            // 
            // cboHighTrip
            // 
            this.cboHighTrip.BackColor = System.Drawing.Color.White;
            this.cboHighTrip.DropDownHeight = 200;
            this.cboHighTrip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHighTrip.DropDownWidth = 0;
            this.cboHighTrip.Items.AddRange(new object[] {
            "Consecutive",
            "Non-Consecutive"});
            this.cboHighTrip.Location = new System.Drawing.Point(14, 196);
            this.cboHighTrip.Name = "cboHighTrip";
            this.cboHighTrip.Size = new System.Drawing.Size(140, 24);
            this.cboHighTrip.TabIndex = 8;
            this.cboHighTrip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboHighTrip.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboHighTrip.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(14, 177);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(90, 16);
            this.label23.TabIndex = 7;
            this.label23.Text = "High Trip Type";
            // 
            // lblTemperatureLowThreshold
            // 
            this.lblTemperatureLowThreshold.AutoSize = true;
            this.lblTemperatureLowThreshold.Location = new System.Drawing.Point(91, 148);
            this.lblTemperatureLowThreshold.Name = "lblTemperatureLowThreshold";
            this.lblTemperatureLowThreshold.Size = new System.Drawing.Size(29, 16);
            this.lblTemperatureLowThreshold.TabIndex = 6;
            this.lblTemperatureLowThreshold.Text = "0°C";
            // 
            // txtLowThreshholdCode
            // 
            this.txtLowThreshholdCode.Location = new System.Drawing.Point(14, 146);
            this.txtLowThreshholdCode.Name = "txtLowThreshholdCode";
            this.txtLowThreshholdCode.Size = new System.Drawing.Size(68, 22);
            this.txtLowThreshholdCode.TabIndex = 5;
            this.txtLowThreshholdCode.Text = "0";
            this.txtLowThreshholdCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTemperatureThresholdTextBoxKeyDown);
            this.txtLowThreshholdCode.Leave += new System.EventHandler(this.OnTemperatureThresholdTextBoxLeave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 126);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(125, 16);
            this.label21.TabIndex = 4;
            this.label21.Text = "Low Threshold Code";
            // 
            // cboLowTrip
            // 
            this.cboLowTrip.BackColor = System.Drawing.Color.White;
            this.cboLowTrip.DropDownHeight = 200;
            this.cboLowTrip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLowTrip.DropDownWidth = 0;
            this.cboLowTrip.Items.AddRange(new object[] {
            "Consecutive",
            "Non-Consecutive"});
            this.cboLowTrip.Location = new System.Drawing.Point(14, 49);
            this.cboLowTrip.Name = "cboLowTrip";
            this.cboLowTrip.Size = new System.Drawing.Size(140, 24);
            this.cboLowTrip.TabIndex = 1;
            this.cboLowTrip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboLowTrip.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboLowTrip.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(14, 30);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(87, 16);
            this.label19.TabIndex = 0;
            this.label19.Text = "Low Trip Type";
            // 
            // gbTemperature
            // 
            this.gbTemperature.BackgroundColor = System.Drawing.Color.White;
            this.gbTemperature.Controls.Add(this.cboTemperatureResolution);
            this.gbTemperature.Controls.Add(this.label15);
            this.gbTemperature.Location = new System.Drawing.Point(675, 337);
            this.gbTemperature.Name = "gbTemperature";
            this.gbTemperature.Size = new System.Drawing.Size(200, 211);
            this.gbTemperature.TabIndex = 46;
            this.gbTemperature.TabStop = false;
            this.gbTemperature.Text = "Temperature";
            this.gbTemperature.Visible = false;
            // 
            // cboTemperatureResolution
            // 
            this.cboTemperatureResolution.BackColor = System.Drawing.Color.White;
            this.cboTemperatureResolution.DropDownHeight = 200;
            this.cboTemperatureResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemperatureResolution.DropDownWidth = 0;
            this.cboTemperatureResolution.Items.AddRange(new object[] {
            "13",
            "14",
            "15",
            "16"});
            this.cboTemperatureResolution.Location = new System.Drawing.Point(10, 48);
            this.cboTemperatureResolution.Name = "cboTemperatureResolution";
            this.cboTemperatureResolution.Size = new System.Drawing.Size(140, 24);
            this.cboTemperatureResolution.TabIndex = 15;
            this.cboTemperatureResolution.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboTemperatureResolution.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboTemperatureResolution.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(102, 16);
            this.label15.TabIndex = 14;
            this.label15.Text = "Resolution (bits)";
            // 
            // welrevexGroupBox4
            // 
            this.welrevexGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox4.Controls.Add(this.cboSystemHighTripCount);
            this.welrevexGroupBox4.Controls.Add(this.label24);
            this.welrevexGroupBox4.Controls.Add(this.cboSystemLowTripCount);
            this.welrevexGroupBox4.Controls.Add(this.lblSystemHighThreshold);
            this.welrevexGroupBox4.Controls.Add(this.label20);
            this.welrevexGroupBox4.Controls.Add(this.txtSystemHighThreshold);
            this.welrevexGroupBox4.Controls.Add(this.label17);
            this.welrevexGroupBox4.Controls.Add(this.cboSystemHighTrip);
            this.welrevexGroupBox4.Controls.Add(this.label27);
            this.welrevexGroupBox4.Controls.Add(this.lblSystemLowThreshold);
            this.welrevexGroupBox4.Controls.Add(this.txtSystemLowThreshold);
            this.welrevexGroupBox4.Controls.Add(this.label29);
            this.welrevexGroupBox4.Controls.Add(this.cboSystemLowTrip);
            this.welrevexGroupBox4.Controls.Add(this.label31);
            this.welrevexGroupBox4.Location = new System.Drawing.Point(881, 4);
            this.welrevexGroupBox4.Name = "welrevexGroupBox4";
            this.welrevexGroupBox4.Size = new System.Drawing.Size(200, 326);
            this.welrevexGroupBox4.TabIndex = 46;
            this.welrevexGroupBox4.TabStop = false;
            this.welrevexGroupBox4.Text = "System ADC Alarms";
            // 
            // cboSystemHighTripCount
            // 
            this.cboSystemHighTripCount.BackColor = System.Drawing.Color.White;
            this.cboSystemHighTripCount.DropDownHeight = 200;
            this.cboSystemHighTripCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSystemHighTripCount.DropDownWidth = 0;
            this.cboSystemHighTripCount.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cboSystemHighTripCount.Location = new System.Drawing.Point(14, 245);
            this.cboSystemHighTripCount.Name = "cboSystemHighTripCount";
            this.cboSystemHighTripCount.Size = new System.Drawing.Size(140, 24);
            this.cboSystemHighTripCount.TabIndex = 21;
            this.cboSystemHighTripCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSystemHighTripCount.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSystemHighTripCount.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(14, 226);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(97, 16);
            this.label24.TabIndex = 20;
            this.label24.Text = "High Trip Count";
            // 
            // cboSystemLowTripCount
            // 
            this.cboSystemLowTripCount.BackColor = System.Drawing.Color.White;
            this.cboSystemLowTripCount.DropDownHeight = 200;
            this.cboSystemLowTripCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSystemLowTripCount.DropDownWidth = 0;
            this.cboSystemLowTripCount.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cboSystemLowTripCount.Location = new System.Drawing.Point(14, 95);
            this.cboSystemLowTripCount.Name = "cboSystemLowTripCount";
            this.cboSystemLowTripCount.Size = new System.Drawing.Size(140, 24);
            this.cboSystemLowTripCount.TabIndex = 19;
            this.cboSystemLowTripCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSystemLowTripCount.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSystemLowTripCount.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // lblSystemHighThreshold
            // 
            this.lblSystemHighThreshold.AutoSize = true;
            this.lblSystemHighThreshold.Location = new System.Drawing.Point(92, 295);
            this.lblSystemHighThreshold.Name = "lblSystemHighThreshold";
            this.lblSystemHighThreshold.Size = new System.Drawing.Size(38, 16);
            this.lblSystemHighThreshold.TabIndex = 13;
            this.lblSystemHighThreshold.Text = "50nA";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(14, 76);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(94, 16);
            this.label20.TabIndex = 18;
            this.label20.Text = "Low Trip Count";
            // 
            // txtSystemHighThreshold
            // 
            this.txtSystemHighThreshold.Location = new System.Drawing.Point(14, 293);
            this.txtSystemHighThreshold.Name = "txtSystemHighThreshold";
            this.txtSystemHighThreshold.Size = new System.Drawing.Size(68, 22);
            this.txtSystemHighThreshold.TabIndex = 12;
            this.txtSystemHighThreshold.Text = "65535";
            this.txtSystemHighThreshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSystemThresholdTextBoxKeyDown);
            this.txtSystemHighThreshold.Leave += new System.EventHandler(this.OnSystemThresholdTextBoxLeave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(14, 273);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(128, 16);
            this.label17.TabIndex = 11;
            this.label17.Text = "High Threshold Code";
            // 
            // cboSystemHighTrip
            // 
            this.cboSystemHighTrip.BackColor = System.Drawing.Color.White;
            this.cboSystemHighTrip.DropDownHeight = 200;
            this.cboSystemHighTrip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSystemHighTrip.DropDownWidth = 0;
            this.cboSystemHighTrip.Items.AddRange(new object[] {
            "Consecutive",
            "Non-Consecutive"});
            this.cboSystemHighTrip.Location = new System.Drawing.Point(14, 196);
            this.cboSystemHighTrip.Name = "cboSystemHighTrip";
            this.cboSystemHighTrip.Size = new System.Drawing.Size(140, 24);
            this.cboSystemHighTrip.TabIndex = 8;
            this.cboSystemHighTrip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSystemHighTrip.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSystemHighTrip.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(14, 177);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(90, 16);
            this.label27.TabIndex = 7;
            this.label27.Text = "High Trip Type";
            // 
            // lblSystemLowThreshold
            // 
            this.lblSystemLowThreshold.AutoSize = true;
            this.lblSystemLowThreshold.Location = new System.Drawing.Point(91, 148);
            this.lblSystemLowThreshold.Name = "lblSystemLowThreshold";
            this.lblSystemLowThreshold.Size = new System.Drawing.Size(24, 16);
            this.lblSystemLowThreshold.TabIndex = 6;
            this.lblSystemLowThreshold.Text = "0V";
            // 
            // txtSystemLowThreshold
            // 
            this.txtSystemLowThreshold.Location = new System.Drawing.Point(14, 146);
            this.txtSystemLowThreshold.Name = "txtSystemLowThreshold";
            this.txtSystemLowThreshold.Size = new System.Drawing.Size(68, 22);
            this.txtSystemLowThreshold.TabIndex = 5;
            this.txtSystemLowThreshold.Text = "0";
            this.txtSystemLowThreshold.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSystemThresholdTextBoxKeyDown);
            this.txtSystemLowThreshold.Leave += new System.EventHandler(this.OnSystemThresholdTextBoxLeave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(14, 126);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(125, 16);
            this.label29.TabIndex = 4;
            this.label29.Text = "Low Threshold Code";
            // 
            // cboSystemLowTrip
            // 
            this.cboSystemLowTrip.BackColor = System.Drawing.Color.White;
            this.cboSystemLowTrip.DropDownHeight = 200;
            this.cboSystemLowTrip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSystemLowTrip.DropDownWidth = 0;
            this.cboSystemLowTrip.Items.AddRange(new object[] {
            "Consecutive",
            "Non-Consecutive"});
            this.cboSystemLowTrip.Location = new System.Drawing.Point(14, 49);
            this.cboSystemLowTrip.Name = "cboSystemLowTrip";
            this.cboSystemLowTrip.Size = new System.Drawing.Size(140, 24);
            this.cboSystemLowTrip.TabIndex = 1;
            this.cboSystemLowTrip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSystemLowTrip.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSystemLowTrip.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(14, 30);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(87, 16);
            this.label31.TabIndex = 0;
            this.label31.Text = "Low Trip Type";
            // 
            // SystemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.welrevexGroupBox4);
            this.Controls.Add(this.gbTemperature);
            this.Controls.Add(this.welrevexGroupBox2);
            this.Controls.Add(this.welrevexGroupBox1);
            this.Controls.Add(this.cboGainSensor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboGainVddGnd);
            this.Controls.Add(this.cboGainAin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkBypassInputVoltageBuffer);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SystemView";
            this.Size = new System.Drawing.Size(1085, 551);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.welrevexGroupBox1.ResumeLayout(false);
            this.welrevexGroupBox1.PerformLayout();
            this.doubleBufferTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferTableLayoutPanel1.PerformLayout();
            this.welrevexGroupBox2.ResumeLayout(false);
            this.welrevexGroupBox2.PerformLayout();
            this.gbTemperature.ResumeLayout(false);
            this.gbTemperature.PerformLayout();
            this.welrevexGroupBox4.ResumeLayout(false);
            this.welrevexGroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region SystemView.Fields

        private System.Windows.Forms.PictureBox pictureBox1;
        private WelrevexCheckBox chkBypassInputVoltageBuffer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private WelrevexComboBox cboGainAin;
        private WelrevexComboBox cboGainVddGnd;
        private System.Windows.Forms.Label label3;
        private WelrevexComboBox cboGainSensor;
        private WelrevexGroupBox welrevexGroupBox1;
        private System.Windows.Forms.TableLayoutPanel doubleBufferTableLayoutPanel1;
        private WelrevexCheckBox chkCh4WorkingAmpOutput;
        private WelrevexCheckBox chkCh3WorkingAmpOutput;
        private WelrevexCheckBox chkCh2WorkingAmpOutput;
        private WelrevexCheckBox chkCh1WorkingAmpOutput;
        private WelrevexCheckBox chkCh4WorkingElectrode;
        private WelrevexCheckBox chkCh3WorkingElectrode;
        private WelrevexCheckBox chkCh2WorkingElectrode;
        private WelrevexCheckBox chkCh1WorkingElectrode;
        private WelrevexCheckBox chkCh4ReferenceElectrode;
        private WelrevexCheckBox chkCh3ReferenceElectrode;
        private WelrevexCheckBox chkCh2ReferenceElectrode;
        private WelrevexCheckBox chkCh1ReferenceElectrode;
        private WelrevexCheckBox chkCh4CounterElectrode;
        private WelrevexCheckBox chkCh3CounterElectrode;
        private WelrevexCheckBox chkCh2CounterElectrode;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private WelrevexCheckBox chkCh1CounterElectrode;
        private WelrevexCheckBox chkAnalogInput0;
        private WelrevexCheckBox chkGround;
        private WelrevexCheckBox chkVddSupply;
        private WelrevexCheckBox chkAnalogInput3;
        private WelrevexCheckBox chkAnalogInput2;
        private WelrevexCheckBox chkAnalogInput1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private WelrevexGroupBox welrevexGroupBox2;
        private System.Windows.Forms.Label lblTemperatureHighThreshold;
        private System.Windows.Forms.TextBox txtHighThresholdCode;
        private System.Windows.Forms.Label label26;
        private WelrevexComboBox cboHighTrip;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblTemperatureLowThreshold;
        private System.Windows.Forms.TextBox txtLowThreshholdCode;
        private System.Windows.Forms.Label label21;
        private WelrevexComboBox cboLowTrip;
        private System.Windows.Forms.Label label19;
        private WelrevexGroupBox gbTemperature;
        private WelrevexComboBox cboTemperatureResolution;
        private System.Windows.Forms.Label label15;
        private WelrevexGroupBox welrevexGroupBox4;
        private System.Windows.Forms.Label lblSystemHighThreshold;
        private System.Windows.Forms.TextBox txtSystemHighThreshold;
        private System.Windows.Forms.Label label17;
        private WelrevexComboBox cboSystemHighTrip;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblSystemLowThreshold;
        private System.Windows.Forms.TextBox txtSystemLowThreshold;
        private System.Windows.Forms.Label label29;
        private WelrevexComboBox cboSystemLowTrip;
        private System.Windows.Forms.Label label31;
        private WelrevexComboBox cboTemperatureHighTripCount;
        private System.Windows.Forms.Label label18;
        private WelrevexComboBox cboTemperatureLowTripCount;
        private System.Windows.Forms.Label label9;
        private WelrevexComboBox cboSystemHighTripCount;
        private System.Windows.Forms.Label label24;
        private WelrevexComboBox cboSystemLowTripCount;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ToolTip toolTip1;

        #endregion
    }
}

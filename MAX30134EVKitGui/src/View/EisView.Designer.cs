namespace MAX30134EVKitGui.View
{
    partial class EisView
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.lblClockDivCode = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblFineFreqCode = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblFastTrim = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblSlowTrim = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblPhaseAdvance = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFrequency = new System.Windows.Forms.TextBox();
            this.btnRunCalibration = new WelrevexStyle.WelrevexButton();
            this.welrevexGroupBox1 = new WelrevexStyle.WelrevexGroupBox();
            this.welrevexGroupBox2 = new WelrevexStyle.WelrevexGroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboAdcFullScaleRange = new WelrevexStyle.WelrevexComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboNumberOfSineWaves = new WelrevexStyle.WelrevexComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboOffset = new WelrevexStyle.WelrevexComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboCalibrationResistor = new WelrevexStyle.WelrevexComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboSettle = new WelrevexStyle.WelrevexComboBox();
            this.welrevexGroupBox3 = new WelrevexStyle.WelrevexGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboDacSelect = new WelrevexStyle.WelrevexComboBox();
            this.chkDacEnable = new WelrevexStyle.WelrevexCheckBox();
            this.txtDacValue = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.welrevexGroupBox1.SuspendLayout();
            this.welrevexGroupBox2.SuspendLayout();
            this.welrevexGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblClockDivCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label15, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFineFreqCode, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFastTrim, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label20, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblSlowTrim, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label21, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblPhaseAdvance, 1, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 77);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(170, 97);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(104, 16);
            this.label14.TabIndex = 10;
            this.label14.Text = "Clock Div Code:";
            // 
            // lblClockDivCode
            // 
            this.lblClockDivCode.AutoSize = true;
            this.lblClockDivCode.Location = new System.Drawing.Point(122, 0);
            this.lblClockDivCode.Name = "lblClockDivCode";
            this.lblClockDivCode.Size = new System.Drawing.Size(15, 16);
            this.lblClockDivCode.TabIndex = 11;
            this.lblClockDivCode.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(104, 16);
            this.label15.TabIndex = 12;
            this.label15.Text = "Fine Freq Code:";
            // 
            // lblFineFreqCode
            // 
            this.lblFineFreqCode.AutoSize = true;
            this.lblFineFreqCode.Location = new System.Drawing.Point(122, 19);
            this.lblFineFreqCode.Name = "lblFineFreqCode";
            this.lblFineFreqCode.Size = new System.Drawing.Size(15, 16);
            this.lblFineFreqCode.TabIndex = 13;
            this.lblFineFreqCode.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 38);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(104, 16);
            this.label16.TabIndex = 14;
            this.label16.Text = "Fast Trim Code:";
            // 
            // lblFastTrim
            // 
            this.lblFastTrim.AutoSize = true;
            this.lblFastTrim.Location = new System.Drawing.Point(122, 38);
            this.lblFastTrim.Name = "lblFastTrim";
            this.lblFastTrim.Size = new System.Drawing.Size(15, 16);
            this.lblFastTrim.TabIndex = 15;
            this.lblFastTrim.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 57);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(104, 16);
            this.label20.TabIndex = 16;
            this.label20.Text = "Slow Trim Code:";
            // 
            // lblSlowTrim
            // 
            this.lblSlowTrim.AutoSize = true;
            this.lblSlowTrim.Location = new System.Drawing.Point(122, 57);
            this.lblSlowTrim.Name = "lblSlowTrim";
            this.lblSlowTrim.Size = new System.Drawing.Size(15, 16);
            this.lblSlowTrim.TabIndex = 17;
            this.lblSlowTrim.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 76);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(104, 16);
            this.label21.TabIndex = 18;
            this.label21.Text = "Phase Adv Code:";
            // 
            // lblPhaseAdvance
            // 
            this.lblPhaseAdvance.AutoSize = true;
            this.lblPhaseAdvance.Location = new System.Drawing.Point(122, 76);
            this.lblPhaseAdvance.Name = "lblPhaseAdvance";
            this.lblPhaseAdvance.Size = new System.Drawing.Size(15, 16);
            this.lblPhaseAdvance.TabIndex = 19;
            this.lblPhaseAdvance.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Frequency (Hz)";
            // 
            // txtFrequency
            // 
            this.txtFrequency.Location = new System.Drawing.Point(9, 47);
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.Size = new System.Drawing.Size(137, 22);
            this.txtFrequency.TabIndex = 1;
            this.txtFrequency.Text = "0";
            this.txtFrequency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFrequencyKeyDown);
            this.txtFrequency.Leave += new System.EventHandler(this.OnFrequencyLeave);
            // 
            // btnRunCalibration
            // 
            this.btnRunCalibration.Location = new System.Drawing.Point(9, 182);
            this.btnRunCalibration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRunCalibration.Name = "btnRunCalibration";
            this.btnRunCalibration.Size = new System.Drawing.Size(137, 30);
            this.btnRunCalibration.TabIndex = 3;
            this.btnRunCalibration.Text = "Run Calibration";
            this.btnRunCalibration.UseVisualStyleBackColor = true;
            this.btnRunCalibration.Click += new System.EventHandler(this.OnRunCalibrationClick);
            // 
            // welrevexGroupBox1
            // 
            this.welrevexGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox1.Controls.Add(this.label1);
            this.welrevexGroupBox1.Controls.Add(this.txtFrequency);
            this.welrevexGroupBox1.Controls.Add(this.tableLayoutPanel1);
            this.welrevexGroupBox1.Controls.Add(this.btnRunCalibration);
            this.welrevexGroupBox1.Location = new System.Drawing.Point(12, 3);
            this.welrevexGroupBox1.Name = "welrevexGroupBox1";
            this.welrevexGroupBox1.Size = new System.Drawing.Size(194, 225);
            this.welrevexGroupBox1.TabIndex = 0;
            this.welrevexGroupBox1.TabStop = false;
            this.welrevexGroupBox1.Text = "EIS Frequency";
            // 
            // welrevexGroupBox2
            // 
            this.welrevexGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox2.Controls.Add(this.label5);
            this.welrevexGroupBox2.Controls.Add(this.cboAdcFullScaleRange);
            this.welrevexGroupBox2.Controls.Add(this.label6);
            this.welrevexGroupBox2.Controls.Add(this.cboNumberOfSineWaves);
            this.welrevexGroupBox2.Controls.Add(this.label7);
            this.welrevexGroupBox2.Controls.Add(this.cboOffset);
            this.welrevexGroupBox2.Controls.Add(this.label8);
            this.welrevexGroupBox2.Controls.Add(this.cboCalibrationResistor);
            this.welrevexGroupBox2.Controls.Add(this.label9);
            this.welrevexGroupBox2.Controls.Add(this.cboSettle);
            this.welrevexGroupBox2.Location = new System.Drawing.Point(212, 3);
            this.welrevexGroupBox2.Name = "welrevexGroupBox2";
            this.welrevexGroupBox2.Size = new System.Drawing.Size(194, 281);
            this.welrevexGroupBox2.TabIndex = 2;
            this.welrevexGroupBox2.TabStop = false;
            this.welrevexGroupBox2.Text = "EIS Settings";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "ADC Full Scale (μA)";
            // 
            // cboAdcFullScaleRange
            // 
            this.cboAdcFullScaleRange.BackColor = System.Drawing.Color.White;
            this.cboAdcFullScaleRange.DropDownHeight = 200;
            this.cboAdcFullScaleRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAdcFullScaleRange.DropDownWidth = 0;
            this.cboAdcFullScaleRange.Items.AddRange(new object[] {
            "2",
            "4",
            "10",
            "20"});
            this.cboAdcFullScaleRange.Location = new System.Drawing.Point(9, 47);
            this.cboAdcFullScaleRange.Name = "cboAdcFullScaleRange";
            this.cboAdcFullScaleRange.Size = new System.Drawing.Size(137, 24);
            this.cboAdcFullScaleRange.TabIndex = 1;
            this.cboAdcFullScaleRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboAdcFullScaleRange.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboAdcFullScaleRange.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "Number of Sine Waves";
            // 
            // cboNumberOfSineWaves
            // 
            this.cboNumberOfSineWaves.BackColor = System.Drawing.Color.White;
            this.cboNumberOfSineWaves.DropDownHeight = 200;
            this.cboNumberOfSineWaves.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumberOfSineWaves.DropDownWidth = 0;
            this.cboNumberOfSineWaves.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64",
            "128"});
            this.cboNumberOfSineWaves.Location = new System.Drawing.Point(9, 96);
            this.cboNumberOfSineWaves.Name = "cboNumberOfSineWaves";
            this.cboNumberOfSineWaves.Size = new System.Drawing.Size(137, 24);
            this.cboNumberOfSineWaves.TabIndex = 3;
            this.cboNumberOfSineWaves.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboNumberOfSineWaves.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboNumberOfSineWaves.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 126);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 16);
            this.label7.TabIndex = 4;
            this.label7.Text = "Offset Factor";
            // 
            // cboOffset
            // 
            this.cboOffset.BackColor = System.Drawing.Color.White;
            this.cboOffset.DropDownHeight = 200;
            this.cboOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOffset.DropDownWidth = 0;
            this.cboOffset.Items.AddRange(new object[] {
            "0.5",
            "0.4375",
            "0.375",
            "0.3125",
            "0.25",
            "0.1875",
            "0.125"});
            this.cboOffset.Location = new System.Drawing.Point(9, 145);
            this.cboOffset.Name = "cboOffset";
            this.cboOffset.Size = new System.Drawing.Size(137, 24);
            this.cboOffset.TabIndex = 5;
            this.cboOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboOffset.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboOffset.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 175);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 16);
            this.label8.TabIndex = 6;
            this.label8.Text = "Calibration Resistor (Ω)";
            // 
            // cboCalibrationResistor
            // 
            this.cboCalibrationResistor.BackColor = System.Drawing.Color.White;
            this.cboCalibrationResistor.DropDownHeight = 200;
            this.cboCalibrationResistor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCalibrationResistor.DropDownWidth = 0;
            this.cboCalibrationResistor.Items.AddRange(new object[] {
            "0",
            "26390",
            "13190",
            "6597"});
            this.cboCalibrationResistor.Location = new System.Drawing.Point(9, 194);
            this.cboCalibrationResistor.Name = "cboCalibrationResistor";
            this.cboCalibrationResistor.Size = new System.Drawing.Size(137, 24);
            this.cboCalibrationResistor.TabIndex = 7;
            this.cboCalibrationResistor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboCalibrationResistor.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboCalibrationResistor.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 224);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(140, 16);
            this.label9.TabIndex = 8;
            this.label9.Text = "Settle (Sine Waves)";
            // 
            // cboSettle
            // 
            this.cboSettle.BackColor = System.Drawing.Color.White;
            this.cboSettle.DropDownHeight = 200;
            this.cboSettle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSettle.DropDownWidth = 0;
            this.cboSettle.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cboSettle.Location = new System.Drawing.Point(9, 243);
            this.cboSettle.Name = "cboSettle";
            this.cboSettle.Size = new System.Drawing.Size(137, 24);
            this.cboSettle.TabIndex = 9;
            this.cboSettle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSettle.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSettle.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // welrevexGroupBox3
            // 
            this.welrevexGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox3.Controls.Add(this.label2);
            this.welrevexGroupBox3.Controls.Add(this.cboDacSelect);
            this.welrevexGroupBox3.Controls.Add(this.chkDacEnable);
            this.welrevexGroupBox3.Controls.Add(this.txtDacValue);
            this.welrevexGroupBox3.Controls.Add(this.label18);
            this.welrevexGroupBox3.Location = new System.Drawing.Point(12, 234);
            this.welrevexGroupBox3.Name = "welrevexGroupBox3";
            this.welrevexGroupBox3.Size = new System.Drawing.Size(194, 134);
            this.welrevexGroupBox3.TabIndex = 1;
            this.welrevexGroupBox3.TabStop = false;
            this.welrevexGroupBox3.Text = "DAC Start (Sensor Setting)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "EIS DAC";
            // 
            // cboDacSelect
            // 
            this.cboDacSelect.BackColor = System.Drawing.Color.White;
            this.cboDacSelect.DropDownHeight = 200;
            this.cboDacSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDacSelect.DropDownWidth = 0;
            this.cboDacSelect.Items.AddRange(new object[] {
            "DAC A",
            "DAC B",
            "DAC C",
            "DAC D"});
            this.cboDacSelect.Location = new System.Drawing.Point(9, 47);
            this.cboDacSelect.Name = "cboDacSelect";
            this.cboDacSelect.Size = new System.Drawing.Size(137, 24);
            this.cboDacSelect.TabIndex = 1;
            this.cboDacSelect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboDacSelect.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboDacSelect.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // chkDacEnable
            // 
            this.chkDacEnable.AutoSize = true;
            this.chkDacEnable.Enabled = false;
            this.chkDacEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDacEnable.Location = new System.Drawing.Point(11, 78);
            this.chkDacEnable.Name = "chkDacEnable";
            this.chkDacEnable.Size = new System.Drawing.Size(101, 17);
            this.chkDacEnable.TabIndex = 2;
            this.chkDacEnable.Text = "DAC n Enable";
            this.chkDacEnable.UseVisualStyleBackColor = true;
            // 
            // txtDacValue
            // 
            this.txtDacValue.Location = new System.Drawing.Point(14, 101);
            this.txtDacValue.Name = "txtDacValue";
            this.txtDacValue.ReadOnly = true;
            this.txtDacValue.Size = new System.Drawing.Size(77, 22);
            this.txtDacValue.TabIndex = 3;
            this.txtDacValue.Text = "0.000";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Enabled = false;
            this.label18.Location = new System.Drawing.Point(95, 104);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 16);
            this.label18.TabIndex = 4;
            this.label18.Text = "V";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::MAX30134EVKitGui.Properties.Resources.eis_block_open;
            this.pictureBox1.Location = new System.Drawing.Point(412, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(537, 471);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // EisView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.welrevexGroupBox1);
            this.Controls.Add(this.welrevexGroupBox3);
            this.Controls.Add(this.welrevexGroupBox2);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "EisView";
            this.Size = new System.Drawing.Size(952, 562);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.welrevexGroupBox1.ResumeLayout(false);
            this.welrevexGroupBox1.PerformLayout();
            this.welrevexGroupBox2.ResumeLayout(false);
            this.welrevexGroupBox2.PerformLayout();
            this.welrevexGroupBox3.ResumeLayout(false);
            this.welrevexGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblClockDivCode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblFineFreqCode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblFastTrim;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblSlowTrim;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblPhaseAdvance;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFrequency;
        private WelrevexStyle.WelrevexButton btnRunCalibration;
        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox1;
        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox2;
        private System.Windows.Forms.Label label5;
        private WelrevexStyle.WelrevexComboBox cboAdcFullScaleRange;
        private System.Windows.Forms.Label label6;
        private WelrevexStyle.WelrevexComboBox cboNumberOfSineWaves;
        private System.Windows.Forms.Label label7;
        private WelrevexStyle.WelrevexComboBox cboOffset;
        private System.Windows.Forms.Label label8;
        private WelrevexStyle.WelrevexComboBox cboCalibrationResistor;
        private System.Windows.Forms.Label label9;
        private WelrevexStyle.WelrevexComboBox cboSettle;
        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox3;
        private System.Windows.Forms.Label label2;
        private WelrevexStyle.WelrevexComboBox cboDacSelect;
        private WelrevexStyle.WelrevexCheckBox chkDacEnable;
        private System.Windows.Forms.TextBox txtDacValue;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}

namespace MAX30134EVKitGui.View
{
    partial class CVSwvView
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
            this.label16 = new System.Windows.Forms.Label();
            this.lblFastTrim = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblSlowTrim = new System.Windows.Forms.Label();
            this.lblPhaseAdvance = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblFrequencyActual = new System.Windows.Forms.Label();
            this.cboACMode = new WelrevexStyle.WelrevexComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblStepTime = new System.Windows.Forms.Label();
            this.welrevexGroupBox1 = new WelrevexStyle.WelrevexGroupBox();
            this.cboStepVoltage = new WelrevexStyle.WelrevexComboBox();
            this.lblDacStopCode = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEisDacStop = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.welrevexGroupBox2 = new WelrevexStyle.WelrevexGroupBox();
            this.cboIntegrationTime = new WelrevexStyle.WelrevexComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboClockPeriod = new WelrevexStyle.WelrevexComboBox();
            this.cboSineAmplitude = new WelrevexStyle.WelrevexComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.welrevexGroupBox3 = new WelrevexStyle.WelrevexGroupBox();
            this.chkDacEnable = new WelrevexStyle.WelrevexCheckBox();
            this.txtDacValue = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.welrevexGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.welrevexGroupBox2.SuspendLayout();
            this.welrevexGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.67533F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.32467F));
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblClockDivCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFastTrim, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label20, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSlowTrim, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 123);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(154, 59);
            this.tableLayoutPanel1.TabIndex = 57;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 46;
            this.label14.Text = "Clock Div Code:";
            // 
            // lblClockDivCode
            // 
            this.lblClockDivCode.AutoSize = true;
            this.lblClockDivCode.Location = new System.Drawing.Point(118, 0);
            this.lblClockDivCode.Name = "lblClockDivCode";
            this.lblClockDivCode.Size = new System.Drawing.Size(15, 16);
            this.lblClockDivCode.TabIndex = 41;
            this.lblClockDivCode.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 19);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 16);
            this.label16.TabIndex = 48;
            this.label16.Text = "Fast Trim Code:";
            // 
            // lblFastTrim
            // 
            this.lblFastTrim.AutoSize = true;
            this.lblFastTrim.Location = new System.Drawing.Point(118, 19);
            this.lblFastTrim.Name = "lblFastTrim";
            this.lblFastTrim.Size = new System.Drawing.Size(15, 16);
            this.lblFastTrim.TabIndex = 43;
            this.lblFastTrim.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 38);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(103, 16);
            this.label20.TabIndex = 49;
            this.label20.Text = "Slow Trim Code:";
            // 
            // lblSlowTrim
            // 
            this.lblSlowTrim.AutoSize = true;
            this.lblSlowTrim.Location = new System.Drawing.Point(118, 38);
            this.lblSlowTrim.Name = "lblSlowTrim";
            this.lblSlowTrim.Size = new System.Drawing.Size(15, 16);
            this.lblSlowTrim.TabIndex = 44;
            this.lblSlowTrim.Text = "0";
            // 
            // lblPhaseAdvance
            // 
            this.lblPhaseAdvance.AutoSize = true;
            this.lblPhaseAdvance.Location = new System.Drawing.Point(571, 491);
            this.lblPhaseAdvance.Name = "lblPhaseAdvance";
            this.lblPhaseAdvance.Size = new System.Drawing.Size(15, 16);
            this.lblPhaseAdvance.TabIndex = 45;
            this.lblPhaseAdvance.Text = "0";
            this.lblPhaseAdvance.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(456, 491);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(107, 16);
            this.label21.TabIndex = 50;
            this.label21.Text = "Phase Adv Code:";
            this.label21.Visible = false;
            // 
            // lblFrequencyActual
            // 
            this.lblFrequencyActual.AutoSize = true;
            this.lblFrequencyActual.Location = new System.Drawing.Point(379, 491);
            this.lblFrequencyActual.Name = "lblFrequencyActual";
            this.lblFrequencyActual.Size = new System.Drawing.Size(33, 16);
            this.lblFrequencyActual.TabIndex = 56;
            this.lblFrequencyActual.Text = "10.0";
            this.lblFrequencyActual.Visible = false;
            // 
            // cboACMode
            // 
            this.cboACMode.BackColor = System.Drawing.Color.White;
            this.cboACMode.DropDownHeight = 200;
            this.cboACMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboACMode.DropDownWidth = 0;
            this.cboACMode.Items.AddRange(new object[] {
            "EIS",
            "CV",
            "SWV"});
            this.cboACMode.Location = new System.Drawing.Point(9, 47);
            this.cboACMode.Name = "cboACMode";
            this.cboACMode.Size = new System.Drawing.Size(137, 24);
            this.cboACMode.TabIndex = 54;
            this.cboACMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboACMode.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboACMode.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 28);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 16);
            this.label13.TabIndex = 53;
            this.label13.Text = "AC Mode";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(296, 491);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 16);
            this.label17.TabIndex = 58;
            this.label17.Text = "Actual (ms):";
            this.label17.Visible = false;
            // 
            // lblStepTime
            // 
            this.lblStepTime.AutoSize = true;
            this.lblStepTime.Location = new System.Drawing.Point(6, 77);
            this.lblStepTime.Name = "lblStepTime";
            this.lblStepTime.Size = new System.Drawing.Size(97, 16);
            this.lblStepTime.TabIndex = 52;
            this.lblStepTime.Text = "Step Time (ms)";
            // 
            // welrevexGroupBox1
            // 
            this.welrevexGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox1.Controls.Add(this.cboStepVoltage);
            this.welrevexGroupBox1.Controls.Add(this.lblDacStopCode);
            this.welrevexGroupBox1.Controls.Add(this.label3);
            this.welrevexGroupBox1.Controls.Add(this.txtEisDacStop);
            this.welrevexGroupBox1.Controls.Add(this.label11);
            this.welrevexGroupBox1.Controls.Add(this.label2);
            this.welrevexGroupBox1.Location = new System.Drawing.Point(12, 382);
            this.welrevexGroupBox1.Name = "welrevexGroupBox1";
            this.welrevexGroupBox1.Size = new System.Drawing.Size(194, 172);
            this.welrevexGroupBox1.TabIndex = 59;
            this.welrevexGroupBox1.TabStop = false;
            this.welrevexGroupBox1.Text = "CV/SWV Settings";
            // 
            // cboStepVoltage
            // 
            this.cboStepVoltage.BackColor = System.Drawing.Color.White;
            this.cboStepVoltage.DropDownHeight = 200;
            this.cboStepVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStepVoltage.DropDownWidth = 0;
            this.cboStepVoltage.Items.AddRange(new object[] {
            "0.375",
            "0.75",
            "1.125",
            "1.5",
            "1.875",
            "2.25",
            "2.625",
            "3",
            "3.375",
            "3.75",
            "4.125",
            "4.5",
            "4.875",
            "5.25",
            "5.625",
            "6"});
            this.cboStepVoltage.Location = new System.Drawing.Point(9, 119);
            this.cboStepVoltage.Name = "cboStepVoltage";
            this.cboStepVoltage.Size = new System.Drawing.Size(137, 24);
            this.cboStepVoltage.TabIndex = 14;
            this.cboStepVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboStepVoltage.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboStepVoltage.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // lblDacStopCode
            // 
            this.lblDacStopCode.AutoSize = true;
            this.lblDacStopCode.Location = new System.Drawing.Point(84, 76);
            this.lblDacStopCode.Name = "lblDacStopCode";
            this.lblDacStopCode.Size = new System.Drawing.Size(15, 16);
            this.lblDacStopCode.TabIndex = 10;
            this.lblDacStopCode.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "Code:";
            // 
            // txtEisDacStop
            // 
            this.txtEisDacStop.Location = new System.Drawing.Point(9, 48);
            this.txtEisDacStop.Name = "txtEisDacStop";
            this.txtEisDacStop.Size = new System.Drawing.Size(100, 22);
            this.txtEisDacStop.TabIndex = 8;
            this.txtEisDacStop.Text = "0";
            this.txtEisDacStop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEisDacKeyDown);
            this.txtEisDacStop.Leave += new System.EventHandler(this.OnEisDacStopLeave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 100);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 16);
            this.label11.TabIndex = 7;
            this.label11.Text = "Step (mV)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "Stop (V)";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::MAX30134EVKitGui.Properties.Resources.CV_SWV_Timing_Diagram;
            this.pictureBox1.Location = new System.Drawing.Point(212, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(801, 471);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 60;
            this.pictureBox1.TabStop = false;
            // 
            // welrevexGroupBox2
            // 
            this.welrevexGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox2.Controls.Add(this.cboIntegrationTime);
            this.welrevexGroupBox2.Controls.Add(this.label4);
            this.welrevexGroupBox2.Controls.Add(this.cboClockPeriod);
            this.welrevexGroupBox2.Controls.Add(this.cboSineAmplitude);
            this.welrevexGroupBox2.Controls.Add(this.label1);
            this.welrevexGroupBox2.Controls.Add(this.label13);
            this.welrevexGroupBox2.Controls.Add(this.lblStepTime);
            this.welrevexGroupBox2.Controls.Add(this.tableLayoutPanel1);
            this.welrevexGroupBox2.Controls.Add(this.cboACMode);
            this.welrevexGroupBox2.Location = new System.Drawing.Point(12, 3);
            this.welrevexGroupBox2.Name = "welrevexGroupBox2";
            this.welrevexGroupBox2.Size = new System.Drawing.Size(194, 281);
            this.welrevexGroupBox2.TabIndex = 60;
            this.welrevexGroupBox2.TabStop = false;
            this.welrevexGroupBox2.Text = "AC Settings";
            // 
            // cboIntegrationTime
            // 
            this.cboIntegrationTime.BackColor = System.Drawing.Color.White;
            this.cboIntegrationTime.DropDownHeight = 200;
            this.cboIntegrationTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIntegrationTime.DropDownWidth = 0;
            this.cboIntegrationTime.Items.AddRange(new object[] {
            "50",
            "200"});
            this.cboIntegrationTime.Location = new System.Drawing.Point(9, 253);
            this.cboIntegrationTime.Name = "cboIntegrationTime";
            this.cboIntegrationTime.Size = new System.Drawing.Size(137, 24);
            this.cboIntegrationTime.TabIndex = 63;
            this.cboIntegrationTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboIntegrationTime.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboIntegrationTime.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 234);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 16);
            this.label4.TabIndex = 62;
            this.label4.Text = "Integration Time (μs)";
            // 
            // cboClockPeriod
            // 
            this.cboClockPeriod.BackColor = System.Drawing.Color.White;
            this.cboClockPeriod.DropDownHeight = 200;
            this.cboClockPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClockPeriod.DropDownWidth = 0;
            this.cboClockPeriod.Items.AddRange(new object[] {
            "0.8",
            "1.6",
            "3.2",
            "6.4"});
            this.cboClockPeriod.Location = new System.Drawing.Point(9, 96);
            this.cboClockPeriod.Name = "cboClockPeriod";
            this.cboClockPeriod.Size = new System.Drawing.Size(137, 24);
            this.cboClockPeriod.TabIndex = 61;
            this.cboClockPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboClockPeriod.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboClockPeriod.SelectedIndexChanged += new System.EventHandler(this.OnCboClockPeriodSelectedIndexChanged);
            // 
            // cboSineAmplitude
            // 
            this.cboSineAmplitude.BackColor = System.Drawing.Color.White;
            this.cboSineAmplitude.DropDownHeight = 200;
            this.cboSineAmplitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSineAmplitude.DropDownWidth = 0;
            this.cboSineAmplitude.Items.AddRange(new object[] {
            "5 or ±2.5",
            "10 or ±5",
            "15 or ±7.5",
            "20 or ±10",
            "25 or ±12.5",
            "30 or ±15",
            "35 or ±17.5",
            "40 or ±20",
            "45 or ±22.5",
            "50 or ±25",
            "55 or ±27.5",
            "60 or ±30",
            "65 or ±32.5",
            "70 or ±35",
            "75 or ±37.5",
            "80 or ±40",
            ""});
            this.cboSineAmplitude.Location = new System.Drawing.Point(9, 206);
            this.cboSineAmplitude.Name = "cboSineAmplitude";
            this.cboSineAmplitude.Size = new System.Drawing.Size(137, 24);
            this.cboSineAmplitude.TabIndex = 60;
            this.cboSineAmplitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboSineAmplitude.TextAlignDropDownList = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSineAmplitude.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexComboBoxSelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 187);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 16);
            this.label1.TabIndex = 59;
            this.label1.Text = "Amplitude (mVpp)";
            // 
            // welrevexGroupBox3
            // 
            this.welrevexGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox3.Controls.Add(this.chkDacEnable);
            this.welrevexGroupBox3.Controls.Add(this.txtDacValue);
            this.welrevexGroupBox3.Controls.Add(this.label18);
            this.welrevexGroupBox3.Location = new System.Drawing.Point(12, 290);
            this.welrevexGroupBox3.Name = "welrevexGroupBox3";
            this.welrevexGroupBox3.Size = new System.Drawing.Size(194, 86);
            this.welrevexGroupBox3.TabIndex = 60;
            this.welrevexGroupBox3.TabStop = false;
            this.welrevexGroupBox3.Text = "DAC Start (Sensor Setting)";
            // 
            // chkDacEnable
            // 
            this.chkDacEnable.AutoSize = true;
            this.chkDacEnable.Enabled = false;
            this.chkDacEnable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDacEnable.Location = new System.Drawing.Point(11, 30);
            this.chkDacEnable.Name = "chkDacEnable";
            this.chkDacEnable.Size = new System.Drawing.Size(101, 17);
            this.chkDacEnable.TabIndex = 59;
            this.chkDacEnable.Text = "DAC n Enable";
            this.chkDacEnable.UseVisualStyleBackColor = true;
            // 
            // txtDacValue
            // 
            this.txtDacValue.Location = new System.Drawing.Point(14, 53);
            this.txtDacValue.Name = "txtDacValue";
            this.txtDacValue.ReadOnly = true;
            this.txtDacValue.Size = new System.Drawing.Size(77, 22);
            this.txtDacValue.TabIndex = 57;
            this.txtDacValue.Text = "0.000";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Enabled = false;
            this.label18.Location = new System.Drawing.Point(95, 56);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 16);
            this.label18.TabIndex = 58;
            this.label18.Text = "V";
            // 
            // CVSwvView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.welrevexGroupBox3);
            this.Controls.Add(this.welrevexGroupBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.welrevexGroupBox1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.lblFrequencyActual);
            this.Controls.Add(this.lblPhaseAdvance);
            this.Controls.Add(this.label21);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CVSwvView";
            this.Size = new System.Drawing.Size(1016, 563);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.welrevexGroupBox1.ResumeLayout(false);
            this.welrevexGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.welrevexGroupBox2.ResumeLayout(false);
            this.welrevexGroupBox2.PerformLayout();
            this.welrevexGroupBox3.ResumeLayout(false);
            this.welrevexGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblPhaseAdvance;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblSlowTrim;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblFastTrim;
        private System.Windows.Forms.Label lblClockDivCode;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblFrequencyActual;
        private WelrevexStyle.WelrevexComboBox cboACMode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblStepTime;
        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox1;
        private System.Windows.Forms.TextBox txtEisDacStop;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox2;
        private System.Windows.Forms.Label label1;
        private WelrevexStyle.WelrevexComboBox cboSineAmplitude;
        private System.Windows.Forms.Label lblDacStopCode;
        private System.Windows.Forms.Label label3;
        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox3;
        private WelrevexStyle.WelrevexCheckBox chkDacEnable;
        private System.Windows.Forms.TextBox txtDacValue;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ToolTip toolTip1;
        private WelrevexStyle.WelrevexComboBox cboClockPeriod;
        private System.Windows.Forms.Label label4;
        private WelrevexStyle.WelrevexComboBox cboIntegrationTime;
        private WelrevexStyle.WelrevexComboBox cboStepVoltage;
    }
}

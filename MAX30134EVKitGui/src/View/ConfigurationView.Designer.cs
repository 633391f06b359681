namespace MAX30134EVKitGui.View
{
    partial class ConfigurationView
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDacAGain = new System.Windows.Forms.TextBox();
            this.txtDacAOffset = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDacBGain = new System.Windows.Forms.TextBox();
            this.txtDacBOffset = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDacCGain = new System.Windows.Forms.TextBox();
            this.txtDacCOffset = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDacDGain = new System.Windows.Forms.TextBox();
            this.txtDacDOffset = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.welrevexGroupBox1 = new WelrevexStyle.WelrevexGroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSensor1AdcGain = new System.Windows.Forms.TextBox();
            this.txtSensor1AdcOffset = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSensor2AdcGain = new System.Windows.Forms.TextBox();
            this.txtSensor2AdcOffset = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSensor3AdcGain = new System.Windows.Forms.TextBox();
            this.txtSensor3AdcOffset = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSensor4AdcGain = new System.Windows.Forms.TextBox();
            this.txtSensor4AdcOffset = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.welrevexGroupBox2 = new WelrevexStyle.WelrevexGroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSystemAdcGain = new System.Windows.Forms.TextBox();
            this.txtSystemAdcOffset = new System.Windows.Forms.TextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.welrevexGroupBox3 = new WelrevexStyle.WelrevexGroupBox();
            this.btnDefault = new WelrevexStyle.WelrevexButton();
            this.btnOK = new WelrevexStyle.WelrevexButton();
            this.btnCancel = new WelrevexStyle.WelrevexButton();
            this.welrevexGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.welrevexGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.welrevexGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(110, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Gain";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Offset";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "DAC A:";
            // 
            // txtDacAGain
            // 
            this.txtDacAGain.Location = new System.Drawing.Point(110, 52);
            this.txtDacAGain.Name = "txtDacAGain";
            this.txtDacAGain.Size = new System.Drawing.Size(80, 22);
            this.txtDacAGain.TabIndex = 3;
            // 
            // txtDacAOffset
            // 
            this.txtDacAOffset.Location = new System.Drawing.Point(200, 52);
            this.txtDacAOffset.Name = "txtDacAOffset";
            this.txtDacAOffset.Size = new System.Drawing.Size(80, 22);
            this.txtDacAOffset.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "DAC B:";
            // 
            // txtDacBGain
            // 
            this.txtDacBGain.Location = new System.Drawing.Point(110, 82);
            this.txtDacBGain.Name = "txtDacBGain";
            this.txtDacBGain.Size = new System.Drawing.Size(80, 22);
            this.txtDacBGain.TabIndex = 6;
            // 
            // txtDacBOffset
            // 
            this.txtDacBOffset.Location = new System.Drawing.Point(200, 82);
            this.txtDacBOffset.Name = "txtDacBOffset";
            this.txtDacBOffset.Size = new System.Drawing.Size(80, 22);
            this.txtDacBOffset.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "DAC C:";
            // 
            // txtDacCGain
            // 
            this.txtDacCGain.Location = new System.Drawing.Point(110, 112);
            this.txtDacCGain.Name = "txtDacCGain";
            this.txtDacCGain.Size = new System.Drawing.Size(80, 22);
            this.txtDacCGain.TabIndex = 9;
            // 
            // txtDacCOffset
            // 
            this.txtDacCOffset.Location = new System.Drawing.Point(200, 112);
            this.txtDacCOffset.Name = "txtDacCOffset";
            this.txtDacCOffset.Size = new System.Drawing.Size(80, 22);
            this.txtDacCOffset.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 16);
            this.label6.TabIndex = 11;
            this.label6.Text = "DAC D:";
            // 
            // txtDacDGain
            // 
            this.txtDacDGain.Location = new System.Drawing.Point(110, 142);
            this.txtDacDGain.Name = "txtDacDGain";
            this.txtDacDGain.Size = new System.Drawing.Size(80, 22);
            this.txtDacDGain.TabIndex = 12;
            // 
            // txtDacDOffset
            // 
            this.txtDacDOffset.Location = new System.Drawing.Point(200, 142);
            this.txtDacDOffset.Name = "txtDacDOffset";
            this.txtDacDOffset.Size = new System.Drawing.Size(80, 22);
            this.txtDacDOffset.TabIndex = 13;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MAX30134EVKitGui.Properties.Resources.equation_dac_calibration;
            this.pictureBox1.Location = new System.Drawing.Point(296, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(300, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // welrevexGroupBox1
            // 
            this.welrevexGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox1.Controls.Add(this.label1);
            this.welrevexGroupBox1.Controls.Add(this.label2);
            this.welrevexGroupBox1.Controls.Add(this.label3);
            this.welrevexGroupBox1.Controls.Add(this.txtDacAGain);
            this.welrevexGroupBox1.Controls.Add(this.txtDacAOffset);
            this.welrevexGroupBox1.Controls.Add(this.label4);
            this.welrevexGroupBox1.Controls.Add(this.txtDacBGain);
            this.welrevexGroupBox1.Controls.Add(this.txtDacBOffset);
            this.welrevexGroupBox1.Controls.Add(this.label5);
            this.welrevexGroupBox1.Controls.Add(this.txtDacCGain);
            this.welrevexGroupBox1.Controls.Add(this.txtDacCOffset);
            this.welrevexGroupBox1.Controls.Add(this.label6);
            this.welrevexGroupBox1.Controls.Add(this.txtDacDGain);
            this.welrevexGroupBox1.Controls.Add(this.txtDacDOffset);
            this.welrevexGroupBox1.Controls.Add(this.pictureBox1);
            this.welrevexGroupBox1.Location = new System.Drawing.Point(6, 4);
            this.welrevexGroupBox1.Name = "welrevexGroupBox1";
            this.welrevexGroupBox1.Size = new System.Drawing.Size(608, 184);
            this.welrevexGroupBox1.TabIndex = 15;
            this.welrevexGroupBox1.TabStop = false;
            this.welrevexGroupBox1.Text = "DAC Calibration";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(110, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.TabIndex = 16;
            this.label7.Text = "Gain";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(200, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 16);
            this.label8.TabIndex = 17;
            this.label8.Text = "Offset";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 16);
            this.label9.TabIndex = 18;
            this.label9.Text = "Sensor 1:";
            // 
            // txtSensor1AdcGain
            // 
            this.txtSensor1AdcGain.Location = new System.Drawing.Point(110, 52);
            this.txtSensor1AdcGain.Name = "txtSensor1AdcGain";
            this.txtSensor1AdcGain.Size = new System.Drawing.Size(80, 22);
            this.txtSensor1AdcGain.TabIndex = 19;
            // 
            // txtSensor1AdcOffset
            // 
            this.txtSensor1AdcOffset.Location = new System.Drawing.Point(200, 52);
            this.txtSensor1AdcOffset.Name = "txtSensor1AdcOffset";
            this.txtSensor1AdcOffset.Size = new System.Drawing.Size(80, 22);
            this.txtSensor1AdcOffset.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 85);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 16);
            this.label10.TabIndex = 21;
            this.label10.Text = "Sensor 2:";
            // 
            // txtSensor2AdcGain
            // 
            this.txtSensor2AdcGain.Location = new System.Drawing.Point(110, 82);
            this.txtSensor2AdcGain.Name = "txtSensor2AdcGain";
            this.txtSensor2AdcGain.Size = new System.Drawing.Size(80, 22);
            this.txtSensor2AdcGain.TabIndex = 22;
            // 
            // txtSensor2AdcOffset
            // 
            this.txtSensor2AdcOffset.Location = new System.Drawing.Point(200, 82);
            this.txtSensor2AdcOffset.Name = "txtSensor2AdcOffset";
            this.txtSensor2AdcOffset.Size = new System.Drawing.Size(80, 22);
            this.txtSensor2AdcOffset.TabIndex = 23;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 115);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 16);
            this.label11.TabIndex = 24;
            this.label11.Text = "Sensor 3:";
            // 
            // txtSensor3AdcGain
            // 
            this.txtSensor3AdcGain.Location = new System.Drawing.Point(110, 112);
            this.txtSensor3AdcGain.Name = "txtSensor3AdcGain";
            this.txtSensor3AdcGain.Size = new System.Drawing.Size(80, 22);
            this.txtSensor3AdcGain.TabIndex = 25;
            // 
            // txtSensor3AdcOffset
            // 
            this.txtSensor3AdcOffset.Location = new System.Drawing.Point(200, 112);
            this.txtSensor3AdcOffset.Name = "txtSensor3AdcOffset";
            this.txtSensor3AdcOffset.Size = new System.Drawing.Size(80, 22);
            this.txtSensor3AdcOffset.TabIndex = 26;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 145);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 16);
            this.label12.TabIndex = 27;
            this.label12.Text = "Sensor 4:";
            // 
            // txtSensor4AdcGain
            // 
            this.txtSensor4AdcGain.Location = new System.Drawing.Point(110, 142);
            this.txtSensor4AdcGain.Name = "txtSensor4AdcGain";
            this.txtSensor4AdcGain.Size = new System.Drawing.Size(80, 22);
            this.txtSensor4AdcGain.TabIndex = 28;
            // 
            // txtSensor4AdcOffset
            // 
            this.txtSensor4AdcOffset.Location = new System.Drawing.Point(200, 142);
            this.txtSensor4AdcOffset.Name = "txtSensor4AdcOffset";
            this.txtSensor4AdcOffset.Size = new System.Drawing.Size(80, 22);
            this.txtSensor4AdcOffset.TabIndex = 29;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::MAX30134EVKitGui.Properties.Resources.equation_dc_current_calibration;
            this.pictureBox2.Location = new System.Drawing.Point(296, 28);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(300, 60);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 30;
            this.pictureBox2.TabStop = false;
            // 
            // welrevexGroupBox2
            // 
            this.welrevexGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox2.Controls.Add(this.label7);
            this.welrevexGroupBox2.Controls.Add(this.label8);
            this.welrevexGroupBox2.Controls.Add(this.label9);
            this.welrevexGroupBox2.Controls.Add(this.txtSensor1AdcGain);
            this.welrevexGroupBox2.Controls.Add(this.txtSensor1AdcOffset);
            this.welrevexGroupBox2.Controls.Add(this.label10);
            this.welrevexGroupBox2.Controls.Add(this.txtSensor2AdcGain);
            this.welrevexGroupBox2.Controls.Add(this.txtSensor2AdcOffset);
            this.welrevexGroupBox2.Controls.Add(this.label11);
            this.welrevexGroupBox2.Controls.Add(this.txtSensor3AdcGain);
            this.welrevexGroupBox2.Controls.Add(this.txtSensor3AdcOffset);
            this.welrevexGroupBox2.Controls.Add(this.label12);
            this.welrevexGroupBox2.Controls.Add(this.txtSensor4AdcGain);
            this.welrevexGroupBox2.Controls.Add(this.txtSensor4AdcOffset);
            this.welrevexGroupBox2.Controls.Add(this.pictureBox2);
            this.welrevexGroupBox2.Location = new System.Drawing.Point(6, 194);
            this.welrevexGroupBox2.Name = "welrevexGroupBox2";
            this.welrevexGroupBox2.Size = new System.Drawing.Size(608, 184);
            this.welrevexGroupBox2.TabIndex = 31;
            this.welrevexGroupBox2.TabStop = false;
            this.welrevexGroupBox2.Text = "Sensor ADC DC Current Calibration";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(110, 28);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 16);
            this.label13.TabIndex = 32;
            this.label13.Text = "Gain";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(200, 28);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 16);
            this.label14.TabIndex = 33;
            this.label14.Text = "Offset";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 55);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 16);
            this.label15.TabIndex = 34;
            this.label15.Text = "System ADC:";
            // 
            // txtSystemAdcGain
            // 
            this.txtSystemAdcGain.Location = new System.Drawing.Point(110, 52);
            this.txtSystemAdcGain.Name = "txtSystemAdcGain";
            this.txtSystemAdcGain.Size = new System.Drawing.Size(80, 22);
            this.txtSystemAdcGain.TabIndex = 35;
            // 
            // txtSystemAdcOffset
            // 
            this.txtSystemAdcOffset.Location = new System.Drawing.Point(200, 52);
            this.txtSystemAdcOffset.Name = "txtSystemAdcOffset";
            this.txtSystemAdcOffset.Size = new System.Drawing.Size(80, 22);
            this.txtSystemAdcOffset.TabIndex = 36;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::MAX30134EVKitGui.Properties.Resources.equation_system_adc_calibration;
            this.pictureBox3.Location = new System.Drawing.Point(296, 28);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(300, 60);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 37;
            this.pictureBox3.TabStop = false;
            // 
            // welrevexGroupBox3
            // 
            this.welrevexGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox3.Controls.Add(this.label13);
            this.welrevexGroupBox3.Controls.Add(this.label14);
            this.welrevexGroupBox3.Controls.Add(this.label15);
            this.welrevexGroupBox3.Controls.Add(this.txtSystemAdcGain);
            this.welrevexGroupBox3.Controls.Add(this.txtSystemAdcOffset);
            this.welrevexGroupBox3.Controls.Add(this.pictureBox3);
            this.welrevexGroupBox3.Location = new System.Drawing.Point(6, 384);
            this.welrevexGroupBox3.Name = "welrevexGroupBox3";
            this.welrevexGroupBox3.Size = new System.Drawing.Size(608, 94);
            this.welrevexGroupBox3.TabIndex = 38;
            this.welrevexGroupBox3.TabStop = false;
            this.welrevexGroupBox3.Text = "System ADC Calibration";
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(6, 488);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(90, 30);
            this.btnDefault.TabIndex = 39;
            this.btnDefault.Text = "Default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.OnDefaultButtonClick);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(428, 488);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 40;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OnOKButtonClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(524, 488);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 41;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.OnCancelButtonClick);
            // 
            // ConfigurationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.welrevexGroupBox1);
            this.Controls.Add(this.welrevexGroupBox2);
            this.Controls.Add(this.welrevexGroupBox3);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ConfigurationView";
            this.Size = new System.Drawing.Size(620, 524);
            this.welrevexGroupBox1.ResumeLayout(false);
            this.welrevexGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.welrevexGroupBox2.ResumeLayout(false);
            this.welrevexGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.welrevexGroupBox3.ResumeLayout(false);
            this.welrevexGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDacAGain;
        private System.Windows.Forms.TextBox txtDacAOffset;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDacBGain;
        private System.Windows.Forms.TextBox txtDacBOffset;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDacCGain;
        private System.Windows.Forms.TextBox txtDacCOffset;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDacDGain;
        private System.Windows.Forms.TextBox txtDacDOffset;
        private System.Windows.Forms.PictureBox pictureBox1;
        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtSensor1AdcGain;
        private System.Windows.Forms.TextBox txtSensor1AdcOffset;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSensor2AdcGain;
        private System.Windows.Forms.TextBox txtSensor2AdcOffset;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSensor3AdcGain;
        private System.Windows.Forms.TextBox txtSensor3AdcOffset;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSensor4AdcGain;
        private System.Windows.Forms.TextBox txtSensor4AdcOffset;
        private System.Windows.Forms.PictureBox pictureBox2;
        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtSystemAdcGain;
        private System.Windows.Forms.TextBox txtSystemAdcOffset;
        private System.Windows.Forms.PictureBox pictureBox3;
        private WelrevexStyle.WelrevexGroupBox welrevexGroupBox3;
        private WelrevexStyle.WelrevexButton btnDefault;
        private WelrevexStyle.WelrevexButton btnOK;
        private WelrevexStyle.WelrevexButton btnCancel;
    }
}

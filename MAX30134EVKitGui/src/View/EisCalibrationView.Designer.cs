using System;
using System.Windows.Forms;

using WelrevexStyle;

namespace MAX30134EVKitGui.View
{
    partial class EisCalibrationView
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtUserCalibrationFile = new TextBox();
            this.btnImport = new WelrevexButton();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.MagnitudeCF = new DataGridViewTextBoxColumn();
            this.btnRemove = new WelrevexButton();
            this.btnClearCalibration = new WelrevexButton();
            this.txtFrequency = new TextBox();
            this.btnAddFrequency = new WelrevexButton();
            this.btnRunCalibration = new WelrevexButton();
            this.btnExport = new WelrevexButton();
            this.welrevexGroupBox1 = new WelrevexGroupBox();
            this.welrevexGroupBox2 = new WelrevexGroupBox();
            this.welrevexGroupBox3 = new WelrevexGroupBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.welrevexGroupBox4 = new WelrevexGroupBox();
            this.btnClearAll = new WelrevexButton();
            this.btnRemoveAll = new WelrevexButton();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label3 = new Label();
            this.welrevexGroupBox5 = new WelrevexGroupBox();
            this.lblCalTimeProgress = new Label();
            this.label8 = new Label();
            this.welrevexHProgressBar1 = new WelrevexHProgressBar();
            this.timer1 = new Timer(this.components);
            this.welrevexGroupBox6 = new WelrevexGroupBox();
            this.chkOverrideCalibrationDefaults = new WelrevexCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.welrevexGroupBox1.SuspendLayout();
            this.welrevexGroupBox2.SuspendLayout();
            this.welrevexGroupBox3.SuspendLayout();
            this.welrevexGroupBox4.SuspendLayout();
            this.welrevexGroupBox5.SuspendLayout();
            this.welrevexGroupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(305, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Import EIS AC calibration and sweep parameter file.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Parameter File: ";
            // 
            // txtUserCalibrationFile
            // 
            this.txtUserCalibrationFile.Location = new System.Drawing.Point(122, 61);
            this.txtUserCalibrationFile.Margin = new Padding(3, 4, 3, 4);
            this.txtUserCalibrationFile.Name = "txtUserCalibrationFile";
            this.txtUserCalibrationFile.ReadOnly = true;
            this.txtUserCalibrationFile.Size = new System.Drawing.Size(548, 22);
            this.txtUserCalibrationFile.TabIndex = 2;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(676, 57);
            this.btnImport.Margin = new Padding(3, 4, 3, 4);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(90, 30);
            this.btnImport.TabIndex = 25;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.OnImportButtonClick);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column5,
            this.Column3,
            this.Column4,
            this.Column6,
            this.Column7,
            this.MagnitudeCF});
            this.dataGridView1.Location = new System.Drawing.Point(17, 37);
            this.dataGridView1.Margin = new Padding(3, 4, 3, 4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(768, 396);
            this.dataGridView1.TabIndex = 26;
            // 
            // Column1
            // 
            dataGridViewCellStyle1.Format = "F5";
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.HeaderText = "Frequency (Hz)";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Clk Div [4:0]";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 90;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Fine Freq [3:0]";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 90;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Fast Trim [7:0]";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 90;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Slow Trim [7:0]";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 90;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Phase Adv [7:0]";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 90;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Degrees (°)";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 80;
            // 
            // MagnitudeCF
            // 
            this.MagnitudeCF.HeaderText = "Magnitude CF";
            this.MagnitudeCF.Name = "MagnitudeCF";
            this.MagnitudeCF.ReadOnly = true;
            this.MagnitudeCF.Width = 90;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(15, 71);
            this.btnRemove.Margin = new Padding(3, 4, 3, 4);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(103, 30);
            this.btnRemove.TabIndex = 27;
            this.btnRemove.Text = "Selected";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.OnRemoveButtonClick);
            // 
            // btnClearCalibration
            // 
            this.btnClearCalibration.Location = new System.Drawing.Point(15, 131);
            this.btnClearCalibration.Margin = new Padding(3, 4, 3, 4);
            this.btnClearCalibration.Name = "btnClearCalibration";
            this.btnClearCalibration.Size = new System.Drawing.Size(102, 30);
            this.btnClearCalibration.TabIndex = 28;
            this.btnClearCalibration.Text = "Selected";
            this.btnClearCalibration.UseVisualStyleBackColor = true;
            this.btnClearCalibration.Click += new System.EventHandler(this.OnClearCalibrationButtonClick);
            // 
            // txtFrequency
            // 
            this.txtFrequency.Location = new System.Drawing.Point(16, 59);
            this.txtFrequency.Margin = new Padding(3, 4, 3, 4);
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.Size = new System.Drawing.Size(102, 22);
            this.txtFrequency.TabIndex = 29;
            this.txtFrequency.Text = "1000.00";
            this.txtFrequency.KeyDown += new KeyEventHandler(this.OnFrequencyKeyDown);
            // 
            // btnAddFrequency
            // 
            this.btnAddFrequency.Location = new System.Drawing.Point(15, 88);
            this.btnAddFrequency.Margin = new Padding(3, 4, 3, 4);
            this.btnAddFrequency.Name = "btnAddFrequency";
            this.btnAddFrequency.Size = new System.Drawing.Size(129, 30);
            this.btnAddFrequency.TabIndex = 30;
            this.btnAddFrequency.Text = "Add Frequency";
            this.btnAddFrequency.UseVisualStyleBackColor = true;
            this.btnAddFrequency.Click += new System.EventHandler(this.OnAddFrequencyButtonClick);
            // 
            // btnRunCalibration
            // 
            this.btnRunCalibration.Location = new System.Drawing.Point(16, 35);
            this.btnRunCalibration.Margin = new Padding(3, 4, 3, 4);
            this.btnRunCalibration.Name = "btnRunCalibration";
            this.btnRunCalibration.Size = new System.Drawing.Size(129, 30);
            this.btnRunCalibration.TabIndex = 31;
            this.btnRunCalibration.Text = "Run Calibration";
            this.btnRunCalibration.UseVisualStyleBackColor = true;
            this.btnRunCalibration.Click += new System.EventHandler(this.OnRunCalibrationButtonClick);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(15, 73);
            this.btnExport.Margin = new Padding(3, 4, 3, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(129, 30);
            this.btnExport.TabIndex = 32;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.OnExportButtonClick);
            // 
            // welrevexGroupBox1
            // 
            this.welrevexGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox1.Controls.Add(this.label1);
            this.welrevexGroupBox1.Controls.Add(this.label2);
            this.welrevexGroupBox1.Controls.Add(this.txtUserCalibrationFile);
            this.welrevexGroupBox1.Controls.Add(this.btnImport);
            this.welrevexGroupBox1.Location = new System.Drawing.Point(3, 4);
            this.welrevexGroupBox1.Margin = new Padding(3, 4, 3, 4);
            this.welrevexGroupBox1.Name = "welrevexGroupBox1";
            this.welrevexGroupBox1.Padding = new Padding(3, 4, 3, 4);
            this.welrevexGroupBox1.Size = new System.Drawing.Size(801, 108);
            this.welrevexGroupBox1.TabIndex = 60;
            this.welrevexGroupBox1.TabStop = false;
            this.welrevexGroupBox1.Text = "Import User Calibration/Sweep";
            // 
            // welrevexGroupBox2
            // 
            this.welrevexGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox2.Controls.Add(this.dataGridView1);
            this.welrevexGroupBox2.Location = new System.Drawing.Point(3, 116);
            this.welrevexGroupBox2.Margin = new Padding(3, 4, 3, 4);
            this.welrevexGroupBox2.Name = "welrevexGroupBox2";
            this.welrevexGroupBox2.Padding = new Padding(3, 4, 3, 4);
            this.welrevexGroupBox2.Size = new System.Drawing.Size(801, 453);
            this.welrevexGroupBox2.TabIndex = 61;
            this.welrevexGroupBox2.TabStop = false;
            this.welrevexGroupBox2.Text = "Calibration/Sweep Values";
            // 
            // welrevexGroupBox3
            // 
            this.welrevexGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox3.Controls.Add(this.label5);
            this.welrevexGroupBox3.Controls.Add(this.label4);
            this.welrevexGroupBox3.Controls.Add(this.txtFrequency);
            this.welrevexGroupBox3.Controls.Add(this.btnAddFrequency);
            this.welrevexGroupBox3.Location = new System.Drawing.Point(807, 116);
            this.welrevexGroupBox3.Margin = new Padding(3, 4, 3, 4);
            this.welrevexGroupBox3.Name = "welrevexGroupBox3";
            this.welrevexGroupBox3.Padding = new Padding(3, 4, 3, 4);
            this.welrevexGroupBox3.Size = new System.Drawing.Size(259, 142);
            this.welrevexGroupBox3.TabIndex = 62;
            this.welrevexGroupBox3.TabStop = false;
            this.welrevexGroupBox3.Text = "Add";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(124, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 16);
            this.label5.TabIndex = 32;
            this.label5.Text = "Hz";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(209, 16);
            this.label4.TabIndex = 31;
            this.label4.Text = "Add a frequency to perform sweep.";
            // 
            // welrevexGroupBox4
            // 
            this.welrevexGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox4.Controls.Add(this.btnClearAll);
            this.welrevexGroupBox4.Controls.Add(this.btnRemoveAll);
            this.welrevexGroupBox4.Controls.Add(this.label7);
            this.welrevexGroupBox4.Controls.Add(this.label6);
            this.welrevexGroupBox4.Controls.Add(this.label3);
            this.welrevexGroupBox4.Controls.Add(this.btnRemove);
            this.welrevexGroupBox4.Controls.Add(this.btnClearCalibration);
            this.welrevexGroupBox4.Location = new System.Drawing.Point(807, 266);
            this.welrevexGroupBox4.Margin = new Padding(3, 4, 3, 4);
            this.welrevexGroupBox4.Name = "welrevexGroupBox4";
            this.welrevexGroupBox4.Padding = new Padding(3, 4, 3, 4);
            this.welrevexGroupBox4.Size = new System.Drawing.Size(259, 173);
            this.welrevexGroupBox4.TabIndex = 63;
            this.welrevexGroupBox4.TabStop = false;
            this.welrevexGroupBox4.Text = "Edit";
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new System.Drawing.Point(123, 131);
            this.btnClearAll.Margin = new Padding(3, 4, 3, 4);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(103, 30);
            this.btnClearAll.TabIndex = 33;
            this.btnClearAll.Text = "All";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.OnClearAllCalibrationButtonClick);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Location = new System.Drawing.Point(124, 71);
            this.btnRemoveAll.Margin = new Padding(3, 4, 3, 4);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(103, 30);
            this.btnRemoveAll.TabIndex = 32;
            this.btnRemoveAll.Text = "All";
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.OnRemoveAllButtonClick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 109);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 16);
            this.label7.TabIndex = 31;
            this.label7.Text = "Clear Calibration";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 16);
            this.label6.TabIndex = 30;
            this.label6.Text = "Remove";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(157, 16);
            this.label3.TabIndex = 29;
            this.label3.Text = "Select one or more rows. ";
            // 
            // welrevexGroupBox5
            // 
            this.welrevexGroupBox5.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox5.Controls.Add(this.lblCalTimeProgress);
            this.welrevexGroupBox5.Controls.Add(this.label8);
            this.welrevexGroupBox5.Controls.Add(this.welrevexHProgressBar1);
            this.welrevexGroupBox5.Controls.Add(this.btnRunCalibration);
            this.welrevexGroupBox5.Controls.Add(this.btnExport);
            this.welrevexGroupBox5.Location = new System.Drawing.Point(807, 447);
            this.welrevexGroupBox5.Margin = new Padding(3, 4, 3, 4);
            this.welrevexGroupBox5.Name = "welrevexGroupBox5";
            this.welrevexGroupBox5.Padding = new Padding(3, 4, 3, 4);
            this.welrevexGroupBox5.Size = new System.Drawing.Size(259, 122);
            this.welrevexGroupBox5.TabIndex = 64;
            this.welrevexGroupBox5.TabStop = false;
            this.welrevexGroupBox5.Text = "Calibrate and Export";
            // 
            // lblCalTimeProgress
            // 
            this.lblCalTimeProgress.AutoSize = true;
            this.lblCalTimeProgress.Location = new System.Drawing.Point(153, 92);
            this.lblCalTimeProgress.Name = "lblCalTimeProgress";
            this.lblCalTimeProgress.Size = new System.Drawing.Size(67, 16);
            this.lblCalTimeProgress.TabIndex = 35;
            this.lblCalTimeProgress.Text = "0 / ~1 sec";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(153, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 16);
            this.label8.TabIndex = 34;
            this.label8.Text = "Cal Freq Time";
            // 
            // welrevexHProgressBar1
            // 
            this.welrevexHProgressBar1.BarColor = WelrevexHProgressBar.eColor.DarkBlue;
            this.welrevexHProgressBar1.Location = new System.Drawing.Point(156, 37);
            this.welrevexHProgressBar1.Name = "welrevexHProgressBar1";
            this.welrevexHProgressBar1.Size = new System.Drawing.Size(91, 23);
            this.welrevexHProgressBar1.Step = 100;
            this.welrevexHProgressBar1.TabIndex = 33;
            this.welrevexHProgressBar1.Text = "welrevexHProgressBar1";
            this.welrevexHProgressBar1.Value = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.OnTimerTick);
            // 
            // welrevexGroupBox6
            // 
            this.welrevexGroupBox6.BackgroundColor = System.Drawing.Color.White;
            this.welrevexGroupBox6.Controls.Add(this.chkOverrideCalibrationDefaults);
            this.welrevexGroupBox6.Location = new System.Drawing.Point(807, 4);
            this.welrevexGroupBox6.Name = "welrevexGroupBox6";
            this.welrevexGroupBox6.Size = new System.Drawing.Size(259, 108);
            this.welrevexGroupBox6.TabIndex = 65;
            this.welrevexGroupBox6.TabStop = false;
            this.welrevexGroupBox6.Text = "Advanced";
            // 
            // chkOverrideCalibrationDefaults
            // 
            this.chkOverrideCalibrationDefaults.AutoSize = true;
            this.chkOverrideCalibrationDefaults.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOverrideCalibrationDefaults.Location = new System.Drawing.Point(18, 31);
            this.chkOverrideCalibrationDefaults.Name = "chkOverrideCalibrationDefaults";
            this.chkOverrideCalibrationDefaults.Size = new System.Drawing.Size(181, 17);
            this.chkOverrideCalibrationDefaults.TabIndex = 0;
            this.chkOverrideCalibrationDefaults.Text = "Override Calibration Defaults";
            this.chkOverrideCalibrationDefaults.UseVisualStyleBackColor = true;
            // 
            // EisCalibrationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.welrevexGroupBox6);
            this.Controls.Add(this.welrevexGroupBox5);
            this.Controls.Add(this.welrevexGroupBox4);
            this.Controls.Add(this.welrevexGroupBox3);
            this.Controls.Add(this.welrevexGroupBox2);
            this.Controls.Add(this.welrevexGroupBox1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "EisCalibrationView";
            this.Size = new System.Drawing.Size(1072, 573);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.welrevexGroupBox1.ResumeLayout(false);
            this.welrevexGroupBox1.PerformLayout();
            this.welrevexGroupBox2.ResumeLayout(false);
            this.welrevexGroupBox3.ResumeLayout(false);
            this.welrevexGroupBox3.PerformLayout();
            this.welrevexGroupBox4.ResumeLayout(false);
            this.welrevexGroupBox4.PerformLayout();
            this.welrevexGroupBox5.ResumeLayout(false);
            this.welrevexGroupBox5.PerformLayout();
            this.welrevexGroupBox6.ResumeLayout(false);
            this.welrevexGroupBox6.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Label label1;
        private Label label2;
        private TextBox txtUserCalibrationFile;
        private WelrevexButton btnImport;
        private DataGridView dataGridView1;
        private WelrevexButton btnRemove;
        private WelrevexButton btnClearCalibration;
        private TextBox txtFrequency;
        private WelrevexButton btnAddFrequency;
        private WelrevexButton btnRunCalibration;
        private WelrevexButton btnExport;
        private WelrevexGroupBox welrevexGroupBox1;
        private WelrevexGroupBox welrevexGroupBox2;
        private WelrevexGroupBox welrevexGroupBox3;
        private WelrevexGroupBox welrevexGroupBox4;
        private Label label3;
        private WelrevexGroupBox welrevexGroupBox5;
        private Label label5;
        private Label label4;
        private WelrevexButton btnClearAll;
        private WelrevexButton btnRemoveAll;
        private Label label7;
        private Label label6;
        private static int SweepColumn = 8;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn MagnitudeCF;
        private WelrevexHProgressBar welrevexHProgressBar1;
        private Label lblCalTimeProgress;
        private Label label8;
        private System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
        private bool runCalibrationButtonState = true;
        private Timer timer1;
        private int totalCalTime;
        private WelrevexGroupBox welrevexGroupBox6;
        private WelrevexCheckBox chkOverrideCalibrationDefaults;
    }
}

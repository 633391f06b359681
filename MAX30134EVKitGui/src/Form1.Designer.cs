namespace MAX30134EVKitGui
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.softwareConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eISImpedanceFileLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.welrevexStatusStrip1 = new WelrevexStyle.WelrevexStatusStrip();
            this.welrevexTabControl1 = new WelrevexStyle.WelrevexTabControl();
            this.tpSensorAdc = new System.Windows.Forms.TabPage();
            this.sensorAdcView1 = new MAX30134EVKitGui.View.SensorAdcView();
            this.tpEis = new System.Windows.Forms.TabPage();
            this.eisView1 = new MAX30134EVKitGui.View.EisView();
            this.tpCVSwv = new System.Windows.Forms.TabPage();
            this.cvSwvView1 = new MAX30134EVKitGui.View.CVSwvView();
            this.tpACCalibration = new System.Windows.Forms.TabPage();
            this.eisCalibrationView1 = new MAX30134EVKitGui.View.EisCalibrationView();
            this.tpSystem = new System.Windows.Forms.TabPage();
            this.systemView1 = new MAX30134EVKitGui.View.SystemView();
            this.tpConversion = new System.Windows.Forms.TabPage();
            this.conversionView1 = new MAX30134EVKitGui.View.ConversionView();
            this.tpData = new System.Windows.Forms.TabPage();
            this.dataView1 = new MAX30134EVKitGui.View.DataView();
            this.tpRegisters = new System.Windows.Forms.TabPage();
            this.registerView1 = new Welrevex.SensorCommon.View.DividedRegisterView();
            this.menuStrip1.SuspendLayout();
            this.welrevexTabControl1.SuspendLayout();
            this.tpSensorAdc.SuspendLayout();
            this.tpEis.SuspendLayout();
            this.tpCVSwv.SuspendLayout();
            this.tpACCalibration.SuspendLayout();
            this.tpSystem.SuspendLayout();
            this.tpConversion.SuspendLayout();
            this.tpData.SuspendLayout();
            this.tpRegisters.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.loggingToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1099, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.OnExitToolStripMenuItemClick);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.disconnectToolStripMenuItem});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.deviceToolStripMenuItem.Text = "Device";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.connectToolStripMenuItem.Text = "Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.OnConnectToolStripMenuItemClick);
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            this.disconnectToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.disconnectToolStripMenuItem.Text = "Disconnect";
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.OnDisconnectToolStripMenuItemClick);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registerImportToolStripMenuItem,
            this.registerExportToolStripMenuItem,
            this.toolStripMenuItem1,
            this.softwareConfigurationToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // registerImportToolStripMenuItem
            // 
            this.registerImportToolStripMenuItem.Name = "registerImportToolStripMenuItem";
            this.registerImportToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.registerImportToolStripMenuItem.Text = "Register Import";
            this.registerImportToolStripMenuItem.Click += new System.EventHandler(this.OnRegisterImportToolStripMenuItemClick);
            // 
            // registerExportToolStripMenuItem
            // 
            this.registerExportToolStripMenuItem.Name = "registerExportToolStripMenuItem";
            this.registerExportToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.registerExportToolStripMenuItem.Text = "Register Export";
            this.registerExportToolStripMenuItem.Click += new System.EventHandler(this.OnRegisterExportToolStripMenuItemClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 6);
            // 
            // softwareConfigurationToolStripMenuItem
            // 
            this.softwareConfigurationToolStripMenuItem.Name = "softwareConfigurationToolStripMenuItem";
            this.softwareConfigurationToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.softwareConfigurationToolStripMenuItem.Text = "Software Configuration";
            this.softwareConfigurationToolStripMenuItem.Click += new System.EventHandler(this.OnSoftwareConfigurationToolStripMenuItemClick);
            // 
            // loggingToolStripMenuItem
            // 
            this.loggingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileLogToolStripMenuItem,
            this.eISImpedanceFileLogToolStripMenuItem});
            this.loggingToolStripMenuItem.Name = "loggingToolStripMenuItem";
            this.loggingToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.loggingToolStripMenuItem.Text = "Logging";
            // 
            // fileLogToolStripMenuItem
            // 
            this.fileLogToolStripMenuItem.Name = "fileLogToolStripMenuItem";
            this.fileLogToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.fileLogToolStripMenuItem.Text = "FIFO Data File Log";
            this.fileLogToolStripMenuItem.Click += new System.EventHandler(this.OnFileLogToolStripMenuItemClick);
            // 
            // eISImpedanceFileLogToolStripMenuItem
            // 
            this.eISImpedanceFileLogToolStripMenuItem.Name = "eISImpedanceFileLogToolStripMenuItem";
            this.eISImpedanceFileLogToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.eISImpedanceFileLogToolStripMenuItem.Text = "EIS Impedance File Log";
            this.eISImpedanceFileLogToolStripMenuItem.Click += new System.EventHandler(this.OnEisImpedanceFileLogClick);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.OnAboutToolStripMenuItemClick);
            // 
            // welrevexStatusStrip1
            // 
            this.welrevexStatusStrip1.Location = new System.Drawing.Point(0, 645);
            this.welrevexStatusStrip1.Name = "welrevexStatusStrip1";
            this.welrevexStatusStrip1.SectionsNumberOf = 3;
            this.welrevexStatusStrip1.SectionUseStatusProgressBar = false;
            this.welrevexStatusStrip1.Size = new System.Drawing.Size(1099, 22);
            this.welrevexStatusStrip1.TabIndex = 1;
            this.welrevexStatusStrip1.Text = "welrevexStatusStrip1";
            // 
            // welrevexTabControl1
            // 
            this.welrevexTabControl1.Controls.Add(this.tpSensorAdc);
            this.welrevexTabControl1.Controls.Add(this.tpEis);
            this.welrevexTabControl1.Controls.Add(this.tpCVSwv);
            this.welrevexTabControl1.Controls.Add(this.tpACCalibration);
            this.welrevexTabControl1.Controls.Add(this.tpSystem);
            this.welrevexTabControl1.Controls.Add(this.tpConversion);
            this.welrevexTabControl1.Controls.Add(this.tpData);
            this.welrevexTabControl1.Controls.Add(this.tpRegisters);
            this.welrevexTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.welrevexTabControl1.Font = new System.Drawing.Font("Arial", 9F);
            this.welrevexTabControl1.Location = new System.Drawing.Point(0, 24);
            this.welrevexTabControl1.Name = "welrevexTabControl1";
            this.welrevexTabControl1.SelectedIndex = 0;
            this.welrevexTabControl1.Size = new System.Drawing.Size(1099, 621);
            this.welrevexTabControl1.TabIndex = 2;
            this.welrevexTabControl1.SelectedIndexChanged += new System.EventHandler(this.OnWelrevexTabControlSelectedTabChanged);
            this.welrevexTabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.OnWelrevexTabControl1Selecting);
            // 
            // tpSensorAdc
            // 
            this.tpSensorAdc.BackColor = System.Drawing.Color.Transparent;
            this.tpSensorAdc.Controls.Add(this.sensorAdcView1);
            this.tpSensorAdc.Location = new System.Drawing.Point(4, 25);
            this.tpSensorAdc.Name = "tpSensorAdc";
            this.tpSensorAdc.Padding = new System.Windows.Forms.Padding(3);
            this.tpSensorAdc.Size = new System.Drawing.Size(1091, 592);
            this.tpSensorAdc.TabIndex = 0;
            this.tpSensorAdc.Text = "Sensor Channels";
            // 
            // sensorAdcView1
            // 
            this.sensorAdcView1.BackColor = System.Drawing.Color.Transparent;
            this.sensorAdcView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sensorAdcView1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sensorAdcView1.Location = new System.Drawing.Point(3, 3);
            this.sensorAdcView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sensorAdcView1.Name = "sensorAdcView1";
            this.sensorAdcView1.Size = new System.Drawing.Size(1085, 586);
            this.sensorAdcView1.TabIndex = 0;
            // 
            // tpEis
            // 
            this.tpEis.BackColor = System.Drawing.Color.Transparent;
            this.tpEis.Controls.Add(this.eisView1);
            this.tpEis.Location = new System.Drawing.Point(4, 25);
            this.tpEis.Name = "tpEis";
            this.tpEis.Padding = new System.Windows.Forms.Padding(3);
            this.tpEis.Size = new System.Drawing.Size(1091, 592);
            this.tpEis.TabIndex = 1;
            this.tpEis.Text = "EIS";
            // 
            // eisView1
            // 
            this.eisView1.BackColor = System.Drawing.Color.Transparent;
            this.eisView1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eisView1.Location = new System.Drawing.Point(3, 3);
            this.eisView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.eisView1.Name = "eisView1";
            this.eisView1.Size = new System.Drawing.Size(952, 562);
            this.eisView1.TabIndex = 0;
            // 
            // tpCVSwv
            // 
            this.tpCVSwv.Controls.Add(this.cvSwvView1);
            this.tpCVSwv.Location = new System.Drawing.Point(4, 25);
            this.tpCVSwv.Name = "tpCVSwv";
            this.tpCVSwv.Padding = new System.Windows.Forms.Padding(3);
            this.tpCVSwv.Size = new System.Drawing.Size(1091, 592);
            this.tpCVSwv.TabIndex = 6;
            this.tpCVSwv.Text = "CV/SWV";
            this.tpCVSwv.UseVisualStyleBackColor = true;
            // 
            // cvSwvView1
            // 
            this.cvSwvView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cvSwvView1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cvSwvView1.Location = new System.Drawing.Point(3, 3);
            this.cvSwvView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cvSwvView1.Name = "cvSwvView1";
            this.cvSwvView1.Size = new System.Drawing.Size(1085, 586);
            this.cvSwvView1.TabIndex = 0;
            // 
            // tpACCalibration
            // 
            this.tpACCalibration.Controls.Add(this.eisCalibrationView1);
            this.tpACCalibration.Location = new System.Drawing.Point(4, 25);
            this.tpACCalibration.Name = "tpACCalibration";
            this.tpACCalibration.Padding = new System.Windows.Forms.Padding(3);
            this.tpACCalibration.Size = new System.Drawing.Size(1091, 592);
            this.tpACCalibration.TabIndex = 7;
            this.tpACCalibration.Text = "Calibration/Sweep";
            this.tpACCalibration.UseVisualStyleBackColor = true;
            // 
            // eisCalibrationView1
            // 
            this.eisCalibrationView1.CalibrationFile = "";
            this.eisCalibrationView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eisCalibrationView1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eisCalibrationView1.Location = new System.Drawing.Point(3, 3);
            this.eisCalibrationView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.eisCalibrationView1.Name = "eisCalibrationView1";
            this.eisCalibrationView1.Size = new System.Drawing.Size(1085, 586);
            this.eisCalibrationView1.TabIndex = 0;
            // 
            // tpSystem
            // 
            this.tpSystem.BackColor = System.Drawing.Color.Transparent;
            this.tpSystem.Controls.Add(this.systemView1);
            this.tpSystem.Location = new System.Drawing.Point(4, 25);
            this.tpSystem.Name = "tpSystem";
            this.tpSystem.Size = new System.Drawing.Size(1091, 592);
            this.tpSystem.TabIndex = 2;
            this.tpSystem.Text = "System ADC/Temp Sensor";
            // 
            // systemView1
            // 
            this.systemView1.BackColor = System.Drawing.Color.Transparent;
            this.systemView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemView1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.systemView1.Location = new System.Drawing.Point(0, 0);
            this.systemView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.systemView1.Name = "systemView1";
            this.systemView1.ReferenceVoltage = 1.536D;
            this.systemView1.Size = new System.Drawing.Size(1091, 592);
            this.systemView1.TabIndex = 0;
            // 
            // tpConversion
            // 
            this.tpConversion.BackColor = System.Drawing.Color.Transparent;
            this.tpConversion.Controls.Add(this.conversionView1);
            this.tpConversion.Location = new System.Drawing.Point(4, 25);
            this.tpConversion.Name = "tpConversion";
            this.tpConversion.Size = new System.Drawing.Size(1091, 592);
            this.tpConversion.TabIndex = 3;
            this.tpConversion.Text = "Conversion Setup";
            // 
            // conversionView1
            // 
            this.conversionView1.BackColor = System.Drawing.Color.Transparent;
            this.conversionView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.conversionView1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conversionView1.Location = new System.Drawing.Point(0, 0);
            this.conversionView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.conversionView1.Name = "conversionView1";
            this.conversionView1.Size = new System.Drawing.Size(1091, 592);
            this.conversionView1.TabIndex = 0;
            // 
            // tpData
            // 
            this.tpData.BackColor = System.Drawing.Color.Transparent;
            this.tpData.Controls.Add(this.dataView1);
            this.tpData.Location = new System.Drawing.Point(4, 25);
            this.tpData.Name = "tpData";
            this.tpData.Size = new System.Drawing.Size(1091, 592);
            this.tpData.TabIndex = 4;
            this.tpData.Text = "Data Results";
            // 
            // dataView1
            // 
            this.dataView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataView1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataView1.Location = new System.Drawing.Point(0, 0);
            this.dataView1.Name = "dataView1";
            this.dataView1.Size = new System.Drawing.Size(1091, 592);
            this.dataView1.TabIndex = 0;
            // 
            // tpRegisters
            // 
            this.tpRegisters.BackColor = System.Drawing.Color.Transparent;
            this.tpRegisters.Controls.Add(this.registerView1);
            this.tpRegisters.Location = new System.Drawing.Point(4, 25);
            this.tpRegisters.Name = "tpRegisters";
            this.tpRegisters.Size = new System.Drawing.Size(1091, 592);
            this.tpRegisters.TabIndex = 5;
            this.tpRegisters.Text = "Registers Values";
            // 
            // registerView1
            // 
            this.registerView1.AutoScroll = true;
            this.registerView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.registerView1.Location = new System.Drawing.Point(0, 0);
            this.registerView1.Name = "registerView1";
            this.registerView1.RemoveMsbLsb = true;
            this.registerView1.Size = new System.Drawing.Size(1091, 592);
            this.registerView1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1099, 667);
            this.Controls.Add(this.welrevexTabControl1);
            this.Controls.Add(this.welrevexStatusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Form1";
            this.Text = "MAX30134 Electrochemical Sensor AFE Evaluation Kit Software";
            this.Load += new System.EventHandler(this.OnLoad);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.welrevexTabControl1.ResumeLayout(false);
            this.tpSensorAdc.ResumeLayout(false);
            this.tpEis.ResumeLayout(false);
            this.tpCVSwv.ResumeLayout(false);
            this.tpACCalibration.ResumeLayout(false);
            this.tpSystem.ResumeLayout(false);
            this.tpConversion.ResumeLayout(false);
            this.tpData.ResumeLayout(false);
            this.tpRegisters.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private WelrevexStyle.WelrevexStatusStrip welrevexStatusStrip1;
        private WelrevexStyle.WelrevexTabControl welrevexTabControl1;
        private System.Windows.Forms.TabPage tpSensorAdc;
        private System.Windows.Forms.TabPage tpEis;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.TabPage tpSystem;
        private System.Windows.Forms.TabPage tpConversion;
        private System.Windows.Forms.TabPage tpData;
        private System.Windows.Forms.TabPage tpRegisters;
        private Welrevex.SensorCommon.View.DividedRegisterView registerView1;
        private MAX30134EVKitGui.View.SensorAdcView sensorAdcView1;
        private MAX30134EVKitGui.View.DataView dataView1;
        private MAX30134EVKitGui.View.ConversionView conversionView1;
        private MAX30134EVKitGui.View.EisView eisView1;
        private MAX30134EVKitGui.View.SystemView systemView1;
        private System.Windows.Forms.ToolStripMenuItem loggingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileLogToolStripMenuItem;
        private System.Windows.Forms.TabPage tpCVSwv;
        private MAX30134EVKitGui.View.CVSwvView cvSwvView1;
        private System.Windows.Forms.TabPage tpACCalibration;
        private MAX30134EVKitGui.View.EisCalibrationView eisCalibrationView1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem softwareConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eISImpedanceFileLogToolStripMenuItem;
    }
}

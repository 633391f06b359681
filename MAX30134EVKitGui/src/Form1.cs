using Welrevex.SensorCommon.Registers;
using MAX30134EVKitGui.Model;
using MAX30134EVKitGui.Presenter;
using MAX30134EVKitGui.Properties;
using MAX30134EVKitGui.View;
using Welrevex.SensorCommon.View;
using Welrevex.Utility;
using System;
using System.Windows.Forms;

namespace MAX30134EVKitGui
{
    public partial class Form1 : Form, IFormView
    {
        private const int Major = 1;
        private const int Minor = 2;
        private const int Patch = 0;
        private const string Suffix = "";

        private bool streaming = false;

        private IUsbComPortModel usbComPort;
        private ConfigurationSetting configModel;
        private string version;
        private MapCollection mapCollection = new MapCollection();
        private ConnectionState connectState = new ConnectionState();
        private SweepModel sweepModel = new SweepModel();
        private CalibrationSweepModel calSweepModel = new CalibrationSweepModel();
        private MAX30134Repo max30134Repo = new MAX30134Repo();
        private SplashScreen splashScreen = new SplashScreen(5);     // Startup screen

        public Form1()
        {
            InitializeComponent();
            // Runs first so the register map is attached to max30134Repo before the presenters
            // below are given the repo.
            InitializeRegisterMap();
            // configModel is assigned only here, and InitializeSettings and InitializeData pass it
            // on, so this call must stay ahead of both or they receive null.
            InitializeSoftwareConfiguration();
            InitializeSplashScreen();
            InitializeUsbComPort();        // Setup USB COM Port for POST/Messages
            InitializeConnection();
            InitializeStatus();            // Initialize status bar
            InitializeSettings();          // Create the settings parameters
            InitializeCalibrationSweep();  // Calibration and Sweep Presenter
            InitializeData();
            InitializeRegisterImportExport();
            // These reset the three status sections after all presenters are built, so any status
            // text a presenter wrote during construction is cleared here.
            MessageInfo(string.Empty);     // Empty message area
            VersionInfo(string.Empty);
            ConnectionInfo("Disconnected");
            // Starts with Disconnect checked and Connect unchecked, matching the "Disconnected"
            // status text set above.
            disconnectToolStripMenuItem.Checked = true;
            // Raised last so that every presenter built above already exists when it fires. A
            // handler that subscribes after this line never sees the startup connect.
            StartupConnect?.Invoke(this, EventArgs.Empty);  // Force connect to device

        }

        private delegate void ConnectedMenuItem(bool connected);

        // IFormView Properties

        /// <summary>
        /// Gets or sets the Connect state of the Form. True = Connected
        /// </summary>
        public bool Connected
        {
            get { return connectToolStripMenuItem.Checked; }
            set
            {
                // The setter may be called off the UI thread, so the change is marshalled to the
                // thread that owns the menu. Invoke blocks the caller until the UI thread has
                // applied it.
                if (menuStrip1.InvokeRequired)
                {
                    ConnectedMenuItem d = new ConnectedMenuItem(SetConnectedMenuItems);
                    Invoke(d, new object[] { value });
                }
                else
                {
                    SetConnectedMenuItems(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Disconnected state of the Form. True = Disconnected
        /// </summary>
        public bool Disconnected
        {
            get { return disconnectToolStripMenuItem.Checked; }
            set
            {
                if (menuStrip1.InvokeRequired)
                {
                    var d = new ConnectedMenuItem(SetConnectedMenuItems);
                    // Passes the inverse, so setting Disconnected = true is the same as setting
                    // Connected = false.
                    Invoke(d, new object[] { !value });
                }
                else
                {
                    SetConnectedMenuItems(!value);
                }
            }
        }

        /// <summary>
        /// Gets the version number.
        /// </summary>
        public string Version { get { return version; } }

        // Methods

        public void ClearBusyWindow()
        { }

        /// <summary>
        /// Update the connection information.
        /// </summary>
        /// <param name="msg">The message to display.</param>
        public void ConnectionInfo(string msg)
        {
            // Section 2 of the status strip holds the connection state. The strip is built with
            // three sections, so only indices 0 to 2 exist.
            welrevexStatusStrip1.InvokeIfRequired(m => m.Items[2].Text = msg);
        }

        /// <summary>
        /// Displays a message. Windows messages box
        /// </summary>
        /// <param name="message">The message.</param>
        public void MessageBoxShow(string message)
        {
            MessageBox.Show(message);
        }

        /// <summary>
        /// Displays a message. Windows messages box
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="title">The title.</param>
        public void MessageBoxShow(string message, string title)
        {
            MessageBox.Show(message, title);
        }

        /// <summary>
        /// Update the status information.
        /// </summary>
        /// <param name="msg">The message to display.</param>
        public void MessageInfo(string msg)
        {
            // Section 0 of the status strip holds general messages.
            welrevexStatusStrip1.InvokeIfRequired(m => m.Items[0].Text = msg);
        }

        ///<summary>
        ///Raises the tab selected event.
        ///</summary>
        public void RaiseTabSelectedEvent()
        {
            this.InvokeIfRequired(f =>
            {
                    // Every tab except Calibration/Sweep raises its own event. Selecting that tab
                    // raises nothing.
                    if (welrevexTabControl1.SelectedTab == tpSensorAdc)
                    SensorAdcTabSelected?.Invoke(this, EventArgs.Empty);
                else if (welrevexTabControl1.SelectedTab == tpEis)
                    EisTabSelected?.Invoke(this, EventArgs.Empty);
                else if (welrevexTabControl1.SelectedTab == tpCVSwv)
                    CVSwvTabSelected?.Invoke(this, EventArgs.Empty);
                else if (welrevexTabControl1.SelectedTab == tpSystem)
                    SystemTabSelected?.Invoke(this, EventArgs.Empty);
                else if (welrevexTabControl1.SelectedTab == tpConversion)
                    ConversionTabSelected?.Invoke(this, EventArgs.Empty);
                else if (welrevexTabControl1.SelectedTab == tpData)
                    DataTabSelected?.Invoke(this, EventArgs.Empty);
                else if (welrevexTabControl1.SelectedTab == tpRegisters)
                    RegistersTabSelected?.Invoke(this, EventArgs.Empty);
            });
        }

        public void SetBusyWindow(string text)
        { }

        /// <summary>
        /// Update the file logging menu controls.
        /// </summary>
        /// <param name="state">The state of the menu controls.</param>
        public void SetEisFileLog(bool state)
        {
            this.InvokeIfRequired(f => eISImpedanceFileLogToolStripMenuItem.Checked = state);
        }

        /// <summary>
        /// Update the file logging menu controls.
        /// </summary>
        /// <param name="state">The state of the menu controls.</param>
        public void SetFileLog(bool state)
        {
            this.InvokeIfRequired(f => fileLogToolStripMenuItem.Checked = state);
        }

        /// <summary>
        /// Leaves eisCalibrationView1 enabled, so the calibration view stays usable while the other
        /// views are locked.
        /// </summary>
        public void SetNonCalibrationViewsEnable(bool enable)
        {
            this.InvokeIfRequired(f =>
            {
                sensorAdcView1.Enabled = enable;
                eisView1.Enabled = enable;
                cvSwvView1.Enabled = enable;
                systemView1.Enabled = enable;
                conversionView1.Enabled = enable;
                dataView1.Enabled = enable;
                registerView1.Enabled = enable;
            });
        }

        /// <summary>
        /// Leaves dataView1 enabled, so streamed results stay visible while the setup views are
        /// locked.
        /// </summary>
        public void SetNonStreamViewsEnable(bool enable)
        {
            streaming = !enable;
            this.InvokeIfRequired(f =>
            {
                sensorAdcView1.Enabled = enable;
                eisView1.Enabled = enable;
                cvSwvView1.Enabled = enable;
                eisCalibrationView1.Enabled = enable;
                systemView1.Enabled = enable;
                conversionView1.Enabled = enable;
                registerView1.Enabled = enable;
            });
        }
        
        /// <summary>
        /// Update the version information.
        /// </summary>
        /// <param name="msg">The message to display.</param>
        public void VersionInfo(string msg)
        {
            // Section 1 holds the version text. A null msg throws here because ToString is called
            // on it.
            welrevexStatusStrip1.InvokeIfRequired(m => m.Items[1].Text = msg.ToString());
        }

        // Events

        /// <summary>
        /// Occurs when the Connect menu is clicked.
        /// </summary>
        public event EventHandler<EventArgs> Connect;

        /// <summary>
        /// Occurs when the Disconnect menu is clicked.
        /// </summary>
        public event EventHandler<EventArgs> Disconnect;

        /// <summary>
        /// Occurs when the tabbed control has changed to the CVSWV tab page.
        /// </summary>
        public event EventHandler<EventArgs> CVSwvTabSelected;

        /// <summary>
        /// Occurs when the tabbed control has changed to the Conversion tab page.
        /// </summary>
        public event EventHandler<EventArgs> ConversionTabSelected;

        ///<summary>
        ///Occurs when the tabbed control has changed to the Data tab page.
        ///</summary>
        public event EventHandler<EventArgs> DataTabSelected;
      
        /// <summary>
        /// Occurs when EIS file log clicked.
        /// </summary>
        public event EventHandler<EventArgs<bool>> EisFilelogClicked;

        /// <summary>
        /// Occurs when the tabbed control has changed to the EIS tab page.
        /// </summary>
        public event EventHandler<EventArgs> EisTabSelected;

        /// <summary>
        /// Occurs when file log clicked.
        /// </summary>
        public event EventHandler<EventArgs<bool>> FilelogClicked;

        /// <summary>
        /// Occurs when register export clicked.
        /// </summary>
        public event EventHandler<EventArgs> RegisterExportClicked;

        /// <summary>
        /// Occurs when register import clicked.
        /// </summary>
        public event EventHandler<EventArgs> RegisterImportClicked;

        ///<summary>
        ///Occurs when the tabbed control has changed to the Registers tab page.
        ///</summary>
        public event EventHandler<EventArgs> RegistersTabSelected;

        /// <summary>
        /// Occurs when the tabbed control has changed to the Sensor ADC tab page.
        /// </summary>
        public event EventHandler<EventArgs> SensorAdcTabSelected;

        /// <summary>
        /// Occurs when the Software Confirguation is clicked.
        /// </summary>
        public event EventHandler<EventArgs> SoftwareConfigurationClicked;

        /// <summary>
        /// Occurs when the instrument is autoconnected on startup.
        /// </summary>
        public event EventHandler<EventArgs> StartupConnect;

        /// <summary>
        /// Occurs when the tabbed control has changed to the System tab page.
        /// </summary>
        public event EventHandler<EventArgs> SystemTabSelected;

        /// <summary>
        /// Initializes the connection.
        /// </summary>
        private void InitializeConnection()
        {
            // The presenter is not stored in a field. It is passed the form and the shared
            // connection state, the same as every presenter created below.
            var connectionpresenter = new ConnectionPresenter(connectState, usbComPort, max30134Repo, this);
        }

        /// <summary>
        /// Initializes the data.
        /// </summary>
        private void InitializeData()
        {
            var dataPresenter = new DataPresenter(connectState, max30134Repo, calSweepModel, configModel, dataView1, this, new FileLog(), new FileLog(), new UITimer());
        }

        /// <summary>
        /// Initializes the register import export.
        /// </summary>
        private void InitializeRegisterImportExport()
        {
            var registerExportImportPresenter = new RegisterExportImportPresenter("max30134_register_data", connectState, max30134Repo, this);
        }

        /// <summary>
        /// Initializes the register map view.
        /// </summary>
        private void InitializeRegisterMap()
        {
            // Any exception from loading, lookup or presenter construction lands in the catch. The
            // register map presenter is then never created, and the remaining initializers still
            // run.
            try
            {
                // Load register map
                mapCollection.AddMap("MAX30134", "RegisterData/max30134_reg_p2.csv");
                registerView1.Initialize(mapCollection["MAX30134"]);
                // The repo must hold the map before MAX30134Model is built from the repo below.
                max30134Repo.MAX30134RegisterMap = mapCollection["MAX30134"];

                // These four fields are flagged Signed on the shared map instance. The repo, the
                // model and registerView1 all hold that same instance.
                max30134Repo.MAX30134RegisterMap.GetBitField("EIS_FINE_FREQ").Signed = true;
                max30134Repo.MAX30134RegisterMap.GetBitField("FAST_TRIM_ADJ").Signed = true;
                max30134Repo.MAX30134RegisterMap.GetBitField("SLOW_TRIM_ADJ").Signed = true;
                max30134Repo.MAX30134RegisterMap.GetBitField("EIS_PHASE_ADVANCE").Signed = true;

               
                IRegisterMapModel registerMapModel = new MAX30134Model(max30134Repo);
                var registerMapPresenter = new RegisterMapPresenter(connectState, registerMapModel, registerView1, this);
            }
            catch
            {
                MessageBox.Show("Error unable to read or parse register map csv file. Please re-install the application. The application will not function properly.", "Register Map File");
            }
        }

        /// <summary>
        /// Initializes the splash screen.
        /// </summary>
        private void InitializeSplashScreen()
        {
            // The Version property returns null until this runs. With Major 1, Minor 2, Patch 0
            // and an empty Suffix this gives "1.2.0".
            version = Major.ToString() + "." + Minor.ToString() + "." + Patch.ToString() + (Suffix != string.Empty ? "-" : string.Empty);
            splashScreen.welrevexSplashScreen1.CopyrightString = "© Northwind Sensor Company";
            splashScreen.welrevexSplashScreen1.VersionString = "Version  " + version;
            splashScreen.welrevexSplashScreen1.ApplicationName = "Electrochemical Sensor AFE (" + Resources.PartNumber + ")";
        }

        /// <summary>
        /// Initializes the status view and presenter.
        /// </summary>
        private void InitializeStatus()
        {
            var statusPresenter = new StatusPresenter(connectState, max30134Repo, this);
        }

        /// <summary>
        /// Initializes the settings.
        /// </summary>
        private void InitializeSettings()
        {
            // Settings 
            var settingPresenter = new SettingPresenter(connectState, max30134Repo, calSweepModel, configModel, this, sensorAdcView1, systemView1, eisView1, cvSwvView1, conversionView1);
            // Assigned only after the settings presenter is constructed. Anything that reads it
            // during that constructor sees the repo's earlier value.
            max30134Repo.MAX30134Value = new MAX30134Value(max30134Repo);
        }

        /// <summary>
        /// Initializes the software configuration.
        /// </summary>
        private void InitializeSoftwareConfiguration()
        {
            configModel = new ConfigurationSetting();
            ConfigurationForm configView = new ConfigurationForm();
            var softwareConfigurationPresenter = new SoftwareConfigurationPresenter(connectState, configModel, configView, this);
        }

        private void InitializeCalibrationSweep()
        {
            // Gets the same calSweepModel instance that InitializeSettings and InitializeData
            // receive, so all three presenters share calibration and sweep state.
            var calibrationSweepPresenter = new CalibrationSweepPresenter(connectState, max30134Repo, calSweepModel, this, eisCalibrationView1, new FileCsvReader());
        }

        private void InitializeUsbComPort()
        {
            usbComPort = new UsbComPortModel(2922, 30134);
            FormClosed += (sender, e) => usbComPort.CleanUp();
#if SIMULATION_MODE
            max30134Repo.SimulationMode = true;
#endif
        }

        /// <summary>
        /// Sets the connected FileMenuItems.
        /// </summary>
        /// <param name="connect">connect</param>
        private void SetConnectedMenuItems(bool connect)
        {
            connectToolStripMenuItem.Checked = connect;
            disconnectToolStripMenuItem.Checked = !connect;
        }

        ///<summary>
        ///Displays the exit dialog to user.
        ///</summary>
        ///<param name="sender">sender</param>
        ///<param name="e">EventArgs</param>
        private void OnExitToolStripMenuItemClick(object sender, EventArgs e)
        {
            Close();
        }

        ///<summary>
        ///Performs actions needed to initialize the form.
        ///</summary>
        ///<param name="sender">sender</param>
        ///<param name="e">EventArgs</param>
        private void OnLoad(object sender, EventArgs e)
        {
            // Show Splash Screen if desired.
            if (!splashScreen.SplashDisabled())
            {
                // Kept above the main form so it is not hidden behind it as the form loads.
                splashScreen.TopMost = true;
                splashScreen.Show();
            }

            // Clear Test Data
            dataView1.ClearLoggedData();
        }

        ///<summary>
        ///Displays the Splash screen.
        ///</summary>
        ///<param name="sender">sender</param>
        ///<param name="e">EventArgs</param>
        private void OnAboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Show Splash Screen
            splashScreen = new SplashScreen(120);
            InitializeSplashScreen();
            splashScreen.Show();
            splashScreen.ShowOKButton();
        }

        ///<summary>
        ///Handles the connect menu option is clicked.
        ///</summary>
        ///<param name="sender">sender</param>
        ///<param name="e">EventArgs</param>
        private void OnConnectToolStripMenuItemClick(object sender, EventArgs e)
        {
            Connect?.Invoke(this, EventArgs.Empty);
        }

        ///<summary>
        ///Handles the disconnect menu option is clicked.
        ///</summary>
        ///<param name="sender">sender</param>
        ///<param name="e">EventArgs</param>
        private void OnDisconnectToolStripMenuItemClick(object sender, EventArgs e)
        {
            Disconnect?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles the eis file log click event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void OnEisImpedanceFileLogClick(object sender, EventArgs e)
        {
            // The event carries the requested state, the inverse of the current check. The menu
            // item is not toggled here; only SetEisFileLog changes its check mark.
            EisFilelogClicked?.Invoke(this, new EventArgs<bool>(!eISImpedanceFileLogToolStripMenuItem.Checked));
        }

        ///<summary>
        /// Handles the file log click event.
        ///</summary>
        ///<param name="sender">sender</param>
        ///<param name="e">EventArgs</param>
        private void OnFileLogToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Same pattern as the EIS log: the request is raised, and the check mark follows only
            // when SetFileLog is called.
            FilelogClicked?.Invoke(this, new EventArgs<bool>(!fileLogToolStripMenuItem.Checked));
        }

        /// <summary>
        /// Handles the selected tab event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">TabControlCancelEventArgs</param>
        private void OnWelrevexTabControl1Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Tab changes are refused only while streaming and connected to the device. In every
            // other state the user may switch freely.
            if (streaming && connectState.ConnectState == ConnectState.Device)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Handles the selected tab has changed.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void OnWelrevexTabControlSelectedTabChanged(object sender, EventArgs e)
        {
            RaiseTabSelectedEvent();
        }

        /// <summary>
        /// Handles the register import.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void OnRegisterImportToolStripMenuItemClick(object sender, EventArgs e)
        {
            RegisterImportClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles the clicked event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void OnRegisterExportToolStripMenuItemClick(object sender, EventArgs e)
        {
            RegisterExportClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles the clicked event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void OnSoftwareConfigurationToolStripMenuItemClick(object sender, EventArgs e)
        {
            SoftwareConfigurationClicked?.Invoke(this, EventArgs.Empty);
        }
    }
}

/*
 * Declares the main form's contract. The form raises events for connecting, disconnecting, startup
 * connection, each tab selection, file-log toggles, register import and export, and software
 * configuration. The presenter answers through write-only connection flags, message boxes, a busy
 * window, status text and switches that enable or disable groups of views.
 */
using Welrevex.SensorCommon.View;

namespace MAX30134EVKitGui.View
{
    public interface IFormView
    {
        event System.EventHandler<System.EventArgs> Connect;
        event System.EventHandler<System.EventArgs> Disconnect;
        event System.EventHandler<System.EventArgs> CVSwvTabSelected;
        event System.EventHandler<System.EventArgs> ConversionTabSelected;
        event System.EventHandler<System.EventArgs> DataTabSelected;
        /// <summary>
        /// Both file-log click events carry a bool, and the SetEisFileLog and SetFileLog methods
        /// push a state back to the form.
        /// </summary>
        event System.EventHandler<EventArgs<bool>> EisFilelogClicked;
        event System.EventHandler<System.EventArgs> EisTabSelected;
        event System.EventHandler<EventArgs<bool>> FilelogClicked;
        event System.EventHandler<System.EventArgs> RegisterExportClicked;
        event System.EventHandler<System.EventArgs> RegisterImportClicked;
        event System.EventHandler<System.EventArgs> RegistersTabSelected;
        event System.EventHandler<System.EventArgs> SensorAdcTabSelected;
        event System.EventHandler<System.EventArgs> SoftwareConfigurationClicked;
        event System.EventHandler<System.EventArgs> StartupConnect;
        event System.EventHandler<System.EventArgs> SystemTabSelected;

        /// <summary>
        /// Connected and Disconnected are two separate write-only flags, not one two-way property.
        /// </summary>
        bool Connected { set; }
        bool Disconnected { set; }
        string Version { get; }

        void ClearBusyWindow();
        void ConnectionInfo(string msg);
        void MessageBoxShow(string message);
        void MessageBoxShow(string message, string title);
        void MessageInfo(string msg);
        void RaiseTabSelectedEvent();
        void SetBusyWindow(string text);
        void SetEisFileLog(bool state);
        void SetFileLog(bool state);
        /// <summary>
        /// There are two separate enable switches, one for views other than calibration and one for
        /// views other than streaming.
        /// </summary>
        void SetNonCalibrationViewsEnable(bool enable);
        void SetNonStreamViewsEnable(bool enable);
        void VersionInfo(string msg);
    }
}

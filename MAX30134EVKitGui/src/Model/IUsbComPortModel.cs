/*
 * Finds COM ports by USB VID and PID and reports plug-in and removal through Connected and
 * Disconnected.
 */
using System;

namespace MAX30134EVKitGui.Model
{
    public interface IUsbComPortModel
    {
        bool Exists { get; set; }
        int Pid { get; }
        string Port { get; }
        int Vid { get; }

        event EventHandler<EventArgs> Connected;

        event EventHandler<EventArgs> Disconnected;

        void CleanUp();

        string[] GetPorts();
    }
}

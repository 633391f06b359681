/*
 * Runs background stream reads: Start sets State, StreamData raises each frame, and StopComplete
 * follows Stop.
 */
using Welrevex.SensorCommon.View;
using System;

namespace MAX30134EVKitGui.Model
{
    public interface IStreamWorker
    {
        event EventHandler<EventArgs<SerialDevice.StreamData>> StreamData;
        event EventHandler<System.EventArgs> StopComplete;
        bool State { get; }
        void Start();
        void Stop();
    }
}

/*
 * Reads stream frames on a BackgroundWorker through the repository's uncached protocol. Each
 * status, FIFO or measurement frame is raised as StreamData on the context that called Start.
 * Start sets State and launches the loop, and Stop only requests cancellation. The loop clears
 * State before StopComplete is raised.
 */
using Common.Logging;
using Welrevex.SensorCommon.View;
using System;
using System.ComponentModel;
using static MAX30134EVKitGui.SerialDevice.Command;

namespace MAX30134EVKitGui.Model
{
    public class StreamWorker : IStreamWorker
    {
        private readonly MAX30134Repo repo;
        private readonly BackgroundWorker streamWorker;
        private static readonly ILog Log = LogManager.GetLogger<StreamWorker>();
        /// <summary>
        /// True from Start until the read loop ends, and false before the first Start.
        /// </summary>
        private bool state;

        public bool State
        {
            get
            {
                return state;
            }
        }

        public StreamWorker(MAX30134Repo repo)
        {
            this.repo = repo;

            streamWorker = new BackgroundWorker
            {
                WorkerSupportsCancellation = true
            };

            streamWorker.ProgressChanged += OnStreamWorkerProgressChanged;
            streamWorker.DoWork += OnStreamWorkerDoWork;
            streamWorker.RunWorkerCompleted += OnStreamWorkerRunWorkerCompleted;
            // Must be true before any ReportProgress call, which throws otherwise; it is set here,
            // before Start can run.
            streamWorker.WorkerReportsProgress = true;
        }

        public event EventHandler<EventArgs<SerialDevice.StreamData>> StreamData;
        public event EventHandler<System.EventArgs> StopComplete;

        public void Start()
        {
            state = true;
            // RunWorkerAsync throws InvalidOperationException if the previous run has not
            // completed, so a restart has to wait for StopComplete.
            streamWorker.RunWorkerAsync();
        }

        public void Stop()
        {
            // The loop sees the request only after the current ReadData returns or times out.
            streamWorker.CancelAsync();
        }

        private SerialDevice.IMAX30134Protocol Protocol
        {
            get
            {
                return repo.MAX30134Protocol;
            }
        }

        private void OnStreamWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is the frame passed to ReportProgress in the read loop; the percent value
            // 0 carries no meaning.
            var streamData = (SerialDevice.StreamData)e.UserState;
            StreamData?.Invoke(this, new EventArgs<SerialDevice.StreamData>(streamData));
        }

        private void OnStreamWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            while (!streamWorker.CancellationPending)
            {
                try
                {
                    var data = Protocol.ReadData();

                    if ((data.Type == StatusData) || (data.Type == SerialDevice.Command.FifoData) || (data.Type == Measurement))
                        streamWorker.ReportProgress(0, data);
                    else
                        Log.Error("Unknown response command byte/type" + data.Type + " " + (int)data.Type);
                }
                catch (TimeoutException)
                {
                }
                catch (Exception exception)
                {
                    // Other exceptions are logged but do not end the loop, and the next pass reads
                    // again.
                    Log.Fatal("Worker thread died from exception", exception);
                }
            }
            // Set on the worker thread before RunWorkerCompleted fires, so State is already false
            // when StopComplete handlers run.
            state = false;
        }

        /// <summary>
        /// Raised once the worker is free again, on the context that called Start, so a handler
        /// may Start again.
        /// </summary>
        private void OnStreamWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            StopComplete?.Invoke(this, EventArgs.Empty);
        }
    }
}

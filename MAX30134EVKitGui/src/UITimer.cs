/*
 * Wraps a System.Timers.Timer behind IUITimer, re-raising each tick as Elapsed with the wrapper as
 * sender.
 */
using System;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using Common.Logging;
using MAX30134EVKitGui.Properties;
using System.Management;
using MAX30134EVKitGui.View;

namespace MAX30134EVKitGui
{
    public class UITimer : IUITimer
    {
        private System.Timers.Timer timer;
        public UITimer()
        {
            timer = new System.Timers.Timer();
            timer.AutoReset = true;
            // Ticks start at construction, every 100 ms by default, and repeat because AutoReset
            // is true.
            timer.Enabled = true;
            timer.Elapsed += OnElapsed;
        }

        public double Interval
        {
            get { return timer.Interval; }
            set { timer.Interval = value; }
        }

        public event EventHandler<EventArgs> Elapsed;

        /// <summary>
        /// Raised on a thread-pool thread, so handlers that touch controls must marshal to the UI
        /// thread.
        /// </summary>
        private void OnElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (Elapsed != null)
                Elapsed(this, e);
        }
    }
}

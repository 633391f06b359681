using System;

namespace MAX30134EVKitGui
{
    /// <summary>
    /// Interface class for UI Timer
    /// </summary>
    public interface IUITimer
    {
        /// <summary>
        /// Raised once per Interval.
        /// </summary>
        event EventHandler<EventArgs> Elapsed;

        double Interval { get; set; }
    }
}

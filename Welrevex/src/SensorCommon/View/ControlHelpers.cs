using System;
using System.ComponentModel;

namespace Welrevex.SensorCommon.View
{
    /// <summary>
    /// Runs code on the thread that owns a control.
    /// </summary>
    public static class ControlHelpers
    {
        /// <summary>
        /// Runs the action on the control's thread and waits for it; runs it directly when the
        /// caller is already on that thread.
        /// </summary>
        public static void InvokeIfRequired<T>(this T control, Action<T> action) where T : ISynchronizeInvoke
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action, new object[] { control });
            }
            else
            {
                action(control);
            }
        }
    }
}

namespace Welrevex.SensorCommon.View
{
    /// <summary>
    /// Event data that carries a single value.
    /// </summary>
    public class EventArgs<T> : System.EventArgs
    {
        public EventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; }
    }
}

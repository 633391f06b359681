namespace Welrevex.SensorCommon.View
{
    /// <summary>
    /// A request to read one register.
    /// </summary>
    public class ReadEventArgs : System.EventArgs
    {
        public ReadEventArgs(int address)
        {
            Address = address;
        }

        public int Address { get; }
    }
}

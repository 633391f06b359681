namespace Welrevex.SensorCommon.View
{
    /// <summary>
    /// A request to write one register.
    /// </summary>
    public class WriteEventArgs : System.EventArgs
    {
        public WriteEventArgs(int address, int data)
        {
            Address = address;
            Data = data;
        }

        public int Address { get; }

        public int Data { get; }
    }
}

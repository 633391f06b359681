namespace Welrevex.SensorCommon.Registers
{
    /// <summary>
    /// Register access mode; ReadWrite is the default value.
    /// </summary>
    public enum Access
    {
        ReadWrite=0,    // read/write  
        ReadOnly,       // read-only
        WriteOnly,      // write only
    }
}

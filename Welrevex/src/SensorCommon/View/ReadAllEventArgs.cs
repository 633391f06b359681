using System.Collections.Generic;
using Welrevex.SensorCommon.Registers;

namespace Welrevex.SensorCommon.View
{
    /// <summary>
    /// A request to read a list of registers, from the device or from the shadow copy.
    /// </summary>
    public class ReadAllEventArgs : System.EventArgs
    {
        public ReadAllEventArgs(List<Register> registers, bool shadow)
        {
            Registers = registers;
            Shadow = shadow;
        }

        public List<Register> Registers { get; }

        public bool Shadow { get; }
    }
}

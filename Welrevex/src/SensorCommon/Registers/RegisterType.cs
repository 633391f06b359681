/*
 * Marks whether a register is ordinary or flagged as test mode.
 */
namespace Welrevex.SensorCommon.Registers
{
    public enum RegisterType
    {
        Normal=0,
        TestMode,
    }
}

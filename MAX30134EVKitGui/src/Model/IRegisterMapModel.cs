namespace MAX30134EVKitGui.Model
{
    /// <summary>
    /// Register access backed by a shadow copy of the chip's registers.
    /// </summary>
    public interface IRegisterMapModel
    {
        /// <summary>
        /// Read one register value, it uses shadow register
        /// </summary>
        /// <param name="address">address of register</param>
        /// <returns>value of register</returns>
        int Read(byte address);

        /// <summary>
        /// Read multiple registers, it uses shadow register
        /// </summary>
        /// <param name="address">starting address of register</param>
        /// <param name="length">no of registers need to read</param>
        /// <returns>register values</returns>
        int[] Read(byte address, byte length);

        /// <summary>
        /// Returns contents of a register from shadow
        /// </summary>
        /// <param name="register">index of the register</param>
        /// <returns>contents of the register</returns>
        int ShadowRead(int register);

        /// <summary>
        /// Returns contents of all registers from shadow
        /// </summary>
        /// <returns>all register values</returns>
        int[] ShadowReadAll();

        /// <summary>
        /// Write Register
        /// </summary>
        /// <param name="address">address of register</param>
        /// <param name="value">register value need to write</param>
        /// <returns>true if success, false if it fails</returns>
        bool Write(byte address, byte value);
    }
}

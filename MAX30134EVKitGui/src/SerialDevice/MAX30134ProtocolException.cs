using System;
using System.Management; 
using SerialWrap;

namespace MAX30134EVKitGui.SerialDevice
{
    /// <summary>
    /// An exception class to handle communications protocol errors for the MAX30134 EV kit.
    /// </summary>
    public class MAX30134ProtocolException : Exception
    {
        /// <summary>
        /// Exception constructor.
        /// </summary>
        /// <param name="message">The exception message.</param>
        public MAX30134ProtocolException(string message) : base(message)
        {
        }

        /// <summary>
        /// Exception constructor.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="e">Another exception object.</param>
        public MAX30134ProtocolException(string message, Exception e) : base(message, e)
        {
        }

        /// <summary>
        /// Exception constructor.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="code">Specify an error code.</param>
        public MAX30134ProtocolException(string message, ErrorMessage code) : base(message)
        {
            // The code can only be set here, since the setter is private, so it never changes
            // after the exception is built. Constructors taking no code leave it at the default
            // value of ErrorMessage.
            ErrorCode = code;
        }

        /// <summary>
        /// Exception constructor.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="code">Specify an error code.</param>
        /// <param name="e">Another exception object.</param>
        public MAX30134ProtocolException(string message, ErrorMessage code, Exception e) : base(message, e)
        {
            // Carries both the code and the inner exception, so a handler can branch on the code
            // and still reach the underlying failure.
            ErrorCode = code;
        }

        /// <summary>
        /// Error code. Used to specify error conditions associated with this exception.
        /// </summary>
        public ErrorMessage ErrorCode { get; private set; }
    }
}

/*
 * Holds one connection state and broadcasts it: setting ConnectState raises ConnectStateChanged,
 * and PublishMessage wraps a MessageUI in MessageEventArgs and raises Messages.
 */
using System;

namespace MAX30134EVKitGui
{
    public class ConnectionState
    {
        private ConnectState connectState;

        public event EventHandler<EventArgs> ConnectStateChanged;
        public event EventHandler<MessageEventArgs> Messages;

        public ConnectState ConnectState
        {
            get { return connectState; }
            set
            {
                // Assigning the value already held raises no event, so subscribers hear only real
                // changes.
                if (connectState != value)
                {
                    connectState = value;
                    ConnectStateChanged?.Invoke(this, new EventArgs());
                }
            }
        }

        public void PublishMessage(MessageUI message)
        {
            Messages?.Invoke(this, new MessageEventArgs(message));
        }
    }
}

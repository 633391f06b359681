/*
 * Wraps a MessageUI so it can travel as event data.
 */
using System;

namespace MAX30134EVKitGui
{
	public class MessageEventArgs : EventArgs
	{
		/// <summary>
		/// Only the constructor assigns this; handlers cannot replace it.
		/// </summary>
		public MessageUI Message { get; private set; }

		public MessageEventArgs(MessageUI message)
		{
			Message = message;
		}
	}
}

/*
 * Carries a wait state number, its sender and its text to handlers of the wait state event. The
 * two-argument constructor sets the sender to an empty string. Handled is a flag a handler may
 * set.
 */
using System;

namespace Userinterface
{
	public class CServerWaitStateChangedEventArgs : EventArgs
	{
		int waitState;
		string sender;
		string waitText;

		public CServerWaitStateChangedEventArgs(int _waitState, string _sender, string _waitText)
		{
			waitState = _waitState;
			sender = _sender;
			waitText = _waitText;
		}
		public CServerWaitStateChangedEventArgs(int _waitState, string _waitText)
		{
			waitState = _waitState;
			sender = "";
			waitText = _waitText;
		}

		public bool Handled { get; set; }

		public int WaitState { get { return waitState; } }
		public string Sender { get { return sender; } }
		public string WaitText { get { return waitText; } }
	}
}

/*
 * Event payload carrying one TimeoutReason, set once in the constructor and readable only through
 * a getter.
 */
using System;
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
	public class TimeoutEventArgs : EventArgs
	{
		private readonly TimeoutReason _timeoutReason;

		public TimeoutEventArgs(TimeoutReason timeoutReason)
		{
			_timeoutReason = timeoutReason;
		}

		public TimeoutReason TimeoutReason
		{
			get { return _timeoutReason; }
		}
	}
}

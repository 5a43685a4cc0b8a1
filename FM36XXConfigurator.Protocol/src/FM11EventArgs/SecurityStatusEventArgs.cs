/*
 * Event payload carrying one SecurityState value, fixed at construction and exposed to handlers
 * through a read-only property.
 */
using System;
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
	public class SecurityStatusEventArgs : EventArgs
	{
		private readonly SecurityState _securityStatus;

		public SecurityStatusEventArgs(SecurityState securityStatsus)
		{
			_securityStatus = securityStatsus;
		}

		public SecurityState SecurityStatus
		{
			get { return _securityStatus; }
		}
	}
}

/*
 * Event payload holding the FirmwareVersion passed to the constructor, which the getter hands back
 * unchanged to event handlers.
 */
using System;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
	public class VersionRecievedEventArgs : EventArgs
	{
		private readonly FirmwareVersion _fwVersion;

		public VersionRecievedEventArgs(FirmwareVersion firmwareVersion)
		{
			_fwVersion = firmwareVersion;
		}

		public FirmwareVersion FirmwareVersion
		{
			get { return _fwVersion; }
		}
	}
}

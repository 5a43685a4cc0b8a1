/*
 * Produces the constant device-reset command ".reset" followed by a newline, with no typed
 * response attached.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ResetDeviceRequest : IRequestPacket
	{
		public string Request
		{
			get
			{
				return string.Format(Globalization.FormatProvider, ".reset{0}", "\n");
			}
		}
	}
}

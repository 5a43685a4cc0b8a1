/*
 * Produces the identification query ".id" followed by a newline, typed to a PingResponse reply,
 * with no arguments.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class PingRequest : RequestPacketBase<PingResponse>
	{
		public override string Request
		{
			get
			{
				return string.Format(Globalization.FormatProvider, ".id{0}", "\n");
			}
		}
	}
}

/*
 * Produces the fixed command that stores the profile to flash, ending in a newline, typed to a
 * ProfileFlashedResponse reply.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class SaveProfileRequest : RequestPacketBase<ProfileFlashedResponse>
	{
		public override string Request
		{
			get
			{
				return string.Format(Globalization.FormatProvider,  "P:Flash:{0}", "\n");
			}
		}
	}
}

/*
 * Produces the constant profile-read command ending in a newline; it takes no arguments.
 */
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class GetProfileRequest : IRequestPacket
	{
		public string Request
		{
			get
			{
				return string.Format(Globalization.FormatProvider, "P:get_profile1{0}", "\n");
			}
		}
	}
}

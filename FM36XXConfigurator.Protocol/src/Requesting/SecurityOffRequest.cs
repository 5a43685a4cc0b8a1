/*
 * Produces the fixed command that turns configuration security off, ending in a newline, typed to
 * ConfSecurityResponse.
 */
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class SecurityOffRequest : RequestPacketBase<ConfSecurityResponse>
	{
		public override string Request
		{
			get
			{
				string request = string.Format(":CFG_SecurityOff:{0}", "\n");
				return request;
			}
		}
	}
}

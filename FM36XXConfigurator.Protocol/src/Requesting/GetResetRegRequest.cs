/*
 * Builds the fixed reset-register query plus newline, with the request typed to a ResetRegResponse
 * reply.
 */
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class GetResetRegRequest : RequestPacketBase<ResetRegResponse>
	{
		public override string Request
		{
			get
			{
				return string.Format(".get_reset_reg{0}", "\n");
			}
		}
	}
}

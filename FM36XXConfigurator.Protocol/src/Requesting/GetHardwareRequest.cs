/*
 * Builds the fixed hardware-version query, a command followed by a newline, typed to a
 * HardwareVersionResponse reply.
 */
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class GetHardwareRequest : RequestPacketBase<HardwareVersionResponse>
	{
		public override string Request
		{
			get
			{
				return string.Format(".get_hw{0}", "\n");
			}
		}
	}
}

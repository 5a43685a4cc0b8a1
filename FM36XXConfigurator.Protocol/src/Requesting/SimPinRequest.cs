/*
 * Produces the constant SIM PIN status query ending in a newline, with no arguments.
 */
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Protocol.Requesting
{
	public class SimPinRequest : IRequestPacket
	{
		public string Request
		{
			get
			{
				return string.Format(":simpin_stt:{0}", "\n");
			}
		}
	}
}

/*
 * Supplies the constant parameter-read command, ending in a newline, with no typed response
 * attached.
 */
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class GetParamRequest : IRequestPacket
	{
		public string Request
		{
			get
			{
				return string.Format("S:get_param:{0}", "\n");
			}
		}
	}
}

/*
 * Produces the fixed records-information query ending in a newline, typed to a RecordsInfoResponse
 * reply, with no arguments.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class RecordsInfoRequest : RequestPacketBase<RecordsInfoResponse>
	{
		public override string Request
		{
			get
			{
				return string.Format(Globalization.FormatProvider, "f:get_records_info{0}", "\n");
			}
		}
	}
}

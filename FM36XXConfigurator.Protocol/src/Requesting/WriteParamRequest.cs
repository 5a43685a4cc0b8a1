/*
 * Produces the constant parameter-write command ending in a newline, typed to a
 * ParametersWrittenResponse reply, with no arguments.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class WriteParamRequest : RequestPacketBase<ParametersWrittenResponse>
	{
		public override string Request
		{
			get
			{
				return string.Format("S:write_param:{0}", "\n");
			}
		}
	}
}

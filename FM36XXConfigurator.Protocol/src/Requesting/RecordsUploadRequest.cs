/*
 * Produces the constant command that starts a records upload, ending in a newline, with no typed
 * response.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class RecordsUploadRequest : IRequestPacket
	{
		public string Request
		{
			get
			{
				return string.Format(Globalization.FormatProvider, "f:upload_records{0}", "\n");
			}
		}
	}
}

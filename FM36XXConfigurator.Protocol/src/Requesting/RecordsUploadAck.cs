/*
 * Builds the acknowledgement sent after a records upload: true gives "f:upload_ok", false gives
 * "f:upload_nok", each ending in a newline.
 */
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class RecordsUploadAck : IRequestPacket
	{
		private readonly bool _uploadOk; 

		public RecordsUploadAck(bool ok)
		{
			_uploadOk = ok;
		}

		public string Request
		{
			get {
				string request = (_uploadOk) ? "f:upload_ok" : "f:upload_nok";
				return request + "\n";
			}
		}
	}
}

/*
 * Builds the unlock command from the key given at construction: a fixed prefix, the key, then a
 * newline, with no typed reply.
 */
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class UnlockRequest : IRequestPacket
	{
		private readonly string _key;

		public UnlockRequest(string key)
		{
			_key = key;
		}

		public string Request
		{
			get
			{
				string request = string.Format(":CFG_Unlock:{0}{1}", _key, "\n");
				return request;
			}
		}
	}
}

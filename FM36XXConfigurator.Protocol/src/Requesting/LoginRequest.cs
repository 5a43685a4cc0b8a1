/*
 * Builds a login command by appending the caller's login string and a newline to a fixed prefix,
 * typed to ConnectResponse.
 */
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class LoginRequest : RequestPacketBase<ConnectResponse>
	{
		private readonly string _login;

		public LoginRequest(string login)
		{
			_login = login;
		}

		private string Login
		{
			get { return _login; }
		}

		public override string Request
		{
			get
			{
				// A null login formats as empty text, leaving only the prefix and newline.
				string request = string.Format(":CFG_Login:{0}{1}", Login, "\n");
				return request;
			}
		}
	}
}

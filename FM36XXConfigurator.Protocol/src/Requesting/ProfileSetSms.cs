/*
 * Wraps the profile's Sms table under the "P:SSms:" prefix as a one-element array for
 * SetProfileRequestBase, with the reply typed ProfileSetSmsResponse.
 */
using System.Data;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetSms : SetProfileRequestBase<ProfileSetSmsResponse>
	{
		private readonly DataTable[] _requestDataTables;

		public ProfileSetSms(Profile profile)
			: base("P:SSms:")
		{
			_requestDataTables = new[] { profile.Sms };
		}

		protected override DataTable[] RequestDataTables
		{
			get { return _requestDataTables; }
		}
	}
}

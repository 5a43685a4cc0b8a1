/*
 * Wraps the profile's Gsm table under the "P:SGsm:" prefix as a one-element array for
 * SetProfileRequestBase, with the reply typed ProfileSetGsmResponse.
 */
using System.Data;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetGsm : SetProfileRequestBase<ProfileSetGsmResponse>
	{
		private readonly DataTable[] _requestDataTables;

		public ProfileSetGsm(Profile profile)
			: base("P:SGsm:")
		{
			_requestDataTables = new[] { profile.Gsm };
		}

		protected override DataTable[] RequestDataTables
		{
			get { return _requestDataTables; }
		}
	}
}

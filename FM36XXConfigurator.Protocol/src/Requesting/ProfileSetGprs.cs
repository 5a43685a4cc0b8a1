/*
 * Wraps the profile's GPRS table under the "P:SGprs:" prefix as a one-element array for
 * SetProfileRequestBase, with the reply typed ProfileSetGprsResponse.
 */
using System.Data;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetGprs : SetProfileRequestBase<ProfileSetGprsResponse>
	{
		private readonly DataTable[] _requestDataTables;

		public ProfileSetGprs(Profile profile)
			: base("P:SGprs:")
		{
			_requestDataTables = new[] { profile.GPRS };
		}

		protected override DataTable[] RequestDataTables
		{
			get { return _requestDataTables; }
		}
	}
}

/*
 * Wraps the profile's Record table under the "P:SRecord:" prefix as a one-element array for
 * SetProfileRequestBase, with replies typed ProfileSetRecordsResponse.
 */
using System.Data;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetRecords : SetProfileRequestBase<ProfileSetRecordsResponse>
	{
		private readonly DataTable[] _requestDataTables;

		public ProfileSetRecords(Profile profile)
			: base("P:SRecord:")
		{
			_requestDataTables = new[] { profile.Record };
		}

		protected override DataTable[] RequestDataTables
		{
			get { return _requestDataTables; }
		}
	}
}

/*
 * Wraps the profile's Trip table under the "P:STrip:" prefix as a one-element array for
 * SetProfileRequestBase, with the reply typed ProfileSetTripResponse.
 */
using System.Data;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetTrip : SetProfileRequestBase<ProfileSetTripResponse>
	{
		private readonly DataTable[] _requestDataTables;

		public ProfileSetTrip(Profile profile)
			: base("P:STrip:")
		{
			_requestDataTables = new[] { profile.Trip };
		}

		protected override DataTable[] RequestDataTables
		{
			get { return _requestDataTables; }
		}
	}
}

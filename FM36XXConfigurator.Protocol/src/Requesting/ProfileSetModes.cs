/*
 * Wraps the profile's sModes table under the "P:SModes:" prefix as a one-element array for
 * SetProfileRequestBase, with replies typed ProfileSetModesResponse.
 */
using System.Data;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetModes : SetProfileRequestBase<ProfileSetModesResponse>
	{
		private readonly DataTable[] _requestDataTables;

		public ProfileSetModes(Profile profile)
			: base("P:SModes:")
		{
			_requestDataTables = new[] { profile.sModes };
		}

		protected override DataTable[] RequestDataTables
		{
			get { return _requestDataTables; }
		}
	}
}

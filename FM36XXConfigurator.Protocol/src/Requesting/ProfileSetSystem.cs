/*
 * Wraps the profile's System table under the "P:SSystem:" prefix as a one-element array for
 * SetProfileRequestBase, with the reply typed ProfileSetSystemResponse.
 */
using System.Data;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetSystem : SetProfileRequestBase<ProfileSetSystemResponse>
	{
		private readonly DataTable[] _requestDataTables;

		public ProfileSetSystem(Profile profile)
			: base("P:SSystem:")
		{
			_requestDataTables = new[] { profile.System };
		}

		protected override DataTable[] RequestDataTables
		{
			get { return _requestDataTables; }
		}
	}
}

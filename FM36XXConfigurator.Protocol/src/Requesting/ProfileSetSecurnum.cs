/*
 * Wraps the profile's Securnum table under the "P:SSecurnum:" prefix as a one-element array for
 * SetProfileRequestBase, with the reply typed ProfileSetSecurnumResponse.
 */
using System.Data;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetSecurnum : SetProfileRequestBase<ProfileSetSecurnumResponse>
	{
		private readonly DataTable[] _requestDataTables;

		public ProfileSetSecurnum(Profile profile)
			: base("P:SSecurnum:")
		{
			_requestDataTables = new[] { profile.Securnum };
		}

		protected override DataTable[] RequestDataTables
		{
			get { return _requestDataTables; }
		}
	}
}

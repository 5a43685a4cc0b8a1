/*
 * Wraps the profile's SSMSWTime table under the "P:SSMSWTime:" prefix as a one-element array for
 * SetProfileRequestBase, with the reply typed ProfileSetSmsWeekTimeResponse.
 */
using System.Data;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetSmsWeekTime : SetProfileRequestBase<ProfileSetSmsWeekTimeResponse>
	{
		private readonly DataTable[] _requestDataTables;

		public ProfileSetSmsWeekTime(Profile profile)
			: base("P:SSMSWTime:")
		{
			_requestDataTables = new[] { profile.SSMSWTime};
		}

		protected override DataTable[] RequestDataTables
		{
			get { return _requestDataTables; }
		}
	}
}

/*
 * Sends three profile tables under the "P:SOperator:" prefix, with replies typed
 * ProfileSetOperatorResponse.
 */
using System.Data;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetOperator : SetProfileRequestBase<ProfileSetOperatorResponse>
	{
		private readonly DataTable[] _requestDataTables;

		public ProfileSetOperator(Profile profile)
			: base("P:SOperator:")
		{
			// The base sees the tables in this order: home operator, operator list, then time
			// step, so reordering changes what it receives.
			_requestDataTables = new DataTable[] { profile.HomeOperator, profile.OperatorsList, profile.OperatorTimeStep };
		}

		protected override DataTable[] RequestDataTables
		{
			get { return _requestDataTables; }
		}
	}
}

/*
 * Wraps the profile's SleepTMO table under the "S:SleepTmo:" prefix and exposes it to
 * SetProfileRequestBase as a one-element array.
 */
using System.Data;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetSleepTmo : SetProfileRequestBase<PacketResponse>
	{
		private readonly DataTable[] _requestDataTables;

		public ProfileSetSleepTmo(Profile profile)
			: base("S:SleepTmo:")
		{
			_requestDataTables = new[] { profile.SleepTMO };
		}

		protected override DataTable[] RequestDataTables
		{
			get { return _requestDataTables; }
		}
	}
}

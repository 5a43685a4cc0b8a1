/*
 * Wraps the profile's DismissTS table under the "S:DismissTS:" prefix and hands it to
 * SetProfileRequestBase through RequestDataTables.
 */
using System.Data;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetDismissTs : SetProfileRequestBase<PacketResponse>
	{
		private readonly DataTable[] _requestDataTables;

		public ProfileSetDismissTs(Profile profile)
			: base("S:DismissTS:")
		{
			_requestDataTables = new[] { profile.DismissTS };
		}

		protected override DataTable[] RequestDataTables
		{
			get { return _requestDataTables; }
		}
	}
}

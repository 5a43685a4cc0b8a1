/*
 * Wraps the profile's Gnss table under the "S:GNSS:" prefix and exposes it to
 * SetProfileRequestBase as a one-element array.
 */
using System.Data;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetGnss : SetProfileRequestBase<PacketResponse>
	{
		private readonly DataTable[] _requestDataTables;

		public ProfileSetGnss(Profile profile)
			: base("S:GNSS:")
		{
			_requestDataTables = new[] { profile.Gnss };
		}

		protected override DataTable[] RequestDataTables
		{
			get { return _requestDataTables; }
		}
	}
}

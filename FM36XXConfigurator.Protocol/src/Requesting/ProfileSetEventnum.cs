/*
 * Wraps the profile's Eventnum table under the SMS event-numbers prefix and exposes it to
 * SetProfileRequestBase as a one-element table array.
 */
using System.Data;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetEventnum : SetProfileRequestBase<PacketResponse>
	{
		private readonly DataTable[] _requestDataTables;

		public ProfileSetEventnum(Profile profile)
			: base("S:SMS_EventNumbers:")
		{
			_requestDataTables = new[] { profile.Eventnum };
		}

		protected override DataTable[] RequestDataTables
		{
			get { return _requestDataTables; }
		}
	}
}

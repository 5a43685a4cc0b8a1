/*
 * Builds the SIM PIN registration command by appending the given PIN and a newline to a fixed
 * prefix, typed to SimPinRegResponse.
 */
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class SimPinRegRequest : RequestPacketBase<SimPinRegResponse>
	{
		private readonly string _pin;

		public SimPinRegRequest(string pin)
		{
			_pin = pin;
		}

		public string Pin
		{
			get { return _pin; }
		}

		public override string Request
		{
			get
			{
				return string.Format(":simpin_reg:{0}{1}", Pin, "\n");
			}
		}
	}
}

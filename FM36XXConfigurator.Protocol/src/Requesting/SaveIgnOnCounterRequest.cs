/*
 * Builds the packet that stores an ignition-on counter value, so 1200 goes out as "S:HORO:1200\n".
 * The answer is parsed by SaveIgnOnCounterResponse.
 */
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal class SaveIgnOnCounterRequest : RequestPacketBase<SaveIgnOnCounterResponse>
    {
        private readonly int _counterValue;

        public SaveIgnOnCounterRequest(int counterValue)
        {
            _counterValue = counterValue;
        }

        public override string Request
        {
            get { return "S:HORO:" + _counterValue + "\n"; }
        }
    }
}

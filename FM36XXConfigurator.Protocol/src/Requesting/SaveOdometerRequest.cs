/*
 * Builds the packet that stores an odometer value, so 5000 goes out as "S:ODO:5000\n". The reply
 * is parsed as SaveOdometerResponse.
 */
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal class SaveOdometerRequest : RequestPacketBase<SaveOdometerResponse>
    {
        private readonly int _odometerValue;

        public SaveOdometerRequest(int odometerValue)
        {
            _odometerValue = odometerValue;
        }

        public override string Request
        {
            get { return "S:ODO:" + _odometerValue + "\n"; }
        }
    }
}

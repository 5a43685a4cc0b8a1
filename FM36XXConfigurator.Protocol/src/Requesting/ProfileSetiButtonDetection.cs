/*
 * Sends a profile's iButton detection table with prefix "P:SScenIbtDetect:". The base class
 * flattens every non-key cell in column order, and the reply is expected as
 * ProfileSetiButtonDetectionResponse.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetiButtonDetection : SetProfileRequestBase<ProfileSetiButtonDetectionResponse>
    {
        private readonly System.Data.DataTable[] _requestDataTables;

        public ProfileSetiButtonDetection(Profile profile) : base("P:SScenIbtDetect:")
        {
            _requestDataTables = new System.Data.DataTable[] {profile.iButtonDetection};
        }

        protected override System.Data.DataTable[] RequestDataTables
        {
            get { return _requestDataTables; }
        }
    }
}

/*
 * Sends a profile's crash-detection table with prefix "P:SCrashDetection:". The base class
 * flattens the table's non-key cells into comma-separated values, and the reply is expected as
 * ProfileSetCrashDetectionResponse.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetCrashDetection : SetProfileRequestBase<ProfileSetCrashDetectionResponse>
    {
        private readonly System.Data.DataTable[] _requestDataTables;

        public ProfileSetCrashDetection(Profile profile) : base("P:SCrashDetection:")
        {
            _requestDataTables = new System.Data.DataTable[] {profile.CrashDetection};
        }

        protected override System.Data.DataTable[] RequestDataTables
        {
            get { return _requestDataTables; }
        }
    }
}

/*
 * Sends a profile's ignition-on counter scenario table with prefix "P:SScenHoro:". The base class
 * flattens the table's non-key cells, and the answer is matched by ProfileSetIgnOnCounterResponse,
 * whose text reads SSCENHORO.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetIgnOnCounter : SetProfileRequestBase<ProfileSetIgnOnCounterResponse>
    {
        private readonly System.Data.DataTable[] _requestDataTables;

        public ProfileSetIgnOnCounter(Profile profile) : base("P:SScenHoro:")
        {
            _requestDataTables = new System.Data.DataTable[] {profile.IgnitionOnCounterScen};
        }

        protected override System.Data.DataTable[] RequestDataTables
        {
            get { return _requestDataTables; }
        }
    }
}

/*
 * Sends a profile's jamming table under the prefix "P:SScenJamm:". Non-key cells are flattened row
 * by row in column order by the base class, and the reply is parsed as ProfileSetJammingResponse.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetJamming : SetProfileRequestBase<ProfileSetJammingResponse>
    {
        private readonly System.Data.DataTable[] _requestDataTables;

        public ProfileSetJamming(Profile profile) : base("P:SScenJamm:")
        {
            _requestDataTables = new System.Data.DataTable[] {profile.Jamming};
        }

        protected override System.Data.DataTable[] RequestDataTables
        {
            get { return _requestDataTables; }
        }
    }
}

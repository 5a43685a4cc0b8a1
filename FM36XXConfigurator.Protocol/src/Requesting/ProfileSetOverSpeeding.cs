/*
 * Sends a profile's over-speeding table after the prefix "P:SScenOvspd:". The base class flattens
 * its non-key cells into comma-separated values, and the reply is parsed as
 * ProfileSetOverSpeedingResponse.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetOverSpeeding : SetProfileRequestBase<ProfileSetOverSpeedingResponse>
    {
        private readonly System.Data.DataTable[] _requestDataTables;

        public ProfileSetOverSpeeding(Profile profile) : base("P:SScenOvspd:")
        {
            _requestDataTables = new System.Data.DataTable[] {profile.OverSpeeding};
        }

        protected override System.Data.DataTable[] RequestDataTables
        {
            get { return _requestDataTables; }
        }
    }
}

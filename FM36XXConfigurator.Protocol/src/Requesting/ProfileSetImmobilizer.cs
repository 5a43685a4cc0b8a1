/*
 * Sends a profile's immobilizer table after the prefix "P:SScenImmo:". The base class turns every
 * non-key cell into comma-separated text, and the reply is parsed as
 * ProfileSetImmobilizerResponse.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetImmobilizer : SetProfileRequestBase<ProfileSetImmobilizerResponse>
    {
        private readonly System.Data.DataTable[] _requestDataTables;

        public ProfileSetImmobilizer(Profile profile) : base("P:SScenImmo:")
        {
            _requestDataTables = new System.Data.DataTable[] {profile.Immobilizer};
        }

        protected override System.Data.DataTable[] RequestDataTables
        {
            get { return _requestDataTables; }
        }
    }
}

/*
 * Sends a profile's idling table under the prefix "P:SScenIdling:". Non-key cells are flattened by
 * the base class, and the answer is checked as ProfileSetIdlingResponse.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetIdling : SetProfileRequestBase<ProfileSetIdlingResponse>
    {
        private readonly System.Data.DataTable[] _requestDataTables;

        public ProfileSetIdling(Profile profile) : base("P:SScenIdling:")
        {
            _requestDataTables = new System.Data.DataTable[] {profile.Idling};
        }

        protected override System.Data.DataTable[] RequestDataTables
        {
            get { return _requestDataTables; }
        }
    }
}

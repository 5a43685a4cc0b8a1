/*
 * Sends a profile's green-driving table after the prefix "P:SScenGreen:". The base class flattens
 * every non-key cell in column order, and the reply is parsed as ProfileSetGreenDrivingResponse.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetGreenDriving : SetProfileRequestBase<ProfileSetGreenDrivingResponse>
    {
        private readonly System.Data.DataTable[] _requestDataTables;

        public ProfileSetGreenDriving(Profile profile) : base("P:SScenGreen:")
        {
            _requestDataTables = new System.Data.DataTable[] {profile.GreenDriving};
        }

        protected override System.Data.DataTable[] RequestDataTables
        {
            get { return _requestDataTables; }
        }
    }
}

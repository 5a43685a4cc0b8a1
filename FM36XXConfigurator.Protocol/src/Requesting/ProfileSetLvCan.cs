/*
 * Sends two profile tables in one packet with prefix "P:LVCAN:". All non-key values of the Can
 * table come first, followed by those of the LvCan table, in that order.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetLvCan : SetProfileRequestBase<ProfileSetLvCanResponse>
    {
        private readonly System.Data.DataTable[] _requestDataTables;

        public ProfileSetLvCan(Profile profile) : base("P:LVCAN:")
        {
            _requestDataTables = new System.Data.DataTable[] {profile.Can, profile.LvCan};
        }

        protected override System.Data.DataTable[] RequestDataTables
        {
            get { return _requestDataTables; }
        }
    }
}

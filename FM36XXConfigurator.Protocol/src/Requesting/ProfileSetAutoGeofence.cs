/*
 * Hands the base class the prefix and a one-table array holding profile.AutoGeofencing, taken once
 * at construction; RequestDataTables returns that same array on every call.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Writes the auto-geofencing table after the "P:SAutogeofence:" prefix.
    /// </summary>
    internal class ProfileSetAutoGeofence : SetProfileRequestBase<ProfileSetAutoGeofenceResponse>
    {
        private readonly System.Data.DataTable[] _requestDataTables;

        public ProfileSetAutoGeofence(Profile profile) : base("P:SAutogeofence:")
        {
            // The table reference is the one the profile held when this request was built.
            _requestDataTables = new System.Data.DataTable[] {profile.AutoGeofencing};
        }

        protected override System.Data.DataTable[] RequestDataTables
        {
            get { return _requestDataTables; }
        }
    }
}

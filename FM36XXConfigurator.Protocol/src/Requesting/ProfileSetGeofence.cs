using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Writes the frame border size and then the five frames after the "P:SGeofence:" prefix.
    /// </summary>
    internal class ProfileSetGeofence : SetProfileRequestBase<ProfileSetGeofenceResponse>
    {
        private readonly System.Data.DataTable[] _requestDataTables;

        public ProfileSetGeofence(Profile profile) : base("P:SGeofence:")
        {
            _requestDataTables = new System.Data.DataTable[] {profile.Geofencing, profile.Frame};
        }

        protected override System.Data.DataTable[] RequestDataTables
        {
            get { return _requestDataTables; }
        }
    }
}

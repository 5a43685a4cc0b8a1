using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Writes the IO table, five values per IO element, after the "P:IO:" prefix.
    /// </summary>
    internal class ProfileSetIo : SetProfileRequestBase<ProfileSetIoResponse>
    {
        private readonly System.Data.DataTable[] _requestDataTables;

        public ProfileSetIo(Profile profile) : base("P:IO:")
        {
            _requestDataTables = new System.Data.DataTable[] {profile.IO};
        }

        protected override System.Data.DataTable[] RequestDataTables
        {
            get { return _requestDataTables; }
        }
    }
}

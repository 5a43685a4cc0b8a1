namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;

    /// <summary>
    /// <see cref="System.EventArgs"/> passed to event handler function with signature similar to
    /// <see cref="BaseProtocol.InfoRecieved"/> or subscribed to
    /// <see cref="GetProtocol.InfoRecieved"/> event, which is raised when
    /// FM36XX responds on Version info query.
    /// </summary>
    public class InfoRecievedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InfoRecievedEventArgs"/> class.
        /// </summary>
        /// <param name="versionWithRevision">Device's firmware version with code revision.</param>
        public InfoRecievedEventArgs(string versionWithRevision)
        {
            // Version text as reported by the device, stored unchanged; null or empty values are
            // not rejected.
            this._versionWithRevision = versionWithRevision;
        }

        /// <summary>
        /// Readonly; the version string is fixed once the args are built.
        /// </summary>
        private readonly string _versionWithRevision;

        /// <summary>
        /// Gets firmware version with code revision.
        /// </summary>
        public string FirmwareVersionWithCodeRevision
        {
            get
            {
                return this._versionWithRevision;
            }
        }
    }
}

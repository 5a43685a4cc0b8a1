namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;

    /// <summary>
    /// <see cref="System.EventArgs"/> passed to event handler function with signature similar to
    /// <see cref="BaseProtocol.ProfileReceived"/> or subscribed to
    /// <see cref="GetProtocol.ActualProfileReceived"/> event, which is raised when
    /// FM36XX responds on GET ACTIVE PROFILE query.
    /// </summary>
    public class ActualProfileReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// <see cref="ActualProfileReceivedEventArgs"/> constructor.
        /// </summary>
        /// <param name="profileNr">FM36XX's active profile nr.</param>
        public ActualProfileReceivedEventArgs(int profileNr)
        {
            this._profileNr = profileNr;
        }

        /// <summary>
        /// Assigned only in the constructor, so the profile number stays fixed for the life of the
        /// event args. The value is passed through unchecked; no range is enforced here.
        /// </summary>
        private readonly int _profileNr;

        /// <summary>
        /// Gets active profile nr, received from FM36XX.
        /// </summary>
        public int ProfileNr
        {
            get
            {
                return this._profileNr;
            }
        }
    }
}

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;

    using FM36XXConfigurator.Common;

    /// <summary>
    /// <see cref="System.EventArgs"/> passed to event handler function with signature similar to
    /// <see cref="BaseProtocol.ProfileReceived"/>.
    /// </summary>
    public class ProfileReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Both fields are readonly and set only in the constructor; neither is checked for null.
        /// </summary>
        private readonly ProfileReceivedResult _result;
        private readonly Profile _profile;

        public ProfileReceivedEventArgs(ProfileReceivedResult result, Profile profile)
        {
            _result = result;
            _profile = profile;
        }

        public ProfileReceivedResult Result
        {
            get { return _result; }
        }

        /// <summary>
        /// The derived TCP args hide this property with new, so a reference typed as this base
        /// class gets the profile stored here, which is null for that subclass.
        /// </summary>
        public Profile Profile
        {
            get { return _profile; }
        }
    }
}

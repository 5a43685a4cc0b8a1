namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;
    using FM36XXConfigurator.Common;

    /// <summary>
    /// <see cref="System.EventArgs"/> passed to event handler function with signature similar to
    /// <see cref="BaseProtocol.ProfileReceived"/>.
    /// </summary>
    public class ProfileReceivedOverTcpEventArgs : ProfileReceivedEventArgs
    {
        /// <summary>
        /// Shadows the base profile, since the base constructor is always given null.
        /// </summary>
        private readonly Profile _profile;
        private readonly string _imei;
        private readonly Exception _error;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileReceivedOverTcpEventArgs"/> class.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <param name="error">The error.</param>
        public ProfileReceivedOverTcpEventArgs(ProfileReceivedResult result, Exception error)
            : this(result, string.Empty, null, error)
        {
        }

        /// <summary>
        /// Success overload: no error is stored, so Error returns null.
        /// </summary>
        public ProfileReceivedOverTcpEventArgs(ProfileReceivedResult result, string imei, Profile profile)
            : this(result, imei, profile, null)
        {
        }

        public ProfileReceivedOverTcpEventArgs(ProfileReceivedResult result, string imei, Profile profile, Exception error)
            : base(result, null)
        {
            _imei = imei;
            _profile = profile;
            _error = error;
        }

        public string IMEI
        {
            get { return _imei; }
        }

        /// <summary>
        /// Hides the base property; read through a ProfileReceivedEventArgs reference it returns
        /// null, so cast to this type first.
        /// </summary>
        public new Profile Profile
        {
            get { return _profile; }
        }

        public Exception Error
        {
            get { return _error; }
        }
    }
}

using System;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    /// <summary>
    /// Carries whether a profile was sent to the device.
    /// </summary>
    public class ProfileSentEventArgs : EventArgs
    {
        readonly bool _sent;

        public ProfileSentEventArgs(bool sent)
        {
            _sent = sent;
        }

        public bool Sent
        {
            get { return _sent; }
        }
    }
}

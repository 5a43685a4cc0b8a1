namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;

    /// <summary>
    /// <see cref="EventArgs"/> for <see cref="GetProtocol.IgnOnCounterDataRecieved"/>.
    /// </summary>
    public sealed class IgnOnCounterDataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Not readonly, yet only the constructor writes it, so the value still cannot change after
        /// construction.
        /// </summary>
        private bool _success;

        /// <summary>
        /// <see cref="IgnOnCounterDataReceivedEventArgs"/> constructor.
        /// </summary>
        /// <param name="success"><see langword="true"/> if Ignition on counter was retrieved successfully, otherwise
        /// <see langword="false"/>.</param>
        public IgnOnCounterDataReceivedEventArgs(bool success)
        {
            // The flag is the only payload; the counter value itself is not carried by these event
            // args.
            this._success = success;
        }

        /// <summary>
        /// <see langword="true"/> if Ignition on counter was retrieved successfully, otherwise <see langword="false"/>.
        /// </summary>
        public bool Success
        {
            get
            {
                return this._success;
            }
        }
    }
}

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;

    /// <summary>
    /// <see cref="EventArgs"/> for <see cref="GetProtocol.LvCanDataRecieved"/>.
    /// </summary>
    public class LvCanDataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// <see cref="LvCanDataReceivedEventArgs"/> constructor.
        /// </summary>
        /// <param name="success"><see langword="true"/> if all LV-CAN received was successfully, otherwise
        /// <see langword="false"/>.</param>
        public LvCanDataReceivedEventArgs(bool success)
        {
            // Only success or failure is reported; the LV-CAN values are not carried by these
            // args.
            this._success = success;
        }

        /// <summary>
        /// Not readonly, but only the constructor assigns it, so it acts as fixed after
        /// construction.
        /// </summary>
        private bool _success;

        /// <summary>
        /// Gets a value indicating whether LV-CAN counter was retrieved successfully. If received LV-CAN is broken, it
        /// will return <see langword="false"/>.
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

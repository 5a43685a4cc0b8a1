namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;

    /// <summary>
    /// <see cref="EventArgs"/> for <see cref="GetProtocol.OdometerDataRecieved"/>.
    /// </summary>
    public sealed class OdometerDataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Only the constructor writes this field, so the flag does not change after construction.
        /// </summary>
        private bool _success;

        /// <summary>
        /// <see cref="OdometerDataReceivedEventArgs"/> constructor.
        /// </summary>
        /// <param name="success"><see langword="true"/> if odometers were retrieved successfully, otherwise
        /// <see langword="false"/>.</param>
        public OdometerDataReceivedEventArgs(bool success)
        {
            // Only the outcome is carried; the odometer values are not included in these args.
            this._success = success;
        }

        /// <summary>
        /// <see langword="true"/> if odometers were retrieved successfully, otherwise 
        /// <see langword="false"/>.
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

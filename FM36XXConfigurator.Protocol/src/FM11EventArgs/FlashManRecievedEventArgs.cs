namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;

    /// <summary>
    /// <see cref="System.EventArgs"/> passed to event handler function with signature similar to
    /// <see cref="BaseProtocol.FlashManRecieved"/> or subscribed to
    /// <see cref="GetProtocol.FlashManRecieved"/> event, which is raised when
    /// FM36XX responds on trackers flash manufacturer query.
    /// </summary>
    public class FlashManRecievedEventArgs : EventArgs
    {
        /// <summary>
        /// Manufacturer text as received from the device, stored unchanged; null is not rejected.
        /// </summary>
        private readonly string _flashMan;

        /// <summary>
        /// <see cref="FlashManRecievedEventArgs"/> constructor.
        /// </summary>
        /// <param name="flashMan">Device's flash manufacturer.</param>
        public FlashManRecievedEventArgs(string flashMan)
        {
            this._flashMan = flashMan;
        }

        /// <summary>
        /// Returns the constructor argument as is, with no trimming or normalising.
        /// </summary>
        public string FlashManufacturer
        {
            get
            {
                return this._flashMan;
            }
        }
    }
}

using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Asks the device to restore the default SMS events.
    /// </summary>
    internal class SetDefaultSmsEventsRequest : RequestPacketBase<SetDefaultSmsEventsResponse>
    {
        #region Implementation of IRequestPacket<out SetDefaultSmsEventsResponse>

        public override string Request
        {
            get
            {
                // Unlike the other requests, this command has no leading ":CFG_" prefix.
                return string.Format(Globalization.FormatProvider, ".defevt{0}",
                    Constants.RequestPacketEndToken);
            }
        }

        #endregion
    }
}

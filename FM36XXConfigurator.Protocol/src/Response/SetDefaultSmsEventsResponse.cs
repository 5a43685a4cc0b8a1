using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    /// <summary>
    /// Matches the device's confirmation that the SMS events were restored to their defaults.
    /// </summary>
    internal class SetDefaultSmsEventsResponse : ResponsePacketBase
    {
        #region Implementation of IResponsePacket

        /// <summary>
        /// The square brackets are escaped so they match literally.
        /// </summary>
        private static readonly Regex SmsEventsResetRegex = new Regex(
                                 @"\[GLOBALS\]->SMS EVENT RESTORED",
                                 RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return SmsEventsResetRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }

        #endregion
    }
}

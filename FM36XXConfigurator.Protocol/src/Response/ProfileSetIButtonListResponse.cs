/*
 * Recognises the device's acknowledgement of an identification key list write, whatever line
 * number the device reports.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class ProfileSetIButtonListResponse : ResponsePacketBase
    {
        /// <summary>
        /// \d+ accepts any line number, and the match ends at a carriage return rather than at
        /// Constants.ResponsePacketEndToken.
        /// </summary>
        private static readonly Regex ProfileSetResponseRegex =
            new Regex(
                @"\[GLOBALS\]\->ibuttons\d+ Configured" + "\r",
                RegexOptions.Compiled | RegexOptions.CultureInvariant
            );
        public override Regex ResponseRegex
        {
            get { return ProfileSetResponseRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }
    }
}

/*
 * Recognises the device's acknowledgement of an overspeeding scenario write by matching one fixed
 * line of text.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    /// <summary>
    /// Confirmation that the overspeeding scenario settings were processed.
    /// </summary>
    internal class ProfileSetOverSpeedingResponse : ResponsePacketBase
    {
        /// <summary>
        /// Only the exact uppercase SSCENOVSPD key is accepted, because the regex is built with no
        /// RegexOptions.
        /// </summary>
        private static readonly Regex SetProfileResponseRegex =
            new Regex(@"\[PARAM\.PARSER\]\->SSCENOVSPD processed" + Constants.ResponsePacketEndToken);

        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }
    }
}

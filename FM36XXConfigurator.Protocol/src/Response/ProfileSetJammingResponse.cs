/*
 * Recognises the device's acknowledgement of a jamming scenario write by matching one fixed line
 * of text.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    /// <summary>
    /// Confirmation that the jamming scenario settings were processed.
    /// </summary>
    internal class ProfileSetJammingResponse : ResponsePacketBase
    {
        private static readonly Regex SetProfileResponseRegex =
            new Regex(@"\[PARAM\.PARSER\]\->SSCENJAMM processed" + Constants.ResponsePacketEndToken);

        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        /// <summary>
        /// Returns the full matched line, end token included, because the pattern captures nothing
        /// separately.
        /// </summary>
        public override string Response
        {
            get { return ResponseMatch.Value; }
        }
    }
}

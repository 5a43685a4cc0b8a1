/*
 * Recognises the device's acknowledgement of an immobilizer scenario write by matching one fixed
 * line of text.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    /// <summary>
    /// Confirmation that the immobilizer scenario settings were processed.
    /// </summary>
    internal class ProfileSetImmobilizerResponse : ResponsePacketBase 
    {
        /// <summary>
        /// Matching is case-sensitive and the regex is interpreted rather than compiled; the match
        /// must include the end token.
        /// </summary>
        private static readonly Regex SetProfileResponseRegex =
            new Regex(@"\[PARAM\.PARSER\]\->SSCENIMMO processed" + Constants.ResponsePacketEndToken);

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

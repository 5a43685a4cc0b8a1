/*
 * Recognises the device's confirmation that the idling scenario settings were processed: the text
 * must be the parser tag message followed by the packet end token.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    /// <summary>
    /// Confirmation that the idling scenario settings were processed.
    /// </summary>
    internal class ProfileSetIdlingResponse : ResponsePacketBase
    {
        private static readonly Regex SetProfileResponseRegex =
            new Regex(@"\[PARAM\.PARSER\]\->SSCENIDLING processed" + Constants.ResponsePacketEndToken);

        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        public override string Response
        {
            // Returns the whole matched text, end token included.
            get { return ResponseMatch.Value; }
        }
    }
}

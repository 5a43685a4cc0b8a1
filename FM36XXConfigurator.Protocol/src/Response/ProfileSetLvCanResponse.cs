/*
 * Recognises the device's acknowledgement of an LVCAN set packet, "LVCAN processed" after the
 * parser tag and followed by the shared packet end token, and returns the matched text.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class ProfileSetLvCanResponse : ResponsePacketBase
    {
        private static readonly Regex ProfileSetResponseRegex =
            new Regex(@"\[PARAM\.PARSER\]->LVCAN processed" + Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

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

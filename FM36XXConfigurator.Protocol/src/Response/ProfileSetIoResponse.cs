/*
 * Recognises the parser's confirmation that an IO profile block was processed, and returns the
 * whole match, including its carriage return.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class ProfileSetIoResponse : ResponsePacketBase
    {
        /// <summary>
        /// The brackets and the dot are escaped, so they match literally.
        /// </summary>
        private static readonly Regex ProfileSetResponseRegex =
            new Regex(
                @"\[PARAM\.PARSER\]\->IO processed" + "\r",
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

/*
 * Detects the device's message that the engine profile was reloaded, matching it after any text on
 * the same line.
 */
using System.Text.RegularExpressions;
namespace FM36XXConfigurator.Protocol.Response
{
    internal class ProfileFlashedResponse : ResponsePacketBase
    {
        /// <summary>
        /// The leading ".*-" lets any prefix on the same line precede the reload message.
        /// </summary>
        private static readonly Regex ProfileFlashedRegex = new Regex(@".*-\[PARAM\.PARSER\]->Engine Profile Reloaded"
                                                                     + Constants.ResponsePacketEndToken,
                                                                     RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return ProfileFlashedRegex; }
        }

        public override string Response
        {
            // Returns the whole match, including whatever prefix the leading .* took in.
            get { return ResponseMatch.Value; }
        }
    }
}

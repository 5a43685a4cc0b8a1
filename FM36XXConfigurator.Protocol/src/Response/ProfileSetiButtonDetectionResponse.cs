/*
 * Recognises the device's acknowledgement of a key detection scenario write by matching one fixed
 * line of text.
 */
using System.Text.RegularExpressions;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Response
{
    /// <summary>
    /// Confirms the key detection write, ending with Constants.ResponsePacketEndToken.
    /// </summary>
    internal class ProfileSetiButtonDetectionResponse : ResponsePacketBase
    {
        /// <summary>
        /// The key is mixed-case here, SScenIbtDetect, and matching is case-sensitive, so the same
        /// key in uppercase would not match.
        /// </summary>
        private static readonly Regex SetProfileResponseRegex =
            new Regex(@"\[PARAM\.PARSER\]\->SScenIbtDetect processed" + Constants.ResponsePacketEndToken);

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

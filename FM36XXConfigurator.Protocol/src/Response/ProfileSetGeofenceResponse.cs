/*
 * Recognises the device reply confirming that an SGEOFENCE parameter line was processed, matching
 * the fixed text followed by the response terminator.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class ProfileSetGeofenceResponse : ResponsePacketBase
    {
        #region ResponsePacketBase members
        public override Regex ResponseRegex { get { return ProfileSetResponseRegex; } }
        /// <summary>
        /// The whole matched text is returned, including the trailing carriage return.
        /// </summary>
        public override string Response { get { return ResponseMatch.Value; } }
        #endregion

        /// <summary>
        /// The pattern is unanchored, and its brackets, dot and hyphen are escaped so they match
        /// literally.
        /// </summary>
        private static readonly Regex ProfileSetResponseRegex =
            new Regex(@"\[PARAM\.PARSER\]\->SGEOFENCE processed" + Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);
    }
}

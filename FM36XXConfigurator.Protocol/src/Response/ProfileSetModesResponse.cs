/*
 * Recognises the device reply confirming that an SMODES parameter line was processed, matching the
 * fixed text followed by the response terminator.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class ProfileSetModesResponse : ResponsePacketBase
    {
        #region IResponsePacket
        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }
        #endregion

        #region ResponsePacket members
        /// <summary>
        /// The whole matched text is returned, including the trailing carriage return.
        /// </summary>
        public override string Response { get { return ResponseMatch.Value; } }
        #endregion

        /// <summary>
        /// Unlike several sibling patterns, this one is built without the Compiled or
        /// CultureInvariant options.
        /// </summary>
        private static readonly Regex SetProfileResponseRegex =
            new Regex(@"\[PARAM\.PARSER\]\->SMODES processed" + Constants.ResponsePacketEndToken);
    }
}

/*
 * Recognises the device reply confirming that an SOPERATOR parameter line was processed, matching
 * the fixed text followed by the response terminator.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class ProfileSetOperatorResponse : ResponsePacketBase
    {

        #region ResponsePacket members
        /// <summary>
        /// The whole matched text is returned, including the trailing carriage return.
        /// </summary>
        public override string Response { get { return ResponseMatch.Value; } }
        #endregion

        #region IResponsePacket
        public override Regex ResponseRegex
        {
            get
            {
                return SetProfileResponseRegex;
            }
        }
        #endregion

        /// <summary>
        /// The pattern is compiled but is not culture invariant, and its brackets, dot and hyphen
        /// are escaped so they match literally.
        /// </summary>
        private static readonly Regex SetProfileResponseRegex =
            new Regex(@"\[PARAM\.PARSER\]\->SOPERATOR processed" + Constants.ResponsePacketEndToken,
                RegexOptions.Compiled);
    }
}

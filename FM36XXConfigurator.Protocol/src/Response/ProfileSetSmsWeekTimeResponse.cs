/*
 * Recognises the device reply confirming that a P:SSMSWTIME parameter line was processed, matching
 * the fixed text followed by the response terminator.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class ProfileSetSmsWeekTimeResponse : ResponsePacketBase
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
        /// The "P:" stays inside the literal, so a reply without it will not match.
        /// </summary>
        private static readonly Regex SetProfileResponseRegex =
            new Regex(@"\[PARAM\.PARSER\]\->P:SSMSWTIME processed" + Constants.ResponsePacketEndToken);
    }
}

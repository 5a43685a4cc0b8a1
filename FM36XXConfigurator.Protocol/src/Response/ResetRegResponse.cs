using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    /// <summary>
    /// Returns the single digit that reports what caused the last reset.
    /// </summary>
    class ResetRegResponse : ResponsePacketBase
    {
        #region Implementation of IResponsePacket

        private static readonly Regex ResetRegRegex = new Regex(@"reset_caused_by:" +
          @"(?<resetcause>\d)\s*" + Constants.ResponsePacketEndToken,
          RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return ResetRegRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Groups["resetcause"].Value; }
        }

        #endregion
    }
}

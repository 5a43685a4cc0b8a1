using System.Text.RegularExpressions;
using FM36XXConfigurator.Protocol.FM11EventArgs;

namespace FM36XXConfigurator.Protocol.Response
{
    /// <summary>
    /// Returns the text the device prints after "[SIMPIN]-&gt;" on a SIM PIN registration.
    /// </summary>
    class SimPinRegResponse : ResponsePacketBase
    {
        #region Implementation of IResponsePacket

        private static readonly Regex RegSimPinRegex = new Regex(@"\[SIMPIN\]->" +
            "(?<regSimPinResponse>.+)" + Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return RegSimPinRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Groups["regSimPinResponse"].Value; }
        }

        #endregion
    }
}

using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    /// <summary>
    /// Matches the boot message after a reset and extracts the firmware code version.
    /// </summary>
    class ResetDeviceResponse : ResponsePacketBase
    {
        #region Implementation of IResponsePacket

        private static readonly Regex ResetDeviceRegex = new Regex(@".*-\[INIT\.OS\]->OS Loaded! Code Ver\." +
           @"(?<codeVersion>(\d+\.?)+)" +
            Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return ResetDeviceRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Groups["codeVersion"].Value; }
        }

        #endregion
    }
}

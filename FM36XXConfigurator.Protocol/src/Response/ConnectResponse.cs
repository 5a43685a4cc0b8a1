/*
 * Parses the connect reply that carries the IMEI, firmware version, a hash and the login state.
 * TryMatch lets the base matcher run first and only then reads the named groups into the
 * properties. IsValid is false until a successful TryMatch, and afterwards it reflects whether the
 * version, login digit and counter all parsed.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class ConnectResponse : ResponsePacketBase
    {
        /// <summary>
        /// Example: "[CONF.SECURITY]-&gt;123456789012345,01.02.03,ab12,53\r" gives login digit 5
        /// and counter 3. The first digit after the last comma is taken alone, and the remaining
        /// digits form the counter.
        /// </summary>
        private static readonly Regex CfgConnectRegex = new Regex(@"\[CONF.SECURITY\]->(?<imei>\d{1,15}),(?<version>\d{2}\.\d{2}\.\d{2}),(?<hash>(\d|\w)+),(?<loginRequired>\d)(?<loginCounter>\d+)" + "\r", RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private bool _isValid;

        public ConnectResponse() { LoginCounter = 0; }
        public override bool IsValid { get { return _isValid; } }

        public override Regex ResponseRegex
        {
            get { return CfgConnectRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }

        public bool ImeiFound { get; private set; }
        public string Imei { get; private set; }
 
        public Common.FirmwareVersion FirmwareVersion { get; private set; }
        public string Hash { get; private set; }
        public byte LoginCounter { get; private set; }
        public bool LoginRequired { get; private set; }

        public override bool TryMatch(string input)
        {

            if (!base.TryMatch(input))
                return false;

            bool isValid = true;

            Imei = ResponseMatch.Groups["imei"].Value;
            // The pattern accepts 1 to 15 IMEI digits, but ImeiFound is true only for exactly 15.
            ImeiFound = (Imei.Length == 15);

            Common.FirmwareVersion firmwareVersion;
            isValid &= Common.FirmwareVersion.TryParse(ResponseMatch.Groups["version"].Value, out firmwareVersion);
            FirmwareVersion = firmwareVersion;

            Hash = ResponseMatch.Groups["hash"].Value;

            byte loginRequired;
            isValid &= byte.TryParse(ResponseMatch.Groups["loginRequired"].Value, out loginRequired);
            // Any digit other than 5 sets LoginRequired to true.
            LoginRequired = (loginRequired != 5);

            byte loginCounter;
            // A counter too large for a byte, such as 300, fails to parse; that leaves
            // LoginCounter at 0 and marks the response invalid.
            isValid &= byte.TryParse(ResponseMatch.Groups["loginCounter"].Value, out loginCounter);
            LoginCounter = loginCounter;

            _isValid = isValid;
            return _isValid;

        }
    }
}

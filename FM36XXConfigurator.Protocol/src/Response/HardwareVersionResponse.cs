/*
 * Recognises an "hw:" line ending in CRLF and exposes its text as a HardwareVersion, which starts
 * empty and is replaced each time TryMatch succeeds.
 */
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class HardwareVersionResponse : ResponsePacketBase
    {
        private static readonly Regex VersionRegex = new Regex("hw:(?<version>.+)" + Constants.CRLF,
                                                               RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public HardwareVersionResponse()
        {
            // Starting from an empty version keeps the property non-null before any successful
            // match.
            HardwareVersion = new HardwareVersion(string.Empty);
        }

        public HardwareVersion HardwareVersion { get; private set; }

        public override bool TryMatch(string input)
        {
            if (!base.TryMatch(input))
                return false;
            // Response is the captured version group, so only the text between "hw:" and the line
            // end is wrapped.
            HardwareVersion = new HardwareVersion(Response);
            return true;
        }

        public override Regex ResponseRegex
        {
            get { return VersionRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Groups["version"].Value; }
        }
    }
}

/*
 * Matches the periodic online info line, case-insensitively, and keeps the code version text,
 * including its revision, in VersionWithRevision after a successful match.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class InfoResponse : ResponsePacketBase
    {
        private static readonly Regex CodeRegex =
            new Regex(@"\[.*\]-\[PERIODIC.ONLINE.INFO\]\s+Code Ver\s+:\s(?<codever>\d+\.\d+\.\d+\.Rev:\d+)*" + "\r",
                      RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return CodeRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }

        public string VersionWithRevision { get; private set; }

        public override bool TryMatch(string input)
        {
            if (!base.TryMatch(input))
                return false;

            VersionWithRevision = ResponseMatch.Groups["codever"].Value;
            return true;
        }
    }
}

/*
 * Matches an ID reply of one or more digits, optionally followed by whitespace before the end
 * token, and returns only the digits as Response, e.g. "ID:42" gives "42".
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class PingResponse : ResponsePacketBase
    {
        private static readonly Regex PingResponseRegex = new Regex(@"ID:(?<id>\d+)\s*" + Constants.ResponsePacketEndToken,
                                                              RegexOptions.Compiled | RegexOptions.CultureInvariant);
        public override Regex ResponseRegex
        {
            get { return PingResponseRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Groups["id"].Value; }
        }
    }
}

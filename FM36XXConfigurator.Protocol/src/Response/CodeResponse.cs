/*
 * Takes the code that follows ":CFG_Gen:" in a reply: one to 24 characters before the carriage
 * return, without a trailing dash. So ":CFG_Gen:AB12-\r" gives "AB12".
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class CodeResponse : ResponsePacketBase
    {
        private static readonly Regex CodeRegex = new Regex(@":CFG_Gen:(?<code>.{1,24}?)-?" + "\r", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return CodeRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Groups["code"].Value; }
        }
    }
}

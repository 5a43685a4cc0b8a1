/*
 * Recognises the reply to a logging switch and returns the matched text. The carriage return
 * belongs only to the second alternative, so only the disabled-to-enabled text must be followed by
 * one.
 */
using System.Text.RegularExpressions;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class LoggingModeResponse : ResponsePacketBase
    {
        private static readonly Regex LoggingModeResponseRegex = new Regex(@"Logging enabled => disabled|Logging disabled => enabled" + "\r", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return LoggingModeResponseRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }
    }
}

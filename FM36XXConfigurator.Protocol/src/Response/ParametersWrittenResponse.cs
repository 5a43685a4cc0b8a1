/*
 * Matches the device's acknowledgement that the globals section was written, allowing any
 * whitespace between the arrow and "Written", and reports the whole matched text as Response.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class ParametersWrittenResponse : ResponsePacketBase
    {
        private static readonly Regex ParametersWrittenRegex = new Regex(@"\[GLOBALS\]->" + @"\s*" + @"Written" + Constants.ResponsePacketEndToken,
            RegexOptions.Multiline | RegexOptions.CultureInvariant | RegexOptions.Compiled);

        public override Regex ResponseRegex
        {
            get { return ParametersWrittenRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }
    }
}

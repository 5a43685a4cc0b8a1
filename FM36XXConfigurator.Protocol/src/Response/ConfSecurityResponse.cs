/*
 * Matches the configurator-security status line and exposes the text after "->" as Response. The
 * three flags each search that status text for a fixed phrase anywhere in it, so they are
 * independent, and a status containing none of the phrases leaves all three false.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class ConfSecurityResponse : ResponsePacketBase
    {
        /// <summary>
        /// The dot in CONF.SECURITY matches any character. The status group is greedy and ends at
        /// the last carriage return that can still be followed by the end of the pattern.
        /// </summary>
        private static readonly Regex ConfSecurityRegex = new Regex(@"\[CONF.SECURITY\]->(?<status>.+)" + "\r", RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private static readonly Regex AddKeywordRegex = new Regex(@"New keyword saved", RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private static readonly Regex ChangeKeywordRegex = new Regex(@"Keyword changed", RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private static readonly Regex SecurityOffRegex = new Regex(@"Configurator security off", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool NewKeywordSaved
        {get { return AddKeywordRegex.Match(ResponseMatch.Groups["status"].Value).Success;  }}

        public bool KeywordChanged
        { get { return ChangeKeywordRegex.Match(ResponseMatch.Groups["status"].Value).Success; } }

        public bool SecurityOff
        { get { return SecurityOffRegex.Match(ResponseMatch.Groups["status"].Value).Success; } }

        public override Regex ResponseRegex
        {
            get { return ConfSecurityRegex; }
        }
 
        public override string Response
        {
            get { return ResponseMatch.Groups["status"].Value; }
        }
    }
}

/*
 * Recognises an uptime reply of "uptime:", optional whitespace, digits, optional whitespace and a
 * carriage return, and turns the captured digits into a TimeSpan counted in seconds.
 */
using System;
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal sealed class UptimeResponse : ResponsePacketBase
    {
        #region IResponsePacket members
        public override Regex ResponseRegex
        {
            get { return UptimeRegex; }
        }
        #endregion

        #region ResponsePacketBase members
        /// <summary>
        /// Only the captured digits are returned, not the surrounding text or terminator.
        /// </summary>
        public override string Response { get { return ResponseMatch.Groups["uptimeValue"].Value; } }

        public TimeSpan Uptime
        {
            get
            {
                int seconds;
                // The regex admits only digits, so parsing fails only when the number exceeds
                // int.MaxValue, which yields TimeSpan.MaxValue; for example, "125" gives 2 minutes
                // 5 seconds.
                if(!int.TryParse(Response, out seconds))
                    return TimeSpan.MaxValue;
                return TimeSpan.FromSeconds(seconds); 
            }
        }
        #endregion

        private static readonly Regex UptimeRegex =
            new Regex(@"uptime:\s*(?<uptimeValue>\d+)\s*" + Constants.ResponsePacketEndToken,
                RegexOptions.Compiled | RegexOptions.CultureInvariant);
    }
}

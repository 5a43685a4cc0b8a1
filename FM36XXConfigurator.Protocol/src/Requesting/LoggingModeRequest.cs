/*
 * Builds the logging switch packet. The format puts argument {1} first, so enabling sends
 * ".log:1\n" and disabling sends ".log:0\n"; the reply is parsed as LoggingModeResponse.
 */
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal class LoggingModeRequest : RequestPacketBase<LoggingModeResponse>
    {
        private readonly bool _enable;

        public LoggingModeRequest(bool enable)
        {
            _enable = enable;
        }

        public override string Request
        {
            get { return string.Format(Globalization.FormatProvider, ".log:{1}{0}", "\n", _enable ? "1" : "0"); }
        }
    }
}

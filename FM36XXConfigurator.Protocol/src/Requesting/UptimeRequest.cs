/*
 * Builds the fixed ".uptime" packet ended by a newline; its reply is parsed as UptimeResponse.
 */
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal sealed class UptimeRequest : RequestPacketBase<UptimeResponse>
    {
        public override string Request
        {
            get { return string.Format(".uptime{0}", "\n"); }
        }
    }
}

/*
 * Builds the ".info" packet ended by a newline, and ties it through the base class to InfoResponse
 * for parsing.
 */
using FM36XXConfigurator.Protocol.FM11EventArgs;
using FM36XXConfigurator.Protocol.Response;
using Jalterex.Logging;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal class InfoRequest : RequestPacketBase<InfoResponse>
    {
        public override string Request
        {
            get { return string.Format(Globalization.FormatProvider, ".info{0}", "\n"); }
        }
    }
}

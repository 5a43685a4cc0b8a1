using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// The first handshake request sent to open a configuration session.
    /// </summary>
    class ConnectRequest : RequestPacketBase<ConnectResponse>
    {
        public override string Request
        {
            get { return string.Format(Globalization.FormatProvider, ":CFG_Connect:{0}", Constants.RequestPacketEndToken); }
        }
    }
}

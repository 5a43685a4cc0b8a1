/*
 * Request packets expose their request text, and the generic form also exposes the typed response
 * packet expected back, covariant in that type.
 */
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol
{
    internal interface IRequestPacket : IPacket
    {
        string Request { get; }
    }

    internal interface IRequestPacket<out T> : IRequestPacket
        where T : ResponsePacketBase
    {
        T ResponsePacket { get; }
    }
}

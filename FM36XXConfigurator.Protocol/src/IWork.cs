/*
 * A unit of work pairs a typed request with a retry count and a callback for the response.
 */
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol
{
    internal interface IWork<out T>
        where T : ResponsePacketBase
    {
        int RetryCount { get; }
        IRequestPacket<T> Request { get; }
        void OnResponse(IResponsePacket response);
    }
}

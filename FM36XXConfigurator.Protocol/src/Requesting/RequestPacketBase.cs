/*
 * Base types for outgoing requests; the generic form creates its paired response packet of type T
 * once, at construction, and exposes that same instance.
 */
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    abstract class RequestPacketBase : IRequestPacket
    {
        public abstract string Request { get; }
    }

    abstract class RequestPacketBase<T> : RequestPacketBase, IRequestPacket<T> where T : ResponsePacketBase, new()
    {
        readonly T _responsePacket;

        protected RequestPacketBase()
        {
            _responsePacket = new T();
        }

        public T ResponsePacket
        {
            get { return _responsePacket; }
        }
    }
}

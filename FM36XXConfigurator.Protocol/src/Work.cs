/*
 * Bundles a request, a response callback and a retry count into an IWork. The two static extension
 * methods build these straight from a request packet. When a response arrives, OnResponse casts
 * the untyped packet to the request's response type and hands it to the stored callback.
 */
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol
{
    #region Work

    /// <summary>
    /// TRequest keeps the concrete request type in the field, although callers only see it through
    /// IRequestPacket&lt;TResponse&gt;.
    /// </summary>
    internal sealed class Work<TRequest, TResponse> : IWork<TResponse>
        where TRequest : IRequestPacket<TResponse>
        where TResponse : ResponsePacketBase
    {
        private readonly TRequest _request;
        private readonly System.Action<TResponse> _responseAction;
        private readonly int _retryCount;

        /// <summary>
        /// Nothing is validated here; a null responseAction surfaces only later, as a
        /// NullReferenceException in OnResponse.
        /// </summary>
        public Work(TRequest request, System.Action<TResponse> responseAction, int retryCount)
        {
            _request = request;
             _responseAction = responseAction;
            _retryCount = retryCount;
        }

        public int RetryCount
        {
            get { return _retryCount; }
        }

        public IRequestPacket<TResponse> Request
        {
            get { return _request; }
        }

        public void OnResponse(IResponsePacket response)
        {
            // The cast throws InvalidCastException when the packet is not a TResponse, so callers
            // must pass only the response belonging to this request.
            _responseAction.Invoke((TResponse)response);
        }
    }

    internal static class Work
    {
        /// <summary>
        /// The retry count defaults to 1, and the interface itself becomes TRequest, so only
        /// IRequestPacket&lt;TResponse&gt; is stored.
        /// </summary>
        public static IWork<TResponse> CreateWork<TResponse>(this IRequestPacket<TResponse> request, System.Action<TResponse> response, int retryCount = 1)
            where TResponse : ResponsePacketBase
        {
            return new Work<IRequestPacket<TResponse>, TResponse>(request, response, retryCount);
        }

        /// <summary>
        /// This overload keeps the concrete request type as TRequest, again with a default retry
        /// count of 1.
        /// </summary>
        public static IWork<TResponse> CreateWork<TRequest, TResponse>(this TRequest request, System.Action<TResponse> response, int retryCount = 1)
            where TRequest : IRequestPacket<TResponse>
            where TResponse : ResponsePacketBase
        {
            return new Work<TRequest, TResponse>(request, response, retryCount);
        }
    }
    #endregion
}

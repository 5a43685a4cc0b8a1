using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;

// The map server's file imports this namespace. The class itself lives in Jalterex.MapControl: from
// inside Jalterex.MapControl.MapControl, the name HttpListenerServer would find this namespace first.
namespace Jalterex.HttpListenerServer
{
}

namespace Jalterex.MapControl
{
    /// <summary>
    /// A small HTTP server on localhost. Each request goes to the registered handlers in turn until
    /// one returns true; a request no handler takes is answered with 404.
    /// </summary>
    public class HttpListenerServer
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly List<Func<HttpListenerContext, bool>> _handlers = new List<Func<HttpListenerContext, bool>>();

        public HttpListenerServer(int port)
        {
            _listener.Prefixes.Add(string.Format("http://localhost:{0}/", port));
        }

        public void Register(Func<HttpListenerContext, bool> handler)
        {
            lock (_handlers)
            {
                _handlers.Add(handler);
            }
        }

        /// <summary>
        /// Starts listening; the given number of background threads take the requests.
        /// </summary>
        public void Start(int threadCount)
        {
            _listener.Start();
            for (int i = 0; i < threadCount; i++)
            {
                new Thread(Listen) { IsBackground = true }.Start();
            }
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    // Stop closes the listener, which ends the waiting call.
                    return;
                }

                Func<HttpListenerContext, bool>[] handlers;
                lock (_handlers)
                {
                    handlers = _handlers.ToArray();
                }

                bool handled = false;
                foreach (var handler in handlers)
                {
                    if (handler(context))
                    {
                        handled = true;
                        break;
                    }
                }

                if (!handled)
                {
                    context.Response.StatusCode = (int)HttpStatusCode.NotFound;
                    context.Response.Close();
                }
            }
        }
    }
}

/*
 * Serves the assembly's embedded map web content over HTTP on localhost. The constructor scans
 * upward from port 37000 for the first port where a listener starts, and keeps that port for Url.
 * It also registers a handler that looks up each request path in the shared resource manager and
 * writes the matching bytes with their content type. Dispose stops the listener.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using Jalterex.HttpListenerServer;
using Jalterex.Logging;

namespace Jalterex.MapControl.MapControl
{
    public class OpenLayersHttpServer 
        : IDisposable
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(OpenLayersHttpServer));

        private readonly HttpListenerServer _server;
        private readonly int _port;

        /// <summary>
        /// Shares the process-wide resource map, which is built on the first lookup.
        /// </summary>
        private readonly OpenLayersResourceManager _resourceManager = OpenLayersResourceManager.Default;

        public OpenLayersHttpServer()
        {
            var pair = CreateHttpListenerServer();
            _server = pair.Key;
            _port = pair.Value;

            // CreateHttpListenerServer returns a default pair (null server, port 0) when no port
            // in the scan worked.
            if (_server == null)
            {
                throw new InvalidOperationException("Unable to create http listener server.");
            }

            _server.Register(HandleFileRequest);
        }

        public string Url { get { return string.Format("http://localhost:{0}/", _port); } }

        private bool HandleFileRequest(HttpListenerContext context)
        {
            var request = context.Request;
            var method = request.HttpMethod;
            var url = request.Url;

            if (Log.IsDebugEnabled)
            {
                Log.DebugFormat("{0}: {1}", method, url);
            }

            var path = url.AbsolutePath;
            // Lowercases and trims the path so it matches the lowercased keys of the resource map.
            // AbsolutePath excludes any query string.
            var resource = _resourceManager.Get(path.ToLower().Trim());
            if (resource == null || resource.Content == null)
            {
                // Returning false reports the request as not handled; no response is written here.
                return false;
            }

            var response = context.Response;
            response.StatusCode = (int)HttpStatusCode.OK;
            response.ContentType = resource.Type;
            try
            {
                // Sends the whole body and closes the response. Any exception is swallowed and the
                // request still counts as handled.
                response.Close(resource.Content, true);
            }
            catch (Exception)
            {
                
            }
            return true;
        }

        public void Dispose()
        {
            _server.Stop();
        }

        private static KeyValuePair<HttpListenerServer, int> CreateHttpListenerServer()
        {
            // Tries ports 37000 through 65534 in order. It skips a port that an active TCP
            // connection already uses locally. Any exception from creating or starting the server
            // is logged, and the scan moves to the next port.
            for (int currentPort = 37000; currentPort < UInt16.MaxValue; currentPort++)
            {
                try
                {
                    if (IsPortTaken(currentPort))
                    {
                        continue;
                    }

                    var server = new HttpListenerServer(currentPort);
                    server.Start(4);
                    return new KeyValuePair<HttpListenerServer, int>(server, currentPort);
                }
                catch (Exception e)
                {
                    if (Log.IsWarnEnabled)
                    {
                        Log.Warn("CreateHttpListenerServer", e);
                    }
                }
            }

            return new KeyValuePair<HttpListenerServer, int>();
        }

        private static bool IsPortTaken(int port)
        {
            // Checks only the local ports of active TCP connections.
            var activeTcpConnections = IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections().ToList();
            return activeTcpConnections.Any(x => x.LocalEndPoint.Port == port);
        }
    }
}

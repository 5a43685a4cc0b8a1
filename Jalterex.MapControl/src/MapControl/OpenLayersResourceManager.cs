/*
 * Maps request paths to embedded assembly resources. On first access it collects each manifest
 * resource whose name starts with the EmbeddedContent prefix and strips that prefix. It lowercases
 * the remainder as the key and stores the bytes with a content type chosen by extension. The
 * Default instance then reuses this map for the life of the process. Get turns a URL path into the
 * same dotted form before the lookup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalterex.Logging;

namespace Jalterex.MapControl.MapControl
{
    public sealed class OpenLayersResourceManager
    {
        private const string ResourcePrefix = "Jalterex.MapControl.EmbeddedContent.";

        private static readonly ILog Log = LogManager.GetLogger<OpenLayersResourceManager>();
        public static readonly OpenLayersResourceManager Default = new OpenLayersResourceManager();

        private Dictionary<string, OpenLayersResource> _resources;

        private Dictionary<string, OpenLayersResource> Resources
        {
            // Built on first read and cached in _resources.
            get { return _resources ?? (_resources = BuildResourceMap()); }
        }

        /// <summary>
        /// The extension lookup ignores case, so .PNG and .png both give image/png. Unknown
        /// extensions fall back to text/plain.
        /// </summary>
        private static readonly IDictionary<string, string> ContentTypeMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            {".htm", "text/html"},
            {".html", "text/html"},
            {".js", "text/javascript"},
            {".css", "text/css"},
            {".png", "image/png"},
            {".gif", "image/gif"}
        };

        private static Dictionary<string, OpenLayersResource> BuildResourceMap()
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();

            var httpContentItems = assembly.GetManifestResourceNames()
                .Select(x => new { id = x, path = GetPath(assembly, x), type = GetContentType(x) })
                .Where(x => !string.IsNullOrEmpty(x.path) && !string.IsNullOrEmpty(x.type))
                .Select(x => new { path = x.path, type = x.type, content = GetContent(assembly, x.id) })
                .Where(x => x.content != null);

            try
            {
                // Keys are lowercased, so two resource names that differ only in case make
                // ToDictionary throw. The error is logged and rethrown, and because _resources
                // stays null, the build is retried on the next access.
                return httpContentItems.ToDictionary(x => x.path.ToLower(), x => new OpenLayersResource(x.type, x.content));
            }
            catch(Exception e)
            {
                Log.Error("BuildResourceMap()", e);
                throw;
            }
        }

        private static string GetPath(System.Reflection.Assembly assembly, string path)
        {
            if (!path.StartsWith(ResourcePrefix) || path.Length < ResourcePrefix.Length)
            {
                return null;
            }
            try
            {
                // "Jalterex.MapControl.EmbeddedContent.js.map.js" becomes "js.map.js".
                return path.Substring(ResourcePrefix.Length);
            }
            catch (Exception e)
            {
                Log.ErrorFormat("GetPath({0}) -> exception: {1}", path, e.Message);
                throw;
            }
        }

        private static string GetContentType(string path)
        {
            var extension = Path.GetExtension(path);
            if (string.IsNullOrEmpty(extension))
            {
                return "text/plain";
            }

            string contentType;
            if (ContentTypeMap.TryGetValue(extension, out contentType))
            {
                return contentType;
            }

            return "text/plain";
        }

        private static byte[] GetContent(System.Reflection.Assembly assembly, string path)
        {
            var resource = assembly.GetManifestResourceStream(path);
            if (resource == null)
            {
                return null;
            }
            // Sizes the buffer from the stream length and fills it with a single Read call.
            var bytes = new byte[resource.Length];
            resource.Read(bytes, 0, bytes.Length);
            resource.Dispose();
            return bytes;
        }

        public OpenLayersResource Get(string path)
        {
            OpenLayersResource resource;
            // Get does not lowercase, so callers must pass a lowercase path, as the HTTP server
            // does. For example, /css/map.css becomes the key css.map.css.
            var fullResourceName = GetResourceName(path);
            if (Resources.TryGetValue(fullResourceName, out resource))
            {
                return resource;
            }

            return null;
        }

        private static string GetResourceName(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return string.Empty;
            }
            // Removes only one leading slash, then turns each remaining slash into a dot to match
            // embedded resource naming.
            if (path[0] == '/')
            {
                path = path.Substring(1);
            }
            path = path.Replace('/', '.');
            return path;
        }
    }
}

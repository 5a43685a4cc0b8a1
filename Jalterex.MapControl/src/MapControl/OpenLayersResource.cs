/*
 * Holds one embedded file as a content type and its bytes, both fixed at construction. The
 * constructor rejects a null or empty type and null content, so Type and Content are never null.
 */
using System;

namespace Jalterex.MapControl.MapControl
{
    public class OpenLayersResource
    {
        private readonly string _type;
        private readonly byte[] _content;

        public OpenLayersResource(string type, byte[] content)
        {
            if (string.IsNullOrEmpty(type))
            {
                throw new ArgumentNullException("type");
            }
            if (content == null)
            {
                throw new ArgumentNullException("content");
            }
            _type = type;
            _content = content;
        }

        public string Type
        {
            get { return _type; }
        }

        public byte[] Content
        {
            // Returns the stored array itself, not a copy.
            get { return _content; }
        }
    }
}

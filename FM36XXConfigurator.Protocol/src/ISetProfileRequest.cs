/*
 * Describes a profile set request: a text prefix, the values sent, and equality comparers keyed by
 * value type.
 */
using System.Collections;
using System.Collections.Generic;

namespace FM36XXConfigurator.Protocol
{
    public interface ISetProfileRequest
    {
        string Prefix { get; }
        IList<object> RequestValues { get; }
        Dictionary<System.Type, IEqualityComparer> EqualityComparers { get; }
    }
}

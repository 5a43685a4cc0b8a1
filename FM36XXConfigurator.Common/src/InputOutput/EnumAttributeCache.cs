/*
 * Looks up a custom attribute on an enum member, with one cache per enum type T. The static cache
 * is built on first use of EnumAttributeCache<T> and maps each named value of T to its field's
 * MemberInfo. GetCustomAttribute then reads attributes of type TA from that member, inherited ones
 * included.
 */
namespace FM36XXConfigurator.Common.InputOutput
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    public static class EnumAttributeCache<T>
    {
        private static readonly EnumMemberInfoCache Cache = new EnumMemberInfoCache();

        public static TA GetCustomAttribute<TA>(T value) where TA : Attribute
        {
            MemberInfo memberInfo = Cache.GetMemberInfo(value);

            // A value with no named member, such as a combined flag or an unnamed number, gives
            // null.
            if (memberInfo == null)
            {
                return null;
            }

            object[] attributes = memberInfo.GetCustomAttributes(typeof(TA), true);

            if (attributes.Length == 0)
            {
                return null;
            }

            // When several TA attributes are applied, only the first one returned by reflection is
            // used.
            return (TA) attributes[0];
        }

        private sealed class EnumMemberInfoCache
        {
            private readonly IDictionary<T, MemberInfo> _cache;

            public EnumMemberInfoCache()
            {
                Type type = typeof(T);

                // A non-enum T makes the static field initializer throw, which shows up as
                // TypeInitializationException on any use of the class.
                if (!type.IsEnum)
                {
                    throw new ArgumentException("ONLY Enum types are expected");
                }

                // Two names with the same numeric value parse to equal keys, and ToDictionary then
                // throws while the cache is being built.
                _cache = Enum.GetNames(type) // Get names of every enum in T
                    .Select(x => new {Name = x, Members = type.GetMember(x)}) // get members of every enum
                    .Where(x => x.Members.Length > 0) // Make sure that all enums are found.
                    .ToDictionary(x => (T) Enum.Parse(type, x.Name), x => x.Members.First());
            }

            public MemberInfo GetMemberInfo(T value)
            {
                MemberInfo info;

                if (_cache.TryGetValue(value, out info))
                {
                    return info;
                }

                return null;
            }
        }
    }
}

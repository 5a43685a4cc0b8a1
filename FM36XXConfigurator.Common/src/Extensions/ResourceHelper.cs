/*
 * Turns enum members into display text by building resource keys from the enum type name and
 * member and looking them up in the project's resource table. The IoType extensions and the pair
 * builder all go through the two lookup methods at the bottom, which throw when text is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FM36XXConfigurator.Common.InputOutput;

namespace FM36XXConfigurator.Common.Extensions
{
    public static class ResourceHelper
    {
        public static string ResourceString(this IoType ioType) => ResourceString(typeof (IoType), ioType);

        public static string GetUnitString(this IoType ioType) => ResourceUnitString(typeof(IoType), ioType);

        /// <summary>
        /// Each TEnum value is converted to T, sorted by T and paired with the text for its member
        /// name. With T = byte and members valued 1 and 0, the pair for 0 comes first. One member
        /// without text makes the whole call throw.
        /// </summary>
        public static KeyValuePair<T, string>[] GetValueResourceArray<T, TEnum>()
        {
            Type keyType = typeof (T);
            if (!keyType.IsValueType)
                throw new ArgumentException("Key must be value type.");

            Type enumType = typeof (TEnum);
            if (!enumType.IsEnum)
                throw new ArgumentException("TEnum must be enum type");

            return Enum.GetValues(enumType)
                    .OfType<TEnum>()
                    .Select(x => (T) Convert.ChangeType(x, typeof (T)))
                    .OrderBy(x => x)
                    .Select(value =>
                        new KeyValuePair<T, string>(value, ResourceString(enumType, Enum.GetName(enumType, value))))
                    .ToArray();
        }

        public static KeyValuePair<byte, string>[] GetEnableDisableResource() => new[]
        {
            new KeyValuePair<byte, string>(0, Properties.Resources.Disabled),
            new KeyValuePair<byte, string>(1, Properties.Resources.Enabled)
        };

        public static string ResourceString(Type type, object value)
        {
            // The key is the type name, an underscore and the value's ToString, so IoType.ButtonId
            // looks up IoType_ButtonId.
            string key = string.Format("{0}_{1}", type.Name, value);

            string resourceString = Properties.Resources.ResourceManager.GetString(key);
            // A missing key and empty text are both treated as not found.
            if (string.IsNullOrEmpty(resourceString))
                throw new KeyNotFoundException(string.Format("Resource for {0} not found!", key));

            return resourceString;
        }

        public static string ResourceUnitString(Type type, object value)
        {
            // Same key as ResourceString plus an _unit suffix, e.g. IoType_ButtonId_unit.
            string key = string.Format("{0}_{1}_unit", type.Name, value);

            string resourceString = Properties.Resources.ResourceManager.GetString(key);
            if (string.IsNullOrEmpty(resourceString))
                throw new KeyNotFoundException(string.Format("Resource for {0} not found!", key));

            return resourceString;
        }
    }
}

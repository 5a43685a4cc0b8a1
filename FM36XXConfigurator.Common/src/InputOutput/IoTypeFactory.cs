/*
 * Enumerates IoType members and reads the SMS event index attached to them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FM36XXConfigurator.Common.InputOutput
{
    public static class IoTypeFactory
    {
        public static IEnumerable<IoType> GetAll() => Enum.GetValues(typeof(IoType)).Cast<IoType>();

        /// <summary>
        /// Null when the member has no SmsEventIndexAttribute. GetSmsEvents keeps only the members
        /// that return a value.
        /// </summary>
        public static int? GetSmsEventIndex(this IoType ioType)
        {
            SmsEventIndexAttribute attribute = EnumAttributeCache<IoType>.GetCustomAttribute<SmsEventIndexAttribute>(ioType);
            return attribute == null ? null : (int?) attribute.Index;
        }

        public static IEnumerable<IoType> GetSmsEvents() => GetAll().Where(x => GetSmsEventIndex(x).HasValue);
    }
}

/*
 * Lists the IoTypes of one I/O group and wraps them as IoElement objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FM36XXConfigurator.Common.InputOutput
{
    public static class IoElementFactory
    {
        /// <summary>
        /// Ids are positions 0, 1, 2 in the group's list sorted by enum value. The sequence is
        /// lazy, so each enumeration creates new elements.
        /// </summary>
        public static IEnumerable<IoElement> GetIoElements(IoGroup ioGroup) => GetIoTypeItemsByGroup(ioGroup).Select((x, i) => new IoElement(x, i));

        public static IEnumerable<IoType> GetIoTypeItemsByGroup(IoGroup ioGroup) => Enum.GetValues(typeof(IoType))
            .Cast<IoType>()
            .Select(x => new
            {
                Type = x,
                Settings = EnumAttributeCache<IoType>.GetCustomAttribute<IoSettingsAttribute>(x)
            })
            .Where(x => x.Settings != null)
            .Where(x => x.Settings.IoGroup == ioGroup)
            .OrderBy(x => x.Type)
            .Select(x => x.Type);
    }
}

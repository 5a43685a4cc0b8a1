/*
 * Marks an IoType member with its I/O group, byte size and the flags read by IoElement,
 * IoElementFactory and HardwareRevision.
 */
using System;

namespace FM36XXConfigurator.Common.InputOutput
{
    public class IoSettingsAttribute : Attribute
    {
        private readonly IoGroup _ioGroup;
        private readonly byte _size;

        public IoSettingsAttribute(IoGroup ioGroup)
        {
            _ioGroup = ioGroup;
            // By default averaging is on and the type is not optional. Size stays 0 unless the
            // two-argument constructor sets it.
            Averaging = true;
            Optional = false;
        }

        public IoSettingsAttribute(IoGroup ioGroup, byte size)
            : this(ioGroup)
            =>
                _size = size;

        public IoGroup IoGroup => _ioGroup;

        public byte Size => _size;

        public bool Averaging { get; set; }

        public bool Optional { get; set; }
    }
}

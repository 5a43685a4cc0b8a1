/*
 * Describes one I/O element for configuration, built from an IoType and an index. The constructor
 * reads the type's IoSettingsAttribute for group, size and averaging. It takes the name and unit
 * from resource text and sets fixed value ranges. All fields are read-only afterwards.
 */
using System.Configuration;
using FM36XXConfigurator.Common.Extensions;

namespace FM36XXConfigurator.Common.InputOutput
{
    [System.Diagnostics.DebuggerDisplay("{IoGroup} - {IoType} - {Name} ({Size})")]
    public class IoElement : ConfigurationElement
    {
        private readonly IoType _ioType;
        private readonly int _index;
        private readonly IoGroup _ioGroup;
        private readonly string _name;
        private readonly int _size;
        private readonly int _lowMin;
        private readonly int _lowMax;
        private readonly bool _averagingEnabled;
        private readonly int _avgMax;
        private readonly int _avgMin;
        private readonly int _highMax;
        private readonly int _highMin;
        private readonly string _units;

        /// <summary>
        /// Throws ArgumentException for a type without IoSettingsAttribute. Throws
        /// KeyNotFoundException when the type's name or unit text is missing.
        /// </summary>
        public IoElement(IoType ioType, int index)
        {
            IoSettingsAttribute settings = EnumAttributeCache<IoType>.GetCustomAttribute<IoSettingsAttribute>(ioType);
            if (settings == null)
                throw new System.ArgumentException("IoType does not have IoSettingsAttribute!");

            _ioType = ioType;
            // The index comes from the caller, e.g. the position within its group in
            // IoElementFactory, and is exposed as Id in place of the enum value.
            _index = index;
            _name = ioType.ResourceString();
            _units = ioType.GetUnitString();
            _ioGroup = settings.IoGroup;
            // Zero when the attribute was made with the one-argument constructor.
            _size = settings.Size;

            _averagingEnabled = settings.Averaging;
            
            _lowMin = int.MinValue + 1; // -2147483648 is not enough
            _lowMax = int.MaxValue;
            
            _highMin = int.MinValue + 1; // -2147483648 is not enough
            _highMax = int.MaxValue;
            
            // Unlike the low and high bounds, averaging values start at zero.
            _avgMin = 0;
            _avgMax = int.MaxValue;
        }

        public int Id { get { return _index; } }

        public IoType IoType
        {
            get { return _ioType; }
        }

        public IoGroup IoGroup 
        { 
            get { return _ioGroup; } 
        }

        public string Name { get { return _name; } }

        public int Size { get { return _size; } }

        public int LowMin { get { return _lowMin; } }

        public int LowMax { get { return _lowMax; } }

        public int HighMin { get { return _highMin; } }

        public int HighMax { get { return _highMax; } }

        public int AvgMin { get { return _avgMin; } }

        public int AvgMax { get { return _avgMax; } }

        public bool AveragingEnabled { get { return _averagingEnabled; } }

        public string Units { get { return _units; } }
    }
}

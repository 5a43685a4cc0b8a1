/*
 * Keeps one process-wide hardware revision and answers which I/O elements may be configured for
 * it. Change and SetOffline replace the revision name and the option values, then raise
 * HardwareRevisionChanged. The queries combine each type's IoSettingsAttribute with the optional
 * elements of all option values, minus the restricted ones. The instance starts offline, and its
 * one option value lists every IoType as optional.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FM36XXConfigurator.Common.InputOutput;

namespace FM36XXConfigurator.Common.Hardware
{
    public sealed class HardwareRevision
    {
        private static readonly HardwareOptionValue[] OfflineValues = new[]
        {
            new HardwareOptionValue(-1, "Offline")
            {
                OptionalIoElements = Enum.GetValues(typeof (IoType)).Cast<IoType>().ToArray()
            }
        };

        public HardwareOptionValue[] _hardwareOptionValues;
        private string _hardwareRevisionName;

        private static readonly object SyncRoot = new object();
        private static volatile HardwareRevision _instance;
        /// <summary>
        /// Adds and removes handlers without a lock. Each pass builds a new delegate from the
        /// current one and retries via CompareExchange until no other thread changed the field in
        /// between.
        /// </summary>
        public event Action HardwareRevisionChanged
        {
            add
            {
                Action newHardwareRevsionChanged, currHardwareRevsionChanged = _hardwareRevsionChanged;
                do
                {
                    newHardwareRevsionChanged = currHardwareRevsionChanged;
                    newHardwareRevsionChanged += value;
                    currHardwareRevsionChanged = System.Threading.Interlocked.CompareExchange(ref _hardwareRevsionChanged, newHardwareRevsionChanged, currHardwareRevsionChanged);
                }
                while (currHardwareRevsionChanged != newHardwareRevsionChanged);
            }
            remove
            {
                Action newHardwareRevsionChanged, currHardwareRevsionChanged = _hardwareRevsionChanged;
                do
                {
                    newHardwareRevsionChanged = currHardwareRevsionChanged;
                    newHardwareRevsionChanged -= value;
                    currHardwareRevsionChanged = System.Threading.Interlocked.CompareExchange(ref _hardwareRevsionChanged, newHardwareRevsionChanged, currHardwareRevsionChanged);
                }
                while (currHardwareRevsionChanged != newHardwareRevsionChanged);
            }
        }
        /// <summary>
        /// Starts as an empty delegate, so raising the event needs no null check, and removing
        /// handlers never removes it.
        /// </summary>
        private Action _hardwareRevsionChanged = () => { };

        public static HardwareRevision Instance
        {
            get
            {
                // Double-Checked Locking
                if (_instance == null)
                {
                    lock (SyncRoot)
                    {
                        // Checked again under the lock because another thread may have created the
                        // instance while this one waited.
                        if (_instance == null)
                            _instance = new HardwareRevision();
                    }
                }
                return _instance;
            }
        }

        private HardwareRevision()
        {
            // The name is still null here, so SetOffline installs the offline values and raises
            // the still-empty event.
            SetOffline();
        }

        private const string DefaultHardwareRevisionName = "FM11YX_MOD17_A1:B4:C2:D3:E2:F0:G3:H0:I0:J1";

        /// <summary>
        /// A name equal to the current one, ignoring case, does nothing. The parse runs before
        /// either field is assigned, so if it throws the old revision stays and no event fires.
        /// </summary>
        public void Change(string hardwareRevisionName)
        {
            if (string.Equals(_hardwareRevisionName, hardwareRevisionName, StringComparison.InvariantCultureIgnoreCase))
                return;

            _hardwareOptionValues = HardwareRevisionParser.Parse(hardwareRevisionName);
            _hardwareRevisionName = hardwareRevisionName;

            _hardwareRevsionChanged();
        }

        public void SetOffline()
        {
            // If already offline it returns early, so handlers are not raised twice for the same
            // state.
            bool isOffline = string.Equals(_hardwareRevisionName, "Offline:J2:G7", StringComparison.InvariantCultureIgnoreCase);

            if (isOffline)
                return;

            _hardwareOptionValues = OfflineValues;
            _hardwareRevisionName = "Offline:J2:G7";
            _hardwareRevsionChanged();
        }

        /// <summary>
        /// Types without the attribute, and non-optional types, are configurable. An optional type
        /// is configurable only when it is listed as optional and not as restricted. A name
        /// containing Reserved forces false.
        /// </summary>
        public bool IsIoElementConfigurable(IoType ioType)
        {
            IoSettingsAttribute ioSettingsAttribute = EnumAttributeCache<IoType>.GetCustomAttribute<IoSettingsAttribute>(ioType);
            if (ioSettingsAttribute == null)
                return true;

            bool configurable = !ioSettingsAttribute.Optional;

            IEnumerable<IoType> optionalTypes = _hardwareOptionValues.SelectMany(x => x.OptionalIoElements);
            
            IEnumerable<IoType> restrictedTypes = _hardwareOptionValues.SelectMany(x => x.RestrictedIoElements);
            if(optionalTypes.Except(restrictedTypes).Any(x => x == ioType))
                configurable = true;
            
            if(ioType.ToString().Contains("Reserved"))
                configurable = !ioType.ToString().Contains("Reserved");

            return configurable;
        }

        /// <summary>
        /// True if any distinct type passes the same attribute and optional-minus-restricted test,
        /// without the Reserved rule. An empty list gives false.
        /// </summary>
        public bool IsAnyIoElementConfigurable(params IoType[] ioTypes)
        {
            var configurableTypes = new HashSet<IoType>();

            configurableTypes.UnionWith(_hardwareOptionValues.SelectMany(x => x.OptionalIoElements));
            configurableTypes.ExceptWith(_hardwareOptionValues.SelectMany(x => x.RestrictedIoElements));

            return ioTypes.Distinct()
                .Select(x => new {Type = x, Setting = EnumAttributeCache<IoType>.GetCustomAttribute<IoSettingsAttribute>(x)})
                .Any(x => x.Setting == null || !x.Setting.Optional || configurableTypes.Contains(x.Type));
        }

        /// <summary>
        /// Only optional types can fail here, so an empty list gives true.
        /// </summary>
        public bool AreAllIoElementsConfigurable(params IoType[] ioTypes)
        {
            var configurableTypes = new HashSet<IoType>();

            configurableTypes.UnionWith(_hardwareOptionValues.SelectMany(x => x.OptionalIoElements));
            configurableTypes.ExceptWith(_hardwareOptionValues.SelectMany(x => x.RestrictedIoElements));

            bool anyNotConfigurable = ioTypes.Distinct()
                .Select(x => new { Type = x, Setting = EnumAttributeCache<IoType>.GetCustomAttribute<IoSettingsAttribute>(x) })
                .Where(x => x.Setting != null)
                .Where(x => x.Setting.Optional)
                .Any(x => !configurableTypes.Contains(x.Type));
            return !anyNotConfigurable;
        }

        public bool Is_iButtonListConfigurable()
        {
            // True if ButtonId or any of the three temperature types listed is configurable.
            return Instance.IsAnyIoElementConfigurable(
                IoType.ButtonId,
                IoType.DallasTemperature_1,
                IoType.DallasTemperature_2,
                IoType.DallasTemperature_3);
        }

        /// <summary>
        /// A case-sensitive substring test on the name. The offline name contains J2, so this
        /// returns true while offline.
        /// </summary>
        public bool IsQuectelBG96()
        {
            return _hardwareRevisionName.Contains("J2");
        }

        /// <summary>
        /// Also a substring test; false while offline, since the offline name has no G5.
        /// </summary>
        public bool Device4xDOUT()
        {
            return _hardwareRevisionName.Contains("G5");
        }
    }
}

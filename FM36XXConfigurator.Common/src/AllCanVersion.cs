/*
 * Holds one shared AllCanMode, set to AllCan300 on creation, and raises AllCanModeChanged with the
 * new mode whenever Mode is assigned a different value. The event field starts with an empty
 * delegate, so raising it needs no null check.
 */
using System;

namespace FM36XXConfigurator.Common
{
    public class AllCanVersion
    {
        private AllCanMode _mode;
        public EventHandler<AllCanModeChangedEventArgs> AllCanModeChanged = delegate { };

        private AllCanVersion() {

            Mode = AllCanMode.AllCan300;
        }

        private void Instance_HardwareRevisionChanged()
        {
            Mode = AllCanMode.AllCan300;
        }

        public AllCanMode Mode
        {
            get { return _mode; }
            set
            {
                // Assigning the current value again raises no event.
                if (_mode == value)
                {
                    return;
                }

                _mode = value;

                OnAllCanModeChanged();
            }
        }

        private void OnAllCanModeChanged()
        {
            AllCanModeChanged(this, new AllCanModeChangedEventArgs(_mode));
        }

        public static AllCanVersion Instance = new AllCanVersion();
    }
}

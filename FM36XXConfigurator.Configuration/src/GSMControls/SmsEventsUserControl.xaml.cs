/*
 * Builds one row for each SMS event IoType, sorted by IoType value, and controls which rows are
 * visible. Visibility is reset when a device connects or disconnects, or when the shared
 * HardwareRevision or AllCanVersion singletons raise their change events. The visibility methods
 * choose rows by their position in the sorted list, so their index ranges depend on that order and
 * on the row count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Extensions;
using FM36XXConfigurator.Common.Hardware;
using FM36XXConfigurator.Common.InputOutput;
using FM36XXConfigurator.Configuration.Properties;
using PropertyChangedEventHandler = System.ComponentModel.PropertyChangedEventHandler;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;

namespace FM36XXConfigurator.Configuration.GSMControls
{
    public partial class SmsEventsUserControl : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        public SmsEventsUserControl()
        {
            InitializeComponent();
            Localize();
            // Every IoType value that is an SMS event gets a row.
            var smsEventTypes = IoTypeFactory.GetSmsEvents();
            // Assigning through the property raises PropertyChanged for "SmsEvents", so bindings
            // pick up the new list.
            SmsEvents = smsEventTypes.OrderBy(x => x).Select(x => new SmsEvent(x, x.ResourceString())).ToList();
            HardwareRevision.Instance.HardwareRevisionChanged += OnHardwareRevisionChanged;
            AllCanVersion.Instance.AllCanModeChanged += AllCanModeChanged;
        }

        private void Localize()
        {
            DescriptionTextBlock.Text = Properties.Resources.Description;
            EnableTextBlock.Text = Properties.Resources.Enable;
            NumberTextBlock.Text = Properties.Resources.SmsNumber;
            SmsTextTextBlock.Text = Properties.Resources.SmsText;
        }

        private List<SmsEvent> _smsEvents;

        public List<SmsEvent> SmsEvents
        {
            get { return _smsEvents; }
            set
            {
                // List<T> does not override Equals, so this compares references and only a
                // different list instance raises the notification.
                if (Equals(value, _smsEvents))
                {
                    return;
                }
                _smsEvents = value;
                OnPropertyChanged("SmsEvents");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void SetDataBindings(Profile profile)
        {
            // Each row binds itself to the profile. SmsEvents is never null here, because the
            // constructor always builds it.
            SmsEvents.ForEach(x => x.SetDataBindings(profile));
        }

        [NotifyPropertyChangedInvocator]
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void OnHardwareRevisionChanged()
        {
            // Every row becomes visible again, which undoes any CAN mode filtering.
            // PropertyChanged is then raised with the name "Visible".
            SmsEvents.ForEach(x => { x.Visible = true; });
            OnPropertyChanged("Visible");
        }

        public void DeviceConnected()
        {
            OnHardwareRevisionChanged();
        }

        public void DeviceDisconnected()
        {
            // This is the same reset as OnHardwareRevisionChanged, but it raises no
            // PropertyChanged.
            SmsEvents.ForEach(x => { x.Visible = true; });
        }

        private void AllCanModeChanged(object sender, AllCanModeChangedEventArgs e)
        {
            // The mode is read from the singleton, not from the event args.
            SetSMSEventVisibilty(AllCanVersion.Instance.Mode);

            OnPropertyChanged("Visible");
        }

        public void SetCANSMSEventVisibilty()
        {
            // All rows start hidden, and the loop then sets each one. Positions 29 to 39 and 58 to
            // 164 are shown, so row 100 is shown and row 50 is hidden.
            SmsEvents.ForEach(x => x.Visible = false);

            for (var index = 0; index < SmsEvents.ToArray().Length; index++)
            {
                //AllCAN events
                if ((index >= 29 && index <= 39) || (index >= 58 && index < 165))
                {
                    SmsEvents.ToArray()[index].Visible = true;
                }
                else
                {
                    SmsEvents.ToArray()[index].Visible = false;
                }
            }
        }

        public void SetSMSEventVisibilty(AllCanMode mode)
        {
            // Rows start hidden, so any position the loop does not set to visible stays hidden.
            // Positions below 58 and from 165 up are always shown, while positions 58 to 164
            // depend on the mode.
            SmsEvents.ForEach(x => x.Visible = false);

            for (var i = 0; i < SmsEvents.ToArray().Length; i++)
            {
                if (i < 58 || i >= 165)
                {
                    SmsEvents.ToArray()[i].Visible = true;
                }
                else if (i >= 58 && i < 165)
                {
                    //hide LV-CAN events
                    if (mode == AllCanMode.LvCan200)
                    {
                        // In the 58 to 164 band, LvCan200 keeps only positions 58 to 65, 75, 111
                        // and 137 to 140. Row 100 stays hidden and row 111 is shown.
                        if (i < 66 || i == 75 || i == 111 || (i >= 137 && i < 141))
                        {
                            SmsEvents.ToArray()[i].Visible = true;
                        }
                    }
                    else if (mode == AllCanMode.AllCan300)
                    {
                        // AllCan300 hides only 137 to 139, and row 140 stays visible.
                        if (i >= 137 && i < 140)
                        {
                            SmsEvents.ToArray()[i].Visible = false;
                        }
                        else
                        {
                            SmsEvents.ToArray()[i].Visible = true;
                        }
                    }
                    else
                    {
                        // Any other mode shows the whole 58 to 164 band, so every row ends up
                        // visible.
                        SmsEvents.ToArray()[i].Visible = true;
                    }
                }
            }
        }
    }
}

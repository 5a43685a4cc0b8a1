using System.ComponentModel;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.InputOutput;

namespace FM36XXConfigurator.Configuration.GSMControls
{
    /// <summary>
    /// One line of the SMS events page: an event type and its row of the SmsEvent table, whose
    /// EventnumId is the event type's value.
    /// </summary>
    public class SmsEvent : INotifyPropertyChanged
    {
        private readonly IoType _ioType;
        private readonly string _description;
        private Profile.SmsEventRow _row;
        private bool _visible = true;

        public SmsEvent(IoType ioType, string description)
        {
            _ioType = ioType;
            _description = description;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Description
        {
            get { return _description; }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value)
                {
                    return;
                }
                _visible = value;
                OnPropertyChanged("Visible");
            }
        }

        public bool Enable
        {
            get { return _row != null && _row.Enable != 0; }
            set
            {
                _row.Enable = (byte)(value ? 1 : 0);
                OnPropertyChanged("Enable");
            }
        }

        /// <summary>
        /// Which of the SMS event numbers (Eventnum) the SMS goes to.
        /// </summary>
        public byte NumberIndex
        {
            get { return _row == null ? (byte)0 : _row.NumberIndex; }
            set
            {
                _row.NumberIndex = value;
                OnPropertyChanged("NumberIndex");
            }
        }

        public string Text
        {
            get { return _row == null ? string.Empty : _row.Text; }
            set
            {
                _row.Text = value;
                OnPropertyChanged("Text");
            }
        }

        /// <summary>
        /// Takes the event's row from the profile; a profile without it leaves the line empty.
        /// </summary>
        public void SetDataBindings(Profile profile)
        {
            _row = profile == null ? null : profile.SmsEvent.FindByProfileIdEventnumId(profile.CurrentProfileId, (int)_ioType);
            OnPropertyChanged(string.Empty);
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
    }
}

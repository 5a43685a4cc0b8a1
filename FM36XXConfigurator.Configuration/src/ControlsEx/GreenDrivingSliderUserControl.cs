using System;
using System.Globalization;
using System.Windows.Forms;

namespace FM36XXConfigurator.Configuration.ControlsEx
{
    /// <summary>
    /// A track bar over Minimum..Maximum in steps, showing the value and its units beside it.
    /// </summary>
    public partial class GreenDrivingSliderUserControl : UserControl
    {
        private decimal _minimum;
        private decimal _step = 1;
        private decimal _value;

        /// <summary>
        /// Lets a binding on Value push each change to its source at once.
        /// </summary>
        public event EventHandler ValueChanged = delegate { };

        public GreenDrivingSliderUserControl()
        {
            InitializeComponent();
        }

        public decimal Value
        {
            get { return _value; }
            set
            {
                if (_value == value)
                {
                    return;
                }
                _value = value;
                valueLabel.Text = value.ToString("0.00", CultureInfo.InvariantCulture);
                // A value off the range only moves the thumb to the nearest end.
                var position = (int)Math.Round((value - _minimum) / _step);
                trackBar.Value = Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, position));
                ValueChanged(this, EventArgs.Empty);
            }
        }

        public string UnitsLabel
        {
            get { return unitsLabel.Text; }
            set { unitsLabel.Text = value; }
        }

        public void SetTrackBar(decimal minimum, decimal maximum, decimal step)
        {
            _minimum = minimum;
            _step = step;
            trackBar.Minimum = 0;
            trackBar.Maximum = (int)((maximum - minimum) / step);
            trackBar.Value = Math.Max(0, Math.Min(trackBar.Maximum, (int)Math.Round((_value - minimum) / step)));
        }

        public void SetDataBindings(BindingSource bindingSource, string column)
        {
            DataBindings.Add("Value", bindingSource, column, true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public void ClearDataBindings()
        {
            DataBindings.Clear();
        }

        private void trackBar_Scroll(object sender, EventArgs e)
        {
            Value = _minimum + trackBar.Value * _step;
        }
    }
}

/*
 * Edits a profile's trip settings. The constructor fills the three combo boxes and raises the
 * numeric maximums. SetDataBindings binds each control to a column of the Trip table. Changing the
 * trip enable selection makes the IO calculator recompute the profile.
 */
using System;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Common.Extensions;
using FM36XXConfigurator.Configuration.Extensions;

namespace FM36XXConfigurator.Configuration.FeaturesControls
{
    public partial class TripUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        public TripUserControl()
        {
            InitializeComponent();
            tripEnableComboBox.Initialize(ResourceHelper.GetEnableDisableResource());
            continuousCountingComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, TripCounting>());
            rememberIButtonComboBox.Initialize(ResourceHelper.GetEnableDisableResource());
            // Both Minimums keep the NumericUpDown default of 0. The maximums match byte (255) and
            // ushort (65535) so that any stored value fits; a timeout of 300 would be rejected
            // under the default maximum of 100.
            startStopSpeedNumericUpDown.Maximum = byte.MaxValue;
            timeoutNumericUpDown.Maximum = ushort.MaxValue;
        }

        protected override void SetDataBindings()
        {
            RegisterBindingSource(x => x.Trip);
            SetDataBindings(tripEnableComboBox, x => x.SelectedValue, x => x.Trip, x => x.Enable);
            SetDataBindings(startStopSpeedNumericUpDown, x => x.Value, x => x.Trip, x => x.StartStopSpeed);
            SetDataBindings(timeoutNumericUpDown, x => x.Value, x => x.Trip, x => x.Timeout);
            SetDataBindings(continuousCountingComboBox, x => x.SelectedValue, x => x.Trip, x => x.ContinuousCounting);
            SetDataBindings(rememberIButtonComboBox, x => x.SelectedValue, x => x.Trip, x => x.RememberiButtonID);
        }

        /// <summary>
        /// This runs on every selection change, including one made by data binding, so loading a
        /// profile also triggers a recompute.
        /// </summary>
        private void tripEnableComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An enabled trip takes a place in every record.
            IoCalculator.Instance.Update(Profile);
        }
    }
}

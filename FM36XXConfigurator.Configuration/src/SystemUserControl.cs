/*
 * An editor panel for system settings: the constructor fills each drop-down with byte-keyed
 * choices and sets numeric limits, SetDataBindings links every control to a field of the System,
 * SleepTMO, DismissTS or Gnss binding source, and the event handlers keep the ignition inputs
 * consistent. Choosing an ignition source other than 0 disables the detection, timeout and voltage
 * fields, while detection mode 1 switches between the timeout and the two voltage levels. The
 * voltage handlers keep low at or below high. They share _settingDataBindings with SetDataBindings
 * so no clamping happens while bound values are being loaded.
 */
using System;
using System.Windows.Forms;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Common.Extensions;
using FM36XXConfigurator.Configuration.Extensions;

namespace FM36XXConfigurator.Configuration
{
    public partial class SystemUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {

        /// <summary>
        /// True only while SetDataBindings runs. Low voltage is bound before high, so if a stored
        /// low of 12000 arrived while high was still 0, the low handler would clamp it to 0 without
        /// this flag.
        /// </summary>
        private bool _settingDataBindings;

        public SystemUserControl()
        {
            // Must run first, since the controls configured below are created here.
            InitializeComponent();
            DeepSleepStatusComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, DeepSleepSettings>());
            AnalogInputRangeComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, AnalogInputSettings>());
            MovDetectionSourceComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, MovementDetectingSettings>());
            staticNavigationComboBox.Initialize(ResourceHelper.GetEnableDisableResource());
            ignitionSourceComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, IgnitionSourceSettings>());
            dismisTimeSinchronizationComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, TimeSettings>());
            gnssComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, GnssSettings>());
            ignitionDetectionComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, IgnitionDetetcionSettings>());
            // These limits replace the designer's; for example, the sleep timeout maximum of
            // 4294967295 from the designer becomes 9000. Setting Minimum to 1 also lifts a default
            // Value of 0 up to 1.
            sleepTimeoutNumericUpDown.Minimum = 1;
            sleepTimeoutNumericUpDown.Maximum = 9000;
            lowVoltageLevelNumericUpDown.Minimum = 0;
            lowVoltageLevelNumericUpDown.Maximum = 30000;
            highVoltageLevelNumericUpDown.Minimum = 0;
            highVoltageLevelNumericUpDown.Maximum = 30000;
            ignitionDetectionTmoNumericUpDown.Minimum = 1;
            ignitionDetectionTmoNumericUpDown.Maximum = ushort.MaxValue;


            // Only the analog range drop-down calls EndEdit on each selection change.
            AnalogInputRangeComboBox.SelectedIndexChanged += (s, e) =>
            {
                EndEdit();
            };


        }



        protected override void SetDataBindings()
        {
            _settingDataBindings = true;

            // Each RegisterBindingSource comes before the SetDataBindings calls that use the same
            // selector. Drop-downs bind through SelectedValue and numeric boxes through Text.
            RegisterBindingSource(x => x.System);

            SetDataBindings(DeepSleepStatusComboBox, x => x.SelectedValue,
                x => x.System, x => x.DeepSleepEnable);
            SetDataBindings(AnalogInputRangeComboBox, x => x.SelectedValue,
                x => x.System, x => x.PowerMode);
            SetDataBindings(MovDetectionSourceComboBox, x => x.SelectedValue,
                x => x.System, x => x.MovDetectMode);
            SetDataBindings(staticNavigationComboBox, x => x.SelectedValue,
                x => x.System, x => x.StaticNavigation);
            SetDataBindings(ignitionSourceComboBox, x => x.SelectedValue,
               x => x.System, x => x.IgnitionSource);
            SetDataBindings(lowVoltageLevelNumericUpDown, x => x.Text,
               x => x.System, x => x.LowVoltageLevel);
            SetDataBindings(highVoltageLevelNumericUpDown, x => x.Text,
               x => x.System, x => x.HighVoltageLevel);
            SetDataBindings(gnssFixTmoNumericUpDown, x => x.Text,
               x => x.System, x => x.GnssFixTmo);
            SetDataBindings(ignitionDetectionComboBox, x => x.SelectedValue,
                x => x.System, x => x.IgnitionDetection);
            SetDataBindings(ignitionDetectionTmoNumericUpDown, x => x.Text,
             x => x.System, x => x.IgnitionDetectionTimeout);

            RegisterBindingSource(x => x.SleepTMO);
            SetDataBindings(sleepTimeoutNumericUpDown, x => x.Text,
              x => x.SleepTMO, x => x.SleepTMO);

            RegisterBindingSource(x => x.DismissTS);
            SetDataBindings(dismisTimeSinchronizationComboBox, x => x.SelectedValue,
              x => x.DismissTS, x => x.DismissTS);

            RegisterBindingSource(x => x.Gnss);
            SetDataBindings(gnssComboBox, x => x.SelectedValue,
              x => x.Gnss, x => x.Gnss);

            _settingDataBindings = false;
        }

        private void ignitionSourceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only ignition source 0 uses the detection, timeout and voltage fields; any other
            // source disables all four. With no selection yet, the fields stay as they are.
            if (ignitionSourceComboBox.SelectedValue == null)
                return;
            // The unboxing cast works because the lists were built with byte values; a value of
            // another type would throw InvalidCastException.
            bool enable = (byte)ignitionSourceComboBox.SelectedValue == 0;
            ignitionDetectionComboBox.Enabled = enable;
            highVoltageLevelNumericUpDown.Enabled = enable;
            lowVoltageLevelNumericUpDown.Enabled = enable;
            ignitionDetectionTmoNumericUpDown.Enabled = enable;
            if (enable)
            {
                // Without this call, all four fields would stay enabled after switching back to
                // source 0, whatever the detection mode.
                CheckIgnitionDetectionStatus();
            }


        }

        private void ignitionDetectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckIgnitionDetectionStatus();
        }

        private void CheckIgnitionDetectionStatus()
        {
            // With no selection, the current enabled states are left as they are.
            if (ignitionDetectionComboBox.SelectedValue != null)
            {
                // Mode 1 enables only the timeout; any other mode enables the two voltage levels
                // and disables the timeout.
                bool enable = (byte)ignitionDetectionComboBox.SelectedValue == 1;
                ignitionDetectionTmoNumericUpDown.Enabled = enable;
                highVoltageLevelNumericUpDown.Enabled = !enable;
                lowVoltageLevelNumericUpDown.Enabled = !enable;
            }
        }

        private void highVoltageLevelNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_settingDataBindings)
            {
                return;
            }
            // For example, with low at 12000 and high set to 11000, high is raised back to 12000.
            // The re-raised ValueChanged then finds the values equal and stops.
            if (highVoltageLevelNumericUpDown.Value < lowVoltageLevelNumericUpDown.Value)
            {
                highVoltageLevelNumericUpDown.Value = lowVoltageLevelNumericUpDown.Value;
            }

        }

        private void lowVoltageLevelNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_settingDataBindings)
            {
                return;
            }
            // For example, with high at 13000 and low set to 15000, low is lowered to 13000.
            if (lowVoltageLevelNumericUpDown.Value > highVoltageLevelNumericUpDown.Value)
            {
                lowVoltageLevelNumericUpDown.Value = highVoltageLevelNumericUpDown.Value;
            }
        }


    }
}

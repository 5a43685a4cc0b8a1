/*
 * Shows the crash detection settings: a combo box for the enable value and two number boxes for
 * threshold and duration, all bound to columns of the profile's CrashDetection table. The number
 * boxes are enabled only while the combo box's selected value is nonzero, checked after binding
 * and on every selection change.
 */
using System;
using System.Windows.Forms;
using FM36XXConfigurator.Common.Extensions;
using FM36XXConfigurator.Common.InputOutput;
using FM36XXConfigurator.Configuration.Extensions;

namespace FM36XXConfigurator.Configuration.FeaturesControls
{
    public partial class CrashDetectionUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        public CrashDetectionUserControl()
        {
            InitializeComponent();

            // Item values are bytes, which CheckEnable relies on when it unboxes SelectedValue.
            CrashDetectionComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, CrashDetectionPriority>());

            // The base class clamps typed text to these ranges when the box is left.
            CrashDetectionThresholdNumericUpDown.Minimum = 16;
            CrashDetectionThresholdNumericUpDown.Maximum = 8000;

            CrashDetectionDurationNumericUpDown.Minimum = 0;
            CrashDetectionDurationNumericUpDown.Maximum = 635;
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            // Must come before the bindings below, which look this source up by name and throw if
            // it is absent.
            RegisterBindingSource(x => x.CrashDetection);

            SetDataBindings(CrashDetectionComboBox, x => x.SelectedValue, x => x.CrashDetection, x => x.CrashDetectionEnable);
            SetDataBindings(CrashDetectionThresholdNumericUpDown, x => x.Value, x => x.CrashDetection, x => x.CrashDetectionThreshold);
            SetDataBindings(CrashDetectionDurationNumericUpDown, x => x.Value, x => x.CrashDetection, x => x.CrashDetectionDuration);
            // Runs after binding so the boxes' enabled state matches the loaded value, not the
            // designer default.
            CheckEnable();
        }

        private void CheckEnable()
        {
            // Any nonzero value enables both boxes; for example, 0 disables them and 1 enables
            // them.
            var enable = Convert.ToBoolean((byte)CrashDetectionComboBox.SelectedValue);
            CrashDetectionThresholdNumericUpDown.Enabled = enable;
            CrashDetectionDurationNumericUpDown.Enabled = enable;
        }

        private void crashDetectionStatusComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckEnable();
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            // Base clearing covers controls bound through SetDataBindings; these three are also
            // cleared directly.
            CrashDetectionComboBox.DataBindings.Clear();
            CrashDetectionThresholdNumericUpDown.DataBindings.Clear();
            CrashDetectionDurationNumericUpDown.DataBindings.Clear();
        }
    }
}

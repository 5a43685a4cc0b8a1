/*
 * Edits a profile's autogeofencing settings. The constructor fills three combo boxes with
 * byte-valued choices and sets the numeric ranges. SetDataBindings then binds each control to a
 * column of the profile's AutoGeofencing table. Editing the Priority column makes the IO
 * calculator recompute the whole profile.
 */
using System.Data;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Common.Extensions;
using FM36XXConfigurator.Common.InputOutput;
using FM36XXConfigurator.Configuration.Extensions;

namespace FM36XXConfigurator.Configuration.FeaturesControls
{
    public partial class AutogeofencingUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        public AutogeofencingUserControl()
        {
            InitializeComponent();

            deactivateByComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, AutoGeofencingDeactivationSource>());
            priorityComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, AutoGeoPriority>());
            eventComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, GeofencingEvents>());

            // The ranges are set before any binding runs, because a NumericUpDown rejects a Value
            // outside Minimum..Maximum and its default Maximum is 100. The timeout spans the full
            // ushort range, 0 to 65535; for example, a stored radius of 5000 loads only because
            // the radius maximum is 1000000.
            activationTimeoutNumericUpDown.Minimum = 0;
            activationTimeoutNumericUpDown.Maximum = ushort.MaxValue;
            radiusNumericUpDown.Minimum = 0;
            radiusNumericUpDown.Maximum = 1000000;
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            RegisterBindingSource(x => x.AutoGeofencing);
            SetDataBindings(deactivateByComboBox, x => x.SelectedValue, x => x.AutoGeofencing, x => x.DeactivateBy);
            SetDataBindings(activationTimeoutNumericUpDown, x => x.Value, x => x.AutoGeofencing, x => x.ActivationTimeout);
            SetDataBindings(priorityComboBox, x => x.SelectedValue, x => x.AutoGeofencing, x => x.Priority);
            SetDataBindings(eventComboBox, x => x.SelectedValue, x => x.AutoGeofencing, x => x.Event);
            SetDataBindings(radiusNumericUpDown, x => x.Value, x => x.AutoGeofencing, x => x.Radius);

            // The autogeofence priority decides whether its IO element takes room in a record.
            Profile.AutoGeofencing.ColumnChanged += AutoGeofencing_ColumnChanged;
        }

        private void AutoGeofencing_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // ColumnChanged fires for an edit to any column, so only the column named exactly
            // "Priority" triggers a recompute, and only while a profile is loaded.
            if (Profile != null && e.Column.ColumnName == "Priority")
            {
                IoCalculator.Instance.Update(Profile);
            }
        }
    }
}

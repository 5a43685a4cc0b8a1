/*
 * Edits the profile's Record table through two drop-down lists and three numeric fields, each
 * bound to one column. The constructor fills the lists and raises the numeric maxima;
 * SetDataBindings registers the Record binding source and binds every control to its column.
 */
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Common.Extensions;
using FM36XXConfigurator.Configuration.Extensions;

namespace FM36XXConfigurator.Configuration
{
    public partial class RecordUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        public RecordUserControl()
        {
            InitializeComponent();
            // Items carry byte keys, so SelectedValue hands a byte to the bound column.
            sortModeComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, RecordsSortingMode>());
            pingControlComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, PingControlMode>());
            // The ranges of the column types.
            refreshTimeoutNumericUpDown.Maximum = uint.MaxValue;
            // Without these, the NumericUpDown default maximum of 100 would block values such as a
            // 300 s response timeout.
            serverResponseTmoNumericUpDown.Maximum = ushort.MaxValue;
            pingTimeoutNumericUpDown.Maximum = byte.MaxValue;
        }

        protected override void SetDataBindings()
        {
            RegisterBindingSource(x => x.Record);
            SetDataBindings(sortModeComboBox, x => x.SelectedValue, x => x.Record, x => x.SortMode);
            SetDataBindings(refreshTimeoutNumericUpDown, x => x.Value, x => x.Record, x => x.RefreshTimeout);
            SetDataBindings(serverResponseTmoNumericUpDown, x => x.Value, x => x.Record, x => x.ServerResponseTmo);
            SetDataBindings(pingTimeoutNumericUpDown, x => x.Value, x => x.Record, x => x.PingTimeout);
            SetDataBindings(pingControlComboBox, x => x.SelectedValue, x => x.Record, x => x.PingControl);
        }
    }
}

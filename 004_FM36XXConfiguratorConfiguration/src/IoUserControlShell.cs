using System.Data;
using FM36XXConfigurator.Common.Extensions;
using FM36XXConfigurator.Common.InputOutput;

namespace FM36XXConfigurator.Configuration
{
    /// <summary>
    /// The IO elements of the IO table, one grid row each.
    /// </summary>
    public partial class IoUserControlShell : ConfigurationPanelUserControl, IConfigurationControl
    {
        private readonly IoElementGrid _ioElementGrid;

        public IoUserControlShell()
        {
            InitializeComponent();
            _ioElementGrid = new IoElementGrid(ioDataGridView, IoGroup.BaseIo, ResourceHelper.GetValueResourceArray<byte, IoPriority>());
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            RegisterBindingSource(x => x.IO);
            SetDataSource(ioDataGridView, x => x.IO);

            // An element's priority decides whether it takes room in a record.
            Profile.IO.ColumnChanged += IO_ColumnChanged;
        }

        private void IO_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (Profile != null && e.Column.ColumnName == "Priority")
            {
                IoCalculator.Instance.Update(Profile);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Extensions;
using FM36XXConfigurator.Common.InputOutput;
using FM36XXConfigurator.Configuration.Extensions;
using FM36XXConfigurator.Configuration.Properties;
using FM36XXConfigurator.Protocol;
using FM36XXConfigurator.Protocol.FM11EventArgs;

namespace FM36XXConfigurator.Configuration
{
    /// <summary>
    /// The CAN settings and the LV-CAN elements, one grid row each, with the values last read
    /// from the device.
    /// </summary>
    public partial class LvCanUserControlShell : ConfigurationPanelUserControl, IConfigurationControl
    {
        private readonly IoElementGrid _ioElementGrid;

        public LvCanUserControlShell()
        {
            InitializeComponent();
            _ioElementGrid = new IoElementGrid(lvCanDataGridView, IoGroup.LvCanIo, ResourceHelper.GetValueResourceArray<byte, IoLVCANPriority>());

            canModeComboBox.Initialize(new[]
            {
                new KeyValuePair<byte, string>((byte)AllCanMode.Auto, Resources.AutoCan),
                new KeyValuePair<byte, string>((byte)AllCanMode.LvCan200, ResourceHelper.ResourceString(typeof(AllCanMode), AllCanMode.LvCan200)),
                new KeyValuePair<byte, string>((byte)AllCanMode.AllCan300, ResourceHelper.ResourceString(typeof(AllCanMode), AllCanMode.AllCan300))
            });
            canIoResetComboBox.Initialize(ResourceHelper.GetEnableDisableResource());

            GpsSerialPort.Instance.LvCanDataReceived += GpsSerialPort_LvCanDataReceived;
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            RegisterBindingSource(x => x.Can);
            SetDataBindings(canModeComboBox, x => x.SelectedValue, x => x.Can, x => x.CanMode);
            SetDataBindings(canIoResetComboBox, x => x.SelectedValue, x => x.Can, x => x.CanIOResetOnIgnOff);

            RegisterBindingSource(x => x.LvCan);
            SetDataSource(lvCanDataGridView, x => x.LvCan);

            // An element's priority decides whether it takes room in a record.
            Profile.LvCan.ColumnChanged += LvCan_ColumnChanged;
        }

        private void LvCan_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (Profile != null && e.Column.ColumnName == "Priority")
            {
                IoCalculator.Instance.Update(Profile);
            }
        }

        /// <summary>
        /// The CAN adapter chosen here is the one the SMS events page shows its events for.
        /// </summary>
        private void canModeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (canModeComboBox.SelectedValue is byte)
            {
                AllCanVersion.Instance.Mode = (AllCanMode)(byte)canModeComboBox.SelectedValue;
            }
        }

        /// <summary>
        /// Values come from the LvCanData table, one row per element in element order.
        /// </summary>
        private void lvCanDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == LiveValue.Index && Profile != null && e.RowIndex < Profile.LvCanData.Count)
            {
                e.Value = Profile.LvCanData[e.RowIndex].Value;
            }
        }

        private void readButton_Click(object sender, EventArgs e)
        {
            if (Profile != null)
            {
                readStatusLabel.Text = string.Empty;
                GpsSerialPort.Instance.ReadLvCanData(Profile);
            }
        }

        /// <summary>
        /// Raised on the port's worker thread.
        /// </summary>
        private void GpsSerialPort_LvCanDataReceived(object sender, LvCanDataReceivedEventArgs e)
        {
            if (!IsHandleCreated)
            {
                return;
            }

            BeginInvoke((MethodInvoker)(() =>
            {
                readStatusLabel.Text = e.Success ? Resources.CanScan_DataReceived : Resources.CanScan_NoDataReceived;
                lvCanDataGridView.Invalidate();
            }));
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Extensions;
using FM36XXConfigurator.Common.Hardware;
using FM36XXConfigurator.Common.InputOutput;
using FM36XXConfigurator.Configuration.Extensions;
using FM36XXConfigurator.Configuration.Properties;
using FM36XXConfigurator.Protocol;
using FM36XXConfigurator.Protocol.FM11EventArgs;

namespace FM36XXConfigurator.Configuration
{
    /// <summary>
    /// The Can table and the LvCan table, one grid row per LV-CAN element in element order, with
    /// the values last read from the device. The controls below the grid edit the selected row.
    /// </summary>
    public partial class LvCanUserControlShell : ConfigurationPanelUserControl, IConfigurationControl
    {
        private readonly IoElement[] _ioElements = IoElementFactory.GetIoElements(IoGroup.LvCanIo).ToArray();
        private readonly KeyValuePair<byte, string>[] _priorities = ResourceHelper.GetValueResourceArray<byte, IoLVCANPriority>();
        private readonly KeyValuePair<byte, string>[] _events = ResourceHelper.GetValueResourceArray<byte, IoEvent>();

        public LvCanUserControlShell()
        {
            InitializeComponent();
            lvCanDataGridView.AutoGenerateColumns = false;
            priorityComboBox.Initialize(_priorities);
            eventComboBox.Initialize(_events);

            // The Common resources name no automatic mode; this assembly's do.
            canModeComboBox.Initialize(new[]
            {
                new KeyValuePair<byte, string>((byte)AllCanMode.Auto, Resources.AutoCan),
                new KeyValuePair<byte, string>((byte)AllCanMode.LvCan200, ResourceHelper.ResourceString(typeof(AllCanMode), AllCanMode.LvCan200)),
                new KeyValuePair<byte, string>((byte)AllCanMode.AllCan300, ResourceHelper.ResourceString(typeof(AllCanMode), AllCanMode.AllCan300))
            });
            canIoResetComboBox.Initialize(ResourceHelper.GetEnableDisableResource());

            // Every element has the same limits; the lowest int is left out.
            lowLevelNumericUpDown.Minimum = _ioElements[0].LowMin;
            lowLevelNumericUpDown.Maximum = _ioElements[0].LowMax;
            highLevelNumericUpDown.Minimum = _ioElements[0].HighMin;
            highLevelNumericUpDown.Maximum = _ioElements[0].HighMax;
            avgCounterNumericUpDown.Minimum = _ioElements[0].AvgMin;
            avgCounterNumericUpDown.Maximum = _ioElements[0].AvgMax;

            GpsSerialPort.Instance.LvCanDataReceived += GpsSerialPort_LvCanDataReceived;
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            RegisterBindingSource(x => x.Can);
            SetDataBindings(canModeComboBox, x => x.SelectedValue, x => x.Can, x => x.CanMode);
            SetDataBindings(canIoResetComboBox, x => x.SelectedValue, x => x.Can, x => x.CanIOResetOnIgnOff);

            var source = RegisterBindingSource(x => x.LvCan);
            SetDataSource(lvCanDataGridView, x => x.LvCan);
            SetDataBindings(priorityComboBox, x => x.SelectedValue, x => x.LvCan, x => x.Priority);
            SetDataBindings(lowLevelNumericUpDown, x => x.Value, x => x.LvCan, x => x.LowLevel);
            SetDataBindings(highLevelNumericUpDown, x => x.Value, x => x.LvCan, x => x.HighLevel);
            SetDataBindings(eventComboBox, x => x.SelectedValue, x => x.LvCan, x => x.GenerateEvent);
            SetDataBindings(avgCounterNumericUpDown, x => x.Value, x => x.LvCan, x => x.AvgCounter);
            source.CurrentChanged += (sender, e) => CheckEnable(source.Position);
            CheckEnable(source.Position);

            // An element's priority decides whether it takes room in a record.
            Profile.LvCan.ColumnChanged += LvCan_ColumnChanged;
        }

        /// <summary>
        /// Elements the hardware does not offer stay read-only, and so does the averaging of
        /// elements that are not averaged.
        /// </summary>
        private void CheckEnable(int position)
        {
            if (position < 0 || position >= _ioElements.Length)
            {
                return;
            }

            var element = _ioElements[position];
            bool enable = HardwareRevision.Instance.IsIoElementConfigurable(element.IoType);
            priorityComboBox.Enabled = enable;
            lowLevelNumericUpDown.Enabled = enable;
            highLevelNumericUpDown.Enabled = enable;
            eventComboBox.Enabled = enable;
            avgCounterNumericUpDown.Enabled = enable && element.AveragingEnabled;
        }

        private void LvCan_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (Profile != null && e.Column.ColumnName == "Priority")
            {
                IoCalculator.Instance.Update(Profile);
            }
        }

        /// <summary>
        /// The live values come from the LvCanData table, one row per element in element order.
        /// </summary>
        private void lvCanDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == IoName.Index && e.RowIndex < _ioElements.Length)
            {
                e.Value = _ioElements[e.RowIndex].Name;
            }
            else if (e.ColumnIndex == LiveValue.Index && Profile != null && e.RowIndex < Profile.LvCanData.Count)
            {
                e.Value = Profile.LvCanData[e.RowIndex].Value;
            }
            else if ((e.ColumnIndex == Priority.Index || e.ColumnIndex == GenerateEvent.Index) && e.Value is byte)
            {
                var texts = e.ColumnIndex == Priority.Index ? _priorities : _events;
                e.Value = texts.FirstOrDefault(x => x.Key == (byte)e.Value).Value;
                e.FormattingApplied = true;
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

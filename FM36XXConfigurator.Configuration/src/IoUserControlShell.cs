/*
 * Shows the profile's IO table as a read-only grid and edits the current row through combo boxes
 * and number boxes below it. The grid and the edit controls are bound to the IO table, and the
 * binding source's position is also used as an index into the base IO element list. Each time the
 * current row changes, the controls are enabled or disabled for that element. Changing a Priority
 * value makes the IO calculator update the whole profile. Priority and event bytes are shown in
 * the grid as their resource texts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FM36XXConfigurator.Common.Extensions;
using FM36XXConfigurator.Common.Hardware;
using FM36XXConfigurator.Common.InputOutput;
using FM36XXConfigurator.Configuration.Extensions;

namespace FM36XXConfigurator.Configuration
{
    /// <summary>
    /// The IO table, one grid row per IO element in element order. The controls below the grid
    /// edit the selected row.
    /// </summary>
    public partial class IoUserControlShell : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Indexed by grid row and binding position; CheckEnable and CellFormatting both rely on
        /// that match.
        /// </summary>
        private readonly IoElement[] _ioElements = IoElementFactory.GetIoElements(IoGroup.BaseIo).ToArray();
        /// <summary>
        /// Byte value and text pairs that fill the priority combo and turn Priority cell bytes into
        /// text.
        /// </summary>
        private readonly KeyValuePair<byte, string>[] _priorities = ResourceHelper.GetValueResourceArray<byte, IoPriority>();
        private readonly KeyValuePair<byte, string>[] _events = ResourceHelper.GetValueResourceArray<byte, IoEvent>();

        public IoUserControlShell()
        {
            InitializeComponent();
            ioDataGridView.AutoGenerateColumns = false;
            priorityComboBox.Initialize(_priorities);
            eventComboBox.Initialize(_events);

            // Every element has the same limits; the lowest int is left out.
            lowLevelNumericUpDown.Minimum = _ioElements[0].LowMin;
            // Only element 0 is read, so an empty element list throws here.
            lowLevelNumericUpDown.Maximum = _ioElements[0].LowMax;
            highLevelNumericUpDown.Minimum = _ioElements[0].HighMin;
            highLevelNumericUpDown.Maximum = _ioElements[0].HighMax;
            avgCounterNumericUpDown.Minimum = _ioElements[0].AvgMin;
            avgCounterNumericUpDown.Maximum = _ioElements[0].AvgMax;
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            // source.Position is the current IO row; CheckEnable uses it as an index into
            // _ioElements.
            var source = RegisterBindingSource(x => x.IO);
            SetDataSource(ioDataGridView, x => x.IO);
            SetDataBindings(priorityComboBox, x => x.SelectedValue, x => x.IO, x => x.Priority);
            SetDataBindings(lowLevelNumericUpDown, x => x.Value, x => x.IO, x => x.LowLevel);
            SetDataBindings(highLevelNumericUpDown, x => x.Value, x => x.IO, x => x.HighLevel);
            SetDataBindings(eventComboBox, x => x.SelectedValue, x => x.IO, x => x.GenerateEvent);
            SetDataBindings(avgCounterNumericUpDown, x => x.Value, x => x.IO, x => x.AvgCounter);
            source.CurrentChanged += (sender, e) => CheckEnable(source.Position);
            // Sets the first row's enable state without waiting for a selection change.
            CheckEnable(source.Position);

            // An element's priority decides whether it takes room in a record.
            Profile.IO.ColumnChanged += IO_ColumnChanged;
        }

        /// <summary>
        /// Elements the hardware does not offer stay read-only, and so does the averaging of
        /// elements that are not averaged.
        /// </summary>
        private void CheckEnable(int position)
        {
            // Position is -1 when there is no current row; returning early leaves the controls'
            // Enabled state unchanged.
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
            // For example, a configurable element without averaging gets every control enabled
            // except the averaging box.
            avgCounterNumericUpDown.Enabled = enable && element.AveragingEnabled;
        }

        private void IO_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Profile can be null once the panel has dropped it, so the handler does nothing then.
            if (Profile != null && e.Column.ColumnName == "Priority")
            {
                IoCalculator.Instance.Update(Profile);
            }
        }

        private void ioDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // IoName has no DataPropertyName, so its text comes from the element with the same row
            // index; rows beyond the list stay blank.
            if (e.ColumnIndex == IoName.Index && e.RowIndex < _ioElements.Length)
            {
                e.Value = _ioElements[e.RowIndex].Name;
            }
            else if ((e.ColumnIndex == Priority.Index || e.ColumnIndex == GenerateEvent.Index) && e.Value is byte)
            {
                var texts = e.ColumnIndex == Priority.Index ? _priorities : _events;
                // A byte missing from the list yields the default pair, whose null text leaves the
                // cell empty.
                e.Value = texts.FirstOrDefault(x => x.Key == (byte)e.Value).Value;
                e.FormattingApplied = true;
            }
        }
    }
}

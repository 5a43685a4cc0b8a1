using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FM36XXConfigurator.Common.Extensions;
using FM36XXConfigurator.Common.Hardware;
using FM36XXConfigurator.Common.InputOutput;
using FM36XXConfigurator.Configuration.Properties;

namespace FM36XXConfigurator.Configuration
{
    /// <summary>
    /// Serves a grid with one IO element per row, in the order of its group (IO and LV-CAN pages).
    /// The grid's columns are named after the table's columns, plus "IoName" for the element's
    /// name. Edits are checked against the element's limits and the hardware revision.
    /// </summary>
    internal sealed class IoElementGrid
    {
        private readonly DataGridView _grid;
        private readonly IoElement[] _elements;

        public IoElementGrid(DataGridView grid, IoGroup ioGroup, IEnumerable<KeyValuePair<byte, string>> priorities)
        {
            _grid = grid;
            _elements = IoElementFactory.GetIoElements(ioGroup).ToArray();

            _grid.AutoGenerateColumns = false;
            SetItems((DataGridViewComboBoxColumn)_grid.Columns["Priority"], priorities);
            SetItems((DataGridViewComboBoxColumn)_grid.Columns["GenerateEvent"], ResourceHelper.GetValueResourceArray<byte, IoEvent>());

            _grid.CellFormatting += Grid_CellFormatting;
            _grid.CellBeginEdit += Grid_CellBeginEdit;
            _grid.CellValidating += Grid_CellValidating;
        }

        private static void SetItems(DataGridViewComboBoxColumn column, IEnumerable<KeyValuePair<byte, string>> items)
        {
            column.DisplayMember = "Value";
            column.ValueMember = "Key";
            column.DataSource = items.ToList();
        }

        private bool IsColumn(int columnIndex, string name)
        {
            return columnIndex >= 0 && _grid.Columns[columnIndex].Name == name;
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (IsColumn(e.ColumnIndex, "IoName") && e.RowIndex < _elements.Length)
            {
                e.Value = _elements[e.RowIndex].Name;
            }
        }

        /// <summary>
        /// Rows of elements the hardware does not offer stay read-only, and so does the averaging
        /// of elements that are not averaged.
        /// </summary>
        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var element = _elements[e.RowIndex];
            e.Cancel = !HardwareRevision.Instance.IsIoElementConfigurable(element.IoType)
                       || (IsColumn(e.ColumnIndex, "AvgCounter") && !element.AveragingEnabled);
        }

        private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var element = _elements[e.RowIndex];
            int min, max;
            if (IsColumn(e.ColumnIndex, "HighLevel"))
            {
                min = element.HighMin;
                max = element.HighMax;
            }
            else if (IsColumn(e.ColumnIndex, "LowLevel"))
            {
                min = element.LowMin;
                max = element.LowMax;
            }
            else if (IsColumn(e.ColumnIndex, "AvgCounter"))
            {
                min = element.AvgMin;
                max = element.AvgMax;
            }
            else
            {
                return;
            }

            long value;
            string error = null;
            if (!long.TryParse(System.Convert.ToString(e.FormattedValue), out value))
            {
                error = Resources.InvalidInput;
            }
            else if (value < min || value > max)
            {
                error = Resources.ValueOutOfRange;
            }

            _grid.Rows[e.RowIndex].ErrorText = error;
            e.Cancel = error != null;
        }
    }
}

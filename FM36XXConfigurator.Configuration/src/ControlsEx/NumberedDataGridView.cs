using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace FM36XXConfigurator.Configuration.ControlsEx
{
    /// <summary>
    /// A grid whose row headers show the row number, two digits from "01". A number found in
    /// CustomRowIndexStringDictionary shows that text instead.
    /// </summary>
    public class NumberedDataGridView : DataGridView
    {
        private readonly Dictionary<int, string> _customRowIndexStringDictionary = new Dictionary<int, string>();

        public Dictionary<int, string> CustomRowIndexStringDictionary
        {
            get { return _customRowIndexStringDictionary; }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);

            foreach (DataGridViewRow row in Rows)
            {
                string headerText;
                int number = row.Index + 1;
                if (!_customRowIndexStringDictionary.TryGetValue(number, out headerText))
                {
                    headerText = number.ToString("00");
                }
                row.HeaderCell.Value = headerText;
            }
        }

        /// <summary>
        /// Shows the bound data row's errors (RowError and the column errors) on the row and its cells, as
        /// WinForms on .NET does itself; Mono's grid does not read them.
        /// </summary>
        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            var row = Rows[e.RowIndex];
            var errors = row.DataBoundItem as IDataErrorInfo;
            if (errors != null)
            {
                if (row.ErrorText != errors.Error)
                {
                    row.ErrorText = errors.Error;
                }
                foreach (DataGridViewCell cell in row.Cells)
                {
                    string errorText = cell.OwningColumn.IsDataBound ? errors[cell.OwningColumn.DataPropertyName] : string.Empty;
                    if (cell.ErrorText != errorText)
                    {
                        cell.ErrorText = errorText;
                    }
                }
            }
            base.OnRowPrePaint(e);
        }
    }
}

using System.Collections.Generic;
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
                string text;
                int number = row.Index + 1;
                if (!_customRowIndexStringDictionary.TryGetValue(number, out text))
                {
                    text = number.ToString("00");
                }
                row.HeaderCell.Value = text;
            }
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FM36XXConfigurator.Configuration.Extensions
{
	public static class ComboBoxExtensions
	{
		/// <summary>
		/// Fills the combo box with the pairs: Value is shown, Key is the SelectedValue. The members
		/// are set before the data source, so SelectedIndexChanged raised by the assignment already
		/// sees a Key in SelectedValue.
		/// </summary>
		public static void Initialize<TKey>(this ComboBox comboBox, IEnumerable<KeyValuePair<TKey, string>> items)
		{
			comboBox.DisplayMember = "Value";
			comboBox.ValueMember = "Key";
			comboBox.DataSource = items.ToList();
		}
	}
}

/*
 * Maps one IButtonList row to a cell value by reading and writing its IButtonId. The row is found
 * by a fixed profile key of 1 and the index given to the constructor.
 */
using System.Windows.Forms;

namespace FM36XXConfigurator.Common.ParameterMapping
{
	public sealed class ButtonDataSetCell : FmDataSetCell
	{
		private readonly int _index;

		public ButtonDataSetCell(int index)
		{
			_index = index;
		}

		protected override object GetValue(Profile profile)
		{
			Profile.IButtonListRow iButtonListRow = profile.IButtonList.FindByProfileIdIButtonListId(1, _index);

			return iButtonListRow.IButtonId;
		}

		protected override void SetValue(Profile profile, string value)
		{
			Profile.IButtonListRow iButtonListRow = profile.IButtonList.FindByProfileIdIButtonListId(1, _index);

			iButtonListRow.IButtonId = value;
		}
	}
}

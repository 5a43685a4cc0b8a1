/*
 * Shows the profile's iButton list in a grid bound to the IButtonList table and checks each edited
 * ID. The list can be loaded from a file or saved to one. The number column is read-only and rows
 * can't be added or deleted, so only IDs change.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Configuration.Properties;

namespace FM36XXConfigurator.Configuration.FeaturesControls
{
    public partial class IButtonListUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// The pattern alone would also accept an empty string. That never matters here, because
        /// the length check runs first.
        /// </summary>
        private static readonly Regex HexRegex = new Regex("^[0-9A-Fa-f]*$");

        public IButtonListUserControl()
        {
            InitializeComponent();
            // Without this, binding would add a column for every table column next to the
            // designer's columns, which bind through DataPropertyName.
            iButtonsDataGridView.AutoGenerateColumns = false;
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            RegisterBindingSource(x => x.IButtonList);
            SetDataSource(iButtonsDataGridView, x => x.IButtonList);
        }

        /// <summary>
        /// An iButton ID is exactly 16 hexadecimal digits; any other text stays in the cell until
        /// it is corrected.
        /// </summary>
        private void iButtonsDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex != IButtonId.Index)
            {
                return;
            }

            // Convert.ToString turns a null cell value into an empty string, so a cleared cell
            // gets the length error instead of throwing. For example, "ABC" fails on length, and
            // 16 characters that include a "G" fail the hex check.
            string value = Convert.ToString(e.FormattedValue);
            string error = null;
            if (value.Length != Constants.IButtonLength)
            {
                error = string.Format(Resources.iButtonLengthShouldBe_Format, Constants.IButtonLength);
            }
            else if (!HexRegex.IsMatch(value))
            {
                error = Resources.NotAHex;
            }

            // A null error clears the row's error mark once the text is valid. Cancelling keeps
            // focus in the cell until it is corrected.
            iButtonsDataGridView.Rows[e.RowIndex].ErrorText = error;
            e.Cancel = error != null;
        }

        private void loadButton_Click(object sender, EventArgs e)
        {
            // Both buttons do nothing while no profile is loaded.
            if (Profile != null)
            {
                IButtonsUtilities.ReadFromFile(Profile.CurrentProfileId, Profile.IButtonList);
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if (Profile != null)
            {
                EndEdit();
                IButtonsUtilities.SaveToFile(Profile.IButtonList);
            }
        }
    }
}

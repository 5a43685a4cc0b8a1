namespace FM36XXConfigurator.Configuration.GSMControls
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    using FM36XXConfigurator.Configuration.Properties;

    public partial class OperatorListUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        public OperatorListUserControl()
        {
            InitializeComponent();
            operatorsNumberedDataGridView.AutoGenerateColumns = false;
            timeStepNumericUpDown.Maximum = uint.MaxValue;
        }

        protected override void SetDataBindings()
        {
            RegisterBindingSource(x => x.HomeOperator);
            SetDataBindings(homeOperatorTextBox, x => x.Text, x => x.HomeOperator, x => x.HomeOperator);

            RegisterBindingSource(x => x.OperatorTimeStep);
            SetDataBindings(timeStepNumericUpDown, x => x.Value, x => x.OperatorTimeStep, x => x.TimeStep);

            RegisterBindingSource(x => x.OperatorsList);
            Profile.OperatorsList.ColumnChanging += OperatorsList_ColumnChanging;
            SetDataSource(operatorsNumberedDataGridView, x => x.OperatorsList);

            // ColumnChanging covers only later edits; codes loaded with the profile are checked here.
            foreach (DataRow row in Profile.OperatorsList.Rows)
            {
                CheckOperatorCode(Convert.ToString(row["Code"]), row);
            }
        }

        private void OperatorsList_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName.Equals("Code"))
            {
                CheckOperatorCode(Convert.ToString(e.ProposedValue), e.Row);
            }
        }

        /// <summary>
        /// The device reads every code as an unsigned number, so a code must be digits only and
        /// not empty. A bad code marks the row; a good one clears the mark.
        /// </summary>
        private static void CheckOperatorCode(string code, DataRow row)
        {
            uint number;
            if (!uint.TryParse(code, NumberStyles.None, CultureInfo.InvariantCulture, out number))
            {
                row.RowError = Resources.OperatorCodeOnlyNumbersAllowed;
                row.SetColumnError("Code", string.Format(Resources.OperatorCodeCannotBe_Format, code));
            }
            else if (row.HasErrors)
            {
                row.ClearErrors();
            }
        }

        /// <summary>
        /// Keeps only digits; the caret moves back one place per removed character.
        /// </summary>
        private void homeOperatorTextBox_TextChanged(object sender, EventArgs e)
        {
            var textBox = (TextBox)sender;
            string digits = new string(textBox.Text.Where(ch => ch >= '0' && ch <= '9').ToArray());
            if (digits.Length != textBox.Text.Length)
            {
                int selectionStart = textBox.SelectionStart - (textBox.Text.Length - digits.Length);
                textBox.Text = digits;
                textBox.SelectionStart = Math.Max(0, selectionStart);
            }
        }
    }
}

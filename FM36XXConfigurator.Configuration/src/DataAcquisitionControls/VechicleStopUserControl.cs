/*
 * Sets the ranges of three numeric inputs and clamps typed text into range while the user types.
 */
using System;
using System.Windows.Forms;
using Jalterex.Configurator.Mapping;
using FM36XXConfigurator.Configuration.Properties;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Configuration.DataAcquisitionControls
{
    public partial class VechicleStopUserControl : UserControl
    {
        public VechicleStopUserControl()
        {
            InitializeComponent();

            // These ranges replace the designer's maximums: 0 to 2592000 for both periods and 1 to
            // 255 for records.
            minPeriodNumericUpDown.Minimum = 0;
            minPeriodNumericUpDown.Maximum = 2592000;
            minPeriodNumericUpDown.TextChanged += new EventHandler(numericUpDown_TextChanged);

            minSavedRecordsNumericUpDown.Minimum = 1;
            minSavedRecordsNumericUpDown.Maximum = 255;
            minSavedRecordsNumericUpDown.TextChanged += new EventHandler(numericUpDown_TextChanged);

            sendPeriodNumericUpDown.Minimum = 0;
            sendPeriodNumericUpDown.Maximum = 2592000;
            sendPeriodNumericUpDown.TextChanged += new EventHandler(numericUpDown_TextChanged);

            defaultToolTip.SetToolTip(minSavedRecordsLabel, Resources.ToolTip_MinSavedRecords);
        }
        #region Events

        /// <summary>
        /// TextChanged fires on every keystroke, before Value is updated, so typed text is clamped
        /// at once. For example, typing 300 into the records box gives 255. Setting Text raises
        /// TextChanged again, and the value is then in range, so it stops. Text that does not parse
        /// as a long is left unchanged.
        /// </summary>
        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = sender as NumericUpDown;
            if (numericUpDown != null)
            {
                long currentValue;
                if (long.TryParse(numericUpDown.Text, out currentValue))
                {
                    if (currentValue < numericUpDown.Minimum)
                    {
                        numericUpDown.Text = numericUpDown.Minimum.ToString();
                        return;
                    }
                    else if (currentValue > numericUpDown.Maximum)
                    {
                        numericUpDown.Text = numericUpDown.Maximum.ToString();
                        return;
                    }
                }
            }
        }

        #endregion
    }
}

/*
 * A configuration panel for the vehicle-movement acquisition settings. The constructor fills the
 * speed-source list from resource values, sets the bounds of each numeric field, and hooks
 * handlers that rewrite typed text to the nearest bound. Minimum speed is checked in its own
 * handler with one extra rule: nonzero values below 10 are raised to 10. The speed-source list is
 * rebuilt when the hardware revision changes.
 */
using System;
using System.Windows.Forms;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Common.Extensions;
using FM36XXConfigurator.Configuration.Extensions;

namespace FM36XXConfigurator.Configuration.DataAcquisitionControls
{
    public partial class VechicleMovUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        public VechicleMovUserControl()
        {
            InitializeComponent();
            minSpeedSourceComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, minSpeedSourceMode>());
            #region SetNumericalUpDownBounds
            // These bounds replace the Maximum values set in the designer. For example, the angle
            // maximum drops from 360 to 180.
            minPeriodNumericUpDown.Minimum = 0;
            minPeriodNumericUpDown.Maximum = 2592000;
            minPeriodNumericUpDown.TextChanged += numericUpDown_TextChanged;
            minDistanceNumericUpDown.Minimum = 0;
            minDistanceNumericUpDown.Maximum = ushort.MaxValue;
            minDistanceNumericUpDown.TextChanged += numericUpDown_TextChanged;
            minAngleNumericUpDown.Minimum = 0;
            minAngleNumericUpDown.Maximum = 180;
            minAngleNumericUpDown.TextChanged += numericUpDown_TextChanged;
            minSpeedNumericUpDown.Minimum = 0;
            minSpeedNumericUpDown.Maximum = 255;
            // Minimum speed is checked only when the field loses focus, not on each keystroke.
            // Otherwise typing 15 would become 10 as soon as the first digit was entered.
            minSpeedNumericUpDown.LostFocus += numericUpDown_TextChanged_MinSpeed;
            minSavedRecordsNumericUpDown.Minimum = 1;
            minSavedRecordsNumericUpDown.Maximum = byte.MaxValue;
            minSavedRecordsNumericUpDown.TextChanged += numericUpDown_TextChanged;
            sendPeriodNumericUpDown.Minimum = 0;
            sendPeriodNumericUpDown.Maximum = 2592000;
            sendPeriodNumericUpDown.TextChanged += numericUpDown_TextChanged;
            #endregion
            defaultToolTip.SetToolTip(minSavedRecordsLabel, Properties.Resources.ToolTip_MinSavedRecords);
        }

        /// <summary>
        /// Control text change should limit the minimium and maximum values of controls. 
        /// </summary>
        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            var control = sender as NumericUpDown;
            if (control != null)
            {
                long input;
                // Text that doesn't parse as a long, such as an empty field or a lone sign, is
                // left unchanged here.
                if (long.TryParse(control.Text, out input))
                {
                    if (input < control.Minimum)
                    {
                        // Setting Text raises TextChanged again, but the new text is in range, so
                        // the second pass changes nothing. For example, typing 400 into the angle
                        // field yields 180.
                        control.Text = control.Minimum.ToString();
                        return;
                    }
                    if (input > control.Maximum)
                    {
                        control.Text = control.Maximum.ToString();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Control text change should limit the minimium and maximum values of controls. 
        /// </summary>
        private void numericUpDown_TextChanged_MinSpeed(object sender, EventArgs e)
        {
            var control = sender as NumericUpDown;
            if (control != null)
            {
                long input;
                if (long.TryParse(control.Text, out input))
                {
                    if (input < control.Minimum)
                    {
                        control.Text = control.Minimum.ToString();
                        return;
                    }
                    if (input > control.Maximum)
                    {
                        control.Text = control.Maximum.ToString();
                        return;
                    }
                    // This runs only after the range checks. For example, 5 becomes 10, while 0 is
                    // kept.
                    if ((input <= 9) && (input >= 1))
                    {
                        control.Text = "10";
                        return;
                    }
                    if (input <= 0)
                    {
                        control.Text = "0";
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The speed-source choices are rebuilt with the same resource lookup the constructor uses.
        /// </summary>
        protected override void OnHardwareRevisionChanged()
        {
            minSpeedSourceComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, minSpeedSourceMode>());
        }

        private void VechicleMovUserControl_Load(object sender, EventArgs e)
        {
        }
    }
}

/*
 * Binds a stopped-mode editor and a moving-mode editor to two rows of the profile's sModes table.
 * The stopped mode's id comes from the subclass, and the moving mode's id is that id plus one.
 * SetDataBindings registers one named binding source per mode and moves it onto its row. It then
 * binds each child field to that source by name. The two week-time buttons bypass binding: each
 * looks up its row again for the current profile and opens a dialog on its SmsWeekTime. The row is
 * written back only on OK.
 */
using System;
using System.Windows.Forms;
using FM36XXConfigurator.Configuration.ControlsEx;
using FM36XXConfigurator.Configuration.Properties;

namespace FM36XXConfigurator.Configuration.DataAcquisitionControls
{
    /// <summary>
    /// One network's pair of sModes rows: the stopped mode and the moving mode. The device keeps
    /// six modes, two per network (home 0 and 1, roaming 2 and 3, unknown 4 and 5); the even one
    /// is the stopped mode.
    /// </summary>
    public partial class DataAcquisitionModeUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        private readonly ushort _stopModeId;
        private readonly ushort _movingModeId;

        protected DataAcquisitionModeUserControl(ushort stopModeId)
        {
            InitializeComponent();
            _stopModeId = stopModeId;
            // Example: RoamingUserControl passes 2, giving moving mode 3.
            _movingModeId = (ushort)(stopModeId + 1);
        }

        protected override void SetDataBindings()
        {
            // Both sources list the whole table; each stands on its own mode's row. (A filter would
            // be shared: it goes to the table's DefaultView.)
            RegisterBindingSource("StopMode", x => x.sModes).Position = IndexOfMode(_stopModeId);
            // The last argument names the source registered above, so these fields follow that
            // source's row.
            SetDataBindings(vechicleStopUserControl.minPeriodNumericUpDown, x => x.Value, x => x.sModes, x => x.MinPeriod, "StopMode");
            SetDataBindings(vechicleStopUserControl.minSavedRecordsNumericUpDown, x => x.Value, x => x.sModes, x => x.MinSavedRecords, "StopMode");
            SetDataBindings(vechicleStopUserControl.sendPeriodNumericUpDown, x => x.Value, x => x.sModes, x => x.SendPeriod, "StopMode");

            RegisterBindingSource("MovingMode", x => x.sModes).Position = IndexOfMode(_movingModeId);
            SetDataBindings(vechicleMovUserControl.minPeriodNumericUpDown, x => x.Value, x => x.sModes, x => x.MinPeriod, "MovingMode");
            SetDataBindings(vechicleMovUserControl.minDistanceNumericUpDown, x => x.Value, x => x.sModes, x => x.MinDistance, "MovingMode");
            SetDataBindings(vechicleMovUserControl.minAngleNumericUpDown, x => x.Value, x => x.sModes, x => x.MinAngle, "MovingMode");
            SetDataBindings(vechicleMovUserControl.minSpeedNumericUpDown, x => x.Value, x => x.sModes, x => x.MinSpeed, "MovingMode");
            SetDataBindings(vechicleMovUserControl.minSpeedSourceComboBox, x => x.SelectedValue, x => x.sModes, x => x.MinSpeedSource, "MovingMode");
            SetDataBindings(vechicleMovUserControl.minSavedRecordsNumericUpDown, x => x.Value, x => x.sModes, x => x.MinSavedRecords, "MovingMode");
            SetDataBindings(vechicleMovUserControl.sendPeriodNumericUpDown, x => x.Value, x => x.sModes, x => x.SendPeriod, "MovingMode");
        }

        /// <summary>
        /// The table is keyed by mode id and profile id, so it can hold rows of several profiles. A
        /// mode's position is therefore looked up for the current profile rather than taken from
        /// its id.
        /// </summary>
        private int IndexOfMode(ushort modeId)
        {
            return Profile.sModes.Rows.IndexOf(Profile.sModes.FindByModeIdProfileId(modeId, Profile.CurrentProfileId));
        }

        private void EditWeekTime(ushort modeId, string title)
        {
            // Without a loaded profile the button does nothing.
            if (Profile == null)
            {
                return;
            }

            var row = Profile.sModes.FindByModeIdProfileId(modeId, Profile.CurrentProfileId);
            using (var form = new WeekTimeForm(row.SmsWeekTime, title))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The edit goes straight to the row, not through a binding source; Cancel
                    // leaves SmsWeekTime unchanged.
                    row.SmsWeekTime = form.WeekTimeString;
                }
            }
        }

        /// <summary>
        /// The two handlers differ only in mode id and dialog title.
        /// </summary>
        private void onStopWeekTimeButton_Click(object sender, EventArgs e)
        {
            EditWeekTime(_stopModeId, Resources.OnStopSmsWeekTimeSettings);
        }

        private void onMovingWeekTimeButton_Click(object sender, EventArgs e)
        {
            EditWeekTime(_movingModeId, Resources.OnMovingSmsWeekTimeSettings);
        }
    }
}

/*
 * Binds the Sms section of the profile to the enable, send-feature and time-zone combo boxes and
 * the login and password text boxes, and shows the Securnum and Eventnum tables in two numbered
 * grids. A ColumnChanging handler on both tables checks each proposed AuthPhoneNum value and
 * records row and column errors, and CheckPhoneValues applies the same check to rows already
 * loaded. Both grids share the same keyboard handling for pasting, copying and clearing numbers.
 * Login and password text is filtered on every change, and the week-time button edits the first
 * SSMSWTime row through a dialog.
 */
namespace FM36XXConfigurator.Configuration.GSMControls
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    using FM36XXConfigurator.Common.Extensions;
    using FM36XXConfigurator.Configuration.ControlsEx;
    using FM36XXConfigurator.Configuration.Extensions;
    using FM36XXConfigurator.Configuration.Properties;

    public partial class SmsUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Value written by the Delete key; an empty string passes CheckPhoneNumber, so cleared
        /// cells carry no error.
        /// </summary>
        private const string DefaultPhoneNumber = "";
        /// <summary>
        /// Same limit as the MaxInputLength of both grid columns; pasted values are cut to this
        /// length because pasting bypasses the editor's limit.
        /// </summary>
        private const int DefaultPhoneNumberLength = 16;

        /// <summary>
        /// Unanchored, so Match finds only the first run of an optional plus and digits;
        /// CheckPhoneNumber compares that run's length with the whole input, e.g. "12a3" matches
        /// "12" (length 2, not 4) and is rejected.
        /// </summary>
        private static readonly Regex PhoneNumberRegex = new Regex(@"(?<phoneNumber>\+?\d+)");

        /// <summary>
        /// Needs a sign and two-digit hours and minutes, so a display name whose parentheses hold
        /// just "UTC" gives no match and falls back to the default text below.
        /// </summary>
        private static readonly Regex TimeZoneOffsetRegex = new Regex(@"\((?<offset>UTC[-\+]\d\d\:\d\d)\)", RegexOptions.Compiled);

        /// <summary>
        /// Built once per process from the system time zones, sorted by base offset: key is the
        /// offset in minutes, value the offset text. Distinct compares whole pairs, so zones with
        /// the same minutes and text collapse into one item, e.g. every zone at +60 minutes becomes
        /// a single (60, "UTC+01:00").
        /// </summary>
        private static readonly IList<KeyValuePair<short, string>> TimeZones = TimeZoneInfo.GetSystemTimeZones()
             .OrderBy(x => x.BaseUtcOffset)
             .Select(
                  x =>
                  {
                      // TotalMinutes is a double, formatted invariantly and parsed as a short,
                      // e.g. an offset of 5:30 gives "330" and then 330.
                      var minutes = short.Parse(x.BaseUtcOffset.TotalMinutes.ToString(CultureInfo.InvariantCulture)); // get offset minutes
                      var offsetMatch = TimeZoneOffsetRegex.Match(x.DisplayName);
                      var offsetText = offsetMatch.Groups["offset"].Value;
                      var offset = string.IsNullOrEmpty(offsetText) ? "UTC-00:00" : offsetText; // substring offset from source field
                      return new KeyValuePair<short, string>(minutes, offset);
                  })
             .Distinct()
             .ToArray();

        private Match _phoneMatch;

        /// <summary>
        /// InitializeComponent must run first because it creates the controls used here. Turning
        /// off AutoGenerateColumns keeps only the designer columns, which bind through
        /// DataPropertyName AuthPhoneNum. Only the authorized-numbers grid gets the "01*" entry for
        /// key 1 in its CustomRowIndexStringDictionary.
        /// </summary>
        public SmsUserControl()
        {
            this.InitializeComponent();
            this.smsSettingsComboBox.Initialize(ResourceHelper.GetEnableDisableResource());
            this.phoneNumbersNumberedDataGridView.AutoGenerateColumns = false;
            this.phoneNumbersNumberedDataGridView.CustomRowIndexStringDictionary.Add(1, "01*");
            this.eventNumbersNumberedDataGridView.AutoGenerateColumns = false;
            this.smsTimeZoneComboBox.Initialize(TimeZones);
            this.SIM_SMS_SendFeatureComboBox.Initialize(ResourceHelper.GetEnableDisableResource());
        }
            
        /// <summary>
        /// Each binding source is registered before the controls bound to it. CheckStatus runs
        /// after the enable combo is bound so it reads the profile value. The ColumnChanging
        /// handlers are attached before the grids get their data, and CheckPhoneValues runs last to
        /// flag numbers already in the tables.
        /// </summary>
        protected override void SetDataBindings()
        {
            this.RegisterBindingSource(x => x.Sms);
            this.SetDataBindings(smsSettingsComboBox, x => x.SelectedValue, x => x.Sms, x => x.SmsEnable);
            this.SetDataBindings(smsLoginTextBox, x => x.Text, x => x.Sms, x => x.SmsLogin);
            this.SetDataBindings(smsPasswordTextBox, x => x.Text, x => x.Sms, x => x.SmsPassword);
            this.SetDataBindings(smsTimeZoneComboBox, x => x.SelectedValue, x => x.Sms, x => x.SmsTimeZone);
            this.SetDataBindings(SIM_SMS_SendFeatureComboBox, x => x.SelectedValue, x => x.Sms, x => x.SIM_SMSSend_Feature);
            this.CheckStatus();

            this.RegisterBindingSource(x => x.Securnum);
            Profile.Securnum.ColumnChanging += this.PhoneNumber_ColumnChanging;
            this.SetDataSource(phoneNumbersNumberedDataGridView, x => x.Securnum);

            this.RegisterBindingSource(x => x.Eventnum);
            Profile.Eventnum.ColumnChanging += this.PhoneNumber_ColumnChanging;
            this.SetDataSource(eventNumbersNumberedDataGridView, x => x.Eventnum);
            this.CheckPhoneValues();
        }

        /// <summary>
        /// Relies on the enable combo holding byte values: any nonzero value enables the week-time
        /// button, 0 disables it. The time-zone combo stays enabled whatever the setting.
        /// </summary>
        private void CheckStatus()
        {
            bool status = Convert.ToBoolean((byte)this.smsSettingsComboBox.SelectedValue);
            this.smsWeekTimeButton.Enabled = status;
            this.smsTimeZoneComboBox.Enabled = true;
        }

        /// <summary>
        /// Keeps only characters below 128 other than the comma and moves the caret back once per
        /// removed character, clamped at 0; e.g. "ab,c" with the caret at 4 becomes "abc" with the
        /// caret at 3. Setting Text raises TextChanged again, but that second pass finds nothing to
        /// remove.
        /// </summary>
        private static void ValidateTextBox(TextBox textBox)
        {
            int selectionStart = textBox.SelectionStart;
            string value = textBox.Text;

            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch < 128 && ch != ',')
                {
                    sb.Append(ch);
                }
                else
                {
                    --selectionStart;
                }
            }

            textBox.Text = sb.ToString();
            textBox.SelectionStart = Math.Max(0, selectionStart);
        }

        /// <summary>
        /// ColumnChanging only fires on later edits, so stored numbers in both tables are checked
        /// here once; Convert.ToString turns a DBNull cell into an empty string, which passes.
        /// </summary>
        private void CheckPhoneValues()
        {
            foreach (DataRow row in Profile.Securnum.Rows)
            {
                this.CheckPhoneNumber(Convert.ToString(row["AuthPhoneNum"]), row);
            }

            foreach (DataRow row in Profile.Eventnum.Rows)
            {
                this.CheckPhoneNumber(Convert.ToString(row["AuthPhoneNum"]), row);
            }
        }

        /// <summary>
        /// Ctrl+V writes clipboard lines, one per row, starting at the topmost selected row; only
        /// the first tab-separated field of each line is used, with spaces removed.
        /// </summary>
        private void phoneNumbersNumberedDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.V) && e.Control)
            {
                string[] clipboardData = Clipboard.GetText().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                List<DataGridViewTextBoxCell> cells = ((DataGridView)sender).SelectedCells.Cast<DataGridViewTextBoxCell>().OrderBy(c => c.RowIndex).ToList();

                if (cells.Count > 0)
                {
                    int rowCount = this.phoneNumbersNumberedDataGridView.Rows.Count;
                    int startRowIndex = cells[0].RowIndex;

                    // Clamps to the rows left in the grid, e.g. 3 rows, start row 1 and 5
                    // clipboard lines give 2 lines; the grid never gains rows because adding rows
                    // is disabled.
                    int lineCount = startRowIndex + clipboardData.Length <= rowCount ? clipboardData.Length : rowCount - startRowIndex;

                    for (int i = 0, rowIndex = startRowIndex; i < lineCount; i++, rowIndex++)
                    {
                        var fields = clipboardData[i].Split(new[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);

                        if (fields.Length >= 1)
                        {
                            string value = fields[0].Replace(" ", string.Empty);
                            if (value.Length > DefaultPhoneNumberLength)
                            {
                                value = value.Substring(0, DefaultPhoneNumberLength);
                            }

                            // Each pasted cell is selected after writing, so a later Ctrl+C copies
                            // back what was pasted.
                            this.phoneNumbersNumberedDataGridView.Rows[rowIndex].Cells[AuthPhoneNum.Name].Value = value;
                            this.phoneNumbersNumberedDataGridView.UpdateRowErrorText(rowIndex);
                            this.phoneNumbersNumberedDataGridView.Rows[rowIndex].Cells[AuthPhoneNum.Name].Selected = true;
                        }
                    }

                    // Returning skips the Ctrl+C and Delete branches; with no selected cell the
                    // key matches neither of them either.
                    return;
                }
            }

            if ((e.KeyCode == Keys.C) && e.Control)
            {
                // In row order, as paste writes the lines.
                List<DataGridViewCell> cells = ((DataGridView)sender).SelectedCells.Cast<DataGridViewCell>().OrderBy(c => c.RowIndex).ToList();
                int cellCount = cells.Count;
                if (cellCount > 0)
                {
                    var values = new string[cellCount];
                    for (int i = 0; i < cellCount; i++)
                    {
                        values[i] = cells[i].Value.ToString();
                    }

                    // Joined with "\r\n", the same separator paste splits on, so values copied
                    // here paste back line for line.
                    Clipboard.SetText(string.Join("\r\n", values));
                    return;
                }
            }

            // Clears every selected cell to DefaultPhoneNumber, which CheckPhoneNumber accepts.
            if (e.KeyCode == Keys.Delete)
            {
                DataGridViewSelectedCellCollection cells = ((DataGridView)sender).SelectedCells;
                for (int i = 0, length = cells.Count; i < length; i++)
                {
                    cells[i].Value = DefaultPhoneNumber;
                }
            }
        }

        /// <summary>
        /// Handles changes to both tables, acting only on AuthPhoneNum; a null proposal is replaced
        /// so ToString cannot fail, and the replaced value is what the row stores.
        /// </summary>
        private void PhoneNumber_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName.Equals("AuthPhoneNum"))
            {
                if (e.ProposedValue == null)
                {
                    e.ProposedValue = string.Empty;
                }

                this.CheckPhoneNumber(e.ProposedValue.ToString(), e.Row);
            }
        }

        /// <summary>
        /// Accepts an empty string or digits only, not starting with "00". It rejects any other
        /// character, a leading plus, or a leading "00", setting RowError and a column error that
        /// quotes the input. A valid value clears every error on the row, not only AuthPhoneNum's.
        /// Examples: "" matches nothing and has length 0, so it is cleared; "+123" matches whole
        /// and hits the plus branch; "0037" hits the "00" branch; "12-34" matches only "12" and is
        /// not a phone number.
        /// </summary>
        private void CheckPhoneNumber(string proposedValue, DataRow row)
        {
            if (proposedValue == null)
            {
                proposedValue = string.Empty;
            }

            _phoneMatch = PhoneNumberRegex.Match(proposedValue);
            if ((!_phoneMatch.Success && (proposedValue.Length > 0)) ||
                (_phoneMatch.Success && (_phoneMatch.Groups["phoneNumber"].Length != proposedValue.Length)))
            {
                row.RowError = Resources.NotAPhoneNumber;
                row.SetColumnError("AuthPhoneNum", string.Format(Resources.PhoneCannotBe_Format, proposedValue));
            }
            else if (_phoneMatch.Groups["phoneNumber"].Value.StartsWith("+"))
            {
                row.RowError = Resources.PhoneStarting_PLUS_NotSupported;
                row.SetColumnError("AuthPhoneNum", string.Format(Resources.PhoneCannotBe_Format, proposedValue));
            }
            else if (_phoneMatch.Groups["phoneNumber"].Value.StartsWith("00"))
            {
                row.RowError = Resources.PhoneStarting_00_NotSupported;
                row.SetColumnError("AuthPhoneNum", string.Format(Resources.PhoneCannotBe_Format, proposedValue));
            }
            else if (row.HasErrors)
            {
               row.ClearErrors();
            }
        }

        /// <summary>
        /// Rechecks so the week-time button follows the enable setting as soon as it changes.
        /// </summary>
        private void smsSettingsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CheckStatus();
        }

        /// <summary>
        /// Reads and writes WeekTime in the first SSMSWTime row, so that table needs at least one
        /// row; the value is written back only when the dialog returns OK.
        /// </summary>
        private void smsWeekTimeButton_Click(object sender, EventArgs e)
        {
            string weekTime = (string)Profile.SSMSWTime.Rows[0]["WeekTime"];
            using (WeekTimeForm form = new WeekTimeForm(weekTime, Resources.SmsWeekTimeSettings))
            {
                form.ShowDialog();

                switch (form.DialogResult)
                {
                    case DialogResult.OK:
                        Profile.SSMSWTime.Rows[0]["WeekTime"] = form.WeekTimeString;
                        break;
                    case DialogResult.Cancel:
                        break;
                }
            }
        }

        private void phoneNumbersNumberedDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        /// <summary>
        /// Same paste, copy and clear handling as the authorized-numbers grid, applied to the
        /// SMSAuthPhoneNum column of the event grid.
        /// </summary>
        private void eventNumbersNumberedDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.V) && e.Control)
            {
                string[] clipboardData = Clipboard.GetText().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                List<DataGridViewTextBoxCell> cells = ((DataGridView)sender).SelectedCells.Cast<DataGridViewTextBoxCell>().OrderBy(c => c.RowIndex).ToList();

                if (cells.Count > 0)
                {
                    int rowCount = this.eventNumbersNumberedDataGridView.Rows.Count;
                    int startRowIndex = cells[0].RowIndex;

                    int lineCount = startRowIndex + clipboardData.Length <= rowCount ? clipboardData.Length : rowCount - startRowIndex;

                    for (int i = 0, rowIndex = startRowIndex; i < lineCount; i++, rowIndex++)
                    {
                        var fields = clipboardData[i].Split(new[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);

                        if (fields.Length >= 1)
                        {
                            string value = fields[0].Replace(" ", string.Empty);
                            if (value.Length > DefaultPhoneNumberLength)
                            {
                                value = value.Substring(0, DefaultPhoneNumberLength);
                            }

                            this.eventNumbersNumberedDataGridView.Rows[rowIndex].Cells[SMSAuthPhoneNum.Name].Value = value;
                            this.eventNumbersNumberedDataGridView.UpdateRowErrorText(rowIndex);
                            this.eventNumbersNumberedDataGridView.Rows[rowIndex].Cells[SMSAuthPhoneNum.Name].Selected = true;
                        }
                    }

                    return;
                }
            }

            if ((e.KeyCode == Keys.C) && e.Control)
            {
                // In row order, as paste writes the lines.
                List<DataGridViewCell> cells = ((DataGridView)sender).SelectedCells.Cast<DataGridViewCell>().OrderBy(c => c.RowIndex).ToList();
                int cellCount = cells.Count;
                if (cellCount > 0)
                {
                    var values = new string[cellCount];
                    for (int i = 0; i < cellCount; i++)
                        values[i] = cells[i].Value.ToString();

                    Clipboard.SetText(string.Join("\r\n", values));
                    return;
                }
            }

            if (e.KeyCode == Keys.Delete)
            {
                DataGridViewSelectedCellCollection cells = ((DataGridView)sender).SelectedCells;
                for (int i = 0, length = cells.Count; i < length; i++)
                    cells[i].Value = DefaultPhoneNumber;
            }
        }

        private void eventNumbersNumberedDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        /// <summary>
        /// Filters on every change, whether typed, pasted or set through the binding.
        /// </summary>
        private void smsLoginTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateTextBox((TextBox)sender);
        }

        private void smsPasswordTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateTextBox((TextBox)sender);
        }

        private void smsAccountTableLayoutPanel_Paint(object sender, PaintEventArgs e)
        {
            
        }
    }
}

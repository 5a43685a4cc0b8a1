/*
 * Binds a WeekTime object to two views: a checked list of the seven week days and a grid of time
 * rows. Assigning WeekTime copies its WeekDays flags into the list and shows its TimeDataTable in
 * the grid. Day ticks are written back through SetWeekDay, and the grid's two links set or clear
 * the first-column checkbox of every row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Configuration.ControlsEx {
    public partial class WeekTimeUserControl : UserControl {
        private WeekTime _weekTime;

        public WeekTime WeekTime {
            get {
                return _weekTime;
            }
            set {
                _weekTime = value;
                if (_weekTime != null) {
                    // Indexes 0 to 6 follow the day order set in the constructor, so WeekDays
                    // needs at least seven entries. Each SetItemChecked raises ItemCheck, which
                    // writes the same value back through SetWeekDay, because _weekTime is already
                    // assigned.
                    for (int i = 0; i < 7; i++) {
                        daysCheckedListBox.SetItemChecked(i, _weekTime.WeekDays[i]);
                    }
                    timeGridView.DataSource = _weekTime.TimeDataTable;
                } else {
                    timeGridView.DataSource = null;
                }
            }
        }

        public WeekTimeUserControl() {
            InitializeComponent();
            // Only the designer's Bit and Time columns, bound by DataPropertyName, are shown;
            // otherwise the grid would add a column for every table column.
            timeGridView.AutoGenerateColumns = false;

            // Replaces the designer's resource items, and this order fixes the index that
            // SetWeekDay receives.
            daysCheckedListBox.Items.Clear();
            daysCheckedListBox.Items.AddRange(new object[]{
                    Properties.Resources.Monday_Short,
                    Properties.Resources.Tuesday_Short,
                    Properties.Resources.Wednesday_Short,
                    Properties.Resources.Thursday_Short,
                    Properties.Resources.Friday_Short,
                    Properties.Resources.Saturday_Short,
                    Properties.Resources.Sunday_Short
            });
        }

        public bool EndEdit() {
            return timeGridView.EndEdit();
        }

        private void daysCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e) {
            if (_weekTime != null) {
                // During ItemCheck the list has not applied the change yet, so e.NewValue is the
                // state to store.
                _weekTime.SetWeekDay(e.Index, e.NewValue == CheckState.Checked);
            }
        }

        private void CheckAll(bool check) {
            foreach (DataGridViewRow row in timeGridView.Rows) {
                DataGridViewCheckBoxCell checkBoxCell = row.Cells[0] as DataGridViewCheckBoxCell;
                // Only cells whose value differs are written, and EndEdit after each write commits
                // it to the bound row.
                if (checkBoxCell != null && ((bool)checkBoxCell.Value) != check) {
                    checkBoxCell.Value = check;
                    timeGridView.EndEdit();
                }
            }
        }

        private void checkAllLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            CheckAll(true);
        }

        private void clearAllLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            CheckAll(false);
        }
    }
}

using System.Windows.Forms;

namespace FM36XXConfigurator.Configuration.ControlsEx {
    partial class WeekTimeUserControl : UserControl {
        /// <summary> 
        /// Требуемая переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Заголовок автоматически созданного компонентом

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeekTimeUserControl));
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.weekDaysLabel = new System.Windows.Forms.Label();
            this.daysCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.timeOfDayLabel = new System.Windows.Forms.Label();
            this.timeOfDayTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.timeGridView = new System.Windows.Forms.DataGridView();
            this.Bit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkAllLinkLabel = new System.Windows.Forms.LinkLabel();
            this.clearAllLinkLabel = new System.Windows.Forms.LinkLabel();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainTableLayoutPanel.SuspendLayout();
            this.timeOfDayTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            resources.ApplyResources(this.mainTableLayoutPanel, "mainTableLayoutPanel");
            this.mainTableLayoutPanel.Controls.Add(this.weekDaysLabel, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.daysCheckedListBox, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.timeOfDayLabel, 1, 0);
            this.mainTableLayoutPanel.Controls.Add(this.timeOfDayTableLayoutPanel, 1, 1);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            // 
            // weekDaysLabel
            // 
            resources.ApplyResources(this.weekDaysLabel, "weekDaysLabel");
            this.weekDaysLabel.Name = "weekDaysLabel";
            // 
            // daysCheckedListBox
            // 
            this.daysCheckedListBox.CheckOnClick = true;
            resources.ApplyResources(this.daysCheckedListBox, "daysCheckedListBox");
            this.daysCheckedListBox.FormattingEnabled = true;
            this.daysCheckedListBox.Items.AddRange(new object[] {
            resources.GetString("daysCheckedListBox.Items"),
            resources.GetString("daysCheckedListBox.Items1"),
            resources.GetString("daysCheckedListBox.Items2"),
            resources.GetString("daysCheckedListBox.Items3"),
            resources.GetString("daysCheckedListBox.Items4"),
            resources.GetString("daysCheckedListBox.Items5"),
            resources.GetString("daysCheckedListBox.Items6")});
            this.daysCheckedListBox.Name = "daysCheckedListBox";
            this.daysCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.daysCheckedListBox_ItemCheck);
            // 
            // timeOfDayLabel
            // 
            resources.ApplyResources(this.timeOfDayLabel, "timeOfDayLabel");
            this.timeOfDayLabel.Name = "timeOfDayLabel";
            // 
            // timeOfDayTableLayoutPanel
            // 
            resources.ApplyResources(this.timeOfDayTableLayoutPanel, "timeOfDayTableLayoutPanel");
            this.timeOfDayTableLayoutPanel.Controls.Add(this.timeGridView, 0, 1);
            this.timeOfDayTableLayoutPanel.Controls.Add(this.checkAllLinkLabel, 0, 0);
            this.timeOfDayTableLayoutPanel.Controls.Add(this.clearAllLinkLabel, 1, 0);
            this.timeOfDayTableLayoutPanel.Name = "timeOfDayTableLayoutPanel";
            // 
            // timeGridView
            // 
            this.timeGridView.AllowUserToAddRows = false;
            this.timeGridView.AllowUserToDeleteRows = false;
            this.timeGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.timeGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Bit,
            this.Time});
            this.timeOfDayTableLayoutPanel.SetColumnSpan(this.timeGridView, 2);
            resources.ApplyResources(this.timeGridView, "timeGridView");
            this.timeGridView.Name = "timeGridView";
            this.timeGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // Bit
            // 
            this.Bit.DataPropertyName = "Bit";
            this.Bit.Frozen = true;
            resources.ApplyResources(this.Bit, "Bit");
            this.Bit.Name = "Bit";
            this.Bit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Bit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Time
            // 
            this.Time.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Time.DataPropertyName = "Time";
            this.Time.FillWeight = 30F;
            resources.ApplyResources(this.Time, "Time");
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            // 
            // checkAllLinkLabel
            // 
            resources.ApplyResources(this.checkAllLinkLabel, "checkAllLinkLabel");
            this.checkAllLinkLabel.Name = "checkAllLinkLabel";
            this.checkAllLinkLabel.TabStop = true;
            this.checkAllLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.checkAllLinkLabel_LinkClicked);
            // 
            // clearAllLinkLabel
            // 
            resources.ApplyResources(this.clearAllLinkLabel, "clearAllLinkLabel");
            this.clearAllLinkLabel.Name = "clearAllLinkLabel";
            this.clearAllLinkLabel.TabStop = true;
            this.clearAllLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.clearAllLinkLabel_LinkClicked);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Time";
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // WeekTimeUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Name = "WeekTimeUserControl";
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.mainTableLayoutPanel.PerformLayout();
            this.timeOfDayTableLayoutPanel.ResumeLayout(false);
            this.timeOfDayTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel mainTableLayoutPanel;
        private Label weekDaysLabel;
        private CheckedListBox daysCheckedListBox;
        private Label timeOfDayLabel;
        private DataGridView timeGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private TableLayoutPanel timeOfDayTableLayoutPanel;
        private LinkLabel checkAllLinkLabel;
        private LinkLabel clearAllLinkLabel;
        private DataGridViewCheckBoxColumn Bit;
        private DataGridViewTextBoxColumn Time;
    }
}

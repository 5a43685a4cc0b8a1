namespace FM36XXConfigurator.Configuration
{
    partial class LvCanUserControlShell
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.canModeLabel = new System.Windows.Forms.Label();
            this.canModeComboBox = new System.Windows.Forms.ComboBox();
            this.canIoResetLabel = new System.Windows.Forms.Label();
            this.canIoResetComboBox = new System.Windows.Forms.ComboBox();
            this.readButton = new System.Windows.Forms.Button();
            this.readStatusLabel = new System.Windows.Forms.Label();
            this.lvCanDataGridView = new System.Windows.Forms.DataGridView();
            this.IoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LiveValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Priority = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LowLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HighLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GenerateEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvgCounter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priorityLabel = new System.Windows.Forms.Label();
            this.priorityComboBox = new System.Windows.Forms.ComboBox();
            this.eventLabel = new System.Windows.Forms.Label();
            this.eventComboBox = new System.Windows.Forms.ComboBox();
            this.lowLevelLabel = new System.Windows.Forms.Label();
            this.lowLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.highLevelLabel = new System.Windows.Forms.Label();
            this.highLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.avgCounterLabel = new System.Windows.Forms.Label();
            this.avgCounterNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvCanDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowLevelNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highLevelNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgCounterNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.canModeLabel);
            this.mainGroupBox.Controls.Add(this.canModeComboBox);
            this.mainGroupBox.Controls.Add(this.canIoResetLabel);
            this.mainGroupBox.Controls.Add(this.canIoResetComboBox);
            this.mainGroupBox.Controls.Add(this.readButton);
            this.mainGroupBox.Controls.Add(this.readStatusLabel);
            this.mainGroupBox.Controls.Add(this.lvCanDataGridView);
            this.mainGroupBox.Controls.Add(this.priorityLabel);
            this.mainGroupBox.Controls.Add(this.priorityComboBox);
            this.mainGroupBox.Controls.Add(this.eventLabel);
            this.mainGroupBox.Controls.Add(this.eventComboBox);
            this.mainGroupBox.Controls.Add(this.lowLevelLabel);
            this.mainGroupBox.Controls.Add(this.lowLevelNumericUpDown);
            this.mainGroupBox.Controls.Add(this.highLevelLabel);
            this.mainGroupBox.Controls.Add(this.highLevelNumericUpDown);
            this.mainGroupBox.Controls.Add(this.avgCounterLabel);
            this.mainGroupBox.Controls.Add(this.avgCounterNumericUpDown);
            this.mainGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGroupBox.Location = new System.Drawing.Point(0, 0);
            this.mainGroupBox.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.Text = global::FM36XXConfigurator.Configuration.Properties.Resources.Settings_LVCAN;
            // 
            // canModeLabel
            // 
            this.canModeLabel.AutoSize = true;
            this.canModeLabel.Location = new System.Drawing.Point(15, 25);
            this.canModeLabel.Name = "canModeLabel";
            this.canModeLabel.Size = new System.Drawing.Size(56, 13);
            this.canModeLabel.TabIndex = 0;
            this.canModeLabel.Text = "CAN mode";
            // 
            // canModeComboBox
            // 
            this.canModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.canModeComboBox.FormattingEnabled = true;
            this.canModeComboBox.Location = new System.Drawing.Point(200, 22);
            this.canModeComboBox.Name = "canModeComboBox";
            this.canModeComboBox.Size = new System.Drawing.Size(130, 21);
            this.canModeComboBox.TabIndex = 1;
            this.canModeComboBox.SelectedValueChanged += new System.EventHandler(this.canModeComboBox_SelectedValueChanged);
            // 
            // canIoResetLabel
            // 
            this.canIoResetLabel.AutoSize = true;
            this.canIoResetLabel.Location = new System.Drawing.Point(15, 52);
            this.canIoResetLabel.Name = "canIoResetLabel";
            this.canIoResetLabel.Size = new System.Drawing.Size(150, 13);
            this.canIoResetLabel.TabIndex = 2;
            this.canIoResetLabel.Text = "Reset CAN IO on ignition off";
            // 
            // canIoResetComboBox
            // 
            this.canIoResetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.canIoResetComboBox.FormattingEnabled = true;
            this.canIoResetComboBox.Location = new System.Drawing.Point(200, 49);
            this.canIoResetComboBox.Name = "canIoResetComboBox";
            this.canIoResetComboBox.Size = new System.Drawing.Size(130, 21);
            this.canIoResetComboBox.TabIndex = 3;
            // 
            // readButton
            // 
            this.readButton.Location = new System.Drawing.Point(380, 21);
            this.readButton.Name = "readButton";
            this.readButton.Size = new System.Drawing.Size(120, 23);
            this.readButton.TabIndex = 4;
            this.readButton.Text = "Read values";
            this.readButton.UseVisualStyleBackColor = true;
            this.readButton.Click += new System.EventHandler(this.readButton_Click);
            // 
            // readStatusLabel
            // 
            this.readStatusLabel.AutoSize = true;
            this.readStatusLabel.Location = new System.Drawing.Point(380, 52);
            this.readStatusLabel.Name = "readStatusLabel";
            this.readStatusLabel.Size = new System.Drawing.Size(0, 13);
            this.readStatusLabel.TabIndex = 5;
            // 
            // lvCanDataGridView
            // 
            this.lvCanDataGridView.AllowUserToAddRows = false;
            this.lvCanDataGridView.AllowUserToDeleteRows = false;
            this.lvCanDataGridView.AllowUserToResizeRows = false;
            this.lvCanDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvCanDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lvCanDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IoName,
            this.LiveValue,
            this.Priority,
            this.LowLevel,
            this.HighLevel,
            this.GenerateEvent,
            this.AvgCounter});
            this.lvCanDataGridView.Location = new System.Drawing.Point(6, 80);
            this.lvCanDataGridView.MultiSelect = false;
            this.lvCanDataGridView.Name = "lvCanDataGridView";
            this.lvCanDataGridView.ReadOnly = true;
            this.lvCanDataGridView.RowHeadersVisible = false;
            this.lvCanDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lvCanDataGridView.Size = new System.Drawing.Size(688, 340);
            this.lvCanDataGridView.TabIndex = 6;
            this.lvCanDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.lvCanDataGridView_CellFormatting);
            // 
            // IoName
            // 
            this.IoName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IoName.HeaderText = global::FM36XXConfigurator.Configuration.Properties.Resources.Description;
            this.IoName.Name = "IoName";
            this.IoName.ReadOnly = true;
            this.IoName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LiveValue
            // 
            this.LiveValue.HeaderText = global::FM36XXConfigurator.Configuration.Properties.Resources.Value;
            this.LiveValue.Name = "LiveValue";
            this.LiveValue.ReadOnly = true;
            this.LiveValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Priority
            // 
            this.Priority.DataPropertyName = "Priority";
            this.Priority.HeaderText = global::FM36XXConfigurator.Configuration.Properties.Resources.Priority;
            this.Priority.Name = "Priority";
            this.Priority.ReadOnly = true;
            this.Priority.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LowLevel
            // 
            this.LowLevel.DataPropertyName = "LowLevel";
            this.LowLevel.HeaderText = global::FM36XXConfigurator.Configuration.Properties.Resources.LowLevel;
            this.LowLevel.Name = "LowLevel";
            this.LowLevel.ReadOnly = true;
            this.LowLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // HighLevel
            // 
            this.HighLevel.DataPropertyName = "HighLevel";
            this.HighLevel.HeaderText = global::FM36XXConfigurator.Configuration.Properties.Resources.HighLevel;
            this.HighLevel.Name = "HighLevel";
            this.HighLevel.ReadOnly = true;
            this.HighLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GenerateEvent
            // 
            this.GenerateEvent.DataPropertyName = "GenerateEvent";
            this.GenerateEvent.HeaderText = global::FM36XXConfigurator.Configuration.Properties.Resources.GenerateEvent;
            this.GenerateEvent.Name = "GenerateEvent";
            this.GenerateEvent.ReadOnly = true;
            this.GenerateEvent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AvgCounter
            // 
            this.AvgCounter.DataPropertyName = "AvgCounter";
            this.AvgCounter.HeaderText = global::FM36XXConfigurator.Configuration.Properties.Resources.AveragingConstant;
            this.AvgCounter.Name = "AvgCounter";
            this.AvgCounter.ReadOnly = true;
            this.AvgCounter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // priorityLabel
            // 
            this.priorityLabel.AutoSize = true;
            this.priorityLabel.Location = new System.Drawing.Point(15, 443);
            this.priorityLabel.Name = "priorityLabel";
            this.priorityLabel.Size = new System.Drawing.Size(38, 13);
            this.priorityLabel.TabIndex = 7;
            this.priorityLabel.Text = global::FM36XXConfigurator.Configuration.Properties.Resources.Priority;
            // 
            // priorityComboBox
            // 
            this.priorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.priorityComboBox.FormattingEnabled = true;
            this.priorityComboBox.Location = new System.Drawing.Point(130, 440);
            this.priorityComboBox.Name = "priorityComboBox";
            this.priorityComboBox.Size = new System.Drawing.Size(130, 21);
            this.priorityComboBox.TabIndex = 8;
            // 
            // eventLabel
            // 
            this.eventLabel.AutoSize = true;
            this.eventLabel.Location = new System.Drawing.Point(300, 443);
            this.eventLabel.Name = "eventLabel";
            this.eventLabel.Size = new System.Drawing.Size(80, 13);
            this.eventLabel.TabIndex = 9;
            this.eventLabel.Text = global::FM36XXConfigurator.Configuration.Properties.Resources.GenerateEvent;
            // 
            // eventComboBox
            // 
            this.eventComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eventComboBox.FormattingEnabled = true;
            this.eventComboBox.Location = new System.Drawing.Point(420, 440);
            this.eventComboBox.Name = "eventComboBox";
            this.eventComboBox.Size = new System.Drawing.Size(130, 21);
            this.eventComboBox.TabIndex = 10;
            // 
            // lowLevelLabel
            // 
            this.lowLevelLabel.AutoSize = true;
            this.lowLevelLabel.Location = new System.Drawing.Point(15, 477);
            this.lowLevelLabel.Name = "lowLevelLabel";
            this.lowLevelLabel.Size = new System.Drawing.Size(53, 13);
            this.lowLevelLabel.TabIndex = 11;
            this.lowLevelLabel.Text = global::FM36XXConfigurator.Configuration.Properties.Resources.LowLevel;
            // 
            // lowLevelNumericUpDown
            // 
            this.lowLevelNumericUpDown.Location = new System.Drawing.Point(130, 475);
            this.lowLevelNumericUpDown.Name = "lowLevelNumericUpDown";
            this.lowLevelNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.lowLevelNumericUpDown.TabIndex = 12;
            // 
            // highLevelLabel
            // 
            this.highLevelLabel.AutoSize = true;
            this.highLevelLabel.Location = new System.Drawing.Point(300, 477);
            this.highLevelLabel.Name = "highLevelLabel";
            this.highLevelLabel.Size = new System.Drawing.Size(55, 13);
            this.highLevelLabel.TabIndex = 13;
            this.highLevelLabel.Text = global::FM36XXConfigurator.Configuration.Properties.Resources.HighLevel;
            // 
            // highLevelNumericUpDown
            // 
            this.highLevelNumericUpDown.Location = new System.Drawing.Point(420, 475);
            this.highLevelNumericUpDown.Name = "highLevelNumericUpDown";
            this.highLevelNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.highLevelNumericUpDown.TabIndex = 14;
            // 
            // avgCounterLabel
            // 
            this.avgCounterLabel.AutoSize = true;
            this.avgCounterLabel.Location = new System.Drawing.Point(15, 507);
            this.avgCounterLabel.Name = "avgCounterLabel";
            this.avgCounterLabel.Size = new System.Drawing.Size(100, 13);
            this.avgCounterLabel.TabIndex = 15;
            this.avgCounterLabel.Text = global::FM36XXConfigurator.Configuration.Properties.Resources.AveragingConstant;
            // 
            // avgCounterNumericUpDown
            // 
            this.avgCounterNumericUpDown.Location = new System.Drawing.Point(130, 505);
            this.avgCounterNumericUpDown.Name = "avgCounterNumericUpDown";
            this.avgCounterNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.avgCounterNumericUpDown.TabIndex = 16;
            // 
            // LvCanUserControlShell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "LvCanUserControlShell";
            this.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvCanDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowLevelNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highLevelNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgCounterNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label canModeLabel;
        private System.Windows.Forms.ComboBox canModeComboBox;
        private System.Windows.Forms.Label canIoResetLabel;
        private System.Windows.Forms.ComboBox canIoResetComboBox;
        private System.Windows.Forms.Button readButton;
        private System.Windows.Forms.Label readStatusLabel;
        private System.Windows.Forms.DataGridView lvCanDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn IoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LiveValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Priority;
        private System.Windows.Forms.DataGridViewTextBoxColumn LowLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn HighLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn GenerateEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvgCounter;
        private System.Windows.Forms.Label priorityLabel;
        private System.Windows.Forms.ComboBox priorityComboBox;
        private System.Windows.Forms.Label eventLabel;
        private System.Windows.Forms.ComboBox eventComboBox;
        private System.Windows.Forms.Label lowLevelLabel;
        private System.Windows.Forms.NumericUpDown lowLevelNumericUpDown;
        private System.Windows.Forms.Label highLevelLabel;
        private System.Windows.Forms.NumericUpDown highLevelNumericUpDown;
        private System.Windows.Forms.Label avgCounterLabel;
        private System.Windows.Forms.NumericUpDown avgCounterNumericUpDown;
    }
}

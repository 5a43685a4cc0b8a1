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
            this.Priority = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.LowLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HighLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GenerateEvent = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.AvgCounter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvCanDataGridView)).BeginInit();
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
            this.canModeComboBox.Size = new System.Drawing.Size(150, 21);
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
            this.canIoResetComboBox.Size = new System.Drawing.Size(150, 21);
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
            this.lvCanDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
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
            this.lvCanDataGridView.RowHeadersVisible = false;
            this.lvCanDataGridView.Size = new System.Drawing.Size(688, 464);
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
            // 
            // LowLevel
            // 
            this.LowLevel.DataPropertyName = "LowLevel";
            this.LowLevel.HeaderText = global::FM36XXConfigurator.Configuration.Properties.Resources.LowLevel;
            this.LowLevel.Name = "LowLevel";
            this.LowLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // HighLevel
            // 
            this.HighLevel.DataPropertyName = "HighLevel";
            this.HighLevel.HeaderText = global::FM36XXConfigurator.Configuration.Properties.Resources.HighLevel;
            this.HighLevel.Name = "HighLevel";
            this.HighLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GenerateEvent
            // 
            this.GenerateEvent.DataPropertyName = "GenerateEvent";
            this.GenerateEvent.HeaderText = global::FM36XXConfigurator.Configuration.Properties.Resources.GenerateEvent;
            this.GenerateEvent.Name = "GenerateEvent";
            // 
            // AvgCounter
            // 
            this.AvgCounter.DataPropertyName = "AvgCounter";
            this.AvgCounter.HeaderText = global::FM36XXConfigurator.Configuration.Properties.Resources.AveragingConstant;
            this.AvgCounter.Name = "AvgCounter";
            this.AvgCounter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
        private System.Windows.Forms.DataGridViewComboBoxColumn Priority;
        private System.Windows.Forms.DataGridViewTextBoxColumn LowLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn HighLevel;
        private System.Windows.Forms.DataGridViewComboBoxColumn GenerateEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvgCounter;
    }
}

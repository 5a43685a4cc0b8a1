namespace FM36XXConfigurator.Configuration
{
    partial class IoUserControlShell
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
            this.ioDataGridView = new System.Windows.Forms.DataGridView();
            this.IoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Priority = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.LowLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HighLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GenerateEvent = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.AvgCounter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ioDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.ioDataGridView);
            this.mainGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGroupBox.Location = new System.Drawing.Point(0, 0);
            this.mainGroupBox.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.Text = global::FM36XXConfigurator.Configuration.Properties.Resources.Settings_IO;
            // 
            // ioDataGridView
            // 
            this.ioDataGridView.AllowUserToAddRows = false;
            this.ioDataGridView.AllowUserToDeleteRows = false;
            this.ioDataGridView.AllowUserToResizeRows = false;
            this.ioDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ioDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IoName,
            this.Priority,
            this.LowLevel,
            this.HighLevel,
            this.GenerateEvent,
            this.AvgCounter});
            this.ioDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ioDataGridView.Location = new System.Drawing.Point(3, 16);
            this.ioDataGridView.MultiSelect = false;
            this.ioDataGridView.Name = "ioDataGridView";
            this.ioDataGridView.RowHeadersVisible = false;
            this.ioDataGridView.Size = new System.Drawing.Size(694, 531);
            this.ioDataGridView.TabIndex = 0;
            // 
            // IoName
            // 
            this.IoName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IoName.HeaderText = global::FM36XXConfigurator.Configuration.Properties.Resources.Description;
            this.IoName.Name = "IoName";
            this.IoName.ReadOnly = true;
            this.IoName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // IoUserControlShell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "IoUserControlShell";
            this.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ioDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView ioDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn IoName;
        private System.Windows.Forms.DataGridViewComboBoxColumn Priority;
        private System.Windows.Forms.DataGridViewTextBoxColumn LowLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn HighLevel;
        private System.Windows.Forms.DataGridViewComboBoxColumn GenerateEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvgCounter;
    }
}

namespace FM36XXConfigurator.Configuration.FeaturesControls
{
    partial class IButtonListUserControl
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
            this.iButtonsDataGridView = new System.Windows.Forms.DataGridView();
            this.IButtonListId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IButtonId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loadButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iButtonsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.iButtonsDataGridView);
            this.mainGroupBox.Controls.Add(this.loadButton);
            this.mainGroupBox.Controls.Add(this.saveButton);
            this.mainGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGroupBox.Location = new System.Drawing.Point(0, 0);
            this.mainGroupBox.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.Text = global::FM36XXConfigurator.Configuration.Properties.Resources.Settings_iButtonList;
            // 
            // iButtonsDataGridView
            // 
            this.iButtonsDataGridView.AllowUserToAddRows = false;
            this.iButtonsDataGridView.AllowUserToDeleteRows = false;
            this.iButtonsDataGridView.AllowUserToResizeRows = false;
            this.iButtonsDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.iButtonsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.iButtonsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IButtonListId,
            this.IButtonId});
            this.iButtonsDataGridView.Location = new System.Drawing.Point(15, 25);
            this.iButtonsDataGridView.MultiSelect = false;
            this.iButtonsDataGridView.Name = "iButtonsDataGridView";
            this.iButtonsDataGridView.Size = new System.Drawing.Size(670, 480);
            this.iButtonsDataGridView.TabIndex = 0;
            this.iButtonsDataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.iButtonsDataGridView_CellValidating);
            // 
            // IButtonListId
            // 
            this.IButtonListId.DataPropertyName = "IButtonListId";
            this.IButtonListId.HeaderText = "No.";
            this.IButtonListId.Name = "IButtonListId";
            this.IButtonListId.ReadOnly = true;
            this.IButtonListId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IButtonListId.Width = 60;
            // 
            // IButtonId
            // 
            this.IButtonId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IButtonId.DataPropertyName = "IButtonId";
            this.IButtonId.HeaderText = "iButton ID";
            this.IButtonId.MaxInputLength = 16;
            this.IButtonId.Name = "IButtonId";
            this.IButtonId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // loadButton
            // 
            this.loadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.loadButton.Location = new System.Drawing.Point(15, 514);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(120, 23);
            this.loadButton.TabIndex = 1;
            this.loadButton.Text = "Load from file...";
            this.loadButton.UseVisualStyleBackColor = true;
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveButton.Location = new System.Drawing.Point(141, 514);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(120, 23);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = "Save to file...";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // IButtonListUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "IButtonListUserControl";
            this.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iButtonsDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView iButtonsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn IButtonListId;
        private System.Windows.Forms.DataGridViewTextBoxColumn IButtonId;
        private System.Windows.Forms.Button loadButton;
        private System.Windows.Forms.Button saveButton;
    }
}

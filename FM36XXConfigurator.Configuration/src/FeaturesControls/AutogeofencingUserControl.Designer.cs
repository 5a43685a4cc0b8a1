namespace FM36XXConfigurator.Configuration.FeaturesControls
{
    partial class AutogeofencingUserControl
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
            this.deactivateByLabel = new System.Windows.Forms.Label();
            this.deactivateByComboBox = new System.Windows.Forms.ComboBox();
            this.activationTimeoutLabel = new System.Windows.Forms.Label();
            this.activationTimeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.activationTimeoutUnitsLabel = new System.Windows.Forms.Label();
            this.priorityLabel = new System.Windows.Forms.Label();
            this.priorityComboBox = new System.Windows.Forms.ComboBox();
            this.eventLabel = new System.Windows.Forms.Label();
            this.eventComboBox = new System.Windows.Forms.ComboBox();
            this.radiusLabel = new System.Windows.Forms.Label();
            this.radiusNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.radiusUnitsLabel = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activationTimeoutNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radiusNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.deactivateByLabel);
            this.mainGroupBox.Controls.Add(this.deactivateByComboBox);
            this.mainGroupBox.Controls.Add(this.activationTimeoutLabel);
            this.mainGroupBox.Controls.Add(this.activationTimeoutNumericUpDown);
            this.mainGroupBox.Controls.Add(this.activationTimeoutUnitsLabel);
            this.mainGroupBox.Controls.Add(this.priorityLabel);
            this.mainGroupBox.Controls.Add(this.priorityComboBox);
            this.mainGroupBox.Controls.Add(this.eventLabel);
            this.mainGroupBox.Controls.Add(this.eventComboBox);
            this.mainGroupBox.Controls.Add(this.radiusLabel);
            this.mainGroupBox.Controls.Add(this.radiusNumericUpDown);
            this.mainGroupBox.Controls.Add(this.radiusUnitsLabel);
            this.mainGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGroupBox.Location = new System.Drawing.Point(0, 0);
            this.mainGroupBox.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.Text = global::FM36XXConfigurator.Configuration.Properties.Resources.Settings_Autogeofencing;
            // 
            // deactivateByLabel
            // 
            this.deactivateByLabel.AutoSize = true;
            this.deactivateByLabel.Location = new System.Drawing.Point(15, 30);
            this.deactivateByLabel.Name = "deactivateByLabel";
            this.deactivateByLabel.Size = new System.Drawing.Size(75, 13);
            this.deactivateByLabel.TabIndex = 0;
            this.deactivateByLabel.Text = "Deactivate by";
            // 
            // deactivateByComboBox
            // 
            this.deactivateByComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deactivateByComboBox.FormattingEnabled = true;
            this.deactivateByComboBox.Location = new System.Drawing.Point(200, 27);
            this.deactivateByComboBox.Name = "deactivateByComboBox";
            this.deactivateByComboBox.Size = new System.Drawing.Size(150, 21);
            this.deactivateByComboBox.TabIndex = 1;
            // 
            // activationTimeoutLabel
            // 
            this.activationTimeoutLabel.AutoSize = true;
            this.activationTimeoutLabel.Location = new System.Drawing.Point(15, 60);
            this.activationTimeoutLabel.Name = "activationTimeoutLabel";
            this.activationTimeoutLabel.Size = new System.Drawing.Size(94, 13);
            this.activationTimeoutLabel.TabIndex = 2;
            this.activationTimeoutLabel.Text = "Activation timeout";
            // 
            // activationTimeoutNumericUpDown
            // 
            this.activationTimeoutNumericUpDown.Location = new System.Drawing.Point(200, 58);
            this.activationTimeoutNumericUpDown.Name = "activationTimeoutNumericUpDown";
            this.activationTimeoutNumericUpDown.Size = new System.Drawing.Size(150, 20);
            this.activationTimeoutNumericUpDown.TabIndex = 3;
            // 
            // activationTimeoutUnitsLabel
            // 
            this.activationTimeoutUnitsLabel.AutoSize = true;
            this.activationTimeoutUnitsLabel.Location = new System.Drawing.Point(356, 60);
            this.activationTimeoutUnitsLabel.Name = "activationTimeoutUnitsLabel";
            this.activationTimeoutUnitsLabel.Size = new System.Drawing.Size(12, 13);
            this.activationTimeoutUnitsLabel.TabIndex = 4;
            this.activationTimeoutUnitsLabel.Text = "s";
            // 
            // priorityLabel
            // 
            this.priorityLabel.AutoSize = true;
            this.priorityLabel.Location = new System.Drawing.Point(15, 90);
            this.priorityLabel.Name = "priorityLabel";
            this.priorityLabel.Size = new System.Drawing.Size(38, 13);
            this.priorityLabel.TabIndex = 5;
            this.priorityLabel.Text = global::FM36XXConfigurator.Configuration.Properties.Resources.Priority;
            // 
            // priorityComboBox
            // 
            this.priorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.priorityComboBox.FormattingEnabled = true;
            this.priorityComboBox.Location = new System.Drawing.Point(200, 87);
            this.priorityComboBox.Name = "priorityComboBox";
            this.priorityComboBox.Size = new System.Drawing.Size(150, 21);
            this.priorityComboBox.TabIndex = 6;
            // 
            // eventLabel
            // 
            this.eventLabel.AutoSize = true;
            this.eventLabel.Location = new System.Drawing.Point(15, 120);
            this.eventLabel.Name = "eventLabel";
            this.eventLabel.Size = new System.Drawing.Size(80, 13);
            this.eventLabel.TabIndex = 7;
            this.eventLabel.Text = global::FM36XXConfigurator.Configuration.Properties.Resources.GenerateEvent;
            // 
            // eventComboBox
            // 
            this.eventComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eventComboBox.FormattingEnabled = true;
            this.eventComboBox.Location = new System.Drawing.Point(200, 117);
            this.eventComboBox.Name = "eventComboBox";
            this.eventComboBox.Size = new System.Drawing.Size(150, 21);
            this.eventComboBox.TabIndex = 8;
            // 
            // radiusLabel
            // 
            this.radiusLabel.AutoSize = true;
            this.radiusLabel.Location = new System.Drawing.Point(15, 150);
            this.radiusLabel.Name = "radiusLabel";
            this.radiusLabel.Size = new System.Drawing.Size(40, 13);
            this.radiusLabel.TabIndex = 9;
            this.radiusLabel.Text = global::FM36XXConfigurator.Configuration.Properties.Resources.Radius;
            // 
            // radiusNumericUpDown
            // 
            this.radiusNumericUpDown.Location = new System.Drawing.Point(200, 148);
            this.radiusNumericUpDown.Name = "radiusNumericUpDown";
            this.radiusNumericUpDown.Size = new System.Drawing.Size(150, 20);
            this.radiusNumericUpDown.TabIndex = 10;
            // 
            // radiusUnitsLabel
            // 
            this.radiusUnitsLabel.AutoSize = true;
            this.radiusUnitsLabel.Location = new System.Drawing.Point(356, 150);
            this.radiusUnitsLabel.Name = "radiusUnitsLabel";
            this.radiusUnitsLabel.Size = new System.Drawing.Size(15, 13);
            this.radiusUnitsLabel.TabIndex = 11;
            this.radiusUnitsLabel.Text = global::FM36XXConfigurator.Configuration.Properties.Resources.Meters;
            // 
            // AutogeofencingUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AutogeofencingUserControl";
            this.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activationTimeoutNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radiusNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label deactivateByLabel;
        private System.Windows.Forms.ComboBox deactivateByComboBox;
        private System.Windows.Forms.Label activationTimeoutLabel;
        private System.Windows.Forms.NumericUpDown activationTimeoutNumericUpDown;
        private System.Windows.Forms.Label activationTimeoutUnitsLabel;
        private System.Windows.Forms.Label priorityLabel;
        private System.Windows.Forms.ComboBox priorityComboBox;
        private System.Windows.Forms.Label eventLabel;
        private System.Windows.Forms.ComboBox eventComboBox;
        private System.Windows.Forms.Label radiusLabel;
        private System.Windows.Forms.NumericUpDown radiusNumericUpDown;
        private System.Windows.Forms.Label radiusUnitsLabel;
    }
}

namespace FM36XXConfigurator.Configuration
{
    partial class RecordUserControl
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
            this.sortModeLabel = new System.Windows.Forms.Label();
            this.sortModeComboBox = new System.Windows.Forms.ComboBox();
            this.refreshTimeoutLabel = new System.Windows.Forms.Label();
            this.refreshTimeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.serverResponseTmoLabel = new System.Windows.Forms.Label();
            this.serverResponseTmoNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pingTimeoutLabel = new System.Windows.Forms.Label();
            this.pingTimeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pingControlLabel = new System.Windows.Forms.Label();
            this.pingControlComboBox = new System.Windows.Forms.ComboBox();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refreshTimeoutNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverResponseTmoNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pingTimeoutNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.pingControlComboBox);
            this.mainGroupBox.Controls.Add(this.pingControlLabel);
            this.mainGroupBox.Controls.Add(this.pingTimeoutNumericUpDown);
            this.mainGroupBox.Controls.Add(this.pingTimeoutLabel);
            this.mainGroupBox.Controls.Add(this.serverResponseTmoNumericUpDown);
            this.mainGroupBox.Controls.Add(this.serverResponseTmoLabel);
            this.mainGroupBox.Controls.Add(this.refreshTimeoutNumericUpDown);
            this.mainGroupBox.Controls.Add(this.refreshTimeoutLabel);
            this.mainGroupBox.Controls.Add(this.sortModeComboBox);
            this.mainGroupBox.Controls.Add(this.sortModeLabel);
            this.mainGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGroupBox.Location = new System.Drawing.Point(0, 0);
            this.mainGroupBox.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.Text = "Records";
            // 
            // sortModeLabel
            // 
            this.sortModeLabel.AutoSize = true;
            this.sortModeLabel.Location = new System.Drawing.Point(6, 25);
            this.sortModeLabel.Name = "sortModeLabel";
            this.sortModeLabel.Size = new System.Drawing.Size(42, 13);
            this.sortModeLabel.TabIndex = 0;
            this.sortModeLabel.Text = "Sorting";
            // 
            // sortModeComboBox
            // 
            this.sortModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortModeComboBox.FormattingEnabled = true;
            this.sortModeComboBox.Location = new System.Drawing.Point(220, 22);
            this.sortModeComboBox.Name = "sortModeComboBox";
            this.sortModeComboBox.Size = new System.Drawing.Size(200, 21);
            this.sortModeComboBox.TabIndex = 1;
            // 
            // refreshTimeoutLabel
            // 
            this.refreshTimeoutLabel.AutoSize = true;
            this.refreshTimeoutLabel.Location = new System.Drawing.Point(6, 52);
            this.refreshTimeoutLabel.Name = "refreshTimeoutLabel";
            this.refreshTimeoutLabel.Size = new System.Drawing.Size(168, 13);
            this.refreshTimeoutLabel.TabIndex = 2;
            this.refreshTimeoutLabel.Text = "Active data link timeout (s)";
            // 
            // refreshTimeoutNumericUpDown
            // 
            this.refreshTimeoutNumericUpDown.Location = new System.Drawing.Point(220, 49);
            this.refreshTimeoutNumericUpDown.Name = "refreshTimeoutNumericUpDown";
            this.refreshTimeoutNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.refreshTimeoutNumericUpDown.TabIndex = 3;
            // 
            // serverResponseTmoLabel
            // 
            this.serverResponseTmoLabel.AutoSize = true;
            this.serverResponseTmoLabel.Location = new System.Drawing.Point(6, 79);
            this.serverResponseTmoLabel.Name = "serverResponseTmoLabel";
            this.serverResponseTmoLabel.Size = new System.Drawing.Size(162, 13);
            this.serverResponseTmoLabel.TabIndex = 4;
            this.serverResponseTmoLabel.Text = "Server response timeout (s)";
            // 
            // serverResponseTmoNumericUpDown
            // 
            this.serverResponseTmoNumericUpDown.Location = new System.Drawing.Point(220, 76);
            this.serverResponseTmoNumericUpDown.Name = "serverResponseTmoNumericUpDown";
            this.serverResponseTmoNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.serverResponseTmoNumericUpDown.TabIndex = 5;
            // 
            // pingTimeoutLabel
            // 
            this.pingTimeoutLabel.AutoSize = true;
            this.pingTimeoutLabel.Location = new System.Drawing.Point(6, 106);
            this.pingTimeoutLabel.Name = "pingTimeoutLabel";
            this.pingTimeoutLabel.Size = new System.Drawing.Size(108, 13);
            this.pingTimeoutLabel.TabIndex = 6;
            this.pingTimeoutLabel.Text = "Ping timeout (min)";
            // 
            // pingTimeoutNumericUpDown
            // 
            this.pingTimeoutNumericUpDown.Location = new System.Drawing.Point(220, 103);
            this.pingTimeoutNumericUpDown.Name = "pingTimeoutNumericUpDown";
            this.pingTimeoutNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.pingTimeoutNumericUpDown.TabIndex = 7;
            // 
            // pingControlLabel
            // 
            this.pingControlLabel.AutoSize = true;
            this.pingControlLabel.Location = new System.Drawing.Point(6, 133);
            this.pingControlLabel.Name = "pingControlLabel";
            this.pingControlLabel.Size = new System.Drawing.Size(72, 13);
            this.pingControlLabel.TabIndex = 8;
            this.pingControlLabel.Text = "Ping control";
            // 
            // pingControlComboBox
            // 
            this.pingControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pingControlComboBox.FormattingEnabled = true;
            this.pingControlComboBox.Location = new System.Drawing.Point(220, 130);
            this.pingControlComboBox.Name = "pingControlComboBox";
            this.pingControlComboBox.Size = new System.Drawing.Size(200, 21);
            this.pingControlComboBox.TabIndex = 9;
            // 
            // RecordUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RecordUserControl";
            this.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refreshTimeoutNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverResponseTmoNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pingTimeoutNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label sortModeLabel;
        private System.Windows.Forms.ComboBox sortModeComboBox;
        private System.Windows.Forms.Label refreshTimeoutLabel;
        private System.Windows.Forms.NumericUpDown refreshTimeoutNumericUpDown;
        private System.Windows.Forms.Label serverResponseTmoLabel;
        private System.Windows.Forms.NumericUpDown serverResponseTmoNumericUpDown;
        private System.Windows.Forms.Label pingTimeoutLabel;
        private System.Windows.Forms.NumericUpDown pingTimeoutNumericUpDown;
        private System.Windows.Forms.Label pingControlLabel;
        private System.Windows.Forms.ComboBox pingControlComboBox;
    }
}

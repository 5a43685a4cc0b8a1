namespace FM36XXConfigurator.Configuration.FeaturesControls
{
    partial class TripUserControl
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
            this.tripEnableLabel = new System.Windows.Forms.Label();
            this.tripEnableComboBox = new System.Windows.Forms.ComboBox();
            this.startStopSpeedLabel = new System.Windows.Forms.Label();
            this.startStopSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timeoutLabel = new System.Windows.Forms.Label();
            this.timeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.continuousCountingLabel = new System.Windows.Forms.Label();
            this.continuousCountingComboBox = new System.Windows.Forms.ComboBox();
            this.rememberIButtonLabel = new System.Windows.Forms.Label();
            this.rememberIButtonComboBox = new System.Windows.Forms.ComboBox();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startStopSpeedNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeoutNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.rememberIButtonComboBox);
            this.mainGroupBox.Controls.Add(this.rememberIButtonLabel);
            this.mainGroupBox.Controls.Add(this.continuousCountingComboBox);
            this.mainGroupBox.Controls.Add(this.continuousCountingLabel);
            this.mainGroupBox.Controls.Add(this.timeoutNumericUpDown);
            this.mainGroupBox.Controls.Add(this.timeoutLabel);
            this.mainGroupBox.Controls.Add(this.startStopSpeedNumericUpDown);
            this.mainGroupBox.Controls.Add(this.startStopSpeedLabel);
            this.mainGroupBox.Controls.Add(this.tripEnableComboBox);
            this.mainGroupBox.Controls.Add(this.tripEnableLabel);
            this.mainGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGroupBox.Location = new System.Drawing.Point(0, 0);
            this.mainGroupBox.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.Text = "Trip";
            // 
            // tripEnableLabel
            // 
            this.tripEnableLabel.AutoSize = true;
            this.tripEnableLabel.Location = new System.Drawing.Point(6, 25);
            this.tripEnableLabel.Name = "tripEnableLabel";
            this.tripEnableLabel.Size = new System.Drawing.Size(24, 13);
            this.tripEnableLabel.TabIndex = 0;
            this.tripEnableLabel.Text = "Trip";
            // 
            // tripEnableComboBox
            // 
            this.tripEnableComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tripEnableComboBox.FormattingEnabled = true;
            this.tripEnableComboBox.Location = new System.Drawing.Point(220, 22);
            this.tripEnableComboBox.Name = "tripEnableComboBox";
            this.tripEnableComboBox.Size = new System.Drawing.Size(200, 21);
            this.tripEnableComboBox.TabIndex = 1;
            this.tripEnableComboBox.SelectedIndexChanged += new System.EventHandler(this.tripEnableComboBox_SelectedIndexChanged);
            // 
            // startStopSpeedLabel
            // 
            this.startStopSpeedLabel.AutoSize = true;
            this.startStopSpeedLabel.Location = new System.Drawing.Point(6, 52);
            this.startStopSpeedLabel.Name = "startStopSpeedLabel";
            this.startStopSpeedLabel.Size = new System.Drawing.Size(138, 13);
            this.startStopSpeedLabel.TabIndex = 2;
            this.startStopSpeedLabel.Text = "Start/stop speed (km/h)";
            // 
            // startStopSpeedNumericUpDown
            // 
            this.startStopSpeedNumericUpDown.Location = new System.Drawing.Point(220, 49);
            this.startStopSpeedNumericUpDown.Name = "startStopSpeedNumericUpDown";
            this.startStopSpeedNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.startStopSpeedNumericUpDown.TabIndex = 3;
            // 
            // timeoutLabel
            // 
            this.timeoutLabel.AutoSize = true;
            this.timeoutLabel.Location = new System.Drawing.Point(6, 79);
            this.timeoutLabel.Name = "timeoutLabel";
            this.timeoutLabel.Size = new System.Drawing.Size(144, 13);
            this.timeoutLabel.TabIndex = 4;
            this.timeoutLabel.Text = "Ignition off timeout (s)";
            // 
            // timeoutNumericUpDown
            // 
            this.timeoutNumericUpDown.Location = new System.Drawing.Point(220, 76);
            this.timeoutNumericUpDown.Name = "timeoutNumericUpDown";
            this.timeoutNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.timeoutNumericUpDown.TabIndex = 5;
            // 
            // continuousCountingLabel
            // 
            this.continuousCountingLabel.AutoSize = true;
            this.continuousCountingLabel.Location = new System.Drawing.Point(6, 106);
            this.continuousCountingLabel.Name = "continuousCountingLabel";
            this.continuousCountingLabel.Size = new System.Drawing.Size(102, 13);
            this.continuousCountingLabel.TabIndex = 6;
            this.continuousCountingLabel.Text = "Distance counting";
            // 
            // continuousCountingComboBox
            // 
            this.continuousCountingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.continuousCountingComboBox.FormattingEnabled = true;
            this.continuousCountingComboBox.Location = new System.Drawing.Point(220, 103);
            this.continuousCountingComboBox.Name = "continuousCountingComboBox";
            this.continuousCountingComboBox.Size = new System.Drawing.Size(200, 21);
            this.continuousCountingComboBox.TabIndex = 7;
            // 
            // rememberIButtonLabel
            // 
            this.rememberIButtonLabel.AutoSize = true;
            this.rememberIButtonLabel.Location = new System.Drawing.Point(6, 133);
            this.rememberIButtonLabel.Name = "rememberIButtonLabel";
            this.rememberIButtonLabel.Size = new System.Drawing.Size(114, 13);
            this.rememberIButtonLabel.TabIndex = 8;
            this.rememberIButtonLabel.Text = "Remember iButton ID";
            // 
            // rememberIButtonComboBox
            // 
            this.rememberIButtonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rememberIButtonComboBox.FormattingEnabled = true;
            this.rememberIButtonComboBox.Location = new System.Drawing.Point(220, 130);
            this.rememberIButtonComboBox.Name = "rememberIButtonComboBox";
            this.rememberIButtonComboBox.Size = new System.Drawing.Size(200, 21);
            this.rememberIButtonComboBox.TabIndex = 9;
            // 
            // TripUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TripUserControl";
            this.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startStopSpeedNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeoutNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label tripEnableLabel;
        private System.Windows.Forms.ComboBox tripEnableComboBox;
        private System.Windows.Forms.Label startStopSpeedLabel;
        private System.Windows.Forms.NumericUpDown startStopSpeedNumericUpDown;
        private System.Windows.Forms.Label timeoutLabel;
        private System.Windows.Forms.NumericUpDown timeoutNumericUpDown;
        private System.Windows.Forms.Label continuousCountingLabel;
        private System.Windows.Forms.ComboBox continuousCountingComboBox;
        private System.Windows.Forms.Label rememberIButtonLabel;
        private System.Windows.Forms.ComboBox rememberIButtonComboBox;
    }
}

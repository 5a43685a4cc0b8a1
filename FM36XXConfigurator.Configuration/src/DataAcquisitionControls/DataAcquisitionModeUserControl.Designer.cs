namespace FM36XXConfigurator.Configuration.DataAcquisitionControls
{
    partial class DataAcquisitionModeUserControl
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
            this.vechicleStopUserControl = new FM36XXConfigurator.Configuration.DataAcquisitionControls.VechicleStopUserControl();
            this.onStopWeekTimeButton = new System.Windows.Forms.Button();
            this.vechicleMovUserControl = new FM36XXConfigurator.Configuration.DataAcquisitionControls.VechicleMovUserControl();
            this.onMovingWeekTimeButton = new System.Windows.Forms.Button();
            this.mainGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.onMovingWeekTimeButton);
            this.mainGroupBox.Controls.Add(this.vechicleMovUserControl);
            this.mainGroupBox.Controls.Add(this.onStopWeekTimeButton);
            this.mainGroupBox.Controls.Add(this.vechicleStopUserControl);
            this.mainGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGroupBox.Location = new System.Drawing.Point(0, 0);
            this.mainGroupBox.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.Text = "Data acquisition mode";
            // 
            // vechicleStopUserControl
            // 
            this.vechicleStopUserControl.Location = new System.Drawing.Point(6, 19);
            this.vechicleStopUserControl.Name = "vechicleStopUserControl";
            this.vechicleStopUserControl.Size = new System.Drawing.Size(680, 105);
            this.vechicleStopUserControl.TabIndex = 0;
            // 
            // onStopWeekTimeButton
            // 
            this.onStopWeekTimeButton.Location = new System.Drawing.Point(6, 127);
            this.onStopWeekTimeButton.Name = "onStopWeekTimeButton";
            this.onStopWeekTimeButton.Size = new System.Drawing.Size(150, 23);
            this.onStopWeekTimeButton.TabIndex = 1;
            this.onStopWeekTimeButton.Text = "SMS week time...";
            this.onStopWeekTimeButton.UseVisualStyleBackColor = true;
            this.onStopWeekTimeButton.Click += new System.EventHandler(this.onStopWeekTimeButton_Click);
            // 
            // vechicleMovUserControl
            // 
            this.vechicleMovUserControl.Location = new System.Drawing.Point(6, 157);
            this.vechicleMovUserControl.Name = "vechicleMovUserControl";
            this.vechicleMovUserControl.Size = new System.Drawing.Size(680, 205);
            this.vechicleMovUserControl.TabIndex = 2;
            // 
            // onMovingWeekTimeButton
            // 
            this.onMovingWeekTimeButton.Location = new System.Drawing.Point(6, 365);
            this.onMovingWeekTimeButton.Name = "onMovingWeekTimeButton";
            this.onMovingWeekTimeButton.Size = new System.Drawing.Size(150, 23);
            this.onMovingWeekTimeButton.TabIndex = 3;
            this.onMovingWeekTimeButton.Text = "SMS week time...";
            this.onMovingWeekTimeButton.UseVisualStyleBackColor = true;
            this.onMovingWeekTimeButton.Click += new System.EventHandler(this.onMovingWeekTimeButton_Click);
            // 
            // DataAcquisitionModeUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DataAcquisitionModeUserControl";
            this.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FM36XXConfigurator.Configuration.DataAcquisitionControls.VechicleStopUserControl vechicleStopUserControl;
        private System.Windows.Forms.Button onStopWeekTimeButton;
        private FM36XXConfigurator.Configuration.DataAcquisitionControls.VechicleMovUserControl vechicleMovUserControl;
        private System.Windows.Forms.Button onMovingWeekTimeButton;
    }
}

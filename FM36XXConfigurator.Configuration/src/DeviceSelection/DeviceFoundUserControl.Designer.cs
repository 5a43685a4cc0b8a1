namespace FM36XXConfigurator.Configuration.DeviceSelection
{
    partial class DeviceFoundUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceFoundUserControl));
            this.deviceGroupBox = new System.Windows.Forms.GroupBox();
            this.loginRequiredLabel = new System.Windows.Forms.Label();
            this.LoginRequiredTextLabel = new System.Windows.Forms.Label();
            this.ActionButton = new System.Windows.Forms.Button();
            this.securityLabel = new System.Windows.Forms.Label();
            this.securityStatusTextLabel = new System.Windows.Forms.Label();
            this.versionTextBox = new System.Windows.Forms.TextBox();
            this.IMEITextBox = new System.Windows.Forms.TextBox();
            this.versionLabel = new System.Windows.Forms.Label();
            this.imeiLabel = new System.Windows.Forms.Label();
            this.deviceGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // deviceGroupBox
            // 
            this.deviceGroupBox.Controls.Add(this.loginRequiredLabel);
            this.deviceGroupBox.Controls.Add(this.LoginRequiredTextLabel);
            this.deviceGroupBox.Controls.Add(this.ActionButton);
            this.deviceGroupBox.Controls.Add(this.securityLabel);
            this.deviceGroupBox.Controls.Add(this.securityStatusTextLabel);
            this.deviceGroupBox.Controls.Add(this.versionTextBox);
            this.deviceGroupBox.Controls.Add(this.IMEITextBox);
            this.deviceGroupBox.Controls.Add(this.versionLabel);
            this.deviceGroupBox.Controls.Add(this.imeiLabel);
            resources.ApplyResources(this.deviceGroupBox, "deviceGroupBox");
            this.deviceGroupBox.Name = "deviceGroupBox";
            this.deviceGroupBox.TabStop = false;
            // 
            // loginRequiredLabel
            // 
            resources.ApplyResources(this.loginRequiredLabel, "loginRequiredLabel");
            this.loginRequiredLabel.Name = "loginRequiredLabel";
            // 
            // LoginRequiredTextLabel
            // 
            resources.ApplyResources(this.LoginRequiredTextLabel, "LoginRequiredTextLabel");
            this.LoginRequiredTextLabel.Name = "LoginRequiredTextLabel";
            // 
            // ActionButton
            // 
            resources.ApplyResources(this.ActionButton, "ActionButton");
            this.ActionButton.Name = "ActionButton";
            this.ActionButton.UseVisualStyleBackColor = true;
            this.ActionButton.Click += new System.EventHandler(this.ActionButton_Click);
            // 
            // securityLabel
            // 
            resources.ApplyResources(this.securityLabel, "securityLabel");
            this.securityLabel.Name = "securityLabel";
            // 
            // securityStatusTextLabel
            // 
            resources.ApplyResources(this.securityStatusTextLabel, "securityStatusTextLabel");
            this.securityStatusTextLabel.Name = "securityStatusTextLabel";
            // 
            // versionTextBox
            // 
            resources.ApplyResources(this.versionTextBox, "versionTextBox");
            this.versionTextBox.Name = "versionTextBox";
            this.versionTextBox.ReadOnly = true;
            // 
            // IMEITextBox
            // 
            resources.ApplyResources(this.IMEITextBox, "IMEITextBox");
            this.IMEITextBox.Name = "IMEITextBox";
            this.IMEITextBox.ReadOnly = true;
            // 
            // versionLabel
            // 
            resources.ApplyResources(this.versionLabel, "versionLabel");
            this.versionLabel.Name = "versionLabel";
            // 
            // imeiLabel
            // 
            resources.ApplyResources(this.imeiLabel, "imeiLabel");
            this.imeiLabel.Name = "imeiLabel";
            // 
            // DeviceFoundUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.deviceGroupBox);
            this.Name = "DeviceFoundUserControl";
            this.deviceGroupBox.ResumeLayout(false);
            this.deviceGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox deviceGroupBox;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Label imeiLabel;
        private System.Windows.Forms.Label securityStatusTextLabel;
        private System.Windows.Forms.TextBox versionTextBox;
        private System.Windows.Forms.TextBox IMEITextBox;
        private System.Windows.Forms.Button ActionButton;
        private System.Windows.Forms.Label securityLabel;
        private System.Windows.Forms.Label loginRequiredLabel;
        private System.Windows.Forms.Label LoginRequiredTextLabel;
    }
}

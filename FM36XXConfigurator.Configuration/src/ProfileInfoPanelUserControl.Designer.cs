namespace FM36XXConfigurator.Configuration
{
    partial class ProfileInfoPanelUserControl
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
            if (disposing)
            {
                IoCalculator.Instance.AvailableBytesChanged -= IoCalculator_AvailableBytesChanged;
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileInfoPanelUserControl));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.imeiToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.ImeiToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.imeiToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.versionToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.versionToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.versionToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.sourceToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.bytesToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.sourceToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.sourceToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bytesToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.hardwareToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imeiToolStripLabel,
            this.ImeiToolStripTextBox,
            this.imeiToolStripSeparator,
            this.versionToolStripLabel,
            this.versionToolStripTextBox,
            this.versionToolStripSeparator,
            this.sourceToolStripLabel,
            this.bytesToolStripTextBox,
            this.sourceToolStripTextBox,
            this.sourceToolStripSeparator,
            this.bytesToolStripLabel,
            this.hardwareToolStripTextBox});
            this.toolStrip.Name = "toolStrip";
            // 
            // imeiToolStripLabel
            // 
            this.imeiToolStripLabel.Name = "imeiToolStripLabel";
            resources.ApplyResources(this.imeiToolStripLabel, "imeiToolStripLabel");
            // 
            // ImeiToolStripTextBox
            // 
            this.ImeiToolStripTextBox.Name = "ImeiToolStripTextBox";
            this.ImeiToolStripTextBox.ReadOnly = true;
            resources.ApplyResources(this.ImeiToolStripTextBox, "ImeiToolStripTextBox");
            // 
            // imeiToolStripSeparator
            // 
            this.imeiToolStripSeparator.Name = "imeiToolStripSeparator";
            resources.ApplyResources(this.imeiToolStripSeparator, "imeiToolStripSeparator");
            // 
            // versionToolStripLabel
            // 
            this.versionToolStripLabel.Name = "versionToolStripLabel";
            resources.ApplyResources(this.versionToolStripLabel, "versionToolStripLabel");
            // 
            // versionToolStripTextBox
            // 
            this.versionToolStripTextBox.Name = "versionToolStripTextBox";
            this.versionToolStripTextBox.ReadOnly = true;
            resources.ApplyResources(this.versionToolStripTextBox, "versionToolStripTextBox");
            // 
            // versionToolStripSeparator
            // 
            this.versionToolStripSeparator.Name = "versionToolStripSeparator";
            resources.ApplyResources(this.versionToolStripSeparator, "versionToolStripSeparator");
            // 
            // sourceToolStripLabel
            // 
            this.sourceToolStripLabel.Name = "sourceToolStripLabel";
            resources.ApplyResources(this.sourceToolStripLabel, "sourceToolStripLabel");
            // 
            // bytesToolStripTextBox
            // 
            this.bytesToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bytesToolStripTextBox.Name = "bytesToolStripTextBox";
            this.bytesToolStripTextBox.ReadOnly = true;
            resources.ApplyResources(this.bytesToolStripTextBox, "bytesToolStripTextBox");
            // 
            // sourceToolStripTextBox
            // 
            this.sourceToolStripTextBox.Name = "sourceToolStripTextBox";
            this.sourceToolStripTextBox.ReadOnly = true;
            resources.ApplyResources(this.sourceToolStripTextBox, "sourceToolStripTextBox");
            // 
            // sourceToolStripSeparator
            // 
            this.sourceToolStripSeparator.Name = "sourceToolStripSeparator";
            resources.ApplyResources(this.sourceToolStripSeparator, "sourceToolStripSeparator");
            // 
            // bytesToolStripLabel
            // 
            this.bytesToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bytesToolStripLabel.Name = "bytesToolStripLabel";
            resources.ApplyResources(this.bytesToolStripLabel, "bytesToolStripLabel");
            // 
            // hardwareToolStripTextBox
            // 
            this.hardwareToolStripTextBox.Name = "hardwareToolStripTextBox";
            this.hardwareToolStripTextBox.ReadOnly = true;
            resources.ApplyResources(this.hardwareToolStripTextBox, "hardwareToolStripTextBox");
            // 
            // ProfileInfoPanelUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip);
            this.Name = "ProfileInfoPanelUserControl";
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolStripLabel imeiToolStripLabel;
        private System.Windows.Forms.ToolStripTextBox ImeiToolStripTextBox;
        private System.Windows.Forms.ToolStripSeparator imeiToolStripSeparator;
        private System.Windows.Forms.ToolStripLabel versionToolStripLabel;
        private System.Windows.Forms.ToolStripTextBox versionToolStripTextBox;
        private System.Windows.Forms.ToolStripSeparator versionToolStripSeparator;
        private System.Windows.Forms.ToolStripLabel sourceToolStripLabel;
        private System.Windows.Forms.ToolStripTextBox sourceToolStripTextBox;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripSeparator sourceToolStripSeparator;
        private System.Windows.Forms.ToolStripTextBox hardwareToolStripTextBox;
        private System.Windows.Forms.ToolStripLabel bytesToolStripLabel;
        private System.Windows.Forms.ToolStripTextBox bytesToolStripTextBox;
    }
}

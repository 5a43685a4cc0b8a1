namespace FM36XXConfigurator.DeviceSelect
{
    partial class DeviceSelectionForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSelectionForm));
            this.ControlContainerFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.deviceFoundToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.deviceCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.supportedVersionsTextLabel = new System.Windows.Forms.Label();
            this.supportedVersionLabel = new System.Windows.Forms.Label();
            this.mainStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ControlContainerFlowLayoutPanel
            // 
            resources.ApplyResources(this.ControlContainerFlowLayoutPanel, "ControlContainerFlowLayoutPanel");
            this.ControlContainerFlowLayoutPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ControlContainerFlowLayoutPanel.Name = "ControlContainerFlowLayoutPanel";
            // 
            // mainStatusStrip
            // 
            this.mainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deviceFoundToolStripStatusLabel,
            this.deviceCountLabel});
            resources.ApplyResources(this.mainStatusStrip, "mainStatusStrip");
            this.mainStatusStrip.Name = "mainStatusStrip";
            // 
            // deviceFoundToolStripStatusLabel
            // 
            this.deviceFoundToolStripStatusLabel.Name = "deviceFoundToolStripStatusLabel";
            resources.ApplyResources(this.deviceFoundToolStripStatusLabel, "deviceFoundToolStripStatusLabel");
            // 
            // deviceCountLabel
            // 
            this.deviceCountLabel.Name = "deviceCountLabel";
            resources.ApplyResources(this.deviceCountLabel, "deviceCountLabel");
            // 
            // supportedVersionsTextLabel
            // 
            resources.ApplyResources(this.supportedVersionsTextLabel, "supportedVersionsTextLabel");
            this.supportedVersionsTextLabel.Name = "supportedVersionsTextLabel";
            // 
            // supportedVersionLabel
            // 
            resources.ApplyResources(this.supportedVersionLabel, "supportedVersionLabel");
            this.supportedVersionLabel.Name = "supportedVersionLabel";
            // 
            // DeviceSelectionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.supportedVersionLabel);
            this.Controls.Add(this.supportedVersionsTextLabel);
            this.Controls.Add(this.mainStatusStrip);
            this.Controls.Add(this.ControlContainerFlowLayoutPanel);
            this.Name = "DeviceSelectionForm";
            this.mainStatusStrip.ResumeLayout(false);
            this.mainStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel ControlContainerFlowLayoutPanel;
        private System.Windows.Forms.StatusStrip mainStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel deviceFoundToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel deviceCountLabel;
        private System.Windows.Forms.Label supportedVersionsTextLabel;
        private System.Windows.Forms.Label supportedVersionLabel;
    }
}

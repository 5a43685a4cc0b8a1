namespace FM36XXConfigurator.Configuration.DataAcquisitionControls
{
    partial class VechicleMovUserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label vehicleMovingLabel;
        private System.Windows.Forms.TableLayoutPanel parametersTableLayoutPanel;
        private System.Windows.Forms.Label minAngleUnitsLabel;
        private System.Windows.Forms.Label minDistanceUnitsLabel;
        private System.Windows.Forms.Label minPeriodUnitsLabel;
        private System.Windows.Forms.Label minPeriodLabel;
        private System.Windows.Forms.Label minDistanceLabel;
        private System.Windows.Forms.Label minAngleLabel;
        private System.Windows.Forms.Label minSavedRecordsLabel;
        private System.Windows.Forms.Label sendPeriodLabel;
        private System.Windows.Forms.Label sendPeriodUnitsLabel;
        protected internal System.Windows.Forms.NumericUpDown minPeriodNumericUpDown;
        protected internal System.Windows.Forms.NumericUpDown minDistanceNumericUpDown;
        protected internal System.Windows.Forms.NumericUpDown minAngleNumericUpDown;
        protected internal System.Windows.Forms.NumericUpDown minSavedRecordsNumericUpDown;
        protected internal System.Windows.Forms.NumericUpDown sendPeriodNumericUpDown;
        private System.Windows.Forms.ToolTip defaultToolTip;
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        protected internal System.Windows.Forms.NumericUpDown minSpeedNumericUpDown;
        private System.Windows.Forms.Label minSpeedLabel;
        private System.Windows.Forms.Label minSpeedSourceLabel;
        protected internal System.Windows.Forms.ComboBox minSpeedSourceComboBox;
        private System.Windows.Forms.Label minSpeedUnitslabel;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VechicleMovUserControl));
            this.vehicleMovingLabel = new System.Windows.Forms.Label();
            this.parametersTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.minSpeedUnitslabel = new System.Windows.Forms.Label();
            this.minSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minSpeedLabel = new System.Windows.Forms.Label();
            this.minAngleUnitsLabel = new System.Windows.Forms.Label();
            this.minDistanceUnitsLabel = new System.Windows.Forms.Label();
            this.minPeriodUnitsLabel = new System.Windows.Forms.Label();
            this.minPeriodLabel = new System.Windows.Forms.Label();
            this.minDistanceLabel = new System.Windows.Forms.Label();
            this.minAngleLabel = new System.Windows.Forms.Label();
            this.minSavedRecordsLabel = new System.Windows.Forms.Label();
            this.sendPeriodLabel = new System.Windows.Forms.Label();
            this.minPeriodNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minDistanceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minAngleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minSavedRecordsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sendPeriodNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sendPeriodUnitsLabel = new System.Windows.Forms.Label();
            this.minSpeedSourceLabel = new System.Windows.Forms.Label();
            this.minSpeedSourceComboBox = new System.Windows.Forms.ComboBox();
            this.defaultToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.parametersTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minSpeedNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minPeriodNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minDistanceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minAngleNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSavedRecordsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendPeriodNumericUpDown)).BeginInit();
            this.mainTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // vehicleMovingLabel
            // 
            resources.ApplyResources(this.vehicleMovingLabel, "vehicleMovingLabel");
            this.vehicleMovingLabel.Name = "vehicleMovingLabel";
            // 
            // parametersTableLayoutPanel
            // 
            resources.ApplyResources(this.parametersTableLayoutPanel, "parametersTableLayoutPanel");
            this.parametersTableLayoutPanel.Controls.Add(this.minSpeedUnitslabel, 2, 3);
            this.parametersTableLayoutPanel.Controls.Add(this.minSpeedNumericUpDown, 1, 3);
            this.parametersTableLayoutPanel.Controls.Add(this.minSpeedLabel, 0, 3);
            this.parametersTableLayoutPanel.Controls.Add(this.minAngleUnitsLabel, 2, 2);
            this.parametersTableLayoutPanel.Controls.Add(this.minDistanceUnitsLabel, 2, 1);
            this.parametersTableLayoutPanel.Controls.Add(this.minPeriodUnitsLabel, 2, 0);
            this.parametersTableLayoutPanel.Controls.Add(this.minPeriodLabel, 0, 0);
            this.parametersTableLayoutPanel.Controls.Add(this.minDistanceLabel, 0, 1);
            this.parametersTableLayoutPanel.Controls.Add(this.minAngleLabel, 0, 2);
            this.parametersTableLayoutPanel.Controls.Add(this.minSavedRecordsLabel, 0, 5);
            this.parametersTableLayoutPanel.Controls.Add(this.sendPeriodLabel, 0, 6);
            this.parametersTableLayoutPanel.Controls.Add(this.minPeriodNumericUpDown, 1, 0);
            this.parametersTableLayoutPanel.Controls.Add(this.minDistanceNumericUpDown, 1, 1);
            this.parametersTableLayoutPanel.Controls.Add(this.minAngleNumericUpDown, 1, 2);
            this.parametersTableLayoutPanel.Controls.Add(this.minSavedRecordsNumericUpDown, 1, 5);
            this.parametersTableLayoutPanel.Controls.Add(this.sendPeriodNumericUpDown, 1, 6);
            this.parametersTableLayoutPanel.Controls.Add(this.sendPeriodUnitsLabel, 2, 6);
            this.parametersTableLayoutPanel.Controls.Add(this.minSpeedSourceLabel, 0, 4);
            this.parametersTableLayoutPanel.Controls.Add(this.minSpeedSourceComboBox, 1, 4);
            this.parametersTableLayoutPanel.Name = "parametersTableLayoutPanel";
            // 
            // minSpeedUnitslabel
            // 
            resources.ApplyResources(this.minSpeedUnitslabel, "minSpeedUnitslabel");
            this.minSpeedUnitslabel.Name = "minSpeedUnitslabel";
            // 
            // minSpeedNumericUpDown
            // 
            resources.ApplyResources(this.minSpeedNumericUpDown, "minSpeedNumericUpDown");
            this.minSpeedNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.minSpeedNumericUpDown.Name = "minSpeedNumericUpDown";
            // 
            // minSpeedLabel
            // 
            resources.ApplyResources(this.minSpeedLabel, "minSpeedLabel");
            this.minSpeedLabel.Name = "minSpeedLabel";
            // 
            // minAngleUnitsLabel
            // 
            resources.ApplyResources(this.minAngleUnitsLabel, "minAngleUnitsLabel");
            this.minAngleUnitsLabel.Name = "minAngleUnitsLabel";
            // 
            // minDistanceUnitsLabel
            // 
            resources.ApplyResources(this.minDistanceUnitsLabel, "minDistanceUnitsLabel");
            this.minDistanceUnitsLabel.Name = "minDistanceUnitsLabel";
            // 
            // minPeriodUnitsLabel
            // 
            resources.ApplyResources(this.minPeriodUnitsLabel, "minPeriodUnitsLabel");
            this.minPeriodUnitsLabel.Name = "minPeriodUnitsLabel";
            // 
            // minPeriodLabel
            // 
            resources.ApplyResources(this.minPeriodLabel, "minPeriodLabel");
            this.minPeriodLabel.Name = "minPeriodLabel";
            // 
            // minDistanceLabel
            // 
            resources.ApplyResources(this.minDistanceLabel, "minDistanceLabel");
            this.minDistanceLabel.Name = "minDistanceLabel";
            // 
            // minAngleLabel
            // 
            resources.ApplyResources(this.minAngleLabel, "minAngleLabel");
            this.minAngleLabel.Name = "minAngleLabel";
            // 
            // minSavedRecordsLabel
            // 
            resources.ApplyResources(this.minSavedRecordsLabel, "minSavedRecordsLabel");
            this.minSavedRecordsLabel.Name = "minSavedRecordsLabel";
            // 
            // sendPeriodLabel
            // 
            resources.ApplyResources(this.sendPeriodLabel, "sendPeriodLabel");
            this.sendPeriodLabel.Name = "sendPeriodLabel";
            // 
            // minPeriodNumericUpDown
            // 
            resources.ApplyResources(this.minPeriodNumericUpDown, "minPeriodNumericUpDown");
            this.minPeriodNumericUpDown.Maximum = new decimal(new int[] { -1, 0, 0, 0 });
            this.minPeriodNumericUpDown.Name = "minPeriodNumericUpDown";
            // 
            // minDistanceNumericUpDown
            // 
            resources.ApplyResources(this.minDistanceNumericUpDown, "minDistanceNumericUpDown");
            this.minDistanceNumericUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.minDistanceNumericUpDown.Name = "minDistanceNumericUpDown";
            // 
            // minAngleNumericUpDown
            // 
            resources.ApplyResources(this.minAngleNumericUpDown, "minAngleNumericUpDown");
            this.minAngleNumericUpDown.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.minAngleNumericUpDown.Name = "minAngleNumericUpDown";
            // 
            // minSavedRecordsNumericUpDown
            // 
            resources.ApplyResources(this.minSavedRecordsNumericUpDown, "minSavedRecordsNumericUpDown");
            this.minSavedRecordsNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.minSavedRecordsNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.minSavedRecordsNumericUpDown.Name = "minSavedRecordsNumericUpDown";
            this.minSavedRecordsNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // sendPeriodNumericUpDown
            // 
            resources.ApplyResources(this.sendPeriodNumericUpDown, "sendPeriodNumericUpDown");
            this.sendPeriodNumericUpDown.Maximum = new decimal(new int[] { 360000, 0, 0, 0 });
            this.sendPeriodNumericUpDown.Name = "sendPeriodNumericUpDown";
            // 
            // sendPeriodUnitsLabel
            // 
            resources.ApplyResources(this.sendPeriodUnitsLabel, "sendPeriodUnitsLabel");
            this.sendPeriodUnitsLabel.Name = "sendPeriodUnitsLabel";
            // 
            // minSpeedSourceLabel
            // 
            resources.ApplyResources(this.minSpeedSourceLabel, "minSpeedSourceLabel");
            this.minSpeedSourceLabel.Name = "minSpeedSourceLabel";
            // 
            // minSpeedSourceComboBox
            // 
            this.minSpeedSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.minSpeedSourceComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.minSpeedSourceComboBox, "minSpeedSourceComboBox");
            this.minSpeedSourceComboBox.Name = "minSpeedSourceComboBox";
            // 
            // mainTableLayoutPanel
            // 
            resources.ApplyResources(this.mainTableLayoutPanel, "mainTableLayoutPanel");
            this.mainTableLayoutPanel.Controls.Add(this.vehicleMovingLabel, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.parametersTableLayoutPanel, 0, 1);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            // 
            // VechicleMovUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Name = "VechicleMovUserControl";
            this.Load += new System.EventHandler(this.VechicleMovUserControl_Load);
            this.Controls.SetChildIndex(this.mainGroupBox, 0);
            this.Controls.SetChildIndex(this.mainTableLayoutPanel, 0);
            this.parametersTableLayoutPanel.ResumeLayout(false);
            this.parametersTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minSpeedNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minPeriodNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minDistanceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minAngleNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSavedRecordsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendPeriodNumericUpDown)).EndInit();
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.mainTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

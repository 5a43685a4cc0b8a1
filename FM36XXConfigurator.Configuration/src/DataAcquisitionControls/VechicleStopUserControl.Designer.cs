using System.Windows.Forms;

namespace FM36XXConfigurator.Configuration.DataAcquisitionControls
{
    partial class VechicleStopUserControl : UserControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VechicleStopUserControl));
            this.parametersTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.minPeriodUnitsLabel = new System.Windows.Forms.Label();
            this.minPeriodLabel = new System.Windows.Forms.Label();
            this.minSavedRecordsLabel = new System.Windows.Forms.Label();
            this.sendPeriodLabel = new System.Windows.Forms.Label();
            this.minPeriodNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minSavedRecordsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sendPeriodNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sendPeriodUnitsLabel = new System.Windows.Forms.Label();
            this.vehicleOnStopLabel = new System.Windows.Forms.Label();
            this.defaultToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.parametersTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minPeriodNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSavedRecordsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendPeriodNumericUpDown)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // parametersTableLayoutPanel
            // 
            resources.ApplyResources(this.parametersTableLayoutPanel, "parametersTableLayoutPanel");
            this.parametersTableLayoutPanel.Controls.Add(this.minPeriodUnitsLabel, 2, 0);
            this.parametersTableLayoutPanel.Controls.Add(this.minPeriodLabel, 0, 0);
            this.parametersTableLayoutPanel.Controls.Add(this.minSavedRecordsLabel, 0, 3);
            this.parametersTableLayoutPanel.Controls.Add(this.sendPeriodLabel, 0, 4);
            this.parametersTableLayoutPanel.Controls.Add(this.minPeriodNumericUpDown, 1, 0);
            this.parametersTableLayoutPanel.Controls.Add(this.minSavedRecordsNumericUpDown, 1, 3);
            this.parametersTableLayoutPanel.Controls.Add(this.sendPeriodNumericUpDown, 1, 4);
            this.parametersTableLayoutPanel.Controls.Add(this.sendPeriodUnitsLabel, 2, 4);
            this.parametersTableLayoutPanel.Name = "parametersTableLayoutPanel";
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
            this.minPeriodNumericUpDown.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.minPeriodNumericUpDown.Name = "minPeriodNumericUpDown";
            // 
            // minSavedRecordsNumericUpDown
            // 
            resources.ApplyResources(this.minSavedRecordsNumericUpDown, "minSavedRecordsNumericUpDown");
            this.minSavedRecordsNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.minSavedRecordsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minSavedRecordsNumericUpDown.Name = "minSavedRecordsNumericUpDown";
            this.minSavedRecordsNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // sendPeriodNumericUpDown
            // 
            resources.ApplyResources(this.sendPeriodNumericUpDown, "sendPeriodNumericUpDown");
            this.sendPeriodNumericUpDown.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.sendPeriodNumericUpDown.Name = "sendPeriodNumericUpDown";
            // 
            // sendPeriodUnitsLabel
            // 
            resources.ApplyResources(this.sendPeriodUnitsLabel, "sendPeriodUnitsLabel");
            this.sendPeriodUnitsLabel.Name = "sendPeriodUnitsLabel";
            // 
            // vehicleOnStopLabel
            // 
            resources.ApplyResources(this.vehicleOnStopLabel, "vehicleOnStopLabel");
            this.vehicleOnStopLabel.Name = "vehicleOnStopLabel";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.vehicleOnStopLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.parametersTableLayoutPanel, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // VechicleStopUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "VechicleStopUserControl";
            this.parametersTableLayoutPanel.ResumeLayout(false);
            this.parametersTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minPeriodNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSavedRecordsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendPeriodNumericUpDown)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel parametersTableLayoutPanel;
        private Label minPeriodUnitsLabel;
        private Label minPeriodLabel;
        private Label minSavedRecordsLabel;
        private Label sendPeriodLabel;
        protected internal NumericUpDown minPeriodNumericUpDown;
        protected internal NumericUpDown minSavedRecordsNumericUpDown;
        protected internal NumericUpDown sendPeriodNumericUpDown;
        private Label sendPeriodUnitsLabel;
        private ToolTip defaultToolTip;
        private Label vehicleOnStopLabel;
        private TableLayoutPanel tableLayoutPanel1;
    }
}

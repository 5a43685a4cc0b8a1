namespace FM36XXConfigurator.Configuration
{
    partial class SystemUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemUserControl));
            this.sleepModeLabel = new System.Windows.Forms.Label();
            this.deepSleepTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sleepTimeoutUnitsLabel = new System.Windows.Forms.Label();
            this.sleepTimeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.DeepSleepStatusComboBox = new System.Windows.Forms.ComboBox();
            this.sleepTimeoutLabel = new System.Windows.Forms.Label();
            this.sleepSettingsLabel = new System.Windows.Forms.Label();
            this.analogInputSettingsLabel = new System.Windows.Forms.Label();
            this.analogInputValueRangeTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.AnalogInputRangeComboBox = new System.Windows.Forms.ComboBox();
            this.analogInputValueRangeLabel = new System.Windows.Forms.Label();
            this.movementDetectionSettingsLabel = new System.Windows.Forms.Label();
            this.movementDetectionTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.MovDetectionSourceComboBox = new System.Windows.Forms.ComboBox();
            this.stopDetectionSourceLabel = new System.Windows.Forms.Label();
            this.staticNavigationSettingsLabel = new System.Windows.Forms.Label();
            this.staticNavigationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.staticNavigationLabel = new System.Windows.Forms.Label();
            this.staticNavigationComboBox = new System.Windows.Forms.ComboBox();
            this.recordSettingsLabel = new System.Windows.Forms.Label();
            this.recordTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dismisTimeSinchronizationComboBox = new System.Windows.Forms.ComboBox();
            this.dismissTsLabel = new System.Windows.Forms.Label();
            this.gnssTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.gnssComboBox = new System.Windows.Forms.ComboBox();
            this.satelliteSystemLabel = new System.Windows.Forms.Label();
            this.gnssFixTmoNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.gnssSettingsLabel = new System.Windows.Forms.Label();
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ignitionSourceLabel = new System.Windows.Forms.Label();
            this.ignitionDetectionTmoNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ignitionSourceComboBox = new System.Windows.Forms.ComboBox();
            this.ignitionDetectionComboBox = new System.Windows.Forms.ComboBox();
            this.ignitionDetectionLabel = new System.Windows.Forms.Label();
            this.highVoltageLevelLabel = new System.Windows.Forms.Label();
            this.highVoltageLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.lowVoltageUnitsLabel = new System.Windows.Forms.Label();
            this.ignitionDetectionTimeoutSecondsLabel = new System.Windows.Forms.Label();
            this.highVoltageUnitsLabel = new System.Windows.Forms.Label();
            this.lowVoltageLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.lowVoltageLevelLabel = new System.Windows.Forms.Label();
            this.ignitionDetectionTimeoutLabel = new System.Windows.Forms.Label();
            this.ignitionSettingsLabel = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            this.deepSleepTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleepTimeoutNumericUpDown)).BeginInit();
            this.analogInputValueRangeTableLayoutPanel.SuspendLayout();
            this.movementDetectionTableLayoutPanel.SuspendLayout();
            this.staticNavigationTableLayoutPanel.SuspendLayout();
            this.recordTableLayoutPanel.SuspendLayout();
            this.gnssTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gnssFixTmoNumericUpDown)).BeginInit();
            this.mainTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ignitionDetectionTmoNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highVoltageLevelNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowVoltageLevelNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.mainTableLayoutPanel);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // sleepModeLabel
            // 
            resources.ApplyResources(this.sleepModeLabel, "sleepModeLabel");
            this.sleepModeLabel.Name = "sleepModeLabel";
            // 
            // deepSleepTableLayoutPanel
            // 
            resources.ApplyResources(this.deepSleepTableLayoutPanel, "deepSleepTableLayoutPanel");
            this.deepSleepTableLayoutPanel.Controls.Add(this.sleepTimeoutUnitsLabel, 2, 1);
            this.deepSleepTableLayoutPanel.Controls.Add(this.sleepTimeoutNumericUpDown, 1, 1);
            this.deepSleepTableLayoutPanel.Controls.Add(this.DeepSleepStatusComboBox, 1, 0);
            this.deepSleepTableLayoutPanel.Controls.Add(this.sleepTimeoutLabel, 0, 1);
            this.deepSleepTableLayoutPanel.Controls.Add(this.sleepModeLabel, 0, 0);
            this.deepSleepTableLayoutPanel.Name = "deepSleepTableLayoutPanel";
            // 
            // sleepTimeoutUnitsLabel
            // 
            resources.ApplyResources(this.sleepTimeoutUnitsLabel, "sleepTimeoutUnitsLabel");
            this.sleepTimeoutUnitsLabel.Name = "sleepTimeoutUnitsLabel";
            // 
            // sleepTimeoutNumericUpDown
            // 
            resources.ApplyResources(this.sleepTimeoutNumericUpDown, "sleepTimeoutNumericUpDown");
            this.sleepTimeoutNumericUpDown.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.sleepTimeoutNumericUpDown.Name = "sleepTimeoutNumericUpDown";
            // 
            // DeepSleepStatusComboBox
            // 
            resources.ApplyResources(this.DeepSleepStatusComboBox, "DeepSleepStatusComboBox");
            this.DeepSleepStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeepSleepStatusComboBox.FormattingEnabled = true;
            this.DeepSleepStatusComboBox.Name = "DeepSleepStatusComboBox";
            // 
            // sleepTimeoutLabel
            // 
            resources.ApplyResources(this.sleepTimeoutLabel, "sleepTimeoutLabel");
            this.sleepTimeoutLabel.Name = "sleepTimeoutLabel";
            // 
            // sleepSettingsLabel
            // 
            resources.ApplyResources(this.sleepSettingsLabel, "sleepSettingsLabel");
            this.sleepSettingsLabel.Name = "sleepSettingsLabel";
            // 
            // analogInputSettingsLabel
            // 
            resources.ApplyResources(this.analogInputSettingsLabel, "analogInputSettingsLabel");
            this.analogInputSettingsLabel.Name = "analogInputSettingsLabel";
            // 
            // analogInputValueRangeTableLayoutPanel
            // 
            resources.ApplyResources(this.analogInputValueRangeTableLayoutPanel, "analogInputValueRangeTableLayoutPanel");
            this.analogInputValueRangeTableLayoutPanel.Controls.Add(this.AnalogInputRangeComboBox, 1, 0);
            this.analogInputValueRangeTableLayoutPanel.Controls.Add(this.analogInputValueRangeLabel, 0, 0);
            this.analogInputValueRangeTableLayoutPanel.Name = "analogInputValueRangeTableLayoutPanel";
            // 
            // AnalogInputRangeComboBox
            // 
            resources.ApplyResources(this.AnalogInputRangeComboBox, "AnalogInputRangeComboBox");
            this.AnalogInputRangeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AnalogInputRangeComboBox.FormattingEnabled = true;
            this.AnalogInputRangeComboBox.Name = "AnalogInputRangeComboBox";
            // 
            // analogInputValueRangeLabel
            // 
            resources.ApplyResources(this.analogInputValueRangeLabel, "analogInputValueRangeLabel");
            this.analogInputValueRangeLabel.Name = "analogInputValueRangeLabel";
            // 
            // movementDetectionSettingsLabel
            // 
            resources.ApplyResources(this.movementDetectionSettingsLabel, "movementDetectionSettingsLabel");
            this.movementDetectionSettingsLabel.Name = "movementDetectionSettingsLabel";
            // 
            // movementDetectionTableLayoutPanel
            // 
            resources.ApplyResources(this.movementDetectionTableLayoutPanel, "movementDetectionTableLayoutPanel");
            this.movementDetectionTableLayoutPanel.Controls.Add(this.MovDetectionSourceComboBox, 1, 0);
            this.movementDetectionTableLayoutPanel.Controls.Add(this.stopDetectionSourceLabel, 0, 0);
            this.movementDetectionTableLayoutPanel.Name = "movementDetectionTableLayoutPanel";
            // 
            // MovDetectionSourceComboBox
            // 
            resources.ApplyResources(this.MovDetectionSourceComboBox, "MovDetectionSourceComboBox");
            this.MovDetectionSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MovDetectionSourceComboBox.FormattingEnabled = true;
            this.MovDetectionSourceComboBox.Name = "MovDetectionSourceComboBox";
            // 
            // stopDetectionSourceLabel
            // 
            resources.ApplyResources(this.stopDetectionSourceLabel, "stopDetectionSourceLabel");
            this.stopDetectionSourceLabel.Name = "stopDetectionSourceLabel";
            // 
            // staticNavigationSettingsLabel
            // 
            resources.ApplyResources(this.staticNavigationSettingsLabel, "staticNavigationSettingsLabel");
            this.staticNavigationSettingsLabel.Name = "staticNavigationSettingsLabel";
            // 
            // staticNavigationTableLayoutPanel
            // 
            resources.ApplyResources(this.staticNavigationTableLayoutPanel, "staticNavigationTableLayoutPanel");
            this.staticNavigationTableLayoutPanel.Controls.Add(this.staticNavigationLabel, 0, 0);
            this.staticNavigationTableLayoutPanel.Controls.Add(this.staticNavigationComboBox, 1, 0);
            this.staticNavigationTableLayoutPanel.Name = "staticNavigationTableLayoutPanel";
            // 
            // staticNavigationLabel
            // 
            resources.ApplyResources(this.staticNavigationLabel, "staticNavigationLabel");
            this.staticNavigationLabel.Name = "staticNavigationLabel";
            // 
            // staticNavigationComboBox
            // 
            resources.ApplyResources(this.staticNavigationComboBox, "staticNavigationComboBox");
            this.staticNavigationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.staticNavigationComboBox.FormattingEnabled = true;
            this.staticNavigationComboBox.Name = "staticNavigationComboBox";
            // 
            // recordSettingsLabel
            // 
            resources.ApplyResources(this.recordSettingsLabel, "recordSettingsLabel");
            this.recordSettingsLabel.Name = "recordSettingsLabel";
            // 
            // recordTableLayoutPanel
            // 
            resources.ApplyResources(this.recordTableLayoutPanel, "recordTableLayoutPanel");
            this.recordTableLayoutPanel.Controls.Add(this.dismisTimeSinchronizationComboBox, 1, 0);
            this.recordTableLayoutPanel.Controls.Add(this.dismissTsLabel, 0, 0);
            this.recordTableLayoutPanel.Name = "recordTableLayoutPanel";
            // 
            // dismisTimeSinchronizationComboBox
            // 
            resources.ApplyResources(this.dismisTimeSinchronizationComboBox, "dismisTimeSinchronizationComboBox");
            this.dismisTimeSinchronizationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dismisTimeSinchronizationComboBox.FormattingEnabled = true;
            this.dismisTimeSinchronizationComboBox.Name = "dismisTimeSinchronizationComboBox";
            // 
            // dismissTsLabel
            // 
            resources.ApplyResources(this.dismissTsLabel, "dismissTsLabel");
            this.dismissTsLabel.Name = "dismissTsLabel";
            // 
            // gnssTableLayoutPanel
            // 
            resources.ApplyResources(this.gnssTableLayoutPanel, "gnssTableLayoutPanel");
            this.gnssTableLayoutPanel.Controls.Add(this.label1, 0, 1);
            this.gnssTableLayoutPanel.Controls.Add(this.gnssComboBox, 1, 0);
            this.gnssTableLayoutPanel.Controls.Add(this.satelliteSystemLabel, 0, 0);
            this.gnssTableLayoutPanel.Controls.Add(this.gnssFixTmoNumericUpDown, 1, 1);
            this.gnssTableLayoutPanel.Controls.Add(this.label3, 2, 1);
            this.gnssTableLayoutPanel.Name = "gnssTableLayoutPanel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // gnssComboBox
            // 
            resources.ApplyResources(this.gnssComboBox, "gnssComboBox");
            this.gnssComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gnssComboBox.FormattingEnabled = true;
            this.gnssComboBox.Name = "gnssComboBox";
            // 
            // satelliteSystemLabel
            // 
            resources.ApplyResources(this.satelliteSystemLabel, "satelliteSystemLabel");
            this.satelliteSystemLabel.Name = "satelliteSystemLabel";
            // 
            // gnssFixTmoNumericUpDown
            // 
            resources.ApplyResources(this.gnssFixTmoNumericUpDown, "gnssFixTmoNumericUpDown");
            this.gnssFixTmoNumericUpDown.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.gnssFixTmoNumericUpDown.Name = "gnssFixTmoNumericUpDown";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // gnssSettingsLabel
            // 
            resources.ApplyResources(this.gnssSettingsLabel, "gnssSettingsLabel");
            this.gnssSettingsLabel.Name = "gnssSettingsLabel";
            // 
            // mainTableLayoutPanel
            // 
            resources.ApplyResources(this.mainTableLayoutPanel, "mainTableLayoutPanel");
            this.mainTableLayoutPanel.Controls.Add(this.tableLayoutPanel1, 0, 13);
            this.mainTableLayoutPanel.Controls.Add(this.ignitionSettingsLabel, 0, 12);
            this.mainTableLayoutPanel.Controls.Add(this.sleepSettingsLabel, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.gnssTableLayoutPanel, 0, 11);
            this.mainTableLayoutPanel.Controls.Add(this.deepSleepTableLayoutPanel, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.gnssSettingsLabel, 0, 10);
            this.mainTableLayoutPanel.Controls.Add(this.analogInputSettingsLabel, 0, 2);
            this.mainTableLayoutPanel.Controls.Add(this.recordTableLayoutPanel, 0, 9);
            this.mainTableLayoutPanel.Controls.Add(this.analogInputValueRangeTableLayoutPanel, 0, 3);
            this.mainTableLayoutPanel.Controls.Add(this.recordSettingsLabel, 0, 8);
            this.mainTableLayoutPanel.Controls.Add(this.movementDetectionSettingsLabel, 0, 4);
            this.mainTableLayoutPanel.Controls.Add(this.movementDetectionTableLayoutPanel, 0, 5);
            this.mainTableLayoutPanel.Controls.Add(this.staticNavigationTableLayoutPanel, 0, 7);
            this.mainTableLayoutPanel.Controls.Add(this.staticNavigationSettingsLabel, 0, 6);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.mainTableLayoutPanel.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ignitionSourceLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ignitionDetectionTmoNumericUpDown, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ignitionSourceComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ignitionDetectionComboBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ignitionDetectionLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.highVoltageLevelLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.highVoltageLevelNumericUpDown, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lowVoltageUnitsLabel, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.ignitionDetectionTimeoutSecondsLabel, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.highVoltageUnitsLabel, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lowVoltageLevelNumericUpDown, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lowVoltageLevelLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ignitionDetectionTimeoutLabel, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ignitionSourceLabel
            // 
            resources.ApplyResources(this.ignitionSourceLabel, "ignitionSourceLabel");
            this.ignitionSourceLabel.Name = "ignitionSourceLabel";
            // 
            // ignitionDetectionTmoNumericUpDown
            // 
            resources.ApplyResources(this.ignitionDetectionTmoNumericUpDown, "ignitionDetectionTmoNumericUpDown");
            this.ignitionDetectionTmoNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ignitionDetectionTmoNumericUpDown.Name = "ignitionDetectionTmoNumericUpDown";
            // 
            // ignitionSourceComboBox
            // 
            resources.ApplyResources(this.ignitionSourceComboBox, "ignitionSourceComboBox");
            this.ignitionSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ignitionSourceComboBox.FormattingEnabled = true;
            this.ignitionSourceComboBox.Name = "ignitionSourceComboBox";
            this.ignitionSourceComboBox.SelectedIndexChanged += new System.EventHandler(this.ignitionSourceComboBox_SelectedIndexChanged);
            // 
            // ignitionDetectionComboBox
            // 
            resources.ApplyResources(this.ignitionDetectionComboBox, "ignitionDetectionComboBox");
            this.ignitionDetectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ignitionDetectionComboBox.FormattingEnabled = true;
            this.ignitionDetectionComboBox.Name = "ignitionDetectionComboBox";
            this.ignitionDetectionComboBox.SelectedIndexChanged += new System.EventHandler(this.ignitionDetectionComboBox_SelectedIndexChanged);
            // 
            // ignitionDetectionLabel
            // 
            resources.ApplyResources(this.ignitionDetectionLabel, "ignitionDetectionLabel");
            this.ignitionDetectionLabel.Name = "ignitionDetectionLabel";
            // 
            // highVoltageLevelLabel
            // 
            resources.ApplyResources(this.highVoltageLevelLabel, "highVoltageLevelLabel");
            this.highVoltageLevelLabel.Name = "highVoltageLevelLabel";
            // 
            // highVoltageLevelNumericUpDown
            // 
            resources.ApplyResources(this.highVoltageLevelNumericUpDown, "highVoltageLevelNumericUpDown");
            this.highVoltageLevelNumericUpDown.Name = "highVoltageLevelNumericUpDown";
            this.highVoltageLevelNumericUpDown.ValueChanged += new System.EventHandler(this.highVoltageLevelNumericUpDown_ValueChanged);
            // 
            // lowVoltageUnitsLabel
            // 
            resources.ApplyResources(this.lowVoltageUnitsLabel, "lowVoltageUnitsLabel");
            this.lowVoltageUnitsLabel.Name = "lowVoltageUnitsLabel";
            // 
            // ignitionDetectionTimeoutSecondsLabel
            // 
            resources.ApplyResources(this.ignitionDetectionTimeoutSecondsLabel, "ignitionDetectionTimeoutSecondsLabel");
            this.ignitionDetectionTimeoutSecondsLabel.Name = "ignitionDetectionTimeoutSecondsLabel";
            // 
            // highVoltageUnitsLabel
            // 
            resources.ApplyResources(this.highVoltageUnitsLabel, "highVoltageUnitsLabel");
            this.highVoltageUnitsLabel.Name = "highVoltageUnitsLabel";
            // 
            // lowVoltageLevelNumericUpDown
            // 
            resources.ApplyResources(this.lowVoltageLevelNumericUpDown, "lowVoltageLevelNumericUpDown");
            this.lowVoltageLevelNumericUpDown.Name = "lowVoltageLevelNumericUpDown";
            this.lowVoltageLevelNumericUpDown.ValueChanged += new System.EventHandler(this.lowVoltageLevelNumericUpDown_ValueChanged);
            // 
            // lowVoltageLevelLabel
            // 
            resources.ApplyResources(this.lowVoltageLevelLabel, "lowVoltageLevelLabel");
            this.lowVoltageLevelLabel.Name = "lowVoltageLevelLabel";
            // 
            // ignitionDetectionTimeoutLabel
            // 
            resources.ApplyResources(this.ignitionDetectionTimeoutLabel, "ignitionDetectionTimeoutLabel");
            this.ignitionDetectionTimeoutLabel.Name = "ignitionDetectionTimeoutLabel";
            // 
            // ignitionSettingsLabel
            // 
            resources.ApplyResources(this.ignitionSettingsLabel, "ignitionSettingsLabel");
            this.ignitionSettingsLabel.Name = "ignitionSettingsLabel";
            // 
            // SystemUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.MinimumSize = new System.Drawing.Size(201, 56);
            this.Name = "SystemUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.deepSleepTableLayoutPanel.ResumeLayout(false);
            this.deepSleepTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleepTimeoutNumericUpDown)).EndInit();
            this.analogInputValueRangeTableLayoutPanel.ResumeLayout(false);
            this.analogInputValueRangeTableLayoutPanel.PerformLayout();
            this.movementDetectionTableLayoutPanel.ResumeLayout(false);
            this.movementDetectionTableLayoutPanel.PerformLayout();
            this.staticNavigationTableLayoutPanel.ResumeLayout(false);
            this.staticNavigationTableLayoutPanel.PerformLayout();
            this.recordTableLayoutPanel.ResumeLayout(false);
            this.recordTableLayoutPanel.PerformLayout();
            this.gnssTableLayoutPanel.ResumeLayout(false);
            this.gnssTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gnssFixTmoNumericUpDown)).EndInit();
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.mainTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ignitionDetectionTmoNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highVoltageLevelNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowVoltageLevelNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.Label movementDetectionSettingsLabel;
        private System.Windows.Forms.TableLayoutPanel movementDetectionTableLayoutPanel;
        private System.Windows.Forms.ComboBox MovDetectionSourceComboBox;
        private System.Windows.Forms.Label stopDetectionSourceLabel;
        private System.Windows.Forms.Label analogInputSettingsLabel;
        private System.Windows.Forms.TableLayoutPanel analogInputValueRangeTableLayoutPanel;
        private System.Windows.Forms.ComboBox AnalogInputRangeComboBox;
        private System.Windows.Forms.Label analogInputValueRangeLabel;
        private System.Windows.Forms.Label sleepSettingsLabel;
        private System.Windows.Forms.TableLayoutPanel deepSleepTableLayoutPanel;
        private System.Windows.Forms.ComboBox DeepSleepStatusComboBox;
        private System.Windows.Forms.Label sleepModeLabel;
        private System.Windows.Forms.Label staticNavigationSettingsLabel;
        private System.Windows.Forms.TableLayoutPanel staticNavigationTableLayoutPanel;
        private System.Windows.Forms.Label staticNavigationLabel;
        private System.Windows.Forms.NumericUpDown sleepTimeoutNumericUpDown;
        private System.Windows.Forms.Label sleepTimeoutLabel;
        private System.Windows.Forms.Label sleepTimeoutUnitsLabel;
        private System.Windows.Forms.TableLayoutPanel recordTableLayoutPanel;
        private System.Windows.Forms.Label dismissTsLabel;
        private System.Windows.Forms.Label recordSettingsLabel;
        private System.Windows.Forms.TableLayoutPanel gnssTableLayoutPanel;
        private System.Windows.Forms.ComboBox gnssComboBox;
        private System.Windows.Forms.Label satelliteSystemLabel;
        private System.Windows.Forms.Label gnssSettingsLabel;
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.Label ignitionSettingsLabel;
        private System.Windows.Forms.ComboBox dismisTimeSinchronizationComboBox;
        private System.Windows.Forms.ComboBox staticNavigationComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown gnssFixTmoNumericUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label ignitionSourceLabel;
        private System.Windows.Forms.NumericUpDown ignitionDetectionTmoNumericUpDown;
        private System.Windows.Forms.ComboBox ignitionSourceComboBox;
        private System.Windows.Forms.ComboBox ignitionDetectionComboBox;
        private System.Windows.Forms.Label ignitionDetectionLabel;
        private System.Windows.Forms.Label highVoltageLevelLabel;
        private System.Windows.Forms.NumericUpDown highVoltageLevelNumericUpDown;
        private System.Windows.Forms.Label lowVoltageUnitsLabel;
        private System.Windows.Forms.Label ignitionDetectionTimeoutSecondsLabel;
        private System.Windows.Forms.Label highVoltageUnitsLabel;
        private System.Windows.Forms.NumericUpDown lowVoltageLevelNumericUpDown;
        private System.Windows.Forms.Label lowVoltageLevelLabel;
        private System.Windows.Forms.Label ignitionDetectionTimeoutLabel;
    }
}

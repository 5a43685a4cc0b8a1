namespace FM36XXConfigurator.Configuration.FeaturesControls
{
    partial class ScenarioUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.GroupBox greenDrivingGroupBox;
        private System.Windows.Forms.TableLayoutPanel greenDrivingEnableTableLayoutPanel;
        private System.Windows.Forms.Label greenDrivingLabel;
        private System.Windows.Forms.GroupBox authorizedDrivingGroupBox;
        private System.Windows.Forms.TableLayoutPanel overSpeedingTableLayoutPanel;
        private System.Windows.Forms.Label maxSpeedLabel;
        private System.Windows.Forms.Label overSpeedingLabel;
        private System.Windows.Forms.Label maxSpeedUnitsLabel;
        private System.Windows.Forms.NumericUpDown maxSpeedNumericUpDown;
        private System.Windows.Forms.TableLayoutPanel greenDrivingTableLayoutPanel;
        private System.Windows.Forms.GroupBox overspeedingGroupBox;
        private System.Windows.Forms.ToolTip scenariosToolTip;
        private System.Windows.Forms.TableLayoutPanel ecoSliderTableLayout;
        private System.Windows.Forms.Label maxCorneringLabel;
        private System.Windows.Forms.Label maxAccelerationLabel;
        private System.Windows.Forms.Label maxBrakingLabel;
        private System.Windows.Forms.TableLayoutPanel sensitivityLabel2TableLayoutPanel;
        private System.Windows.Forms.Label lowSensitivity2Label;
        private System.Windows.Forms.Label highSensitivity2Label;
        private System.Windows.Forms.TableLayoutPanel sensitivityLabelTableLayoutPanel;
        private System.Windows.Forms.Label lowSensitivityLabel;
        private System.Windows.Forms.Label highSensitivityLabel;
        private ControlsEx.GreenDrivingSliderUserControl maxAccSliderUserControl;
        private ControlsEx.GreenDrivingSliderUserControl maxBrakeSliderUserControl;
        private ControlsEx.GreenDrivingSliderUserControl maxCornerSliderUserControl;
        private System.Windows.Forms.ComboBox greenDrivingComboBox;
        private System.Windows.Forms.ComboBox overSpeedingComboBox;
        private System.Windows.Forms.TableLayoutPanel jammingLayoutPanel;
        private System.Windows.Forms.ComboBox jammingComboBox;
        private System.Windows.Forms.Label jammingLabel;
        private System.Windows.Forms.Label jammingTimeoutlLabel;
        private System.Windows.Forms.ComboBox jammingDoutControlComboBox;
        private System.Windows.Forms.Label jammingDoutControlLabel;
        private System.Windows.Forms.NumericUpDown jammingTimeoutNumericUpDown;
        private System.Windows.Forms.Label JammingTimeoutUnitsLabel;
        private System.Windows.Forms.Label jammingPulseDurationLabel;
        private System.Windows.Forms.NumericUpDown jammingDoutDurationNumericUpDown;
        private System.Windows.Forms.Label JammingDout1DuraionUnitLabel;
        private System.Windows.Forms.Label greenDrivingDoutConrolLabel;
        private System.Windows.Forms.ComboBox greenDrivingDoutControlComboBox;
        private System.Windows.Forms.ComboBox overSpeedingDoutControlComboBox;
        private System.Windows.Forms.Label overSpeedingDouControlLabel;
        private System.Windows.Forms.GroupBox iButtonDetectionGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ComboBox iButtonDetectionComboBox;
        private System.Windows.Forms.Label iButtondetectionLabel;
        private System.Windows.Forms.ComboBox iButtonDetectionDoutControlComboBox;
        private System.Windows.Forms.Label iButtonDetectionDoutControlLabel;
        private System.Windows.Forms.Label GreenDrivingSourceLabel;
        private System.Windows.Forms.ComboBox greenDrivingSourceComboBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox idlingDoutControlComboBox;
        private System.Windows.Forms.NumericUpDown TimeToStationaryNumericUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown TimeToMovementNumericUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox immobilizerGroupBox;
        private System.Windows.Forms.TableLayoutPanel immobilizerTableLayoutPanel;
        private System.Windows.Forms.Label ignitionOffTimeoutLabel;
        private System.Windows.Forms.ComboBox immobilizerComboBox;
        private System.Windows.Forms.Label imobilizerLabel;
        private System.Windows.Forms.Button iButtonsButton;
        private System.Windows.Forms.Label iButtonListLabel;
        private System.Windows.Forms.ComboBox immobilizerDoutConrolComboBox;
        private System.Windows.Forms.ComboBox iButtionListCheckingComboBox;
        private System.Windows.Forms.Label immobilaizerDoutControlLabel;
        private System.Windows.Forms.Label iButtionListCheckingLabel;
        private System.Windows.Forms.NumericUpDown ignitionOffTimeoutNumericUpDown;
        private System.Windows.Forms.Label ifnitionOffTimeoutSecondsLabel;
        private System.Windows.Forms.ComboBox IgnOnCntcomboBox1;
        private System.Windows.Forms.NumericUpDown IgnCounterValueNumericUpDown;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button setCounterButton;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox idlingComboBox;
        private System.Windows.Forms.Label attensionLabel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScenarioUserControl));
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.IgnOnCntcomboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.IgnCounterValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.setCounterButton = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.immobilizerGroupBox = new System.Windows.Forms.GroupBox();
            this.immobilizerTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ignitionOffTimeoutLabel = new System.Windows.Forms.Label();
            this.immobilizerComboBox = new System.Windows.Forms.ComboBox();
            this.imobilizerLabel = new System.Windows.Forms.Label();
            this.iButtonsButton = new System.Windows.Forms.Button();
            this.iButtonListLabel = new System.Windows.Forms.Label();
            this.immobilizerDoutConrolComboBox = new System.Windows.Forms.ComboBox();
            this.iButtionListCheckingComboBox = new System.Windows.Forms.ComboBox();
            this.immobilaizerDoutControlLabel = new System.Windows.Forms.Label();
            this.iButtionListCheckingLabel = new System.Windows.Forms.Label();
            this.ignitionOffTimeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ifnitionOffTimeoutSecondsLabel = new System.Windows.Forms.Label();
            this.greenDrivingGroupBox = new System.Windows.Forms.GroupBox();
            this.greenDrivingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ecoSliderTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.sensitivityLabel2TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lowSensitivity2Label = new System.Windows.Forms.Label();
            this.highSensitivity2Label = new System.Windows.Forms.Label();
            this.sensitivityLabelTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lowSensitivityLabel = new System.Windows.Forms.Label();
            this.highSensitivityLabel = new System.Windows.Forms.Label();
            this.maxAccSliderUserControl = new FM36XXConfigurator.Configuration.ControlsEx.GreenDrivingSliderUserControl();
            this.maxBrakeSliderUserControl = new FM36XXConfigurator.Configuration.ControlsEx.GreenDrivingSliderUserControl();
            this.maxCornerSliderUserControl = new FM36XXConfigurator.Configuration.ControlsEx.GreenDrivingSliderUserControl();
            this.maxAccelerationLabel = new System.Windows.Forms.Label();
            this.maxCorneringLabel = new System.Windows.Forms.Label();
            this.maxBrakingLabel = new System.Windows.Forms.Label();
            this.greenDrivingEnableTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.GreenDrivingSourceLabel = new System.Windows.Forms.Label();
            this.greenDrivingDoutConrolLabel = new System.Windows.Forms.Label();
            this.greenDrivingLabel = new System.Windows.Forms.Label();
            this.greenDrivingComboBox = new System.Windows.Forms.ComboBox();
            this.greenDrivingDoutControlComboBox = new System.Windows.Forms.ComboBox();
            this.greenDrivingSourceComboBox = new System.Windows.Forms.ComboBox();
            this.authorizedDrivingGroupBox = new System.Windows.Forms.GroupBox();
            this.jammingLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.jammingComboBox = new System.Windows.Forms.ComboBox();
            this.jammingLabel = new System.Windows.Forms.Label();
            this.jammingPulseDurationLabel = new System.Windows.Forms.Label();
            this.jammingDoutDurationNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.JammingDout1DuraionUnitLabel = new System.Windows.Forms.Label();
            this.jammingDoutControlComboBox = new System.Windows.Forms.ComboBox();
            this.jammingDoutControlLabel = new System.Windows.Forms.Label();
            this.jammingTimeoutlLabel = new System.Windows.Forms.Label();
            this.jammingTimeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.JammingTimeoutUnitsLabel = new System.Windows.Forms.Label();
            this.iButtonDetectionGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.iButtonDetectionComboBox = new System.Windows.Forms.ComboBox();
            this.iButtondetectionLabel = new System.Windows.Forms.Label();
            this.iButtonDetectionDoutControlComboBox = new System.Windows.Forms.ComboBox();
            this.iButtonDetectionDoutControlLabel = new System.Windows.Forms.Label();
            this.overspeedingGroupBox = new System.Windows.Forms.GroupBox();
            this.overSpeedingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.overSpeedingComboBox = new System.Windows.Forms.ComboBox();
            this.overSpeedingLabel = new System.Windows.Forms.Label();
            this.overSpeedingDoutControlComboBox = new System.Windows.Forms.ComboBox();
            this.maxSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.overSpeedingDouControlLabel = new System.Windows.Forms.Label();
            this.maxSpeedLabel = new System.Windows.Forms.Label();
            this.maxSpeedUnitsLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.idlingDoutControlComboBox = new System.Windows.Forms.ComboBox();
            this.TimeToStationaryNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TimeToMovementNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.idlingComboBox = new System.Windows.Forms.ComboBox();
            this.attensionLabel = new System.Windows.Forms.Label();
            this.scenariosToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mainGroupBox.SuspendLayout();
            this.mainTableLayoutPanel.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IgnCounterValueNumericUpDown)).BeginInit();
            this.immobilizerGroupBox.SuspendLayout();
            this.immobilizerTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ignitionOffTimeoutNumericUpDown)).BeginInit();
            this.greenDrivingGroupBox.SuspendLayout();
            this.greenDrivingTableLayoutPanel.SuspendLayout();
            this.ecoSliderTableLayout.SuspendLayout();
            this.sensitivityLabel2TableLayoutPanel.SuspendLayout();
            this.sensitivityLabelTableLayoutPanel.SuspendLayout();
            this.greenDrivingEnableTableLayoutPanel.SuspendLayout();
            this.authorizedDrivingGroupBox.SuspendLayout();
            this.jammingLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jammingDoutDurationNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jammingTimeoutNumericUpDown)).BeginInit();
            this.iButtonDetectionGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.overspeedingGroupBox.SuspendLayout();
            this.overSpeedingTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxSpeedNumericUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeToStationaryNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeToMovementNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.mainTableLayoutPanel);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // mainTableLayoutPanel
            // 
            resources.ApplyResources(this.mainTableLayoutPanel, "mainTableLayoutPanel");
            this.mainTableLayoutPanel.Controls.Add(this.groupBox3, 0, 6);
            this.mainTableLayoutPanel.Controls.Add(this.immobilizerGroupBox, 1, 3);
            this.mainTableLayoutPanel.Controls.Add(this.greenDrivingGroupBox, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.authorizedDrivingGroupBox, 1, 1);
            this.mainTableLayoutPanel.Controls.Add(this.iButtonDetectionGroupBox, 1, 2);
            this.mainTableLayoutPanel.Controls.Add(this.overspeedingGroupBox, 0, 3);
            this.mainTableLayoutPanel.Controls.Add(this.groupBox1, 0, 4);
            this.mainTableLayoutPanel.Controls.Add(this.attensionLabel, 0, 0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.IgnOnCntcomboBox1, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.IgnCounterValueNumericUpDown, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label8, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.setCounterButton, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.label10, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label11, 1, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // IgnOnCntcomboBox1
            // 
            resources.ApplyResources(this.IgnOnCntcomboBox1, "IgnOnCntcomboBox1");
            this.IgnOnCntcomboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IgnOnCntcomboBox1.FormattingEnabled = true;
            this.IgnOnCntcomboBox1.Name = "IgnOnCntcomboBox1";
            this.IgnOnCntcomboBox1.SelectedIndexChanged += new System.EventHandler(this.IgnOnCntcomboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // IgnCounterValueNumericUpDown
            // 
            resources.ApplyResources(this.IgnCounterValueNumericUpDown, "IgnCounterValueNumericUpDown");
            this.IgnCounterValueNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.IgnCounterValueNumericUpDown.Name = "IgnCounterValueNumericUpDown";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // setCounterButton
            // 
            resources.ApplyResources(this.setCounterButton, "setCounterButton");
            this.setCounterButton.Name = "setCounterButton";
            this.setCounterButton.UseVisualStyleBackColor = true;
            this.setCounterButton.Click += new System.EventHandler(this.setCounterButton_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // immobilizerGroupBox
            // 
            this.immobilizerGroupBox.Controls.Add(this.immobilizerTableLayoutPanel);
            resources.ApplyResources(this.immobilizerGroupBox, "immobilizerGroupBox");
            this.immobilizerGroupBox.Name = "immobilizerGroupBox";
            this.mainTableLayoutPanel.SetRowSpan(this.immobilizerGroupBox, 2);
            this.immobilizerGroupBox.TabStop = false;
            // 
            // immobilizerTableLayoutPanel
            // 
            resources.ApplyResources(this.immobilizerTableLayoutPanel, "immobilizerTableLayoutPanel");
            this.immobilizerTableLayoutPanel.Controls.Add(this.ignitionOffTimeoutLabel, 0, 5);
            this.immobilizerTableLayoutPanel.Controls.Add(this.immobilizerComboBox, 1, 0);
            this.immobilizerTableLayoutPanel.Controls.Add(this.imobilizerLabel, 0, 0);
            this.immobilizerTableLayoutPanel.Controls.Add(this.iButtonsButton, 1, 4);
            this.immobilizerTableLayoutPanel.Controls.Add(this.iButtonListLabel, 0, 4);
            this.immobilizerTableLayoutPanel.Controls.Add(this.immobilizerDoutConrolComboBox, 1, 2);
            this.immobilizerTableLayoutPanel.Controls.Add(this.iButtionListCheckingComboBox, 1, 3);
            this.immobilizerTableLayoutPanel.Controls.Add(this.immobilaizerDoutControlLabel, 0, 2);
            this.immobilizerTableLayoutPanel.Controls.Add(this.iButtionListCheckingLabel, 0, 3);
            this.immobilizerTableLayoutPanel.Controls.Add(this.ignitionOffTimeoutNumericUpDown, 1, 5);
            this.immobilizerTableLayoutPanel.Controls.Add(this.ifnitionOffTimeoutSecondsLabel, 2, 5);
            this.immobilizerTableLayoutPanel.Name = "immobilizerTableLayoutPanel";
            // 
            // ignitionOffTimeoutLabel
            // 
            resources.ApplyResources(this.ignitionOffTimeoutLabel, "ignitionOffTimeoutLabel");
            this.ignitionOffTimeoutLabel.Name = "ignitionOffTimeoutLabel";
            // 
            // immobilizerComboBox
            // 
            resources.ApplyResources(this.immobilizerComboBox, "immobilizerComboBox");
            this.immobilizerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.immobilizerComboBox.FormattingEnabled = true;
            this.immobilizerComboBox.Name = "immobilizerComboBox";
            this.immobilizerComboBox.SelectedIndexChanged += new System.EventHandler(this.immobilizerComboBox_SelectedIndexChanged);
            // 
            // imobilizerLabel
            // 
            resources.ApplyResources(this.imobilizerLabel, "imobilizerLabel");
            this.imobilizerLabel.Name = "imobilizerLabel";
            // 
            // iButtonsButton
            // 
            resources.ApplyResources(this.iButtonsButton, "iButtonsButton");
            this.iButtonsButton.Name = "iButtonsButton";
            this.iButtonsButton.UseVisualStyleBackColor = true;
            this.iButtonsButton.Click += new System.EventHandler(this.iButtonsButton_Click);
            // 
            // iButtonListLabel
            // 
            resources.ApplyResources(this.iButtonListLabel, "iButtonListLabel");
            this.iButtonListLabel.Name = "iButtonListLabel";
            // 
            // immobilizerDoutConrolComboBox
            // 
            resources.ApplyResources(this.immobilizerDoutConrolComboBox, "immobilizerDoutConrolComboBox");
            this.immobilizerDoutConrolComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.immobilizerDoutConrolComboBox.FormattingEnabled = true;
            this.immobilizerDoutConrolComboBox.Name = "immobilizerDoutConrolComboBox";
            this.immobilizerDoutConrolComboBox.SelectedIndexChanged += new System.EventHandler(this.immobilizerDoutControlComboBox_SelectedIndexChanged);
            // 
            // iButtionListCheckingComboBox
            // 
            resources.ApplyResources(this.iButtionListCheckingComboBox, "iButtionListCheckingComboBox");
            this.iButtionListCheckingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.iButtionListCheckingComboBox.FormattingEnabled = true;
            this.iButtionListCheckingComboBox.Name = "iButtionListCheckingComboBox";
            this.iButtionListCheckingComboBox.SelectedIndexChanged += new System.EventHandler(this.iButtonComboBox_SelectedIndexChanged);
            // 
            // immobilaizerDoutControlLabel
            // 
            resources.ApplyResources(this.immobilaizerDoutControlLabel, "immobilaizerDoutControlLabel");
            this.immobilaizerDoutControlLabel.Name = "immobilaizerDoutControlLabel";
            // 
            // iButtionListCheckingLabel
            // 
            resources.ApplyResources(this.iButtionListCheckingLabel, "iButtionListCheckingLabel");
            this.iButtionListCheckingLabel.Name = "iButtionListCheckingLabel";
            // 
            // ignitionOffTimeoutNumericUpDown
            // 
            resources.ApplyResources(this.ignitionOffTimeoutNumericUpDown, "ignitionOffTimeoutNumericUpDown");
            this.ignitionOffTimeoutNumericUpDown.Maximum = new decimal(new int[] {
            65530,
            0,
            0,
            0});
            this.ignitionOffTimeoutNumericUpDown.Name = "ignitionOffTimeoutNumericUpDown";
            // 
            // ifnitionOffTimeoutSecondsLabel
            // 
            resources.ApplyResources(this.ifnitionOffTimeoutSecondsLabel, "ifnitionOffTimeoutSecondsLabel");
            this.ifnitionOffTimeoutSecondsLabel.Name = "ifnitionOffTimeoutSecondsLabel";
            // 
            // greenDrivingGroupBox
            // 
            resources.ApplyResources(this.greenDrivingGroupBox, "greenDrivingGroupBox");
            this.greenDrivingGroupBox.Controls.Add(this.greenDrivingTableLayoutPanel);
            this.greenDrivingGroupBox.Name = "greenDrivingGroupBox";
            this.mainTableLayoutPanel.SetRowSpan(this.greenDrivingGroupBox, 2);
            this.greenDrivingGroupBox.TabStop = false;
            // 
            // greenDrivingTableLayoutPanel
            // 
            resources.ApplyResources(this.greenDrivingTableLayoutPanel, "greenDrivingTableLayoutPanel");
            this.greenDrivingTableLayoutPanel.Controls.Add(this.ecoSliderTableLayout, 0, 1);
            this.greenDrivingTableLayoutPanel.Controls.Add(this.greenDrivingEnableTableLayoutPanel, 0, 0);
            this.greenDrivingTableLayoutPanel.Name = "greenDrivingTableLayoutPanel";
            // 
            // ecoSliderTableLayout
            // 
            resources.ApplyResources(this.ecoSliderTableLayout, "ecoSliderTableLayout");
            this.ecoSliderTableLayout.Controls.Add(this.sensitivityLabel2TableLayoutPanel, 1, 4);
            this.ecoSliderTableLayout.Controls.Add(this.sensitivityLabelTableLayoutPanel, 1, 0);
            this.ecoSliderTableLayout.Controls.Add(this.maxAccSliderUserControl, 1, 1);
            this.ecoSliderTableLayout.Controls.Add(this.maxBrakeSliderUserControl, 1, 2);
            this.ecoSliderTableLayout.Controls.Add(this.maxCornerSliderUserControl, 1, 3);
            this.ecoSliderTableLayout.Controls.Add(this.maxAccelerationLabel, 0, 1);
            this.ecoSliderTableLayout.Controls.Add(this.maxCorneringLabel, 0, 2);
            this.ecoSliderTableLayout.Controls.Add(this.maxBrakingLabel, 0, 3);
            this.ecoSliderTableLayout.Name = "ecoSliderTableLayout";
            // 
            // sensitivityLabel2TableLayoutPanel
            // 
            resources.ApplyResources(this.sensitivityLabel2TableLayoutPanel, "sensitivityLabel2TableLayoutPanel");
            this.sensitivityLabel2TableLayoutPanel.Controls.Add(this.lowSensitivity2Label, 0, 0);
            this.sensitivityLabel2TableLayoutPanel.Controls.Add(this.highSensitivity2Label, 1, 0);
            this.sensitivityLabel2TableLayoutPanel.Name = "sensitivityLabel2TableLayoutPanel";
            // 
            // lowSensitivity2Label
            // 
            resources.ApplyResources(this.lowSensitivity2Label, "lowSensitivity2Label");
            this.lowSensitivity2Label.Name = "lowSensitivity2Label";
            // 
            // highSensitivity2Label
            // 
            resources.ApplyResources(this.highSensitivity2Label, "highSensitivity2Label");
            this.highSensitivity2Label.Name = "highSensitivity2Label";
            // 
            // sensitivityLabelTableLayoutPanel
            // 
            resources.ApplyResources(this.sensitivityLabelTableLayoutPanel, "sensitivityLabelTableLayoutPanel");
            this.sensitivityLabelTableLayoutPanel.Controls.Add(this.lowSensitivityLabel, 0, 0);
            this.sensitivityLabelTableLayoutPanel.Controls.Add(this.highSensitivityLabel, 1, 0);
            this.sensitivityLabelTableLayoutPanel.Name = "sensitivityLabelTableLayoutPanel";
            // 
            // lowSensitivityLabel
            // 
            resources.ApplyResources(this.lowSensitivityLabel, "lowSensitivityLabel");
            this.lowSensitivityLabel.Name = "lowSensitivityLabel";
            // 
            // highSensitivityLabel
            // 
            resources.ApplyResources(this.highSensitivityLabel, "highSensitivityLabel");
            this.highSensitivityLabel.Name = "highSensitivityLabel";
            // 
            // maxAccSliderUserControl
            // 
            resources.ApplyResources(this.maxAccSliderUserControl, "maxAccSliderUserControl");
            this.maxAccSliderUserControl.Name = "maxAccSliderUserControl";
            this.maxAccSliderUserControl.Value = 2;
            // 
            // maxBrakeSliderUserControl
            // 
            resources.ApplyResources(this.maxBrakeSliderUserControl, "maxBrakeSliderUserControl");
            this.maxBrakeSliderUserControl.Name = "maxBrakeSliderUserControl";
            this.maxBrakeSliderUserControl.Value = 2;
            // 
            // maxCornerSliderUserControl
            // 
            resources.ApplyResources(this.maxCornerSliderUserControl, "maxCornerSliderUserControl");
            this.maxCornerSliderUserControl.Name = "maxCornerSliderUserControl";
            this.maxCornerSliderUserControl.Value = 2;
            // 
            // maxAccelerationLabel
            // 
            resources.ApplyResources(this.maxAccelerationLabel, "maxAccelerationLabel");
            this.maxAccelerationLabel.Name = "maxAccelerationLabel";
            // 
            // maxCorneringLabel
            // 
            resources.ApplyResources(this.maxCorneringLabel, "maxCorneringLabel");
            this.maxCorneringLabel.Name = "maxCorneringLabel";
            // 
            // maxBrakingLabel
            // 
            resources.ApplyResources(this.maxBrakingLabel, "maxBrakingLabel");
            this.maxBrakingLabel.Name = "maxBrakingLabel";
            // 
            // greenDrivingEnableTableLayoutPanel
            // 
            resources.ApplyResources(this.greenDrivingEnableTableLayoutPanel, "greenDrivingEnableTableLayoutPanel");
            this.greenDrivingEnableTableLayoutPanel.Controls.Add(this.GreenDrivingSourceLabel, 0, 2);
            this.greenDrivingEnableTableLayoutPanel.Controls.Add(this.greenDrivingDoutConrolLabel, 0, 1);
            this.greenDrivingEnableTableLayoutPanel.Controls.Add(this.greenDrivingLabel, 0, 0);
            this.greenDrivingEnableTableLayoutPanel.Controls.Add(this.greenDrivingComboBox, 1, 0);
            this.greenDrivingEnableTableLayoutPanel.Controls.Add(this.greenDrivingDoutControlComboBox, 1, 1);
            this.greenDrivingEnableTableLayoutPanel.Controls.Add(this.greenDrivingSourceComboBox, 1, 2);
            this.greenDrivingEnableTableLayoutPanel.Name = "greenDrivingEnableTableLayoutPanel";
            // 
            // GreenDrivingSourceLabel
            // 
            resources.ApplyResources(this.GreenDrivingSourceLabel, "GreenDrivingSourceLabel");
            this.GreenDrivingSourceLabel.Name = "GreenDrivingSourceLabel";
            // 
            // greenDrivingDoutConrolLabel
            // 
            resources.ApplyResources(this.greenDrivingDoutConrolLabel, "greenDrivingDoutConrolLabel");
            this.greenDrivingDoutConrolLabel.Name = "greenDrivingDoutConrolLabel";
            // 
            // greenDrivingLabel
            // 
            resources.ApplyResources(this.greenDrivingLabel, "greenDrivingLabel");
            this.greenDrivingLabel.Name = "greenDrivingLabel";
            // 
            // greenDrivingComboBox
            // 
            resources.ApplyResources(this.greenDrivingComboBox, "greenDrivingComboBox");
            this.greenDrivingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.greenDrivingComboBox.FormattingEnabled = true;
            this.greenDrivingComboBox.Name = "greenDrivingComboBox";
            this.greenDrivingComboBox.SelectedIndexChanged += new System.EventHandler(this.greenDrivingComboBox_SelectedIndexChanged);
            // 
            // greenDrivingDoutControlComboBox
            // 
            resources.ApplyResources(this.greenDrivingDoutControlComboBox, "greenDrivingDoutControlComboBox");
            this.greenDrivingDoutControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.greenDrivingDoutControlComboBox.FormattingEnabled = true;
            this.greenDrivingDoutControlComboBox.Name = "greenDrivingDoutControlComboBox";
            this.greenDrivingDoutControlComboBox.SelectedIndexChanged += new System.EventHandler(this.greenDrivingDoutControlComboBox_SelectedIndexChanged);
            // 
            // greenDrivingSourceComboBox
            // 
            resources.ApplyResources(this.greenDrivingSourceComboBox, "greenDrivingSourceComboBox");
            this.greenDrivingSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.greenDrivingSourceComboBox.FormattingEnabled = true;
            this.greenDrivingSourceComboBox.Name = "greenDrivingSourceComboBox";
            // 
            // authorizedDrivingGroupBox
            // 
            resources.ApplyResources(this.authorizedDrivingGroupBox, "authorizedDrivingGroupBox");
            this.authorizedDrivingGroupBox.Controls.Add(this.jammingLayoutPanel);
            this.authorizedDrivingGroupBox.Name = "authorizedDrivingGroupBox";
            this.authorizedDrivingGroupBox.TabStop = false;
            // 
            // jammingLayoutPanel
            // 
            resources.ApplyResources(this.jammingLayoutPanel, "jammingLayoutPanel");
            this.jammingLayoutPanel.Controls.Add(this.jammingComboBox, 1, 0);
            this.jammingLayoutPanel.Controls.Add(this.jammingLabel, 0, 0);
            this.jammingLayoutPanel.Controls.Add(this.jammingPulseDurationLabel, 0, 2);
            this.jammingLayoutPanel.Controls.Add(this.jammingDoutDurationNumericUpDown, 1, 2);
            this.jammingLayoutPanel.Controls.Add(this.JammingDout1DuraionUnitLabel, 2, 2);
            this.jammingLayoutPanel.Controls.Add(this.jammingDoutControlComboBox, 1, 1);
            this.jammingLayoutPanel.Controls.Add(this.jammingDoutControlLabel, 0, 1);
            this.jammingLayoutPanel.Controls.Add(this.jammingTimeoutlLabel, 0, 3);
            this.jammingLayoutPanel.Controls.Add(this.jammingTimeoutNumericUpDown, 1, 3);
            this.jammingLayoutPanel.Controls.Add(this.JammingTimeoutUnitsLabel, 2, 3);
            this.jammingLayoutPanel.Name = "jammingLayoutPanel";
            // 
            // jammingComboBox
            // 
            resources.ApplyResources(this.jammingComboBox, "jammingComboBox");
            this.jammingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jammingComboBox.FormattingEnabled = true;
            this.jammingComboBox.Name = "jammingComboBox";
            this.jammingComboBox.SelectedIndexChanged += new System.EventHandler(this.JammingComboBox_SelectedIndexChanged);
            // 
            // jammingLabel
            // 
            resources.ApplyResources(this.jammingLabel, "jammingLabel");
            this.jammingLabel.Name = "jammingLabel";
            // 
            // jammingPulseDurationLabel
            // 
            resources.ApplyResources(this.jammingPulseDurationLabel, "jammingPulseDurationLabel");
            this.jammingPulseDurationLabel.Name = "jammingPulseDurationLabel";
            // 
            // jammingDoutDurationNumericUpDown
            // 
            resources.ApplyResources(this.jammingDoutDurationNumericUpDown, "jammingDoutDurationNumericUpDown");
            this.jammingDoutDurationNumericUpDown.Maximum = new decimal(new int[] {
            65530,
            0,
            0,
            0});
            this.jammingDoutDurationNumericUpDown.Name = "jammingDoutDurationNumericUpDown";
            // 
            // JammingDout1DuraionUnitLabel
            // 
            resources.ApplyResources(this.JammingDout1DuraionUnitLabel, "JammingDout1DuraionUnitLabel");
            this.JammingDout1DuraionUnitLabel.Name = "JammingDout1DuraionUnitLabel";
            // 
            // jammingDoutControlComboBox
            // 
            resources.ApplyResources(this.jammingDoutControlComboBox, "jammingDoutControlComboBox");
            this.jammingDoutControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jammingDoutControlComboBox.FormattingEnabled = true;
            this.jammingDoutControlComboBox.Name = "jammingDoutControlComboBox";
            this.jammingDoutControlComboBox.SelectedIndexChanged += new System.EventHandler(this.jammingDoutControlComboBox_SelectedIndexChanged);
            // 
            // jammingDoutControlLabel
            // 
            resources.ApplyResources(this.jammingDoutControlLabel, "jammingDoutControlLabel");
            this.jammingDoutControlLabel.Name = "jammingDoutControlLabel";
            // 
            // jammingTimeoutlLabel
            // 
            resources.ApplyResources(this.jammingTimeoutlLabel, "jammingTimeoutlLabel");
            this.jammingTimeoutlLabel.Name = "jammingTimeoutlLabel";
            // 
            // jammingTimeoutNumericUpDown
            // 
            resources.ApplyResources(this.jammingTimeoutNumericUpDown, "jammingTimeoutNumericUpDown");
            this.jammingTimeoutNumericUpDown.Maximum = new decimal(new int[] {
            65530,
            0,
            0,
            0});
            this.jammingTimeoutNumericUpDown.Name = "jammingTimeoutNumericUpDown";
            // 
            // JammingTimeoutUnitsLabel
            // 
            resources.ApplyResources(this.JammingTimeoutUnitsLabel, "JammingTimeoutUnitsLabel");
            this.JammingTimeoutUnitsLabel.Name = "JammingTimeoutUnitsLabel";
            // 
            // iButtonDetectionGroupBox
            // 
            resources.ApplyResources(this.iButtonDetectionGroupBox, "iButtonDetectionGroupBox");
            this.iButtonDetectionGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.iButtonDetectionGroupBox.Name = "iButtonDetectionGroupBox";
            this.iButtonDetectionGroupBox.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.iButtonDetectionComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.iButtondetectionLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.iButtonDetectionDoutControlComboBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.iButtonDetectionDoutControlLabel, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // iButtonDetectionComboBox
            // 
            resources.ApplyResources(this.iButtonDetectionComboBox, "iButtonDetectionComboBox");
            this.iButtonDetectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.iButtonDetectionComboBox.FormattingEnabled = true;
            this.iButtonDetectionComboBox.Name = "iButtonDetectionComboBox";
            this.iButtonDetectionComboBox.SelectedIndexChanged += new System.EventHandler(this.iButtonDetectionComboBox_SelectedIndexChanged);
            // 
            // iButtondetectionLabel
            // 
            resources.ApplyResources(this.iButtondetectionLabel, "iButtondetectionLabel");
            this.iButtondetectionLabel.Name = "iButtondetectionLabel";
            // 
            // iButtonDetectionDoutControlComboBox
            // 
            resources.ApplyResources(this.iButtonDetectionDoutControlComboBox, "iButtonDetectionDoutControlComboBox");
            this.iButtonDetectionDoutControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.iButtonDetectionDoutControlComboBox.FormattingEnabled = true;
            this.iButtonDetectionDoutControlComboBox.Name = "iButtonDetectionDoutControlComboBox";
            this.iButtonDetectionDoutControlComboBox.SelectedIndexChanged += new System.EventHandler(this.iButtonDetectionDoutControlComboBox_SelectedIndexChanged);
            // 
            // iButtonDetectionDoutControlLabel
            // 
            resources.ApplyResources(this.iButtonDetectionDoutControlLabel, "iButtonDetectionDoutControlLabel");
            this.iButtonDetectionDoutControlLabel.Name = "iButtonDetectionDoutControlLabel";
            // 
            // overspeedingGroupBox
            // 
            this.overspeedingGroupBox.Controls.Add(this.overSpeedingTableLayoutPanel);
            resources.ApplyResources(this.overspeedingGroupBox, "overspeedingGroupBox");
            this.overspeedingGroupBox.Name = "overspeedingGroupBox";
            this.overspeedingGroupBox.TabStop = false;
            // 
            // overSpeedingTableLayoutPanel
            // 
            resources.ApplyResources(this.overSpeedingTableLayoutPanel, "overSpeedingTableLayoutPanel");
            this.overSpeedingTableLayoutPanel.Controls.Add(this.overSpeedingComboBox, 1, 0);
            this.overSpeedingTableLayoutPanel.Controls.Add(this.overSpeedingLabel, 0, 0);
            this.overSpeedingTableLayoutPanel.Controls.Add(this.overSpeedingDoutControlComboBox, 1, 1);
            this.overSpeedingTableLayoutPanel.Controls.Add(this.maxSpeedNumericUpDown, 1, 2);
            this.overSpeedingTableLayoutPanel.Controls.Add(this.overSpeedingDouControlLabel, 0, 1);
            this.overSpeedingTableLayoutPanel.Controls.Add(this.maxSpeedLabel, 0, 2);
            this.overSpeedingTableLayoutPanel.Controls.Add(this.maxSpeedUnitsLabel, 2, 2);
            this.overSpeedingTableLayoutPanel.Name = "overSpeedingTableLayoutPanel";
            // 
            // overSpeedingComboBox
            // 
            resources.ApplyResources(this.overSpeedingComboBox, "overSpeedingComboBox");
            this.overSpeedingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.overSpeedingComboBox.FormattingEnabled = true;
            this.overSpeedingComboBox.Name = "overSpeedingComboBox";
            this.overSpeedingComboBox.SelectedIndexChanged += new System.EventHandler(this.overSpeedingComboBox_SelectedIndexChanged);
            // 
            // overSpeedingLabel
            // 
            resources.ApplyResources(this.overSpeedingLabel, "overSpeedingLabel");
            this.overSpeedingLabel.Name = "overSpeedingLabel";
            // 
            // overSpeedingDoutControlComboBox
            // 
            resources.ApplyResources(this.overSpeedingDoutControlComboBox, "overSpeedingDoutControlComboBox");
            this.overSpeedingDoutControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.overSpeedingDoutControlComboBox.FormattingEnabled = true;
            this.overSpeedingDoutControlComboBox.Name = "overSpeedingDoutControlComboBox";
            this.overSpeedingDoutControlComboBox.SelectedIndexChanged += new System.EventHandler(this.overSpeedingDoutControlComboBox_SelectedIndexChanged);
            // 
            // maxSpeedNumericUpDown
            // 
            resources.ApplyResources(this.maxSpeedNumericUpDown, "maxSpeedNumericUpDown");
            this.maxSpeedNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxSpeedNumericUpDown.Name = "maxSpeedNumericUpDown";
            // 
            // overSpeedingDouControlLabel
            // 
            resources.ApplyResources(this.overSpeedingDouControlLabel, "overSpeedingDouControlLabel");
            this.overSpeedingDouControlLabel.Name = "overSpeedingDouControlLabel";
            // 
            // maxSpeedLabel
            // 
            resources.ApplyResources(this.maxSpeedLabel, "maxSpeedLabel");
            this.maxSpeedLabel.Name = "maxSpeedLabel";
            // 
            // maxSpeedUnitsLabel
            // 
            resources.ApplyResources(this.maxSpeedUnitsLabel, "maxSpeedUnitsLabel");
            this.maxSpeedUnitsLabel.Name = "maxSpeedUnitsLabel";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.idlingDoutControlComboBox, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.TimeToStationaryNumericUpDown, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label4, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.TimeToMovementNumericUpDown, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label6, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.idlingComboBox, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // idlingDoutControlComboBox
            // 
            resources.ApplyResources(this.idlingDoutControlComboBox, "idlingDoutControlComboBox");
            this.idlingDoutControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.idlingDoutControlComboBox.FormattingEnabled = true;
            this.idlingDoutControlComboBox.Name = "idlingDoutControlComboBox";
            this.idlingDoutControlComboBox.SelectedIndexChanged += new System.EventHandler(this.idlingDoutControlComboBox_SelectedIndexChanged);
            // 
            // TimeToStationaryNumericUpDown
            // 
            resources.ApplyResources(this.TimeToStationaryNumericUpDown, "TimeToStationaryNumericUpDown");
            this.TimeToStationaryNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TimeToStationaryNumericUpDown.Name = "TimeToStationaryNumericUpDown";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // TimeToMovementNumericUpDown
            // 
            resources.ApplyResources(this.TimeToMovementNumericUpDown, "TimeToMovementNumericUpDown");
            this.TimeToMovementNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TimeToMovementNumericUpDown.Name = "TimeToMovementNumericUpDown";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // idlingComboBox
            // 
            resources.ApplyResources(this.idlingComboBox, "idlingComboBox");
            this.idlingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.idlingComboBox.FormattingEnabled = true;
            this.idlingComboBox.Name = "idlingComboBox";
            this.idlingComboBox.SelectedIndexChanged += new System.EventHandler(this.idlingComboBox_SelectedIndexChanged);
            // 
            // attensionLabel
            // 
            resources.ApplyResources(this.attensionLabel, "attensionLabel");
            this.mainTableLayoutPanel.SetColumnSpan(this.attensionLabel, 2);
            this.attensionLabel.ForeColor = System.Drawing.Color.Red;
            this.attensionLabel.Name = "attensionLabel";
            // 
            // ScenarioUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "ScenarioUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.mainTableLayoutPanel.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IgnCounterValueNumericUpDown)).EndInit();
            this.immobilizerGroupBox.ResumeLayout(false);
            this.immobilizerGroupBox.PerformLayout();
            this.immobilizerTableLayoutPanel.ResumeLayout(false);
            this.immobilizerTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ignitionOffTimeoutNumericUpDown)).EndInit();
            this.greenDrivingGroupBox.ResumeLayout(false);
            this.greenDrivingGroupBox.PerformLayout();
            this.greenDrivingTableLayoutPanel.ResumeLayout(false);
            this.greenDrivingTableLayoutPanel.PerformLayout();
            this.ecoSliderTableLayout.ResumeLayout(false);
            this.ecoSliderTableLayout.PerformLayout();
            this.sensitivityLabel2TableLayoutPanel.ResumeLayout(false);
            this.sensitivityLabel2TableLayoutPanel.PerformLayout();
            this.sensitivityLabelTableLayoutPanel.ResumeLayout(false);
            this.sensitivityLabelTableLayoutPanel.PerformLayout();
            this.greenDrivingEnableTableLayoutPanel.ResumeLayout(false);
            this.greenDrivingEnableTableLayoutPanel.PerformLayout();
            this.authorizedDrivingGroupBox.ResumeLayout(false);
            this.authorizedDrivingGroupBox.PerformLayout();
            this.jammingLayoutPanel.ResumeLayout(false);
            this.jammingLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jammingDoutDurationNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jammingTimeoutNumericUpDown)).EndInit();
            this.iButtonDetectionGroupBox.ResumeLayout(false);
            this.iButtonDetectionGroupBox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.overspeedingGroupBox.ResumeLayout(false);
            this.overSpeedingTableLayoutPanel.ResumeLayout(false);
            this.overSpeedingTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxSpeedNumericUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TimeToStationaryNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeToMovementNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

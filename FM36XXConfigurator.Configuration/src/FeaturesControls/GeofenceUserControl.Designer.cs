namespace FM36XXConfigurator.Configuration.FeaturesControls
{
    partial class GeofenceUserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeofenceUserControl));
            this.zoneSelectLabel = new System.Windows.Forms.Label();
            this.geofencingZoneComboBox = new System.Windows.Forms.ComboBox();
            this.frameTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.enterEventLabel = new System.Windows.Forms.Label();
            this.shapeTypeComboBox = new System.Windows.Forms.ComboBox();
            this.generateEventComboBox = new System.Windows.Forms.ComboBox();
            this.priorityComboBox = new System.Windows.Forms.ComboBox();
            this.priorityLabel = new System.Windows.Forms.Label();
            this.shapeLabel = new System.Windows.Forms.Label();
            this.geofenceParametersTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.frameBorderLabel = new System.Windows.Forms.Label();
            this.frameBorderSizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.frameBorderUnitsLabel = new System.Windows.Forms.Label();
            this.buttonZoomToAll = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.geofenceGroupBox = new System.Windows.Forms.GroupBox();
            this.circlTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.rLabelM = new System.Windows.Forms.Label();
            this.rNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.xNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.xLabelDeg = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.yNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pictureGeofencing = new System.Windows.Forms.PictureBox();
            this.mapControl = new Jalterex.MapControl.MapControl.MapControl();
            this.rectTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.y2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.x2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.x1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.y1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.x2UnitsLabel = new System.Windows.Forms.Label();
            this.y2UnitsLabel = new System.Windows.Forms.Label();
            this.x1UnitsLabel = new System.Windows.Forms.Label();
            this.y1UnitsLabel = new System.Windows.Forms.Label();
            this.y1Label = new System.Windows.Forms.Label();
            this.y2Label = new System.Windows.Forms.Label();
            this.x2Label = new System.Windows.Forms.Label();
            this.x1Label = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.mainGroupBox.SuspendLayout();
            this.frameTableLayoutPanel.SuspendLayout();
            this.geofenceParametersTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frameBorderSizeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.geofenceGroupBox.SuspendLayout();
            this.circlTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGeofencing)).BeginInit();
            this.rectTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.y2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.x2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.x1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.y1NumericUpDown)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            this.mainGroupBox.Controls.Add(this.panel1);
            // 
            // zoneSelectLabel
            // 
            resources.ApplyResources(this.zoneSelectLabel, "zoneSelectLabel");
            this.zoneSelectLabel.Name = "zoneSelectLabel";
            // 
            // geofencingZoneComboBox
            // 
            resources.ApplyResources(this.geofencingZoneComboBox, "geofencingZoneComboBox");
            this.geofencingZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.geofencingZoneComboBox.FormattingEnabled = true;
            this.geofencingZoneComboBox.Name = "geofencingZoneComboBox";
            this.geofencingZoneComboBox.SelectedIndexChanged += new System.EventHandler(this.zoneComboBox_SelectedIndexChanged);
            // 
            // frameTableLayoutPanel
            // 
            resources.ApplyResources(this.frameTableLayoutPanel, "frameTableLayoutPanel");
            this.frameTableLayoutPanel.Controls.Add(this.enterEventLabel, 0, 2);
            this.frameTableLayoutPanel.Controls.Add(this.shapeTypeComboBox, 1, 1);
            this.frameTableLayoutPanel.Controls.Add(this.generateEventComboBox, 1, 2);
            this.frameTableLayoutPanel.Controls.Add(this.priorityComboBox, 1, 0);
            this.frameTableLayoutPanel.Controls.Add(this.priorityLabel, 0, 0);
            this.frameTableLayoutPanel.Controls.Add(this.shapeLabel, 0, 1);
            this.frameTableLayoutPanel.Name = "frameTableLayoutPanel";
            // 
            // enterEventLabel
            // 
            resources.ApplyResources(this.enterEventLabel, "enterEventLabel");
            this.enterEventLabel.Name = "enterEventLabel";
            // 
            // shapeTypeComboBox
            // 
            resources.ApplyResources(this.shapeTypeComboBox, "shapeTypeComboBox");
            this.shapeTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shapeTypeComboBox.FormattingEnabled = true;
            this.shapeTypeComboBox.Name = "shapeTypeComboBox";
            this.shapeTypeComboBox.SelectedValueChanged += new System.EventHandler(this.shapeTypeComboBox_SelectedValueChanged);
            // 
            // generateEventComboBox
            // 
            this.generateEventComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.generateEventComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.generateEventComboBox, "generateEventComboBox");
            this.generateEventComboBox.Name = "generateEventComboBox";
            this.generateEventComboBox.SelectedIndexChanged += new System.EventHandler(this.generateEventComboBox_SelectedIndexChanged);
            // 
            // priorityComboBox
            // 
            this.priorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.priorityComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.priorityComboBox, "priorityComboBox");
            this.priorityComboBox.Name = "priorityComboBox";
            // 
            // priorityLabel
            // 
            resources.ApplyResources(this.priorityLabel, "priorityLabel");
            this.priorityLabel.Name = "priorityLabel";
            // 
            // shapeLabel
            // 
            resources.ApplyResources(this.shapeLabel, "shapeLabel");
            this.shapeLabel.Name = "shapeLabel";
            // 
            // geofenceParametersTableLayoutPanel
            // 
            resources.ApplyResources(this.geofenceParametersTableLayoutPanel, "geofenceParametersTableLayoutPanel");
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.geofencingZoneComboBox, 1, 1);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.zoneSelectLabel, 0, 1);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.frameBorderLabel, 0, 0);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.frameBorderSizeNumericUpDown, 1, 0);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.frameBorderUnitsLabel, 2, 0);
            this.geofenceParametersTableLayoutPanel.Controls.Add(this.buttonZoomToAll, 2, 1);
            this.geofenceParametersTableLayoutPanel.Name = "geofenceParametersTableLayoutPanel";
            // 
            // frameBorderLabel
            // 
            resources.ApplyResources(this.frameBorderLabel, "frameBorderLabel");
            this.frameBorderLabel.Name = "frameBorderLabel";
            // 
            // frameBorderSizeNumericUpDown
            // 
            resources.ApplyResources(this.frameBorderSizeNumericUpDown, "frameBorderSizeNumericUpDown");
            this.frameBorderSizeNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.frameBorderSizeNumericUpDown.Name = "frameBorderSizeNumericUpDown";
            this.frameBorderSizeNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // frameBorderUnitsLabel
            // 
            resources.ApplyResources(this.frameBorderUnitsLabel, "frameBorderUnitsLabel");
            this.frameBorderUnitsLabel.Name = "frameBorderUnitsLabel";
            // 
            // buttonZoomToAll
            // 
            this.buttonZoomToAll.Image = global::FM36XXConfigurator.Configuration.Properties.Resources.zoomall;
            resources.ApplyResources(this.buttonZoomToAll, "buttonZoomToAll");
            this.buttonZoomToAll.Name = "buttonZoomToAll";
            this.toolTip1.SetToolTip(this.buttonZoomToAll, resources.GetString("buttonZoomToAll.ToolTip"));
            this.buttonZoomToAll.UseVisualStyleBackColor = true;
            this.buttonZoomToAll.Click += new System.EventHandler(this.buttonZoomToAll_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // geofenceGroupBox
            // 
            resources.ApplyResources(this.geofenceGroupBox, "geofenceGroupBox");
            this.geofenceGroupBox.Controls.Add(this.circlTableLayoutPanel);
            this.geofenceGroupBox.Controls.Add(this.pictureGeofencing);
            this.geofenceGroupBox.Controls.Add(this.mapControl);
            this.geofenceGroupBox.Controls.Add(this.rectTableLayoutPanel);
            this.geofenceGroupBox.Controls.Add(this.geofenceParametersTableLayoutPanel);
            this.geofenceGroupBox.Controls.Add(this.frameTableLayoutPanel);
            this.geofenceGroupBox.Name = "geofenceGroupBox";
            this.geofenceGroupBox.TabStop = false;
            // 
            // circlTableLayoutPanel
            // 
            resources.ApplyResources(this.circlTableLayoutPanel, "circlTableLayoutPanel");
            this.circlTableLayoutPanel.Controls.Add(this.label10, 0, 2);
            this.circlTableLayoutPanel.Controls.Add(this.label9, 0, 0);
            this.circlTableLayoutPanel.Controls.Add(this.rLabelM, 2, 2);
            this.circlTableLayoutPanel.Controls.Add(this.rNumericUpDown, 1, 2);
            this.circlTableLayoutPanel.Controls.Add(this.label8, 0, 1);
            this.circlTableLayoutPanel.Controls.Add(this.xNumericUpDown, 1, 1);
            this.circlTableLayoutPanel.Controls.Add(this.xLabelDeg, 2, 1);
            this.circlTableLayoutPanel.Controls.Add(this.label1, 2, 0);
            this.circlTableLayoutPanel.Controls.Add(this.yNumericUpDown, 1, 0);
            this.circlTableLayoutPanel.Name = "circlTableLayoutPanel";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // rLabelM
            // 
            resources.ApplyResources(this.rLabelM, "rLabelM");
            this.rLabelM.Name = "rLabelM";
            // 
            // rNumericUpDown
            // 
            resources.ApplyResources(this.rNumericUpDown, "rNumericUpDown");
            this.rNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.rNumericUpDown.Name = "rNumericUpDown";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // xNumericUpDown
            // 
            this.xNumericUpDown.DecimalPlaces = 6;
            this.xNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            resources.ApplyResources(this.xNumericUpDown, "xNumericUpDown");
            this.xNumericUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.xNumericUpDown.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.xNumericUpDown.Name = "xNumericUpDown";
            // 
            // xLabelDeg
            // 
            resources.ApplyResources(this.xLabelDeg, "xLabelDeg");
            this.xLabelDeg.Name = "xLabelDeg";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // yNumericUpDown
            // 
            this.yNumericUpDown.DecimalPlaces = 6;
            this.yNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            resources.ApplyResources(this.yNumericUpDown, "yNumericUpDown");
            this.yNumericUpDown.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.yNumericUpDown.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.yNumericUpDown.Name = "yNumericUpDown";
            // 
            // pictureGeofencing
            // 
            resources.ApplyResources(this.pictureGeofencing, "pictureGeofencing");
            this.pictureGeofencing.Name = "pictureGeofencing";
            this.pictureGeofencing.TabStop = false;
            // 
            // mapControl
            // 
            resources.ApplyResources(this.mapControl, "mapControl");
            this.mapControl.Name = "mapControl";
            this.mapControl.ShapesUpdated += new System.EventHandler<Jalterex.MapControl.MapControlEventArgs.ShapesUpdatedEventArgs>(this.mapControl_ShapesUpdated);
            this.mapControl.ShapeUpdated += new System.EventHandler<Jalterex.MapControl.MapControlEventArgs.ShapeUpdatedEventArgs>(this.mapControl_ShapeUpdated);
            this.mapControl.ShapesRemoved += new System.EventHandler<Jalterex.MapControl.MapControlEventArgs.ShapesRemovedEventArgs>(this.mapControl_ShapesRemoved);
            // 
            // rectTableLayoutPanel
            // 
            resources.ApplyResources(this.rectTableLayoutPanel, "rectTableLayoutPanel");
            this.rectTableLayoutPanel.Controls.Add(this.y2NumericUpDown, 1, 2);
            this.rectTableLayoutPanel.Controls.Add(this.x2NumericUpDown, 1, 3);
            this.rectTableLayoutPanel.Controls.Add(this.x1NumericUpDown, 1, 1);
            this.rectTableLayoutPanel.Controls.Add(this.y1NumericUpDown, 1, 0);
            this.rectTableLayoutPanel.Controls.Add(this.x2UnitsLabel, 2, 3);
            this.rectTableLayoutPanel.Controls.Add(this.y2UnitsLabel, 2, 2);
            this.rectTableLayoutPanel.Controls.Add(this.x1UnitsLabel, 2, 1);
            this.rectTableLayoutPanel.Controls.Add(this.y1UnitsLabel, 2, 0);
            this.rectTableLayoutPanel.Controls.Add(this.y1Label, 0, 0);
            this.rectTableLayoutPanel.Controls.Add(this.y2Label, 0, 2);
            this.rectTableLayoutPanel.Controls.Add(this.x2Label, 0, 3);
            this.rectTableLayoutPanel.Controls.Add(this.x1Label, 0, 1);
            this.rectTableLayoutPanel.Name = "rectTableLayoutPanel";
            // 
            // y2NumericUpDown
            // 
            resources.ApplyResources(this.y2NumericUpDown, "y2NumericUpDown");
            this.y2NumericUpDown.DecimalPlaces = 6;
            this.y2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.y2NumericUpDown.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.y2NumericUpDown.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.y2NumericUpDown.Name = "y2NumericUpDown";
            // 
            // x2NumericUpDown
            // 
            resources.ApplyResources(this.x2NumericUpDown, "x2NumericUpDown");
            this.x2NumericUpDown.DecimalPlaces = 6;
            this.x2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.x2NumericUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.x2NumericUpDown.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.x2NumericUpDown.Name = "x2NumericUpDown";
            // 
            // x1NumericUpDown
            // 
            resources.ApplyResources(this.x1NumericUpDown, "x1NumericUpDown");
            this.x1NumericUpDown.DecimalPlaces = 6;
            this.x1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.x1NumericUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.x1NumericUpDown.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.x1NumericUpDown.Name = "x1NumericUpDown";
            // 
            // y1NumericUpDown
            // 
            resources.ApplyResources(this.y1NumericUpDown, "y1NumericUpDown");
            this.y1NumericUpDown.DecimalPlaces = 6;
            this.y1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.y1NumericUpDown.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.y1NumericUpDown.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.y1NumericUpDown.Name = "y1NumericUpDown";
            // 
            // x2UnitsLabel
            // 
            resources.ApplyResources(this.x2UnitsLabel, "x2UnitsLabel");
            this.x2UnitsLabel.Name = "x2UnitsLabel";
            // 
            // y2UnitsLabel
            // 
            resources.ApplyResources(this.y2UnitsLabel, "y2UnitsLabel");
            this.y2UnitsLabel.Name = "y2UnitsLabel";
            // 
            // x1UnitsLabel
            // 
            resources.ApplyResources(this.x1UnitsLabel, "x1UnitsLabel");
            this.x1UnitsLabel.Name = "x1UnitsLabel";
            // 
            // y1UnitsLabel
            // 
            resources.ApplyResources(this.y1UnitsLabel, "y1UnitsLabel");
            this.y1UnitsLabel.Name = "y1UnitsLabel";
            // 
            // y1Label
            // 
            resources.ApplyResources(this.y1Label, "y1Label");
            this.y1Label.Name = "y1Label";
            // 
            // y2Label
            // 
            resources.ApplyResources(this.y2Label, "y2Label");
            this.y2Label.Name = "y2Label";
            // 
            // x2Label
            // 
            resources.ApplyResources(this.x2Label, "x2Label");
            this.x2Label.Name = "x2Label";
            // 
            // x1Label
            // 
            resources.ApplyResources(this.x1Label, "x1Label");
            this.x1Label.Name = "x1Label";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.geofenceGroupBox);
            this.panel1.Name = "panel1";
            // 
            // GeofenceUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Name = "GeofenceUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.frameTableLayoutPanel.ResumeLayout(false);
            this.frameTableLayoutPanel.PerformLayout();
            this.geofenceParametersTableLayoutPanel.ResumeLayout(false);
            this.geofenceParametersTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frameBorderSizeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.geofenceGroupBox.ResumeLayout(false);
            this.circlTableLayoutPanel.ResumeLayout(false);
            this.circlTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGeofencing)).EndInit();
            this.rectTableLayoutPanel.ResumeLayout(false);
            this.rectTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.y2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.x2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.x1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.y1NumericUpDown)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label zoneSelectLabel;
        private System.Windows.Forms.ComboBox geofencingZoneComboBox;
        private System.Windows.Forms.TableLayoutPanel frameTableLayoutPanel;
        private System.Windows.Forms.Label shapeLabel;
        private System.Windows.Forms.ComboBox shapeTypeComboBox;
        private System.Windows.Forms.TableLayoutPanel geofenceParametersTableLayoutPanel;
        private System.Windows.Forms.Label frameBorderLabel;
        private System.Windows.Forms.NumericUpDown frameBorderSizeNumericUpDown;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label frameBorderUnitsLabel;
        private System.Windows.Forms.Label priorityLabel;
        private System.Windows.Forms.Label enterEventLabel;
        private System.Windows.Forms.ComboBox priorityComboBox;
        private System.Windows.Forms.ComboBox generateEventComboBox;
        private System.Windows.Forms.GroupBox geofenceGroupBox;
        private System.Windows.Forms.TableLayoutPanel rectTableLayoutPanel;
        private System.Windows.Forms.Label x1Label;
        private System.Windows.Forms.Label y1Label;
        private System.Windows.Forms.Label x2Label;
        private System.Windows.Forms.Label y2Label;
        private System.Windows.Forms.Label x2UnitsLabel;
        private System.Windows.Forms.Label y2UnitsLabel;
        private System.Windows.Forms.Label x1UnitsLabel;
        private System.Windows.Forms.Label y1UnitsLabel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.NumericUpDown y1NumericUpDown;
        private System.Windows.Forms.NumericUpDown y2NumericUpDown;
        private System.Windows.Forms.NumericUpDown x2NumericUpDown;
        private System.Windows.Forms.NumericUpDown x1NumericUpDown;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonZoomToAll;
        private Jalterex.MapControl.MapControl.MapControl mapControl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureGeofencing;
        private System.Windows.Forms.TableLayoutPanel circlTableLayoutPanel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label rLabelM;
        private System.Windows.Forms.NumericUpDown rNumericUpDown;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown xNumericUpDown;
        private System.Windows.Forms.Label xLabelDeg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown yNumericUpDown;
    }
}

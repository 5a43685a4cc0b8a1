namespace FM36XXConfigurator.Configuration.FeaturesControls
{
    partial class CrashDetectionUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrashDetectionUserControl));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.CrashDetectionDurationNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.CrashDetectionComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CrashDetectionThresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CrashDetectionDurationNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrashDetectionThresholdNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.CrashDetectionDurationNumericUpDown, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.CrashDetectionComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.CrashDetectionThresholdNumericUpDown, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // CrashDetectionDurationNumericUpDown
            // 
            resources.ApplyResources(this.CrashDetectionDurationNumericUpDown, "CrashDetectionDurationNumericUpDown");
            this.CrashDetectionDurationNumericUpDown.Name = "CrashDetectionDurationNumericUpDown";
            // 
            // CrashDetectionComboBox
            // 
            resources.ApplyResources(this.CrashDetectionComboBox, "CrashDetectionComboBox");
            this.CrashDetectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CrashDetectionComboBox.FormattingEnabled = true;
            this.CrashDetectionComboBox.Name = "CrashDetectionComboBox";
            this.CrashDetectionComboBox.SelectedIndexChanged += new System.EventHandler(this.crashDetectionStatusComboBox_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // CrashDetectionThresholdNumericUpDown
            // 
            resources.ApplyResources(this.CrashDetectionThresholdNumericUpDown, "CrashDetectionThresholdNumericUpDown");
            this.CrashDetectionThresholdNumericUpDown.Name = "CrashDetectionThresholdNumericUpDown";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // CrashDetectionUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CrashDetectionUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CrashDetectionDurationNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrashDetectionThresholdNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CrashDetectionComboBox;
        private System.Windows.Forms.NumericUpDown CrashDetectionDurationNumericUpDown;
        private System.Windows.Forms.NumericUpDown CrashDetectionThresholdNumericUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
    }
}

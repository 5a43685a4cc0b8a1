using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FM36XXConfigurator.Configuration.ControlsEx
{
    public partial class SelectableBandsUserControl
    {
        #region Component Designer generated code in partial class part

        private IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectableBandsUserControl));
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxLTEBands = new System.Windows.Forms.GroupBox();
            this.checkBoxAutoBandLTE = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxLTEB28 = new System.Windows.Forms.CheckBox();
            this.checkBoxLTEB26 = new System.Windows.Forms.CheckBox();
            this.checkBoxLTEB20 = new System.Windows.Forms.CheckBox();
            this.checkBoxLTEB19 = new System.Windows.Forms.CheckBox();
            this.checkBoxLTEB18 = new System.Windows.Forms.CheckBox();
            this.checkBoxLTEB13 = new System.Windows.Forms.CheckBox();
            this.checkBoxLTEB12 = new System.Windows.Forms.CheckBox();
            this.checkBoxLTEB8 = new System.Windows.Forms.CheckBox();
            this.checkBoxLTEB5 = new System.Windows.Forms.CheckBox();
            this.checkBoxLTEB4 = new System.Windows.Forms.CheckBox();
            this.checkBoxLTEB3 = new System.Windows.Forms.CheckBox();
            this.checkBoxLTEB2 = new System.Windows.Forms.CheckBox();
            this.checkBoxLTEB1 = new System.Windows.Forms.CheckBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainTableLayoutPanel.SuspendLayout();
            this.groupBoxLTEBands.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            resources.ApplyResources(this.mainTableLayoutPanel, "mainTableLayoutPanel");
            this.mainTableLayoutPanel.Controls.Add(this.groupBoxLTEBands, 0, 0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            // 
            // groupBoxLTEBands
            // 
            this.groupBoxLTEBands.Controls.Add(this.checkBoxAutoBandLTE);
            this.groupBoxLTEBands.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.groupBoxLTEBands, "groupBoxLTEBands");
            this.groupBoxLTEBands.Name = "groupBoxLTEBands";
            this.groupBoxLTEBands.TabStop = false;
            // 
            // checkBoxAutoBandLTE
            // 
            resources.ApplyResources(this.checkBoxAutoBandLTE, "checkBoxAutoBandLTE");
            this.checkBoxAutoBandLTE.Name = "checkBoxAutoBandLTE";
            this.checkBoxAutoBandLTE.UseVisualStyleBackColor = true;
            this.checkBoxAutoBandLTE.CheckedChanged += new System.EventHandler(this.checkBoxAutoBandLTE_CheckedChanged);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.checkBoxLTEB28, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxLTEB26, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxLTEB20, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxLTEB19, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxLTEB18, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxLTEB13, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxLTEB12, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxLTEB8, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxLTEB5, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxLTEB4, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxLTEB3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxLTEB2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxLTEB1, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // checkBoxLTEB28
            // 
            resources.ApplyResources(this.checkBoxLTEB28, "checkBoxLTEB28");
            this.checkBoxLTEB28.Name = "checkBoxLTEB28";
            this.checkBoxLTEB28.UseVisualStyleBackColor = true;
            this.checkBoxLTEB28.Click += new System.EventHandler(this.Anycheckboxclick);
            // 
            // checkBoxLTEB26
            // 
            resources.ApplyResources(this.checkBoxLTEB26, "checkBoxLTEB26");
            this.checkBoxLTEB26.Name = "checkBoxLTEB26";
            this.checkBoxLTEB26.UseVisualStyleBackColor = true;
            this.checkBoxLTEB26.Click += new System.EventHandler(this.Anycheckboxclick);
            // 
            // checkBoxLTEB20
            // 
            resources.ApplyResources(this.checkBoxLTEB20, "checkBoxLTEB20");
            this.checkBoxLTEB20.Name = "checkBoxLTEB20";
            this.checkBoxLTEB20.UseVisualStyleBackColor = true;
            this.checkBoxLTEB20.Click += new System.EventHandler(this.Anycheckboxclick);
            // 
            // checkBoxLTEB19
            // 
            resources.ApplyResources(this.checkBoxLTEB19, "checkBoxLTEB19");
            this.checkBoxLTEB19.Name = "checkBoxLTEB19";
            this.checkBoxLTEB19.UseVisualStyleBackColor = true;
            this.checkBoxLTEB19.Click += new System.EventHandler(this.Anycheckboxclick);
            // 
            // checkBoxLTEB18
            // 
            resources.ApplyResources(this.checkBoxLTEB18, "checkBoxLTEB18");
            this.checkBoxLTEB18.Name = "checkBoxLTEB18";
            this.checkBoxLTEB18.UseVisualStyleBackColor = true;
            this.checkBoxLTEB18.Click += new System.EventHandler(this.Anycheckboxclick);
            // 
            // checkBoxLTEB13
            // 
            resources.ApplyResources(this.checkBoxLTEB13, "checkBoxLTEB13");
            this.checkBoxLTEB13.Name = "checkBoxLTEB13";
            this.checkBoxLTEB13.UseVisualStyleBackColor = true;
            this.checkBoxLTEB13.Click += new System.EventHandler(this.Anycheckboxclick);
            // 
            // checkBoxLTEB12
            // 
            resources.ApplyResources(this.checkBoxLTEB12, "checkBoxLTEB12");
            this.checkBoxLTEB12.Name = "checkBoxLTEB12";
            this.checkBoxLTEB12.UseVisualStyleBackColor = true;
            this.checkBoxLTEB12.Click += new System.EventHandler(this.Anycheckboxclick);
            // 
            // checkBoxLTEB8
            // 
            resources.ApplyResources(this.checkBoxLTEB8, "checkBoxLTEB8");
            this.checkBoxLTEB8.Name = "checkBoxLTEB8";
            this.checkBoxLTEB8.UseVisualStyleBackColor = true;
            this.checkBoxLTEB8.Click += new System.EventHandler(this.Anycheckboxclick);
            // 
            // checkBoxLTEB5
            // 
            resources.ApplyResources(this.checkBoxLTEB5, "checkBoxLTEB5");
            this.checkBoxLTEB5.Name = "checkBoxLTEB5";
            this.checkBoxLTEB5.UseVisualStyleBackColor = true;
            this.checkBoxLTEB5.Click += new System.EventHandler(this.Anycheckboxclick);
            // 
            // checkBoxLTEB4
            // 
            resources.ApplyResources(this.checkBoxLTEB4, "checkBoxLTEB4");
            this.checkBoxLTEB4.Name = "checkBoxLTEB4";
            this.checkBoxLTEB4.UseVisualStyleBackColor = true;
            this.checkBoxLTEB4.Click += new System.EventHandler(this.Anycheckboxclick);
            // 
            // checkBoxLTEB3
            // 
            resources.ApplyResources(this.checkBoxLTEB3, "checkBoxLTEB3");
            this.checkBoxLTEB3.Name = "checkBoxLTEB3";
            this.checkBoxLTEB3.UseVisualStyleBackColor = true;
            this.checkBoxLTEB3.Click += new System.EventHandler(this.Anycheckboxclick);
            // 
            // checkBoxLTEB2
            // 
            resources.ApplyResources(this.checkBoxLTEB2, "checkBoxLTEB2");
            this.checkBoxLTEB2.Name = "checkBoxLTEB2";
            this.checkBoxLTEB2.UseVisualStyleBackColor = true;
            this.checkBoxLTEB2.Click += new System.EventHandler(this.Anycheckboxclick);
            // 
            // checkBoxLTEB1
            // 
            resources.ApplyResources(this.checkBoxLTEB1, "checkBoxLTEB1");
            this.checkBoxLTEB1.Name = "checkBoxLTEB1";
            this.checkBoxLTEB1.UseVisualStyleBackColor = true;
            this.checkBoxLTEB1.Click += new System.EventHandler(this.Anycheckboxclick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Time";
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // SelectableBandsUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Name = "SelectableBandsUserControl";
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.groupBoxLTEBands.ResumeLayout(false);
            this.groupBoxLTEBands.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private TableLayoutPanel mainTableLayoutPanel;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private GroupBox groupBoxLTEBands;
        private CheckBox checkBoxAutoBandLTE;
        private TableLayoutPanel tableLayoutPanel2;
        private CheckBox checkBoxLTEB28;
        private CheckBox checkBoxLTEB26;
        private CheckBox checkBoxLTEB20;
        private CheckBox checkBoxLTEB19;
        private CheckBox checkBoxLTEB18;
        private CheckBox checkBoxLTEB13;
        private CheckBox checkBoxLTEB12;
        private CheckBox checkBoxLTEB8;
        private CheckBox checkBoxLTEB5;
        private CheckBox checkBoxLTEB4;
        private CheckBox checkBoxLTEB3;
        private CheckBox checkBoxLTEB2;
        private CheckBox checkBoxLTEB1;

        #endregion
    }
}

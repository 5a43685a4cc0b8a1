using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FM36XXConfigurator.Configuration.ControlsEx
{
    partial class Selectable_Bands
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Selectable_Bands));
            this.Save_button = new System.Windows.Forms.Button();
            this.Cancel_button = new System.Windows.Forms.Button();
            this.mainSelectableBandsUserControl = new FM36XXConfigurator.Configuration.ControlsEx.SelectableBandsUserControl();
            this.SuspendLayout();
            // 
            // Save_button
            // 
            resources.ApplyResources(this.Save_button, "Save_button");
            this.Save_button.Name = "Save_button";
            this.Save_button.UseVisualStyleBackColor = true;
            this.Save_button.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // Cancel_button
            // 
            resources.ApplyResources(this.Cancel_button, "Cancel_button");
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.UseVisualStyleBackColor = true;
            this.Cancel_button.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // mainSelectableBandsUserControl
            // 
            this.mainSelectableBandsUserControl.AllowDrop = true;
            resources.ApplyResources(this.mainSelectableBandsUserControl, "mainSelectableBandsUserControl");
            this.mainSelectableBandsUserControl.Name = "mainSelectableBandsUserControl";
            this.mainSelectableBandsUserControl.Load += new System.EventHandler(this.mainSelectableBandsUserControl_Load);
            // 
            // Selectable_Bands
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Cancel_button);
            this.Controls.Add(this.mainSelectableBandsUserControl);
            this.Controls.Add(this.Save_button);
            this.Name = "Selectable_Bands";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private SelectableBandsUserControl mainSelectableBandsUserControl;
        private System.Windows.Forms.Button Save_button;
        private System.Windows.Forms.Button Cancel_button;

        #endregion
    }
}

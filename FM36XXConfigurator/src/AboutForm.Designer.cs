using System.Reflection;
using System;
using System.Windows.Forms;
namespace FM36XXConfigurator
{
  public class AboutForm : Form
  {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox mainGroupBox;
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.Label versionTextLabel;
        private System.Windows.Forms.Label productTextLabel;
        private System.Windows.Forms.Label copyrightLabel;
        private System.Windows.Forms.Label productLabel;
        private System.Windows.Forms.Label  versionLabel;
        private System.Windows.Forms.Button okButton;

    public AboutForm()
    {
      InitializeComponent();

      productLabel.Text =  ProductName;
      versionLabel.Text =  ProductVersion;
      Assembly assembly = GetType().Assembly;
      object[] customAttributes = assembly.GetCustomAttributes(typeof (AssemblyCopyrightAttribute), false);
      copyrightLabel.Text = ((AssemblyCopyrightAttribute) customAttributes[0]).Copyright;
    }

    private void okButton_Click(object sender, EventArgs e)
    {
      Close();
    }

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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
      this.mainGroupBox = new System.Windows.Forms.GroupBox();
      this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.versionTextLabel = new System.Windows.Forms.Label();
      this.productTextLabel = new System.Windows.Forms.Label();
      this.copyrightLabel = new System.Windows.Forms.Label();
      this.productLabel = new System.Windows.Forms.Label();
      this.versionLabel = new System.Windows.Forms.Label();
      this.okButton = new System.Windows.Forms.Button();
      this.mainGroupBox.SuspendLayout();
      this.mainTableLayoutPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // mainGroupBox
      // 
      resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
      this.mainGroupBox.Controls.Add(this.mainTableLayoutPanel);
      this.mainGroupBox.Name = "mainGroupBox";
      this.mainGroupBox.TabStop = false;
      // 
      // mainTableLayoutPanel
      // 
      resources.ApplyResources(this.mainTableLayoutPanel, "mainTableLayoutPanel");
      this.mainTableLayoutPanel.Controls.Add(this.versionTextLabel, 0, 1);
      this.mainTableLayoutPanel.Controls.Add(this.productTextLabel, 0, 0);
      this.mainTableLayoutPanel.Controls.Add(this.copyrightLabel, 0, 2);
      this.mainTableLayoutPanel.Controls.Add(this.productLabel, 1, 0);
      this.mainTableLayoutPanel.Controls.Add(this.versionLabel, 1, 1);
      this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
      // 
      // versionTextLabel
      // 
      resources.ApplyResources(this.versionTextLabel, "versionTextLabel");
      this.versionTextLabel.Name = "versionTextLabel";
      // 
      // productTextLabel
      // 
      resources.ApplyResources(this.productTextLabel, "productTextLabel");
      this.productTextLabel.Name = "productTextLabel";
      // 
      // copyrightLabel
      // 
      resources.ApplyResources(this.copyrightLabel, "copyrightLabel");
      this.mainTableLayoutPanel.SetColumnSpan(this.copyrightLabel, 2);
      this.copyrightLabel.Name = "copyrightLabel";
      // 
      // productLabel
      // 
      resources.ApplyResources(this.productLabel, "productLabel");
      this.productLabel.Name = "productLabel";
      // 
      // versionLabel
      // 
      resources.ApplyResources(this.versionLabel, "versionLabel");
      this.versionLabel.Name = "versionLabel";
      // 
      // okButton
      // 
      resources.ApplyResources(this.okButton, "okButton");
      this.okButton.Name = "okButton";
      this.okButton.UseVisualStyleBackColor = true;
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // AboutForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.mainGroupBox);
      this.Controls.Add(this.okButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AboutForm";
      this.ShowInTaskbar = false;
      this.mainGroupBox.ResumeLayout(false);
      this.mainTableLayoutPanel.ResumeLayout(false);
      this.mainTableLayoutPanel.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion
  }
}

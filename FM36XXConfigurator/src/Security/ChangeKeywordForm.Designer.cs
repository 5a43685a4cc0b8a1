namespace FM36XXConfigurator.Security
{
    partial class ChangeKeywordForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeKeywordForm));
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.confirmKeywordLabel = new System.Windows.Forms.Label();
            this.confirmNewKeywordTextBox = new System.Windows.Forms.TextBox();
            this.newKeywordLabel = new System.Windows.Forms.Label();
            this.currentKeywordLabel = new System.Windows.Forms.Label();
            this.newKeywordTextBox = new System.Windows.Forms.TextBox();
            this.currentKeywordTextBox = new System.Windows.Forms.TextBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.changeKeywordErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.mainTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.changeKeywordErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            resources.ApplyResources(this.mainTableLayoutPanel, "mainTableLayoutPanel");
            this.mainTableLayoutPanel.Controls.Add(this.confirmKeywordLabel, 0, 2);
            this.mainTableLayoutPanel.Controls.Add(this.confirmNewKeywordTextBox, 1, 2);
            this.mainTableLayoutPanel.Controls.Add(this.newKeywordLabel, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.currentKeywordLabel, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.newKeywordTextBox, 1, 1);
            this.mainTableLayoutPanel.Controls.Add(this.currentKeywordTextBox, 1, 0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            // 
            // confirmKeywordLabel
            // 
            resources.ApplyResources(this.confirmKeywordLabel, "confirmKeywordLabel");
            this.confirmKeywordLabel.Name = "confirmKeywordLabel";
            // 
            // confirmNewKeywordTextBox
            // 
            resources.ApplyResources(this.confirmNewKeywordTextBox, "confirmNewKeywordTextBox");
            this.confirmNewKeywordTextBox.Name = "confirmNewKeywordTextBox";
            this.confirmNewKeywordTextBox.TextChanged += new System.EventHandler(this.keywordTextBox_TextChanged);
            this.confirmNewKeywordTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keywordTextBox_KeyUp);
            // 
            // newKeywordLabel
            // 
            resources.ApplyResources(this.newKeywordLabel, "newKeywordLabel");
            this.newKeywordLabel.Name = "newKeywordLabel";
            // 
            // currentKeywordLabel
            // 
            resources.ApplyResources(this.currentKeywordLabel, "currentKeywordLabel");
            this.currentKeywordLabel.Name = "currentKeywordLabel";
            // 
            // newKeywordTextBox
            // 
            resources.ApplyResources(this.newKeywordTextBox, "newKeywordTextBox");
            this.newKeywordTextBox.Name = "newKeywordTextBox";
            this.newKeywordTextBox.TextChanged += new System.EventHandler(this.keywordTextBox_TextChanged);
            this.newKeywordTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keywordTextBox_KeyUp);
            // 
            // currentKeywordTextBox
            // 
            resources.ApplyResources(this.currentKeywordTextBox, "currentKeywordTextBox");
            this.currentKeywordTextBox.Name = "currentKeywordTextBox";
            this.currentKeywordTextBox.TextChanged += new System.EventHandler(this.keywordTextBox_TextChanged);
            this.currentKeywordTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keywordTextBox_KeyUp);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // OkButton
            // 
            resources.ApplyResources(this.OkButton, "OkButton");
            this.OkButton.Name = "OkButton";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // changeKeywordErrorProvider
            // 
            this.changeKeywordErrorProvider.ContainerControl = this;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ChangeKeywordForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.mainTableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ChangeKeywordForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.mainTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.changeKeywordErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.TextBox currentKeywordTextBox;
        private System.Windows.Forms.Label newKeywordLabel;
        private System.Windows.Forms.Label confirmKeywordLabel;
        private System.Windows.Forms.TextBox newKeywordTextBox;
        private System.Windows.Forms.TextBox confirmNewKeywordTextBox;
        private System.Windows.Forms.Label currentKeywordLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.ErrorProvider changeKeywordErrorProvider;
        private System.Windows.Forms.Label label1;
    }
}

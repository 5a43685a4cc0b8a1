namespace FM36XXConfigurator.Security
{
    partial class AddKeywordForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddKeywordForm));
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.confirmKeywordTextBox = new System.Windows.Forms.TextBox();
            this.keywordLabel = new System.Windows.Forms.Label();
            this.confirmKeywordLabel = new System.Windows.Forms.Label();
            this.keywordTextBox = new System.Windows.Forms.TextBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.addKeywordErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.mainTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addKeywordErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            resources.ApplyResources(this.mainTableLayoutPanel, "mainTableLayoutPanel");
            this.mainTableLayoutPanel.Controls.Add(this.confirmKeywordTextBox, 1, 1);
            this.mainTableLayoutPanel.Controls.Add(this.keywordLabel, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.confirmKeywordLabel, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.keywordTextBox, 1, 0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            // 
            // confirmKeywordTextBox
            // 
            resources.ApplyResources(this.confirmKeywordTextBox, "confirmKeywordTextBox");
            this.confirmKeywordTextBox.Name = "confirmKeywordTextBox";
            this.confirmKeywordTextBox.TextChanged += new System.EventHandler(this.keywordTextBox_TextChanged);
            this.confirmKeywordTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keywordTextBox_KeyUp);
            // 
            // keywordLabel
            // 
            resources.ApplyResources(this.keywordLabel, "keywordLabel");
            this.keywordLabel.Name = "keywordLabel";
            // 
            // confirmKeywordLabel
            // 
            resources.ApplyResources(this.confirmKeywordLabel, "confirmKeywordLabel");
            this.confirmKeywordLabel.Name = "confirmKeywordLabel";
            // 
            // keywordTextBox
            // 
            resources.ApplyResources(this.keywordTextBox, "keywordTextBox");
            this.keywordTextBox.Name = "keywordTextBox";
            this.keywordTextBox.TextChanged += new System.EventHandler(this.keywordTextBox_TextChanged);
            this.keywordTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keywordTextBox_KeyUp);
            // 
            // OkButton
            // 
            resources.ApplyResources(this.OkButton, "OkButton");
            this.OkButton.Name = "OkButton";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // addKeywordErrorProvider
            // 
            this.addKeywordErrorProvider.ContainerControl = this;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // AddKeywordForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Name = "AddKeywordForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.mainTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addKeywordErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.TextBox confirmKeywordTextBox;
        private System.Windows.Forms.Label keywordLabel;
        private System.Windows.Forms.Label confirmKeywordLabel;
        private System.Windows.Forms.TextBox keywordTextBox;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ErrorProvider addKeywordErrorProvider;
        private System.Windows.Forms.Label label1;
    }
}

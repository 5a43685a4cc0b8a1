namespace FM36XXConfigurator.Configuration.GSMControls
{
    partial class GsmControl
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
            this.answerAutoLabel = new System.Windows.Forms.Label();
            this.answerAutoNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.transferProtocolLabel = new System.Windows.Forms.Label();
            this.transferProtocolNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minSavedRecordsLabel = new System.Windows.Forms.Label();
            this.minSavedRecordsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.answerAutoNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferProtocolNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSavedRecordsNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.minSavedRecordsNumericUpDown);
            this.mainGroupBox.Controls.Add(this.minSavedRecordsLabel);
            this.mainGroupBox.Controls.Add(this.transferProtocolNumericUpDown);
            this.mainGroupBox.Controls.Add(this.transferProtocolLabel);
            this.mainGroupBox.Controls.Add(this.answerAutoNumericUpDown);
            this.mainGroupBox.Controls.Add(this.answerAutoLabel);
            this.mainGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGroupBox.Location = new System.Drawing.Point(0, 0);
            this.mainGroupBox.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.Text = "GSM";
            // 
            // answerAutoLabel
            // 
            this.answerAutoLabel.AutoSize = true;
            this.answerAutoLabel.Location = new System.Drawing.Point(6, 25);
            this.answerAutoLabel.Name = "answerAutoLabel";
            this.answerAutoLabel.Size = new System.Drawing.Size(66, 13);
            this.answerAutoLabel.TabIndex = 0;
            this.answerAutoLabel.Text = "Auto answer";
            // 
            // answerAutoNumericUpDown
            // 
            this.answerAutoNumericUpDown.Location = new System.Drawing.Point(220, 22);
            this.answerAutoNumericUpDown.Name = "answerAutoNumericUpDown";
            this.answerAutoNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.answerAutoNumericUpDown.TabIndex = 1;
            // 
            // transferProtocolLabel
            // 
            this.transferProtocolLabel.AutoSize = true;
            this.transferProtocolLabel.Location = new System.Drawing.Point(6, 52);
            this.transferProtocolLabel.Name = "transferProtocolLabel";
            this.transferProtocolLabel.Size = new System.Drawing.Size(102, 13);
            this.transferProtocolLabel.TabIndex = 2;
            this.transferProtocolLabel.Text = "Transfer protocol";
            // 
            // transferProtocolNumericUpDown
            // 
            this.transferProtocolNumericUpDown.Location = new System.Drawing.Point(220, 49);
            this.transferProtocolNumericUpDown.Name = "transferProtocolNumericUpDown";
            this.transferProtocolNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.transferProtocolNumericUpDown.TabIndex = 3;
            // 
            // minSavedRecordsLabel
            // 
            this.minSavedRecordsLabel.AutoSize = true;
            this.minSavedRecordsLabel.Location = new System.Drawing.Point(6, 79);
            this.minSavedRecordsLabel.Name = "minSavedRecordsLabel";
            this.minSavedRecordsLabel.Size = new System.Drawing.Size(108, 13);
            this.minSavedRecordsLabel.TabIndex = 4;
            this.minSavedRecordsLabel.Text = "Min. saved records";
            // 
            // minSavedRecordsNumericUpDown
            // 
            this.minSavedRecordsNumericUpDown.Location = new System.Drawing.Point(220, 76);
            this.minSavedRecordsNumericUpDown.Name = "minSavedRecordsNumericUpDown";
            this.minSavedRecordsNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.minSavedRecordsNumericUpDown.TabIndex = 5;
            // 
            // GsmControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GsmControl";
            this.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.answerAutoNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferProtocolNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSavedRecordsNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label answerAutoLabel;
        private System.Windows.Forms.NumericUpDown answerAutoNumericUpDown;
        private System.Windows.Forms.Label transferProtocolLabel;
        private System.Windows.Forms.NumericUpDown transferProtocolNumericUpDown;
        private System.Windows.Forms.Label minSavedRecordsLabel;
        private System.Windows.Forms.NumericUpDown minSavedRecordsNumericUpDown;
    }
}

namespace FM36XXConfigurator.Configuration.GSMControls
{
    partial class OperatorListUserControl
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
            this.homeOperatorLabel = new System.Windows.Forms.Label();
            this.homeOperatorTextBox = new System.Windows.Forms.TextBox();
            this.timeStepLabel = new System.Windows.Forms.Label();
            this.timeStepNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.operatorsLabel = new System.Windows.Forms.Label();
            this.operatorsNumberedDataGridView = new FM36XXConfigurator.Configuration.ControlsEx.NumberedDataGridView();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeStepNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatorsNumberedDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.operatorsNumberedDataGridView);
            this.mainGroupBox.Controls.Add(this.operatorsLabel);
            this.mainGroupBox.Controls.Add(this.timeStepNumericUpDown);
            this.mainGroupBox.Controls.Add(this.timeStepLabel);
            this.mainGroupBox.Controls.Add(this.homeOperatorTextBox);
            this.mainGroupBox.Controls.Add(this.homeOperatorLabel);
            this.mainGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGroupBox.Location = new System.Drawing.Point(0, 0);
            this.mainGroupBox.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.Text = "Operator list";
            // 
            // homeOperatorLabel
            // 
            this.homeOperatorLabel.AutoSize = true;
            this.homeOperatorLabel.Location = new System.Drawing.Point(6, 25);
            this.homeOperatorLabel.Name = "homeOperatorLabel";
            this.homeOperatorLabel.Size = new System.Drawing.Size(78, 13);
            this.homeOperatorLabel.TabIndex = 0;
            this.homeOperatorLabel.Text = "Home operator";
            // 
            // homeOperatorTextBox
            // 
            this.homeOperatorTextBox.Location = new System.Drawing.Point(220, 22);
            this.homeOperatorTextBox.Name = "homeOperatorTextBox";
            this.homeOperatorTextBox.Size = new System.Drawing.Size(200, 20);
            this.homeOperatorTextBox.TabIndex = 1;
            this.homeOperatorTextBox.TextChanged += new System.EventHandler(this.homeOperatorTextBox_TextChanged);
            // 
            // timeStepLabel
            // 
            this.timeStepLabel.AutoSize = true;
            this.timeStepLabel.Location = new System.Drawing.Point(6, 52);
            this.timeStepLabel.Name = "timeStepLabel";
            this.timeStepLabel.Size = new System.Drawing.Size(108, 13);
            this.timeStepLabel.TabIndex = 2;
            this.timeStepLabel.Text = "Operator time step";
            // 
            // timeStepNumericUpDown
            // 
            this.timeStepNumericUpDown.Location = new System.Drawing.Point(220, 49);
            this.timeStepNumericUpDown.Name = "timeStepNumericUpDown";
            this.timeStepNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.timeStepNumericUpDown.TabIndex = 3;
            // 
            // operatorsLabel
            // 
            this.operatorsLabel.AutoSize = true;
            this.operatorsLabel.Location = new System.Drawing.Point(6, 79);
            this.operatorsLabel.Name = "operatorsLabel";
            this.operatorsLabel.Size = new System.Drawing.Size(84, 13);
            this.operatorsLabel.TabIndex = 4;
            this.operatorsLabel.Text = "Operator codes";
            // 
            // operatorsNumberedDataGridView
            // 
            this.operatorsNumberedDataGridView.AllowUserToAddRows = false;
            this.operatorsNumberedDataGridView.AllowUserToDeleteRows = false;
            this.operatorsNumberedDataGridView.AllowUserToResizeRows = false;
            this.operatorsNumberedDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.operatorsNumberedDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Code});
            this.operatorsNumberedDataGridView.Location = new System.Drawing.Point(220, 76);
            this.operatorsNumberedDataGridView.MultiSelect = false;
            this.operatorsNumberedDataGridView.Name = "operatorsNumberedDataGridView";
            this.operatorsNumberedDataGridView.Size = new System.Drawing.Size(200, 420);
            this.operatorsNumberedDataGridView.TabIndex = 5;
            // 
            // Code
            // 
            this.Code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Code.DataPropertyName = "Code";
            this.Code.HeaderText = "Code";
            this.Code.MaxInputLength = 10;
            this.Code.Name = "Code";
            this.Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OperatorListUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "OperatorListUserControl";
            this.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeStepNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatorsNumberedDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label homeOperatorLabel;
        private System.Windows.Forms.TextBox homeOperatorTextBox;
        private System.Windows.Forms.Label timeStepLabel;
        private System.Windows.Forms.NumericUpDown timeStepNumericUpDown;
        private System.Windows.Forms.Label operatorsLabel;
        private FM36XXConfigurator.Configuration.ControlsEx.NumberedDataGridView operatorsNumberedDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
    }
}

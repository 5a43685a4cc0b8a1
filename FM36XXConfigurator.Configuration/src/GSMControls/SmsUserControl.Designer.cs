namespace FM36XXConfigurator.Configuration.GSMControls
{
    using FM36XXConfigurator.Configuration.ControlsEx;

    partial class SmsUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmsUserControl));
            this.authorizedNumbersLabel = new System.Windows.Forms.Label();
            this.smsAccountTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.smsSettingsComboBox = new System.Windows.Forms.ComboBox();
            this.smsEnableLabel = new System.Windows.Forms.Label();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.loginLabel = new System.Windows.Forms.Label();
            this.smsPasswordTextBox = new System.Windows.Forms.TextBox();
            this.smsLoginTextBox = new System.Windows.Forms.TextBox();
            this.smsWeekTimeButton = new System.Windows.Forms.Button();
            this.phoneNumbersNumberedDataGridView = new FM36XXConfigurator.Configuration.ControlsEx.NumberedDataGridView();
            this.AuthPhoneNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eventNumbersNumberedDataGridView = new FM36XXConfigurator.Configuration.ControlsEx.NumberedDataGridView();
            this.SMSAuthPhoneNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.smsEventNumbersLabel = new System.Windows.Forms.Label();
            this.serverNumberLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.smsTimeZoneComboBox = new System.Windows.Forms.ComboBox();
            this.labelSmsTimeZone = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SIM_SMS_SendFeatureComboBox = new System.Windows.Forms.ComboBox();
            this.mainGroupBox.SuspendLayout();
            this.smsAccountTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.phoneNumbersNumberedDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventNumbersNumberedDataGridView)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            resources.ApplyResources(this.mainGroupBox, "mainGroupBox");
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.mainGroupBox.Controls.Add(this.serverNumberLabel);
            this.mainGroupBox.Controls.Add(this.eventNumbersNumberedDataGridView);
            this.mainGroupBox.Controls.Add(this.smsEventNumbersLabel);
            this.mainGroupBox.Controls.Add(this.phoneNumbersNumberedDataGridView);
            this.mainGroupBox.Controls.Add(this.authorizedNumbersLabel);
            this.mainGroupBox.Controls.Add(this.smsWeekTimeButton);
            this.mainGroupBox.Controls.Add(this.smsAccountTableLayoutPanel);
            // 
            // authorizedNumbersLabel
            // 
            resources.ApplyResources(this.authorizedNumbersLabel, "authorizedNumbersLabel");
            this.authorizedNumbersLabel.Name = "authorizedNumbersLabel";
            // 
            // smsAccountTableLayoutPanel
            // 
            resources.ApplyResources(this.smsAccountTableLayoutPanel, "smsAccountTableLayoutPanel");
            this.smsAccountTableLayoutPanel.Controls.Add(this.SIM_SMS_SendFeatureComboBox, 1, 1);
            this.smsAccountTableLayoutPanel.Controls.Add(this.passwordLabel, 0, 3);
            this.smsAccountTableLayoutPanel.Controls.Add(this.loginLabel, 0, 2);
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsPasswordTextBox, 1, 3);
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsLoginTextBox, 1, 2);
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsEnableLabel, 0, 0);
            this.smsAccountTableLayoutPanel.Controls.Add(this.label1, 0, 1);
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsSettingsComboBox, 1, 0);
            this.smsAccountTableLayoutPanel.Name = "smsAccountTableLayoutPanel";
            this.smsAccountTableLayoutPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.smsAccountTableLayoutPanel_Paint);
            // 
            // smsSettingsComboBox
            // 
            resources.ApplyResources(this.smsSettingsComboBox, "smsSettingsComboBox");
            this.smsSettingsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.smsSettingsComboBox.FormattingEnabled = true;
            this.smsSettingsComboBox.Name = "smsSettingsComboBox";
            this.smsSettingsComboBox.SelectedIndexChanged += new System.EventHandler(this.smsSettingsComboBox_SelectedIndexChanged);
            // 
            // smsEnableLabel
            // 
            resources.ApplyResources(this.smsEnableLabel, "smsEnableLabel");
            this.smsEnableLabel.Name = "smsEnableLabel";
            // 
            // passwordLabel
            // 
            resources.ApplyResources(this.passwordLabel, "passwordLabel");
            this.passwordLabel.Name = "passwordLabel";
            // 
            // loginLabel
            // 
            resources.ApplyResources(this.loginLabel, "loginLabel");
            this.loginLabel.Name = "loginLabel";
            // 
            // smsPasswordTextBox
            // 
            resources.ApplyResources(this.smsPasswordTextBox, "smsPasswordTextBox");
            this.smsPasswordTextBox.Name = "smsPasswordTextBox";
            this.smsPasswordTextBox.TextChanged += new System.EventHandler(this.smsPasswordTextBox_TextChanged);
            // 
            // smsLoginTextBox
            // 
            resources.ApplyResources(this.smsLoginTextBox, "smsLoginTextBox");
            this.smsLoginTextBox.Name = "smsLoginTextBox";
            this.smsLoginTextBox.TextChanged += new System.EventHandler(this.smsLoginTextBox_TextChanged);
            // 
            // smsWeekTimeButton
            // 
            resources.ApplyResources(this.smsWeekTimeButton, "smsWeekTimeButton");
            this.smsWeekTimeButton.Name = "smsWeekTimeButton";
            this.smsWeekTimeButton.UseVisualStyleBackColor = true;
            this.smsWeekTimeButton.Click += new System.EventHandler(this.smsWeekTimeButton_Click);
            // 
            // phoneNumbersNumberedDataGridView
            // 
            this.phoneNumbersNumberedDataGridView.AllowUserToAddRows = false;
            this.phoneNumbersNumberedDataGridView.AllowUserToDeleteRows = false;
            this.phoneNumbersNumberedDataGridView.AllowUserToResizeColumns = false;
            this.phoneNumbersNumberedDataGridView.AllowUserToResizeRows = false;
            this.phoneNumbersNumberedDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.phoneNumbersNumberedDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AuthPhoneNum});
            resources.ApplyResources(this.phoneNumbersNumberedDataGridView, "phoneNumbersNumberedDataGridView");
            this.phoneNumbersNumberedDataGridView.MultiSelect = false;
            this.phoneNumbersNumberedDataGridView.Name = "phoneNumbersNumberedDataGridView";
            this.phoneNumbersNumberedDataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.phoneNumbersNumberedDataGridView_CellValidating);
            this.phoneNumbersNumberedDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.phoneNumbersNumberedDataGridView_KeyDown);
            // 
            // AuthPhoneNum
            // 
            this.AuthPhoneNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AuthPhoneNum.DataPropertyName = "AuthPhoneNum";
            resources.ApplyResources(this.AuthPhoneNum, "AuthPhoneNum");
            this.AuthPhoneNum.MaxInputLength = 16;
            this.AuthPhoneNum.Name = "AuthPhoneNum";
            this.AuthPhoneNum.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AuthPhoneNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // eventNumbersNumberedDataGridView
            // 
            this.eventNumbersNumberedDataGridView.AllowUserToAddRows = false;
            this.eventNumbersNumberedDataGridView.AllowUserToDeleteRows = false;
            this.eventNumbersNumberedDataGridView.AllowUserToResizeColumns = false;
            this.eventNumbersNumberedDataGridView.AllowUserToResizeRows = false;
            this.eventNumbersNumberedDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.eventNumbersNumberedDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SMSAuthPhoneNum});
            resources.ApplyResources(this.eventNumbersNumberedDataGridView, "eventNumbersNumberedDataGridView");
            this.eventNumbersNumberedDataGridView.MultiSelect = false;
            this.eventNumbersNumberedDataGridView.Name = "eventNumbersNumberedDataGridView";
            this.eventNumbersNumberedDataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.eventNumbersNumberedDataGridView_CellValidating);
            this.eventNumbersNumberedDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eventNumbersNumberedDataGridView_KeyDown);
            // 
            // SMSAuthPhoneNum
            // 
            this.SMSAuthPhoneNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SMSAuthPhoneNum.DataPropertyName = "AuthPhoneNum";
            resources.ApplyResources(this.SMSAuthPhoneNum, "SMSAuthPhoneNum");
            this.SMSAuthPhoneNum.MaxInputLength = 16;
            this.SMSAuthPhoneNum.Name = "SMSAuthPhoneNum";
            this.SMSAuthPhoneNum.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SMSAuthPhoneNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // smsEventNumbersLabel
            // 
            resources.ApplyResources(this.smsEventNumbersLabel, "smsEventNumbersLabel");
            this.smsEventNumbersLabel.Name = "smsEventNumbersLabel";
            // 
            // serverNumberLabel
            // 
            resources.ApplyResources(this.serverNumberLabel, "serverNumberLabel");
            this.serverNumberLabel.Name = "serverNumberLabel";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.smsTimeZoneComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelSmsTimeZone, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // smsTimeZoneComboBox
            // 
            this.smsTimeZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.smsTimeZoneComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.smsTimeZoneComboBox, "smsTimeZoneComboBox");
            this.smsTimeZoneComboBox.Name = "smsTimeZoneComboBox";
            // 
            // labelSmsTimeZone
            // 
            resources.ApplyResources(this.labelSmsTimeZone, "labelSmsTimeZone");
            this.labelSmsTimeZone.Name = "labelSmsTimeZone";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // SIM_SMS_SendFeatureComboBox
            // 
            resources.ApplyResources(this.SIM_SMS_SendFeatureComboBox, "SIM_SMS_SendFeatureComboBox");
            this.SIM_SMS_SendFeatureComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SIM_SMS_SendFeatureComboBox.FormattingEnabled = true;
            this.SIM_SMS_SendFeatureComboBox.Name = "SIM_SMS_SendFeatureComboBox";
            // 
            // SmsUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "SmsUserControl";
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.smsAccountTableLayoutPanel.ResumeLayout(false);
            this.smsAccountTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.phoneNumbersNumberedDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventNumbersNumberedDataGridView)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label authorizedNumbersLabel;
        private System.Windows.Forms.TableLayoutPanel smsAccountTableLayoutPanel;
        private System.Windows.Forms.Label loginLabel;
        private System.Windows.Forms.TextBox smsLoginTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox smsPasswordTextBox;
        private System.Windows.Forms.Label smsEnableLabel;
        private System.Windows.Forms.Button smsWeekTimeButton;
        private NumberedDataGridView phoneNumbersNumberedDataGridView;
        private NumberedDataGridView eventNumbersNumberedDataGridView;
        private System.Windows.Forms.Label smsEventNumbersLabel;
        private System.Windows.Forms.Label serverNumberLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuthPhoneNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn SMSAuthPhoneNum;
        private System.Windows.Forms.ComboBox smsSettingsComboBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ComboBox smsTimeZoneComboBox;
        private System.Windows.Forms.Label labelSmsTimeZone;
        private System.Windows.Forms.ComboBox SIM_SMS_SendFeatureComboBox;
        private System.Windows.Forms.Label label1;
    }
}

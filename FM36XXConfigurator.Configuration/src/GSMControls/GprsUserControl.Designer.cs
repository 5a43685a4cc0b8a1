namespace FM36XXConfigurator.Configuration.GSMControls
{
    partial class GprsUserControl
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
            this.gprsEnableLabel = new System.Windows.Forms.Label();
            this.gprsEnableComboBox = new System.Windows.Forms.ComboBox();
            this.apnLabel = new System.Windows.Forms.Label();
            this.apnTextBox = new System.Windows.Forms.TextBox();
            this.userNameLabel = new System.Windows.Forms.Label();
            this.userNameTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.targetServerIpLabel = new System.Windows.Forms.Label();
            this.targetServerIpTextBox = new System.Windows.Forms.TextBox();
            this.targetServerPortLabel = new System.Windows.Forms.Label();
            this.targetServerPortNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.protocolLabel = new System.Windows.Forms.Label();
            this.protocolComboBox = new System.Windows.Forms.ComboBox();
            this.gprsOnlyLabel = new System.Windows.Forms.Label();
            this.gprsOnlyComboBox = new System.Windows.Forms.ComboBox();
            this.iotOpModeLabel = new System.Windows.Forms.Label();
            this.iotOpModeComboBox = new System.Windows.Forms.ComboBox();
            this.selectedBandsLabel = new System.Windows.Forms.Label();
            this.selectedBandsButton = new System.Windows.Forms.Button();
            this.webFotaEnableLabel = new System.Windows.Forms.Label();
            this.webFotaEnableComboBox = new System.Windows.Forms.ComboBox();
            this.webFotaServerIpLabel = new System.Windows.Forms.Label();
            this.webFotaServerIpTextBox = new System.Windows.Forms.TextBox();
            this.webFotaServerPortLabel = new System.Windows.Forms.Label();
            this.webFotaServerPortNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.webFotaPeriodLabel = new System.Windows.Forms.Label();
            this.webFotaPeriodNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.targetServerPortNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webFotaServerPortNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webFotaPeriodNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.webFotaPeriodNumericUpDown);
            this.mainGroupBox.Controls.Add(this.webFotaPeriodLabel);
            this.mainGroupBox.Controls.Add(this.webFotaServerPortNumericUpDown);
            this.mainGroupBox.Controls.Add(this.webFotaServerPortLabel);
            this.mainGroupBox.Controls.Add(this.webFotaServerIpTextBox);
            this.mainGroupBox.Controls.Add(this.webFotaServerIpLabel);
            this.mainGroupBox.Controls.Add(this.webFotaEnableComboBox);
            this.mainGroupBox.Controls.Add(this.webFotaEnableLabel);
            this.mainGroupBox.Controls.Add(this.selectedBandsButton);
            this.mainGroupBox.Controls.Add(this.selectedBandsLabel);
            this.mainGroupBox.Controls.Add(this.iotOpModeComboBox);
            this.mainGroupBox.Controls.Add(this.iotOpModeLabel);
            this.mainGroupBox.Controls.Add(this.gprsOnlyComboBox);
            this.mainGroupBox.Controls.Add(this.gprsOnlyLabel);
            this.mainGroupBox.Controls.Add(this.protocolComboBox);
            this.mainGroupBox.Controls.Add(this.protocolLabel);
            this.mainGroupBox.Controls.Add(this.targetServerPortNumericUpDown);
            this.mainGroupBox.Controls.Add(this.targetServerPortLabel);
            this.mainGroupBox.Controls.Add(this.targetServerIpTextBox);
            this.mainGroupBox.Controls.Add(this.targetServerIpLabel);
            this.mainGroupBox.Controls.Add(this.passwordTextBox);
            this.mainGroupBox.Controls.Add(this.passwordLabel);
            this.mainGroupBox.Controls.Add(this.userNameTextBox);
            this.mainGroupBox.Controls.Add(this.userNameLabel);
            this.mainGroupBox.Controls.Add(this.apnTextBox);
            this.mainGroupBox.Controls.Add(this.apnLabel);
            this.mainGroupBox.Controls.Add(this.gprsEnableComboBox);
            this.mainGroupBox.Controls.Add(this.gprsEnableLabel);
            this.mainGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGroupBox.Location = new System.Drawing.Point(0, 0);
            this.mainGroupBox.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.Text = "GPRS";
            // 
            // gprsEnableLabel
            // 
            this.gprsEnableLabel.AutoSize = true;
            this.gprsEnableLabel.Location = new System.Drawing.Point(6, 25);
            this.gprsEnableLabel.Name = "gprsEnableLabel";
            this.gprsEnableLabel.Size = new System.Drawing.Size(24, 13);
            this.gprsEnableLabel.TabIndex = 0;
            this.gprsEnableLabel.Text = "GPRS";
            // 
            // gprsEnableComboBox
            // 
            this.gprsEnableComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gprsEnableComboBox.FormattingEnabled = true;
            this.gprsEnableComboBox.Location = new System.Drawing.Point(220, 22);
            this.gprsEnableComboBox.Name = "gprsEnableComboBox";
            this.gprsEnableComboBox.Size = new System.Drawing.Size(200, 21);
            this.gprsEnableComboBox.TabIndex = 1;
            // 
            // apnLabel
            // 
            this.apnLabel.AutoSize = true;
            this.apnLabel.Location = new System.Drawing.Point(6, 52);
            this.apnLabel.Name = "apnLabel";
            this.apnLabel.Size = new System.Drawing.Size(18, 13);
            this.apnLabel.TabIndex = 2;
            this.apnLabel.Text = "APN";
            // 
            // apnTextBox
            // 
            this.apnTextBox.Location = new System.Drawing.Point(220, 49);
            this.apnTextBox.MaxLength = 32;
            this.apnTextBox.Name = "apnTextBox";
            this.apnTextBox.Size = new System.Drawing.Size(200, 20);
            this.apnTextBox.TabIndex = 3;
            this.apnTextBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // userNameLabel
            // 
            this.userNameLabel.AutoSize = true;
            this.userNameLabel.Location = new System.Drawing.Point(6, 79);
            this.userNameLabel.Name = "userNameLabel";
            this.userNameLabel.Size = new System.Drawing.Size(54, 13);
            this.userNameLabel.TabIndex = 4;
            this.userNameLabel.Text = "User name";
            // 
            // userNameTextBox
            // 
            this.userNameTextBox.Location = new System.Drawing.Point(220, 76);
            this.userNameTextBox.MaxLength = 30;
            this.userNameTextBox.Name = "userNameTextBox";
            this.userNameTextBox.Size = new System.Drawing.Size(200, 20);
            this.userNameTextBox.TabIndex = 5;
            this.userNameTextBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(6, 106);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(48, 13);
            this.passwordLabel.TabIndex = 6;
            this.passwordLabel.Text = "Password";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(220, 103);
            this.passwordTextBox.MaxLength = 30;
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(200, 20);
            this.passwordTextBox.TabIndex = 7;
            this.passwordTextBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // targetServerIpLabel
            // 
            this.targetServerIpLabel.AutoSize = true;
            this.targetServerIpLabel.Location = new System.Drawing.Point(6, 133);
            this.targetServerIpLabel.Name = "targetServerIpLabel";
            this.targetServerIpLabel.Size = new System.Drawing.Size(36, 13);
            this.targetServerIpLabel.TabIndex = 8;
            this.targetServerIpLabel.Text = "Server";
            // 
            // targetServerIpTextBox
            // 
            this.targetServerIpTextBox.Location = new System.Drawing.Point(220, 130);
            this.targetServerIpTextBox.MaxLength = 50;
            this.targetServerIpTextBox.Name = "targetServerIpTextBox";
            this.targetServerIpTextBox.Size = new System.Drawing.Size(200, 20);
            this.targetServerIpTextBox.TabIndex = 9;
            this.targetServerIpTextBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // targetServerPortLabel
            // 
            this.targetServerPortLabel.AutoSize = true;
            this.targetServerPortLabel.Location = new System.Drawing.Point(6, 160);
            this.targetServerPortLabel.Name = "targetServerPortLabel";
            this.targetServerPortLabel.Size = new System.Drawing.Size(24, 13);
            this.targetServerPortLabel.TabIndex = 10;
            this.targetServerPortLabel.Text = "Port";
            // 
            // targetServerPortNumericUpDown
            // 
            this.targetServerPortNumericUpDown.Location = new System.Drawing.Point(220, 157);
            this.targetServerPortNumericUpDown.Name = "targetServerPortNumericUpDown";
            this.targetServerPortNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.targetServerPortNumericUpDown.TabIndex = 11;
            // 
            // protocolLabel
            // 
            this.protocolLabel.AutoSize = true;
            this.protocolLabel.Location = new System.Drawing.Point(6, 187);
            this.protocolLabel.Name = "protocolLabel";
            this.protocolLabel.Size = new System.Drawing.Size(48, 13);
            this.protocolLabel.TabIndex = 12;
            this.protocolLabel.Text = "Protocol";
            // 
            // protocolComboBox
            // 
            this.protocolComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.protocolComboBox.FormattingEnabled = true;
            this.protocolComboBox.Location = new System.Drawing.Point(220, 184);
            this.protocolComboBox.Name = "protocolComboBox";
            this.protocolComboBox.Size = new System.Drawing.Size(200, 21);
            this.protocolComboBox.TabIndex = 13;
            // 
            // gprsOnlyLabel
            // 
            this.gprsOnlyLabel.AutoSize = true;
            this.gprsOnlyLabel.Location = new System.Drawing.Point(6, 214);
            this.gprsOnlyLabel.Name = "gprsOnlyLabel";
            this.gprsOnlyLabel.Size = new System.Drawing.Size(72, 13);
            this.gprsOnlyLabel.TabIndex = 14;
            this.gprsOnlyLabel.Text = "Network type";
            // 
            // gprsOnlyComboBox
            // 
            this.gprsOnlyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gprsOnlyComboBox.FormattingEnabled = true;
            this.gprsOnlyComboBox.Location = new System.Drawing.Point(220, 211);
            this.gprsOnlyComboBox.Name = "gprsOnlyComboBox";
            this.gprsOnlyComboBox.Size = new System.Drawing.Size(200, 21);
            this.gprsOnlyComboBox.TabIndex = 15;
            // 
            // iotOpModeLabel
            // 
            this.iotOpModeLabel.AutoSize = true;
            this.iotOpModeLabel.Location = new System.Drawing.Point(6, 241);
            this.iotOpModeLabel.Name = "iotOpModeLabel";
            this.iotOpModeLabel.Size = new System.Drawing.Size(102, 13);
            this.iotOpModeLabel.TabIndex = 16;
            this.iotOpModeLabel.Text = "IoT operator mode";
            // 
            // iotOpModeComboBox
            // 
            this.iotOpModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.iotOpModeComboBox.FormattingEnabled = true;
            this.iotOpModeComboBox.Location = new System.Drawing.Point(220, 238);
            this.iotOpModeComboBox.Name = "iotOpModeComboBox";
            this.iotOpModeComboBox.Size = new System.Drawing.Size(200, 21);
            this.iotOpModeComboBox.TabIndex = 17;
            // 
            // selectedBandsLabel
            // 
            this.selectedBandsLabel.AutoSize = true;
            this.selectedBandsLabel.Location = new System.Drawing.Point(6, 268);
            this.selectedBandsLabel.Name = "selectedBandsLabel";
            this.selectedBandsLabel.Size = new System.Drawing.Size(54, 13);
            this.selectedBandsLabel.TabIndex = 18;
            this.selectedBandsLabel.Text = "LTE bands";
            // 
            // selectedBandsButton
            // 
            this.selectedBandsButton.Location = new System.Drawing.Point(220, 265);
            this.selectedBandsButton.Name = "selectedBandsButton";
            this.selectedBandsButton.Size = new System.Drawing.Size(120, 23);
            this.selectedBandsButton.TabIndex = 19;
            this.selectedBandsButton.Text = "Select...";
            this.selectedBandsButton.UseVisualStyleBackColor = true;
            this.selectedBandsButton.Click += new System.EventHandler(this.selectedBandsButton_Click);
            // 
            // webFotaEnableLabel
            // 
            this.webFotaEnableLabel.AutoSize = true;
            this.webFotaEnableLabel.Location = new System.Drawing.Point(6, 298);
            this.webFotaEnableLabel.Name = "webFotaEnableLabel";
            this.webFotaEnableLabel.Size = new System.Drawing.Size(48, 13);
            this.webFotaEnableLabel.TabIndex = 20;
            this.webFotaEnableLabel.Text = "Web FOTA";
            // 
            // webFotaEnableComboBox
            // 
            this.webFotaEnableComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.webFotaEnableComboBox.FormattingEnabled = true;
            this.webFotaEnableComboBox.Location = new System.Drawing.Point(220, 295);
            this.webFotaEnableComboBox.Name = "webFotaEnableComboBox";
            this.webFotaEnableComboBox.Size = new System.Drawing.Size(200, 21);
            this.webFotaEnableComboBox.TabIndex = 21;
            // 
            // webFotaServerIpLabel
            // 
            this.webFotaServerIpLabel.AutoSize = true;
            this.webFotaServerIpLabel.Location = new System.Drawing.Point(6, 325);
            this.webFotaServerIpLabel.Name = "webFotaServerIpLabel";
            this.webFotaServerIpLabel.Size = new System.Drawing.Size(90, 13);
            this.webFotaServerIpLabel.TabIndex = 22;
            this.webFotaServerIpLabel.Text = "Web FOTA server";
            // 
            // webFotaServerIpTextBox
            // 
            this.webFotaServerIpTextBox.Location = new System.Drawing.Point(220, 322);
            this.webFotaServerIpTextBox.MaxLength = 50;
            this.webFotaServerIpTextBox.Name = "webFotaServerIpTextBox";
            this.webFotaServerIpTextBox.Size = new System.Drawing.Size(200, 20);
            this.webFotaServerIpTextBox.TabIndex = 23;
            this.webFotaServerIpTextBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // webFotaServerPortLabel
            // 
            this.webFotaServerPortLabel.AutoSize = true;
            this.webFotaServerPortLabel.Location = new System.Drawing.Point(6, 352);
            this.webFotaServerPortLabel.Name = "webFotaServerPortLabel";
            this.webFotaServerPortLabel.Size = new System.Drawing.Size(78, 13);
            this.webFotaServerPortLabel.TabIndex = 24;
            this.webFotaServerPortLabel.Text = "Web FOTA port";
            // 
            // webFotaServerPortNumericUpDown
            // 
            this.webFotaServerPortNumericUpDown.Location = new System.Drawing.Point(220, 349);
            this.webFotaServerPortNumericUpDown.Name = "webFotaServerPortNumericUpDown";
            this.webFotaServerPortNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.webFotaServerPortNumericUpDown.TabIndex = 25;
            // 
            // webFotaPeriodLabel
            // 
            this.webFotaPeriodLabel.AutoSize = true;
            this.webFotaPeriodLabel.Location = new System.Drawing.Point(6, 379);
            this.webFotaPeriodLabel.Name = "webFotaPeriodLabel";
            this.webFotaPeriodLabel.Size = new System.Drawing.Size(90, 13);
            this.webFotaPeriodLabel.TabIndex = 26;
            this.webFotaPeriodLabel.Text = "Web FOTA period";
            // 
            // webFotaPeriodNumericUpDown
            // 
            this.webFotaPeriodNumericUpDown.Location = new System.Drawing.Point(220, 376);
            this.webFotaPeriodNumericUpDown.Name = "webFotaPeriodNumericUpDown";
            this.webFotaPeriodNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.webFotaPeriodNumericUpDown.TabIndex = 27;
            // 
            // GprsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GprsUserControl";
            this.Size = new System.Drawing.Size(700, 550);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.targetServerPortNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webFotaServerPortNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webFotaPeriodNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label gprsEnableLabel;
        private System.Windows.Forms.ComboBox gprsEnableComboBox;
        private System.Windows.Forms.Label apnLabel;
        private System.Windows.Forms.TextBox apnTextBox;
        private System.Windows.Forms.Label userNameLabel;
        private System.Windows.Forms.TextBox userNameTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Label targetServerIpLabel;
        private System.Windows.Forms.TextBox targetServerIpTextBox;
        private System.Windows.Forms.Label targetServerPortLabel;
        private System.Windows.Forms.NumericUpDown targetServerPortNumericUpDown;
        private System.Windows.Forms.Label protocolLabel;
        private System.Windows.Forms.ComboBox protocolComboBox;
        private System.Windows.Forms.Label gprsOnlyLabel;
        private System.Windows.Forms.ComboBox gprsOnlyComboBox;
        private System.Windows.Forms.Label iotOpModeLabel;
        private System.Windows.Forms.ComboBox iotOpModeComboBox;
        private System.Windows.Forms.Label selectedBandsLabel;
        private System.Windows.Forms.Button selectedBandsButton;
        private System.Windows.Forms.Label webFotaEnableLabel;
        private System.Windows.Forms.ComboBox webFotaEnableComboBox;
        private System.Windows.Forms.Label webFotaServerIpLabel;
        private System.Windows.Forms.TextBox webFotaServerIpTextBox;
        private System.Windows.Forms.Label webFotaServerPortLabel;
        private System.Windows.Forms.NumericUpDown webFotaServerPortNumericUpDown;
        private System.Windows.Forms.Label webFotaPeriodLabel;
        private System.Windows.Forms.NumericUpDown webFotaPeriodNumericUpDown;
    }
}

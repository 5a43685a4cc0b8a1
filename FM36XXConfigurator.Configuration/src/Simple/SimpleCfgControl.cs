/*
 * Lets a user edit the GPRS connection values of the current profile through five text boxes, and
 * switch to an advanced view. SetDataBindings ties each box's Text to a GPRS column and subscribes
 * to the table's ColumnChanged event, so values later written to the table are copied into the
 * boxes whenever they differ from what is shown. Every text change runs a handler that rewrites
 * the box's text: the port box keeps only digits and is held within 0 to 65535, while the other
 * four boxes use the shared APN cleaning rule. The constructor builds the controls, which attaches
 * those handlers, before it registers the instance with ConfigControlManager. The advanced button
 * raises ShowAdvanced with this control as sender.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Configuration.Properties;

namespace FM36XXConfigurator.Configuration.Simple
{
    /// <summary>
    /// Simple GPRS settings panel: APN, login, password, server address and port, bound to the
    /// profile's GPRS table.
    /// </summary>
    public class SimpleCfgControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Starts as an empty handler so raising it on a button click never hits a null delegate,
        /// even with no subscribers.
        /// </summary>
        EventHandler _showAdvanced = (sender, e) => { };

        /// <summary>
        /// Subscribers are combined onto _showAdvanced, which already holds the empty starting
        /// handler, so raising it calls that handler first and then each subscriber in the order
        /// added.
        /// </summary>
        public event EventHandler ShowAdvanced
        {
            add { _showAdvanced += value; }
            // Removing a handler that was never added leaves the delegate as it was, and the empty
            // starting handler cannot be removed this way, so the delegate stays non-null.
            remove { _showAdvanced -= value; }
        }

        public SimpleCfgControl()
        {
            // Creates every child control and attaches the TextChanged and Click handlers; the
            // control fields stay null until it returns.
            InitializeComponent();

            // Registers this instance with the shared control manager as soon as its controls
            // exist.
            ConfigControlManager.Instance.SetSimpleCfgControl(this);
        }

        protected override void SetDataBindings()
        {
            // The GPRS source is registered before the field bindings below refer to it.
            RegisterBindingSource(x => x.GPRS);

            SetDataBindings(apnTextBox, x => x.Text, x => x.GPRS, x => x.Apn);
            SetDataBindings(userNameTextBox, x => x.Text, x => x.GPRS, x => x.UserName);
            SetDataBindings(passwordTextBox, x => x.Text, x => x.GPRS, x => x.Password);
            SetDataBindings(domainTextBox, x => x.Text, x => x.GPRS, x => x.TargetServerIp);
            SetDataBindings(targetServerPortTextBox, x => x.Text, x => x.GPRS, x => x.TargetServerPort);
            // Runs after the bindings are set up so column changes reach the text boxes too.
            Profile.GPRS.ColumnChanged += GPRS_ColumnChanged;
        }

        /// <summary>
        /// Pushes values written to the GPRS row from outside this panel, such as a loaded profile,
        /// into the matching text box.
        /// </summary>
        void GPRS_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Each column is tested by name in its own if, and at most one can match a given
            // event; columns other than these five are ignored.
            if (e.Column.ColumnName == Profile.GPRS.TargetServerIpColumn.ColumnName)
            {
                var value = (string)e.Row[e.Column.ColumnName];
                if (domainTextBox.Text != null)
                {
                    // Writes only when the text differs, so the box's TextChanged cleaning does
                    // not run again for a value it already shows.
                    if (value != domainTextBox.Text)
                    {
                        // Setting Text here raises the box's TextChanged handler, so values loaded
                        // from the table pass through the same cleaning rule as typed ones.
                        domainTextBox.Text = value;
                    }
                }
            }
            if (e.Column.ColumnName == Profile.GPRS.ApnColumn.ColumnName)
            {
                var value = (string)e.Row[e.Column.ColumnName];
                if (apnTextBox.Text != null)
                {
                    if (value != apnTextBox.Text)
                    {
                        apnTextBox.Text = value;
                    }
                }
            }
            if (e.Column.ColumnName == Profile.GPRS.UserNameColumn.ColumnName)
            {
                var value = (string)e.Row[e.Column.ColumnName];
                if (userNameTextBox.Text != null)
                {
                    if (value != userNameTextBox.Text)
                    {
                        userNameTextBox.Text = value;
                    }
                }
            }
            if (e.Column.ColumnName == Profile.GPRS.PasswordColumn.ColumnName)
            {
                var value = (string)e.Row[e.Column.ColumnName];
                if (passwordTextBox.Text != null)
                {
                    if (value != passwordTextBox.Text)
                    {
                        passwordTextBox.Text = value;
                    }
                }
            }
            if (e.Column.ColumnName == Profile.GPRS.TargetServerPortColumn.ColumnName)
            {
                // The port column is read with Convert.ToString instead of a string cast like the
                // other fields, and the result is compared as text.
                var value = Convert.ToString(e.Row[e.Column.ColumnName]);
                if (targetServerPortTextBox.Text != null)
                {
                    if (value != targetServerPortTextBox.Text)
                    {
                        targetServerPortTextBox.Text = value;
                    }
                }
            }
        }

        /// <summary>
        /// Drops every character at or above code 128 and every comma, and moves the caret back one
        /// place per dropped character, so "a,b" with the caret at 3 becomes "ab" with the caret at
        /// 2; unlike the port handler, an empty result stays empty.
        /// </summary>
        static void ValidateTextBox(TextBoxBase textBox)
        {
            int pos = textBox.SelectionStart;
            string text = textBox.Text;

            var bld = new StringBuilder();
            foreach (char ch in text)
            {
                if (ch < 128 && ch != ',')
                {
                    bld.Append(ch);
                }
                else
                {
                    pos--;
                }
            }

            textBox.Text = bld.ToString();
            // Set after the Text assignment, because replacing Text does not keep the caret where
            // it was.
            textBox.SelectionStart = pos;
        }

        void OnApnTextBoxTextChanged(object sender, EventArgs e)
        {
            // The APN, user name, password and server address boxes all share the same cleaning
            // rule from GprsUserControl.
            GSMControls.GprsUserControl.ValidateApnTextBox((TextBox)sender);
        }

        void OnUserNameTextBoxTextChanged(object sender, EventArgs e)
        {
            GSMControls.GprsUserControl.ValidateApnTextBox((TextBox)sender);
        }

        void OnPasswordTextBoxTextChanged(object sender, EventArgs e)
        {
            GSMControls.GprsUserControl.ValidateApnTextBox((TextBox)sender);
        }

        void OnDomainTextBoxTextChanged(object sender, EventArgs e)
        {
            GSMControls.GprsUserControl.ValidateApnTextBox((TextBox)sender);
        }

        /// <summary>
        /// Keeps only ASCII digits and pulls the caret back one place per dropped character, so
        /// "8a0" with the caret at 3 becomes "80" with the caret at 2.
        /// </summary>
        void OnPortTextBoxTextChanged(object sender, EventArgs e)
        {
            var tb = (TextBox)sender;
            // The caret position is captured before the text is rewritten, so it can be moved back
            // by the number of characters removed.
            int pos = tb.SelectionStart;
            string text = tb.Text;

            var bld = new StringBuilder();
            foreach (char ch in text)
            {
                if (ch >= '0' && ch <= '9')
                {
                    bld.Append(ch);
                }
                else
                {
                    pos--;
                }
            }

            // Each write to Text here raises TextChanged again when the text differs, so this
            // handler runs nested until the text stops changing.
            tb.Text = bld.ToString();
            // Restored after Text is replaced, for the same reason as in ValidateTextBox.
            tb.SelectionStart = pos;

            // An emptied box becomes "0", and values above UInt16.MaxValue are capped, so typing
            // "70000" leaves "65535".
            if (tb.Text != null)
            {
                if (tb.Text == "")
                {
                    // Writing "0" raises TextChanged again; that nested run parses 0 and writes
                    // the same text, so the nesting stops there.
                    tb.Text = Convert.ToString(0);
                }
                else
                {
                    // Only digits are left, so a failed parse is a number too long for a long.
                    long port;
                    if (!long.TryParse(tb.Text, out port))
                        port = long.MaxValue;
                    if (port < 0)
                    {
                        port = 0;
                        tb.Text = Convert.ToString(port);
                    }
                    else if (port > UInt16.MaxValue)
                    {
                        port = UInt16.MaxValue;
                        // The capped value "65535" re-enters this handler, parses within range and
                        // is written back unchanged, which ends the nesting.
                        tb.Text = Convert.ToString(port);
                    }
                    else
                    {
                        // Rewriting the parsed number drops leading zeros, so "0080" becomes "80".
                        tb.Text = Convert.ToString(port);
                    }
                }
            }
        }

        void OnAdvancedConfigurationButtonClick(object sender, EventArgs e)
        {
            // Raises ShowAdvanced with this panel as sender and no event data.
            _showAdvanced(this, EventArgs.Empty);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is set only by InitializeComponent, so it can still be null here.
            if ( disposing && components != null )
            {
                // Releases the components container, which owns the ErrorProvider created in
                // InitializeComponent.
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base control always gets its own
            // cleanup.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the child controls and suspends layout on the containers. It applies the
        /// resource-defined layout and text, wires the four shared-rule boxes and the port box to
        /// their TextChanged handlers and the button to its Click handler, and then resumes layout
        /// without forcing an immediate relayout of this control.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager( typeof( SimpleCfgControl ) );
            GprsErrorProvider = new ErrorProvider(components);
            domainTextBox = new TextBox();
            passwordTextBox = new TextBox();
            passwordLabel = new Label();
            userNameTextBox = new TextBox();
            userNameLabel = new Label();
            apnTextBox = new TextBox();
            apnLabel = new Label();
            domainLabel = new Label();
            portLabel = new Label();
            gprsParametersTableLayoutPanel = new TableLayoutPanel();
            advancedConfigurationButton = new Button();
            defaultCfgWarningLabel = new Label();
            warningPictureBox = new PictureBox();
            mainTableLayoutPanel = new TableLayoutPanel();
            simpleDescriptionTableLayoutPanel = new TableLayoutPanel();
            simpleStationaryTableLayoutPanel = new TableLayoutPanel();
            simpleStationaryPictureBox = new PictureBox();
            simpleStationaryLabel = new Label();
            simpleTimeTableLayoutPanel = new TableLayoutPanel();
            simpleTimePictureBox = new PictureBox();
            simpleTimeLabel = new Label();
            simpleDistanceTableLayoutPanel = new TableLayoutPanel();
            simpleDistancePictureBox = new PictureBox();
            simpleDistanceLabel = new Label();
            makesARecordLabel = new Label();
            simpleDegreesTableLayoutPanel = new TableLayoutPanel();
            simpleDegreesPictureBox = new PictureBox();
            simpleDegreesLabel = new Label();
            targetServerPortTextBox = new TextBox();
            mainGroupBox.SuspendLayout();
            ( (ISupportInitialize)( GprsErrorProvider ) ).BeginInit();
            gprsParametersTableLayoutPanel.SuspendLayout();
            ( (ISupportInitialize)( warningPictureBox ) ).BeginInit();
            mainTableLayoutPanel.SuspendLayout();
            simpleDescriptionTableLayoutPanel.SuspendLayout();
            simpleStationaryTableLayoutPanel.SuspendLayout();
            ( (ISupportInitialize)( simpleStationaryPictureBox ) ).BeginInit();
            simpleTimeTableLayoutPanel.SuspendLayout();
            ( (ISupportInitialize)( simpleTimePictureBox ) ).BeginInit();
            simpleDistanceTableLayoutPanel.SuspendLayout();
            ( (ISupportInitialize)( simpleDistancePictureBox ) ).BeginInit();
            simpleDegreesTableLayoutPanel.SuspendLayout();
            ( (ISupportInitialize)( simpleDegreesPictureBox ) ).BeginInit();
            SuspendLayout();
            // 
            // mainGroupBox
            // 
            mainGroupBox.Controls.Add(warningPictureBox);
            mainGroupBox.Controls.Add(defaultCfgWarningLabel);
            mainGroupBox.Controls.Add(advancedConfigurationButton);
            mainGroupBox.Controls.Add(mainTableLayoutPanel);
            resources.ApplyResources(mainGroupBox, "mainGroupBox");
            // 
            // GprsErrorProvider
            // 
            GprsErrorProvider.ContainerControl = this;
            // 
            // domainTextBox
            // 
            resources.ApplyResources(domainTextBox, "domainTextBox");
            domainTextBox.Name = "domainTextBox";
            domainTextBox.TextChanged += OnDomainTextBoxTextChanged;
            // 
            // passwordTextBox
            // 
            resources.ApplyResources(passwordTextBox, "passwordTextBox");
            passwordTextBox.Name = "passwordTextBox";
            passwordTextBox.TextChanged += OnPasswordTextBoxTextChanged;
            // 
            // passwordLabel
            // 
            resources.ApplyResources(passwordLabel, "passwordLabel");
            passwordLabel.Name = "passwordLabel";
            // 
            // userNameTextBox
            // 
            resources.ApplyResources(userNameTextBox, "userNameTextBox");
            userNameTextBox.Name = "userNameTextBox";
            userNameTextBox.TextChanged += OnUserNameTextBoxTextChanged;
            // 
            // userNameLabel
            // 
            resources.ApplyResources(userNameLabel, "userNameLabel");
            userNameLabel.Name = "userNameLabel";
            // 
            // apnTextBox
            // 
            resources.ApplyResources(apnTextBox, "apnTextBox");
            apnTextBox.Name = "apnTextBox";
            apnTextBox.TextChanged += OnApnTextBoxTextChanged;
            // 
            // apnLabel
            // 
            resources.ApplyResources(apnLabel, "apnLabel");
            apnLabel.Name = "apnLabel";
            // 
            // domainLabel
            // 
            resources.ApplyResources(domainLabel, "domainLabel");
            domainLabel.Name = "domainLabel";
            // 
            // portLabel
            // 
            resources.ApplyResources(portLabel, "portLabel");
            portLabel.Name = "portLabel";
            // 
            // gprsParametersTableLayoutPanel
            // 
            resources.ApplyResources(gprsParametersTableLayoutPanel, "gprsParametersTableLayoutPanel");
            gprsParametersTableLayoutPanel.Controls.Add(portLabel, 0, 4);
            gprsParametersTableLayoutPanel.Controls.Add(domainLabel, 0, 3);
            gprsParametersTableLayoutPanel.Controls.Add(apnLabel, 0, 0);
            gprsParametersTableLayoutPanel.Controls.Add(apnTextBox, 1, 0);
            gprsParametersTableLayoutPanel.Controls.Add(userNameLabel, 0, 1);
            gprsParametersTableLayoutPanel.Controls.Add(userNameTextBox, 1, 1);
            gprsParametersTableLayoutPanel.Controls.Add(passwordLabel, 0, 2);
            gprsParametersTableLayoutPanel.Controls.Add(passwordTextBox, 1, 2);
            gprsParametersTableLayoutPanel.Controls.Add(domainTextBox, 1, 3);
            gprsParametersTableLayoutPanel.Controls.Add(targetServerPortTextBox, 1, 4);
            gprsParametersTableLayoutPanel.Name = "gprsParametersTableLayoutPanel";
            // 
            // advancedConfigurationButton
            // 
            resources.ApplyResources(advancedConfigurationButton, "advancedConfigurationButton");
            advancedConfigurationButton.Name = "advancedConfigurationButton";
            advancedConfigurationButton.UseVisualStyleBackColor = true;
            advancedConfigurationButton.Click += OnAdvancedConfigurationButtonClick;
            // 
            // defaultCfgWarningLabel
            // 
            resources.ApplyResources(defaultCfgWarningLabel, "defaultCfgWarningLabel");
            defaultCfgWarningLabel.Name = "defaultCfgWarningLabel";
            // 
            // warningPictureBox
            // 
            resources.ApplyResources(warningPictureBox, "warningPictureBox");
            warningPictureBox.Image = Resources.Warning;
            warningPictureBox.Name = "warningPictureBox";
            warningPictureBox.TabStop = false;
            // 
            // mainTableLayoutPanel
            // 
            resources.ApplyResources(mainTableLayoutPanel, "mainTableLayoutPanel");
            mainTableLayoutPanel.Controls.Add(gprsParametersTableLayoutPanel, 1, 1);
            mainTableLayoutPanel.Controls.Add(simpleDescriptionTableLayoutPanel, 1, 2);
            mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            // 
            // simpleDescriptionTableLayoutPanel
            // 
            resources.ApplyResources(simpleDescriptionTableLayoutPanel, "simpleDescriptionTableLayoutPanel");
            simpleDescriptionTableLayoutPanel.Controls.Add(simpleStationaryTableLayoutPanel, 1, 2);
            simpleDescriptionTableLayoutPanel.Controls.Add(simpleTimeTableLayoutPanel, 0, 2);
            simpleDescriptionTableLayoutPanel.Controls.Add(simpleDistanceTableLayoutPanel, 1, 1);
            simpleDescriptionTableLayoutPanel.Controls.Add(makesARecordLabel, 0, 0);
            simpleDescriptionTableLayoutPanel.Controls.Add(simpleDegreesTableLayoutPanel, 0, 1);
            simpleDescriptionTableLayoutPanel.Name = "simpleDescriptionTableLayoutPanel";
            // 
            // simpleStationaryTableLayoutPanel
            // 
            resources.ApplyResources(simpleStationaryTableLayoutPanel, "simpleStationaryTableLayoutPanel");
            simpleStationaryTableLayoutPanel.Controls.Add(simpleStationaryPictureBox, 0, 1);
            simpleStationaryTableLayoutPanel.Controls.Add(simpleStationaryLabel, 0, 0);
            simpleStationaryTableLayoutPanel.Name = "simpleStationaryTableLayoutPanel";
            // 
            // simpleStationaryPictureBox
            // 
            resources.ApplyResources(simpleStationaryPictureBox, "simpleStationaryPictureBox");
            simpleStationaryPictureBox.Image = Resources.SimpleStationary;
            simpleStationaryPictureBox.Name = "simpleStationaryPictureBox";
            simpleStationaryPictureBox.TabStop = false;
            // 
            // simpleStationaryLabel
            // 
            resources.ApplyResources(simpleStationaryLabel, "simpleStationaryLabel");
            simpleStationaryLabel.Name = "simpleStationaryLabel";
            // 
            // simpleTimeTableLayoutPanel
            // 
            resources.ApplyResources(simpleTimeTableLayoutPanel, "simpleTimeTableLayoutPanel");
            simpleTimeTableLayoutPanel.Controls.Add(simpleTimePictureBox, 0, 1);
            simpleTimeTableLayoutPanel.Controls.Add(simpleTimeLabel, 0, 0);
            simpleTimeTableLayoutPanel.Name = "simpleTimeTableLayoutPanel";
            // 
            // simpleTimePictureBox
            // 
            simpleTimePictureBox.Image = Resources.SimpleTime;
            resources.ApplyResources(simpleTimePictureBox, "simpleTimePictureBox");
            simpleTimePictureBox.Name = "simpleTimePictureBox";
            simpleTimePictureBox.TabStop = false;
            // 
            // simpleTimeLabel
            // 
            resources.ApplyResources(simpleTimeLabel, "simpleTimeLabel");
            simpleTimeLabel.Name = "simpleTimeLabel";
            // 
            // simpleDistanceTableLayoutPanel
            // 
            resources.ApplyResources(simpleDistanceTableLayoutPanel, "simpleDistanceTableLayoutPanel");
            simpleDistanceTableLayoutPanel.Controls.Add(simpleDistancePictureBox, 0, 0);
            simpleDistanceTableLayoutPanel.Controls.Add(simpleDistanceLabel, 0, 1);
            simpleDistanceTableLayoutPanel.Name = "simpleDistanceTableLayoutPanel";
            // 
            // simpleDistancePictureBox
            // 
            resources.ApplyResources(simpleDistancePictureBox, "simpleDistancePictureBox");
            simpleDistancePictureBox.Image = Resources.SimpleDistance;
            simpleDistancePictureBox.Name = "simpleDistancePictureBox";
            simpleDistancePictureBox.TabStop = false;
            // 
            // simpleDistanceLabel
            // 
            resources.ApplyResources(simpleDistanceLabel, "simpleDistanceLabel");
            simpleDistanceLabel.Name = "simpleDistanceLabel";
            // 
            // makesARecordLabel
            // 
            resources.ApplyResources(makesARecordLabel, "makesARecordLabel");
            simpleDescriptionTableLayoutPanel.SetColumnSpan(makesARecordLabel, 2);
            makesARecordLabel.Name = "makesARecordLabel";
            // 
            // simpleDegreesTableLayoutPanel
            // 
            resources.ApplyResources(simpleDegreesTableLayoutPanel, "simpleDegreesTableLayoutPanel");
            simpleDegreesTableLayoutPanel.Controls.Add(simpleDegreesPictureBox, 0, 0);
            simpleDegreesTableLayoutPanel.Controls.Add(simpleDegreesLabel, 0, 1);
            simpleDegreesTableLayoutPanel.Name = "simpleDegreesTableLayoutPanel";
            // 
            // simpleDegreesPictureBox
            // 
            resources.ApplyResources(simpleDegreesPictureBox, "simpleDegreesPictureBox");
            simpleDegreesPictureBox.Image = Resources.SimpleDegrees;
            simpleDegreesPictureBox.Name = "simpleDegreesPictureBox";
            simpleDegreesPictureBox.TabStop = false;
            // 
            // simpleDegreesLabel
            // 
            resources.ApplyResources(simpleDegreesLabel, "simpleDegreesLabel");
            simpleDegreesLabel.Name = "simpleDegreesLabel";
            // 
            // targetServerPortTextBox
            // 
            resources.ApplyResources(targetServerPortTextBox, "targetServerPortTextBox");
            targetServerPortTextBox.Name = "targetServerPortTextBox";
            targetServerPortTextBox.TextChanged += OnPortTextBoxTextChanged;
            // 
            // SimpleCfgControl
            // 
            resources.ApplyResources(this, "$this");
            Name = "SimpleCfgControl";
            mainGroupBox.ResumeLayout(false);
            ( (ISupportInitialize)( GprsErrorProvider ) ).EndInit();
            gprsParametersTableLayoutPanel.ResumeLayout(false);
            gprsParametersTableLayoutPanel.PerformLayout();
            ( (ISupportInitialize)( warningPictureBox ) ).EndInit();
            mainTableLayoutPanel.ResumeLayout(false);
            mainTableLayoutPanel.PerformLayout();
            simpleDescriptionTableLayoutPanel.ResumeLayout(false);
            simpleDescriptionTableLayoutPanel.PerformLayout();
            simpleStationaryTableLayoutPanel.ResumeLayout(false);
            simpleStationaryTableLayoutPanel.PerformLayout();
            ( (ISupportInitialize)( simpleStationaryPictureBox ) ).EndInit();
            simpleTimeTableLayoutPanel.ResumeLayout(false);
            simpleTimeTableLayoutPanel.PerformLayout();
            ( (ISupportInitialize)( simpleTimePictureBox ) ).EndInit();
            simpleDistanceTableLayoutPanel.ResumeLayout(false);
            simpleDistanceTableLayoutPanel.PerformLayout();
            ( (ISupportInitialize)( simpleDistancePictureBox ) ).EndInit();
            simpleDegreesTableLayoutPanel.ResumeLayout(false);
            simpleDegreesTableLayoutPanel.PerformLayout();
            ( (ISupportInitialize)( simpleDegreesPictureBox ) ).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Created inside the components container, with this control as its ContainerControl, so
        /// it is disposed through components.
        /// </summary>
        private ErrorProvider GprsErrorProvider;
        private TableLayoutPanel gprsParametersTableLayoutPanel;
        private Label portLabel;
        private Label domainLabel;
        private Label apnLabel;
        private TextBox apnTextBox;
        private Label userNameLabel;
        private TextBox userNameTextBox;
        private Label passwordLabel;
        private TextBox passwordTextBox;
        private TextBox domainTextBox;
        private Label defaultCfgWarningLabel;
        private Button advancedConfigurationButton;
        private PictureBox warningPictureBox;
        private TableLayoutPanel mainTableLayoutPanel;
        private TableLayoutPanel simpleDescriptionTableLayoutPanel;
        private Label makesARecordLabel;
        private TableLayoutPanel simpleDegreesTableLayoutPanel;
        private PictureBox simpleDegreesPictureBox;
        private TableLayoutPanel simpleStationaryTableLayoutPanel;
        private PictureBox simpleStationaryPictureBox;
        private Label simpleStationaryLabel;
        private TableLayoutPanel simpleTimeTableLayoutPanel;
        private PictureBox simpleTimePictureBox;
        private Label simpleTimeLabel;
        private TableLayoutPanel simpleDistanceTableLayoutPanel;
        private PictureBox simpleDistancePictureBox;
        private Label simpleDistanceLabel;
        private Label simpleDegreesLabel;
        /// <summary>
        /// Bound to the TargetServerPort column and cleaned by OnPortTextBoxTextChanged, unlike the
        /// other four boxes, which share the APN rule.
        /// </summary>
        private TextBox targetServerPortTextBox;
    }
}

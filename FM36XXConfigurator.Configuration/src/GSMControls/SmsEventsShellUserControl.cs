/*
 * Hosts the WPF SMS events control inside a Windows Forms configuration panel. The constructor
 * builds the designer layout and puts the WPF control in an ElementHost that fills the "SMS
 * Events" group box. Profile binding and device connect or disconnect calls are passed straight
 * through to it.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using FM36XXConfigurator.Common;

#endregion

namespace FM36XXConfigurator.Configuration.GSMControls
{
    public class SmsEventsShellUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        private readonly SmsEventsUserControl _smsEventsUserControl;
        private IContainer components;
        private ElementHost elementHost;

        public SmsEventsShellUserControl()
        {
            InitializeComponent();

            // This runs after InitializeComponent because elementHost exists only once the
            // designer code has run, and that code leaves its Child null.
            _smsEventsUserControl = new SmsEventsUserControl();
            elementHost.Child = _smsEventsUserControl;
            // Creating the host and this panel now builds the WPF content before the panel is
            // first shown.
            elementHost.CreateControl();
            CreateControl();
            VisibleChanged += OnVisibleChanged;
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();
            // This runs after the base bindings and hands the inherited Profile to every SMS event
            // row.
            _smsEventsUserControl.SetDataBindings(Profile);
        }

        private void OnVisibleChanged(object sender, System.EventArgs e)
        {
        }

        public void DeviceDisconnected()
        {
            _smsEventsUserControl.DeviceDisconnected();
        }

        public void DeviceConnected()
        {
            _smsEventsUserControl.DeviceConnected();
        }

        public SmsEventsUserControl SmsEventUserControl
        {
            get { return _smsEventsUserControl; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            elementHost = new ElementHost();
            mainGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // mainGroupBox
            // 
            mainGroupBox.Controls.Add(elementHost);
            mainGroupBox.Dock = DockStyle.Left;
            mainGroupBox.Size = new Size(631, 358);
            mainGroupBox.Text = "SMS Events";
            // 
            // elementHost
            // 
            elementHost.Dock = DockStyle.Fill;
            elementHost.Location = new System.Drawing.Point(3, 16);
            elementHost.Name = "elementHost";
            elementHost.Size = new Size(625, 339);
            elementHost.TabIndex = 1;
            elementHost.Child = null;
            // 
            // SmsEventsShellUserControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            Name = "SmsEventsShellUserControl";
            Size = new Size(645, 358);
            mainGroupBox.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

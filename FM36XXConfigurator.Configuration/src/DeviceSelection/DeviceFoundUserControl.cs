/*
 * Shows one detected device in a group box and lets the user act on it through a single button.
 * The constructor builds the designer controls, stores the port, IMEI, firmware version, security
 * state and login data, then fills the controls from those values. The security state decides the
 * button's caption and whether it is enabled. A click raises ConnectButtonPressed with a
 * ConnectionEventArgs built from the same stored values.
 */
using System;
using System.Windows.Forms;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Configuration.Properties;

namespace FM36XXConfigurator.Configuration.DeviceSelection
{
    public partial class DeviceFoundUserControl : UserControl
    {
        private readonly SecurityState _securityStatus;
        private readonly string _imei;
        private readonly FirmwareVersion _fwversion;
        private readonly bool _loginRequired;
        private readonly byte _loginCounter;
        private readonly string _portName;

        /// <summary>
        /// Starting with an empty delegate means the event can be raised without a null check, even
        /// when nobody has subscribed.
        /// </summary>
        public event EventHandler<ConnectionEventArgs> ConnectButtonPressed = delegate { };

        public DeviceFoundUserControl(string portName, string imei, FirmwareVersion fwversion, SecurityState securityStatus, bool loginRequired, byte loginCounter = 5)
        {
            // InitializeComponent must run before InitControls, because InitControls writes into
            // the designer-created controls, which are null until then.
            InitializeComponent();

            _portName = portName;
            _imei = imei;
            _fwversion = fwversion;
            _securityStatus = securityStatus;
            _loginRequired = loginRequired;
            _loginCounter = loginCounter;

            InitControls();
        }

        public void DisableAction()
        {
            ActionButton.Enabled = false;
        }

        /// <summary>
        /// Get's port name where device is connected via COM port.
        /// </summary>
        public string PortName
        {
            get
            {
                return _portName;
            }
        }

        /// <summary>
        /// Get's IMEI number of the device
        /// </summary>
        public string Imei
        {
            get
            {
                return _imei;
            }
        }

        /// <summary>
        /// Get's firmware version of the device
        /// </summary>
        public FirmwareVersion FirmwareVersion
        {
            get
            {
                return _fwversion;
            }
        }

        public bool LoginRequired
        {
            get
            {
                return _loginRequired;
            }
        }

        public byte LoginCounter
        {
            get
            {
                return _loginCounter;
            }
        }

        public SecurityState SecurityStatus
        {
            get
            {
                return _securityStatus;
            }
        }

        private void InitControls()
        {
            // The port name is substituted into a localised format string from the resources to
            // form the group box caption.
            deviceGroupBox.Text = string.Format(Configuration.Properties.Resources.DeviceOnPort, PortName);
            IMEITextBox.Text = Imei;
            versionTextBox.Text = FirmwareVersion.ToString();
            securityLabel.Text = _securityStatus.ToString();
            // When no login is needed, both login labels are hidden, but the value label still
            // receives the NotRequired text.
            if (LoginRequired)
            {
                loginRequiredLabel.Text = Configuration.Properties.Resources.Required;
            }
            else
            {
                HideLoginRequired();
                loginRequiredLabel.Text = Configuration.Properties.Resources.NotRequired;
            }


            // Unchecked and Old devices get a Connect button and Locked ones get Unlock. Unlocked
            // and any other state disable the button and show a short not-available caption, so a
            // click can raise the event only in the first three states.
            switch (_securityStatus)
            {
                case SecurityState.Unchecked:
                    ActionButton.Text = Configuration.Properties.Resources.Connect;
                    break;

                case SecurityState.Old:
                    ActionButton.Text = Configuration.Properties.Resources.Connect;
                    break;

                case SecurityState.Locked:
                    ActionButton.Text = Configuration.Properties.Resources.Unlock;
                    break;

                case SecurityState.Unlocked:
                    DisableAction();
                    ActionButton.Text = Configuration.Properties.Resources.NotAvailable_Short;
                    break;

                default:
                    DisableAction();
                    ActionButton.Text = Configuration.Properties.Resources.NotAvailable_Short;
                    break;
            }
        }

        private void HideLoginRequired()
        {
            LoginRequiredTextLabel.Hide();
            loginRequiredLabel.Hide();
        }

        private void ActionButton_Click(object sender, EventArgs e)
        {
            OnConnectButtonPressed();
        }

        protected void OnConnectButtonPressed()
        {
            // A new ConnectionEventArgs is built on every press, carrying the values captured when
            // the control was constructed.
            ConnectButtonPressed(this, new ConnectionEventArgs(PortName, SecurityStatus, LoginRequired, LoginCounter));
        }
    }
}

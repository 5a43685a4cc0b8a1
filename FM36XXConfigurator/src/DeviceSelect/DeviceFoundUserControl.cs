/*
 * Shows one detected device in a group box, with its port in the caption, its IMEI, firmware
 * version, login requirement and security state, and gives it a single action button. The
 * constructor stores the device before InitializeComponent, so InitializeControls can read it. The
 * button is disabled when VersionService rejects the firmware version or when the state is not
 * Unsecured, Secured or Locked. A click raises ConnectDevice with the stored device whether the
 * button says Connect or Unlock, so a subscriber tells the two apart from the device's security
 * state.
 */
using System;
using System.Windows.Forms;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Properties;
using FM36XXConfigurator.Protocol.FM11EventArgs;
using FM36XXConfigurator.Services;

namespace FM36XXConfigurator.DeviceSelect
{
    public partial class DeviceFoundUserControl : UserControl
    {
        private readonly Device _device;

        public DeviceFoundUserControl(Device device)
        {
            _device = device;
            InitializeComponent();
            // The firmware check runs before InitializeControls, which can disable the button but
            // never re-enables it, so a rejected version stays disabled even for a Secured device.
            if (!VersionService.CheckFirmwareVersion(device.FirmwareVersion))
            {
                DisableAction();
            }
            InitializeControls();

        }


        /// <summary>
        /// Raised only from a button click; the args wrap the same Device instance that the
        /// constructor received.
        /// </summary>
        public event EventHandler<DeviceEventArgs> ConnectDevice;

        private void OnConnectDevice()
        {
            if (ConnectDevice != null)
                ConnectDevice(this, new DeviceEventArgs(_device));
        }

        private void DisableAction()
        {
            ActionButton.Enabled = false;
        }

        private void InitializeControls()
        {
            // String.Format puts the port name into the localized caption text.
            deviceGroupBox.Text = String.Format(Resources.DeviceOnPort, _device.PortName);
            IMEITextBox.Text = _device.Imei;
            versionTextBox.Text = _device.FirmwareVersion.ToString();
            // The "login required" row is shown only when a login is required.
            if(_device.Security.LoginRequired)
            {
                loginRequiredLabel.Text = Resources.Required;
            }
            else
            {
                HideLoginRequired();
                // The text is still set even though both labels are hidden, so the label holds a
                // value if it is shown again.
                loginRequiredLabel.Text = Resources.NotRequired;
            }
            // Shows the enum identifier itself, for example "Locked", not a localized resource
            // string.
            securityLabel.Text = _device.Security.State.ToString();
            // A locked device offers Unlock instead of Connect; an unknown IMEI and any other state
            // disable the button, so clicking can never raise ConnectDevice for them.
            switch (_device.Security.State)
            {
                case SecurityState.Unsecured:
                    ActionButton.Text = Resources.Connect;
                    break;
                case SecurityState.Secured:
                    ActionButton.Text = Resources.Connect;
                    break;
                case SecurityState.Locked:
                    ActionButton.Text = Resources.Unlock;
                    break;
                case SecurityState.UnknowImei:
                    DisableAction(); 
                    ActionButton.Text = Resources.NotAvailable_Short;
                    break;
                default:
                    DisableAction();
                    ActionButton.Text = Resources.NotAvailable_Short;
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
            OnConnectDevice();
        }


    }
}

/*
 * Lists discovered devices with one DeviceFoundUserControl each, and shows their count and the
 * supported version pattern. When a device control asks to connect, the form re-raises that
 * request as its own ConnectDevice event with the device, so callers subscribe only on the form.
 */
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.FM11EventArgs;
using FM36XXConfigurator.Services;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace FM36XXConfigurator.DeviceSelect
{
    public partial class DeviceSelectionForm : Form
    {
        private readonly List<Device> _devices = new List<Device>();

        /// <summary>
        /// List of devices found
        /// </summary>
        public List<Device> Devices
        {
            get { return _devices; }
        }

        public DeviceSelectionForm()
        {
            InitializeComponent();
            UpdateSupportedVersionLabel();
        }

        private void UpdateSupportedVersionLabel()
        {
            // Example: Minor 5 and Build 3 give "05.03.xx". The third part is always the literal
            // xx.
            supportedVersionLabel.Text = string.Format("{0:D2}.{1:D2}.xx", 
                                                    VersionService.SoftwareVersion.Minor, 
                                                    VersionService.SoftwareVersion.Build);
        }

        public void AddDevice(Device device)
        {
            // The list and the panel grow in the same order, and a device added twice gets two
            // entries and two controls.
            _devices.Add(device);
            var deviceFoundUserControl = new DeviceFoundUserControl(device);
            deviceFoundUserControl.ConnectDevice += (s, e) => OnConnectDevice(e.Device);
            ControlContainerFlowLayoutPanel.Controls.Add(deviceFoundUserControl);
            // The count comes from the list, not the panel, so it matches the number of AddDevice
            // calls.
            deviceCountLabel.Text = Devices.Count.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Device connection event
        /// </summary>
        public event EventHandler<DeviceEventArgs> ConnectDevice = delegate { };

        private void OnConnectDevice(Device device)
        {
            // No null check is needed because the event starts with an empty delegate, so raising
            // it with no subscribers does nothing.
            ConnectDevice(this, new DeviceEventArgs(device));
        }
    }
}

/*
 * Hands a Device to event handlers. The Device is either given ready-made or built from port name,
 * IMEI, firmware version and a Security made from the security state, login flag and counter.
 */
using FM36XXConfigurator.Common;
using Enums = FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    public class DeviceEventArgs : System.EventArgs
    {
        private readonly Device _device;

        public DeviceEventArgs(Device device)
        {
            _device = device;
        }

        public DeviceEventArgs(string portName, string imei, FirmwareVersion fwVersion,
            Enums.SecurityState securityStatus, bool loginRequired, byte loginCounter)
        {
            var security = new Security(securityStatus, loginRequired, loginCounter);
            _device = new Device(portName, imei, fwVersion, security);
        }

        public Device Device
        {
            get { return _device; }
        }
    }
}

/*
 * Immutable record of a connected device: the port it was found on, its IMEI, firmware version and
 * security object, all fixed by the constructor and exposed only through read-only properties.
 */
namespace FM36XXConfigurator.Common
{
    public class Device
    {
        private readonly string _portName;
        private readonly string _imei;
        private readonly FirmwareVersion _firmwareVersion;
        private readonly Security _security;

        /// <summary>
        /// Arguments are stored as given without checks, so a null passes straight through to its
        /// getter.
        /// </summary>
        public Device(string portName, string imei, FirmwareVersion firmwareVersion, Security security)
        {
            _portName = portName;
            _imei = imei;
            _firmwareVersion = firmwareVersion;
            _security = security;
        }

        public string PortName
        {
            get { return _portName; }
        }

        public string Imei
        {
            get { return _imei; }
        }

        public FirmwareVersion FirmwareVersion
        {
            get { return _firmwareVersion; }
        }

        public Security Security
        {
            get { return _security; }
        }
    }
}

/*
 * Immutable event-argument types report the outcome of a device search. One carries the identity,
 * firmware and login state a found device reported; the other says whether a device was found and
 * on which port. Values are set only in constructors and read back through get-only properties.
 */
using System;

using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    public class Fm11FoundEventArgs : EventArgs
    {
        private readonly string _imei;
        private readonly FirmwareVersion _fwVersion;
        private readonly SecurityState _securityStatus;
        private readonly bool _loginRequired;
        private readonly byte _loginCounter;

        /// <summary>
        /// Defaults for a device that reported nothing: empty IMEI, default firmware version,
        /// security unknown, no login needed.
        /// </summary>
        public Fm11FoundEventArgs()
        {
            _imei = string.Empty;
            _fwVersion = default(FirmwareVersion);
            _securityStatus = SecurityState.Unknow;
            _loginRequired = false;
            _loginCounter = 0;
        }

        /// <summary>
        /// Stores every argument exactly as given, with no checks, so a null imei reaches IMEI
        /// unchanged.
        /// </summary>
        public Fm11FoundEventArgs(string imei, FirmwareVersion fwversion, SecurityState securityStatus,
                    bool loginRequired, byte loginCounter)
        {
            _imei = imei;
            _fwVersion = fwversion;
            _securityStatus = securityStatus;
            _loginRequired = loginRequired;
            _loginCounter = loginCounter;
        }

        public string IMEI
        {
            get { return _imei; }
        }

        public FirmwareVersion FirmwareVersion
        {
            get { return _fwVersion; }
        }

        public SecurityState SecuritySatus
        {
            get { return _securityStatus; }
        }

        /// <summary>
        /// True when the device needs a login before further use; LoginCount carries the counter
        /// byte the device sent with it.
        /// </summary>
        public bool LoginRequired
        {
            get { return _loginRequired; }
        }

        public byte LoginCount
        {
            get { return _loginCounter; }
        }
    }

    /// <summary>
    /// Carries a search result as a found flag plus the port name, and the port name is kept even
    /// when found is false.
    /// </summary>
    public class DeviceFoundEventArgs : EventArgs
    {
        private readonly bool _found;
        private readonly string _portName;

        public DeviceFoundEventArgs(bool found, string portName)
        {
            _found = found;
            _portName = portName;
        }

        public bool Found
        {
            get { return _found; }
        }

        public string PortName
        {
            get { return _portName; }
        }
    }
}

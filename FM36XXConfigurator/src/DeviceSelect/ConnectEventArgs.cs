/*
 * Carries a connect request as EventArgs: the port name, a SecurityState, a login-required flag
 * and a byte counter. All four values are fixed once by the constructor and can only be read back
 * through getters.
 */
using System;
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.DeviceSelect
{
    public class ConnectEventArgs : EventArgs
    {
        private readonly string _portName;
        private readonly SecurityState _securityStatus;
        private readonly bool _loginRequired;
        private readonly byte _loginCounter;
        
        public ConnectEventArgs(string portName, SecurityState securityStatus, bool loginRequired, byte loginCounter)
        {
            _portName = portName;
            _securityStatus = securityStatus;
            _loginRequired = loginRequired;
            _loginCounter = loginCounter;
        }

        /// <summary>
        /// Returns the constructor's port name under a different name than its field, unchanged,
        /// null included.
        /// </summary>
        public string PortToConnect { get { return _portName; } }

        public SecurityState SecurityStatus { get { return _securityStatus; } }

        public bool LoginRequired { get { return _loginRequired; } }

        public byte LoginCounter { get { return _loginCounter; } }
    }
}

/*
 * Carries the connection details of one detected device to the handler of its button press: port
 * name, security state, whether a login is needed and the login counter. All four values are fixed
 * in the constructor and exposed only through getters.
 */
using System;
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Configuration.DeviceSelection
{
    public class ConnectionEventArgs : EventArgs
    {
        private readonly string _portName;
        private readonly SecurityState _securityStatus;
        private readonly bool _loginRequired;
        private readonly byte _loginCounter;

        /// <summary>
        /// No argument is checked; a null port name is stored and returned unchanged by
        /// PortToConnect.
        /// </summary>
        public ConnectionEventArgs(string portName, SecurityState securityStatus, bool loginRequired, byte loginCounter)
        {
            _portName = portName;
            _securityStatus = securityStatus;
            _loginRequired = loginRequired;
            _loginCounter = loginCounter;
        }

        public string PortToConnect
        {
            get
            {
                return _portName;
            }
        }

        public SecurityState SecurityStatus
        {
            get
            {
                return _securityStatus;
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
    }
}

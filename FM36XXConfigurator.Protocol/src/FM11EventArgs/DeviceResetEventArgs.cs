/*
 * Holds the state a device reports after a reset in read-only fields that only the constructor
 * sets, so every handler reading the event sees the same values; each property just returns its
 * field and nothing is computed.
 */
using System;
using FM36XXConfigurator.Common;
using Enums = FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    /// <summary>
    /// Carries the state reported after a device reset: code version, port and the login security
    /// values.
    /// </summary>
    public class DeviceResetEventArgs : EventArgs
    {
        private readonly string _codeVersion;
        private readonly string _portName;
        private readonly Enums.SecurityState _security;
        private readonly bool _loginRequired;
        private readonly byte _loginCounter;

        /// <summary>
        /// No argument is checked, so a null code version or port name is stored and later returned
        /// as null.
        /// </summary>
        public DeviceResetEventArgs(string codeVersion, string portName, Enums.SecurityState security,
            bool loginRequired, byte loginCounter)
        {
            _codeVersion = codeVersion;
            _portName = portName;
            _security = security;
            _loginRequired = loginRequired;
            _loginCounter = loginCounter;
        }

        public string CodeVersion
        {
            get { return _codeVersion; }
        }

        public string PortName
        {
            get { return _portName; }
        }

        public bool LoginRequired
        {
            get { return _loginRequired; }
        }

        public byte LoginCounter
        {
            get { return _loginCounter; }
        }

        /// <summary>
        /// Returns the bare security state; unlike DeviceEventArgs, no Security object is built
        /// from it and the two login values.
        /// </summary>
        public Enums.SecurityState Security
        {
            get { return _security; }
        }
    }
}

/*
 * Holds a fixed snapshot of security status: the state value, whether login is required, and a
 * login counter. The constructor sets all three once, and the properties only read them back.
 */
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Common
{
    public class Security
    {
        #region Private members
        private readonly SecurityState _status;
        private readonly bool _loginRequired;
        private readonly byte _loginCounter;
        #endregion

        #region Constructors
        public Security(SecurityState status, bool loginRequired, byte loginCounter)
        {
            _status = status;
            _loginRequired = loginRequired;
            _loginCounter = loginCounter;
        }
        #endregion

        #region Public properties
        public SecurityState State
        {
            get { return _status; }
        }

        public bool LoginRequired
        {
            get { return _loginRequired; }
        }

        public byte LoginCounter
        {
            get { return _loginCounter; }
        }
        #endregion
    }
}

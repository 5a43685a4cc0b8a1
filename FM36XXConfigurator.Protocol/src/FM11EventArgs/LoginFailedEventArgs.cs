/*
 * Tells handlers how many login attempts remain after a failed login, as a byte from 0 to 255.
 */
using System;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    public class LoginFailedEventArgs : EventArgs
    {
        private readonly byte _attemptsLeft;

        public LoginFailedEventArgs(byte attemptsLeft)
        {
            _attemptsLeft = attemptsLeft;
        }

        public byte AttemptsLeft { get { return _attemptsLeft; } }
    }
}

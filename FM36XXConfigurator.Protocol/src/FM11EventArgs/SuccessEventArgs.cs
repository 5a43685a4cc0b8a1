/*
 * Base event data holding one success flag; ConfSecurityEventArgs extends it with the device's
 * answer text.
 */
using System;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    public class SuccessEventArgs : EventArgs
    {
        private readonly bool _success;

        public SuccessEventArgs(bool success)
        {
            _success = success;
        }

        public bool Success
        {
            get { return _success; }
        }
    }
}

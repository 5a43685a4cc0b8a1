/*
 * Event data carrying a SIM PIN state string that is set once in the constructor and exposed
 * read-only.
 */
using System;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    public class SimPinStateEventArgs : EventArgs
    {
        private readonly string _simPinState;

        public SimPinStateEventArgs(string simpinState)
        {
            _simPinState = simpinState;
        }

        public string SimPinState
        {
            get { return _simPinState; }
        }
    }
}

/*
 * Event data that adds a PinState value to the SIM PIN state text carried by SimPinStateEventArgs;
 * both are fixed at construction.
 */
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    public class PinStateEventArgs:SimPinStateEventArgs
    {
        private readonly PinState _pinState;

        public PinStateEventArgs(string simpinState, PinState pinState):base(simpinState)
        {
            _pinState = pinState;
        }

        public PinState PinState
        {
            get { return _pinState; }
        }
    }
}

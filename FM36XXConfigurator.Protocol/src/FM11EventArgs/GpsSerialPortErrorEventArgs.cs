/*
 * Passes an exception raised by the serial port layer to event handlers, unchanged, through the
 * Error property.
 */
using System;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    public class GpsSerialPortErrorEventArgs : EventArgs
    {
        private readonly Exception _error;

        public GpsSerialPortErrorEventArgs(Exception error)
        {
            _error = error;
        }

        public Exception Error
        {
            get { return _error; }
        }
    }
}

/*
 * Names the serial port that crashed, so handlers can tell which connection was lost.
 */
using System;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    public class PortCrashEventArgs : EventArgs
    {
        private readonly string _portName;

        public PortCrashEventArgs(string portName)
        {
            _portName = portName;
        }

        public string PortName
        {
            get { return _portName; }
        }
    }
}

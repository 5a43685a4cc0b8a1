/*
 * Reports the name of a serial port on which no device was found, for handlers of that event.
 */
using System;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    public class DeviceNotFoundEventArgs : EventArgs
    {
        private readonly string _portName;

        public DeviceNotFoundEventArgs(string portName)
        {
            _portName = portName;
        }

        public string PortName
        {
            get { return _portName; }
        }
    }
}

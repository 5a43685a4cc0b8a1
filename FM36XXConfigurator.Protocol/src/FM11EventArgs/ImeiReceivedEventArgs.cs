/*
 * Carries the IMEI text received from the device to event handlers, exactly as it was given.
 */
using System;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    public class ImeiReceivedEventArgs : EventArgs
    {
        private readonly string _imei;

        public ImeiReceivedEventArgs(string imei)
        {
            _imei = imei;
        }

        public string Imei
        {
            get { return _imei; }
        }
    }
}

/*
 * Carries the result of a CAN data read to event handlers: a success flag and the received entries
 * as text.
 */
namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    using System;
    using System.Collections.Generic;

    public class CanDataReceivedEventArgs : EventArgs
    {
        public CanDataReceivedEventArgs(bool success, IList<string> canData)
        {
            Success = success;
            CanData = canData;
        }

        public bool Success { get; private set; }
        /// <summary>
        /// Stores the caller's list reference, not a copy.
        /// </summary>
        public IList<string> CanData { get; private set; }
    }
}

/*
 * Reports file transfer progress as a percentage. The TransmissionState is stored as the base
 * UserState and read back through a typed property that shadows it.
 */
using System.ComponentModel;

namespace FM36XXConfigurator.Protocol
{
    public class FileTransmissionEventArgs : ProgressChangedEventArgs
    {
        public FileTransmissionEventArgs(int progressPercentage, TransmissionState state)
            : base(progressPercentage, state) {}

        public TransmissionState UserState
        {
            get { return ((TransmissionState) base.UserState); }
        }
    }
}

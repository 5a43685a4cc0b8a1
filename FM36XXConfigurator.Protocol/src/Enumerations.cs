/*
 * Declares three enumerations: the stages of a file transmission, the categories a parameter can
 * belong to, and a logging mode setting.
 */
namespace FM36XXConfigurator.Protocol
{
    public enum TransmissionState
    {
        UARTBootModeEntered,
        TransmissionStarted,
        TransmissionProgressChanged,
        TransmissionEnded,
        FileTransmitted
    }

    public enum ParameterType
    {
        Unknown,
        Global,
        Profile,
        Can
    }

    public enum LoggingMode
    {
        Default,
        SwitchOffDuringConfiguration
    }
}

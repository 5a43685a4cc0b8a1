/*
 * Lists the failure kinds of a port task: error, port in use, timeout, device not found.
 */
namespace FM36XXConfigurator.Protocol.PortOperation
{
    public enum PortTaskResult
    {
        Error,
        PortInUse,
        Timeout,
        DeviceNotFound
    }
}

/*
 * Lists the three outcomes of receiving a profile: success, failure, or nothing received.
 */
namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    public enum ProfileReceivedResult
    {
        Ok,
        Failed,
        NotReceived
    }
}

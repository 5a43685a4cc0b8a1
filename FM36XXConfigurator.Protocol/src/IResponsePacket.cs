/*
 * Response packets report validity, expose their response text, and try matching input.
 */
namespace FM36XXConfigurator.Protocol
{
    internal interface IResponsePacket : IPacket
    {
        bool IsValid { get; }
        string Response { get; }
        bool TryMatch(string input);
    }
}

/*
 * Holds the packet terminators: requests end in a newline, responses in a carriage return.
 */
namespace FM36XXConfigurator.Protocol
{
    internal static class Constants
    {
        public const string RequestPacketEndToken = "\n";
        public const string ResponsePacketEndToken = "\r";
        public const string CRLF = "\r\n";
    }
}

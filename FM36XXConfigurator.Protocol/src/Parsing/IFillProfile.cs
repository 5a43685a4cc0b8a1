/*
 * Response packets that can fill a Profile and that expose a default value string.
 */
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    internal interface IFillProfile : IResponsePacket
    {
        void FillProfile(Profile profile);
        string DefaultValue { get; }
    }
}

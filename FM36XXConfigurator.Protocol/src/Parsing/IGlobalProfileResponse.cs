namespace FM36XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// A line of the global parameters read by S:get_param:.
    /// </summary>
    internal interface IGlobalProfileResponse : IResponsePacket
    {
    }
}

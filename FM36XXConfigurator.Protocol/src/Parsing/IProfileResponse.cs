namespace FM36XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// A line of the profile read by P:get_profile1 or P:get_ibuttons.
    /// </summary>
    internal interface IProfileResponse : IResponsePacket
    {
    }
}

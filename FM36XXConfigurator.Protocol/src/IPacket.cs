namespace FM36XXConfigurator.Protocol
{
    /// <summary>
    /// Marks every request and reply exchanged with the device.
    /// </summary>
    internal interface IPacket
    {
    }
}

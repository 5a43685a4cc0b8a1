namespace FM36XXConfigurator.Common.Enums
{
    /// <summary>
    /// 0 - silent
    /// 1 – Log
    /// 2 – Nmea
    /// 3 – LLS
    /// 4 – TCP with ASCII mode
    /// 5 – TCP with binary mode
    /// </summary>
    public enum RS485Mode : byte
    {
        /// <summary>
        /// Codes differ from RS232Mode after LLS, so TcpAscii is 4 here but 8 there.
        /// </summary>
        Silent,
        Log,
        Nmea,
        LLS,
        TcpAscii,
        TcpBinary
    }
}

namespace FM36XXConfigurator.Common.Enums
{
    /// <summary>
    /// 0 - Silent
    /// 1 – Log
    /// 2 – Nmea
    /// 3 – LLS
    /// 4 – LCD
    /// 5 – RFID
    /// 6 – RFID MF7
    /// 7 – Garmin
    /// 8 – TCP with ASCII mode
    /// 9 – TCP with binary mode
    /// </summary>
    public enum RS232Mode : byte
    {
        /// <summary>
        /// Values follow the summary list; inserting a member renumbers every later mode and breaks
        /// saved configurations.
        /// </summary>
        Silent,
        Log,
        Nmea,
        LLS,
        LCD,
        RFID,
        RFID_MF7,
        Garmin,
        TcpAscii,
        TcpBinary
    }
}

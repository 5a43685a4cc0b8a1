/*
 * Holds the fixed serial settings for talking to the device: 115200 baud, 8 data bits, no parity,
 * one stop bit, no handshake and ASCII text. It also holds the wait-time values and attempt counts
 * used by the protocol code. Only LvCan_READ_ATTEMPTS is a const; the rest are static readonly
 * fields read at run time.
 */
using System.IO.Ports;
using System.Text;

namespace FM36XXConfigurator.Protocol
{
    internal class GpsSerialPortConstants
    {
        /// <summary>
        /// ASCII encoding turns any character outside the 7-bit range into a question mark, so
        /// packet text must stay within that range.
        /// </summary>
        public static readonly Encoding Encoding = Encoding.ASCII;
        public static readonly int DataBits = 8;
        public static readonly int BaudRate = 115200;
        public static readonly Parity Parity = Parity.None;
        public static readonly StopBits StopBits = StopBits.One;
        public static readonly Handshake Handshake = Handshake.None;

        public static readonly int WaitPingTimeout = 2000;
        public static readonly int ReadProfileTimeout = 2000;
        public static readonly int WriteProfileTimeout = 6000;
        /// <summary>
        /// Being const, this value is copied into each place that uses it when the code is built.
        /// </summary>
        public const int LvCan_READ_ATTEMPTS = 5;
        public static readonly int AfterPacketSentTimeout = 4000;
        public static readonly int GlobalPacketResponseReadTimeout = 10000;

        public static readonly int WaitImeiTimeout = 2000;
        public static readonly int WaitHardwareVersionTimeout = 5000;
        public static readonly int WaitSimPinStateTimeout = 2000;
        public static readonly int WaitRegSimPinTimeout = 2000;
        public static readonly int ConfSecurityResponseTimeout = 10000;
        public static readonly int WaitCodeTimeout = 1000;
        public static readonly int LlsScanTimeout = 10000;
        public static readonly int AfterResetInitiatedTimeout = 10000;
        public static readonly int WaitReadInfoTimeout = 1000;
        public static readonly int WaitUnlockTimeout = 3000;
        /// <summary>
        /// This is a count of tries, not a wait time like the values around it.
        /// </summary>
        public static readonly int ConnectionAttempts = 3;
        public static readonly int WaitConnectTimeout = 15000;
        public static readonly int ReadParametersTimeout = 20000;
        public static readonly int WriteParametersTimeout = 10000;
        public static readonly int ReadIButtonsTimeout = 5000;
        public static readonly int WaitRecordsInfoTimeout = 2000;
        public static readonly int WaitRecordsDataTimeout = 4000;
        public static readonly int ReadLvCanParametersTimeout = 2000;

        public static readonly int BusyTimeout = 5000;
    }
}

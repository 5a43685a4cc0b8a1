/*
 * Parses the single-digit result sent after an ignition-on counter save, where a result of 1 means
 * Saved is true. The response waits six seconds instead of the base timeout.
 */
using System;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Protocol;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class SaveIgnOnCounterResponse : ResponsePacketBase
    {
        private static readonly Regex HoroRegex = new Regex(@"S:HORO_SAVED:(?<Result>\d)" + "\r",
                                                            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public SaveIgnOnCounterResponse()
        {
            Timeout = new TimeSpan(0, 0, 6);
        }

        public override Regex ResponseRegex
        {
            get { return HoroRegex; }
        }

        public bool Saved
        {
            get
            {
                if (!IsValid) return false;

                // Runs on every read of Saved once the response is valid, so each read notifies
                // the serial port instance again before the result is returned.
                GpsSerialPort.Instance.OnIgnOnCounterDataReceived(true);

                // The pattern allows exactly one digit, so this parse cannot overflow; any digit
                // other than 1 yields false.
                return (byte.Parse(ResponseMatch.Groups["Result"].Value) == 1);
            }
        }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }
    }
}

using System;
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    /// <summary>
    /// Reply to an odometer save. The result digit 1 means saved.
    /// </summary>
    class SaveOdometerResponse : ResponsePacketBase
    {
        #region Implementation of IResponsePacket

        public SaveOdometerResponse()
        {
            // The device is given 6 seconds to reply.
            Timeout = new TimeSpan(0, 0, 6);
        }

        private static readonly Regex OdometerRegex = new Regex("S:ODO_SAVED:(?<Result>\\d)" +
            Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return OdometerRegex; }
        }

        public bool Saved
        {
            get
            {
                // Returns false when no reply matched, before notifying the serial port.
                if (!IsValid)
                    return false;
                // The notification is raised with true whenever a reply matched, even if the
                // result is not 1.
                GpsSerialPort.Instance.OnOdometerDataReceived(true);
                return byte.Parse(ResponseMatch.Groups["Result"].Value) == 1;
            }
        }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }

        #endregion
    }
}

using System;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Protocol.Response
{
    /// <summary>
    /// Reply to the SIM PIN status request: ":simpin_stt:" and one digit, the PinState value.
    /// </summary>
    internal class SimPinResponse : ResponsePacketBase
    {
        private static readonly Regex SimPinRegex = new Regex(@":simpin_stt:(?<pinState>\d)" + Globalization.ResponseEnding,
                                                              RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return SimPinRegex; }
        }

        public override string Response
        {
            get { return PinState.ToString(); }
        }

        /// <summary>
        /// A digit that names no state gives Unknown.
        /// </summary>
        public PinState PinState
        {
            get
            {
                var pinState = (PinState)int.Parse(ResponseMatch.Groups["pinState"].Value);
                return Enum.IsDefined(typeof(PinState), pinState) ? pinState : PinState.Unknown;
            }
        }
    }
}

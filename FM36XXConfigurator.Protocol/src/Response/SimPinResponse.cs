using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Protocol.Response
{
    /// <summary>
    /// Reply to the SIM PIN status request: the state's text after "[SIMPIN]-&gt;", such as
    /// "PIN required" or "Accepted".
    /// </summary>
    internal class SimPinResponse : ResponsePacketBase
    {
        private static readonly Regex SimPinRegex = new Regex(@"\[SIMPIN\]->(?<simPinState>.+)" + Constants.ResponsePacketEndToken,
                                                              RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return SimPinRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Groups["simPinState"].Value; }
        }

        /// <summary>
        /// The state whose description is the text; any other text gives Unknown.
        /// </summary>
        public PinState PinState
        {
            get
            {
                var field = typeof(PinState).GetFields().FirstOrDefault(x => x.GetCustomAttributes(typeof(DescriptionAttribute), false)
                    .Any(a => string.Equals(((DescriptionAttribute)a).Description, Response, StringComparison.OrdinalIgnoreCase)));
                return field == null ? PinState.Unknown : (PinState)field.GetValue(null);
            }
        }
    }
}

/*
 * Reads the flash-manufacturer debug line from device output and returns the bracketed
 * manufacturer text.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class FlashManResponse : ResponsePacketBase
    {
        /// <summary>
        /// The line must end in a carriage return after three bracket groups; for "Flash
        /// Manufacturer:[A][B][C]\r", flashType captures "A".
        /// </summary>
        private static readonly Regex FlashManRegex = new Regex(@".*\[DEBUG FLASH\]-> Flash Manufacturer:\[(?<flashType>.*)\]\[.*\]\[.*\]" +
                                                        "\r",
                                                             RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return FlashManRegex; }
        }

        public override string Response
        {
            // Reads the named group from ResponseMatch, which the base class supplies.
            get { return ResponseMatch.Groups["flashType"].Value; }
        }

        public FlashManResponse()
        {
        }
    }
}

/*
 * Carries the packets the device corrected during validation and renders them as a report. The
 * dictionary is keyed by the invalid value that was sent, and each entry holds the corrected
 * packet text. The constructor copies the dictionary, so later changes made by the sender are not
 * seen. ToString takes each packet's name from its corrected text: "P:SScenIdling:1,2" yields
 * SScenIdling, and when there are several colons the name runs to the last one.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.FM11EventArgs
{
    public class DataValidatedEventArgs : System.EventArgs
    {
        private readonly Dictionary<string, string> _validatedResponses;
        private readonly Regex _responseNameRegex;

        public DataValidatedEventArgs(Dictionary<string, string> validatedResponses)
        {
            _validatedResponses = new Dictionary<string, string>(validatedResponses);
            _responseNameRegex = new Regex("P:(?<name>.*):.*$",
                                           RegexOptions.Compiled | RegexOptions.CultureInvariant);
        }

        public override string ToString()
        {
            string msg = string.Empty;

            foreach (var key in _validatedResponses.Keys)
            {
                msg += string.Format("PACKET {0}\r\ninvalid value=   {1}\r\ncorrected value= {2}\r\n",
                                     _responseNameRegex.Match(_validatedResponses[key]).Groups["name"].Value,
                                     key.Replace("\r", ""),
                                     _validatedResponses[key].Replace("\r", ""));
            }

            return msg;
        }
    }
}

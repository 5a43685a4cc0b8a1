/*
 * Recognises the device's acknowledgement of the ignition-on counter scenario set packet,
 * "SSCENHORO processed" followed by a carriage return, and returns the matched line.
 */
using System.Text.RegularExpressions;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class ProfileSetIgnOnCounterResponse : ResponsePacketBase
    {
        private static readonly Regex SetProfileResponseRegex =
            new Regex(@"\[PARAM\.PARSER\]\->SSCENHORO processed" + "\r");

        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }
    }
}

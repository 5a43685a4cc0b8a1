/*
 * Recognises the device's acknowledgement of a crash detection set packet, "SCrashDetection
 * processed" after the parser tag and ending in a carriage return, and returns the matched text.
 */
using System.Text.RegularExpressions;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class ProfileSetCrashDetectionResponse : ResponsePacketBase
    {
        private static readonly Regex SetProfileResponseRegex =
            new Regex(@"\[PARAM\.PARSER\]\->SCrashDetection processed" + "\r");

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

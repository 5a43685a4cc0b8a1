using System.Text.RegularExpressions;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Response
{
    /// <summary>
    /// Confirms the combined CAN and LVCAN write as "SLVCAN processed".
    /// </summary>
    internal class ProfileSetLvCanResponse : ResponsePacketBase
    {
        private static readonly Regex SetProfileResponseRegex =
            new Regex(@"\[PARAM\.PARSER\]\->SLVCAN processed" + ResponseEnd);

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

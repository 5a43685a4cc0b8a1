using System.Text.RegularExpressions;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Response
{
    /// <summary>
    /// The key list is sent with an "S:ibuttons" prefix but confirmed as "SScenIbtList processed".
    /// </summary>
    internal class ProfileSetIButtonListResponse : ResponsePacketBase
    {
        private static readonly Regex SetProfileResponseRegex =
            new Regex(@"\[PARAM\.PARSER\]\->SScenIbtList processed" + ResponseEnd);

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

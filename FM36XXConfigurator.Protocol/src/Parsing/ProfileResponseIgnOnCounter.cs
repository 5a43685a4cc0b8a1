/*
 * Parses the SScenHoro reply, a single enable digit, into an ignition-on counter scenario row,
 * separate from the counter value handled by the HORO reply.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    class ProfileResponseIgnOnCounter : FillProfileBase, IProfileResponse
    {
        readonly static Regex ScenariosRegex =
            new Regex("P:SScenHoro:(?<ignoncntEnable>\\d)" + "\r",
                          RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Profile profile)
        {
            var ignitionOnCounterScen = profile.IgnitionOnCounterScen.NewIgnitionOnCounterScenRow();
            ignitionOnCounterScen.ProfileId = profile.CurrentProfileId;
            // A single digit always fits a byte, so this parse cannot overflow.
            ignitionOnCounterScen.IgnitionOnCounterEnable = byte.Parse(ResponseMatch.Groups["ignoncntEnable"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            // Rows accumulate across calls; nothing is cleared first.
            profile.IgnitionOnCounterScen.AddIgnitionOnCounterScenRow(ignitionOnCounterScen);
        }

        public override string DefaultValue
        {
            // The default sets the enable flag to 0.
            get { return string.Format("P:SScenHoro:0{0}", Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return ScenariosRegex; }
        }
    }
}

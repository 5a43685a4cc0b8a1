/*
 * Parses the SScenJamm reply into a jamming row holding enable and output-control digits plus
 * timeout and pulse-duration numbers.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    class ProfileResponseJamming : FillProfileBase, IProfileResponse
    {
        readonly static Regex JammingRegex =
            new Regex("P:SScenJamm:(?<jammingEnable>\\d),(?<jammingDoutControl>\\d),(?<jammingTimeout>\\d+),(?<jammingPulseDuration>\\d+)" + "\r",
                          RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Profile profile)
        {
            var jamming = profile.Jamming.NewJammingRow();
            // The new row takes the profile's current id, tying it to that profile.
            jamming.ProfileId = profile.CurrentProfileId;
            jamming.JammingEnable = byte.Parse(ResponseMatch.Groups["jammingEnable"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            jamming.JammingDoutControl = byte.Parse(ResponseMatch.Groups["jammingDoutControl"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            // Timeout and pulse duration are ushort, so either one above 65535 throws
            // OverflowException.
            jamming.JammingTimeout = ushort.Parse(ResponseMatch.Groups["jammingTimeout"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            jamming.JammingPulseDuration = ushort.Parse(ResponseMatch.Groups["jammingPulseDuration"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            // Rows are appended, not replaced, on repeated calls.
            profile.Jamming.AddJammingRow(jamming);
        }

        public override string DefaultValue
        {
            // The default traces to enable 0, output control 0, timeout 60, pulse duration 0; the
            // timeout is its only non-zero value.
            get { return string.Format("P:SScenJamm:0,0,60,0{0}", Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return JammingRegex; }
        }
    }
}

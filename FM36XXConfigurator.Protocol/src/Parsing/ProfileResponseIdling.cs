/*
 * Parses the SScenIdling reply, two single-digit flags and two time values, into an idling row for
 * the current profile.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    class ProfileResponseIdling : FillProfileBase, IProfileResponse
    {
        readonly static Regex ScenariosRegex =
            new Regex("P:SScenIdling:(?<IdlingEnable>\\d),(?<IdlingDoutControl>\\d),(?<TimeToStationary>\\d+),(?<TimeToMovement>\\d+)" + "\r",
                          RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Profile profile)
        {
            var idling = profile.Idling.NewIdlingRow();
            idling.ProfileId = profile.CurrentProfileId;
            idling.IdlingEnable = byte.Parse(ResponseMatch.Groups["IdlingEnable"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            idling.IdlingDoutControl = byte.Parse(ResponseMatch.Groups["IdlingDoutControl"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            // Both times are matched as any run of digits but stored as byte, so a value above 255
            // throws OverflowException and stops the fill.
            idling.TimeToStationary = byte.Parse(ResponseMatch.Groups["TimeToStationary"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            idling.TimeToMovement = byte.Parse(ResponseMatch.Groups["TimeToMovement"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            // A row is appended on each call; earlier rows stay.
            profile.Idling.AddIdlingRow(idling);
        }

        public override string DefaultValue
        {
            // The all-zero default gives each of the four fields 0.
            get { return string.Format("P:SScenIdling:0,0,0,0{0}", Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return ScenariosRegex; }
        }
    }
}

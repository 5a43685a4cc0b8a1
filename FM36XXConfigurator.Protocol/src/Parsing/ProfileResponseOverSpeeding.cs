/*
 * Parses a "P:SScenOvspd:" reply holding an enable flag, an output control and a maximum allowed
 * speed, and adds one OverSpeeding row for the current profile id. Unlike the odometer filler, it
 * does not clear the table first, so each FillProfile call appends another row. ProfileBuilder
 * calls FillProfile either for a valid device reply or after TryMatch succeeds on DefaultValue.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    class ProfileResponseOverSpeeding : FillProfileBase, IProfileResponse
    {
        /// <summary>
        /// Only the allowed speed may have several digits.
        /// </summary>
        readonly static Regex ScenariosRegex =
            new Regex("P:SScenOvspd:(?<overSpeedingEnable>\\d),(?<overSpeedingDoutControl>\\d),(?<allowedSpeed>\\d+)" + "\r",
                          RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Reads the ResponseMatch stored by the last successful match against ScenariosRegex.
        /// </summary>
        public override void FillProfile(Profile profile)
        {
            var overSpeeding = profile.OverSpeeding.NewOverSpeedingRow();
            overSpeeding.ProfileId = profile.CurrentProfileId;
            // These single-digit groups hold 0 to 9 only, so the byte parses cannot overflow.
            overSpeeding.OverSpeedingEnable = byte.Parse(ResponseMatch.Groups["overSpeedingEnable"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            overSpeeding.OverSpeedingDoutControl = byte.Parse(ResponseMatch.Groups["overSpeedingDoutControl"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            // A speed above 65535 passes the regex but makes ushort.Parse throw OverflowException.
            overSpeeding.MaxAllowedSpeed = ushort.Parse(ResponseMatch.Groups["allowedSpeed"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            profile.OverSpeeding.AddOverSpeedingRow(overSpeeding);
        }

        public override string DefaultValue
        {
            // All fields default to 0, which must still match ScenariosRegex.
            get { return string.Format("P:SScenOvspd:0,0,0{0}", Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return ScenariosRegex; }
        }
    }
}

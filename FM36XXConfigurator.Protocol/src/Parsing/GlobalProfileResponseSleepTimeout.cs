/*
 * Parses the sleep-timeout reply into one SleepTMO row for the current profile, with DefaultValue
 * supplying a reply of 1.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    internal class GlobalProfileResponseSleepTimeout : FillProfileBase, IGlobalProfileResponse
    {
        /// <summary>
        /// Static and compiled, so one pattern instance serves every parser of this type.
        /// </summary>
        private static readonly Regex SleepTimeoutRegex =
            new Regex(@"S:SleepTmo:(?<sleepTMO>\d+)" + Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Profile profile)
        {
            Profile.SleepTMORow sleepTmoRow = profile.SleepTMO.NewSleepTMORow();
            sleepTmoRow.ProfileId = profile.CurrentProfileId;
            ushort sleepTmo;
            // The ushort range is 0 to 65535; a longer value such as 70000 fails TryParse, and the
            // row is then added without a SleepTMO value instead of throwing.
            if (ushort.TryParse(ResponseMatch.Groups["sleepTMO"].Value, NumberStyles.Integer, Globalization.FormatProvider, out sleepTmo))
                sleepTmoRow.SleepTMO = sleepTmo;
            profile.SleepTMO.AddSleepTMORow(sleepTmoRow);
        }

        public override string DefaultValue
        {
            get { return string.Format("S:SleepTmo:1{0}", Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return SleepTimeoutRegex; }
        }
    }
}

using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Holds one SMS week-time string of 20 comma-separated values.
    /// </summary>
    class ProfileResponseSmsWeekTime : FillProfileBase, IProfileResponse
    {
        /// <summary>
        /// Nineteen values of 1–3 digits, each followed by a comma, then a final value.
        /// </summary>
        private static readonly Regex SmsWTimeRegex = new Regex("P:SSMSWTime:" +
            @"(?<smsWeekTime>((\d{1,3},){19}\d+))\s*" +
            Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Common.Profile profile)
        {
            var smsWTimeRow = profile.SSMSWTime.NewSSMSWTimeRow();
            smsWTimeRow.ProfileId = profile.CurrentProfileId;
            // The values are kept as the raw comma-joined text and are not split.
            smsWTimeRow.WeekTime = ResponseMatch.Groups["smsWeekTime"].Value;
            profile.SSMSWTime.AddSSMSWTimeRow(smsWTimeRow);
        }

        public override string DefaultValue
        {
            get
            {
                string tempWeekTimeStore = string.Empty;
                for (int i = 1; i < 20; i++) // fill remaining 19 fields with 0s
                {
                    tempWeekTimeStore += ",0";
                }

                // The default is "127" followed by 19 zeros, which gives the 20 values the regex
                // needs.
                return string.Format("P:SSMSWTime:127{0}{1}", tempWeekTimeStore, Constants.ResponsePacketEndToken);
            }
        }

        public override Regex ResponseRegex
        {
            get { return SmsWTimeRegex; }
        }
    }
}

using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Parses the SMS enable flag, the SIM send feature, the login, the password and the time zone.
    /// </summary>
    class ProfileResponseSms : FillProfileBase, IProfileResponse
    {
        private static readonly Regex SmsRegex = new Regex("P:SSms:" +
            @"(?<enable>\d)," +
            @"(?<sim_sms_send_feature>\d*)," +
            @"(?<login>[^,\r\n]*)," +
            @"(?<password>[^,\r\n]*)," +
            @"(?<smsTimeZone>[-\+]?\d+)\s*" +
            Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Common.Profile profile)
        {
            var smsRow = profile.Sms.NewSmsRow();
            smsRow.ProfileId = profile.CurrentProfileId;
            smsRow.SmsEnable = Convert.ToByte(Equals(ResponseMatch.Groups["enable"].Value, "1"));

            byte simSmsSendFeature;
            // An empty feature field fails TryParse and leaves the column at its row default.
            if (byte.TryParse(ResponseMatch.Groups["sim_sms_send_feature"].Value, NumberStyles.Integer, Globalization.FormatProvider, out simSmsSendFeature))
                smsRow.SIM_SMSSend_Feature = simSmsSendFeature;
            smsRow.SmsLogin = ResponseMatch.Groups["login"].Value;
            smsRow.SmsPassword = ResponseMatch.Groups["password"].Value;
            short smsTimeZone;
            // Values outside the short range are skipped instead of throwing.
            if (short.TryParse(ResponseMatch.Groups["smsTimeZone"].Value, NumberStyles.Integer, Globalization.FormatProvider, out smsTimeZone))
                smsRow.SmsTimeZone = smsTimeZone;

            profile.Sms.AddSmsRow(smsRow);
        }

        public override string DefaultValue
        {
            get { return string.Format("P:SSms:0,1,,,0{0}", Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return SmsRegex; }
        }
    }
}

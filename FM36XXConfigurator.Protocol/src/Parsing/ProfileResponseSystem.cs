using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Parses the system settings, ending in a free-text field.
    /// </summary>
    class ProfileResponseSystem : FillProfileBase, IProfileResponse
    {
        private static readonly Regex SystemRegex = new Regex("P:SSystem:" +
            @"(?<dSleepEnable>\d)," +
            @"(?<powerMode>\d)," +
            @"(?<movementSelection>\d)," +
            @"(?<staticNavigation>\d)," +
            @"(?<ignitionSource>\d)," +
            @"(?<highVoltageLevel>\d+)," +
            @"(?<lowVoltageLevel>\d+)," +
            @"(?<gnssFixTmo>\d*)," +
            @"(?<ignitionDetection>\d*)," +
            @"(?<ignitionDetectionTimeout>\d*)," +
            @"(?<string25>""[^""\r\n]*""|'[^'\r\n]*'|[^,\r\n]*)\s*" +
            Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Optional fields use TryParse so that an empty value keeps the row default.
        /// IgnitionSource and the voltage levels use Parse and throw on bad input.
        /// </summary>
        public override void FillProfile(Common.Profile profile)
        {
            var systemRow = profile.System.NewSystemRow();
            systemRow.ProfileId = profile.CurrentProfileId;
            byte deepSleepEnable;
            if (byte.TryParse(ResponseMatch.Groups["dSleepEnable"].Value, NumberStyles.Integer, Globalization.FormatProvider, out deepSleepEnable))
                systemRow.DeepSleepEnable = deepSleepEnable;
            byte powerMode;
            if (byte.TryParse(ResponseMatch.Groups["powerMode"].Value, NumberStyles.Integer, Globalization.FormatProvider, out powerMode))
                systemRow.PowerMode = powerMode;
            byte movDetectMode;
            if (byte.TryParse(ResponseMatch.Groups["movementSelection"].Value, NumberStyles.Integer, Globalization.FormatProvider, out movDetectMode))
                systemRow.MovDetectMode = movDetectMode;
            // Only "1" sets static navigation; any other digit stores 0.
            systemRow.StaticNavigation = Convert.ToByte(Equals(ResponseMatch.Groups["staticNavigation"].Value, "1"));
            systemRow.IgnitionSource = byte.Parse(ResponseMatch.Groups["ignitionSource"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            systemRow.HighVoltageLevel = uint.Parse(ResponseMatch.Groups["highVoltageLevel"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            systemRow.LowVoltageLevel = uint.Parse(ResponseMatch.Groups["lowVoltageLevel"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            uint gnssFixTmo;
            if (uint.TryParse(ResponseMatch.Groups["gnssFixTmo"].Value, NumberStyles.Integer, Globalization.FormatProvider, out gnssFixTmo))
                systemRow.GnssFixTmo = gnssFixTmo;
            byte ignitionDetection;
            if (byte.TryParse(ResponseMatch.Groups["ignitionDetection"].Value, NumberStyles.Integer, Globalization.FormatProvider, out ignitionDetection))
                systemRow.IgnitionDetection = ignitionDetection;
            uint ignitionDetectionTimeout;
            if (uint.TryParse(ResponseMatch.Groups["ignitionDetectionTimeout"].Value, NumberStyles.Integer, Globalization.FormatProvider, out ignitionDetectionTimeout))
                systemRow.IgnitionDetectionTimeout = ignitionDetectionTimeout;
            var string25 = ResponseMatch.Groups["string25"].Value;
            systemRow.String25 = string25;

            profile.System.AddSystemRow(systemRow);
        }

        public override string DefaultValue
        {
            // Formatting string.Empty leaves the last field empty after the final comma.
            get { return string.Format("P:SSystem:0,0,2,1,0,30000,13000,60,0,0,{0}{1}", string.Empty, Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return SystemRegex; }
        }
    }
}

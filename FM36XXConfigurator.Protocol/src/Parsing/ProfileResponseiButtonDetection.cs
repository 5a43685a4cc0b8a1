/*
 * Parses the SScenIbtDetect reply, an enable digit and an output-control digit, into an iButton
 * detection row.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    class ProfileResponseiButtonDetection : FillProfileBase, IProfileResponse
    {
        readonly static Regex ScenariosRegex =
            new Regex("P:SScenIbtDetect:(?<iButtonDetectiongEnable>\\d),(?<iButttonDetectionDoutControl>\\d)" + "\r",
                          RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Profile profile)
        {
            var iButtonDetection = profile.iButtonDetection.NewiButtonDetectionRow();
            iButtonDetection.ProfileId = profile.CurrentProfileId;
            iButtonDetection.iButtonDetectionEnable = byte.Parse(ResponseMatch.Groups["iButtonDetectiongEnable"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            iButtonDetection.iButtonDetectionDoutControl = byte.Parse(ResponseMatch.Groups["iButttonDetectionDoutControl"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            // Each call appends another row.
            profile.iButtonDetection.AddiButtonDetectionRow(iButtonDetection);
        }

        public override string DefaultValue
        {
            // The default sets both flags to 0.
            get { return string.Format("P:SScenIbtDetect:0,0{0}", Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return ScenariosRegex; }
        }
    }
}

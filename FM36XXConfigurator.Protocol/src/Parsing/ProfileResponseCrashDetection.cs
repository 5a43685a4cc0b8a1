/*
 * Parses the SCrashDetection reply, an enable digit plus threshold and duration numbers, into a
 * crash detection row for the current profile.
 */
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    class ProfileResponseCrashDetection : FillProfileBase, IProfileResponse
    {
        readonly static Regex CrashRegex =
            new Regex("P:SCrashDetection:(?<enable>\\d),(?<crashThreshold>\\d+),(?<crashDuration>\\d+)" + "\r",
                          RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return CrashRegex; }
        }

        public override void FillProfile(Profile profile)
        {
            // Each call appends a new row; nothing is cleared beforehand.
            var crash = profile.CrashDetection.NewCrashDetectionRow();
            crash.ProfileId = profile.CurrentProfileId;
            crash.CrashDetectionEnable = byte.Parse(ResponseMatch.Groups["enable"].Value);
            // Threshold and duration parse as ushort, so a value above 65535 throws
            // OverflowException.
            crash.CrashDetectionThreshold = ushort.Parse(ResponseMatch.Groups["crashThreshold"].Value);
            crash.CrashDetectionDuration = ushort.Parse(ResponseMatch.Groups["crashDuration"].Value);
            profile.CrashDetection.AddCrashDetectionRow(crash);
        }

        public override string DefaultValue
        {
            // The default traces to enable 0, threshold 2000, duration 10.
            get { return string.Format("P:SCrashDetection:0,2000,10{0}", Constants.ResponsePacketEndToken); }
        }
    }
}

/*
 * Parses the device's HORO counter reply into the profile's single ignition-on counter row, and
 * supplies an all-zero reply for use when the real one is missing or corrupt.
 */
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    internal class GlobalProfileResponseIgnOnCounter : FillProfileBase, IGlobalProfileResponse
    {
        readonly static Regex HoroRegex =
            new Regex("S:HORO:(?<value>\\d+)" + "\r",
                          RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return HoroRegex; }
        }

        public override void FillProfile(Profile profile)
        {
            // Clearing first keeps exactly one counter row however often FillProfile runs.
            profile.IgnitionOnCounter.Clear();

            var ignitionOnCounter = profile.IgnitionOnCounter.NewIgnitionOnCounterRow();
            ignitionOnCounter.ProfileId = profile.CurrentProfileId;
            // The digits are parsed as ulong; a run of digits too long for ulong throws
            // OverflowException.
            ignitionOnCounter.IgnCounterValue = ulong.Parse(ResponseMatch.Groups["value"].Value);
            profile.IgnitionOnCounter.AddIgnitionOnCounterRow(ignitionOnCounter);
        }

        public override string DefaultValue
        {
            get { return string.Concat("S:HORO:0", Constants.ResponsePacketEndToken); }
        }
    }
}

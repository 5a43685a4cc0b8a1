/*
 * Turns an "S:ODO:" reply carrying a whole-number odometer reading into a single Odometer row for
 * the current profile id. FillProfile reads the stored ResponseMatch, so a match against
 * OdometerRegex has to succeed first. DefaultValue stands in when the device reply is invalid, and
 * it must match OdometerRegex or ProfileBuilder throws.
 */
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    internal class GlobalProfileResponseOdometer : FillProfileBase, IGlobalProfileResponse
    {
        /// <summary>
        /// Only digits are accepted, so a sign, a space or a decimal point fails the whole match.
        /// </summary>
        readonly static Regex OdometerRegex =
            new Regex("S:ODO:(?<value>\\d+)" + "\r",
                          RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return OdometerRegex; }
        }

        public override void FillProfile(Profile profile)
        {
            // Clearing first leaves exactly one odometer row in the profile.
            profile.Odometer.Clear();

            var odometer = profile.Odometer.NewOdometerRow();
            odometer.ProfileId = profile.CurrentProfileId;
            // Digits beyond 4294967295 pass the regex but make uint.Parse throw OverflowException.
            odometer.OdometerValue = uint.Parse(ResponseMatch.Groups["value"].Value);
            profile.Odometer.AddOdometerRow(odometer);
        }

        public override string DefaultValue
        {
            get { return string.Concat("S:ODO:0", Constants.ResponsePacketEndToken); }
        }
    }
}

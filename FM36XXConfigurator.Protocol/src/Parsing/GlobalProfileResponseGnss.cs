/*
 * Parses the GNSS setting reply and appends one Gnss row for the current profile; DefaultValue
 * supplies a reply with value 0 that the same regex accepts.
 */
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    internal class GlobalProfileResponseGnss : FillProfileBase, IGlobalProfileResponse
    {
        private static readonly Regex GnssRegex = new Regex(@"S:GNSS:(?<gnss>\d+)" + Constants.ResponsePacketEndToken,
                                                            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Profile profile)
        {
            Profile.GnssRow gnssRow = profile.Gnss.NewGnssRow();
            gnssRow.ProfileId = profile.CurrentProfileId;
            // The regex accepts any number of digits, but byte.Parse throws OverflowException
            // above 255, e.g. for "300".
            gnssRow.Gnss = byte.Parse(ResponseMatch.Groups["gnss"].Value);
            profile.Gnss.AddGnssRow(gnssRow);
        }

        public override string DefaultValue
        {
            get { return string.Format("S:GNSS:0{0}", Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return GnssRegex; }
        }
    }
}

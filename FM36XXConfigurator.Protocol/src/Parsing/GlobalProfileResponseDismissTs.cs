/*
 * Parses the device's dismiss-TS setting reply, a single digit, and appends it as one DismissTS
 * row for the profile currently being filled. The static regex supplies the pattern, FillProfile
 * reads the captured digit from ResponseMatch, and DefaultValue supplies a reply with the digit 0.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    internal class GlobalProfileResponseDismissTs : FillProfileBase, IGlobalProfileResponse
    {
        private static readonly Regex DismissTsRegex = new Regex(@"S:DismissTS:(?<dismissTS>\d)" + Constants.ResponsePacketEndToken,
                                                            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Profile profile)
        {
            Profile.DismissTSRow dismissTsRow = profile.DismissTS.NewDismissTSRow();
            dismissTsRow.ProfileId = profile.CurrentProfileId;
            byte dismissTs;
            // If parsing fails, the row is still added, with DismissTS left unassigned rather than
            // an exception being thrown.
            if (byte.TryParse(ResponseMatch.Groups["dismissTS"].Value, NumberStyles.Integer, Globalization.FormatProvider, out dismissTs))
                dismissTsRow.DismissTS = dismissTs;
            profile.DismissTS.AddDismissTSRow(dismissTsRow);
        }

        public override string DefaultValue
        {
            get { return string.Format("S:DismissTS:0{0}", Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return DismissTsRegex; }
        }
    }
}

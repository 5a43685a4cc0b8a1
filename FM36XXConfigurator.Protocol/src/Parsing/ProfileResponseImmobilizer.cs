/*
 * Parses the SScenImmo reply into an immobilizer row: enable, output-control and authorization
 * digits followed by an ignition-off timeout.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    class ProfileResponseImmobilizer : FillProfileBase, IProfileResponse
    {
        readonly static Regex ImmobilizerRegex =
            new Regex("P:SScenImmo:(?<immobilizerEnable>\\d),(?<immobilizerDoutControl>\\d),(?<authorizationBy>\\d),(?<ignOffTmo>\\d+)" + "\r",
                          RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Profile profile)
        {
            var immobilizer = profile.Immobilizer.NewImmobilizerRow();
            immobilizer.ProfileId = profile.CurrentProfileId;
            // Group names passed to Groups must match the regex exactly; a mismatched name yields
            // an empty value and byte.Parse throws FormatException.
            immobilizer.ImmobilizerEnable = byte.Parse(ResponseMatch.Groups["immobilizerEnable"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            immobilizer.ImmobilizerDoutControl = byte.Parse(ResponseMatch.Groups["immobilizerDoutControl"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            immobilizer.AuthorizationBy = byte.Parse(ResponseMatch.Groups["authorizationBy"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            // The timeout is stored as ushort, so a value above 65535 throws OverflowException.
            immobilizer.IgnitionOffTimeout = ushort.Parse(ResponseMatch.Groups["ignOffTmo"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            // Each call adds a row without removing earlier ones.
            profile.Immobilizer.AddImmobilizerRow(immobilizer);
        }

        public override string DefaultValue
        {
            // The default parses to 0 for all four fields.
            get { return string.Format("P:SScenImmo:0,0,0,0{0}", Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return ImmobilizerRegex; }
        }
    }
}

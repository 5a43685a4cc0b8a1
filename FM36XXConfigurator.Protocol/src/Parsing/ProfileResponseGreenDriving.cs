/*
 * Parses the SScenGreen reply into a green driving row: enable and output-control digits, three
 * decimal force and angle limits, and a source digit.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    class ProfileResponseGreenDriving : FillProfileBase, IProfileResponse
    {
        /// <summary>
        /// The three limits must be written with digits on both sides of a dot, like "0.25"; a
        /// value such as "1" or ".5" makes the whole reply fail to match.
        /// </summary>
        readonly static Regex GreenDrivingRegex =
            new Regex("P:SScenGreen:(?<enable>\\d),(?<doutControl>\\d),(?<accelerationForce>\\d+\\.\\d+),(?<brakingForce>\\d+\\.\\d+),(?<corneringAngle>\\d+\\.\\d+),(?<greendrivingsource>\\d)" + "\r",
                          RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Profile profile)
        {
            var greenDriving = profile.GreenDriving.NewGreenDrivingRow();
            greenDriving.ProfileId = profile.CurrentProfileId;
            // Every field is parsed with Globalization.FormatProvider rather than the current
            // thread culture.
            greenDriving.GreenDrivingEnable = byte.Parse(ResponseMatch.Groups["enable"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            greenDriving.GreenDrivingDoutControl = byte.Parse(ResponseMatch.Groups["doutControl"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            greenDriving.MaxAccelerationForce = double.Parse(ResponseMatch.Groups["accelerationForce"].Value, NumberStyles.Float, Globalization.FormatProvider);
            greenDriving.MaxBrakingForce = double.Parse(ResponseMatch.Groups["brakingForce"].Value, NumberStyles.Float, Globalization.FormatProvider);
            greenDriving.MaxCorneringAngle = double.Parse(ResponseMatch.Groups["corneringAngle"].Value, NumberStyles.Float, Globalization.FormatProvider);
            greenDriving.GreenDrivingSource = byte.Parse(ResponseMatch.Groups["greendrivingsource"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            // A row is appended on each call; earlier rows stay.
            profile.GreenDriving.AddGreenDrivingRow(greenDriving);
        }

        public override string DefaultValue
        {
            // The default traces to enable 0, output control 0, acceleration 0.25, braking 0.35,
            // cornering 0.30 and source 0, written in the regex's dotted-decimal form.
            get { return string.Format("P:SScenGreen:0,0,0.25,0.35,0.30,0{0}", Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return GreenDrivingRegex; }
        }
    }
}

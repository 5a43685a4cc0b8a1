using System;
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Parses the trip settings: six numeric fields.
    /// </summary>
    class ProfileResponseTrip : FillProfileBase, IProfileResponse
    {
        private static readonly Regex TripRegex = new Regex("P:STrip:" +
            @"(?<enable>\d)," +
            @"(?<startStopSpeed>\d+)," +
            @"(?<ignitionTimeout>\d+)," +
            @"(?<continuousCounting>\d)," +
            @"(?<RememberiButtonID>\d+)," +
            @"(?<Reserved2>\d+)" +
            Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return TripRegex; }
        }

        public override void FillProfile(Common.Profile profile)
        {
            var tripRow = profile.Trip.NewTripRow();

            tripRow.ProfileId = profile.CurrentProfileId;
            tripRow.Enable = Convert.ToByte(Equals(ResponseMatch.Groups["enable"].Value, "1"));
            // More than 255 throws, because the regex allows any number of digits.
            tripRow.StartStopSpeed = byte.Parse(ResponseMatch.Groups["startStopSpeed"].Value);
            tripRow.Timeout = ushort.Parse(ResponseMatch.Groups["ignitionTimeout"].Value);
            tripRow.ContinuousCounting = byte.Parse(ResponseMatch.Groups["continuousCounting"].Value);
            // Stored as a flag: only "1" gives 1.
            tripRow.RememberiButtonID = Convert.ToByte(Equals(ResponseMatch.Groups["RememberiButtonID"].Value, "1"));
            tripRow.Reserved2 = uint.Parse(ResponseMatch.Groups["Reserved2"].Value);

            profile.Trip.AddTripRow(tripRow);
        }

        public override string DefaultValue
        {
            // The defaults are trip disabled, start/stop speed 5 and timeout 60.
            get { return string.Format("P:STrip:0,5,60,0,0,0{0}", Constants.ResponsePacketEndToken); }
        }
    }
}

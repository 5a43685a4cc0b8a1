/*
 * Turns the device's auto-geofence line into one AutoGeofencing row for the current profile by
 * parsing each named group of the pattern to its column type. The default line gives
 * 0,60,1,2,100,0 for the six fields, in pattern order.
 */
using System;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Reads the auto-geofencing settings line and adds one row for the current profile.
    /// </summary>
    internal class ProfileResponseAutogeofencing : FillProfileBase, IProfileResponse
    {
        private static readonly Regex AutoGeofenceRegex =
            new Regex(@"P:SAutogeofence:(?<deactivateBy>\d)"
                + @",(?<activationTimeout>\d+)"
                + @",(?<priority>\d)"
                + @",(?<event>\d)"
                + @",(?<radius>\d+)" + 
                @",(?<reserved1>\d)" + Constants.ResponsePacketEndToken,
                RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return AutoGeofenceRegex; }
        }

        public override void FillProfile(Common.Profile profile)
        {
            Profile.AutoGeofencingRow autoGeofenceRow = profile.AutoGeofencing.NewAutoGeofencingRow();
            autoGeofenceRow.ProfileId = profile.CurrentProfileId;
            // DeactivateBy becomes 1 only for the digit "1"; any other digit stores 0.
            autoGeofenceRow.DeactivateBy =
                Convert.ToByte(object.Equals(ResponseMatch.Groups["deactivateBy"].Value, "1"));
            // Parse throws here if the timeout exceeds 65535, since the pattern allows any digit
            // count.
            autoGeofenceRow.ActivationTimeout = ushort.Parse(ResponseMatch.Groups["activationTimeout"].Value);
            // Priority, event and reserved1 come from one-digit groups, so they cannot overflow a
            // byte. Radius has no digit limit and throws past the uint range.
            autoGeofenceRow.Priority = byte.Parse(ResponseMatch.Groups["priority"].Value);
            autoGeofenceRow.Event = byte.Parse(ResponseMatch.Groups["event"].Value);
            autoGeofenceRow.Radius = uint.Parse(ResponseMatch.Groups["radius"].Value);
            autoGeofenceRow.Reserved1 = byte.Parse(ResponseMatch.Groups["reserved1"].Value);
            // The row is added only after every parse has returned, so a throw leaves no partial
            // row in the table.
            profile.AutoGeofencing.AddAutoGeofencingRow(autoGeofenceRow);
        }

        //0,60,1,2,100,0
        public override string DefaultValue
        {
            get
            {
                return string.Format("P:SAutogeofence:0,60,1,2,100,0{0}", Constants.ResponsePacketEndToken);
            }
        }
    }
}

/*
 * Parses the geofence reply into one Geofencing row holding the frame border size, plus five Frame
 * rows for the current profile. The regex requires exactly five frames, each made of three single
 * digits followed by four signed decimal numbers. FillProfile splits the captured frame text on
 * commas and walks it seven fields at a time, numbering frames from 0.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;
// ReSharper disable StringIndexOfIsCultureSpecific.1

namespace FM36XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseGeofence : FillProfileBase, IProfileResponse
    {
        private readonly Regex _geofenceRegex;

        public ProfileResponseGeofence()
        {
            // The count 5 is concatenated into the quantifier; DefaultValue builds the same five
            // frames, so the two must change together.
            _geofenceRegex = new Regex(@"P:SGeofence:(?<frameBorderSize>\d+)(?<frames>(,(\d,\d,\d(,\s?[-+]?\d+.\d+){4})){" + 5 + @"})" + Constants.ResponsePacketEndToken,
                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);
        }

        public override Regex ResponseRegex
        {
            get { return _geofenceRegex; }
        }

        public override void FillProfile(Common.Profile profile)
        {
            Profile.GeofencingRow geofenceRow = profile.Geofencing.NewGeofencingRow();
            geofenceRow.ProfileId = profile.CurrentProfileId;
            geofenceRow.FrameBorderSize = uint.Parse(ResponseMatch.Groups["frameBorderSize"].Value);
            // The Geofencing row is added before any frame is parsed, so a parse exception below
            // leaves it in the table without its frames.
            profile.Geofencing.AddGeofencingRow(geofenceRow);
            // RemoveEmptyEntries drops the empty piece before the leading comma, so five frames
            // yield 35 fields; a space the regex allows after a comma stays on the token, and
            // NumberStyles.Float accepts leading whitespace.
            string[] frames = ResponseMatch.Groups["frames"].Value.Split(new char[] { ','}, StringSplitOptions.RemoveEmptyEntries);
            ushort frameIndex = 0;
            // Fields i to i+6 are shape, priority, event, X1, Y1, X2 and Y2; with 35 fields, i
            // takes 0, 7, 14, 21 and 28.
            for (int i=0;i<frames.Length;i+=7)
            {
                Profile.FrameRow frameRow = profile.Frame.NewFrameRow();
                frameRow.ProfileId = profile.CurrentProfileId;
                frameRow.FrameId = frameIndex;
                frameRow.ShapeType = byte.Parse(frames[i], NumberStyles.Integer, Globalization.FormatProvider);
                frameRow.Priority = byte.Parse(frames[i + 1], NumberStyles.Integer, Globalization.FormatProvider);
                frameRow.Event = byte.Parse(frames[i + 2], NumberStyles.Integer, Globalization.FormatProvider);
                frameRow.X1 = double.Parse(frames[i + 3], NumberStyles.Float, Globalization.FormatProvider);
                frameRow.Y1 = double.Parse(frames[i + 4], NumberStyles.Float, Globalization.FormatProvider);
                frameRow.X2 = double.Parse(frames[i + 5], NumberStyles.Float, Globalization.FormatProvider);
                frameRow.Y2 = double.Parse(frames[i + 6], NumberStyles.Float, Globalization.FormatProvider);
                profile.Frame.AddFrameRow(frameRow);
                ++frameIndex;
            }
        }

        //P:SGeofence:1000,0,1,3,0.000000,0.000000,0.000000,0.000000,0,1,3,0.000000,0.000000,0.000000,0.000000,0,1,3,0.000000,0.000000,0.000000,0.000000,0,1,3,0.000000,0.000000,0.000000,0.000000,0,1,3,0.000000,0.000000,0.000000,0.000000

        public override string DefaultValue
        {
            get
            {
                string frames = string.Empty;
                // Each default frame is shape 0, priority 1, event 3 with all coordinates zero,
                // after a border size of 1000.
                for (int i=0;i<5;i++)
                {
                    frames += ",0,1,3,0.000000,0.000000,0.000000,0.000000";
                }
                return string.Format("P:SGeofence:1000{0}{1}",frames,Constants.ResponsePacketEndToken);
            }
        }
    }
}

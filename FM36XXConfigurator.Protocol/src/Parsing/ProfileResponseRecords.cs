/*
 * Converts the device's record settings line into one Record row for the current profile. It
 * parses six comma-separated fields in pattern order and adds the row whether or not each parse
 * succeeds.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Reads the record settings line; each field is stored only if it fits its column type.
    /// </summary>
    internal class ProfileResponseRecords : FillProfileBase, IProfileResponse
    {
        /// <summary>
        /// sortBy, PingControl and reserved4 are one digit each, while the three timeouts take any
        /// number of digits. \s* allows whitespace before the end token.
        /// </summary>
        private static readonly Regex RecordsRegex = new Regex(@"P:SRecord:(?<sortBy>\d)" + @",(?<refreshTimeout>\d+)" + @",(?<serverResponseTmo>\d+)" + @",(?<PingTimeout>\d+)" +  @",(?<PingControl>\d)" + @",(?<reserved4>\d)" +@"\s*" + Constants.ResponsePacketEndToken,
                      RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// Worked example: the default line gives SortMode 0, RefreshTimeout 5, ServerResponseTmo
        /// 300, PingTimeout 5, PingControl 0 and Reserved4 0.
        /// </summary>
        public override void FillProfile(Common.Profile profile)
        {
            Profile.RecordRow recordRow = profile.Record.NewRecordRow();
            recordRow.ProfileId = profile.CurrentProfileId;
            byte sortMode;
            if (byte.TryParse(ResponseMatch.Groups["sortBy"].Value, NumberStyles.Integer, Globalization.FormatProvider, out sortMode))
                recordRow.SortMode = sortMode;
            uint refreshTimeout;
            // RefreshTimeout is stored as a uint, so it is dropped only above 4294967295.
            if (uint.TryParse(ResponseMatch.Groups["refreshTimeout"].Value, NumberStyles.Integer, Globalization.FormatProvider, out refreshTimeout))
                recordRow.RefreshTimeout = refreshTimeout;
            ushort serverResponseTmo;
            // Values above 65535 fail and leave the server response timeout unset.
            if (ushort.TryParse(ResponseMatch.Groups["serverResponseTmo"].Value, NumberStyles.Integer, Globalization.FormatProvider, out serverResponseTmo))
                recordRow.ServerResponseTmo = serverResponseTmo;
            byte pingTimeout;
            // Ping timeout must fit a byte; the default is 5.
            if (byte.TryParse(ResponseMatch.Groups["PingTimeout"].Value, NumberStyles.Integer, Globalization.FormatProvider, out pingTimeout))
                recordRow.PingTimeout = pingTimeout;
            byte pingControl;
            if (byte.TryParse(ResponseMatch.Groups["PingControl"].Value, NumberStyles.Integer, Globalization.FormatProvider, out pingControl))
                recordRow.PingControl = pingControl;
            uint reserved4;
            // Reserved4 is one digit, so it cannot overflow the uint column.
            if (uint.TryParse(ResponseMatch.Groups["reserved4"].Value, NumberStyles.Integer, Globalization.FormatProvider, out reserved4))
                recordRow.Reserved4 = reserved4;
            // The row is added unconditionally, so it may reach the table with some columns left
            // unset.
            profile.Record.AddRecordRow(recordRow);
        }

        //P:SRecord:0,5,300,5,0,0
        public override string DefaultValue
        {
            get
            {
                return "P:SRecord:0,5,300,5,0,0" + Constants.ResponsePacketEndToken;
            }
        }

        public override Regex ResponseRegex
        {
            get { return RecordsRegex; }
        }
    }
}

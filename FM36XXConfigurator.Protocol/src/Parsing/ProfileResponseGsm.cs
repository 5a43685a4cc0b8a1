/*
 * Maps the device's GSM settings line onto one Gsm row for the current profile. Each field is
 * parsed with TryParse, so a bad value leaves its column unset instead of stopping the parse.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Reads the GSM settings line and adds one row for the current profile.
    /// </summary>
    internal class ProfileResponseGsm : FillProfileBase, IProfileResponse
    {
        /// <summary>
        /// The trailing * makes the minSavedRecords group optional. A line with nothing after the
        /// last comma still matches, and that column then stays unset.
        /// </summary>
        private static readonly Regex GsmRegex =
            new Regex(@"P:SGsm:(?<answerAuto>\d+),(?<transferProto>\d),(?<minSavedRecords>\d+)*" + Constants.ResponsePacketEndToken,
                      RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Common.Profile profile)
        {
            Common.Profile.GsmRow gsmRow = profile.Gsm.NewGsmRow();
            gsmRow.ProfileId = profile.CurrentProfileId;
            byte answerAuto;
            // Each field is set only if it parses, so out-of-range values leave the column unset
            // rather than throwing.
            if (byte.TryParse(ResponseMatch.Groups["answerAuto"].Value, NumberStyles.Integer,
                              Globalization.FormatProvider, out answerAuto))
                gsmRow.AnswerAuto = answerAuto;
            byte transferProto;
            if (byte.TryParse(ResponseMatch.Groups["transferProto"].Value, NumberStyles.Integer,
                              Globalization.FormatProvider, out transferProto))
                gsmRow.TransferProtocol = transferProto;
            byte minSavedRecords;
            if (byte.TryParse(ResponseMatch.Groups["minSavedRecords"].Value, NumberStyles.Integer,
                              Globalization.FormatProvider, out minSavedRecords))
                gsmRow.MinSavedRecords = minSavedRecords;
            // The row is added even when some fields failed to parse.
            profile.Gsm.AddGsmRow(gsmRow);
        }

        //P:SGsm:3,0,0
        public override string DefaultValue
        {
            get
            {
                // Example: this default gives AnswerAuto 3, TransferProtocol 0 and MinSavedRecords
                // 0.
                return "P:SGsm:3,0,0" + Constants.ResponsePacketEndToken;
            }
        }

        public override Regex ResponseRegex
        {
            get { return GsmRegex; }
        }
    }
}

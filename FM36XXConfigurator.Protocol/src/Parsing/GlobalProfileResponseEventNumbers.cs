/*
 * Turns the SMS event phone-number list reply into one Eventnum row per comma-separated entry for
 * the current profile, empty entries included.
 */
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    internal class GlobalProfileResponseEventNumbers : FillProfileBase, IGlobalProfileResponse
    {
        /// <summary>
        /// Accepts up to nine entries that each end in a comma, each with an optional plus and at
        /// most 16 digits, then a trailing digit run; whitespace before the end token is left out
        /// of the capture.
        /// </summary>
        private static readonly Regex EventNumbersRegex = new Regex(@"S:SMS_EventNumbers:" + @"(?<smsPhoneNum>((\x2B?\d{0,16},)?){9}\d*)\s*" + Constants.ResponsePacketEndToken,
                                                              RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Profile profile)
        {
            // The default reply's nine commas split into ten empty strings, so it produces ten
            // rows with empty AuthPhoneNum.
            string[] smsNumber = ResponseMatch.Groups["smsPhoneNum"].Value.Split(',');
            foreach (string s in smsNumber)
            {
                Profile.EventnumRow eventnumRow = profile.Eventnum.NewEventnumRow();
                eventnumRow.ProfileId = profile.CurrentProfileId;
                eventnumRow.AuthPhoneNum = s;
                profile.Eventnum.AddEventnumRow(eventnumRow);
            }

        }

        public override string DefaultValue
        {
            get { return string.Format("S:SMS_EventNumbers:,,,,,,,,,{0}", Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return EventNumbersRegex; }
        }
    }
}

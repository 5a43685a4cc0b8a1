/*
 * Parses one SMS event configuration reply per event id into an SmsEvent row for the current
 * profile, and registers parsers for ids 0 to 179. Each parser builds its own regex with its id
 * embedded, so it only matches the line for that event. FillProfile then reads the captured enable
 * flag, number index and text from ResponseMatch.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    internal class GlobalProfileResponseSmsEvent : FillProfileBase, IGlobalProfileResponse
    {
        private readonly Regex _smsEventRegex;
        private readonly int _smsEventId;

        public GlobalProfileResponseSmsEvent(int smsEventId)
        {
            _smsEventId = smsEventId;
            // Text is up to 90 characters without a carriage return, e.g.
            // "S:SMS_Event:7,1,2,Alarm" plus the end token gives enable 1, index 2 and text
            // "Alarm".
            _smsEventRegex = new Regex(@"S:SMS_Event:" + smsEventId + @",(?<enable>\d),(?<numberIndex>\d),(?<text>[^\r]{0,90})" + Constants.ResponsePacketEndToken,
                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);
        }

        public override void FillProfile(Profile profile)
        {
            Profile.SmsEventRow smsRow = profile.SmsEvent.NewSmsEventRow();
            smsRow.ProfileId = profile.CurrentProfileId;
            smsRow.EventnumId = _smsEventId;
            // The byte cast holds because registered ids stop at 179.
            smsRow.Eventnum = (byte)_smsEventId;
            // Only the exact string "1" stores 1; any other digit stores 0.
            smsRow.Enable = Convert.ToByte(Equals(ResponseMatch.Groups["enable"].Value, "1"));
            byte numberIndex;
            if (byte.TryParse(ResponseMatch.Groups["numberIndex"].Value, NumberStyles.Integer, Globalization.FormatProvider, out numberIndex))
                smsRow.NumberIndex = numberIndex;
            smsRow.Text = ResponseMatch.Groups["text"].Value;
            profile.SmsEvent.AddSmsEventRow(smsRow);
        }

        public override string DefaultValue
        {
            get { return string.Format("S:SMS_Event:{0},0,0,{1}", _smsEventId, Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return _smsEventRegex; }
        }
    }

    internal static class GlobalProfileExtensions
    {
        public static IList<IGlobalProfileResponse> AddSmsEventsResponses(this IList<IGlobalProfileResponse> globalProfileResponses)
        {
            // Adds parsers for ids 0 through 179 and returns the same list so calls can be
            // chained.
            for (var i = 0; i < 180; i++)
                globalProfileResponses.Add(new GlobalProfileResponseSmsEvent(i));
            return globalProfileResponses;
        }
    }
}

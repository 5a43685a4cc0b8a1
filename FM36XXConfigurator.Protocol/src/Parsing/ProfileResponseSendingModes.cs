using System;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Parses six sending modes, each of 27 comma-separated fields.
    /// </summary>
    class ProfileResponseSendingModes : FillProfileBase, IProfileResponse
    {
        private static readonly Regex SendingModesRegex = new Regex("P:SModes:" +
            @"(?<sModes>(((\d*,){7}(\d{1,3},){19}\d*),?){6})" +
            Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Common.Profile profile)
        {
            var sendingModes = ResponseMatch.Groups["sModes"].Value.Split(new[] { ',' });
            // Seven settings plus 20 week-time values gives 27; six modes give 162 fields.
            const int fieldCount = 27; // 27 fields per send mode
            ushort sendModeCounter = 0;

            // ModeId is assigned sequentially from 0, so modes are numbered by their order in the
            // reply.
            for (int i = 0; i < sendingModes.Length; i += fieldCount)
            {
                var sModesRow = profile.sModes.NewsModesRow();
                sModesRow.ProfileId = profile.CurrentProfileId;
                sModesRow.ModeId = sendModeCounter;

                sendModeCounter++; // next mode number

                uint minPeriod;
                if (uint.TryParse(sendingModes[i], out minPeriod))
                    sModesRow.MinPeriod = minPeriod;
                uint minDistance;
                if (uint.TryParse(sendingModes[i + 1], out minDistance))
                    sModesRow.MinDistance = minDistance;
                ushort minAngle;
                if (ushort.TryParse(sendingModes[i + 2], out minAngle))
                    sModesRow.MinAngle = minAngle;
                uint minSpeed;
                if (uint.TryParse(sendingModes[i + 3], out minSpeed))
                    sModesRow.MinSpeed = minSpeed;
                byte minSpeedSrc;
                if (byte.TryParse(sendingModes[i + 4], out minSpeedSrc))
                    sModesRow.MinSpeedSource = minSpeedSrc;
                byte minSavedRecords;
                if (byte.TryParse(sendingModes[i + 5], out minSavedRecords))
                    sModesRow.MinSavedRecords = minSavedRecords;
                uint sendPeriod;
                if (uint.TryParse(sendingModes[i + 6], out sendPeriod))
                    sModesRow.SendPeriod = sendPeriod;

                var smsWeekTime = string.Empty; // store sms weektime
                // Indexes 7 to 26 relative to the mode start hold the 20 week-time values, which
                // are stored as one comma-joined string.
                for (int j = 7; j < 27; j++) // set to fields holding sms weektime
                {
                    smsWeekTime += sendingModes[i + j] + ",";
                }

                sModesRow.SmsWeekTime = string.Format("{0}", smsWeekTime.Remove(smsWeekTime.Length - 1, 1));

                profile.sModes.AddsModesRow(sModesRow);
            }
        }

        public override string DefaultValue
        {
            get
            {
                // A week time is "127" followed by 19 more values: either all 255 or all 0.
                string tempWeekTimeStore1 = "127";
                string tempWeekTimeStore2 = "127";

                for (int i = 1; i < 20; i++)
                {
                    tempWeekTimeStore1 += ",255";
                }

                for (int i = 1; i < 20; i++)
                {
                    tempWeekTimeStore2 += ",0";
                }

                // Six default modes. Modes 0 and 3 use the 255-filled week time; the other four
                // use the 0-filled one.
                return string.Format("P:SModes:" +
                    "600,0,0,0,0,10,600,{0},600,1000,30,0,0,10,600,{1},600,0,0,0,0,10,600,{2},600,1000,30,0,0,10,600,{3},600,0,0,0,0,10,600,{4},600,1000,30,0,0,10,600,{5}" + // default msg
                    "{6}", tempWeekTimeStore1, tempWeekTimeStore2, tempWeekTimeStore2, tempWeekTimeStore1, tempWeekTimeStore2, tempWeekTimeStore2, Constants.ResponsePacketEndToken);
            }
        }

        public override Regex ResponseRegex
        {
            get { return SendingModesRegex; }
        }
    }
}

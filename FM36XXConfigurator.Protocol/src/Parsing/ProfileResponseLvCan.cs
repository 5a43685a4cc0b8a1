/*
 * Parses the LVCAN reply into one CAN row and 107 LVCAN element rows, and builds a default reply
 * of the same shape. The regex fixes the element count, so FillProfile can index the split values
 * without bounds checks. Each element is five numbers: priority, high level, low level, event flag
 * and average counter.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    class ProfileResponseLvCan : FillProfileBase, IProfileResponse
    {
        private const int LvCanIO = 107;
        /// <summary>
        /// With LvCanIO at 107 the format inserts {106}, so data is 106 comma-terminated groups
        /// plus one final group: 535 numbers, of which the second, third and fifth of each group
        /// may be negative.
        /// </summary>
        readonly static Regex IoRegex =
            new Regex(string.Format("P:LVCAN:(?<canMode>\\d),(?<canIOResetOnIgnOff>\\d),(?<data>(\\d+,[-]?\\d+,[-]?\\d+,\\d+,[-]?\\d+,){{{1}}}(\\d+,[-]?\\d+,[-]?\\d+,\\d+,[-]?\\d+))\\s*{0}", Constants.ResponsePacketEndToken, LvCanIO - 1),
                          RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private const byte ConfigParametersPerLvCanElement = 5;

        public override void FillProfile(Profile profile)
        {
            var can = profile.Can.NewCanRow();
            can.ProfileId = profile.CurrentProfileId;
            can.CanMode = byte.Parse(ResponseMatch.Groups["canMode"].Value);
            can.CanIOResetOnIgnOff = byte.Parse(ResponseMatch.Groups["canIOResetOnIgnOff"].Value);
            profile.Can.AddCanRow(can);

            // The regex guarantees 535 non-empty entries, so RemoveEmptyEntries never drops one
            // here.
            var dataValues = ResponseMatch.Groups["data"].Value.Split(new[]{','}, System.StringSplitOptions.RemoveEmptyEntries);
            int ioId = 0;
            // i walks 0, 5, 10 ... 530 while ioId counts 0 to 106; element 3, for example, reads
            // dataValues[15] to dataValues[19].
            for (int i = 0; i < LvCanIO * ConfigParametersPerLvCanElement; i += ConfigParametersPerLvCanElement, ioId++)
            {
                var lvCan = profile.LvCan.NewLvCanRow();
                lvCan.ProfileId = profile.CurrentProfileId;
                lvCan.IOId = ioId;

                byte priority;
                // A TryParse that fails leaves that column unassigned; this happens, for example,
                // when priority exceeds 255 or when the average counter is negative, which the
                // regex allows.
                if (byte.TryParse(dataValues[i], NumberStyles.Integer, Globalization.FormatProvider, out priority))
                {
                    lvCan.Priority = priority;
                }

                int hiLevel;
                if (int.TryParse(dataValues[i + 1], NumberStyles.Integer, Globalization.FormatProvider, out hiLevel))
                {
                    lvCan.HighLevel = hiLevel;
                }

                int lowLevel;
                if (int.TryParse(dataValues[i + 2], NumberStyles.Integer, Globalization.FormatProvider, out lowLevel))
                {
                    lvCan.LowLevel = lowLevel;
                }

                byte generateEvent;
                if (byte.TryParse(dataValues[i + 3], NumberStyles.Integer, Globalization.FormatProvider, out generateEvent))
                {
                    lvCan.GenerateEvent = generateEvent;
                }

                uint avgCounter;
                if (uint.TryParse(dataValues[i + 4], NumberStyles.Integer, Globalization.FormatProvider, out avgCounter))
                {
                    lvCan.AvgCounter = avgCounter;
                }

                profile.LvCan.AddLvCanRow(lvCan);
            }
        }

        public override string DefaultValue
        {
            get
            {
                var dataFormatted = string.Empty;
                for (int ioId = 0; ioId < LvCanIO; ioId++)
                {
                    dataFormatted += "0,0,0,0,10,";
                }
                // Each element defaults to 0,0,0,0,10, that is, average counter 10; the trailing
                // comma of the last copy is removed so the data fits the regex's final group.
                return string.Format("P:LVCAN:0,0,{0}{1}", dataFormatted.Remove(dataFormatted.Length - 1, 1), Constants.ResponsePacketEndToken);
            }
        }

        public override Regex ResponseRegex
        {
            get { return IoRegex; }
        }
    }
}

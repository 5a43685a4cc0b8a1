using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Parses the IO reply into one row per IO element. Each element is five fields: priority, high
    /// level, low level, generate event and average counter.
    /// </summary>
    class ProfileResponseIo : FillProfileBase, IProfileResponse
    {
        private const byte ConfigParametersPerIoElement = 5;

        /// <summary>
        /// The pattern is 57 elements that each end with a comma, plus one final element without a
        /// comma: 58 elements and 290 fields in all.
        /// </summary>
        private static readonly Regex IoRegex = new Regex(string.Format(
            @"P:IO:(?<data>(\d+,[-]?\d+,[-]?\d+,\d+,[-]?\d+,){{{1}}}(\d+,[-]?\d+,[-]?\d+,\d+,[-]?\d+))\s*{0}",
            Constants.ResponsePacketEndToken, 57),
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Common.Profile profile)
        {
            // With 58 elements this split yields exactly 290 entries, which the loop below reads
            // by index.
            var dataFields = ResponseMatch.Groups["data"].Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            short ioId = 0;

            byte priority;
            int highLevel;
            int lowLevel;
            byte generateEvent;
            uint avgCounter;
            // variables to store row

            // Begin processing the data and filling table
            for (int field = 0; field < 290; field += ConfigParametersPerIoElement)
            {
                var newRow = profile.IO.NewIORow();
                newRow.ProfileId = profile.CurrentProfileId;
                newRow.IOId = ioId;
                ioId++;

                // TryParse leaves a column at its row default when a field does not fit the type,
                // for example a priority above 255.
                if (byte.TryParse(dataFields[field], System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out priority))
                    newRow.Priority = priority;
                if(int.TryParse(dataFields[field + 1], System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out highLevel))
                    newRow.HighLevel = highLevel;
                if(int.TryParse(dataFields[field + 2], System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out lowLevel))
                    newRow.LowLevel = lowLevel;
                if(byte.TryParse(dataFields[field + 3], System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out generateEvent))
                    newRow.GenerateEvent = generateEvent;
                if(uint.TryParse(dataFields[field + 4], System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out avgCounter))
                    newRow.AvgCounter = avgCounter;

                profile.IO.AddIORow(newRow);
            }

            // Hack to move data (sort data by ioId)
            var tempTable = profile.IO.AsEnumerable().OrderBy(x => x.IOId).CopyToDataTable();
            // The rows are re-imported in IOId order so the table holds them sorted by IO index.
            profile.IO.Clear(); // delete data from index-ordered table

            foreach (DataRow row in tempTable.Rows) // sorted data imported to index-ordered table
            {
                profile.IO.ImportRow(row);
            }
        }

        /// <summary>
        /// Builds 58 elements of "0,0,0,0,10", which is 290 fields, so the default passes IoRegex.
        /// </summary>
        public override string DefaultValue
        {
            get
            {
                string defaultValue = string.Empty;
                for (int i = 0; i < 58; i++)
                {
                    defaultValue += "0,0,0,0,10,";
                }

                // Removes the trailing comma so the last element matches the regex's final group,
                // which has no comma.
                return string.Format("P:IO:{0}{1}", defaultValue.Remove(defaultValue.Length - 1, 1), Constants.ResponsePacketEndToken);
            }
        }

        public override Regex ResponseRegex
        {
            get { return IoRegex; }
        }
    }
}

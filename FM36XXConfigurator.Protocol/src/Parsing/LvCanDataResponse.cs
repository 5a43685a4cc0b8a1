/*
 * Checks an LVCANDATA reply and stores its comma-separated values as numbered rows in the profile;
 * Fill must run before IsValid or IsEmpty, because both read the match and the profile that Fill
 * saves.
 */
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    class LvCanDataResponse : IPacket
    {
        readonly static Regex LvCanDataRegex =
            new Regex("P:LVCANDATA:(?<data>.*)" + "\r",
                      RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Match _match;
        private Profile _profile;

        public bool Fill(string input, Profile profile)
        {
            _profile = profile;
            _match = LvCanDataRegex.Match(input);
            if (!_match.Success)
            {
                return false;
            }

            var data = _match.Groups["data"].Value.Split(',');
            // Only a reply with exactly 107 fields is accepted; on any other count the existing
            // rows are left untouched, though IsValid still reports true because the regex
            // matched.
            if (data.Length != 107)
            {
                return false;
            }

            profile.LvCanData.Clear();
            for (int i = 0; i < data.Length; i++)
            {
                var lvCanData = profile.LvCanData.NewLvCanDataRow();
                // Row ids follow field order, 0 to 106.
                lvCanData.LvCanDataId = i;
                lvCanData.Value = data[i];
                profile.LvCanData.AddLvCanDataRow(lvCanData);
            }

            return true;
        }

        public bool IsValid
        {
            get { return _match.Success; }
        }

        public bool IsEmpty
        {
            get
            {
                var isEmpty = true;
                foreach (var lvCanDataRow in _profile.LvCanData)
                {
                    // Any value other than empty, "0", "0.0", "0.00" or "0.000" makes the data
                    // non-empty; for example "0.0000" or "00" counts as a value.
                    if (lvCanDataRow.Value.Length > 0 &&
                        lvCanDataRow.Value != "0" &&
                        lvCanDataRow.Value != "0.0" &&
                        lvCanDataRow.Value != "0.00" &&
                        lvCanDataRow.Value != "0.000")
                    {
                        isEmpty = false;
                        break;
                    }
                }

                return isEmpty;
            }
        }
    }
}

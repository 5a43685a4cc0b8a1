using System.Linq;
using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// One instance per line of identification keys. The device answers P:get_ibuttons&lt;n&gt; with
    /// "P:get_ibuttons&lt;n&gt;:" and the 20 keys of the line as written, 16 hex digits each, each
    /// followed by a comma.
    /// </summary>
    internal class ProfileResponseIButtonList : FillProfileBase, IProfileResponse
    {
        private const int IButtonsPerLine = 20;
        private readonly Regex _iButtonsRegex;
        private readonly int _lineNum;

        public ProfileResponseIButtonList(int lineNum)
        {
            _lineNum = lineNum;
            _iButtonsRegex = new Regex(@"P:get_ibuttons" + lineNum + @":(?<iButtons>([0-9A-Fa-f]{16},){20})\s*" + Constants.ResponsePacketEndToken,
                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);
        }

        /// <summary>
        /// Line 1 fills rows 0 to 19, line 3 rows 40 to 59.
        /// </summary>
        public override void FillProfile(Profile profile)
        {
            var iButtons = ResponseMatch.Groups["iButtons"].Value.Split(',');
            for (int i = 0; i < IButtonsPerLine; i++)
            {
                var iButtonRow = profile.IButtonList.NewIButtonListRow();
                iButtonRow.ProfileId = profile.CurrentProfileId;
                iButtonRow.IButtonListId = (_lineNum - 1) * IButtonsPerLine + i;
                iButtonRow.IButtonId = iButtons[i];
                profile.IButtonList.AddIButtonListRow(iButtonRow);
            }
        }

        public override string DefaultValue
        {
            get
            {
                return string.Format("P:get_ibuttons{0}:{1}{2}", _lineNum,
                    string.Concat(Enumerable.Repeat("0000000000000000,", IButtonsPerLine)), Constants.ResponsePacketEndToken);
            }
        }

        public override Regex ResponseRegex
        {
            get { return _iButtonsRegex; }
        }
    }
}

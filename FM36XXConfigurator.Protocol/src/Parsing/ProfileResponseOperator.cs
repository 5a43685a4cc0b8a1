using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Parses a home operator, a list of 49 operator codes and a time step.
    /// </summary>
    class ProfileResponseOperator : FillProfileBase, IProfileResponse
    {
        /// <summary>
        /// Every one of the 49 codes is followed by a comma, so the codes group ends with a comma.
        /// </summary>
        private static readonly Regex OperatorsRegex = new Regex("P:SOperator:" +
            @"(?<homeOperator>\d*)," +
            @"(?<operatorCodes>((\d*),){49})" +
            @"(?<timeStep>\d*)\s*" +
            Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Common.Profile profile)
        {
            // Set home operator
            var homeOperatorRow = profile.HomeOperator.NewHomeOperatorRow();
            homeOperatorRow.ProfileId = profile.CurrentProfileId;
            homeOperatorRow.HomeOperator = ResponseMatch.Groups["homeOperator"].Value;
            profile.HomeOperator.AddHomeOperatorRow(homeOperatorRow);

            // Fill operators into table
            var operatorsCode = ResponseMatch.Groups["operatorCodes"].Value.Split(new[] { ',' });

            for (int i = 0; i < 49; i++)
            {
                var operatorsListRow = profile.OperatorsList.NewOperatorsListRow();
                operatorsListRow.ProfileId = profile.CurrentProfileId;
                // Round-tripping through uint normalises the code, so "0042" is stored as "42". An
                // empty (unused) code is stored empty.
                operatorsListRow.Code = operatorsCode[i] == string.Empty ? string.Empty : uint.Parse(operatorsCode[i]).ToString();
                profile.OperatorsList.AddOperatorsListRow(operatorsListRow);
            }

            // Set home operator time step
            var timeStepRow = profile.OperatorTimeStep.NewOperatorTimeStepRow();
            timeStepRow.ProfileId = profile.CurrentProfileId;
            timeStepRow.TimeStep = uint.Parse(ResponseMatch.Groups["timeStep"].Value);
            profile.OperatorTimeStep.AddOperatorTimeStepRow(timeStepRow);
        }

        public override string DefaultValue
        {
            get
            {
                string operatorsList = string.Empty;
                // Appends 49 ",0" entries after the home operator "0", followed by a time step of
                // 3600000.
                for (int i = 1; i < 50; i++)
                {
                    operatorsList += ",0";
                }

                return string.Format("P:SOperator:0{0},3600000{1}", operatorsList, Constants.ResponsePacketEndToken);
            }
        }

        public override Regex ResponseRegex
        {
            get { return OperatorsRegex; }
        }
    }
}

/*
 * Converts a profile's home operator and operator codes to one comma-separated string and back;
 * the home operator always comes first, then the codes in OperatorId order.
 */
namespace FM36XXConfigurator.Common.ParameterMapping
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Text;
    using global::Jalterex.Configurator.Mapping;

    public sealed class OperatorListDataSetCell : FmDataSetCell
    {
        protected override object GetValue(Profile profile)
        {
            var row = profile.HomeOperator[0];

            var builder = new StringBuilder();
            builder.Append(row.HomeOperator);


            foreach (Profile.OperatorsListRow opRow in profile.OperatorsList.AsEnumerable().OrderBy(x => x.OperatorId))
            {
                builder.Append(",");
                builder.Append(opRow.Code);
            }

            

            return builder.ToString();
        }

        protected override void SetValue(Profile profile, string value)
        {
            string[] split = value.Split(',');

            Profile.HomeOperatorRow row = profile.HomeOperator[0];
            row.HomeOperator = split[0];

            // Entry i is written to operator id i - 1 of profile id 1, so the string needs at
            // least 50 entries; for example, entry 1 fills operator 0.
            for (int i = 1; i < 50; i++)
            {
                Profile.OperatorsListRow opRow =
                    profile.OperatorsList.FindByProfileIdOperatorId(1, i - 1);
    
                opRow.Code = split[i];
            }
        }
    }
}

/*
 * Handles a week-time value that the data set stores as comma-separated decimal bytes ending in a
 * terminator, while callers read and write it as a hex string. GetValue converts the stored text
 * to hex after the base read, and SetValue converts hex back before the base write.
 */
namespace FM36XXConfigurator.Common.ParameterMapping
{
    using System;
    using System.Linq;
    using System.Data;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Text;
    using System.Globalization;
    using global::Jalterex.Configurator.Mapping;

    public sealed class WeekTimeDataSetCell : DataSetCell
    {
        public WeekTimeDataSetCell(string table, string column, params object[] keys)
            : base(table, column, keys)
        {

        }

        public override object GetValue(DataSet dataSet)
        {
            var smsWeekTime = base.GetValue(dataSet).ToString();

            return ToTcpString(smsWeekTime);
        }

        public override void SetValue(DataSet dataSet, string value)
        {
            value = FromTcpString(value);

            base.SetValue(dataSet, value);
        }


        private static string ToTcpString(string smsWeekTime)
        {
            string[] split = smsWeekTime.Split(',');
            // The final element is dropped as the terminator, so "8,30,255" gives bytes 8 and 30
            // and then "081E".
            var cutByte = new byte[split.Length - 1];

            int i;

            for (i = 0; i < (split.Length - 1); i++)
            {
                // An entry that fails to parse as a byte leaves 0 in its slot.
                byte.TryParse(split[i], out cutByte[i]);
            }

            var builder = new StringBuilder();
            foreach (byte b in cutByte)
            {
                builder.AppendFormat("{0:X2}", b);
            }

            return builder.ToString();
        }

        private static string FromTcpString(string smsWeekTime)
        {
            var builder = new StringBuilder();
            // Reads two hex digits per step; "081E" yields "8,30," and the appended 255 closes the
            // list.
            for (int i = 0; i < smsWeekTime.Length; i += 2)
            {
                int hexVal = int.Parse(smsWeekTime.Substring(i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);

                builder.AppendFormat("{0},", hexVal);
            }

            builder.Append("255");

            return builder.ToString();
        }

        public static WeekTimeDataSetCell Create<TDataRow>(Expression<Func<Profile, TypedTableBase<TDataRow>>> tableSelector,
            Expression<Func<TDataRow, object>> columnSelector, params object[] keys) where TDataRow : DataRow
        {
            MemberInfo tableMember = tableSelector.GetMemberInfo();
            MemberInfo columnMember = columnSelector.GetMemberInfo();

            // With no keys given, the cell uses the single key 1.
            if (keys.Length == 0)
            {
                keys = new object[] {1};
            }

            return new WeekTimeDataSetCell(tableMember.Name, columnMember.Name, keys);
        }
    }
}

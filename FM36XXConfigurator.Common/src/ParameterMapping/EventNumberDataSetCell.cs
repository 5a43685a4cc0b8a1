/*
 * Joins the AuthPhoneNum of every Eventnum row, ordered by EventnumId, into one comma-separated
 * string, and writes such a string back row by row.
 */
using System;
using System.Linq;

namespace FM36XXConfigurator.Common.ParameterMapping
{
	public sealed class EventNumberDataSetCell : FmDataSetCell
	{
		protected override object GetValue(Profile profile)
		{
			string[] eventNumbers = profile.Eventnum.OrderBy(x => x.EventnumId)
				.Select(x => x.AuthPhoneNum).ToArray();
			return string.Join(",", eventNumbers);
		}

		protected override void SetValue(Profile profile, string value)
		{
			string[] eventNumbers = value.Split(',');
			var eventnum = profile.Eventnum;

			for (int i = 0; i < eventNumbers.Length; i++)
			{
				// Part i goes to the row with EventnumId i under profile key 1, so "a,b" sets rows
				// 0 and 1.
				Profile.EventnumRow row = eventnum.FindByProfileIdEventnumId(1, i);
				row.AuthPhoneNum = eventNumbers[i];
			}
		}
	}
}

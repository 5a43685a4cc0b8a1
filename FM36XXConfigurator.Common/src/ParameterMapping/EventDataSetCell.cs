/*
 * Converts one SmsEvent row to and from text of the form enable,index,text. The row is picked by
 * profile key 1 and the event index given to the constructor. GetValue joins the three columns
 * with commas, and SetValue parses such text and writes the parts back to the same row.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Common.ParameterMapping
{
	public sealed class EventDataSetCell : FmDataSetCell
	{
		/// <summary>
		/// ENABLE must be 0 or 1 and INDEX a single digit, and TEXT stops at the next comma; for
		/// example "1,3,Alarm" gives enable 1, index 3 and text Alarm.
		/// </summary>
		private static readonly Regex EventDataRegex = new Regex("(?<ENABLE>[01]),(?<INDEX>\\d),(?<TEXT>[^,]*)");

		private readonly int _eventIndex;

		public EventDataSetCell(int eventIndex)
		{
			_eventIndex = eventIndex;
		}

		protected override object GetValue(Profile profile)
		{
			Profile.SmsEventRow smsEvent = profile.SmsEvent.FindByProfileIdEventnumId(1, _eventIndex);
			return new StringBuilder().Append(smsEvent.Enable).Append(",")
				.Append(smsEvent.NumberIndex).Append(",").Append(smsEvent.Text)
				.ToString();
		}

		protected override void SetValue(Profile profile, string value)
		{
			Match match = EventDataRegex.Match(value);
			if (!match.Success)
			{
				throw new ArgumentException("The value is not valid.");
			}

			// Both byte parses succeed because the regex lets only digits into these groups.
			byte enable = byte.Parse(match.Groups["ENABLE"].Value);
			byte index = byte.Parse(match.Groups["INDEX"].Value);
			string text = match.Groups["TEXT"].Value;

			Profile.SmsEventRow smsEvent = profile.SmsEvent.FindByProfileIdEventnumId(1, _eventIndex);
			smsEvent.Enable = enable;
			smsEvent.NumberIndex = index;
			smsEvent.Text = text;
		}
	}
}

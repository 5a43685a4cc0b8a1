/*
 * Builds the parameter list for one SMS event by taking a single chosen row of the profile's
 * SmsEvent table, instead of every row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetSmsEvent : SetProfileRequestBase<PacketResponse>
	{
		private readonly DataTable[] _requestDataTables;
		private readonly int _smsEventIndex;

		public ProfileSetSmsEvent(Profile profile, int smsEventIndex)
			: base("S:SMS_Event:")
		{
			_smsEventIndex = smsEventIndex;
			_requestDataTables = new[] { profile.SmsEvent };
		}

		/// <summary>
		/// With three rows and index 2, only row 2 is emitted; an empty table yields an empty list,
		/// and an out-of-range index throws.
		/// </summary>
		protected override IList<object> MakeRequest()
		{
			var param = new List<object>();
			foreach (var table in _requestDataTables)
			{
				foreach (DataRow row in table.Rows)
				{
					var valueObject = row;
					bool single = false;
					// When Prefix matches the SMS event prefix, the selected row replaces the
					// current one and the loop stops after one pass.
					if (Prefix == "S:SMS_Event:")
					{
						single = true;
						valueObject = table.Rows[_smsEventIndex];
					}
					foreach (DataColumn column in table.Columns)
					{
						// Primary-key columns are skipped, and DBNull values are sent as empty
						// strings to keep positions aligned.
						if (Array.IndexOf(table.PrimaryKey, column) == -1)
						{
							param.Add(valueObject[column] == DBNull.Value ? string.Empty : valueObject[column]);
						}
					}
					if (single) break;
				}
			}
			return param;
		}

		protected override DataTable[] RequestDataTables
		{
			get { return _requestDataTables; }
		}
	}
}

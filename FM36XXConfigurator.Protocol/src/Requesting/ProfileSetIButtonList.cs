using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;
using Jalterex.Logging;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetIButtonList : SetProfileRequestBase<ProfileSetIButtonListResponse>
    {
        private readonly DataTable[] _requestDataTables;
        private static readonly ILog Log = Jalterex.Logging.LogManager.GetLogger(typeof(ProfileSetIButtonList));
        private readonly int _lineNum;

        public ProfileSetIButtonList(Profile profile, int lineNum)
            : base("S:ibuttons" + lineNum + ":")
        {
            _requestDataTables = new DataTable[] {profile.IButtonList};
            _lineNum = lineNum;
        }

        protected override IList<object> MakeRequest()
        {
            var requestValues = _requestDataTables[0].AsEnumerable()
                .Skip((_lineNum - 1) * 20)
                .Take(20)
                .Select(r => r.Field<string>("IButtonId"))
                .ToArray();

            // The debug check keeps the string.Join cost off the normal path.
            if (Log.IsDebugEnabled)
                Log.DebugFormat("MakeRequest(): LineNum:{0}, values(not reversed): {1},", 
                    _lineNum, string.Join(",", requestValues));

            // Keys are sent in upper case with a trailing comma, so "ab,cd" goes out as "AB,CD,";
            // an empty row set gives just ",", and an empty key cell an empty key.
            return new List<object>
            {
                string.Join(",", requestValues.Select(x => (x ?? string.Empty).ToUpperInvariant()).ToArray()) + ","
            };
        }

        protected override DataTable[] RequestDataTables
        {
            get { return _requestDataTables; }
        }
    }
}

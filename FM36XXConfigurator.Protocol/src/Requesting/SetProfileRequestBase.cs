/*
 * Turns profile DataTables into a device set packet and compares such packets. Subclasses supply a
 * prefix and tables, and MakeRequest flattens their non-key cells. RequestValues caches that list
 * on first read, and Request/ToString joins the values with commas after the prefix and ends with
 * a newline. Each value is rendered by a formatter chosen by its runtime type: booleans become 0
 * or 1, and doubles and decimals get six fixed decimals with a dot. Equality compares prefix and
 * value lists, using per-type comparers for doubles and decimals rather than the rendered text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    internal abstract class SetProfileRequestBase<T> : RequestPacketBase<T>, ISetProfileRequest
        where T : ResponsePacketBase, new()
    {
        /// <summary>
        /// Lookup keyed by a value's exact runtime type; types not listed fall back to
        /// object.Equals. The dictionary belongs to this instance, and EqualityComparers hands out
        /// this same object, so changes made through it affect only this request.
        /// </summary>
        private readonly Dictionary<Type, System.Collections.IEqualityComparer> _equalityComparers =
            new Dictionary<Type, System.Collections.IEqualityComparer>
                {
                    {typeof (double), new DoubleComparer()},
                    {typeof (decimal), new DecimalComparer()},
                };

        /// <summary>
        /// GetFormatter walks base types, so the object entry catches every type without an entry
        /// of its own; for example, a string or an int goes out through ToString.
        /// </summary>
        private readonly Dictionary<Type, Func<object, string>> _stringFormatters =
            new Dictionary<Type, Func<object, string>>
                {
                    {typeof (bool), (BoolToString)},
                    {typeof (double), DoubleToString},
                    {typeof (decimal), DecimalToString},
                    {typeof (object), x => x.ToString()}
                };

        private readonly string _prefix;
        /// <summary>
        /// Null until RequestValues is first read, then reused by every later Request, ToString and
        /// Equals call, so edits to the tables after that point are not reflected.
        /// </summary>
        private IList<object> _requestValues;

        protected SetProfileRequestBase(string prefix)
        {
            _prefix = prefix;
        }

        protected abstract DataTable[] RequestDataTables { get; }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic",
            Justification = "Needs to be instance method for polymorphism")]
        protected virtual IList<object> MakeRequest()
        {
            var result = new List<object>();
            // Order is table, then row, then column, so each value's position in the packet
            // follows the column order. Primary-key columns are skipped and DBNull becomes an
            // empty string. Example: key column Id with columns A and B, and rows (1, 5, DBNull)
            // and (2, 7, 8), gives [5, "", 7, 8].
            foreach (DataTable requestDataTable in RequestDataTables)
                foreach (DataRow requestValue in requestDataTable.Rows)
                    foreach (DataColumn requestDataColumn in requestDataTable.Columns)
                        if (Array.IndexOf(requestDataTable.PrimaryKey, requestDataColumn) == -1)
                            result.Add(requestValue[requestDataColumn] == DBNull.Value
                                           ? string.Empty
                                           : requestValue[requestDataColumn]);

            return result;
        }

        public override string Request
        {
            get { return ToString(); }
        }

        public string Prefix
        {
            get { return _prefix; }
        }

        #region ISetProfileRequest Members

        /// <summary>
        /// Prefixes must match exactly and the lists must be the same length. Each element uses the
        /// comparer registered for this request's element type, otherwise object.Equals, so an int
        /// 1 and a string "1" count as different.
        /// </summary>
        public virtual bool Equals(ISetProfileRequest other)
        {
            // Poor programming practice, but in current architecture is necessary
            MakeRequest();

            if (Prefix != other.Prefix)
                return false;

            if (RequestValues.Count != other.RequestValues.Count)
                return false;

            for (int i = 0; i < RequestValues.Count; i++)
            {
                var current = RequestValues[i];
                System.Collections.IEqualityComparer comparer;
                if (_equalityComparers.TryGetValue(current.GetType(), out comparer) && comparer != null)
                {
                    if (!comparer.Equals(current, other.RequestValues[i]))
                        return false;
                    continue;
                }

                if (!RequestValues[i].Equals(other.RequestValues[i]))
                    return false;
            }

            return true;
        }

        public Dictionary<Type, System.Collections.IEqualityComparer> EqualityComparers
        {
            get { return _equalityComparers; }
        }

        public IList<object> RequestValues
        {
            get
            {
                if (_requestValues == null)
                    _requestValues = MakeRequest();

                return _requestValues;
            }
        }

        #endregion

        #region IRequestPacket Members

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Null check performed")]
        public bool Equals(IRequestPacket other)
        {
            if (other == null)
                return false;

            var setProfileRequest = other as ISetProfileRequest;
            if (setProfileRequest != null)
                return Equals(setProfileRequest);

            return Request.Equals(other.Request);
        }

        #endregion

        private string GetStringRepresentation(Type type, object value)
        {
            Func<object, string> formatter = GetFormatter(type);
            return formatter(value);
        }

        /// <summary>
        /// Walks from the given type up through BaseType until a formatter is registered. Every
        /// runtime type ends at object, so that entry is reached at worst: an int checks int, then
        /// ValueType, then object.
        /// </summary>
        private Func<object, string> GetFormatter(Type type)
        {
            for (; type != null; type = type.BaseType)
            {
                Func<object, string> formatter;
                if (_stringFormatters.TryGetValue(type, out formatter) && formatter != null)
                    return formatter;

                if (type == type.BaseType)
                    return null;
            }

            return null;
        }

        /// <summary>
        /// Convert.ToInt16 maps true to 1 and false to 0, so booleans go out as "1" or "0".
        /// </summary>
        private static string BoolToString(object value)
        {
            return Convert.ToInt16(value).ToString(Globalization.FormatProvider);
        }

        /// <summary>
        /// Round-trips through current-culture text, so a value whose ToString parses is rendered
        /// with a dot and six decimals: 2.5 becomes "2.500000" and 0.1234567 rounds to "0.123457".
        /// If parsing fails, number stays 0 and "0.000000" is sent.
        /// </summary>
        private static string DoubleToString(object value)
        {
            double number;
            double.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.CurrentCulture, out number);
            return String.Format(CultureInfo.InvariantCulture.NumberFormat, "{0:F6}", number);
        }

        /// <summary>
        /// Same round trip for decimals: 3 becomes "3.000000" and unparsable text becomes
        /// "0.000000".
        /// </summary>
        private static string DecimalToString(object value)
        {
            decimal number;
            decimal.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.CurrentCulture, out number);
            return String.Format(CultureInfo.InvariantCulture.NumberFormat, "{0:F6}", number);
        }

        /// <summary>
        /// The format puts {2} before {1}, so the values sit between the prefix and the newline:
        /// prefix "P:SScenIdling:" with [true, 2.5, "x"] gives "P:SScenIdling:1,2.500000,x\n".
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}{2}{1}", Prefix, "\n",
                                 string.Join(",",
                                             RequestValues.Select(x => GetStringRepresentation(x.GetType(), x)).ToArray()));
        }

        /// <summary>
        /// The hash comes from the rendered request text; producing that text also fills the
        /// RequestValues cache.
        /// </summary>
        public override int GetHashCode()
        {
            return Request.GetHashCode();
        }

        /// <summary>
        /// An object that is not an IRequestPacket fails the cast, so Equals(IRequestPacket)
        /// receives null and returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var requestPacket = obj as IRequestPacket;

            return ((obj != null) && this.Equals(requestPacket));
        }
    }
}

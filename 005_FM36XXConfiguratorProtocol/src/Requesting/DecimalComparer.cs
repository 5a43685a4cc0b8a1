using System;
using System.Collections;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class DecimalComparer : IEqualityComparer
	{
		private const decimal Tolerance = 0.000003M;

		public bool Equals(Object x, Object y)
		{
			var val1 = (decimal) x;
			var val2 = (decimal) y;
			// Signs are ignored too: 2.5M and -2.5M count as equal.
			var diff = Math.Abs(Math.Abs(val1) - Math.Abs(val2));

			return (diff < Tolerance);
		}

		public int GetHashCode(Object obj)
		{
			return obj.GetHashCode();
		}
	}
}

/*
 * Non-generic equality comparer that treats two boxed doubles as equal when their absolute
 * difference is below a fixed tolerance.
 */
using System;
using System.Collections;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class DoubleComparer : IEqualityComparer
	{
		private const double Tolerance = 0.000003;

		public bool Equals(object x, object y)
		{
			// Both arguments must be boxed doubles, because unboxing any other boxed type or null
			// throws.
			var val1 = (double)x;
			var val2 = (double)y;
			// A difference of 0.000002 passes.
			var diff = Math.Abs(val1 - val2);

			return(diff < Tolerance);
		}
		public int GetHashCode(object obj)
		{
			return obj.GetHashCode();
		}
	}
}

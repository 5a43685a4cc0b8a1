/*
 * Counts two boxed decimals as equal when they differ by less than 0.000003, e.g. 1.000002 and
 * 1.000004.
 */
using System;
using System.Collections;

namespace FM36XXConfigurator.Protocol.Requesting
{
	internal class DecimalComparer : IEqualityComparer
	{
		private const decimal Tolerance = 0.000003M;

		public bool Equals(Object x, Object y)
		{
			// A null or non-decimal argument makes these casts throw.
			var val1 = (decimal) x;
			var val2 = (decimal) y;
			var diff = Math.Abs(val1 - val2);

			return (diff < Tolerance);
		}

		public int GetHashCode(Object obj)
		{
			return obj.GetHashCode();
		}
	}
}

/*
 * Formats bytes as two-digit uppercase hex joined by separator, starting a new line before every
 * itemsPerLine-th byte after the first.
 */
namespace FM36XXConfigurator.Common.Extensions
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public static class ArrayExtensions
	{
		public static string ToString(this IEnumerable<byte> bytes, string separator, int itemsPerLine)
		{
			return string.Join(separator, bytes.Select((x, n) => n != 0 && n % itemsPerLine == 0 ? Environment.NewLine + x.ToString("X2") : x.ToString("X2")).ToArray());
		}
	}
}

/*
 * Converts between numbers and hex strings whose two-character bytes are in reverse order, and
 * tests characters for hex digits. Both conversions go through the pair-reversing helper, which
 * first left-pads odd-length input with one zero. A general version reverses groups of any width.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Text;

namespace FM36XXConfigurator.Common
{
    public sealed class HexConverter
    {
        private static readonly char[] HexDigits = new[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };

        public static bool IsHex(char cHex)
        {
            return HexDigits.Contains(char.ToUpperInvariant(cHex));
        }

        public static bool IsHex(string strHex)
        {
            // Ignores case. An empty string counts as hex, because All over no characters is true.
            return strHex.All(c => HexDigits.Contains(char.ToUpperInvariant(c)));
        }

        /// <summary>
        /// 4660 gives 1234 and then 3412. 2748 gives ABC, padded to 0ABC and then BC0A. -1 gives
        /// FFFFFFFFFFFFFFFF, which is unchanged by the reversal.
        /// </summary>
        public static string ReversedHexStringFromDec(long dec)
        {
			string hexString = Convert.ToString(dec, 16);
            hexString = hexString.ToUpper(CultureInfo.InvariantCulture);

            return ReverseString(hexString);
        }

        /// <summary>
        /// The inverse: 3412 becomes 1234 and then 4660. Empty input returns 0 here because the
        /// helper throws on empty strings.
        /// </summary>
        public static long DecFromReversedHexString(string reversedHexString)
        {
            if(reversedHexString.Length == 0)
                return 0;

            string hexString = ReverseString(reversedHexString);
            return Convert.ToInt64(hexString, 16);
        }

        private static string ReverseString(string source)
        {
            if (source.Length > 0 && (source.Length % 2 != 0)) // Should add FIRST LETTER, "0"!!!!
            {
                source = "0" + source; 
            }
            if (source.Length > 0 && (source.Length % 2 == 0))
            {
                StringBuilder builder = new StringBuilder(source.Length);
                // Walks from the end two characters at a time and keeps each pair's order, so 0ABC
                // becomes BC then 0A.
                for (int i = source.Length; i > 0; i -= 2)
                {
                    builder.Append(source[i - 2]);
                    builder.Append(source[i - 1]);
                }

                return builder.ToString();
            }
            throw new ArgumentException("Input String Length Must Be Greater Than Zero And Even");
        }

        /// <summary>
        /// Pads with zeros on the left to a multiple of groupEach, then writes the groups from last
        /// to first. "12345" with groupEach 2 becomes 012345 and then 452301. Empty input throws
        /// ArgumentException, and a groupEach of 0 throws DivideByZeroException.
        /// </summary>
        public static string ReverseString(string source, int groupEach)
        {
            if (source.Length > 0 && (source.Length % groupEach != 0)) // Should add FIRST LETTER, "0"!!!!
            {
                while (source.Length % groupEach != 0)
                {
                    source = "0" + source;
                }                 
            }
            if (source.Length > 0 && (source.Length % groupEach == 0))
            {
                StringBuilder builder = new StringBuilder(source.Length);
                for (int i = source.Length; i > 0; i -= groupEach)
                {
                    for (int j = groupEach; j > 0; j--)
                    {
                        builder.Append(source[i - j]);
                    }
                }

                return builder.ToString();
            }
            throw new ArgumentException("Input String Length Must Be Greater Than Zero And Even");
        }
    }
}

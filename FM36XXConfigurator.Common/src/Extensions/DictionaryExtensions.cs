/*
 * Fills the hardware option tables, which are keyed by option letter and by numeric value.
 */
namespace FM36XXConfigurator.Common.Extensions
{
	using System.Collections.Generic;
	using FM36XXConfigurator.Common.Hardware;

	internal static class DictionaryExtensions
	{
		public static void Add(this Dictionary<char, HardwareOption> dictionary, HardwareOption hardwareOption)
		{
			// Indexer assignment instead of Dictionary.Add, so a duplicate key replaces the
			// earlier entry rather than throwing.
			dictionary[hardwareOption.Letter] = hardwareOption;
		}

		public static void Add(this Dictionary<int, HardwareOptionValue> dictionary, HardwareOptionValue hardwareOptionValue)
		{
			dictionary[hardwareOptionValue.Value] = hardwareOptionValue;
		}

		public static void AddRangeWithKey(this Dictionary<char, HardwareOption> dictionary, char letter, IEnumerable<HardwareOptionValue> hardwareOptionValues)
		{
			// The option is created with an empty value table and then filled through the
			// dictionary lookup; calling again with the same letter replaces the option and drops
			// its earlier values.
			Add(dictionary, new HardwareOption(letter));

			foreach (HardwareOptionValue hardwareOptionValue in hardwareOptionValues)
			{
				Add(dictionary[letter].HardwareOptionValues, hardwareOptionValue);
			}
		}
	}
}

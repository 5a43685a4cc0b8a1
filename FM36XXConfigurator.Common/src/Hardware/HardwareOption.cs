/*
 * One hardware option letter with its table of allowed numeric values; the one-argument
 * constructor starts with an empty table, which AddRangeWithKey then fills.
 */
using System.Collections.Generic;

namespace FM36XXConfigurator.Common.Hardware
{
    internal class HardwareOption
    {
        public HardwareOption(char letter)
            : this(letter, new Dictionary<int, HardwareOptionValue>())
        {
        }

        public HardwareOption(char letter, Dictionary<int, HardwareOptionValue> hardwareOptionValues)
        {
            Letter = letter;
            HardwareOptionValues = hardwareOptionValues;
        }

        public char Letter { get; set; }

        public Dictionary<int, HardwareOptionValue> HardwareOptionValues { get; set;}
    }
}

using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Jalterex.IO.SerialPort
{
    public static class Utilities
    {
        private static readonly Regex NumberRegex = new Regex(@"\d+$", RegexOptions.CultureInvariant);

        /// <summary>
        /// The system's serial port names ordered by the number they end with, so COM2 comes
        /// before COM10; names without a number come last.
        /// </summary>
        public static string[] GetPortNamesSortedByNumber()
        {
            return System.IO.Ports.SerialPort.GetPortNames()
                .Distinct()
                .OrderBy(GetNumber)
                .ThenBy(x => x, StringComparer.Ordinal)
                .ToArray();
        }

        private static long GetNumber(string portName)
        {
            long number;
            var match = NumberRegex.Match(portName);
            return match.Success && long.TryParse(match.Value, out number) ? number : long.MaxValue;
        }
    }
}

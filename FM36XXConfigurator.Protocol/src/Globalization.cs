/*
 * Shares one invariant-culture format provider, so formatting doesn't depend on the machine's
 * locale.
 */
namespace FM36XXConfigurator.Protocol
{
    using System;
    using System.Globalization;

    internal static class Globalization
    {
        public static readonly IFormatProvider FormatProvider = CultureInfo.InvariantCulture;
    }
}

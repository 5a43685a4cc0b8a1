/*
 * Picks a background colour name from a string: a non-empty value yields "Lightgreen", while null
 * or empty yields "Transparent". ConvertBack is unsupported.
 */
using System;
using System.Windows.Data;

namespace FM36XXConfigurator.Configuration.Converters
{
    public class LvCanScanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value casts without error and takes the Transparent path; a non-string value
            // throws here.
            var lightOnType = (string) value;
            var returnBrush = "Transparent";
            if (!string.IsNullOrEmpty(lightOnType))
                returnBrush = "Lightgreen";
            return returnBrush;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

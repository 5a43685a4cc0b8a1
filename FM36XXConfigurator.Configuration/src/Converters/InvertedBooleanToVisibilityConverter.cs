/*
 * Maps a bool to WPF Visibility with true meaning hidden: true gives Collapsed and false gives
 * Visible. Conversion works one way only.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace FM36XXConfigurator.Configuration.Converters
{
    public class InvertedBooleanToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // Unboxing throws when the bound value is null or not a bool.
            var booleanValue = (bool) value;
            return booleanValue ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

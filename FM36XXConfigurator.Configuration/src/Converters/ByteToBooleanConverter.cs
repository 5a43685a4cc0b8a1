/*
 * A WPF value converter that maps a byte to a bool, where any nonzero value is true, and maps it
 * back to 0 or 1. A value that isn't a byte converts to false. XAML can use it directly through
 * the markup-extension base.
 */
using System;
using System.Windows.Data;

namespace FM36XXConfigurator.Configuration.Converters
{
	[ValueConversion(typeof(byte), typeof(bool))]
	public class ByteToBooleanConverter : ConverterMarkupExtension<ByteToBooleanConverter>
	{
		#region Implementation of IValueConverter

		public override object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
		    if (value is byte)
			{
				// For example, 0 gives false, and both 1 and 200 give true.
				return ((byte) value != 0);
			}
			return false;
		}

		public override object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
		    if (value is bool)
		    {
                // Returns a boxed byte, as the source property takes; non-bool input yields 0.
                return ((bool)value) ? (byte)1 : (byte)0;
		    }
            return (byte)0;
		}

		#endregion
	}
}

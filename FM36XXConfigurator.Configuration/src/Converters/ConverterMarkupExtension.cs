/*
 * A base class that makes a value converter usable as a XAML markup extension, so bindings can use
 * it inline without declaring a resource.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace FM36XXConfigurator.Configuration.Converters
{
	public abstract class ConverterMarkupExtension<T> : MarkupExtension, IValueConverter
	where T : class, new()
	{
		private static T _converter;

		#region IValueConverter members

		public abstract object Convert(object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture);
		public abstract object ConvertBack(object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture);

		#endregion

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			// The static field is separate for each closed generic type, so each converter type
			// gets one lazily created instance that every XAML use shares.
			return _converter ?? (_converter = new T());
		}
	}
}

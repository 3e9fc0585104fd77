/*
 * Converts between float and text for WPF: values display with two decimals, and typed text is
 * parsed with either a comma or a dot as decimal separator.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace X3G_VR_Viewer.View
{
	[ValueConversion(typeof(float), typeof(String))]
	public class FloatToStringConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return ((float) value).ToString("0.00");
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Commas become dots before invariant parsing, so "1,5" reads as 1.5, while "1,000.5"
			// becomes "1.000.5", fails to parse, and yields 1.
			if (float.TryParse(((string) value).Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture,
				out var result))
			{
				return result;
			}

			return 1f;
		}
	}
}

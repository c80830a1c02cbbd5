/*
 * Multiplies in Convert and divides in ConvertBack, so a round trip gives back the value: 3 with
 * parameter 2 shows 6, and 6 converts back to 3. The value is read with the binding culture, but
 * the parameter with the invariant culture, so "0.5" works in any UI language.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace LANTENO.Utils.UI.WPF.Controls
{
    /// <summary>
    /// Scales a bound number by the factor given as the converter parameter (and back).
    /// </summary>
    public class MultiplyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || parameter == null)
                return value;
            return System.Convert.ToDouble(value, culture) * System.Convert.ToDouble(parameter, CultureInfo.InvariantCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || parameter == null)
                return value;
            // Both directions return a double whatever targetType asks for. A parameter of 0
            // divides by zero here, giving infinity or NaN rather than an exception.
            return System.Convert.ToDouble(value, culture) / System.Convert.ToDouble(parameter, CultureInfo.InvariantCulture);
        }
    }
}

using System;
using System.Globalization;
using System.Windows.Data;
using ALVERO.SALVO.Maths;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Shows a number rounded by MathTools.HybridRound. The parameter gives the digits: an int
    /// array {left, right}, or one int for the decimal places (left stays 4).
    /// </summary>
    public class RoundHybridConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || !double.TryParse(System.Convert.ToString(value, culture), NumberStyles.Any, culture, out double number))
            {
                return value;
            }
            int leftDigits = 4;
            int rightDigits = 3;
            if (parameter is int[] digits && digits.Length == 2)
            {
                leftDigits = digits[0];
                rightDigits = digits[1];
            }
            else if (parameter is int places)
            {
                rightDigits = places;
            }
            return MathTools.HybridRound(number, leftDigits, rightDigits);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}

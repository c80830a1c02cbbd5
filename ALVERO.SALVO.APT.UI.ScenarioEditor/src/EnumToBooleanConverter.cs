using System;
using System.Globalization;
using System.Windows.Data;

namespace ALVERO.SALVO.APT.UI.ScenarioEditor
{
    /// <summary>
    /// Joins a group of radio buttons to one enum value: a button is checked while the value has
    /// the name given as its parameter, and checking it sets that value.
    /// </summary>
    public class EnumToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && value.ToString() == parameter as string;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool isChecked && isChecked ? Enum.Parse(targetType, (string)parameter) : Binding.DoNothing;
        }
    }
}

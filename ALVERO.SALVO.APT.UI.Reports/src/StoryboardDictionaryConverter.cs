/*
 * WPF value converter that turns any bound value into null and throws NotSupportedException on any
 * attempt to convert a value back to the source.
 */
using System;
using System.Windows.Data;

namespace ALVERO.SALVO.APT.UI.Reports
{
    public class StoryboardDictionaryConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

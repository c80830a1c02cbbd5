/*
 * Picks a cell background brush from five multi-bound values: a field name, a reorder-level flag,
 * a reorder-quantity flag, and two flags that make the cell read-only when either is true.
 * Editable cells are white, read-only result columns pale green, and other read-only cells ivory.
 * Level columns that depend on a flag turn grey when that flag disallows them, overriding the
 * earlier choice. As a MarkupExtension it can be written inline in XAML.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;
using System.Globalization;
using System.Windows.Markup;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    public class RowDataToCellBackgroundConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Returning the instance itself lets XAML use the converter without declaring it as a
        /// resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        private static SolidColorBrush disabledBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#E0E0EB");
        private static SolidColorBrush readonlyBrush = Brushes.Ivory;
        private static SolidColorBrush editableBrush = Brushes.White;
        private static SolidColorBrush resultsBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#EDFFED");

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Too few bound values or a missing field name gives the neutral ivory brush.
            if (values.Length < 5 || values[0] == null)
            {
                return readonlyBrush;
            }

            SolidColorBrush result = readonlyBrush;

            // The cell stays read-only unless both flags are booleans, so an unresolved binding
            // keeps it ivory or green. With false and false it becomes editable.
            bool isReadOnly = true;
            if (values[3] is bool && values[4] is bool)
            {
                isReadOnly = (bool)values[3] || (bool)values[4];
            }

            string fieldName = values[0].ToString();

            // An editable cell is white even for result columns; the name matches below only tint
            // read-only cells.
            if (!isReadOnly)
            {
                result = editableBrush;
            }
            else if (fieldName.StartsWith("TotalBusinessImpact") ||
                     fieldName.EndsWith("RiskCost")             ||
                     fieldName.EndsWith("StockValue")           ||
                     fieldName.EndsWith("ReorderLevel")         ||
                     fieldName.EndsWith("TargetLevel")          ||
                     fieldName.EndsWith("ReorderQuantity")      ||
                     fieldName.EndsWith("ServiceLevel")         ||
                     fieldName == "PremiumPaidForSelected"      ||
                     fieldName == "OptimumLevel"                ||
                     fieldName == "CurrentLevel"                ||
                     fieldName == "SelectedLevel"               ||
                     fieldName == "ChangeToLevel")
            {
                result = resultsBrush;
            }

            // Make parameter-dependant levels disabled
            if (fieldName.EndsWith("ReorderLevel"))
            {
                // Reorder level depends on values[1] being "Y"; anything else, including "N",
                // disables it. A null values[1] also disables it.
                if ((values[1] ?? string.Empty).ToString().Equals("Y"))
                    return result;
                else
                    return disabledBrush;
            }

            // Works like reorder level, but is gated by the reorder-quantity flag in values[2];
            // null counts as not "Y".
            if (fieldName.EndsWith("ReorderQuantity"))
            {
                if ((values[2] ?? string.Empty).ToString().Equals("Y"))
                    return result;
                else
                    return disabledBrush;
            }

            // Uses the same flag inverted: "N" keeps the computed brush, while "Y" or null greys
            // it. For one row, reorder quantity and target level are therefore never both enabled.
            if (fieldName.EndsWith("TargetLevel"))
            {
                if ((values[2] ?? string.Empty).ToString().Equals("N"))
                    return result;
                else
                    return disabledBrush;
            }
            return result;
        }

        /// <summary>
        /// The converter is one-way; converting back throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

/*
 * Attached property that brackets a DevExpress grid's data updates. Setting UpdateStarted to true
 * calls BeginDataUpdate, and changing it from true to false ends the update and refreshes the
 * grid. The change handler casts the target to GridControl.
 */
using DevExpress.Xpf.Grid;
using System.Windows;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    public class UpdateHelper
    {
        /// <summary>
        /// The null default means a first assignment of false does nothing.
        /// </summary>
        public static readonly DependencyProperty UpdateStartedProperty = DependencyProperty.RegisterAttached("UpdateStarted", typeof(bool?), typeof(UpdateHelper), new FrameworkPropertyMetadata(null, UpdateStartedPropertyChanged));

        public static void SetUpdateStarted(UIElement element, bool? value)
        {
            element.SetValue(UpdateStartedProperty, value);
        }

        public static bool? GetUpdateStarted(UIElement element)
        {
            return (bool?)element.GetValue(UpdateStartedProperty);
        }

        private static void UpdateStartedPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            GridControl grid = source as GridControl;
            // For example, false to true begins an update, true to false ends it and refreshes,
            // and null to false or true to null does nothing.
            if (true == (bool?)e.NewValue)
                grid.BeginDataUpdate();
            else if (false == (bool?)e.NewValue && true == (bool?)e.OldValue) {
                grid.EndDataUpdate();
                grid.RefreshData();
            }
        }
    }
}

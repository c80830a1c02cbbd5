using System.Windows;
using System.Windows.Controls;

namespace ALVERO.SALVO.APT.UI.Core
{
    /// <summary>
    /// Attached switch that lets the tooltips of a view's cells show, also on cells that are
    /// disabled; set on a view, it applies to everything inside it.
    /// </summary>
    public static class ToolTipBehavior
    {
        public static readonly DependencyProperty ToolTipEnabledProperty = DependencyProperty.RegisterAttached(
            "ToolTipEnabled", typeof(bool), typeof(ToolTipBehavior),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits, OnToolTipEnabledChanged));

        public static bool GetToolTipEnabled(DependencyObject element) => (bool)element.GetValue(ToolTipEnabledProperty);

        public static void SetToolTipEnabled(DependencyObject element, bool value) => element.SetValue(ToolTipEnabledProperty, value);

        private static void OnToolTipEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.SetValue(ToolTipService.ShowOnDisabledProperty, (bool)e.NewValue);
        }
    }
}

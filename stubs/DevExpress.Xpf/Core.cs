// Plain stand-in for DevExpress.Xpf.Core (DevExpress's WPF control suite), written for this project:
// the themed message box, which here is WPF's own, and the helper that takes an element out of the
// tree it sits in.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DevExpress.Xpf.Core
{
    public static class DXMessageBox
    {
        public static MessageBoxResult Show(string messageBoxText, string caption)
        {
            return MessageBox.Show(messageBoxText, caption);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return MessageBox.Show(messageBoxText, caption, button, icon);
        }
    }

    public static class FrameworkElementExtensions
    {
        /// <summary>
        /// Detaches the element from the panel, decorator, content holder or items list that holds
        /// it; an element that nothing holds is left as it is.
        /// </summary>
        public static void RemoveFromVisualTree(this FrameworkElement element)
        {
            if (element == null)
                return;
            DetachFrom(element.Parent, element);
            DetachFrom(VisualTreeHelper.GetParent(element), element);
        }

        private static void DetachFrom(DependencyObject parent, FrameworkElement element)
        {
            switch (parent)
            {
                case Panel panel:
                    panel.Children.Remove(element);
                    break;
                case Decorator decorator when decorator.Child == element:
                    decorator.Child = null;
                    break;
                case ContentControl contentControl when contentControl.Content == element:
                    contentControl.Content = null;
                    break;
                case ContentPresenter presenter when presenter.Content == element:
                    presenter.Content = null;
                    break;
                case ItemsControl itemsControl when itemsControl.ItemsSource == null && itemsControl.Items.Contains(element):
                    itemsControl.Items.Remove(element);
                    break;
            }
        }
    }
}

// Plain stand-in for Xceed's Extended WPF Toolkit (Xceed.Wpf.Toolkit), written for this project: a
// child window shown over its host while open, and a button that holds the content it drops down.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
    public enum WindowState
    {
        Closed,
        Open
    }

    /// <summary>A window inside its host; it shows only while its WindowState is Open.</summary>
    public class ChildWindow : ContentControl
    {
        public static readonly DependencyProperty WindowStateProperty =
            DependencyProperty.Register(nameof(WindowState), typeof(WindowState), typeof(ChildWindow),
                new FrameworkPropertyMetadata(WindowState.Closed, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => d.SetCurrentValue(VisibilityProperty, (WindowState)e.NewValue == WindowState.Open ? Visibility.Visible : Visibility.Collapsed)));

        public ChildWindow()
        {
            SetCurrentValue(VisibilityProperty, Visibility.Collapsed);
        }

        public WindowState WindowState
        {
            get { return (WindowState)GetValue(WindowStateProperty); }
            set { SetValue(WindowStateProperty, value); }
        }
    }

    /// <summary>A button whose Content is shown and whose DropDownContent drops down under it.</summary>
    public class DropDownButton : ContentControl
    {
        public static readonly DependencyProperty DropDownContentProperty =
            DependencyProperty.Register(nameof(DropDownContent), typeof(object), typeof(DropDownButton), new PropertyMetadata(null));

        public object DropDownContent
        {
            get { return GetValue(DropDownContentProperty); }
            set { SetValue(DropDownContentProperty, value); }
        }
    }
}
